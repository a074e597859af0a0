/*
 * Flattens one parsed DIWA5 hybrid adaption data field into a single DIWA5HybridAdaptionAnalysis
 * object with one named member per value. GetDIWAAdaptionAnalysis first checks the field's
 * DataIsValid flag. It then copies the nested ShiftAdaption tree (torque class, then correction
 * kind, then shift pair) and the BrakeAdaption speed classes into flat members. The filled object
 * goes through GetAdaptionAnalysis on the same manager, is marked valid and is returned. Invalid
 * input or any exception yields a freshly constructed analysis instead; exceptions are also logged
 * through objLogger. Nothing in this method assigns to the input, so the data field passed in is
 * only read.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        /// <summary>
        /// Returns a complete analysis only when the input reports itself valid and every copy step
        /// plus GetAdaptionAnalysis finishes without throwing. Otherwise it returns a newly
        /// constructed DIWA5HybridAdaptionAnalysis, so callers never receive null from this method.
        /// The result is built from about 329 individual assignments grouped by correction kind.
        /// That count comes from 90 PA, 90 PR, 8 brake PA, 8 brake PR, 98 counters, 30 curve values
        /// and 5 slip values. A caller that needs to distinguish a real result from a fallback
        /// should check DataIsValid on the returned object.
        /// </summary>
        public DIWA5HybridAdaptionAnalysis GetDIWAAdaptionAnalysis(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5H_ECUAdaptionDataField AdaptionData)
        {
            // The single try covers the validity check, every copy and the GetAdaptionAnalysis
            // call. A throw anywhere, for example a null nested object in the input tree, abandons
            // the partially filled analysis rather than returning it half-populated.
            try
            {
                // A null AdaptionData throws a NullReferenceException on this property read and
                // ends up in the catch below. A non-null field whose flag is false skips all
                // copying and falls through to the plain return after this block.
                if (AdaptionData.DataIsValid)
                {
                    // A fresh instance per call, so no values leak from one analysis into another.
                    // Each member that is later written through .Value must already hold an object
                    // once the constructor has run. If one were null, its assignment would throw
                    // and the catch would discard the whole result.
                    DIWA5HybridAdaptionAnalysis Analysis = new DIWA5HybridAdaptionAnalysis();
                    #region PA
                    // Target names follow Shift_{kind}_{pair}_M{class}_{PM|NM}, and each maps to
                    // one source path. For example, Shift_PA_1_2_M3_PM comes from
                    // EngineTorqueClass3PositiveMoment, then PressurePAcorrect, then Shift1_2.
                    // Within every shift pair the rows run in the same order: classes 0 to 6
                    // positive, then KickDown, then classes 0 to 6 negative. That gives 15 rows
                    // per pair.
                    Analysis.Shift_PA_1_2_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift1_2.Value;
                    // The KickDown class has no numeric index and no PM/NM suffix on the target
                    // side; it maps to the member ending in M_KD. In every block it sits between
                    // the last positive class and the first negative class.
                    Analysis.Shift_PA_1_2_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift1_2.Value;
                    // Source members spell the negative classes as NegativMoment, and these map to
                    // targets ending in _NM. A change of class index or sign must be made on both
                    // sides of the assignment, or a value silently lands in a neighbouring cell.
                    Analysis.Shift_PA_1_2_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift1_2.Value;

                    // Same 15-row pattern for the 2_1 pair. For instance, Shift_PA_2_1_M6_NM takes
                    // EngineTorqueClass6NegativMoment, then PressurePAcorrect, then Shift2_1.
                    Analysis.Shift_PA_2_1_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_1.Value;

                    // 2_3 pair: the source still reads PressurePAcorrect and only the trailing
                    // shift member changes, here Shift2_3. The target pair in the name must match
                    // that trailing member.
                    Analysis.Shift_PA_2_3_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift2_3.Value;

                    // 3_2 pair, 15 rows. Shift_PA_3_2_M_KD, for example, reads
                    // EngineTorqueClassKickDown, then PressurePAcorrect, then Shift3_2.
                    Analysis.Shift_PA_3_2_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_2.Value;

                    // 3_4 pair. Shift_PA_3_4_M0_PM reads the class 0 positive entry. Class 0 is a
                    // real index here, not a placeholder, and it is copied like any other class.
                    Analysis.Shift_PA_3_4_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift3_4.Value;

                    // 4_3 pair, the last of the six pairs the PA section covers: 1_2, 2_1, 2_3,
                    // 3_2, 3_4 and 4_3.
                    Analysis.Shift_PA_4_3_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePAcorrect.Shift4_3.Value;
                    // This row closes the PA shift grid at 6 pairs times 15 classes, which is 90
                    // values. A new torque class or shift pair would need a row here and matching
                    // members on both the analysis and the source types.
                    Analysis.Shift_PA_4_3_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePAcorrect.Shift4_3.Value;

                    #endregion

                    #region PR
                    // The PR section mirrors the PA section exactly, with the same six pairs, the
                    // same 15-row order and the same .Value on both sides. The only difference is
                    // that every row reads PressurePRcorrect instead of PressurePAcorrect. For
                    // example, Shift_PR_1_2_M2_PM comes from EngineTorqueClass2PositiveMoment,
                    // then PressurePRcorrect, then Shift1_2.
                    Analysis.Shift_PR_1_2_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift1_2.Value;
                    // KickDown row for PR 1_2, placed in the same slot as its PA counterpart so
                    // the two grids line up row for row.
                    Analysis.Shift_PR_1_2_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift1_2.Value;

                    // PR 2_1 pair. Shift_PR_2_1_M4_NM reads EngineTorqueClass4NegativMoment, then
                    // PressurePRcorrect, then Shift2_1.
                    Analysis.Shift_PR_2_1_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_1.Value;

                    // PR 2_3 pair, 15 rows, from PressurePRcorrect.Shift2_3 of each torque class.
                    Analysis.Shift_PR_2_3_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift2_3.Value;

                    // PR 3_2 pair. Pressure curves are also copied for this pair further down, so
                    // it appears in the PA, PR, counter and curve groups.
                    Analysis.Shift_PR_3_2_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_2.Value;

                    // PR 3_4 pair. It has PA, PR and counter values but no curve values in this
                    // method.
                    Analysis.Shift_PR_3_4_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift3_4.Value;

                    // PR 4_3 pair, the last shift block of the PR grid. Like 3_2, it also gets
                    // curve values later.
                    Analysis.Shift_PR_4_3_M0_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M1_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M2_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M3_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M4_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M5_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M6_PM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M_KD.Value = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M0_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M1_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M2_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M3_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M4_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M5_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M6_NM.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressurePRcorrect.Shift4_3.Value;

                    // The brake rows switch to the BrakeAdaption branch, which is indexed by
                    // SpeedClass rather than torque class. There is no shift-pair or sign level
                    // here, so there are 8 rows instead of 15 per pair. The source is read
                    // directly as PAcorrect without a .Value, while the target is still written
                    // through .Value. Brake_PA_M0 to Brake_PA_M6 take SpeedClass0 to SpeedClass6
                    // in order.
                    Analysis.Brake_PA_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PAcorrect;
                    Analysis.Brake_PA_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PAcorrect;
                    Analysis.Brake_PA_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PAcorrect;
                    Analysis.Brake_PA_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PAcorrect;
                    Analysis.Brake_PA_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PAcorrect;
                    Analysis.Brake_PA_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PAcorrect;
                    Analysis.Brake_PA_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PAcorrect;
                    // The eighth brake slot is named M7 on the target but is filled from
                    // SpeedClassKickDown. There is no SpeedClass7 in this mapping.
                    Analysis.Brake_PA_M7.Value = AdaptionData.BrakeAdaption.SpeedClassKickDown.PAcorrect;

                    // Brake PR uses the same eight speed classes and the same M0 to M7 target
                    // order as the brake PA rows. The only difference is that it reads PRcorrect.
                    Analysis.Brake_PR_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PRcorrect;
                    Analysis.Brake_PR_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PRcorrect;
                    Analysis.Brake_PR_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PRcorrect;
                    Analysis.Brake_PR_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PRcorrect;
                    Analysis.Brake_PR_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PRcorrect;
                    Analysis.Brake_PR_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PRcorrect;
                    Analysis.Brake_PR_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PRcorrect;
                    // As with PA, Brake_PR_M7 holds the KickDown speed class value.
                    Analysis.Brake_PR_M7.Value = AdaptionData.BrakeAdaption.SpeedClassKickDown.PRcorrect;
                    #endregion

                    #region Sensor-Values
                    #region Volume

                    // Counter members are assigned directly, not through a .Value sub-member, so
                    // unlike the PA and PR members they do not depend on the constructor having
                    // created an inner object. The source side still reads .Value. Each counter
                    // comes from the AdaptionCounter branch of the matching torque class and shift
                    // pair. For example, ShiftCounter_1_2_M0_PM is
                    // EngineTorqueClass0PositiveMoment, then AdaptionCounter, then Shift1_2.
                    Analysis.ShiftCounter_1_2_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift1_2.Value;
                    // KickDown counter for 1_2, in the same row slot as the PA and PR KickDown
                    // entries for this pair.
                    Analysis.ShiftCounter_1_2_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift1_2.Value;

                    // Counters for 2_1. ShiftCounter_2_1_M5_PM is taken from the class 5 positive
                    // AdaptionCounter.Shift2_1.
                    Analysis.ShiftCounter_2_1_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_1.Value;

                    // Counters for 2_3, 15 rows in the standard class order.
                    Analysis.ShiftCounter_2_3_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift2_3.Value;

                    // Counters for 3_2. ShiftCounter_3_2_M3_NM reads
                    // EngineTorqueClass3NegativMoment, then AdaptionCounter, then Shift3_2.
                    Analysis.ShiftCounter_3_2_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_2.Value;

                    // Counters for 3_4, 15 rows.
                    Analysis.ShiftCounter_3_4_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift3_4.Value;

                    // Counters for 4_3. This completes 90 shift counters, one for every PA and PR
                    // cell above.
                    Analysis.ShiftCounter_4_3_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.AdaptionCounter.Shift4_3.Value;

                    // Brake counters are read from AdaptionCounter on each speed class and
                    // assigned directly, with .Value on neither side. They use the same
                    // SpeedClass0 to SpeedClass6 order as the brake PA and PR rows.
                    Analysis.BrakeCounter_M0 = AdaptionData.BrakeAdaption.SpeedClass0.AdaptionCounter;
                    Analysis.BrakeCounter_M1 = AdaptionData.BrakeAdaption.SpeedClass1.AdaptionCounter;
                    Analysis.BrakeCounter_M2 = AdaptionData.BrakeAdaption.SpeedClass2.AdaptionCounter;
                    Analysis.BrakeCounter_M3 = AdaptionData.BrakeAdaption.SpeedClass3.AdaptionCounter;
                    Analysis.BrakeCounter_M4 = AdaptionData.BrakeAdaption.SpeedClass4.AdaptionCounter;
                    Analysis.BrakeCounter_M5 = AdaptionData.BrakeAdaption.SpeedClass5.AdaptionCounter;
                    Analysis.BrakeCounter_M6 = AdaptionData.BrakeAdaption.SpeedClass6.AdaptionCounter;
                    // As in the brake PA and PR rows, slot M7 is the KickDown speed class.
                    Analysis.BrakeCounter_M7 = AdaptionData.BrakeAdaption.SpeedClassKickDown.AdaptionCounter;
                    #endregion

                    #region Curve
                    // Pressure curve values come from the PressureCurve branch and are copied for
                    // only two shift pairs, 3_2 and 4_3. Within each pair the usual 15-row order
                    // applies. Targets are assigned directly, for example
                    // ShiftPressureCurve_3_2_M1_NM from EngineTorqueClass1NegativMoment, then
                    // PressureCurve, then Shift3_2.
                    Analysis.ShiftPressureCurve_3_2_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift3_2.Value;
                    // KickDown curve value for 3_2, in the standard slot between the positive and
                    // negative classes.
                    Analysis.ShiftPressureCurve_3_2_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift3_2.Value;

                    // Curve values for 4_3. Together with 3_2 this gives 30 curve members. The
                    // other four pairs have no curve rows in this method.
                    Analysis.ShiftPressureCurve_4_3_M0_PM = AdaptionData.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M1_PM = AdaptionData.ShiftAdaption.EngineTorqueClass1PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M2_PM = AdaptionData.ShiftAdaption.EngineTorqueClass2PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M3_PM = AdaptionData.ShiftAdaption.EngineTorqueClass3PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M4_PM = AdaptionData.ShiftAdaption.EngineTorqueClass4PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M5_PM = AdaptionData.ShiftAdaption.EngineTorqueClass5PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M6_PM = AdaptionData.ShiftAdaption.EngineTorqueClass6PositiveMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M_KD = AdaptionData.ShiftAdaption.EngineTorqueClassKickDown.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M0_NM = AdaptionData.ShiftAdaption.EngineTorqueClass0NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M1_NM = AdaptionData.ShiftAdaption.EngineTorqueClass1NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M2_NM = AdaptionData.ShiftAdaption.EngineTorqueClass2NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M3_NM = AdaptionData.ShiftAdaption.EngineTorqueClass3NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M4_NM = AdaptionData.ShiftAdaption.EngineTorqueClass4NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M5_NM = AdaptionData.ShiftAdaption.EngineTorqueClass5NegativMoment.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M6_NM = AdaptionData.ShiftAdaption.EngineTorqueClass6NegativMoment.PressureCurve.Shift4_3.Value;
                    #endregion
                    #endregion

                    #region Transmission Values
                    // The slip values are read from BrakeAdaption, not ShiftAdaption, and are
                    // assigned directly on both sides. They are single values per gear with no
                    // class index. Gears 1 to 4 map one to one onto TransmissionSlip_Gear1 to
                    // TransmissionSlip_Gear4.
                    Analysis.TransmissionSlip_Gear1 = AdaptionData.BrakeAdaption.TransmissionSlip1Gear;
                    Analysis.TransmissionSlip_Gear2 = AdaptionData.BrakeAdaption.TransmissionSlip2Gear;
                    Analysis.TransmissionSlip_Gear3 = AdaptionData.BrakeAdaption.TransmissionSlip3Gear;
                    Analysis.TransmissionSlip_Gear4 = AdaptionData.BrakeAdaption.TransmissionSlip4Gear;
                    // The fifth slip value has no gear number and maps from
                    // TransmissionSlipRetarder to TransmissionSlip_GearRetarder.
                    Analysis.TransmissionSlip_GearRetarder = AdaptionData.BrakeAdaption.TransmissionSlipRetarder;
                    #endregion

                    // Runs only after every block above has been copied, so whatever
                    // GetAdaptionAnalysis does can see the complete set of values. None of the
                    // copy blocks reads a value another block wrote, so their order among
                    // themselves carries no meaning; what matters is that all of them come before
                    // this call. The local is reassigned, so from here on only the returned object
                    // is used, whether or not it is the same instance that was filled.
                    Analysis = GetAdaptionAnalysis(Analysis);
                    // Set after GetAdaptionAnalysis returns, so any DataIsValid value that call
                    // left on the object is overwritten with true. Only this path sets the flag in
                    // this method. Neither fallback return below touches it.
                    Analysis.DataIsValid = true;
                    // Returns the object produced by GetAdaptionAnalysis, not necessarily the
                    // instance created at the top of the block.
                    return Analysis;
                }
                // Reached only when the input's DataIsValid is false. No input values are copied,
                // and the caller gets a default-constructed analysis with DataIsValid not set
                // here.
                return new DIWA5HybridAdaptionAnalysis();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The logged entry is the only record
                // that this call failed rather than receiving invalid input.
                objLogger.Log(ex);
                // Same result shape as the invalid-input path: a brand-new analysis with nothing
                // copied and DataIsValid not set here. Values copied before the exception are not
                // returned, because they lived only in the discarded local.
                return new DIWA5HybridAdaptionAnalysis();
            }
        }
    }
}
