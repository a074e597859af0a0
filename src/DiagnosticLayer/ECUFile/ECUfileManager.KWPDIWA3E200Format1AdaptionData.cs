/*
 * Decodes one block of ECU file data into a KWP_DIWA3_E200_ECUAdaptionDataField holding shift
 * adaption tables and brake adaption values. ReadAdaptionData asks ParseIntelHexString for the
 * block keyed "E200ADAPTION" as one flat string. It rejects anything shorter than 1024 characters,
 * then cuts fixed-width slices at fixed character positions. Each slice goes through a Converter
 * method into eight torque classes per shift, or eight speed classes plus slip values for braking.
 * The method returns a filled result, or on short input or any exception a result with both
 * sections null, DataIsValid false and an error code.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Converter;
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// Parser for file as .hdo.
        /// File should consists of 2 256Kb EEProms
        ///  containing data in intelhex format
        /// </summary>
        internal partial class ECUfileParserDIWA3E200Format1 : BaseClass
        {
            #region private methods
            /// <summary>
            /// Builds a new result on every call and does not let exceptions escape: every path
            /// returns an object whose DataIsValid flag tells whether the tables were filled.
            /// Callers must check DataIsValid, and ErrorCode when it is false, before touching
            /// BrakeAdaption or ShiftAdaption, because both are null on every failure path. All
            /// offsets below are character positions in the string from ParseIntelHexString, not
            /// byte addresses. The layout is purely positional: nothing in the data marks where a
            /// field starts, so moving one offset shifts the meaning of that field only.
            /// </summary>
            private KWP_DIWA3_E200_ECUAdaptionDataField ReadAdaptionData()
            {
                // The try wraps the fetch and every slice-and-convert step. A failure in
                // ParseIntelHexString, in a Substring, in a Converter method or on a null
                // sub-object therefore ends in the catch below instead of reaching the caller.
                try
                {
                    // The assignments further down write straight into result.ShiftAdaption,
                    // result.BrakeAdaption and their nested class objects without creating any of
                    // them. They rely on this constructor having built the whole object tree; a
                    // null at any level would throw NullReferenceException, which the catch
                    // reports as ECUFileDataCorrupt.
                    KWP_DIWA3_E200_ECUAdaptionDataField result = new KWP_DIWA3_E200_ECUAdaptionDataField();
                    // The key selects which block ParseIntelHexString returns. Everything after
                    // this treats the result as one string indexed from position 0, so the offsets
                    // are only valid for this block.
                    string strData = ParseIntelHexString("E200ADAPTION");
                    // The 1024-character floor keeps every Substring below in range: the highest
                    // slice read starts at 968 and ends at 971. A string that passes this check
                    // cannot make Substring throw ArgumentOutOfRangeException. A null return does
                    // not equal "" and throws on .Length, so the catch reports it as corrupt, not
                    // empty.
                    if (strData == "" || strData.Length < 1024)
                    {
                        // Empty or short input returns at once with both sections cleared and
                        // ECUFileDataEmpty. Callers can thus tell a missing block apart from one
                        // that was present but failed to decode, which gets ECUFileDataCorrupt in
                        // the catch.
                        result.DataIsValid = false;
                        result.BrakeAdaption = null;
                        result.ShiftAdaption = null;
                        result.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return result;
                    }

                    //begin of shift adaptions
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(0, 4));
                    // Inside each shift table the eight torque classes sit side by side, 4
                    // characters each, so each shift owns 32 characters. The shifts follow in the
                    // order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, which puts the PA table at 0–191 with
                    // offset 32·s + 4·k for shift index s and class k. For class 1 of Shift1_2
                    // that gives 32·0 + 4·1 = 4.
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(4, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(8, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(12, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(16, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(20, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(24, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(28, 4));

                    // Shift2_1 is the only shift whose pressure values pass the extra arguments
                    // false and true to strAdaption2Double. All other shifts and all brake
                    // corrections use the single-argument form, so copying or reordering these
                    // lines must keep the flags with the Shift2_1 slices. Offsets 32–63 follow
                    // 32·1 + 4·k.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(32, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(36, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(40, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(44, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(48, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(52, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(56, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(60, 4), false, true);

                    // Shift2_3 is shift index 2, so its eight classes fill 64–95, and class 0
                    // starts at 32·2 + 4·0 = 64.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(64, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(68, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(72, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(76, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(80, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(84, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(88, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(92, 4));

                    // Shift3_2 is index 3 and covers 96–127. For example, class 5 starts at 32·3 +
                    // 4·5 = 116.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(96, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(100, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(104, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(108, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(112, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(116, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(120, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(124, 4));

                    // Shift3_4 is index 4 and covers 128–159. Class 4 starts at 128 + 16 = 144.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(128, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(132, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(136, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(140, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(144, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(148, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(152, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(156, 4));

                    // Shift4_3 is index 5 and closes the PA table at 160–191. Class 7 reads
                    // 188–191, the last four characters of the 192-character table.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(160, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(164, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(168, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(172, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(176, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(180, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(184, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(188, 4));

                    // The PR table repeats the PA layout exactly, moved up by 192 characters:
                    // offset 192 + 32·s + 4·k. Shift1_2 class 0 therefore starts at 192, class 1
                    // at 196, and the table ends at 383.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(192, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(196, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(200, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(204, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(208, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(212, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(216, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(
                        strData.Substring(220, 4));

                    // As in the PA table, only the Shift2_1 block passes false and true to
                    // strAdaption2Double. Its offsets are 192 + 32 + 4·k, giving 224–255.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(224, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(228, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(232, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(236, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(240, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(244, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(248, 4), false, true);
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(
                        strData.Substring(252, 4), false, true);

                    // PR Shift2_3 is 192 + 64 + 4·k, giving 256–287.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(256, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(260, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(264, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(268, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(272, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(276, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(280, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(
                        strData.Substring(284, 4));

                    // PR Shift3_2 covers 288–319. Class 6 reads 192 + 96 + 24 = 312.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(288, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(292, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(296, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(300, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(304, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(308, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(312, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(
                        strData.Substring(316, 4));

                    // PR Shift3_4 covers 320–351. Class 3 reads 192 + 128 + 12 = 332.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(320, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(324, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(328, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(332, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(336, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(340, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(344, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(
                        strData.Substring(348, 4));

                    // PR Shift4_3 covers 352–383 and ends the second 192-character table.
                    result.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(352, 4));
                    result.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(356, 4));
                    result.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(360, 4));
                    result.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(364, 4));
                    result.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(368, 4));
                    result.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(372, 4));
                    result.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(376, 4));
                    result.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(
                        strData.Substring(380, 4));

                    // The counter table uses the same classes-within-shift layout starting at 384,
                    // with offset 384 + 32·s + 4·k. Each 4-character slice goes through
                    // strSS2Int32 into an integer instead of a double. The Shift2_1 counters take
                    // no extra flags, unlike the Shift2_1 pressure values.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                         strData.Substring(384, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(388, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(392, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(396, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(400, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(404, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(408, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(
                        strData.Substring(412, 4));

                    // Shift2_1 counters fill 416–447, that is 384 + 32 + 4·k.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(416, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(420, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(424, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(428, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(432, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(436, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(440, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(
                        strData.Substring(444, 4));

                    // Shift2_3 counters fill 448–479.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(448, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(452, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(456, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(460, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(464, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(468, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(472, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(
                        strData.Substring(476, 4));

                    // Shift3_2 counters fill 480–511.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(480, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(484, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(488, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(492, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(496, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(500, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(504, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(
                        strData.Substring(508, 4));


                    // Shift3_4 counters fill 512–543. Class 5 is 384 + 128 + 20 = 532.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(512, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(516, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(520, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(524, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(528, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(532, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(536, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(
                        strData.Substring(540, 4));


                    // Shift4_3 counters end the table at 575, where class 7 reads 384 + 160 + 28 =
                    // 572. Characters 576 to 767 are not read by this method, and the next field
                    // starts at 768.
                    result.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(544, 4));
                    result.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(548, 4));
                    result.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(552, 4));
                    result.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(556, 4));
                    result.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(560, 4));
                    result.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(564, 4));
                    result.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(568, 4));
                    result.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(
                        strData.Substring(572, 4));

                    
                    // The pressure curve values are 2 characters wide and decoded with
                    // strSC2Int32. Only Shift3_2 and Shift4_3 of PressureCurve are assigned here.
                    // The offset is 768 + 16·c + 2·k, with c = 0 for Shift3_2, so classes 0 to 7
                    // read 768 to 783 and class 1 reads 770.
                    result.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(768, 2));
                    result.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(770, 2));
                    result.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(772, 2));
                    result.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(774, 2));
                    result.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(776, 2));
                    result.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(778, 2));
                    result.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(780, 2));
                    result.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(
                        strData.Substring(782, 2));

                    // Shift4_3 uses c = 1, giving 784–799. Class 6 reads 768 + 16 + 12 = 796 and
                    // takes two characters, ending at 797.
                    result.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(784, 2));
                    result.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(786, 2));
                    result.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(788, 2));
                    result.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(790, 2));
                    result.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(792, 2));
                    result.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(794, 2));
                    result.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(796, 2));
                    result.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(
                        strData.Substring(798, 2));
                    
                    //end of shift adaptions

                    //begin of break adaptions
                    result.BrakeAdaption.SpeedClass0.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(800, 4));
                    // Brake values are indexed by speed class instead of torque class and assigned
                    // to the properties directly, without the .Value member the shift tables use.
                    // Counters sit at 800 + 4·k (800–831) and go through strSS2Int32, so class 1
                    // reads 804.
                    result.BrakeAdaption.SpeedClass1.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(804, 4));
                    result.BrakeAdaption.SpeedClass2.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(808, 4));
                    result.BrakeAdaption.SpeedClass3.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(812, 4));
                    result.BrakeAdaption.SpeedClass4.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(816, 4));
                    result.BrakeAdaption.SpeedClass5.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(820, 4));
                    result.BrakeAdaption.SpeedClass6.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(824, 4));
                    result.BrakeAdaption.SpeedClass7.AdaptionCounter = Converter.strSS2Int32(
                        strData.Substring(828, 4));

                    // Characters 832–863 are skipped. Brake PA corrections start at 864 with
                    // offset 864 + 4·k and use the single-argument strAdaption2Double; for
                    // example, class 4 reads 880.
                    result.BrakeAdaption.SpeedClass0.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(864, 4));
                    result.BrakeAdaption.SpeedClass1.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(868, 4));
                    result.BrakeAdaption.SpeedClass2.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(872, 4));
                    result.BrakeAdaption.SpeedClass3.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(876, 4));
                    result.BrakeAdaption.SpeedClass4.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(880, 4));
                    result.BrakeAdaption.SpeedClass5.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(884, 4));
                    result.BrakeAdaption.SpeedClass6.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(888, 4));
                    result.BrakeAdaption.SpeedClass7.PAcorrect = Converter.strAdaption2Double(
                        strData.Substring(892, 4));

                    // PR corrections follow at 896 + 4·k (896–927) with the same decoding as PA.
                    // Class 3 reads 908.
                    result.BrakeAdaption.SpeedClass0.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(896, 4));
                    result.BrakeAdaption.SpeedClass1.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(900, 4));
                    result.BrakeAdaption.SpeedClass2.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(904, 4));
                    result.BrakeAdaption.SpeedClass3.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(908, 4));
                    result.BrakeAdaption.SpeedClass4.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(912, 4));
                    result.BrakeAdaption.SpeedClass5.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(916, 4));
                    result.BrakeAdaption.SpeedClass6.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(920, 4));
                    result.BrakeAdaption.SpeedClass7.PRcorrect = Converter.strAdaption2Double(
                        strData.Substring(924, 4));

                    // The slip values are single integers, not per-class tables, read with
                    // strSS2Int32 from separate positions. Characters 928–939 are skipped before
                    // the retarder value at 940–943.
                    result.BrakeAdaption.TransmissionSlipRetarder = Converter.strSS2Int32(
                        strData.Substring(940, 4));

                    // First-gear slip follows directly at 944–947.
                    result.BrakeAdaption.TransmissionSlip1Gear = Converter.strSS2Int32(
                        strData.Substring(944, 4));

                    // Characters 948–959 are skipped, and the remaining gear slips are contiguous
                    // from 960 in steps of 4.
                    result.BrakeAdaption.TransmissionSlip2Gear = Converter.strSS2Int32(
                        strData.Substring(960, 4));

                    result.BrakeAdaption.TransmissionSlip3Gear = Converter.strSS2Int32(
                        strData.Substring(964, 4));

                    // Fourth-gear slip at 968–971 is the highest position read. The 1024-character
                    // check above covers it with characters 972–1023 to spare.
                    result.BrakeAdaption.TransmissionSlip4Gear = Converter.strSS2Int32(
                        strData.Substring(968, 4));

                    //end of break adaptions

                    result.DataIsValid = true;
                    // DataIsValid becomes true only after every slice has converted without
                    // throwing, so a true flag means all assignments above completed. ErrorCode is
                    // not assigned on this path.
                    return result;
                }
                catch (Exception ex)
                {
                    // Any exception from the fetch, a Substring, a Converter call or a null
                    // sub-object is logged here before a failure result is built.
                    objLogger.Log(ex);
                    // The result from the try is out of scope here, so a new one is built. The
                    // partly filled object is never returned, which means no caller sees a
                    // half-populated table.
                    KWP_DIWA3_E200_ECUAdaptionDataField result = new KWP_DIWA3_E200_ECUAdaptionDataField();
                    result.DataIsValid = false;
                    result.BrakeAdaption = null;
                    result.ShiftAdaption = null;
                    // ECUFileDataCorrupt marks a block that passed the length check, or could not
                    // be read at all, but failed during decoding. This distinguishes it from the
                    // ECUFileDataEmpty code returned for short input.
                    result.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return result;
                }
            }
            #endregion
        } 
    }
}
