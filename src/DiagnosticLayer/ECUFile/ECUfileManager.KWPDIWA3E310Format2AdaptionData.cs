/*
 * Decodes one fixed-layout raw block of ECU file data into a nested adaption-data object for shift
 * and brake adaption, as part of the ECUfileManager's nested parser class. ReadAdaptionData first
 * checks the identification data already held in objIdentificationDataRaw to set a flag, then
 * fetches the "Block7" string through GetRawData and cuts it at fixed character offsets. Each
 * slice goes through a converter extension from the Converter namespace and is written into the
 * matching nested property. The result carries DataIsValid, and on failure its ShiftAdaption and
 * BrakeAdaption are null. The flag can only be true if the identification data was filled before
 * this method runs; otherwise the whole block is decoded with the flag false.
 */
using System;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {

        #region private internal classs ECUfileParserDIWA3E310Format2
        /// <summary>
        /// This private class ECUfileParserDIWA3E310Format2 is intenden to make the main code of the ECUfileManager cleaner
        /// </summary>
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {

            /// <summary>
            /// Functions reads the KWP_DIWA3_E310_ECUAdaptionDataField from the ECU File Block 7 Raw Data
            /// The data is read directly
            /// </summary>
            /// <returns>Adaption Data of ECU File Block 7 Raw Data</returns>
            private KWP_DIWA3_E310_ECUAdaptionDataField ReadAdaptionData()
            {
                // Everything sits inside one try, so any exception ends up in the catch block,
                // which returns an invalid object instead of throwing to the caller. That covers
                // an out-of-range Substring, a converter rejecting a slice, or a nested object
                // that is null.
                try
                {
                    // The flag starts false and becomes true only when all three nested checks
                    // below pass. It is then passed as the first argument to every
                    // strAdaption2Double call, but never to the counter or pressure-curve
                    // converters.
                    bool isGBT31101A = false;
                    // objIdentificationDataRaw is parser state filled elsewhere in the class. When
                    // it is null or invalid, decoding does not stop; it goes on with the flag left
                    // false.
                    if (objIdentificationDataRaw != null)
                    {
                        // Identification data whose DataIsValid is false is ignored, even if its
                        // version text would match.
                        if (objIdentificationDataRaw.DataIsValid == true)
                        {
                            // A version equal to the class's not-available marker is skipped
                            // before the substring test, so the marker text itself can never set
                            // the flag.
                            if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
                            {
                                // String.Contains is an ordinal, case-sensitive match anywhere in
                                // the version string, so the marker may appear at any position.
                                // For example, a version holding it in the middle still sets the
                                // flag, while a lowercase spelling does not.
                                if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884") == true)
                                    isGBT31101A = true;
                            }
                        }
                    }
                    // Every write below goes through nested members of this new object, such as
                    // ShiftAdaption.EngineTorqueClassN.PressurePAcorrect.ShiftX_Y. Those members
                    // must already exist after construction. If one were null, the first write to
                    // it would throw and the catch path would return an invalid result.
                    KWP_DIWA3_E310_ECUAdaptionDataField objKWP_DIWA3E310_ECUAdaptionDataField = new KWP_DIWA3_E310_ECUAdaptionDataField();

                    // The returned string is indexed by character, not by byte. All offsets below
                    // are character positions in it. Per the inline comment it is hex text, so a
                    // 4-character field would cover two bytes and a 2-character field one byte.
                    string HelperString = GetRawData("Block7");
                    // The highest character read is index 959 (slice 956..959), so any string of
                    // at least 1024 characters keeps every Substring call in range. An empty
                    // string also fails the length test, so the first comparison only
                    // short-circuits. A null return passes the == "" test as false, then throws on
                    // Length and lands in the catch block.
                    if ((HelperString == "") || (HelperString.Length < 1024))   //check if the hex string is empty 
                    {
                        // This early-exit result marks the block as invalid. Callers must check
                        // DataIsValid before they dereference the adaption sections.
                        objKWP_DIWA3E310_ECUAdaptionDataField.DataIsValid = false;
                        // Both sections are nulled on purpose, so no default-constructed values
                        // can be mistaken for decoded data.
                        objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption = null;
                        objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption = null;
                        // Only this path sets ErrorCode. The exception path leaves it as
                        // constructed, so ECUFileDataEmpty tells a too-short block apart from a
                        // decode failure.
                        objKWP_DIWA3E310_ECUAdaptionDataField.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return objKWP_DIWA3E310_ECUAdaptionDataField;
                    }

                    #region Shiftadption read
                    //Read ShiftAdaption PressurePAcorrect Shift1_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(0, 4).strAdaption2Double(isGBT31101A, false);
                    // Layout for each pressure quantity: 8 engine torque classes times 4
                    // characters gives 32 characters per shift. Six shifts follow in the order
                    // 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, which gives 192 characters per quantity. The
                    // offset is base + 32*s + 4*n, with s the shift index (0–5) and n the torque
                    // class. PA has base 0, so Shift1_2 fills 0..31 and class 1 sits at 4.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(4, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(8, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(12, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(16, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(20, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(24, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value = HelperString.Substring(28, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePAcorrect Shift2_1
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(32, 4).strAdaption2Double(isGBT31101A, true);
                    // The Shift2_1 rows pass true as the second argument to strAdaption2Double. In
                    // both the PA and PR blocks these are the only shift adaption calls that do
                    // so; every other row passes false. When editing, keep this flag in step with
                    // the shift, not with the block position. Here Shift2_1 uses s = 1, so class 1
                    // is at 32 + 4 = 36.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(36, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(40, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(44, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(48, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(52, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(56, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value = HelperString.Substring(60, 4).strAdaption2Double(isGBT31101A, true);
                    //Read ShiftAdaption PressurePAcorrect Shift2_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(64, 4).strAdaption2Double(isGBT31101A, false);
                    // Shift2_3 has s = 2 and occupies characters 64..95, so class 1 is at 64 + 4 =
                    // 68 and class 7 at 92.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(68, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(72, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(76, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(80, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(84, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(88, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value = HelperString.Substring(92, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePAcorrect Shift3_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(96, 4).strAdaption2Double(isGBT31101A, false);
                    // Shift3_2 has s = 3 and occupies 96..127. Its offsets are 96 + 4n, for
                    // example class 5 at 116.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(100, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(104, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(108, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(112, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(116, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(120, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value = HelperString.Substring(124, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePAcorrect Shift3_4
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(128, 4).strAdaption2Double(isGBT31101A, false);
                    // Shift3_4 has s = 4 and occupies 128..159. Class 2, for example, is at 128 +
                    // 8 = 136.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(132, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(136, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(140, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(144, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(148, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(152, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value = HelperString.Substring(156, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePAcorrect Shift4_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(160, 4).strAdaption2Double(isGBT31101A, false);
                    // Shift4_3 has s = 5 and occupies 160..191. Its last value, class 7, ends the
                    // PA quantity at index 191, just before the PR quantity begins.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(164, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(168, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(172, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(176, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(180, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(184, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value = HelperString.Substring(188, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePRcorrect Shift1_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(192, 4).strAdaption2Double(isGBT31101A, false);
                    // PressurePRcorrect repeats the same 192-character layout with base 192.
                    // Shift1_2 fills 192..223, so class 1 is at 196. Worked example for a later
                    // row: PR Shift3_4 class 2 = 192 + 4*32 + 2*4 = 328.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(196, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(200, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(204, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(208, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(212, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(216, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value = HelperString.Substring(220, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePRcorrect Shift2_1
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(224, 4).strAdaption2Double(isGBT31101A, true);
                    // As in the PA block, PR Shift2_1 passes true as the second converter
                    // argument. Its offsets are 224 + 4n, so class 1 is at 228.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(228, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(232, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(236, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(240, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(244, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(248, 4).strAdaption2Double(isGBT31101A, true);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value = HelperString.Substring(252, 4).strAdaption2Double(isGBT31101A, true);
                    //Read ShiftAdaption PressurePRcorrect Shift2_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(256, 4).strAdaption2Double(isGBT31101A, false);
                    // PR Shift2_3 occupies 256..287, which is 192 + 64, with class 1 at 260.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(260, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(264, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(268, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(272, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(276, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(280, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value = HelperString.Substring(284, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePRcorrect Shift3_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(288, 4).strAdaption2Double(isGBT31101A, false);
                    // PR Shift3_2 occupies 288..319. The formula gives class 5 at 288 + 20 = 308.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(292, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(296, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(300, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(304, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(308, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(312, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value = HelperString.Substring(316, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePRcorrect Shift3_4
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(320, 4).strAdaption2Double(isGBT31101A, false);
                    // PR Shift3_4 occupies 320..351. Class 2 at 328 matches the worked example
                    // given at the start of the PR block.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(324, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(328, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(332, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(336, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(340, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(344, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value = HelperString.Substring(348, 4).strAdaption2Double(isGBT31101A, false);
                    //Read ShiftAdaption PressurePRcorrect Shift4_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(352, 4).strAdaption2Double(isGBT31101A, false);
                    // PR Shift4_3 occupies 352..383. Class 7, at 380..383, is the last PR value.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(356, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(360, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(364, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(368, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(372, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(376, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value = HelperString.Substring(380, 4).strAdaption2Double(isGBT31101A, false);
                    //Read Shift Adaption Counter Shift1_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value = HelperString.Substring(384, 4).strSS2Int32();
                    // Adaption counters use the same shift and torque-class layout with base 384,
                    // but go through strSS2Int32 without the flag. The formula 384 + 32*s + 4*n
                    // gives class 1 of Shift1_2 at 388.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value = HelperString.Substring(388, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value = HelperString.Substring(392, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value = HelperString.Substring(396, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value = HelperString.Substring(400, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value = HelperString.Substring(404, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value = HelperString.Substring(408, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value = HelperString.Substring(412, 4).strSS2Int32();
                    //Read Shift Adaption Counter Shift2_1
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value = HelperString.Substring(416, 4).strSS2Int32();
                    // Counter Shift2_1 occupies 416..447. Unlike its pressure counterparts, this
                    // shift gets no special argument here, because the counter converter takes
                    // none.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value = HelperString.Substring(420, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value = HelperString.Substring(424, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value = HelperString.Substring(428, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value = HelperString.Substring(432, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value = HelperString.Substring(436, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value = HelperString.Substring(440, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value = HelperString.Substring(444, 4).strSS2Int32();
                    //Read Shift Adaption Counter Shift2_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value = HelperString.Substring(448, 4).strSS2Int32();
                    // Counter Shift2_3 occupies 448..479, with class 1 at 452.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value = HelperString.Substring(452, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value = HelperString.Substring(456, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value = HelperString.Substring(460, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value = HelperString.Substring(464, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value = HelperString.Substring(468, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value = HelperString.Substring(472, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value = HelperString.Substring(476, 4).strSS2Int32();
                    //Read Shift Adaption Counter Shift3_2
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value = HelperString.Substring(480, 4).strSS2Int32();
                    // Counter Shift3_2 occupies 480..511, with class 1 at 484.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value = HelperString.Substring(484, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value = HelperString.Substring(488, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value = HelperString.Substring(492, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value = HelperString.Substring(496, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value = HelperString.Substring(500, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value = HelperString.Substring(504, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value = HelperString.Substring(508, 4).strSS2Int32();
                    //Read Shift Adaption Counter Shift3_4
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value = HelperString.Substring(512, 4).strSS2Int32();
                    // Counter Shift3_4 occupies 512..543, with class 1 at 516.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value = HelperString.Substring(516, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value = HelperString.Substring(520, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value = HelperString.Substring(524, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value = HelperString.Substring(528, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value = HelperString.Substring(532, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value = HelperString.Substring(536, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value = HelperString.Substring(540, 4).strSS2Int32();
                    //Read Shift Adaption Counter Shift4_3
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value = HelperString.Substring(544, 4).strSS2Int32();
                    // Counter Shift4_3 occupies 544..575. Characters 576..767 are not read by this
                    // method, so the next section jumps straight to 768.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value = HelperString.Substring(548, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value = HelperString.Substring(552, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value = HelperString.Substring(556, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value = HelperString.Substring(560, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value = HelperString.Substring(564, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value = HelperString.Substring(568, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value = HelperString.Substring(572, 4).strSS2Int32();
                    //Read Pressure curve offset adaption
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value = HelperString.Substring(768, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value = HelperString.Substring(770, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value = HelperString.Substring(772, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value = HelperString.Substring(774, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value = HelperString.Substring(776, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value = HelperString.Substring(778, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value = HelperString.Substring(780, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value = HelperString.Substring(782, 2).strSC2Int32();
                    // Shift4_3 pressure-curve values use 784 + 2n and end at index 799, directly
                    // adjoining the brake section at 800.
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value = HelperString.Substring(784, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value = HelperString.Substring(786, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value = HelperString.Substring(788, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value = HelperString.Substring(790, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value = HelperString.Substring(792, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value = HelperString.Substring(794, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value = HelperString.Substring(796, 2).strSC2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value = HelperString.Substring(798, 2).strSC2Int32();
                    #endregion


                    #region Brakeadaption
                    // Brake adaption is indexed by speed class 0–7, and the values are assigned
                    // directly to properties rather than through a .Value member. PA correction
                    // uses 800 + 4n with the same flag and a false second argument, so class 7 is
                    // at 828.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.PAcorrect = HelperString.Substring(800, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.PAcorrect = HelperString.Substring(804, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.PAcorrect = HelperString.Substring(808, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.PAcorrect = HelperString.Substring(812, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.PAcorrect = HelperString.Substring(816, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.PAcorrect = HelperString.Substring(820, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.PAcorrect = HelperString.Substring(824, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.PAcorrect = HelperString.Substring(828, 4).strAdaption2Double(isGBT31101A, false);

                    // PR correction follows immediately at 832 + 4n. For example, SpeedClass6 is
                    // at 832 + 24 = 856.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.PRcorrect = HelperString.Substring(832, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.PRcorrect = HelperString.Substring(836, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.PRcorrect = HelperString.Substring(840, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.PRcorrect = HelperString.Substring(844, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.PRcorrect = HelperString.Substring(848, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.PRcorrect = HelperString.Substring(852, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.PRcorrect = HelperString.Substring(856, 4).strAdaption2Double(isGBT31101A, false);
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.PRcorrect = HelperString.Substring(860, 4).strAdaption2Double(isGBT31101A, false);

                    // Brake counters sit at 864 + 4n and end at index 895, with class 3 at 876.
                    // Characters 896..927 are skipped before the slip values.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.AdaptionCounter = HelperString.Substring(864, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.AdaptionCounter = HelperString.Substring(868, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.AdaptionCounter = HelperString.Substring(872, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.AdaptionCounter = HelperString.Substring(876, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.AdaptionCounter = HelperString.Substring(880, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.AdaptionCounter = HelperString.Substring(884, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.AdaptionCounter = HelperString.Substring(888, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.AdaptionCounter = HelperString.Substring(892, 4).strSS2Int32();

                    // The slip values are single 4-character fields read with strSS2Int32. The
                    // retarder value is at 928 and the first-gear value immediately after, at 932.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlipRetarder = HelperString.Substring(928, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip1Gear = HelperString.Substring(932, 4).strSS2Int32();
                    // Second gear jumps to 948, which leaves characters 936..947 unread. Third and
                    // fourth gear then follow contiguously at 952 and 956.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip2Gear = HelperString.Substring(948, 4).strSS2Int32();
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip3Gear = HelperString.Substring(952, 4).strSS2Int32();
                    // This slice, 956..959, is the last one read. The 1024-character minimum
                    // therefore also requires characters 960..1023, which nothing here decodes.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip4Gear = HelperString.Substring(956, 4).strSS2Int32();
                    #endregion

                    // The result is marked valid only after every slice has been converted without
                    // an exception. ErrorCode is not set on this path.
                    objKWP_DIWA3E310_ECUAdaptionDataField.DataIsValid = true;
                    // The same object that was filled step by step is returned.
                    return objKWP_DIWA3E310_ECUAdaptionDataField;
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so callers learn of the failure
                    // only through DataIsValid.
                    objLogger.Log(ex);
                    // A fresh object is built instead of returning the partly filled one. A block
                    // that failed midway therefore never hands out some decoded and some default
                    // values.
                    KWP_DIWA3_E310_ECUAdaptionDataField objKWP_DIWA3E310_ECUAdaptionDataField = new KWP_DIWA3_E310_ECUAdaptionDataField();
                    // Unlike the too-short-data path, this path leaves ErrorCode as constructed.
                    // Code that branches on ErrorCode cannot tell an exception from valid data by
                    // that field alone.
                    objKWP_DIWA3E310_ECUAdaptionDataField.DataIsValid = false;
                    // Both sections are nulled, matching the early-exit result, so every invalid
                    // result has the same shape apart from ErrorCode.
                    objKWP_DIWA3E310_ECUAdaptionDataField.BrakeAdaption = null;
                    objKWP_DIWA3E310_ECUAdaptionDataField.ShiftAdaption = null;
                    // This is the only other exit. Together with the early return, it means every
                    // invalid result has null sections and every valid result comes from the fully
                    // decoded object.
                    return objKWP_DIWA3E310_ECUAdaptionDataField;
                }
            }
        }
        #endregion
    }
}
