/*
 * Turns one fixed-layout raw text block, fetched with GetRawData under the key "Block7", into a
 * KWP_DIWA5H_ECUAdaptionDataField that holds shift-adaption and brake-adaption values for the
 * DIWA.5H format-2 parser. First it reads the already-parsed identification data to set one flag,
 * which it passes to every pressure conversion. Then it checks the block length. Then it cuts
 * substrings at absolute character offsets and converts them with Converter methods: 4-character
 * fields for pressure corrections, counters and slip values, and 2-character fields for
 * pressure-curve values. Both failure paths return a fresh result with DataIsValid false, both
 * sub-objects null, and an error code that separates a too-short block from an exception. The
 * method uses members from other parts of the class: objIdentificationDataRaw,
 * strNotAvailableString, GetRawData and objLogger.
 */
using System;
using System.Linq;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Converter;
using System.IO;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
		#region New implementation for ECU-File Format 2 (2017_07_04) - DIWA.5H
		/// <summary>
		/// For Parsing of the ECUFile with the format 2 (UDS) -> Implementation for DIWA.5H
		/// </summary>
		internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
		{
			#region Adaption
			/// <summary>
			/// Builds the adaption result from the "Block7" string and always returns an object,
			/// never null. Callers tell success from failure by DataIsValid and ErrorCode, because
			/// every exception raised inside is caught below. On success, the values are written
			/// into the ShiftAdaption and BrakeAdaption objects that exist right after construction
			/// of the result. On either failure path both are set to null, so a caller must check
			/// DataIsValid before walking into them.
			/// </summary>
			private KWP_DIWA5H_ECUAdaptionDataField ReadAdaptionData()
			{
				// The try covers the whole parse, including the D884 check and the GetRawData
				// call. A failure anywhere ends in the catch and is reported as ECUFileDataCorrupt
				// instead of propagating to the caller. Such a failure can be a null nested
				// object, a Converter exception on a malformed field, or a Substring call out of
				// range.
				try
				{
					// >>> PRELIMINARY <<< BEGIN
					// For transmission version D884 we need to overwrite the format of pressureCorrect!

					bool blnOveride = false;
					// The identification data must have been parsed before this method runs for
					// the D884 override to take effect. If objIdentificationDataRaw is null here,
					// blnOveride stays false and every pressure field below is converted with the
					// default format.
					if (objIdentificationDataRaw != null)
					{
						// Identification data that exists but is marked invalid is treated the
						// same as missing data: the flag stays false and parsing continues
						// normally.
						if (objIdentificationDataRaw.DataIsValid)
						{
							// A version equal to the not-available marker is not searched, so the
							// marker text can never switch the override on. If the version
							// property were null, it would pass this inequality and throw on
							// Contains below, and the catch would then report the whole block as
							// ECUFileDataCorrupt.
							if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
							{
								// String.Contains is an ordinal, case-sensitive substring test.
								// Any version holding "D884" anywhere, with a prefix or suffix,
								// sets the flag, but "d884" does not. After this point the flag is
								// only read. It goes as the second argument to every
								// strAdaption2Double call in both the shift and brake sections.
								// The integer counters, slip values and curve values never receive
								// it.
								if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884"))
									blnOveride = true;
							}
						}
					}
					// For transmission version D884 we need to overwrite the format of pressureCorrect!
					// >>> PRELIMINARY <<< END

					KWP_DIWA5H_ECUAdaptionDataField objResult = new KWP_DIWA5H_ECUAdaptionDataField();

					// Every field below is located by an absolute character offset into this one
					// string, not by a running position. Reordering the assignment lines therefore
					// changes nothing, but a wrong multiplier or index silently reads a
					// neighbouring field instead of failing.
					string strData = GetRawData("Block7");
					// 1660 is exactly the end of the furthest field read: TransmissionSlip4Gear
					// starts at slot 414 × 4 = 1656 and takes 4 characters, ending at 1660. With
					// at least that many characters, no Substring call below can go out of range.
					// A longer string is accepted and its extra characters are ignored. If a field
					// is ever added beyond slot 414, this bound has to grow with it.
					if (strData == "" || strData.Length < 1660)
					{
						// A short or empty block gives a well-formed but invalid result, returned
						// before any conversion runs, so no partly parsed values reach the caller.
						objResult.DataIsValid = false;
						// Both sub-objects are nulled here, as in the catch. The two failure
						// results therefore look the same except for ErrorCode.
						objResult.BrakeAdaption = null;
						objResult.ShiftAdaption = null;
						// ECUFileDataEmpty covers both an empty block and a too-short one. For
						// example, a 1659-character string lands here, while a 1660-character
						// string goes on to parsing.
						objResult.ErrorCode = ErrorHandling.ECUFileDataEmpty;
						return objResult;
					}

					// ShiftAdaption >>> BEGIN
					// String reading Shift1_2 
					#region
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(0, 0 * 4 + 4), blnOveride, false);
					// Shift pressure fields are 4 characters wide, at slot = section × 15 + class.
					// The 15 classes are positive-moment 0–6 (classes 0–6), negative-moment 0–6
					// (classes 7–13) and kickdown (class 14). Section counts the shifts in the
					// order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3. The character offset is slot × 4, so
					// this line, positive class 1 of Shift1_2, reads characters 4–7. The line
					// above passes length 0 × 4 + 4, which is the same 4.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(1 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(2 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(3 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(4 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(5 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(6 * 4, 4), blnOveride, false);
					// The negative-moment classes follow the seven positive ones, so negative
					// class 0 of Shift1_2 sits at slot 7, characters 28–31.
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(7 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(8 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(9 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(10 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(11 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(12 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(13 * 4, 4), blnOveride, false);
					// Kickdown closes each 15-slot group: here slot 14, characters 56–59. The next
					// group, Shift2_1, starts at slot 15, character 60.
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(14 * 4, 4), blnOveride, false);
					// String reading Shift2_1
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(15 * 4, 4), blnOveride, true);
					// The Shift2_1 fields are the only ones passed true as the third argument of
					// strAdaption2Double, in both the PAcorrect and PRcorrect sections. All other
					// shift and brake pressure fields pass false. When offsets are edited, that
					// true must stay with slots 15–29 here and slots 105–119 in the PRcorrect
					// section.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(16 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(17 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(18 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(19 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(20 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(21 * 4, 4), blnOveride, true);
					// Worked example of the slot formula: section 1 (Shift2_1) × 15 + class 7
					// (negative class 0) = slot 22, which is characters 88–91.
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(22 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(23 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(24 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(25 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(26 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(27 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(28 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(29 * 4, 4), blnOveride, true);
					// String reading Shift2_3
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(30 * 4, 4), blnOveride, false);
					// Shift2_3 is section 2, covering slots 30–44 and characters 120–179. This
					// line is positive class 1 at slot 31, characters 124–127.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(31 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(32 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(33 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(34 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(35 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(36 * 4, 4), blnOveride, false);
					// Negative class 0 of Shift2_3 is slot 30 + 7 = 37, characters 148–151.
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(37 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(38 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(39 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(40 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(41 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(42 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(43 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(44 * 4, 4), blnOveride, false);
					// String reading Shift3_2
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(45 * 4, 4), blnOveride, false);
					// Shift3_2 is section 3, covering slots 45–59 and characters 180–239. Its
					// third argument is false like every group except Shift2_1.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(46 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(47 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(48 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(49 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(50 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(51 * 4, 4), blnOveride, false);
					// Negative class 0 of Shift3_2 is slot 45 + 7 = 52, characters 208–211.
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(52 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(53 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(54 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(55 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(56 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(57 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(58 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(59 * 4, 4), blnOveride, false);
					// String reading Shift3_4
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(60 * 4, 4), blnOveride, false);
					// Shift3_4 is section 4, covering slots 60–74 and characters 240–299.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(61 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(62 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(63 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(64 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(65 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(66 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(67 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(68 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(69 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(70 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(71 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(72 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(73 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(74 * 4, 4), blnOveride, false);
					// String reading Shift4_3
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(75 * 4, 4), blnOveride, false);
					// Shift4_3 is section 5, covering slots 75–89 and characters 300–359. The six
					// 15-slot PAcorrect groups together take 90 slots, or 360 characters.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(76 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(77 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(78 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(79 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(80 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(81 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(82 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(83 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(84 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(85 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(86 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(87 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(88 * 4, 4), blnOveride, false);
					// The kickdown of Shift4_3 at slot 89, characters 356–359, is the last
					// PAcorrect field. The PRcorrect section begins right after it.
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(89 * 4, 4), blnOveride, false);

					// PRcorrect repeats the same 6 × 15 grid with a base of 90 slots: slot = 90 +
					// section × 15 + class. This first field, positive class 0 of Shift1_2, is
					// slot 90, characters 360–363. The same argument rules apply as for PAcorrect:
					// blnOveride on every field, and true as the third argument only for Shift2_1.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(90 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(91 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(92 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(93 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(94 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(95 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(96 * 4, 4), blnOveride, false);
					// Negative class 0 of Shift1_2 in PRcorrect is slot 90 + 0 + 7 = 97,
					// characters 388–391.
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(97 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(98 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(99 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(100 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(101 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(102 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(103 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strData.Substring(104 * 4, 4), blnOveride, false);
					// String reading Shift2_1
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(105 * 4, 4), blnOveride, true);
					// The Shift2_1 PRcorrect group covers slots 105–119 and characters 420–479,
					// and again passes true as the third argument. This line is positive class 1
					// at slot 106.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(106 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(107 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(108 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(109 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(110 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(111 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(112 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(113 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(114 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(115 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(116 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(117 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(118 * 4, 4), blnOveride, true);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strData.Substring(119 * 4, 4), blnOveride, true);
					// String reading Shift2_3
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(120 * 4, 4), blnOveride, false);
					// The Shift2_3 PRcorrect group covers slots 120–134 and characters 480–539.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(121 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(122 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(123 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(124 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(125 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(126 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(127 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(128 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(129 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(130 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(131 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(132 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(133 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strData.Substring(134 * 4, 4), blnOveride, false);
					// String reading Shift3_2
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(135 * 4, 4), blnOveride, false);
					// The Shift3_2 PRcorrect group covers slots 135–149 and characters 540–599.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(136 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(137 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(138 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(139 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(140 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(141 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(142 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(143 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(144 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(145 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(146 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(147 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(148 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strData.Substring(149 * 4, 4), blnOveride, false);
					// String reading Shift3_4
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(150 * 4, 4), blnOveride, false);
					// The Shift3_4 PRcorrect group covers slots 150–164 and characters 600–659.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(151 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(152 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(153 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(154 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(155 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(156 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(157 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(158 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(159 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(160 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(161 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(162 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(163 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strData.Substring(164 * 4, 4), blnOveride, false);
					// String reading Shift4_3
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(165 * 4, 4), blnOveride, false);
					// The Shift4_3 PRcorrect group covers slots 165–179. Its kickdown field at
					// slot 179 ends at character 180 × 4 = 720, which closes the
					// pressure-correction part.
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(166 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(167 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(168 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(169 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(170 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(171 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(172 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(173 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(174 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(175 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(176 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(177 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(178 * 4, 4), blnOveride, false);
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strData.Substring(179 * 4, 4), blnOveride, false);

					// The adaption counters use the same grid with base 180: slot = 180 + section
					// × 15 + class. This line, positive class 0 of Shift1_2, reads characters
					// 720–723. The counters go through strSS2Int32 to an integer and take neither
					// blnOveride nor the Shift2_1 argument, so the D884 override does not affect
					// them.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(180 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(181 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(182 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(183 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(184 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(185 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(186 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(187 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(188 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(189 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(190 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(191 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(192 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(193 * 4, 4));
					// The Shift1_2 kickdown counter is slot 194, characters 776–779.
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strData.Substring(194 * 4, 4));

					// The Shift2_1 counters cover slots 195–209 and characters 780–839. Unlike in
					// the pressure sections, Shift2_1 gets no special treatment here.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(195 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(196 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(197 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(198 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(199 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(200 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(201 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(202 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(203 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(204 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(205 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(206 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(207 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(208 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strData.Substring(209 * 4, 4));

					// The Shift2_3 counters cover slots 210–224 and characters 840–899.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(210 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(211 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(212 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(213 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(214 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(215 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(216 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(217 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(218 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(219 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(220 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(221 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(222 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(223 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strData.Substring(224 * 4, 4));

					// The Shift3_2 counters cover slots 225–239 and characters 900–959.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(225 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(226 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(227 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(228 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(229 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(230 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(231 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(232 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(233 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(234 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(235 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(236 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(237 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(238 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strData.Substring(239 * 4, 4));

					// The Shift3_4 counters cover slots 240–254 and characters 960–1019.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(240 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(241 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(242 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(243 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(244 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(245 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(246 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(247 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(248 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(249 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(250 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(251 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(252 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(253 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strData.Substring(254 * 4, 4));

					// The Shift4_3 counters cover slots 255–269 and characters 1020–1079.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(255 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(256 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(257 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(258 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(259 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(260 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(261 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(262 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(263 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(264 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(265 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(266 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(267 * 4, 4));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(268 * 4, 4));
					// This kickdown counter, slot 269 at characters 1076–1079, is the last
					// 4-character shift field. The pressure-curve reads below continue at
					// character 1440.
					objResult.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strData.Substring(269 * 4, 4));

					// Pressure-curve values are 2-character fields read with strSC2Int32, so the
					// index is multiplied by 2, not 4. Index 720 gives character 1440, the same
					// position as 4-character slot 360. Only Shift3_2 and Shift4_3 have curve
					// values, 15 each: indexes 720–734 (characters 1440–1469) and 735–749
					// (characters 1470–1499). Writing 360 × 2 by mistake would land at character
					// 720, inside the counters.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(720 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(721 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(722 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(723 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(724 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(725 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(726 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(727 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(728 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(729 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(730 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(731 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(732 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(733 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strData.Substring(734 * 2, 2));
					// The Shift4_3 curve starts at index 735, character 1470. It keeps the same
					// class order as the other groups: positive 0–6, negative 0–6, then kickdown.
					objResult.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(735 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(736 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(737 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(738 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(739 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(740 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(741 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(742 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(743 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(744 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(745 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(746 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(747 * 2, 2));
					objResult.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(748 * 2, 2));
					// The last curve value, index 749, covers characters 1498–1499. The shift part
					// therefore ends at character 1500, where the brake part begins at 4-character
					// slot 375.
					objResult.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strData.Substring(749 * 2, 2));
					// DataIsValid is set before the brake values are read, but a half-filled valid
					// result cannot escape. Any exception in the brake section goes to the catch,
					// which returns a new invalid object instead of this one.
					objResult.DataIsValid = true;
					#endregion
					// ShiftAdaption <<< END

					// BrakeAdaption >>> BEGIN
					objResult.BrakeAdaption.SpeedClass0.PAcorrect = Converter.strAdaption2Double(strData.Substring(375 * 4, 4), blnOveride, false);
					// The brake pressure corrections are 4-character slots starting at 375, with
					// eight speed classes in the order 0–6 then kickdown. PAcorrect uses slots
					// 375–382, characters 1500–1531. Like the shift pressures, these fields get
					// blnOveride, and all pass false as the third argument. This line, class 1,
					// reads characters 1504–1507.
					objResult.BrakeAdaption.SpeedClass1.PAcorrect = Converter.strAdaption2Double(strData.Substring(376 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass2.PAcorrect = Converter.strAdaption2Double(strData.Substring(377 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass3.PAcorrect = Converter.strAdaption2Double(strData.Substring(378 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass4.PAcorrect = Converter.strAdaption2Double(strData.Substring(379 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass5.PAcorrect = Converter.strAdaption2Double(strData.Substring(380 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass6.PAcorrect = Converter.strAdaption2Double(strData.Substring(381 * 4, 4), blnOveride, false);
					// The kickdown PAcorrect is slot 382, characters 1528–1531, the last of the
					// eight.
					objResult.BrakeAdaption.SpeedClassKickDown.PAcorrect = Converter.strAdaption2Double(strData.Substring(382 * 4, 4), blnOveride, false);

					// PRcorrect follows directly at slots 383–390, characters 1532–1563, with the
					// same conversion and the same arguments as PAcorrect.
					objResult.BrakeAdaption.SpeedClass0.PRcorrect = Converter.strAdaption2Double(strData.Substring(383 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass1.PRcorrect = Converter.strAdaption2Double(strData.Substring(384 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass2.PRcorrect = Converter.strAdaption2Double(strData.Substring(385 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass3.PRcorrect = Converter.strAdaption2Double(strData.Substring(386 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass4.PRcorrect = Converter.strAdaption2Double(strData.Substring(387 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass5.PRcorrect = Converter.strAdaption2Double(strData.Substring(388 * 4, 4), blnOveride, false);
					objResult.BrakeAdaption.SpeedClass6.PRcorrect = Converter.strAdaption2Double(strData.Substring(389 * 4, 4), blnOveride, false);
					// The kickdown PRcorrect is slot 390, characters 1560–1563.
					objResult.BrakeAdaption.SpeedClassKickDown.PRcorrect = Converter.strAdaption2Double(strData.Substring(390 * 4, 4), blnOveride, false);

					// The brake adaption counters use slots 391–398, characters 1564–1595,
					// converted by strSS2Int32 without the override flag. Unlike the shift
					// counters, they are assigned directly to the property rather than to a Value
					// member.
					objResult.BrakeAdaption.SpeedClass0.AdaptionCounter = Converter.strSS2Int32(strData.Substring(391 * 4, 4));
					objResult.BrakeAdaption.SpeedClass1.AdaptionCounter = Converter.strSS2Int32(strData.Substring(392 * 4, 4));
					objResult.BrakeAdaption.SpeedClass2.AdaptionCounter = Converter.strSS2Int32(strData.Substring(393 * 4, 4));
					objResult.BrakeAdaption.SpeedClass3.AdaptionCounter = Converter.strSS2Int32(strData.Substring(394 * 4, 4));
					objResult.BrakeAdaption.SpeedClass4.AdaptionCounter = Converter.strSS2Int32(strData.Substring(395 * 4, 4));
					objResult.BrakeAdaption.SpeedClass5.AdaptionCounter = Converter.strSS2Int32(strData.Substring(396 * 4, 4));
					objResult.BrakeAdaption.SpeedClass6.AdaptionCounter = Converter.strSS2Int32(strData.Substring(397 * 4, 4));
					// The kickdown counter is slot 398, characters 1592–1595.
					objResult.BrakeAdaption.SpeedClassKickDown.AdaptionCounter = Converter.strSS2Int32(strData.Substring(398 * 4, 4));

					// The slip values sit at single chosen slots, not a continuous run. The
					// retarder slip is slot 407 (characters 1628–1631) and 1st gear is slot 408
					// (characters 1632–1635). All slip values are read as integers without the
					// override flag.
					objResult.BrakeAdaption.TransmissionSlipRetarder = Converter.strSS2Int32(strData.Substring(407 * 4, 4));
					objResult.BrakeAdaption.TransmissionSlip1Gear = Converter.strSS2Int32(strData.Substring(408 * 4, 4));
					// The 2nd-gear slip jumps to slot 412, characters 1648–1651. 3rd gear follows
					// at slot 413, characters 1652–1655.
					objResult.BrakeAdaption.TransmissionSlip2Gear = Converter.strSS2Int32(strData.Substring(412 * 4, 4));
					objResult.BrakeAdaption.TransmissionSlip3Gear = Converter.strSS2Int32(strData.Substring(413 * 4, 4));
					// The 4th-gear slip at slot 414, characters 1656–1659, is the furthest field
					// in the method and the one that sets the 1660-character minimum checked
					// above.
					objResult.BrakeAdaption.TransmissionSlip4Gear = Converter.strSS2Int32(strData.Substring(414 * 4, 4));
					// BrakeAdaption <<< END

					return objResult;
				}
				catch (System.Exception ex)
				{
					// The exception is logged and not rethrown. The log is the only place the
					// cause of an ECUFileDataCorrupt result can be seen.
					objLogger.Log(ex);

					// A fresh object is built because the one from the try block is out of scope
					// here. That object could also hold a partial parse with DataIsValid already
					// true.
					KWP_DIWA5H_ECUAdaptionDataField objResult = new KWP_DIWA5H_ECUAdaptionDataField();
					objResult.DataIsValid = false;
					objResult.BrakeAdaption = null;
					objResult.ShiftAdaption = null;
					// ECUFileDataCorrupt marks a failure during parsing, as opposed to the
					// ECUFileDataEmpty returned for a short block. Apart from ErrorCode, both
					// results are the same: invalid, with ShiftAdaption and BrakeAdaption null.
					objResult.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
					return objResult;
				}
			}
			#endregion
		}
		#endregion
    }
}
