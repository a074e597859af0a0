/*
 * Decodes the adaption block of a KWP DIWA3.E310 Format1 ECU file into a
 * KWP_DIWA3_E310_ECUAdaptionDataField with shift adaption values per engine torque class and brake
 * adaption values per speed class. ReadAdaptionData first derives a coated-pistons flag from the
 * identification data in objIdentificationDataRaw, so that field must already be filled for the
 * flag to take effect. It then takes the hex text of "DataBlock7" from ParseIntelHexString and
 * cuts it at fixed character offsets into slices, and each slice goes through a Converter method
 * into a fixed property. Too little data or any thrown exception yields a result with DataIsValid
 * false and both adaption sub-objects null.
 */
using System;
using System.Linq;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region ECU-FileParser KWP DIWA3.E310 Format1.01
        
        internal partial class ECUfileParserDIWA3E310Format1 : BaseClass
        {
            #region ReadAdaptionData

            /// <summary>
            /// Builds the result in one pass over the DataBlock7 text. Every offset below is a
            /// character index into that string, not a byte index, and the offsets alone define
            /// which value lands in which property. On success DataIsValid is true and both
            /// ShiftAdaption and BrakeAdaption are filled. On either failure path DataIsValid is
            /// false and both sub-objects are null, so a caller must test DataIsValid before
            /// dereferencing them. The method never lets an exception escape, because the whole
            /// body runs inside the try.
            /// </summary>
            private KWP_DIWA3_E310_ECUAdaptionDataField ReadAdaptionData()
            {
                try
                {
                    // Defaults to false, and stays false when identification data is missing,
                    // invalid or marked not available. The flag is passed to every
                    // strAdaption2Double call below, in both the shift and brake sections, but not
                    // to the counter or pressure curve conversions. The same raw block can
                    // therefore give different pressure corrections depending on the
                    // identification data read earlier.
                    bool bolCoatedPistons = false;
                    // The null test comes first so that the short-circuiting && never reads
                    // DataIsValid on a null reference. If identification parsing failed or has not
                    // run yet, the whole check is skipped and the flag keeps its false default.
                    if (objIdentificationDataRaw != null && objIdentificationDataRaw.DataIsValid)
                    {
                        // strNotAvailableString is the marker the parser stores when a field could
                        // not be read. Comparing against it first means that marker text is never
                        // searched for "D884".
                        if (objIdentificationDataRaw.ComponentTransmissionVersion != strNotAvailableString)
                        {
                            // Contains is an ordinal, case-sensitive substring test, so "D884"
                            // anywhere in the version string sets the flag. For example, a version
                            // of "XD884-1" matches, while "d884" or "D88 4" does not.
                            if (objIdentificationDataRaw.ComponentTransmissionVersion.Contains("D884")) bolCoatedPistons = true;
                        }
                    }
                    // The success path writes straight into nested members such as
                    // ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2 without creating
                    // them. It therefore relies on this constructor to build the full object
                    // graph. If any link were null, the first assignment would throw a
                    // NullReferenceException and end up in the catch block.
                    KWP_DIWA3_E310_ECUAdaptionDataField objKWP_DIWA3_E310_ECUAdaptionDataField = new KWP_DIWA3_E310_ECUAdaptionDataField();
                    //--------------
                    // ECU-Adaption
                    //--------------
                    string _strContent = ParseIntelHexString("DataBlock7");
                    // The highest slice read below ends at character 960 (Substring(956, 4)), so
                    // any string of at least 1024 characters keeps every Substring call in range.
                    // Raising an offset past 1020 would need this bound raised too, or Substring
                    // would throw ArgumentOutOfRangeException and the catch path would discard the
                    // whole result. An empty string also fails the length test.
                    if (_strContent == "" || _strContent.Length < 1024)
                    {
                        // This failure shape matches the catch block: DataIsValid false and both
                        // sub-objects set to null, even though the constructor may have built
                        // them.
                        objKWP_DIWA3_E310_ECUAdaptionDataField.DataIsValid = false;
                        objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption = null;
                        objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption = null;
                        // Only this path sets ErrorCode. A caller can therefore tell a missing or
                        // short DataBlock7 (ECUFileDataEmpty) apart from a parse exception, where
                        // ErrorCode keeps whatever the constructor set.
                        objKWP_DIWA3_E310_ECUAdaptionDataField.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return objKWP_DIWA3_E310_ECUAdaptionDataField;
                    }
                    //****************************************************************************************************************************************
                    //Shift Adaption
                    //****************************************************************************************************************************************
                    //*******************************/
                    //     PressurePAcorrect        */
                    //*******************************/
                    //ATTENTION ADAPTION IS STORED AS INTEL - NORMAL-DIGITS (OTHER SITE)
                    //ASAP-Parameter: ARC_An[8][4], ARC_AB[8][4], ARC_Bn[8][2], ARC_G[8][1], ARC_F[8][2], ST[2][8]
                    //Shift1_2 = KL4
                    //2 * 8 positions * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(0, 4), bolCoatedPistons, false);
                    // Each next torque class moves 4 characters further on. Class 1 starts at 4,
                    // class 2 at 8, and so on up to class 7 at 28.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(4, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(8, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(12, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(16, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(20, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(24, 4), bolCoatedPistons, false);
                    // Class 7 ends at character 32, which is where the Shift2_1 group starts. The
                    // eight classes of a group are stored next to each other with no gap.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(28, 4), bolCoatedPistons, false);
                    //Shift2_1 = KL2
                    //2 * 8 positions * 2 bytes * 2 (shifted)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(32, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(36, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(40, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(44, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(48, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(52, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(56, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(60, 4), bolCoatedPistons, true);
                    //Shift2_3 = KL1
                    //2 * 8 positions * 2 bytes * 3 (KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(64, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(68, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(72, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(76, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(80, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(84, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(88, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(92, 4), bolCoatedPistons, false);
                    //Shift3_2 = KL23
                    //2 * 8 positions * 2 bytes * 4 (KL1,KL2,KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(96, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(100, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(104, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(108, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(112, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(116, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(120, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(124, 4), bolCoatedPistons, false);
                    //Shift3_4 = KL234
                    //2 * 8 positions * 2 bytes * 5 (KL1,KL2,KL3,KL23)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(128, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(132, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(136, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(140, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(144, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(148, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(152, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(156, 4), bolCoatedPistons, false);
                    //Shift4_3 = KL3
                    //2 * 8 positions * 2 bytes * 6 (KL1,KL2,KL3,KL23,KL234)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(160, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(164, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(168, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(172, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(176, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(180, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(184, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(188, 4), bolCoatedPistons, false);
                    //*******************************/
                    //     PressurePRcorrect         */
                    //*******************************/
                    //ASAP-Parameter: ARC_An[8][4], ARC_AB[8][4], ARC_Bn[8][2], ARC_G[8][1], ARC_F[8][2], ST[2][8]
                    //Shift1_2 = KL4
                    //2 * 8 positions * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(192, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(196, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(200, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(204, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(208, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(212, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(216, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(_strContent.Substring(220, 4), bolCoatedPistons, false);
                    //Shift2_1 = KL2
                    //2 * 8 positions * 2 bytes * 2 (shifted)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(224, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(228, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(232, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(236, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(240, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(244, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(248, 4), bolCoatedPistons, true);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(_strContent.Substring(252, 4), bolCoatedPistons, true);
                    //Shift2_3 = KL1
                    //2 * 8 positions * 2 bytes * 3 (KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(256, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(260, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(264, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(268, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(272, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(276, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(280, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(_strContent.Substring(284, 4), bolCoatedPistons, false);
                    //Shift3_2 = KL23
                    //2 * 8 positions * 2 bytes * 4 (KL1,KL2,KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(288, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(292, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(296, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(300, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(304, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(308, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(312, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(_strContent.Substring(316, 4), bolCoatedPistons, false);
                    //Shift3_4 = KL234
                    //2 * 8 positions * 2 bytes * 5 (KL1,KL2,KL3,KL23)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(320, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(324, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(328, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(332, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(336, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(340, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(344, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(_strContent.Substring(348, 4), bolCoatedPistons, false);
                    //Shift4_3 = KL3
                    //2 * 8 positions * 2 bytes * 6 (KL1,KL2,KL3,KL23,KL234)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(352, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(356, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(360, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(364, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(368, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(372, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(376, 4), bolCoatedPistons, false);
                    // This slice ends at 384, where the PR section ends and the counter section
                    // starts.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(_strContent.Substring(380, 4), bolCoatedPistons, false);
                    //**********************************/
                    //     AdaptionCounter           */
                    //**********************************/
                    //384th byte to 574th byte: AdaptionCounter
                    //ASAP-Parameter: ARC_ShC[8][6]
                    //Shift1_2 = KL4
                    //2 * 8 positions * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(384, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(388, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(392, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(396, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(400, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(404, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(408, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(_strContent.Substring(412, 4));
                    //Shift2_1 = KL2
                    //2 * 8 positions * 2 bytes * 2 (shifted)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(416, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(420, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(424, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(428, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(432, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(436, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(440, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(_strContent.Substring(444, 4));
                    //Shift2_3 = KL1
                    //2 * 8 positions * 2 bytes * 3 (KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(448, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(452, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(456, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(460, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(464, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(468, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(472, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(_strContent.Substring(476, 4));
                    //Shift3_2 = KL23
                    //2 * 8 positions * 2 bytes * 4 (KL1,KL2,KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(480, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(484, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(488, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(492, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(496, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(500, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(504, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(_strContent.Substring(508, 4));
                    //Shift3_4 = KL234
                    //2 * 8 positions * 2 bytes * 5 (KL1,KL2,KL3,KL23)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(512, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(516, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(520, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(524, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(528, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(532, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(536, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(_strContent.Substring(540, 4));
                    //Shift4_3 = KL3
                    //2 * 8 positions * 2 bytes * 6 (KL1,KL2,KL3,KL23,KL234)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(544, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(548, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(552, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(556, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(560, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(564, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(568, 4));
                    // This is the last counter slice. Characters 576 to 767 are never read, so the
                    // next section starts at 768.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(_strContent.Substring(572, 4));
                    //****************************************************************************************************************************************
                    //Shift Curve
                    //****************************************************************************************************************************************
                    //***********************/
                    //     PressureCurve    */
                    //***********************/
                    //768th byte to 798th byte: PressureCurve
                    //ASAP-Parameter: EC3DO[2][8][6], NC3DO[2][8][4]
                    //Shift3_2 = KL23
                    //2 * 8 positions * 1 byte * 4 (KL1,KL2,KL3)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(768, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(770, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(772, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(774, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(776, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(778, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(780, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(_strContent.Substring(782, 2));
                    //Shift4_3 = KL3
                    //2 * 8 positions * 1 byte * 6 (KL1,KL2,KL3,KL23,KL234)
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(784, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(786, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(788, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(790, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(792, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(794, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(796, 2));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(_strContent.Substring(798, 2));
                    //****************************************************************************************************************************************
                    //Brake Adaption
                    //****************************************************************************************************************************************
                    //*************************/
                    //     PAcorrect         */
                    //*************************/
                    //ASAP-Parameter: ARC_An[8][4], ARC_AB[8][4], ARC_Bn[8][2], ARC_G[8][1]
                    //n = 8 * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(800, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(804, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(808, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(812, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(816, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(820, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(824, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.PAcorrect = Converter.strAdaption2Double(_strContent.Substring(828, 4), bolCoatedPistons, false);
                    //*************************/
                    //     PRcorrect         */
                    //*************************/
                    //832nd byte to 864th byte: PRcorrect
                    //ASAP-Parameter: ARC_An[8][4], ARC_AB[8][4], ARC_Bn[8][2], ARC_G[8][1], ARC_F[8][2]
                    //n = 8 * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(832, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(836, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(840, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(844, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(848, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(852, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(856, 4), bolCoatedPistons, false);
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.PRcorrect = Converter.strAdaption2Double(_strContent.Substring(860, 4), bolCoatedPistons, false);
                    //*************************/
                    //     AdaptionCounter   */
                    //*************************/
                    //ASAP-Parameter: ARC_ShC[8], ARC_Err1[7]
                    //ShC: 2 * 8 positions * 2 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass0.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(864, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass1.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(868, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass2.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(872, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass3.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(876, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass4.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(880, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass5.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(884, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass6.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(888, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.SpeedClass7.AdaptionCounter = Converter.strSS2Int32(_strContent.Substring(892, 4));
                    //Err1: 7 * 4 bytes
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlipRetarder = Converter.strSS2Int32(_strContent.Substring(928, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip1Gear = Converter.strSS2Int32(_strContent.Substring(932, 4));
                    // The offset jumps from 932 to 948 here, so the three 4-character values at
                    // 936, 940 and 944 are skipped and not assigned to any property.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip2Gear = Converter.strSS2Int32(_strContent.Substring(948, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip3Gear = Converter.strSS2Int32(_strContent.Substring(952, 4));
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption.TransmissionSlip4Gear = Converter.strSS2Int32(_strContent.Substring(956, 4));
                    // This is reached only after every slice has been cut and converted. An
                    // exception in any earlier line leaves the partly filled object behind and
                    // returns the fresh invalid one from the catch instead. DataIsValid is
                    // therefore never true on a half-decoded result.
                    objKWP_DIWA3_E310_ECUAdaptionDataField.DataIsValid = true;
                    return objKWP_DIWA3_E310_ECUAdaptionDataField;
                }
                catch (Exception ex)
                {
                    // This catches anything thrown above: ParseIntelHexString, a Substring out of
                    // range, a Converter method rejecting a slice, or a null nested member. The
                    // exception is logged and not rethrown, so a caller only learns of it through
                    // DataIsValid being false.
                    objLogger.Log(ex);
                    // A new object is built instead of reusing the one from the try block, which
                    // is out of scope here. ErrorCode is not assigned, unlike the short-data
                    // return, so it holds the constructor's default.
                    KWP_DIWA3_E310_ECUAdaptionDataField objKWP_DIWA3_E310_ECUAdaptionDataField = new KWP_DIWA3_E310_ECUAdaptionDataField();
                    objKWP_DIWA3_E310_ECUAdaptionDataField.DataIsValid = false;
                    objKWP_DIWA3_E310_ECUAdaptionDataField.BrakeAdaption = null;
                    objKWP_DIWA3_E310_ECUAdaptionDataField.ShiftAdaption = null;
                    return objKWP_DIWA3_E310_ECUAdaptionDataField;
                }
            }

            #endregion
        }
        #endregion
    }
}
