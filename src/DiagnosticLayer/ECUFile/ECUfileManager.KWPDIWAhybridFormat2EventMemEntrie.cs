/*
 * Decodes one event-memory entry from an array of hex byte strings into a
 * DIWAhybrid_EventMemEntrie for the DIWAhybrid format-2 parser nested in ECUfileManager. The entry
 * is filled in three parts in a fixed order: the mandatory part (MussBestandteil) from elements 2
 * to 70, the optional part (SollBestandteil) from elements 71 to 141, and the variable-length
 * trailing part (KannBestandteil) from element 142 onward. Each part sets its own DataIsValid
 * flag. Only the mandatory part can throw out of the method. Errors in the other two parts are
 * logged through objLogger and only mark that part invalid.
 */
using System;
using System.Collections;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Diese Klasse stellt allgemeinen Funktionlaitäten zum Schreiben und Lesen des 
    /// Steuergeräteabbild bereit. Es können Informationen zum Steuergerätes Abbild geholt werden.
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {

		internal partial class ECUfileParserDIWAhybridFormat2 : BaseClass
		{
		    /// <summary>
		    /// Builds a new entry by reading each field from fixed positions in TempStringArrayHex,
		    /// one hex byte per element, and returns it to the calling parser. Multi-byte numbers
		    /// are built by concatenating consecutive elements before conversion. Bit-packed bytes
		    /// are first turned into a BitArray or split by bit offset and width. Fewer than 71
		    /// elements throws out of the method. From 71 to 141 elements, the optional part is
		    /// marked invalid instead. The top-level DataIsValid is set to true at the end,
		    /// whatever the sub-part flags say.
		    /// </summary>
		    private DIWAhybrid_EventMemEntrie GetEventMemEntrie(string[] TempStringArrayHex)
		    {
		        // A fresh entry is created on every call, so nothing is shared between entries.
		        // Sub-objects such as MussBestandteil are used straight away, so they must already
		        // exist after construction.
		        DIWAhybrid_EventMemEntrie tmpEventMemEntrie = new DIWAhybrid_EventMemEntrie();

		        #region Muss
		        //  Muss-Bestandteil der ersten 142 Bytes (Muss mit siehe Bytes)

		        //  Fehlercode in zwei Byte
		        //  [00], [01]

		        //  DTC (Hybridmodul)
		        tmpEventMemEntrie.MussBestandteil.DTC = (Int32)Converter.sHex2UINT32(TempStringArrayHex[2] + TempStringArrayHex[3], Endian.big);

		        //  DTC-Status
		        //  entspricht Byte 2 aregasy
		        //  [02] 
		        BitArray tmpBitArray = Converter.IntToBitArray((Int32)Converter.sHex2UINT32(TempStringArrayHex[4], Endian.big));

		        //  Fehlersymtom
		        BitArray tmpDTCFaultSymptom = new BitArray(4);
		        // Bits 0 to 3 of the status byte in element [4] are copied into a separate
		        // four-bit array. BitArrayToInt then turns them into one number, which can only
		        // range from 0 to 15.
		        tmpDTCFaultSymptom.Set(0, tmpBitArray[0]);
		        tmpDTCFaultSymptom.Set(1, tmpBitArray[1]);
		        tmpDTCFaultSymptom.Set(2, tmpBitArray[2]);
		        tmpDTCFaultSymptom.Set(3, tmpBitArray[3]);
		        tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCFaultSymptom = Converter.BitArrayToInt(tmpDTCFaultSymptom);

		        // Bit 4 of the same status byte is stored directly as the readiness flag.
		        tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCReadinessFlag = tmpBitArray[4];

		        // Bits 5 and 6 together act as a two-bit selector for the storage state.
		        // False/false gives noDTCDetected, false/true gives DTCNotPresent, true/false
		        // gives DTCMaturingIntermittent, and true/true gives DTCPresent. The four
		        // combinations cover every case, so exactly one state is always assigned.
		        if (tmpBitArray[5] == false && tmpBitArray[6] == false)
		            tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCStorageState = DTCStorageStateTyp.noDTCDetected;

		        if (tmpBitArray[5] == false && tmpBitArray[6] == true)
		            tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCStorageState = DTCStorageStateTyp.DTCNotPresent;

		        // Bit 5 set with bit 6 clear selects the maturing/intermittent state.
		        if (tmpBitArray[5] == true && tmpBitArray[6] == false)
		            tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCStorageState = DTCStorageStateTyp.DTCMaturingIntermittent;

		        if (tmpBitArray[5] == true && tmpBitArray[6] == false)
		            tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCStorageState = DTCStorageStateTyp.DTCMaturingIntermittent;

		        // Both bits set means the fault is recorded as present.
		        if (tmpBitArray[5] == true && tmpBitArray[6] == true)
		            tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCStorageState = DTCStorageStateTyp.DTCPresent;

		        // Not taken from any byte. The flag is always false for this format, so bit 7 of
		        // the status byte in element [4] is not used for the status.
		        tmpEventMemEntrie.MussBestandteil.StatusOfDTC.DTCWarningLampCalibrationStatus = false;           // not defined in global failure memort of vibe EMF

		        // Eventmemory version typ
		        tmpEventMemEntrie.MussBestandteil.EventMemoryVersion.EventMemoryVersionTyp = eventMemoryTyps.DIWAhybrid;

		        // Eventmemory version number
		        tmpEventMemEntrie.MussBestandteil.EventMemoryVersion.EventMemoryVersionNumber = (Int32)Converter.sHex2UINT32(TempStringArrayHex[5] + TempStringArrayHex[6] + TempStringArrayHex[7] + TempStringArrayHex[8], Endian.big);

		        //  Ereignissort nummer
		        tmpEventMemEntrie.MussBestandteil.Ereignissort = (Int32)Converter.sHex2UINT32(TempStringArrayHex[9] + TempStringArrayHex[10], Endian.big);

		        //  Ereignisart aktuell
		        //  entspricht Byte 1
		        //  [09]
		        tmpEventMemEntrie.MussBestandteil.EreignisartAktuell = (Int32)Converter.sHex2UINT32(TempStringArrayHex[11], Endian.big);

		        //  Ereignisart vorherig
		        //  entspricht Byte 0
		        //  [08]
		        tmpEventMemEntrie.MussBestandteil.EreignisartVorherig = (Int32)Converter.sHex2UINT32(TempStringArrayHex[12], Endian.big);

		        //  Umrechnung von Bit in Int für DTCStatusMask
		        //  entspricht Byte 7
		        //  [0F]
		        tmpBitArray = Converter.IntToBitArray((Int32)Converter.sHex2UINT32(TempStringArrayHex[13], Endian.big));
		        // Element [13] is a full bit mask. Indices 0 to 7 of its BitArray map one-to-one
		        // onto the eight DTCStatusMask flags in the order shown. Reordering these lines
		        // would swap the meaning of the flags.
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.testFailed = tmpBitArray[0];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.testFailedThisOperationCycle = tmpBitArray[1];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.pendingDTC = tmpBitArray[2];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.confirmedDTC = tmpBitArray[3];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.testNotCompletedSinceLastClear = tmpBitArray[4];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.testFailedSinceLastClear = tmpBitArray[5];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.testNotCompletedThisOperationCycle = tmpBitArray[6];
		        tmpEventMemEntrie.MussBestandteil.DTCStatusMask.warningIndicatorRequested = tmpBitArray[7];

		        //  Priorität [1-8] True = min | not cheduel 8;
		        //  entspricht Byte 8
		        //  [10]
		        tmpEventMemEntrie.MussBestandteil.Priority =
		            Converter.strHex2Int32(
		                TempStringArrayHex[14], Endian.big);

	            // Priority must lie between 1 and 8. Anything outside that range falls back to 8,
	            // the lowest priority. For example, a byte of "00" or "0A" (10) becomes 8, while
	            // "03" stays 3.
	            if (tmpEventMemEntrie.MussBestandteil.Priority > 8 || tmpEventMemEntrie.MussBestandteil.Priority < 1)
		            tmpEventMemEntrie.MussBestandteil.Priority = 8;

		        //  Ereigniszähler
		        //  entspricht Byte 9
		        //  [11]
		        tmpEventMemEntrie.MussBestandteil.OccurenceCounter = Converter.strHex2Int32(TempStringArrayHex[15], Endian.big);

		        //  Abklingezähler
		        //  entspricht Byte 10
		        //  [12]
		        tmpEventMemEntrie.MussBestandteil.PassiveCounter = Converter.strHex2Int32(TempStringArrayHex[16], Endian.big);

		        // Each timestamp uses four consecutive elements joined into one eight-digit hex
		        // string. For example, "00","00","01","2C" becomes "0000012C". It is read with
		        // Endian.big, so the lowest-indexed element is the most significant byte. This
		        // group covers first occurrence, last occurrence and last disappearance, in
		        // elements 17 to 28.
		        tmpEventMemEntrie.MussBestandteil.TimeOfFirstOcc = Converter.strHex2Int32(TempStringArrayHex[17] + TempStringArrayHex[18] + TempStringArrayHex[19] + TempStringArrayHex[20], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.TimeOfLastOcc = Converter.strHex2Int32(TempStringArrayHex[21] + TempStringArrayHex[22] + TempStringArrayHex[23] + TempStringArrayHex[24], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.TimeOfLasttDisappear = Converter.strHex2Int32(TempStringArrayHex[25] + TempStringArrayHex[26] + TempStringArrayHex[27] + TempStringArrayHex[28], Endian.big);
		        // The three times counted since power-on follow directly, in elements 29 to 40,
		        // using the same four-byte big-endian layout.
		        tmpEventMemEntrie.MussBestandteil.TimeOfFirstOccAfterPowerOn = Converter.strHex2Int32(TempStringArrayHex[29] + TempStringArrayHex[30] + TempStringArrayHex[31] + TempStringArrayHex[32], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.TimeOfLastOccAfterPowerOn = Converter.strHex2Int32(TempStringArrayHex[33] + TempStringArrayHex[34] + TempStringArrayHex[35] + TempStringArrayHex[36], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.TimeOfLastDisappearAfterPowerOn = Converter.strHex2Int32(TempStringArrayHex[37] + TempStringArrayHex[38] + TempStringArrayHex[39] + TempStringArrayHex[40], Endian.big);
		        // The mileage values at first occurrence, last occurrence and last disappearance
		        // take elements 41 to 52, also as four-byte big-endian numbers.
		        tmpEventMemEntrie.MussBestandteil.MileageAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[41] + TempStringArrayHex[42] + TempStringArrayHex[43] + TempStringArrayHex[44], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MileageAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[45] + TempStringArrayHex[46] + TempStringArrayHex[47] + TempStringArrayHex[48], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MileageAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[49] + TempStringArrayHex[50] + TempStringArrayHex[51] + TempStringArrayHex[52], Endian.big);
		        // From here to element 70, the calendar stamps are single bytes in groups of six:
		        // seconds, minutes, hours, day, month, year. The first-occurrence group starts at
		        // 53, the last-occurrence group at 59 and the last-disappearance group at 65. No
		        // range check is done, so values are stored as read.
		        tmpEventMemEntrie.MussBestandteil.SecondsAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[53], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MinutesAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[54], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.HoursAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[55], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.DayAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[56], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MonthAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[57], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.YearAtFirstOcc = Converter.strHex2Int32(TempStringArrayHex[58], Endian.big);
		        // The last-occurrence group takes elements 59 to 64 in the same seconds-to-year
		        // order.
		        tmpEventMemEntrie.MussBestandteil.SecondsAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[59], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MinutesAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[60], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.HoursAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[61], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.DayAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[62], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MonthAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[63], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.YearAtLastOcc = Converter.strHex2Int32(TempStringArrayHex[64], Endian.big);
		        // The last-disappearance group takes elements 65 to 70, the final bytes of the
		        // mandatory part.
		        tmpEventMemEntrie.MussBestandteil.SecondsAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[65], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MinutesAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[66], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.HoursAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[67], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.DayAtLastDisappea = Converter.strHex2Int32(TempStringArrayHex[68], Endian.big);
		        tmpEventMemEntrie.MussBestandteil.MonthAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[69], Endian.big);
		        // Element [70] is the highest index read without a try block. A shorter array
		        // throws out of this method here or earlier, so no partly filled entry is
		        // returned.
		        tmpEventMemEntrie.MussBestandteil.YearAtLastDisappear = Converter.strHex2Int32(TempStringArrayHex[70], Endian.big);

		        //---  only from loaded file
		        tmpEventMemEntrie.MussBestandteil.DataIsValid = true;
		        //---

		        #endregion

		        #region Sollbestandteil

		        //  read from file

		        try
		        {
		            // Elements 71 to 141 are read inside a try block. Each packed byte is
		            // converted once per field and passed to IntToIntFromBitArray with an offset
		            // and width. Here the pairs (0,4) and (4,4) split element [71] into two
		            // four-bit fields. Each result is then mapped by its Int2…_Type helper and
		            // cast to the matching enum type.
		            tmpEventMemEntrie.SollBestandteil.appc_StateSystem = (appc_StateSystem_Type)Int2appc_StateSystem_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[71], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.appc_StateDevice_APPC = (appc_StateDevice_APPC_Type)Int2appc_StateDevice_APPC_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[71], Endian.big), 4, 4));
		            // Element [72] is split the same way into two four-bit fields, one for SC and
		            // one for MC.
		            tmpEventMemEntrie.SollBestandteil.appc_stateDevice_SC = (appc_stateDevice_SC_Type)Int2appc_stateDevice_SC_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[72], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.appc_stateDevice_MC = (appc_stateDevice_MC_Type)Int2appc_stateDevice_MC_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[72], Endian.big), 4, 4));
		            // Element [73] also carries two four-bit fields, one for ASM and one for ES.
		            tmpEventMemEntrie.SollBestandteil.appc_stateDevice_ASM = (appc_stateDevice_ASM_Type)Int2appc_stateDevice_ASM_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[73], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.appc_stateDevice_ES = (appc_stateDevice_ES_Type)Int2appc_stateDevice_ES_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[73], Endian.big), 4, 4));
		            // Elements [74] to [76] each pack four two-bit fields, at offsets 0, 2, 4 and
		            // 6. Each field therefore has a raw value from 0 to 3 before it is mapped.
		            tmpEventMemEntrie.SollBestandteil.appc_functionFailure = (appc_functionFailure_Type)Int2appc_functionFailure_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[74], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_insulationFailure = (appc_insulationFailure_Type)Int2appc_insulationFailure_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[74], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_releaseStateIsoMonitor = (appc_releaseStateIsoMonitor_Type)Int2appc_releaseStateIsoMonitor_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[74], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_releaseStateSuperCapManager = (appc_releaseStateSuperCapManager_Type)Int2appc_releaseStateSuperCapManager_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[74], Endian.big), 6, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_releaseStateMagnetizeManager = (appc_releaseStateMagnetizeManager_Type)Int2appc_releaseStateMagnetizeManager_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[75], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_currentMagnetizationState = (appc_currentMagnetizationState_Type)Int2appc_currentMagnetizationState_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[75], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_currentState_PEN_ASM = (appc_currentState_PEN_ASM_Type)Int2appc_currentState_PEN_ASM_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[75], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_currentState_PEN_ES = (appc_currentState_PEN_ES_Type)Int2appc_currentState_PEN_ES_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[75], Endian.big), 6, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_safetyClearance_IGBT = (appc_safetyClearance_IGBT_Type)Int2appc_safetyClearance_IGBT_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[76], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_safetyClearance_ESrelays = (appc_safetyClearance_ESrelays_Type)Int2appc_safetyClearance_ESrelays_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[76], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_relayStatePositive = (appc_relayStatePositive_Type)Int2appc_relayStatePositive_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[76], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_relayStateNegative = (appc_relayStateNegative_Type)Int2appc_relayStateNegative_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[76], Endian.big), 6, 2));
		            // The power values are two-byte big-endian numbers in elements 77 to 84. Each
		            // is passed through Int2p1Str, so the entry stores a formatted string rather
		            // than the raw number.
		            tmpEventMemEntrie.SollBestandteil.appc_PowerMin = Int2p1Str(Converter.strHex2Int32(TempStringArrayHex[77] + TempStringArrayHex[78], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_PowerMax = Int2p1Str(Converter.strHex2Int32(TempStringArrayHex[79] + TempStringArrayHex[80], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_PowerSetPoint = Int2p1Str(Converter.strHex2Int32(TempStringArrayHex[81] + TempStringArrayHex[82], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_PowerActual = Int2p1Str(Converter.strHex2Int32(TempStringArrayHex[83] + TempStringArrayHex[84], Endian.big));
		            // The percentage limit alterations take a single byte each, elements [85] and
		            // [86], formatted by Int2percent3Str.
		            tmpEventMemEntrie.SollBestandteil.appc_PowerPercentLowerLimitAlteration = Int2percent3Str(Converter.strHex2Int32(TempStringArrayHex[85], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_PowerPercentUpperLimitAlteration = Int2percent3Str(Converter.strHex2Int32(TempStringArrayHex[86], Endian.big));
		            // The four torque values repeat the two-byte pattern in elements 87 to 94,
		            // formatted by Int2MStr. The same helper is used later for the engine torque,
		            // the braking and driving torque, and the SC torque values.
		            tmpEventMemEntrie.SollBestandteil.appc_TorqueMin = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[87] + TempStringArrayHex[88], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_TorqueMax = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[89] + TempStringArrayHex[90], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_TorqueSetPoint = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[91] + TempStringArrayHex[92], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_TorqueActual = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[93] + TempStringArrayHex[94], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_TorquePercentLowerLimitAlteration = Int2percent3Str(Converter.strHex2Int32(TempStringArrayHex[95], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_TorquePercentUpperLimitAlteration = Int2percent3Str(Converter.strHex2Int32(TempStringArrayHex[96], Endian.big));
		            // Rotation speed and the four voltage readings are two-byte values in elements
		            // 97 to 106. The state of charge is a single byte at [107]. The DC-link
		            // voltage takes elements 108 and 109.
		            tmpEventMemEntrie.SollBestandteil.appc_rotationSpeedActual = Int2n1Str(Converter.strHex2Int32(TempStringArrayHex[97] + TempStringArrayHex[98], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_voltageActualViaMC = Int2U1Str(Converter.strHex2Int32(TempStringArrayHex[99] + TempStringArrayHex[100], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_voltageActualViaPartVoltage = Int2U1Str(Converter.strHex2Int32(TempStringArrayHex[101] + TempStringArrayHex[102], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_MinPartVoltage = Int2U1Str(Converter.strHex2Int32(TempStringArrayHex[103] + TempStringArrayHex[104], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_MaxPartVoltage = Int2U1Str(Converter.strHex2Int32(TempStringArrayHex[105] + TempStringArrayHex[106], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_StateOfChargeUnlimited = Int2percent1Str(Converter.strHex2Int32(TempStringArrayHex[107], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_VoltageDCLinkActual = Int2U1Str(Converter.strHex2Int32(TempStringArrayHex[108] + TempStringArrayHex[109], Endian.big));
		            // Most temperatures are single bytes formatted by Int2TC2Str. The ASM rotor
		            // temperature is the exception: it takes two bytes, [113] and [114], and uses
		            // Int2TC1Str. Every later index shifts by one because of this.
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureSubmoduleMax = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[110], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureASMWindingU = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[111], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureASMWindingV = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[112], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureASMRotor = Int2TC1Str(Converter.strHex2Int32(TempStringArrayHex[113] + TempStringArrayHex[114], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureChoke1 = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[115], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperatureChoke2 = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[116], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperaturePowerModul1 = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[117], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_temperaturePowerModul2 = Int2TC2Str(Converter.strHex2Int32(TempStringArrayHex[118], Endian.big));
		            // Insulation resistance is a two-byte value at [119] and [120], formatted by
		            // Int2RStr.
		            tmpEventMemEntrie.SollBestandteil.appc_insulationResistance = Int2RStr(Converter.strHex2Int32(TempStringArrayHex[119] + TempStringArrayHex[120], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_engineTorque = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[121] + TempStringArrayHex[122], Endian.big));
		            // Engine speed uses Int2n2Str, not the Int2n1Str used for the rotation speed
		            // above. Vehicle speed uses Int2v1Str.
		            tmpEventMemEntrie.SollBestandteil.appc_engineSpeed = Int2n2Str(Converter.strHex2Int32(TempStringArrayHex[123] + TempStringArrayHex[124], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_vehicleSpeed = Int2v1Str(Converter.strHex2Int32(TempStringArrayHex[125] + TempStringArrayHex[126], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_energyEfficientBrakingTorque = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[127] + TempStringArrayHex[128], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.appc_energyEfficientDrivingTorque = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[129] + TempStringArrayHex[130], Endian.big));
		            // Element [131] packs four two-bit recharge and symmetry flags, at offsets 0,
		            // 2, 4 and 6.
		            tmpEventMemEntrie.SollBestandteil.appc_isRechargelogicActiveEMS = (appc_isRechargelogicActiveEMS_Type)Int2appc_isRechargelogicActiveEMS_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[131], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_isVoltageObsRechargeLogicActive = (appc_isVoltageObsRechargeLogicActive_Type)Int2appc_isVoltageObsRechargeLogicActive_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[131], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_isManualRechargeLogicActive = (appc_isManualRechargeLogicActive_Type)Int2appc_isManualRechargeLogicActive_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[131], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_isSymmLogicActive = (appc_isSymmLogicActive_Type)Int2appc_isSymmLogicActive_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[131], Endian.big), 6, 2));
		            // Only offsets 0 and 2 of element [132] are decoded. Its upper four bits are
		            // ignored.
		            tmpEventMemEntrie.SollBestandteil.appc_isSuperCappowerReductionActive = (appc_isSuperCappowerReductionActive_Type)Int2appc_isSuperCappowerReductionActive_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[132], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.appc_isSafetyLoopClosed = (appc_isSafetyLoopClosed_Type)Int2appc_isSafetyLoopClosed_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[132], Endian.big), 2, 2));
		            // The MC fields use elements 133 to 135. Element [133] holds two four-bit
		            // states. Element [134] holds one four-bit state followed by two two-bit DCLC
		            // fields. Element [135] holds four two-bit fields.
		            tmpEventMemEntrie.SollBestandteil.mc_stateDevice = (mc_stateDevice_Type)Int2mc_stateDevice_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[133], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.mc_stateDevice_ES = (mc_stateDevice_ES_Type)Int2mc_stateDevice_ES_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[133], Endian.big), 4, 4));
		            tmpEventMemEntrie.SollBestandteil.mc_stateDevice_ASM = (mc_stateDevice_ASM_Type)Int2mc_stateDevice_ASM_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[134], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.mc_DCLC_ES = (mc_DCLC_ES_Type)Int2mc_DCLC_ES_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[134], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.mc_DCLC_ASM = (mc_DCLC_ASM_Type)Int2mc_DCLC_ASM_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[134], Endian.big), 6, 2));
		            tmpEventMemEntrie.SollBestandteil.mc_magnetizationASM = (mc_magnetizationASM_Type)Int2mc_magnetizationASM_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[135], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.mc_limitStatusPWL = (mc_limitStatusPWL_Type)Int2mc_limitStatusPWL_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[135], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.mc_limitStatusVTL = (mc_limitStatusVTL_Type)Int2mc_limitStatusVTL_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[135], Endian.big), 4, 2));
		            tmpEventMemEntrie.SollBestandteil.mc_limitStatusFTC = (mc_limitStatusFTC_Type)Int2mc_limitStatusFTC_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[135], Endian.big), 6, 2));
		            // The SC device state uses only the low four bits of element [136]. Element
		            // [137] holds three two-bit safety-clearance fields at offsets 0, 2 and 4.
		            tmpEventMemEntrie.SollBestandteil.sc_stateDevice = (sc_stateDevice_Type)Int2sc_stateDevice_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[136], Endian.big), 0, 4));
		            tmpEventMemEntrie.SollBestandteil.sc_safetyClearanceIGBT = (sc_safetyClearanceIGBT_Type)Int2sc_safetyClearanceIGBT_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[137], Endian.big), 0, 2));
		            tmpEventMemEntrie.SollBestandteil.sc_safetyClearanceESRelays = (sc_safetyClearanceESRelays_Type)Int2sc_safetyClearanceESRelays_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[137], Endian.big), 2, 2));
		            tmpEventMemEntrie.SollBestandteil.sc_safetyClearanceExternal = (sc_safetyClearanceExternal_Type)Int2sc_safetyClearanceExternal_Type(Converter.IntToIntFromBitArray(Converter.strHex2Int32(TempStringArrayHex[137], Endian.big), 4, 2));
		            // The final two-byte values take elements 138 to 141. Element [141] is the
		            // highest index read, so a complete optional part needs at least 142 elements.
		            tmpEventMemEntrie.SollBestandteil.sc_torqueSetpointASM = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[138] + TempStringArrayHex[139], Endian.big));
		            tmpEventMemEntrie.SollBestandteil.sc_torqueActualASM = Int2MStr(Converter.strHex2Int32(TempStringArrayHex[140] + TempStringArrayHex[141], Endian.big));

		            // This line is reached only when every field above converted without an
		            // exception. After any failure, the fields already assigned keep their values,
		            // but the flag marks the part invalid.
		            tmpEventMemEntrie.SollBestandteil.DataIsValid = true;
		        }

		        catch (Exception e)
		        {
		            // The exception is logged and swallowed, so a damaged optional part does not
		            // stop the trailing part or the return of the entry.
		            objLogger.Log(e);   
		            // Callers must check this flag before trusting the optional fields, because
		            // some of them may still be set from before the failure.
		            tmpEventMemEntrie.SollBestandteil.DataIsValid = false;
		        }

		        //  Kann-Bestandteil

		        try
		        {
		            // The trailing part holds one value per pair of elements after index 141.
		            // Integer division truncates toward zero. For example, 150 elements give 4
		            // values, 145 give 1 (the odd last element is ignored), and 141 give 0. With
		            // 140 or fewer elements the length is negative, so the array allocation throws
		            // and the catch marks the part invalid.
		            Int32 tmpLaenge = (TempStringArrayHex.Length - 142) / 2;
		            // The array is sized before the loop, so every index 0 to tmpLaenge-1 is
		            // written exactly once.
		            tmpEventMemEntrie.KannBestandteil.SystemDescription = new int[tmpLaenge];

		            Int32 index = 0;
		            // Each iteration consumes two elements, so the loop never reads past the end
		            // of the array.
		            for (Int32 i = 0; i < tmpLaenge; i++)
		            {
		                // Unlike every other field in the entry, these pairs are read with
		                // Endian.little, so the order of the two bytes is reversed compared with
		                // the rest of the entry.
		                tmpEventMemEntrie.KannBestandteil.SystemDescription[i] =
		                    Converter.strHex2Int32(
		                        TempStringArrayHex[index + 142] + TempStringArrayHex[index + 143], Endian.little);
		            
		                // The offset advances by two per value, so value i comes from elements
		                // [142+2i] and [143+2i]. For i = 1, those are [144] and [145].
		                index = index + 2;
		            }

		            // Set only after all pairs converted. An empty trailing part still counts as
		            // valid.
		            tmpEventMemEntrie.KannBestandteil.DataIsValid = true;
		        }
		        catch (Exception e)
		        {
		            // As with the optional part, the error is logged rather than rethrown, so the
		            // entry is still returned.
		            objLogger.Log(e);   
		            // After this, the entry-level DataIsValid is set to true regardless of this
		            // flag or the optional part's flag. The per-part flags are the only record of
		            // a failed part.
		            tmpEventMemEntrie.KannBestandteil.DataIsValid = false;	
		        }

		        #endregion

		        //---  only from loaded file
		        tmpEventMemEntrie.DataIsValid = true;
		        //---

		        return tmpEventMemEntrie;
		    }
		}
	}
}
