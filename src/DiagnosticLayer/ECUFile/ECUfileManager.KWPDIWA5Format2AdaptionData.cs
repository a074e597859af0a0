/*
 * Decodes the adaption section of a DiWa5 KWP2000 Format2 ECU file. ReadAdaptionData fetches the
 * raw text of Block7, Block13 and Block14 through GetRawData, cuts each into fixed-width character
 * fields at hard-coded offsets, converts every field with Converter and stores it in a new
 * KWP_DIWA5_ECUAdaptionDataField. Block7 is mandatory and fills the shift and brake adaption.
 * Block13 and Block14 are optional and are read only when their trimmed text is not empty; the
 * last section of Block14 is read only if Block13 was decoded first, so the blocks must be handled
 * in this order. A retarder flag taken from the parser's objIdentificationDataRaw is passed into
 * every pressure conversion, so identification data must be loaded before this runs for the flag
 * to take effect. Any exception is logged and becomes an invalid result marked corrupt, while a
 * short Block7 is reported as empty.
 */
using System;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Implements functionality that can be used to interact with ECU files
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format2 : BaseClass
        {
            #region Read Adaption Data

            /// <summary>
            /// Read adaption data from ByteArray
            /// DiWa5_KWP2000_Format2
            /// </summary>
            /// <returns>DiWa5 ECU file adaption data</returns>
            private KWP_DIWA5_ECUAdaptionDataField ReadAdaptionData()
            {
                // Wraps the whole decode so that any exception ends in the catch below and yields
                // a corrupt-data result instead of reaching the caller. This includes an
                // ArgumentOutOfRangeException from a Substring that runs past the end of a block
                // and a NullReferenceException from a null block or sub-object. The partly filled
                // object built inside this block lives only in this scope, so after a failure none
                // of the values decoded so far are returned.
                try
                {
                    // Starts false, so when identification data is absent, invalid or lacks the
                    // marker, every strAdaption2Double call below gets false as its second
                    // argument. The flag is worked out once, and the same value is passed to every
                    // pressure conversion in Block7, Block13 and Block14.
                    Boolean isXtarder = false;
                    // The null test comes first, and the short-circuit && guarantees that
                    // DataIsValid is never read on a missing object. objIdentificationDataRaw is
                    // parser state filled elsewhere. If this method runs before identification
                    // data is loaded, isXtarder simply stays false and decoding still goes ahead.
                    if (objIdentificationDataRaw != null && objIdentificationDataRaw.DataIsValid)
                    {
                        // Skips the placeholder strNotAvailableString before the text is searched.
                        // A null ComponentTransmissionVersion would pass this inequality, and the
                        // Contains call below would then throw. The method would leave through the
                        // catch with the corrupt result, even if Block7 itself were fine.
                        if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
                        {
                            // String.Contains with a string argument is an ordinal, case-sensitive
                            // search. The marker may therefore appear anywhere in the version
                            // text: "xxD884yy" sets the flag, but "xxd884yy" in lower case does
                            // not.
                            if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884"))
                                isXtarder = true;
                        }
                    }

                    // The result object is created before any block is read. Every later write
                    // goes through its ShiftAdaption, BrakeAdaption, AdaptionExtension1 and
                    // AdaptionExtension2 members, and this method never creates them. Those
                    // members must already exist after construction; otherwise the first write
                    // throws and the catch returns the corrupt result.
                    KWP_DIWA5_ECUAdaptionDataField objECUAdaption = new KWP_DIWA5_ECUAdaptionDataField();

                    // Holds Block7 exactly as GetRawData returns it, with no Trim. All shift and
                    // brake offsets below count from its very first character. Block13 and
                    // Block14, by contrast, are trimmed, so their offsets count from the first
                    // non-whitespace character.
                    String strBlockData;

                    // The block is looked up by its name string. A null return is not equal to "",
                    // so it passes the first half of the test below and then throws on Length.
                    // That case ends in the corrupt result rather than the empty one.
                    strBlockData = GetRawData("Block7");
                    // Length gate for the mandatory block. The highest character read from Block7
                    // is index 959: the fourth-gear slip field is four characters starting at 956.
                    // Any string of at least 1024 characters therefore covers every Block7
                    // Substring below, and only Block13 and Block14 can still be too short later
                    // on.
                    if (strBlockData == "" || strBlockData.Length < 1024)
                    {
                        // Early exit for a missing or short Block7. The result is marked invalid,
                        // and Block13 and Block14 are not looked at at all, even if they hold
                        // data.
                        objECUAdaption.DataIsValid = false;
                        // Shift and brake containers are set to null so that callers see no data
                        // instead of default values from construction. AdaptionExtension1 and
                        // AdaptionExtension2 are left exactly as constructed on this path.
                        objECUAdaption.BrakeAdaption = null;
                        objECUAdaption.ShiftAdaption = null;
                        // ECUFileDataEmpty separates this case from ECUFileDataCorrupt. The catch
                        // uses the corrupt code for data that is present but fails to decode, such
                        // as an extension block shorter than its offsets.
                        objECUAdaption.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        // Returns without calling objLogger: a short or empty Block7 is not
                        // logged, only exceptions are.
                        return objECUAdaption;
                    }

                    #region Shift

                    // Start of the Block7 shift area. Each value is four characters wide. The area
                    // holds three tables of 192 characters each: PressurePAcorrect,
                    // PressurePRcorrect and AdaptionCounter. Within a table, six shift kinds
                    // follow in the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, and each covers torque
                    // classes 0 to 7 in 32 characters. So offset = 192*table + 32*shift + 4*class,
                    // and PA Shift1_2 class 0 starts at 0.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(0, 4), isXtarder, false);
                    // Classes step by four characters. Class 1 reads characters 4 to 7, and class
                    // 7 below reads 28 to 31, which closes the 32-character Shift1_2 row.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(4, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(8, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(12, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(16, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(20, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(24, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(28, 4), isXtarder, false);

                    // Shift2_1 row, from 32*1 = 32 to 63; class 7 reads 32 + 28 = 60. This is the
                    // only shift kind whose third strAdaption2Double argument is true, and that
                    // holds in every block and section. All other shift rows and all brake values
                    // pass false, so a copied row must keep true only on its Shift2_1 entries.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(32, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(36, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(40, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(44, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(48, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(52, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(56, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(60, 4), isXtarder, true);

                    // Shift2_3 row, starting at 32*2 = 64, with the third argument back to false.
                    // Worked example: class 3 reads 64 + 12 = 76 up to 79.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(64, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(68, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(72, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(76, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(80, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(84, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(88, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(92, 4), isXtarder, false);

                    // Shift3_2 row, starting at 32*3 = 96. Class 5 reads 96 + 20 = 116, and class
                    // 7 ends the row at character 127.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(96, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(100, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(104, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(108, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(112, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(116, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(120, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(124, 4), isXtarder, false);

                    // Shift3_4 row, starting at 32*4 = 128. Class 2 reads 128 + 8 = 136, and the
                    // row ends at 159.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(128, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(132, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(136, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(140, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(144, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(148, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(152, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(156, 4), isXtarder, false);

                    // Shift4_3 row, starting at 32*5 = 160. Class 6 reads 160 + 24 = 184, and
                    // class 7 at 188 ends the PA table at character 191. The PA table therefore
                    // spans exactly 6 * 32 = 192 characters.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(160, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(164, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(168, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(172, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(176, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(180, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(184, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(188, 4), isXtarder, false);

                    // PressurePRcorrect table, with offset 192 + 32*shift + 4*class. It uses the
                    // same shift order and the same conversion arguments as the PA table. Worked
                    // example: PR Shift3_4 class 5 is 192 + 128 + 20 = 340, which is the slice
                    // read in that row further down.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(192, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(196, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(200, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(204, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(208, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(212, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(216, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData.Substring(220, 4), isXtarder, false);

                    // PR Shift2_1 row, starting at 192 + 32 = 224, again with true as the third
                    // argument. Class 4 reads 224 + 16 = 240.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(224, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(228, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(232, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(236, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(240, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(244, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(248, 4), isXtarder, true);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData.Substring(252, 4), isXtarder, true);

                    // PR Shift2_3 row, starting at 192 + 64 = 256. Class 6 reads 256 + 24 = 280.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(256, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(260, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(264, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(268, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(272, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(276, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(280, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData.Substring(284, 4), isXtarder, false);

                    // PR Shift3_2 row, starting at 192 + 96 = 288. Class 1 reads 288 + 4 = 292.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(288, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(292, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(296, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(300, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(304, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(308, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(312, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData.Substring(316, 4), isXtarder, false);

                    // PR Shift3_4 row, starting at 192 + 128 = 320. Class 5 here is the 340 from
                    // the worked example above.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(320, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(324, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(328, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(332, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(336, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(340, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(344, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData.Substring(348, 4), isXtarder, false);

                    // PR Shift4_3 row, starting at 192 + 160 = 352. Class 3 reads 364, and class 7
                    // at 380 ends the PR table at character 383.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(352, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(356, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(360, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(364, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(368, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(372, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(376, 4), isXtarder, false);
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData.Substring(380, 4), isXtarder, false);

                    // AdaptionCounter table, with offset 384 + 32*shift + 4*class. Values are
                    // turned into integers by strSS2Int32. These calls do not take isXtarder, so
                    // the retarder flag has no effect on any counter. Class 0 Shift1_2 reads 384
                    // to 387.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(384, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(388, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(392, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(396, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(400, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(404, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(408, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData.Substring(412, 4));
                    // Counter Shift2_1 row, starting at 384 + 32 = 416. Unlike the pressure rows,
                    // this row is converted exactly like the other counters. Class 2 reads 416 + 8
                    // = 424.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(416, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(420, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(424, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(428, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(432, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(436, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(440, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData.Substring(444, 4));
                    // Counter Shift2_3 row, starting at 384 + 64 = 448. Class 5 reads 448 + 20 =
                    // 468.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(448, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(452, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(456, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(460, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(464, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(468, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(472, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData.Substring(476, 4));
                    // Counter Shift3_2 row, starting at 384 + 96 = 480. Class 7 reads 480 + 28 =
                    // 508.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(480, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(484, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(488, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(492, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(496, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(500, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(504, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData.Substring(508, 4));
                    // Counter Shift3_4 row, starting at 384 + 128 = 512. Class 4 reads 528.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(512, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(516, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(520, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(524, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(528, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(532, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(536, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData.Substring(540, 4));
                    // Counter Shift4_3 row, starting at 384 + 160 = 544. Class 4 reads 560, and
                    // class 7 at 572 ends the counter table at character 575.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(544, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(548, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(552, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(556, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(560, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(564, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(568, 4));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData.Substring(572, 4));

                    // PressureCurve values are only two characters wide and are decoded by
                    // strSC2Int32. This method reads nothing from 576 to 767, so the curve area
                    // begins at 768. Offset = 768 + 16*shift + 2*class, with only Shift3_2 (shift
                    // 0) and Shift4_3 (shift 1). Example: Shift3_2 class 3 reads 768 + 6 = 774 and
                    // 775.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(768, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(770, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(772, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(774, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(776, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(778, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(780, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData.Substring(782, 2));
                    // Shift4_3 curve values cover 784 to 799. Class 7 reads 768 + 16 + 14 = 798
                    // and 799, the last two characters before the brake area. The widths must stay
                    // at 2 here, since a width of 4 would shift every later slice.
                    objECUAdaption.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(784, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(786, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(788, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(790, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(792, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(794, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(796, 2));
                    objECUAdaption.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData.Substring(798, 2));

                    #endregion

                    #region Brake

                    // Brake area from 800 onward, indexed by speed classes 0 to 7 instead of
                    // torque classes. Three 32-character tables follow: PAcorrect, PRcorrect and
                    // AdaptionCounter, with offset 800 + 32*table + 4*class. Example: SpeedClass3
                    // PAcorrect reads 812. Brake values are written straight to the properties,
                    // not through a .Value member as the shift values are.
                    objECUAdaption.BrakeAdaption.SpeedClass0.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(800, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass1.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(804, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass2.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(808, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass3.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(812, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass4.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(816, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass5.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(820, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass6.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(824, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass7.PAcorrect = Converter.strAdaption2Double(strBlockData.Substring(828, 4), isXtarder, false);

                    // PRcorrect brake table, starting at 800 + 32 = 832. It uses the same false
                    // third argument as the PA brake row. SpeedClass7 at 860 ends it at 863.
                    objECUAdaption.BrakeAdaption.SpeedClass0.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(832, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass1.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(836, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass2.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(840, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass3.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(844, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass4.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(848, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass5.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(852, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass6.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(856, 4), isXtarder, false);
                    objECUAdaption.BrakeAdaption.SpeedClass7.PRcorrect = Converter.strAdaption2Double(strBlockData.Substring(860, 4), isXtarder, false);

                    // Brake counters cover 864 to 895 and are turned into integers without the
                    // retarder flag. Worked example: SpeedClass6 is 800 + 64 + 24 = 888.
                    objECUAdaption.BrakeAdaption.SpeedClass0.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(864, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass1.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(868, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass2.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(872, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass3.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(876, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass4.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(880, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass5.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(884, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass6.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(888, 4));
                    objECUAdaption.BrakeAdaption.SpeedClass7.AdaptionCounter = Converter.strSS2Int32(strBlockData.Substring(892, 4));

                    // Each slip value is a single four-character integer at an irregular offset,
                    // so the offsets cannot be derived from a formula and must be kept exactly.
                    // The retarder slip is at 928 and first gear at 932. Nothing is read between
                    // the last brake counter and 928.
                    objECUAdaption.BrakeAdaption.TransmissionSlipRetarder = Converter.strSS2Int32(strBlockData.Substring(928, 4));
                    objECUAdaption.BrakeAdaption.TransmissionSlip1Gear = Converter.strSS2Int32(strBlockData.Substring(932, 4));
                    // Second gear jumps to 948, leaving 936 to 947 unread. Third and fourth gear
                    // follow at 952 and 956. The fourth-gear field ends at 959, the highest Block7
                    // index, which the 1024-character gate covers.
                    objECUAdaption.BrakeAdaption.TransmissionSlip2Gear = Converter.strSS2Int32(strBlockData.Substring(948, 4));
                    objECUAdaption.BrakeAdaption.TransmissionSlip3Gear = Converter.strSS2Int32(strBlockData.Substring(952, 4));
                    objECUAdaption.BrakeAdaption.TransmissionSlip4Gear = Converter.strSS2Int32(strBlockData.Substring(956, 4));

                    #endregion

                    #region Block13

                    // Block13 is optional. When it is empty after trimming, AdaptionExtension1
                    // keeps its constructed state, and this method does not set its availability
                    // flag.
                    String strBlockData13;

                    // Trim removes whitespace at both ends, so offsets in this block count from
                    // the first non-whitespace character, unlike Block7. A null return from
                    // GetRawData makes Trim throw, and the whole result, Block7 included, becomes
                    // the corrupt result.
                    strBlockData13 = GetRawData("Block13").Trim();
                    // Only emptiness is tested here, not length. Trimmed Block13 must hold at
                    // least 576 characters. A shorter non-empty string throws on one of the
                    // Substring calls below, and the catch then drops everything already decoded
                    // from Block7 as well.
                    if (strBlockData13 != "")
                    {
                        // Block13 mirrors the first 576 characters of Block7: PA, PR and counter
                        // tables with offset 192*table + 32*shift + 4*index. Here the index
                        // selects M0_Speed0 to M0_Speed7 instead of a torque class, and there is
                        // no pressure-curve area. Example: M0_Speed4 PA Shift1_2 reads 16 to 19.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(0, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(4, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(8, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(12, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(16, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(20, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(24, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(28, 4), isXtarder, false);

                        // Shift2_1 row at 32, with true as the third argument, matching the Block7
                        // pattern. M0_Speed7 reads 60.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(32, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(36, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(40, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(44, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(48, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(52, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(56, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(60, 4), isXtarder, true);

                        // Shift2_3 row at 64, with the flag back to false. M0_Speed5 reads 64 + 20
                        // = 84.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(64, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(68, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(72, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(76, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(80, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(84, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(88, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(92, 4), isXtarder, false);

                        // Shift3_2 row at 96. M0_Speed6 reads 96 + 24 = 120.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(96, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(100, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(104, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(108, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(112, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(116, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(120, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(124, 4), isXtarder, false);

                        // Shift3_4 row at 128. M0_Speed1 reads 132.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(128, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(132, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(136, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(140, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(144, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(148, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(152, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(156, 4), isXtarder, false);

                        // Shift4_3 row at 160. M0_Speed7 at 188 ends the PA table at 191.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(160, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(164, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(168, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(172, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(176, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(180, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(184, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(188, 4), isXtarder, false);

                        // PR table of Block13, with offset 192 + 32*shift + 4*index. Example:
                        // M0_Speed2 PR Shift3_2 is 192 + 96 + 8 = 296, read further down. Rows
                        // keep the same order and arguments as the PA table.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(192, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(196, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(200, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(204, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(208, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(212, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(216, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(220, 4), isXtarder, false);

                        // PR Shift2_1 row at 224, flag true. M0_Speed3 reads 224 + 12 = 236.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(224, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(228, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(232, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(236, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(240, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(244, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(248, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData13.Substring(252, 4), isXtarder, true);

                        // PR Shift2_3 row at 256. M0_Speed0 reads 256 to 259.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(256, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(260, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(264, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(268, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(272, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(276, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(280, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(284, 4), isXtarder, false);

                        // PR Shift3_2 row at 288, the row containing the 296 example.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(288, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(292, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(296, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(300, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(304, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(308, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(312, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData13.Substring(316, 4), isXtarder, false);

                        // PR Shift3_4 row at 320. M0_Speed6 reads 320 + 24 = 344.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(320, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(324, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(328, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(332, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(336, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(340, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(344, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData13.Substring(348, 4), isXtarder, false);

                        // PR Shift4_3 row at 352. M0_Speed2 reads 360, and M0_Speed7 at 380 ends
                        // the table at 383.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(352, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(356, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(360, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(364, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(368, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(372, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(376, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData13.Substring(380, 4), isXtarder, false);

                        // Counter table of Block13, starting at 384 and decoded to integers. As in
                        // Block7, the retarder flag is not used. M0_Speed7 Shift1_2 reads 384 + 28
                        // = 412.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(384, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(388, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(392, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(396, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(400, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(404, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(408, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData13.Substring(412, 4));

                        // Counter Shift2_1 row at 416. M0_Speed5 reads 416 + 20 = 436.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(416, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(420, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(424, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(428, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(432, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(436, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(440, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData13.Substring(444, 4));

                        // Counter Shift2_3 row at 448. M0_Speed1 reads 452.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(448, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(452, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(456, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(460, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(464, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(468, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(472, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData13.Substring(476, 4));

                        // Counter Shift3_2 row at 480. M0_Speed3 reads 480 + 12 = 492.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(480, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(484, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(488, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(492, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(496, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(500, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(504, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData13.Substring(508, 4));

                        // Counter Shift3_4 row at 512. M0_Speed6 reads 512 + 24 = 536.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(512, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(516, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(520, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(524, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(528, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(532, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(536, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData13.Substring(540, 4));

                        // Counter Shift4_3 row at 544. M0_Speed7 at 572 ends the last field read
                        // from Block13 at character 575, which gives the 576-character minimum.
                        objECUAdaption.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(544, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(548, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(552, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(556, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(560, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(564, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(568, 4));
                        objECUAdaption.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData13.Substring(572, 4));

                        // Set only after all 144 Block13 values (3 tables × 6 shifts × 8 speeds)
                        // have been read. Any Substring failure leaves through the catch before
                        // this line. Block14 reads this flag to decide whether to decode its
                        // AP0_MK8 section, so the Block13 region must stay before the Block14
                        // region.
                        objECUAdaption.AdaptionExtension1.IsExtensionAvailable = true;
                    }

                    #endregion

                    #region Block14

                    // Block14 is optional too. It is handled after Block13 because its last
                    // section depends on AdaptionExtension1.IsExtensionAvailable, which is set
                    // just above.
                    String strBlockData14;

                    // Trimmed like Block13, so all Block14 offsets count from its first
                    // non-whitespace character. A null return throws on Trim, and the whole result
                    // becomes corrupt.
                    strBlockData14 = GetRawData("Block14").Trim();
                    // Again only emptiness is tested. The base part needs 532 characters (indices
                    // 0 to 531). The AP0_MK8 part, read only when Block13 was decoded, needs 1108.
                    // A non-empty string shorter than what is read throws, and the whole result,
                    // Block7 included, becomes the corrupt result.
                    if (strBlockData14 != "")
                    {
                        // The Block14 base part covers torque classes 8 to 14, seven per row, so
                        // rows are 28 characters wide, not 32. Offset = 168*table + 28*shift +
                        // 4*(class - 8), with PA, PR and counter tables of 168 characters each.
                        // Example: class 8 Shift1_2 reads 0, and class 14 reads 24.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(0, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(4, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(8, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(12, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(16, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(20, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(24, 4), isXtarder, false);

                        // Shift2_1 row at 28, keeping true as the third argument for this shift
                        // kind only. Class 12 reads 28 + 16 = 44.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(28, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(32, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(36, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(40, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(44, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(48, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(52, 4), isXtarder, true);

                        // Shift2_3 row at 28*2 = 56. Class 10 reads 56 + 8 = 64, which is a
                        // Shift2_3 field here even though 64 starts a different row in Block7.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(56, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(60, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(64, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(68, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(72, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(76, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(80, 4), isXtarder, false);

                        // Shift3_2 row at 84. Class 13 reads 84 + 20 = 104.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(84, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(88, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(92, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(96, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(100, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(104, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(108, 4), isXtarder, false);

                        // Shift3_4 row at 112. Class 9 reads 116.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(112, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(116, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(120, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(124, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(128, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(132, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(136, 4), isXtarder, false);

                        // Shift4_3 row at 140. Class 14 at 164 ends the PA table at 167, which is
                        // 6 * 28 - 1.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(140, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(144, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(148, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(152, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(156, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(160, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(164, 4), isXtarder, false);

                        // PR table of Block14, starting at 168. Example: class 11 Shift2_3 is 168
                        // + 56 + 12 = 236. Class 14 of this first row reads 192.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(168, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(172, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(176, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(180, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(184, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(188, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(192, 4), isXtarder, false);

                        // PR Shift2_1 row at 196, flag true. Class 10 reads 196 + 8 = 204.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(196, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(200, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(204, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(208, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(212, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(216, 4), isXtarder, true);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(220, 4), isXtarder, true);

                        // PR Shift2_3 row at 224, the row holding the 236 example.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(224, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(228, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(232, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(236, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(240, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(244, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(248, 4), isXtarder, false);

                        // PR Shift3_2 row at 252. Class 8 reads 252 to 255.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(252, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(256, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(260, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(264, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(268, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(272, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(276, 4), isXtarder, false);

                        // PR Shift3_4 row at 280. Class 12 reads 280 + 16 = 296.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(280, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(284, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(288, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(292, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(296, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(300, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(304, 4), isXtarder, false);

                        // PR Shift4_3 row at 308. Class 14 at 332 ends the PR table at 335.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(308, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(312, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(316, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(320, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(324, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(328, 4), isXtarder, false);
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(332, 4), isXtarder, false);

                        // Counter table of Block14, with offset 336 + 28*shift + 4*(class - 8),
                        // decoded as integers without the retarder flag. Example: class 13
                        // Shift3_2 is 336 + 84 + 20 = 440. Class 9 of this first row reads 340.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(336, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(340, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(344, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(348, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(352, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(356, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(360, 4));

                        // Counter Shift2_1 row at 364. Class 13 reads 364 + 20 = 384.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(364, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(368, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(372, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(376, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(380, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(384, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(388, 4));

                        // Counter Shift2_3 row at 392. Class 10 reads 400.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(392, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(396, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(400, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(404, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(408, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(412, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(416, 4));

                        // Counter Shift3_2 row at 420, the row containing the 440 example.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(420, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(424, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(428, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(432, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(436, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(440, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(444, 4));

                        // Counter Shift3_4 row at 448. Class 11 reads 448 + 12 = 460.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(448, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(452, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(456, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(460, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(464, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(468, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(472, 4));

                        // Counter Shift4_3 row at 476. Class 14 at 500 ends the table at 503.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(476, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(480, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(484, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(488, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(492, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(496, 4));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(500, 4));

                        // Two-character PressureCurve values, seven per shift kind, so each row is
                        // 14 characters. The Shift3_2 row runs from 504 to 517, and class 11 reads
                        // 504 + 6 = 510.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(504, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(506, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(508, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(510, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(512, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(514, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockData14.Substring(516, 2));

                        // Shift4_3 curve at 518. Class 14 is 504 + 14 + 12 = 530, so the base part
                        // of Block14 ends at character 531.
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(518, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(520, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(522, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(524, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(526, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(528, 2));
                        objECUAdaption.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockData14.Substring(530, 2));

                        // The base part counts as available once all of it has decoded, and this
                        // happens before the AP0_MK8 section is tried. If Block13 was present and
                        // trimmed Block14 holds 532 to 1107 characters, the section below throws.
                        // The catch then returns a new object, and this flag is lost along with
                        // everything else.
                        objECUAdaption.AdaptionExtension2.IsExtensionAvailable = true;

                        // The AP0_MK8 section is read only when Block13 produced data. If Block13
                        // was empty, anything in Block14 after character 531 is ignored, and
                        // IsAP0_MK8ExtensionAvailable is not set by this method.
                        if (objECUAdaption.AdaptionExtension1.IsExtensionAvailable)
                        {
                            // AP0_MK8 section: eight speed entries in 32-character rows, arranged
                            // as three 192-character tables starting at 532. Offset = 532 +
                            // 192*table + 32*shift + 4*speed. There is no pressure-curve area.
                            // Example: AP0_MK8_Speed7 PA Shift1_2 reads 560 to 563.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(532, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(536, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(540, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(544, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(548, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(552, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(556, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(560, 4), isXtarder, false);

                            // Shift2_1 row at 564, flag true. AP0_MK8_Speed2 reads 564 + 8 = 572.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(564, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(568, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(572, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(576, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(580, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(584, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(588, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(592, 4), isXtarder, true);

                            // Shift2_3 row at 596. AP0_MK8_Speed4 reads 596 + 16 = 612.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(596, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(600, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(604, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(608, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(612, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(616, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(620, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(624, 4), isXtarder, false);

                            // Shift3_2 row at 628. AP0_MK8_Speed6 reads 628 + 24 = 652.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(628, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(632, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(636, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(640, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(644, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(648, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(652, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(656, 4), isXtarder, false);

                            // Shift3_4 row at 660. AP0_MK8_Speed1 reads 664.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(660, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(664, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(668, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(672, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(676, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(680, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(684, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(688, 4), isXtarder, false);

                            // Shift4_3 row at 692. AP0_MK8_Speed7 at 720 ends the PA table at 723,
                            // which is 532 + 191.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(692, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(696, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(700, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(704, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(708, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(712, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(716, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(720, 4), isXtarder, false);

                            // PR table at 532 + 192 = 724. Example: AP0_MK8_Speed3 PR Shift3_2 is
                            // 532 + 192 + 96 + 12 = 832. AP0_MK8_Speed0 of this row reads 724.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(724, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(728, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(732, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(736, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(740, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(744, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(748, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(752, 4), isXtarder, false);

                            // PR Shift2_1 row at 756, flag true. AP0_MK8_Speed3 reads 756 + 12 =
                            // 768.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(756, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(760, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(764, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(768, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(772, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(776, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(780, 4), isXtarder, true);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockData14.Substring(784, 4), isXtarder, true);

                            // PR Shift2_3 row at 788. AP0_MK8_Speed5 reads 788 + 20 = 808.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(788, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(792, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(796, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(800, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(804, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(808, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(812, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(816, 4), isXtarder, false);

                            // PR Shift3_2 row at 820, the row containing the 832 example.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(820, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(824, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(828, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(832, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(836, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(840, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(844, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockData14.Substring(848, 4), isXtarder, false);

                            // PR Shift3_4 row at 852. AP0_MK8_Speed2 reads 860.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(852, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(856, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(860, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(864, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(868, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(872, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(876, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockData14.Substring(880, 4), isXtarder, false);

                            // PR Shift4_3 row at 884. AP0_MK8_Speed7 at 912 ends the PR table at
                            // 915.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(884, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(888, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(892, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(896, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(900, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(904, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(908, 4), isXtarder, false);
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockData14.Substring(912, 4), isXtarder, false);

                            // Counter table at 532 + 384 = 916, decoded to integers. Example:
                            // AP0_MK8_Speed7 Shift3_4 is 532 + 384 + 128 + 28 = 1072.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(916, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(920, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(924, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(928, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(932, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(936, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(940, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockData14.Substring(944, 4));

                            // Counter Shift2_1 row at 948. AP0_MK8_Speed4 reads 948 + 16 = 964.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(948, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(952, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(956, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(960, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(964, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(968, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(972, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockData14.Substring(976, 4));

                            // Counter Shift2_3 row at 980. AP0_MK8_Speed6 reads 1004.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(980, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(984, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(988, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(992, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(996, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1000, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1004, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1008, 4));

                            // Counter Shift3_2 row at 1012. AP0_MK8_Speed3 reads 1012 + 12 = 1024.
                            // This is the first field in the method to start beyond 1023.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1012, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1016, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1020, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1024, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1028, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1032, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1036, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockData14.Substring(1040, 4));

                            // Counter Shift3_4 row at 1044, the row holding the 1072 example.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1044, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1048, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1052, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1056, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1060, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1064, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1068, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockData14.Substring(1072, 4));

                            // Last counter row at 1076. AP0_MK8_Speed7 at 1104 ends at 1107, so
                            // this section needs 1108 characters in trimmed Block14.
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1076, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1080, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1084, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1088, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1092, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1096, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1100, 4));
                            objECUAdaption.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockData14.Substring(1104, 4));

                            // Set only after every one of the 144 AP0_MK8 values has been decoded
                            // without an exception.
                            objECUAdaption.AdaptionExtension2.IsAP0_MK8ExtensionAvailable = true;
                        }
                    }

                    #endregion

                    // Reached only when Block7 decoded and every extension block that was present
                    // was long enough. DataIsValid being true does not mean the extensions exist:
                    // callers check IsExtensionAvailable and IsAP0_MK8ExtensionAvailable, which
                    // this method sets only to true. ErrorCode is not assigned on this path.
                    objECUAdaption.DataIsValid = true;
                    return objECUAdaption;

                }
                catch (Exception e)
                {
                    // Logs the exception through the parser's objLogger before building the
                    // failure result. Only this path logs; the short-Block7 return does not.
                    objLogger.Log(e);

                    // A fresh object replaces the partly filled one from the try block, which is
                    // out of scope here, so values decoded before the failure are not returned.
                    // The shift and brake containers are nulled exactly as in the empty-block
                    // case.
                    KWP_DIWA5_ECUAdaptionDataField objECUAdaption = new KWP_DIWA5_ECUAdaptionDataField
                    {
                        DataIsValid = false,
                        BrakeAdaption = null,
                        ShiftAdaption = null,
                        ErrorCode = ErrorHandling.ECUFileDataCorrupt
                    };

                    // ECUFileDataCorrupt marks decode failures such as a too-short extension
                    // block, a null block or a null version text. ECUFileDataEmpty is kept for a
                    // Block7 that is empty or shorter than 1024 characters.
                    return objECUAdaption;
                }
            }
            #endregion
        }
    }
}
