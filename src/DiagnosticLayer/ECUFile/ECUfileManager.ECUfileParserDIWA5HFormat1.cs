/*
 * Decodes one fixed-layout block of adaption values into a structured result of shift and brake
 * adaption entries. ReadAdaptionData first sets a flag from the parser's identification data. It
 * then fetches the text of "DataBlock7", requires at least 1660 characters and cuts that text into
 * slices at fixed character offsets. Each slice passes through one of the statically imported
 * Converter helpers and is stored in one fixed slot of the result. DataIsValid and ErrorCode on
 * the returned object let a caller tell a complete result apart from one where the block was too
 * short (ECUFileDataEmpty) or where decoding threw (ECUFileDataCorrupt).
 */
using System;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using static VALLAREX.BasicApplicationLayer.Converter.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager
    {
        /// <summary>
        /// Parsing DIWA5H Format 1 Files
        /// </summary>
        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            /// <summary>
            /// DataBlock7 Adaption
            /// </summary>
            private KWP_DIWA5H_ECUAdaptionDataField ReadAdaptionData()
            {
                // Everything that can throw during decoding sits inside this try. That covers the
                // identification checks, fetching the block, every Substring and every converter
                // call. Any exception ends in the catch, which logs it and returns a fresh invalid
                // result. The method therefore never throws to its caller.
                try
                {
                    // The flag starts false and is switched on by only one path below. It is the
                    // second argument of every strAdaption2Double call, for both shift and brake
                    // corrections. It plays no part in the counter or pressure-curve conversions.
                    bool isNew = false;
                    // The method reads the parser's objIdentificationDataRaw field at the moment
                    // it runs and does not fill it itself. If the field is still null at that
                    // point, the flag stays false. Call order therefore matters: identification
                    // data that is set only after this method runs has no effect on the values
                    // decoded here.
                    if (objIdentificationDataRaw != null)
                    {
                        // Identification data that exists but is flagged invalid is treated like
                        // missing data, so the flag keeps its default of false.
                        if (objIdentificationDataRaw.DataIsValid == true)
                        {
                            //only change on DIWA5H attention DIWA 2 already have adaptions with 2bit-offset. 
                            if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
                            {
                                // string.Contains is an ordinal, case-sensitive substring test.
                                // "D884" anywhere in the version text turns the flag on, while
                                // "d884" does not. A null version string passes the comparison
                                // above, then throws here and is reported as ECUFileDataCorrupt.
                                if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884")) isNew = true;
                            }
                        }
                    }

                    // The assignments below go straight through returnValue.ShiftAdaption and
                    // returnValue.BrakeAdaption and their nested members without null checks. They
                    // depend on the constructor having created that whole object graph. A null
                    // anywhere on those paths throws, and the catch reports it as
                    // ECUFileDataCorrupt.
                    KWP_DIWA5H_ECUAdaptionDataField returnValue = new KWP_DIWA5H_ECUAdaptionDataField();
                    // All positions used below are character indices into this string. Pressure
                    // corrections and counters take four characters each. Pressure-curve entries
                    // take two.
                    string strData = ParseIntelHexString("DataBlock7");
                    // The threshold 1660 is where the last field ends: TransmissionSlip4Gear
                    // starts at 1656 and takes four characters. Passing this check guarantees that
                    // no Substring below can run past the end of the string. Longer strings are
                    // accepted, and any characters after position 1660 are ignored. For example, a
                    // string of 1659 characters is rejected here, while one of 1700 characters is
                    // decoded.
                    if ((strData == "") || (strData.Length < 1660))
                    {
                        // A too-short block is reported before any value is read, so none of the
                        // assignments below take place.
                        returnValue.DataIsValid = false;
                        // Both sections are set to null instead of being left half-filled. A
                        // caller must check DataIsValid, or test for null, before it navigates
                        // into ShiftAdaption or BrakeAdaption.
                        returnValue.BrakeAdaption = null;
                        returnValue.ShiftAdaption = null;
                        // ECUFileDataEmpty marks data that is absent or too short. The catch uses
                        // ECUFileDataCorrupt for data that was long enough but failed while
                        // decoding, so a caller can tell the two cases apart.
                        returnValue.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        // Returning here skips the slicing entirely. Without this return, the
                        // first Substring past the end would throw, and the error would be
                        // reported as corrupt rather than empty.
                        return returnValue;
                    }
                    /**************************************************************************
                     * Shiftadaption PressurePAcorrect                                        *
                     **************************************************************************/
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(0, 4), isNew, false);
                    // The pressure-correction block fills characters 0 to 359 with 90 values of
                    // four characters each. The values are grouped by shift in the order 1_2, 2_1,
                    // 2_3, 3_2, 3_4, 4_3, with 15 torque classes per shift. The classes run
                    // positive 0 to 6, then negative 0 to 6, then KickDown. A value's offset is
                    // (shift index × 15 + class index) × 4. For example, class 1 positive of shift
                    // 1_2 is (0 + 1) × 4 = 4.
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(4, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(8, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(12, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(16, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(20, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(24, 4), isNew, false);
                    // Negative-moment classes follow the seven positive ones, so negative class 0
                    // of shift 1_2 has class index 7 and starts at 7 × 4 = 28.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(28, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(32, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(36, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(40, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(44, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(48, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(52, 4), isNew, false);
                    // KickDown has class index 14, the last slot of each 15-value shift group. For
                    // shift 1_2 that is 14 × 4 = 56, and the next shift starts at 60.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(56, 4), isNew, false);
                    // Shift 2_1 has shift index 1, so its group begins at 15 × 4 = 60. Its rows
                    // are the only ones in this block that pass true as the third argument of
                    // strAdaption2Double. Every other shift here passes false.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(60, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(64, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(68, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(72, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(76, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(80, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(84, 4), isNew, true);
                    // Negative class 0 of shift 2_1 is (15 + 7) × 4 = 88. It keeps the true third
                    // argument, like every row of the 2_1 group.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(88, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(92, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(96, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(100, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(104, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(108, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(112, 4), isNew, true);
                    // This is the last row with the true third argument in this block: (15 + 14) ×
                    // 4 = 116. Its four characters end at 120, where the 2_3 group begins.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(116, 4), isNew, true);
                    // Shift 2_3 has index 2 and starts at 30 × 4 = 120. The third argument goes
                    // back to false from here to the end of the block.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(120, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(124, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(128, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(132, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(136, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(140, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(144, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(148, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(152, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(156, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(160, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(164, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(168, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(172, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(176, 4), isNew, false);
                    // Shift 3_2 has index 3 and starts at 45 × 4 = 180.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(180, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(184, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(188, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(192, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(196, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(200, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(204, 4), isNew, false);
                    // Negative class 0 of shift 3_2 is (45 + 7) × 4 = 208.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(208, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(212, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(216, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(220, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(224, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(228, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(232, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(236, 4), isNew, false);
                    // Shift 3_4 has index 4 and starts at 60 × 4 = 240.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(240, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(244, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(248, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(252, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(256, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(260, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(264, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(268, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(272, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(276, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(280, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(284, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(288, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(292, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(296, 4), isNew, false);
                    // Shift 4_3 has index 5 and starts at 75 × 4 = 300.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(300, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(304, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(308, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(312, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(316, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(320, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(324, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(328, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(332, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(336, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(340, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(344, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(348, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(352, 4), isNew, false);
                    // This is the last pressure-correction value: (75 + 14) × 4 = 356. It ends at
                    // 360, which is exactly where the second correction block begins.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(356, 4), isNew, false);
                    /**************************************************************************
                     * Shiftadaption PressurePRcorrect                                        *
                     **************************************************************************/
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(360, 4), isNew, false);
                    // The second correction block repeats the first block's layout, shifted by 360
                    // characters, and covers characters 360 to 719. Offset = 360 + (shift index ×
                    // 15 + class index) × 4. This row is class 1 positive of shift 1_2: 360 + 4 =
                    // 364. The isNew flag is passed here just as in the first block.
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(364, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(368, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(372, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(376, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(380, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(384, 4), isNew, false);
                    // Negative class 0 of shift 1_2 in this block is 360 + 7 × 4 = 388.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(388, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(392, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(396, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(400, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(404, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(408, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(412, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift1_2.Value = strAdaption2Double(strData.Substring(416, 4), isNew, false);
                    // As in the first block, only the shift 2_1 rows pass true as the third
                    // argument. This group starts at 360 + 15 × 4 = 420.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(420, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(424, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(428, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(432, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(436, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(440, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(444, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(448, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(452, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(456, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(460, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(464, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(468, 4), isNew, true);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(472, 4), isNew, true);
                    // This is the last true row in this block: 360 + (15 + 14) × 4 = 476.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_1.Value = strAdaption2Double(strData.Substring(476, 4), isNew, true);
                    // Shift 2_3 starts at 360 + 30 × 4 = 480. From here the third argument is
                    // false again.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(480, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(484, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(488, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(492, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(496, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(500, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(504, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(508, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(512, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(516, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(520, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(524, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(528, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(532, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_3.Value = strAdaption2Double(strData.Substring(536, 4), isNew, false);
                    // Shift 3_2 starts at 360 + 45 × 4 = 540.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(540, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(544, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(548, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(552, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(556, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(560, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(564, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(568, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(572, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(576, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(580, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(584, 4), isNew, false);
                    // Worked example: negative class 5 of shift 3_2 has class index 12. Its offset
                    // is 360 + (45 + 12) × 4 = 360 + 228 = 588.
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(588, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(592, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_2.Value = strAdaption2Double(strData.Substring(596, 4), isNew, false);
                    // Shift 3_4 starts at 360 + 60 × 4 = 600.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(600, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(604, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(608, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(612, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(616, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(620, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(624, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(628, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(632, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(636, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(640, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(644, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(648, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(652, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_4.Value = strAdaption2Double(strData.Substring(656, 4), isNew, false);
                    // Shift 4_3 starts at 360 + 75 × 4 = 660.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(660, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(664, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(668, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(672, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(676, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(680, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(684, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(688, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(692, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(696, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(700, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(704, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(708, 4), isNew, false);
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(712, 4), isNew, false);
                    // The last value of the second block sits at 360 + 89 × 4 = 716 and ends at
                    // 720, where the counters begin.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift4_3.Value = strAdaption2Double(strData.Substring(716, 4), isNew, false);
                    /**************************************************************************
                     * Shiftadaption AdaptionCounter                                          *
                     **************************************************************************/
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(720, 4));
                    // The counter block covers characters 720 to 1079, with the same 90-slot order
                    // as the correction blocks and four characters per value. Counters go through
                    // strSS2Int32, which takes only the slice. Neither the isNew flag nor the
                    // per-shift third argument affects them. This row is 720 + 1 × 4 = 724.
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(724, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(728, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(732, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(736, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(740, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(744, 4));
                    // Negative class 0 of shift 1_2 in the counter block is 720 + 7 × 4 = 748.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(748, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(752, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(756, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(760, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(764, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(768, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(772, 4));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift1_2.Value = strSS2Int32(strData.Substring(776, 4));
                    // Shift 2_1 counters start at 720 + 15 × 4 = 780. Unlike the correction
                    // blocks, these rows use the same conversion as every other shift.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(780, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(784, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(788, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(792, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(796, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(800, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(804, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(808, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(812, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(816, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(820, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(824, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(828, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(832, 4));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_1.Value = strSS2Int32(strData.Substring(836, 4));
                    // Shift 2_3 counters start at 720 + 30 × 4 = 840.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(840, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(844, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(848, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(852, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(856, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(860, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(864, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(868, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(872, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(876, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(880, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(884, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(888, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(892, 4));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_3.Value = strSS2Int32(strData.Substring(896, 4));
                    // Shift 3_2 counters start at 720 + 45 × 4 = 900.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(900, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(904, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(908, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(912, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(916, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(920, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(924, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(928, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(932, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(936, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(940, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(944, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(948, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(952, 4));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_2.Value = strSS2Int32(strData.Substring(956, 4));
                    // Shift 3_4 counters start at 720 + 60 × 4 = 960.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(960, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(964, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(968, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(972, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(976, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(980, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(984, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(988, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(992, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(996, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(1000, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(1004, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(1008, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(1012, 4));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_4.Value = strSS2Int32(strData.Substring(1016, 4));
                    // Shift 4_3 counters start at 720 + 75 × 4 = 1020.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1020, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1024, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1028, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1032, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1036, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1040, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1044, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1048, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1052, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1056, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1060, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1064, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1068, 4));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1072, 4));
                    // The last counter sits at 720 + 89 × 4 = 1076 and ends at 1080. The next
                    // position read is 1440, so this method does not look at characters 1080 to
                    // 1439.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift4_3.Value = strSS2Int32(strData.Substring(1076, 4));
                    /**************************************************************************
                     * Shiftadaption PressureCurve                                            *
                     **************************************************************************/
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1440, 2));
                    // Pressure-curve entries take two characters each and go through strSC2Int32.
                    // Only shifts 3_2 and 3_4… no: only shifts 3_2 and 4_3 are filled, 15 classes
                    // each, in the same class order as above. Offset = 1440 + (group × 15 + class
                    // index) × 2, where group 0 is shift 3_2 and group 1 is shift 4_3. The
                    // PressureCurve slots of the other shifts are not assigned here.
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1442, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1444, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1446, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1448, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1450, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1452, 2));
                    // Negative class 0 of shift 3_2 is 1440 + 7 × 2 = 1454.
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1454, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1456, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1458, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1460, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1462, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1464, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1466, 2));
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift3_2.Value = strSC2Int32(strData.Substring(1468, 2));
                    // The shift 4_3 curve group starts at 1440 + 15 × 2 = 1470.
                    returnValue.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1470, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1472, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1474, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1476, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1478, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1480, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1482, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1484, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1486, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1488, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1490, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1492, 2));
                    returnValue.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1494, 2));
                    // Worked example: negative class 6 of shift 4_3 has class index 13. Its offset
                    // is 1440 + (15 + 13) × 2 = 1496.
                    returnValue.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1496, 2));
                    // The last curve entry is 1440 + 29 × 2 = 1498. It ends at 1500, where the
                    // brake values begin.
                    returnValue.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift4_3.Value = strSC2Int32(strData.Substring(1498, 2));
                    /**************************************************************************
                     * Brakeadaption                                                          *
                     **************************************************************************/
                    returnValue.BrakeAdaption.SpeedClass0.PAcorrect = strAdaption2Double(strData.Substring(1500, 4), isNew, false);
                    // Brake values are set directly on each speed class rather than through a
                    // Value member. There are eight speed classes: 0 to 6, then KickDown. Three
                    // runs of eight four-character values follow one another from 1500: correction
                    // A, correction R, then counters. This row is 1500 + 1 × 4 = 1504.
                    returnValue.BrakeAdaption.SpeedClass1.PAcorrect = strAdaption2Double(strData.Substring(1504, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass2.PAcorrect = strAdaption2Double(strData.Substring(1508, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass3.PAcorrect = strAdaption2Double(strData.Substring(1512, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass4.PAcorrect = strAdaption2Double(strData.Substring(1516, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass5.PAcorrect = strAdaption2Double(strData.Substring(1520, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass6.PAcorrect = strAdaption2Double(strData.Substring(1524, 4), isNew, false);
                    // KickDown is the eighth brake slot: 1500 + 7 × 4 = 1528. Brake corrections
                    // always pass false as the third argument, but they still follow the isNew
                    // flag.
                    returnValue.BrakeAdaption.SpeedClassKickDown.PAcorrect = strAdaption2Double(strData.Substring(1528, 4), isNew, false);
                    // The second brake correction run starts at 1500 + 8 × 4 = 1532.
                    returnValue.BrakeAdaption.SpeedClass0.PRcorrect = strAdaption2Double(strData.Substring(1532, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass1.PRcorrect = strAdaption2Double(strData.Substring(1536, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass2.PRcorrect = strAdaption2Double(strData.Substring(1540, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass3.PRcorrect = strAdaption2Double(strData.Substring(1544, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass4.PRcorrect = strAdaption2Double(strData.Substring(1548, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass5.PRcorrect = strAdaption2Double(strData.Substring(1552, 4), isNew, false);
                    returnValue.BrakeAdaption.SpeedClass6.PRcorrect = strAdaption2Double(strData.Substring(1556, 4), isNew, false);
                    // KickDown of the second run is 1532 + 7 × 4 = 1560. It ends at 1564.
                    returnValue.BrakeAdaption.SpeedClassKickDown.PRcorrect = strAdaption2Double(strData.Substring(1560, 4), isNew, false);
                    // Brake counters start at 1500 + 16 × 4 = 1564 and use strSS2Int32, like the
                    // shift counters, so the flag has no influence on them.
                    returnValue.BrakeAdaption.SpeedClass0.AdaptionCounter = strSS2Int32(strData.Substring(1564, 4));
                    returnValue.BrakeAdaption.SpeedClass1.AdaptionCounter = strSS2Int32(strData.Substring(1568, 4));
                    returnValue.BrakeAdaption.SpeedClass2.AdaptionCounter = strSS2Int32(strData.Substring(1572, 4));
                    returnValue.BrakeAdaption.SpeedClass3.AdaptionCounter = strSS2Int32(strData.Substring(1576, 4));
                    returnValue.BrakeAdaption.SpeedClass4.AdaptionCounter = strSS2Int32(strData.Substring(1580, 4));
                    returnValue.BrakeAdaption.SpeedClass5.AdaptionCounter = strSS2Int32(strData.Substring(1584, 4));
                    returnValue.BrakeAdaption.SpeedClass6.AdaptionCounter = strSS2Int32(strData.Substring(1588, 4));
                    // The last brake counter is 1564 + 7 × 4 = 1592 and ends at 1596. The next
                    // position read is 1628, so characters 1596 to 1627 are not read here.
                    returnValue.BrakeAdaption.SpeedClassKickDown.AdaptionCounter = strSS2Int32(strData.Substring(1592, 4));
                    // From here on, single four-character values are read at individual positions
                    // rather than in runs of eight.
                    returnValue.BrakeAdaption.TransmissionSlipRetarder = strSS2Int32(strData.Substring(1628, 4));
                    // This value starts directly after the previous one, at 1628 + 4 = 1632, and
                    // ends at 1636.
                    returnValue.BrakeAdaption.TransmissionSlip1Gear = strSS2Int32(strData.Substring(1632, 4));
                    // The read position moves from 1636 to 1648, so characters 1636 to 1647 are
                    // not read by this method.
                    returnValue.BrakeAdaption.TransmissionSlip2Gear = strSS2Int32(strData.Substring(1648, 4));
                    // This value starts at 1648 + 4 = 1652.
                    returnValue.BrakeAdaption.TransmissionSlip3Gear = strSS2Int32(strData.Substring(1652, 4));
                    // This is the last read of the method: it starts at 1656 and ends at 1660.
                    // That end point is the minimum length enforced by the check near the top,
                    // which is why every Substring above stays in range.
                    returnValue.BrakeAdaption.TransmissionSlip4Gear = strSS2Int32(strData.Substring(1656, 4));
                    /**************************************************************************
                     * Data Invalid Flags                                                     *
                     **************************************************************************/
                    returnValue.DataIsValid = true;
                    // DataIsValid is set to true only after every assignment has succeeded. A
                    // result seen with DataIsValid true therefore has all fields read here filled
                    // from this block.
                    return returnValue;
                }
                catch (Exception exc)
                {
                    // The exception is passed to the logger before the error result is built, so a
                    // decoding failure leaves a log entry as well as the ErrorCode.
                    objLogger.Log(exc);
                    // A new object is created instead of reusing the one from the try, whose
                    // variable is out of scope here. Any values decoded before the failure are
                    // dropped.
                    KWP_DIWA5H_ECUAdaptionDataField returnValue = new KWP_DIWA5H_ECUAdaptionDataField();
                    returnValue.DataIsValid = false;
                    // As in the too-short case, both sections are null. Callers cannot rely on
                    // partially decoded shift or brake data.
                    returnValue.BrakeAdaption = null;
                    returnValue.ShiftAdaption = null;
                    // ECUFileDataCorrupt covers every failure raised while decoding. That includes
                    // converter errors on malformed characters and null access on the result or
                    // the identification data.
                    returnValue.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    // The method returns here rather than rethrowing, so its callers must rely on
                    // DataIsValid and ErrorCode to learn about failures.
                    return returnValue;
                }
            }
        }
    }
}
