/*
 * Converts a KWP_DIWA5_ECUAdaptionDataField into a DIWAAdaptionAnalysis. When the input is valid,
 * GetDIWAAdaptionAnalysis builds a new analysis object from the optional settings and copies each
 * shift and brake correction, adaption counter, pressure curve and transmission slip value into
 * its matching field. It then passes the filled object to GetAdaptionAnalysis and marks the result
 * valid. Two optional extension blocks are copied only when the source reports them available.
 * Where a torque class also has per-speed entries, the layout not in use gets EvaluateStatus
 * false: for class 0 only the class-level entries are cleared, while for class 8 either layout can
 * be the cleared one. Invalid input yields a fresh default analysis, and so does any exception,
 * after it is logged.
 */
#region Namespaces
using System;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
#endregion

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// This  Class  manages  all  the functionalities  for Adaption  Analysis  
    /// </summary>
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        /// <summary>
        /// Gets the adaption analysis.
        /// </summary>
        /// <param name="AdaptionData">The adaption data.</param>
        /// <param name="AdaptionSettings">The adaption settings.</param>
        /// <returns></returns>
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5_ECUAdaptionDataField AdaptionData, ZenririxDiagnosticToolsSetting.DIWAAdaption AdaptionSettings)
        {
            // The try covers every copy and the final GetAdaptionAnalysis call. A failure
            // anywhere, including a null intermediate object such as ShiftAdaption or
            // AdaptionExtension2 in the source, abandons the partly filled object and returns a
            // new default analysis. A caller therefore gets either a fully copied result or a
            // default one, never a half-copied object.
            try
            {
                // Only a source whose DataIsValid is true is copied. Otherwise control drops to
                // the final return, and the caller gets a default analysis built without the
                // supplied settings. A null AdaptionData throws on this first access and ends in
                // the catch, which logs it and returns the same kind of default object.
                if (AdaptionData.DataIsValid)
                {
                    // A fresh result object is built on each call. Every field not written below
                    // keeps whatever value the chosen constructor gave it. This matters for the
                    // extension entries, which are filled only under their availability flags.
                    DIWAAdaptionAnalysis objAdaption;
                    // Settings are optional. With a non-null AdaptionSettings the settings-aware
                    // constructor is used, otherwise the parameterless one. A null here is not an
                    // error, and the copying below runs the same way in both cases.
                    if (AdaptionSettings != null)
                        objAdaption = new DIWAAdaptionAnalysis(AdaptionSettings);
                    else
                        objAdaption = new DIWAAdaptionAnalysis();

                    #region Adaption - Master Adaption (Unchanged)

                    // Main shift table, 1_2 pair. Each torque class 0 to 7 is copied into the
                    // target entry whose M suffix matches the class number. For example,
                    // EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value goes to Shift_PA_1_2_M3.
                    // Only the Value member of each target entry is written. Its EvaluateStatus
                    // stays as constructed, except for the M0 entries, which are cleared further
                    // down when the first extension is present.
                    objAdaption.Shift_PA_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value;
                    objAdaption.Shift_PA_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value;
                    // The class index is the only thing that changes along these eight lines; the
                    // path ShiftAdaption, class, PressurePAcorrect, Shift1_2 is the same in each.
                    objAdaption.Shift_PA_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value;
                    objAdaption.Shift_PA_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value;
                    // Classes 4 to 7 continue the same mapping. Any of the eight source class
                    // objects being null would throw and discard the whole result through the
                    // catch.
                    objAdaption.Shift_PA_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value;
                    objAdaption.Shift_PA_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value;
                    objAdaption.Shift_PA_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value;
                    objAdaption.Shift_PA_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value;

                    // Same pattern for the 2_1 pair. The source spells the pair without a
                    // separator (Shift2_1), while the target puts it between underscores and ends
                    // with the class after M. So EngineTorqueClass5.PressurePAcorrect.Shift2_1
                    // lands in Shift_PA_2_1_M5.
                    objAdaption.Shift_PA_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value;
                    // Classes 4 to 7 of the 2_1 pair. As in the other blocks, the value is passed
                    // through unchanged, with no scaling or range check in this method.
                    objAdaption.Shift_PA_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value;
                    objAdaption.Shift_PA_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value;

                    // 2_3 pair, classes 0 to 7. Each line reads one source value and writes one
                    // distinct target, and no line in this region reads what another writes. The
                    // order inside the region can change, as long as all of them run before
                    // GetAdaptionAnalysis is called at the end.
                    objAdaption.Shift_PA_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value;
                    // Upper four classes of the 2_3 pair. After this line the 2_3 row of the PA
                    // table holds all eight classes.
                    objAdaption.Shift_PA_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value;
                    objAdaption.Shift_PA_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value;

                    // 3_2 pair, classes 0 to 7. The 3_2 pair is one of only two pairs that also
                    // get a pressure-curve entry further down, in ShiftPressureCurve_3_2_M0 to M7.
                    // Those entries are read from the same torque classes, but from PressureCurve
                    // instead of PressurePAcorrect.
                    objAdaption.Shift_PA_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value;
                    // Classes 4 to 7 of the 3_2 pair. Class 7 is the highest class of the main
                    // table; classes 8 to 14 exist only in the second extension.
                    objAdaption.Shift_PA_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value;
                    objAdaption.Shift_PA_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value;


                    // 3_4 pair, classes 0 to 7, again written through Value. With six pairs (1_2,
                    // 2_1, 2_3, 3_2, 3_4 and 4_3) and eight classes each, the PA part of the main
                    // table comes to 48 entries. The PR part below adds another 48.
                    objAdaption.Shift_PA_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value;
                    // Upper classes of the 3_4 pair, following the same suffix rule: class N of
                    // the source goes to the entry ending _MN.
                    objAdaption.Shift_PA_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value;
                    objAdaption.Shift_PA_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value;

                    // Last PA pair, 4_3. Like 3_2, it also gets pressure-curve entries later. Once
                    // this block is done, each Shift_PA entry M0 to M7 of the main table holds the
                    // ECU value exactly as read; none is converted here.
                    objAdaption.Shift_PA_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value;
                    // Classes 4 to 7 of the 4_3 pair close the PA half of the main table.
                    objAdaption.Shift_PA_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value;
                    objAdaption.Shift_PA_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value;

                    // The PR corrections mirror the PA blocks above: the same six pairs and eight
                    // classes, read from PressurePRcorrect instead of PressurePAcorrect and
                    // written to the Shift_PR entries. For example, Shift_PR_1_2_M4 takes
                    // EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value.
                    objAdaption.Shift_PR_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value;
                    // Classes 4 to 7 of the PR 1_2 row. Only Value is written, so each entry's
                    // EvaluateStatus keeps its constructed state unless a later extension step
                    // clears it.
                    objAdaption.Shift_PR_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value;
                    objAdaption.Shift_PR_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value;


                    // PR 2_1 pair, classes 0 to 7, read from the same torque-class objects as the
                    // PA 2_1 block but from their PressurePRcorrect member.
                    objAdaption.Shift_PR_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value;
                    // Upper classes of the PR 2_1 row; each class object is read here for the
                    // second time in this method, once for PA and once for PR.
                    objAdaption.Shift_PR_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value;
                    objAdaption.Shift_PR_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value;

                    // PR 2_3 pair. For example,
                    // EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value goes to Shift_PR_2_3_M2.
                    objAdaption.Shift_PR_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value;
                    // Classes 4 to 7 of the PR 2_3 row, with the same one-to-one mapping and no
                    // dependency between lines.
                    objAdaption.Shift_PR_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value;
                    objAdaption.Shift_PR_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value;

                    // PR 3_2 pair, classes 0 to 7. Its PA counterpart and its pressure curve are
                    // the other two values this method keeps per class for this pair.
                    objAdaption.Shift_PR_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value;
                    // Classes 4 to 7 of the PR 3_2 row.
                    objAdaption.Shift_PR_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value;
                    objAdaption.Shift_PR_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value;


                    // PR 3_4 pair, classes 0 to 7, following the same path as the PA 3_4 block
                    // with PressurePRcorrect substituted.
                    objAdaption.Shift_PR_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value;
                    // Upper classes of the PR 3_4 row. Class 0 of this row is one of the twelve
                    // entries later cleared when the first extension is present.
                    objAdaption.Shift_PR_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value;
                    objAdaption.Shift_PR_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value;


                    // PR 4_3 pair completes the main table. Together with the PA side, each class
                    // has twelve correction entries (six pairs times PA and PR). The twelve M0
                    // entries are the ones the first extension clears later, and the same
                    // twelve-per-class layout repeats for classes 8 to 14 in the second extension.
                    objAdaption.Shift_PR_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value;
                    // Classes 4 to 7 of the PR 4_3 row. After this line all 96 shift correction
                    // entries of the main table are filled.
                    objAdaption.Shift_PR_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value;
                    objAdaption.Shift_PR_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value;


                    // Brake adaption is organised by speed class rather than torque class:
                    // SpeedClass0 to SpeedClass7 map to Brake_PA_M0 to Brake_PA_M7, so here the M
                    // suffix is a speed-class index. The source PAcorrect is read directly, not
                    // through a Value member as the shift sources are, while the target is still
                    // written through Value.
                    objAdaption.Brake_PA_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PAcorrect;
                    objAdaption.Brake_PA_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PAcorrect;
                    objAdaption.Brake_PA_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PAcorrect;
                    objAdaption.Brake_PA_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PAcorrect;
                    // Speed classes 4 to 7 of the brake PA row, same direct read of PAcorrect.
                    objAdaption.Brake_PA_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PAcorrect;
                    objAdaption.Brake_PA_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PAcorrect;
                    objAdaption.Brake_PA_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PAcorrect;
                    objAdaption.Brake_PA_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PAcorrect;

                    // Brake PR values come from the same eight speed-class objects, through their
                    // PRcorrect member. For example, SpeedClass6.PRcorrect goes to
                    // Brake_PR_M6.Value.
                    objAdaption.Brake_PR_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PRcorrect;
                    objAdaption.Brake_PR_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PRcorrect;
                    objAdaption.Brake_PR_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PRcorrect;
                    objAdaption.Brake_PR_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PRcorrect;
                    // Speed classes 4 to 7 of the brake PR row. With this, the brake correction
                    // table holds sixteen values.
                    objAdaption.Brake_PR_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PRcorrect;
                    objAdaption.Brake_PR_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PRcorrect;
                    objAdaption.Brake_PR_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PRcorrect;
                    objAdaption.Brake_PR_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PRcorrect;


                    #endregion

                    #region Adaption - Master Adaption (Counter)

                    // Adaption counters are assigned to the target members directly rather than
                    // through a Value member, and this method sets no EvaluateStatus on any of
                    // them. The mapping matches the correction blocks:
                    // EngineTorqueClassN.AdaptionCounter.Shift1_2.Value goes to
                    // ShiftCounter_1_2_MN, for example class 6 to ShiftCounter_1_2_M6.
                    objAdaption.ShiftCounter_1_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value;
                    // Counters for classes 4 to 7 of the 1_2 pair. The M0 counter is not affected
                    // when the first extension later clears the M0 correction entries.
                    objAdaption.ShiftCounter_1_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value;
                    objAdaption.ShiftCounter_1_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value;

                    // Counters for the 2_1 pair, classes 0 to 7, read from each class's
                    // AdaptionCounter member.
                    objAdaption.ShiftCounter_2_1_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value;
                    // Upper four classes of the 2_1 counters.
                    objAdaption.ShiftCounter_2_1_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value;
                    objAdaption.ShiftCounter_2_1_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value;

                    // Counters for the 2_3 pair. Like the corrections, these lines are independent
                    // of one another.
                    objAdaption.ShiftCounter_2_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value;
                    // Classes 4 to 7 of the 2_3 counters.
                    objAdaption.ShiftCounter_2_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value;
                    objAdaption.ShiftCounter_2_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value;

                    // Counters for the 3_2 pair, classes 0 to 7.
                    objAdaption.ShiftCounter_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value;
                    // Upper classes of the 3_2 counters.
                    objAdaption.ShiftCounter_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value;
                    objAdaption.ShiftCounter_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value;


                    // Counters for the 3_4 pair. For example,
                    // EngineTorqueClass1.AdaptionCounter.Shift3_4.Value goes to
                    // ShiftCounter_3_4_M1.
                    objAdaption.ShiftCounter_3_4_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value;
                    // Classes 4 to 7 of the 3_4 counters.
                    objAdaption.ShiftCounter_3_4_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value;
                    objAdaption.ShiftCounter_3_4_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value;


                    // Counters for the 4_3 pair. With this row the main table holds 48 shift
                    // counters, one per pair and class.
                    objAdaption.ShiftCounter_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value;
                    // Upper classes of the 4_3 counters.
                    objAdaption.ShiftCounter_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value;
                    objAdaption.ShiftCounter_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value;

                    // Brake counters follow the brake values: one per speed class 0 to 7, read
                    // directly from SpeedClassN.AdaptionCounter without a Value member and
                    // assigned directly to BrakeCounter_MN.
                    objAdaption.BrakeCounter_M0 = AdaptionData.BrakeAdaption.SpeedClass0.AdaptionCounter;
                    objAdaption.BrakeCounter_M1 = AdaptionData.BrakeAdaption.SpeedClass1.AdaptionCounter;
                    objAdaption.BrakeCounter_M2 = AdaptionData.BrakeAdaption.SpeedClass2.AdaptionCounter;
                    objAdaption.BrakeCounter_M3 = AdaptionData.BrakeAdaption.SpeedClass3.AdaptionCounter;
                    // Speed classes 4 to 7 of the brake counters complete the counter section.
                    objAdaption.BrakeCounter_M4 = AdaptionData.BrakeAdaption.SpeedClass4.AdaptionCounter;
                    objAdaption.BrakeCounter_M5 = AdaptionData.BrakeAdaption.SpeedClass5.AdaptionCounter;
                    objAdaption.BrakeCounter_M6 = AdaptionData.BrakeAdaption.SpeedClass6.AdaptionCounter;
                    objAdaption.BrakeCounter_M7 = AdaptionData.BrakeAdaption.SpeedClass7.AdaptionCounter;


                    #endregion

                    #region Adaption - Shift Pressure Curve
                    // Pressure curves exist in this method for only two pairs, 3_2 and 4_3, read
                    // from each torque class's PressureCurve member. The eight 3_2 entries come
                    // first, for classes 0 to 7, and are assigned directly rather than through
                    // Value.
                    objAdaption.ShiftPressureCurve_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value;
                    // Classes 4 to 7 of the 3_2 pressure curve.
                    objAdaption.ShiftPressureCurve_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value;
                    objAdaption.ShiftPressureCurve_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value;
                    // The eight 4_3 pressure-curve entries, classes 0 to 7. Classes 8 to 14 of
                    // both curves are filled only inside the second extension.
                    objAdaption.ShiftPressureCurve_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value;
                    // Upper classes of the 4_3 pressure curve; sixteen curve values in total for
                    // the main table.
                    objAdaption.ShiftPressureCurve_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value;
                    objAdaption.ShiftPressureCurve_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value;
                    #endregion

                    #region Adaption - Brake Adaption
                    // Transmission slip is copied once per gear, 1 to 4, plus a separate retarder
                    // value. These values come from BrakeAdaption, not from ShiftAdaption, and are
                    // not split by torque or speed class, so there is one entry each rather than
                    // eight.
                    objAdaption.TransmissionSlip_Gear1 = AdaptionData.BrakeAdaption.TransmissionSlip1Gear;
                    objAdaption.TransmissionSlip_Gear2 = AdaptionData.BrakeAdaption.TransmissionSlip2Gear;
                    objAdaption.TransmissionSlip_Gear3 = AdaptionData.BrakeAdaption.TransmissionSlip3Gear;
                    objAdaption.TransmissionSlip_Gear4 = AdaptionData.BrakeAdaption.TransmissionSlip4Gear;
                    // The retarder slip is the fifth and last slip value and closes the part of
                    // the copy that runs for every valid input.
                    objAdaption.TransmissionSlip_GearRetarder = AdaptionData.BrakeAdaption.TransmissionSlipRetarder;
                    #endregion

                    #region Extension-9
                    //if extension 9 is there data is captured, else it stay as default values which won't take any factor in calculation
                    if (AdaptionData.AdaptionExtension1.IsExtensionAvailable)
                    {
                        //---Shift--//
                        #region Adaption - Master Adaption Speed
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift1_2.Value;
                        // With the first extension present, torque class 0 is copied again in
                        // finer form. The source's M0_Speed0 to M0_Speed7 go to the
                        // AdaptionExtension1 entries ending _M0_S0 to _M0_S7, giving eight speed
                        // slots per pair. The S0 copy just above and these S1 to S7 copies form
                        // one row; for example, M0_Speed5.PressurePAcorrect.Shift1_2 goes to
                        // Shift_PA_1_2_M0_S5.
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_1_2_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift1_2.Value;


                        // 2_1 pair of the class-0 speed table, speeds 0 to 7, written through
                        // Value like the main table.
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_1.Value;
                        // Speed slots 4 to 7 of the 2_1 row.
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_1_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_1.Value;

                        // 2_3 pair of the speed table. For example,
                        // M0_Speed3.PressurePAcorrect.Shift2_3.Value goes to Shift_PA_2_3_M0_S3.
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_3.Value;
                        // Speed slots 4 to 7 of the 2_3 row.
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_2_3_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_3.Value;

                        // 3_2 pair of the speed table. Unlike the main table, the speed table has
                        // no pressure-curve entries.
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_2.Value;
                        // Speed slots 4 to 7 of the 3_2 row.
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_2_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_2.Value;


                        // 3_4 pair of the speed table, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_4.Value;
                        // Speed slots 4 to 7 of the 3_4 row.
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_3_4_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_4.Value;

                        // 4_3 pair; with it the PA half of the speed table holds 48 values (six
                        // pairs times eight speeds).
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift4_3.Value;
                        // Speed slots 4 to 7 of the PA 4_3 row.
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PA_4_3_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift4_3.Value;

                        // PR half of the speed table, same layout as the PA half but read from
                        // PressurePRcorrect. For example, M0_Speed0.PressurePRcorrect.Shift1_2
                        // goes to Shift_PR_1_2_M0_S0.
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift1_2.Value;
                        // Speed slots 4 to 7 of the PR 1_2 row.
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_1_2_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift1_2.Value;


                        // PR 2_1 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_1.Value;
                        // Speed slots 4 to 7 of the PR 2_1 row.
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_1_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_1.Value;

                        // PR 2_3 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_3.Value;
                        // Speed slots 4 to 7 of the PR 2_3 row.
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_2_3_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_3.Value;

                        // PR 3_2 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_2.Value;
                        // Speed slots 4 to 7 of the PR 3_2 row.
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_2_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_2.Value;


                        // PR 3_4 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_4.Value;
                        // Speed slots 4 to 7 of the PR 3_4 row.
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_3_4_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_4.Value;


                        // PR 4_3 pair. After this row the class-0 speed table holds all 96
                        // correction values.
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S0.Value = AdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S1.Value = AdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S2.Value = AdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S3.Value = AdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift4_3.Value;
                        // Speed slots 4 to 7 of the PR 4_3 row.
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S4.Value = AdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S5.Value = AdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S6.Value = AdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.Shift_PR_4_3_M0_S7.Value = AdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift4_3.Value;

                        #endregion

                        #region Adaption - Master Adaption Speed Counter

                        // Speed-table counters are assigned directly, like the main-table
                        // counters. For example, M0_Speed4.AdaptionCounter.Shift1_2.Value goes to
                        // ShiftCounter_1_2_M0_S4.
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift1_2.Value;
                        // Speed slots 4 to 7 of the 1_2 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_1_2_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift1_2.Value;

                        // Counters for the 2_1 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_1.Value;
                        // Speed slots 4 to 7 of the 2_1 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_1_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_1.Value;

                        // Counters for the 2_3 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_3.Value;
                        // Speed slots 4 to 7 of the 2_3 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_2_3_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_3.Value;

                        // Counters for the 3_2 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_2.Value;
                        // Speed slots 4 to 7 of the 3_2 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_2_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_2.Value;


                        // Counters for the 3_4 pair, speeds 0 to 7.
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_4.Value;
                        // Speed slots 4 to 7 of the 3_4 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_3_4_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_4.Value;


                        // Counters for the 4_3 pair; 48 speed-table counters in total.
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S0 = AdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S1 = AdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S2 = AdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S3 = AdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift4_3.Value;
                        // Speed slots 4 to 7 of the 4_3 counters.
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S4 = AdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S5 = AdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S6 = AdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift4_3.Value;
                        objAdaption.AdaptionExtension1.ShiftCounter_4_3_M0_S7 = AdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift4_3.Value;

                        #endregion
                        // Because class 0 now has per-speed entries, the twelve class-level M0
                        // correction entries of the main table (six pairs, PA and PR) get
                        // EvaluateStatus false. Their Value fields were already filled earlier and
                        // stay filled; only the flag changes. The M0 counters and the entries for
                        // classes 1 to 7 are not touched.
                        objAdaption.Shift_PA_1_2_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_1_2_M0.EvaluateStatus = false;
                        objAdaption.Shift_PA_2_1_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_2_1_M0.EvaluateStatus = false;
                        objAdaption.Shift_PA_2_3_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_2_3_M0.EvaluateStatus = false;
                        // Continues the M0 clearing for the 3_2, 3_4 and 4_3 pairs; all twelve
                        // must be set so that no M0 pair is left with its constructed status while
                        // speed data exist.
                        objAdaption.Shift_PA_3_2_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_3_2_M0.EvaluateStatus = false;
                        objAdaption.Shift_PA_3_4_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_3_4_M0.EvaluateStatus = false;
                        objAdaption.Shift_PA_4_3_M0.EvaluateStatus = false;
                        objAdaption.Shift_PR_4_3_M0.EvaluateStatus = false;
                        // The flag is set on the result only after all class-0 speed data are in
                        // place. It is set in both branches, so the result reports the source's
                        // availability instead of relying on the constructor's default.
                        objAdaption.AdaptionExtension1.IsExtensionAvailable = true;
                    }
                    else
                    {
                        // Without the first extension only the flag is written. The
                        // AdaptionExtension1 entries keep the values and EvaluateStatus the
                        // constructor gave them, and the M0 class-level entries keep their values
                        // from the main table with their EvaluateStatus unchanged.
                        objAdaption.AdaptionExtension1.IsExtensionAvailable = false;
                    }
                    #endregion

                    #region Extension-10
                    //if extension 10 is there data is captured, else it stay as default values which won't take any factor in calculation
                    if (AdaptionData.AdaptionExtension2.IsExtensionAvailable)
                    {
                        #region Extesion 10   | ID 00 0e 00 04
                        // The second extension carries torque classes 8 to 14. Classes 9 to 14 are
                        // copied unconditionally inside this branch, each as one group of six PA
                        // values, six PR values and six counters, using the same suffix rule as
                        // the main table. Class 8 is handled separately below, because its layout
                        // depends on the first extension.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift4_3.Value;

                        // PR values for class 9. For example,
                        // EngineTorqueClass9.PressurePRcorrect.Shift3_4.Value goes to
                        // Shift_PR_3_4_M9.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M9.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift4_3.Value;

                        // Class 9 counters, assigned directly, one per pair.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift4_3.Value;
                        #endregion


                        #region Extesion 10   | ID 00 0e 00 05
                        // Class 10, same group layout: six PA values through Value.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift4_3.Value;

                        // Class 10 PR values.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M10.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift4_3.Value;

                        // Class 10 counters.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift4_3.Value;
                        #endregion


                        #region Extesion 10   | ID 00 0e 00 06
                        // Class 11 PA values. Every group in this extension reads from one
                        // EngineTorqueClass object, so a null class object throws and the whole
                        // result falls back to the default through the catch.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift4_3.Value;

                        // Class 11 PR values.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M11.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift4_3.Value;

                        // Class 11 counters.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift4_3.Value;


                        #endregion

                        #region Extesion 10   | ID 00 0e 00 07
                        // Class 12 PA values.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift4_3.Value;

                        // Class 12 PR values.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M12.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift4_3.Value;

                        // Class 12 counters.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift4_3.Value;
                        #endregion

                        #region Extesion 10   | ID 00 0e 00 08
                        // Class 13 PA values.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift4_3.Value;

                        // Class 13 PR values.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M13.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift4_3.Value;

                        // Class 13 counters.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift4_3.Value;
                        #endregion

                        #region Extesion 10   | ID 00 0e 00 0B
                        // Class 14 PA values, the highest torque class copied by this method.
                        objAdaption.AdaptionExtension2.Shift_PA_1_2_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_1_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_2_3_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_2_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_3_4_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PA_4_3_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift4_3.Value;

                        // Class 14 PR values; with them classes 9 to 14 add 72 correction values
                        // in total.
                        objAdaption.AdaptionExtension2.Shift_PR_1_2_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_1_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_2_3_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_2_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_3_4_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.Shift_PR_4_3_M14.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift4_3.Value;

                        // Class 14 counters; classes 9 to 14 add 36 counters in total.
                        objAdaption.AdaptionExtension2.ShiftCounter_1_2_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift1_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_1_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_1.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_2_3_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_3.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_2_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_3_4_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_4.Value;
                        objAdaption.AdaptionExtension2.ShiftCounter_4_3_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift4_3.Value;
                        #endregion


                        #region Extesion 10   | ID 00 0e 00 0c
                        // Pressure curves for classes 8 to 14 are written here, before the class-8
                        // split below, so class 8 has curve values whenever the second extension
                        // is present, whichever branch follows. As in the main table, only the 3_2
                        // and 4_3 pairs are copied.
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift3_2.Value;
                        // Classes 12 to 14 of the 3_2 curve complete that row.
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift3_2.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_3_2_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift3_2.Value;
                        // The 4_3 curve for classes 8 to 14, read from the same class objects'
                        // PressureCurve member.
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift4_3.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M9 = AdaptionData.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift4_3.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M10 = AdaptionData.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift4_3.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M11 = AdaptionData.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift4_3.Value;
                        // Classes 12 to 14 of the 4_3 curve.
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M12 = AdaptionData.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift4_3.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M13 = AdaptionData.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift4_3.Value;
                        objAdaption.AdaptionExtension2.ShiftPressureCurve_4_3_M14 = AdaptionData.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift4_3.Value;

                        #endregion

                        #region Extesion 10   | ID 00 0e 00 09
                        //AP0 == Master Adaption 8 else NOT
                        if (AdaptionData.AdaptionExtension1.IsExtensionAvailable)
                        {
                            // This branch is chosen by the source's first-extension flag, not by
                            // anything in AdaptionExtension2. When taken, class 8 is filled per
                            // speed from AP0_MK8_Speed0 to AP0_MK8_Speed7 into the entries ending
                            // _M8_S0 to _M8_S7, the same eight-slot layout the first extension
                            // uses for class 0. For example,
                            // AP0_MK8_Speed2.PressurePAcorrect.Shift1_2 goes to
                            // Shift_PA_1_2_M8_S2.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift1_2.Value;
                            // Speed slots 4 to 7 of the class-8 PA 1_2 row.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift1_2.Value;


                            // Class-8 speed table, 2_1 pair, written through Value like the
                            // class-0 speed table.
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_1.Value;
                            // Speed slots 4 to 7 of the 2_1 row.
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_1.Value;

                            // Class-8 speed table, 2_3 pair.
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_3.Value;
                            // Speed slots 4 to 7 of the 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_3.Value;

                            // Class-8 speed table, 3_2 pair. Its class-level curve was already set
                            // above and is unaffected by this branch.
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_2.Value;
                            // Speed slots 4 to 7 of the 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_2.Value;


                            // Class-8 speed table, 3_4 pair.
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_4.Value;
                            // Speed slots 4 to 7 of the 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_4.Value;

                            // Class-8 speed table, 4_3 pair; the PA half now holds 48 values.
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift4_3.Value;
                            // Speed slots 4 to 7 of the PA 4_3 row.
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift4_3.Value;

                            // PR half of the class-8 speed table, read from PressurePRcorrect. For
                            // example, AP0_MK8_Speed7.PressurePRcorrect.Shift1_2 goes to
                            // Shift_PR_1_2_M8_S7.
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift1_2.Value;
                            // Speed slots 4 to 7 of the PR 1_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift1_2.Value;


                            // PR 2_1 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_1.Value;
                            // Speed slots 4 to 7 of the PR 2_1 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_1.Value;

                            // PR 2_3 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_3.Value;
                            // Speed slots 4 to 7 of the PR 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_3.Value;

                            // PR 3_2 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_2.Value;
                            // Speed slots 4 to 7 of the PR 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_2.Value;


                            // PR 3_4 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_4.Value;
                            // Speed slots 4 to 7 of the PR 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_4.Value;


                            // PR 4_3 pair; all 96 class-8 speed correction values are set after
                            // this row.
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S0.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S1.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S2.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S3.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift4_3.Value;
                            // Speed slots 4 to 7 of the PR 4_3 row.
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S4.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S5.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S6.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S7.Value = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift4_3.Value;


                            // Class-8 speed counters, assigned directly. These replace the
                            // class-level M8 counters, which this branch leaves unwritten.
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift1_2.Value;
                            // Speed slots 4 to 7 of the 1_2 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift1_2.Value;

                            // Counters for the 2_1 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_1.Value;
                            // Speed slots 4 to 7 of the 2_1 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_1.Value;

                            // Counters for the 2_3 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_3.Value;
                            // Speed slots 4 to 7 of the 2_3 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_3.Value;

                            // Counters for the 3_2 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_2.Value;
                            // Speed slots 4 to 7 of the 3_2 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_2.Value;


                            // Counters for the 3_4 pair, speeds 0 to 7.
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_4.Value;
                            // Speed slots 4 to 7 of the 3_4 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_4.Value;

                            // Counters for the 4_3 pair; 48 class-8 speed counters in total.
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S0 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S1 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S2 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S3 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift4_3.Value;
                            // Speed slots 4 to 7 of the 4_3 counters.
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S4 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S5 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S6 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift4_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8_S7 = AdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift4_3.Value;

                            // With per-speed data loaded, the twelve class-level M8 correction
                            // entries get EvaluateStatus false. Unlike M0, their Value fields are
                            // never written on this path, nor are the class-level M8 counters, so
                            // they keep constructor defaults while flagged false.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8.EvaluateStatus = false;
                            // The last six of the twelve M8 entries, covering the 3_2, 3_4 and 4_3
                            // pairs.
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8.EvaluateStatus = false;
                            // Records that class 8 was taken in its per-speed form, so the result
                            // tells which of the two class-8 layouts holds data.
                            objAdaption.AdaptionExtension2.IsAP0ExtensionAvailable = true;
                        }
                        else
                        {
                            #region Extesion 10   | ID 00 0e 00 09                                    |   instead of extension 9 data
                            // Without the first extension, class 8 is taken as a single
                            // class-level group from EngineTorqueClass8, like classes 9 to 14. For
                            // example, Shift_PA_3_4_M8 receives
                            // EngineTorqueClass8.PressurePAcorrect.Shift3_4.Value. The AP0_MK8
                            // speed sources are not read on this path.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift4_3.Value;

                            // Class-level PR values for class 8.
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8.Value = AdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift4_3.Value;

                            // Class-level class-8 counters, assigned directly; the per-speed
                            // class-8 counters stay at constructor defaults on this path.
                            objAdaption.AdaptionExtension2.ShiftCounter_1_2_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift1_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_1_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_1.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_2_3_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_3.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_2_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_2.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_3_4_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_4.Value;
                            objAdaption.AdaptionExtension2.ShiftCounter_4_3_M8 = AdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift4_3.Value;

                            // This mirrors the other branch: each of the 96 per-speed M8 entries
                            // (six pairs, PA and PR, eight speeds) gets EvaluateStatus false,
                            // since none of their Value fields was written here. The PA 1_2 row
                            // comes first.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 1_2 row.
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_1_2_M8_S7.EvaluateStatus = false;


                            // PA 2_1 row of the per-speed class-8 entries.
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 2_1 row.
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_1_M8_S7.EvaluateStatus = false;

                            // PA 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_2_3_M8_S7.EvaluateStatus = false;

                            // PA 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_2_M8_S7.EvaluateStatus = false;


                            // PA 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_3_4_M8_S7.EvaluateStatus = false;

                            // PA 4_3 row; the 48 PA per-speed entries are cleared after it.
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PA 4_3 row.
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PA_4_3_M8_S7.EvaluateStatus = false;

                            // PR half of the per-speed clearing, starting with the 1_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 1_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_1_2_M8_S7.EvaluateStatus = false;


                            // PR 2_1 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 2_1 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_1_M8_S7.EvaluateStatus = false;

                            // PR 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 2_3 row.
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_2_3_M8_S7.EvaluateStatus = false;

                            // PR 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 3_2 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_2_M8_S7.EvaluateStatus = false;


                            // PR 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 3_4 row.
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_3_4_M8_S7.EvaluateStatus = false;


                            // PR 4_3 row, the last of the 96 entries cleared on this path.
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S0.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S1.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S2.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S3.EvaluateStatus = false;
                            // Speed slots 4 to 7 of the PR 4_3 row.
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S4.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S5.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S6.EvaluateStatus = false;
                            objAdaption.AdaptionExtension2.Shift_PR_4_3_M8_S7.EvaluateStatus = false;

                            // Records that class 8 was taken in its class-level form. Together
                            // with the true assignment in the other branch, this flag is set
                            // explicitly whenever the second extension is present.
                            objAdaption.AdaptionExtension2.IsAP0ExtensionAvailable = false;

                            #endregion
                        }

                        #endregion

                        // Set only after class 8 is settled, so the flag is written after all
                        // second-extension data. Without the extension, only the false flag below
                        // is written, and classes 8 to 14 keep constructor values.
                        objAdaption.AdaptionExtension2.IsExtensionAvailable = true;
                    }
                    else
                        objAdaption.AdaptionExtension2.IsExtensionAvailable = false;
                    #endregion

                    // GetAdaptionAnalysis is called only after every copy, EvaluateStatus change
                    // and extension flag above. Whatever it reads therefore sees the final state,
                    // and its return value replaces objAdaption.
                    objAdaption = GetAdaptionAnalysis(objAdaption);
                    // DataIsValid is set after GetAdaptionAnalysis, so the returned object is
                    // marked valid whatever that call set. If that call returned null, this
                    // assignment throws and the catch returns a default analysis instead.
                    objAdaption.DataIsValid = true;
                    // The only return of the filled object; every other exit returns a fresh
                    // default analysis.
                    return objAdaption;
                }
                // Reached only when the source's DataIsValid is false. The default object carries
                // neither the copied data nor the supplied settings, and this path does not set
                // DataIsValid.
                return new DIWAAdaptionAnalysis();
            }
            catch (Exception exp)
            {
                // The exception is logged through objLogger and not rethrown, so the caller sees
                // only the default result below. Any partial copy in objAdaption is discarded.
                objLogger.Log(exp);
                // Same fallback as the invalid-input path: a new parameterless analysis without
                // the settings, and DataIsValid is not set here.
                return new DIWAAdaptionAnalysis();
            }
        }
    }
}
