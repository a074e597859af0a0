/*
 * Decodes the adaptation block of a DIWA5 ECU file into a KWP_DIWA5_ECUAdaptionDataField. The
 * result holds shift adaptation per engine torque class and brake adaptation per speed class.
 * ReadAdaptionData first checks the identification data this parser has already read for a "D884"
 * component transmission version. It then gets the character string of "DataBlock7" from
 * ParseIntelHexString and cuts it at fixed character offsets, passing each slice to one of three
 * Converter methods; the D884 flag goes to every strAdaption2Double call. A short block gives an
 * ECUFileDataEmpty result and any exception gives ECUFileDataCorrupt; both have DataIsValid false
 * and both sub-objects nulled.
 */
#region libusing

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format1 : BaseClass
        {
            /// <summary>
            /// Returns a new result object on every call and lets no exception escape, so callers
            /// learn the outcome only from DataIsValid and ErrorCode. On success ErrorCode is not
            /// assigned here and keeps whatever value the new object starts with.
            /// </summary>
            private KWP_DIWA5_ECUAdaptionDataField ReadAdaptionData()
            {
                // The try covers the whole method, including the identification check. A failure
                // anywhere, such as a Substring past the end of the string, a converter throwing,
                // or a write through a null nested object, becomes the corrupt result in the catch
                // below instead of reaching the caller.
                try
                {
                    // This flag is the second argument of every strAdaption2Double call below. It
                    // stays false unless all three nested checks pass, so any missing
                    // identification data makes the parse use the false variant.
                    bool blnIsD884 = false;
                    // objIdentificationDataRaw is a field of this parser shared with the code that
                    // reads identification data, so the flag depends on that field being filled
                    // before this method runs. A null or invalid record does not stop parsing; it
                    // only leaves the flag false.
                    if (objIdentificationDataRaw != null && objIdentificationDataRaw.DataIsValid)
                    {
                        // A version equal to strNotAvailableString is skipped here, so the
                        // placeholder text is never searched for "D884".
                        if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
                        {
                            // string.Contains is an ordinal, case-sensitive substring test, so
                            // "D884" anywhere in the version sets the flag, while a lower-case
                            // "d884" does not.
                            if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884"))
                                blnIsD884 = true;
                        }
                    }

                    // The writes below reach into ShiftAdaption and BrakeAdaption and their nested
                    // class objects, none of which are created in this method. If any of them is
                    // null, the first write to it throws, and the catch returns
                    // ECUFileDataCorrupt.
                    KWP_DIWA5_ECUAdaptionDataField objECUAdaptionDataField = new KWP_DIWA5_ECUAdaptionDataField();

                    // The block is handled as a string, so every offset below counts characters,
                    // not bytes. Each shift, brake and counter value takes a 4-character slice;
                    // each PressureCurve value takes a 2-character slice.
                    string ECUAdaption = ParseIntelHexString("DataBlock7");

                    // A 1024-character minimum guarantees every Substring below stays in range,
                    // because the last slice read starts at 956 and ends at 960. An empty string
                    // already fails the length test, so the "" comparison only spells that case
                    // out; any shorter block is rejected before a single value is read.
                    if (ECUAdaption == "" || ECUAdaption.Length < 1024)
                    {
                        // Both sub-objects are nulled on this path, so a caller must test
                        // DataIsValid before touching ShiftAdaption or BrakeAdaption.
                        objECUAdaptionDataField.DataIsValid = false;
                        objECUAdaptionDataField.BrakeAdaption = null;
                        objECUAdaptionDataField.ShiftAdaption = null;
                        // ECUFileDataEmpty marks a block that is missing or too short, in contrast
                        // with the ECUFileDataCorrupt code the catch sets when decoding throws.
                        objECUAdaptionDataField.ErrorCode = ErrorHandling.ECUFileDataEmpty;

                        // Returning here means no converter runs on short data, so the catch is
                        // not reached for this case.
                        return objECUAdaptionDataField;
                    }
                    #region ShiftAdaption

                    #region PressurePAcorrect

                    // PA correct occupies characters 0–191 as 48 values. There are six shifts in
                    // the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, and each shift has torque classes
                    // 0–7 in a row. The offset is (shiftIndex × 8 + class) × 4; for example,
                    // Shift3_4 (index 4) class 5 gives (32 + 5) × 4 = 148. Inserting or reordering
                    // a line here would shift every later value.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(00, 4), blnIsD884, false);

                    // Each class steps 4 characters on from the previous one, so class 1 of
                    // Shift1_2 follows class 0 at 4.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(04, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(08, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(12, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(16, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(20, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(24, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(28, 4), blnIsD884, false);

                    // Shift2_1 starts at (1 × 8) × 4 = 32. In this method the third argument is
                    // true only for Shift2_1, here and in the PR block. That argument is chosen by
                    // shift, not by torque class, so all eight classes of this shift share it.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(32, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(36, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(40, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(44, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(48, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(52, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(56, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(60, 4), blnIsD884, true);

                    // Shift2_3 (index 2) starts at 2 × 8 × 4 = 64, and the third argument returns
                    // to false.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(64, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(68, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(72, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(76, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(80, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(84, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(88, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(92, 4), blnIsD884, false);

                    // Shift3_2 (index 3) starts at 3 × 32 = 96; class 7 ends the group at 124–127.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(96, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(100, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(104, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(108, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(112, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(116, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(120, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(124, 4), blnIsD884, false);

                    // Shift3_4 (index 4) starts at 128; class 5 at 148 is the worked example
                    // above.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(128, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(132, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(136, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(140, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(144, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(148, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(152, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(156, 4), blnIsD884, false);

                    // Shift4_3 (index 5) starts at 160. Its class 7 slice at 188–191 is the last
                    // PA value, directly before the PR block at 192.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(160, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(164, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(168, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(172, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(176, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(180, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(184, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(188, 4), blnIsD884, false);

                    #endregion

                    #region PressurePRcorrect

                    // PR correct repeats the PA layout 192 characters later. The offset is 192 +
                    // (shiftIndex × 8 + class) × 4, so this block covers 192–383, and shifts,
                    // classes, flag and third argument match the PA block line for line.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(192, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(196, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(200, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(204, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(208, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(212, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(216, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(220, 4), blnIsD884, false);

                    // The Shift2_1 group again passes true as the third argument. For example,
                    // class 3 is at 192 + (8 + 3) × 4 = 236.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(224, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(228, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(232, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(236, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(240, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(244, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(248, 4), blnIsD884, true);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(252, 4), blnIsD884, true);

                    // Shift2_3 starts at 192 + 64 = 256, with false as the third argument again.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(256, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(260, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(264, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(268, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(272, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(276, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(280, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(284, 4), blnIsD884, false);

                    // Shift3_2 starts at 192 + 96 = 288.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(288, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(292, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(296, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(300, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(304, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(308, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(312, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(316, 4), blnIsD884, false);

                    // Shift3_4 starts at 192 + 128 = 320.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(320, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(324, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(328, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(332, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(336, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(340, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(344, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(348, 4), blnIsD884, false);

                    // Shift4_3 starts at 192 + 160 = 352; class 7 at 380–383 closes the PR block.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(352, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(356, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(360, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(364, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(368, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(372, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(376, 4), blnIsD884, false);

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value =
                        Converter.strAdaption2Double(ECUAdaption.Substring(380, 4), blnIsD884, false);

                    #endregion

                    #region AdaptionCounter

                    // Adaption counters use the same six-shift, eight-class layout with base 384,
                    // so they cover 384–575. They go through strSS2Int32, which takes neither the
                    // D884 flag nor a third argument, so the identification check does not change
                    // them.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(384, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(388, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(392, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(396, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(400, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(404, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(408, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(412, 4));

                    // Shift2_1 counters start at 384 + 32 = 416; no special argument applies here,
                    // unlike the PA and PR Shift2_1 groups.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(416, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(420, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(424, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(428, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(432, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(436, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(440, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(444, 4));

                    // Shift2_3 counters start at 384 + 64 = 448.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(448, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(452, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(456, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(460, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(464, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(468, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(472, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(476, 4));

                    // Shift3_2 counters start at 384 + 96 = 480.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(480, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(484, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(488, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(492, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(496, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(500, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(504, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(508, 4));


                    // Shift3_4 counters start at 384 + 128 = 512.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(512, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(516, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(520, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(524, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(528, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(532, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(536, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(540, 4));

                    // Shift4_3 counters start at 384 + 160 = 544. Class 7 is at 384 + (40 + 7) × 4
                    // = 572, the last counter slice, ending at 575.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(544, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(548, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(552, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(556, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(560, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(564, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(568, 4));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value =
                        Converter.strSS2Int32(ECUAdaption.Substring(572, 4));

                    #endregion

                    #region PressureCurve

                    // Characters 576–767 are not read. PressureCurve exists only for Shift3_2 and
                    // Shift4_3, with 2-character slices passed to strSC2Int32. The offset is 768 +
                    // (group × 8 + class) × 2, with group 0 for Shift3_2 and group 1 for Shift4_3;
                    // for example, Shift4_3 class 2 is at 768 + 10 × 2 = 788.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(768, 2));

                    // The classes step by 2 characters here, not 4, so Shift3_2 runs from 768 to
                    // 783.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(770, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(772, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(774, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(776, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(778, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(780, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(782, 2));

                    // Shift4_3 starts at 784, and its class 7 slice at 798–799 ends the shift
                    // section directly before the brake data at 800.
                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(784, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(786, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(788, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(790, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(792, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(794, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(796, 2));

                    objECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value =
                        Converter.strSC2Int32(ECUAdaption.Substring(798, 2));

                    #endregion

                    #endregion

                    #region BrakeAdaption

                    // Brake adaption is indexed by speed class rather than torque class. The
                    // values go straight onto SpeedClassN properties with no .Value wrapper. PA
                    // correct is at 800 + class × 4 (800–831), with the D884 flag and false as the
                    // third argument for every class.
                    objECUAdaptionDataField.BrakeAdaption.SpeedClass0.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(800, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass1.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(804, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass2.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(808, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass3.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(812, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass4.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(816, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass5.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(820, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass6.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(824, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass7.PAcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(828, 4), blnIsD884, false);

                    // PR correct follows at 832 + class × 4, covering 832–863; for example, speed
                    // class 5 is at 832 + 20 = 852.
                    objECUAdaptionDataField.BrakeAdaption.SpeedClass0.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(832, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass1.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(836, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass2.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(840, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass3.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(844, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass4.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(848, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass5.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(852, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass6.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(856, 4), blnIsD884, false);

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass7.PRcorrect =
                        Converter.strAdaption2Double(ECUAdaption.Substring(860, 4), blnIsD884, false);

                    // Brake counters are at 864 + class × 4 and go through strSS2Int32, like the
                    // shift counters. Speed class 7 ends this group at 895.
                    objECUAdaptionDataField.BrakeAdaption.SpeedClass0.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(864, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass1.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(868, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass2.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(872, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass3.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(876, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass4.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(880, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass5.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(884, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass6.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(888, 4));

                    objECUAdaptionDataField.BrakeAdaption.SpeedClass7.AdaptionCounter =
                        Converter.strSS2Int32(ECUAdaption.Substring(892, 4));

                    #endregion

                    // Characters 896–927 are not read. The retarder slip is at 928 and first-gear
                    // slip at 932, both decoded with strSS2Int32 like the counters.
                    objECUAdaptionDataField.BrakeAdaption.TransmissionSlipRetarder =
                        Converter.strSS2Int32(ECUAdaption.Substring(928, 4));

                    objECUAdaptionDataField.BrakeAdaption.TransmissionSlip1Gear =
                        Converter.strSS2Int32(ECUAdaption.Substring(932, 4));

                    // Characters 936–947 are not read. Slips for the second to fourth gears sit at
                    // 948, 952 and 956, and the fourth-gear slice ending at 960 is the last read,
                    // within the 1024-character minimum checked above.
                    objECUAdaptionDataField.BrakeAdaption.TransmissionSlip2Gear =
                        Converter.strSS2Int32(ECUAdaption.Substring(948, 4));
                    objECUAdaptionDataField.BrakeAdaption.TransmissionSlip3Gear =
                        Converter.strSS2Int32(ECUAdaption.Substring(952, 4));
                    objECUAdaptionDataField.BrakeAdaption.TransmissionSlip4Gear =
                        Converter.strSS2Int32(ECUAdaption.Substring(956, 4));

                    // This line is reached only when every slice converted without throwing, so
                    // DataIsValid true means all shift, pressure curve, brake and slip values
                    // above were assigned.
                    objECUAdaptionDataField.DataIsValid = true;

                    // On success the same object that was filled in place is returned, with its
                    // ErrorCode left untouched by this method.
                    return objECUAdaptionDataField;
                }
                catch (System.Exception objException)
                {
                    // The exception is logged and not rethrown, so the caller sees only the
                    // returned object and its error code.
                    objLogger.Log(objException);
                    // A new object replaces the partly filled one, so values written before the
                    // failure never reach the caller.
                    KWP_DIWA5_ECUAdaptionDataField objECUAdaptionDataField = new KWP_DIWA5_ECUAdaptionDataField();
                    objECUAdaptionDataField.DataIsValid = false;
                    objECUAdaptionDataField.BrakeAdaption = null;
                    objECUAdaptionDataField.ShiftAdaption = null;
                    // ECUFileDataCorrupt tells the caller that decoding failed, as distinct from
                    // the ECUFileDataEmpty code for a block that was too short.
                    objECUAdaptionDataField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                    // As on the short-data path, both sub-objects are null here, so callers must
                    // branch on DataIsValid before reading them.
                    return objECUAdaptionDataField;
                }
            }
        }
    }
}
