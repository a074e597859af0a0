/*
 * Copies adaption data held in a KWP_DIWA3_E200_ECUAdaptionDataField into a DIWAAdaptionAnalysis,
 * then passes that object to GetAdaptionAnalysis for the evaluation itself. Control runs one way
 * through a single method: check validity, build the result with or without settings, copy values
 * field by field, run the analysis, then set DataIsValid. The copied values fall into shift and
 * brake pressure corrections, adaption counters, shift pressure curves and slip values. The result
 * is the only state built here, and objLogger is the only other member the method uses. Invalid
 * input or any exception gives back a freshly constructed analysis instead of a partly filled one.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Settings;
using static VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        /// <summary>
        /// Returns a DIWAAdaptionAnalysis on every path and never null. If GetAdaptionAnalysis
        /// handed back null, setting DataIsValid on it would throw, and the catch would replace it
        /// with a new object. AdaptionData and AdaptionSettings are only read in this method;
        /// nothing here writes to them. A null AdaptionData is not checked on its own: reading
        /// DataIsValid throws a NullReferenceException, which the catch logs and turns into an
        /// empty analysis.
        /// </summary>
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E200_ECUAdaptionDataField AdaptionData, DIWAAdaption AdaptionSettings)
        {
            // The try covers every step, including the GetAdaptionAnalysis call. A failure
            // anywhere, such as a null nested object while copying or an error inside the
            // analysis, drops the partly filled result, and the caller gets a new default object
            // instead.
            try
            {
                // This is the only gate on the input. When DataIsValid is false, nothing is copied
                // and the analysis is not run; control jumps straight to the plain return after
                // this block.
                if(AdaptionData.DataIsValid)
                {
                    // Declared without a value because both branches of the following if assign
                    // it. C# requires that before the first field is written.
                    DIWAAdaptionAnalysis oAdaptionAnalysis;

                    // A missing settings object is handled by choosing the parameterless
                    // constructor, not by passing null into the settings constructor. Otherwise
                    // the settings instance goes into the analysis object, and the method reads
                    // nothing from it directly.
                    if(AdaptionSettings == null)
                        oAdaptionAnalysis = new DIWAAdaptionAnalysis();
                    else
                        oAdaptionAnalysis = new DIWAAdaptionAnalysis(AdaptionSettings);

                    #region AdaptionWerte Shift

                    // Each line copies one pressure value from the source grid into the matching
                    // flat field. Eight lines cover each shift direction, one per engine torque
                    // class 0 to 7, and the M number in the target name equals the class number in
                    // the source path. For example,
                    // EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value lands in
                    // Shift_PA_1_2_M5. Both sides go through .Value, so the target fields are
                    // objects with their own Value member, not plain numbers.
                    oAdaptionAnalysis.Shift_PA_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PA_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value;

                    // The 2_1 block follows the same pattern with the Shift2_1 source property.
                    // The lines do not depend on each other, so their order only matters for
                    // readability. When adding or editing a line, only the names tie target to
                    // source, so the digits in the target must match both the shift property and
                    // the class number.
                    oAdaptionAnalysis.Shift_PA_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PA_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value;

                    // The Shift2_3 corrections for classes 0 to 7 go into Shift_PA_2_3_M0 to M7,
                    // written through .Value in the same way as the blocks above.
                    oAdaptionAnalysis.Shift_PA_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PA_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value;

                    // The Shift3_2 block. Unlike most directions, 3_2 also has its pressure curve
                    // copied later, in the Adaption region.
                    oAdaptionAnalysis.Shift_PA_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PA_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value;

                    // The Shift3_4 block. It is copied the same way, and its class-by-class mirror
                    // is the 4_3 block that follows.
                    oAdaptionAnalysis.Shift_PA_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PA_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value;

                    // The Shift4_3 block closes the PA part. Six directions times eight classes
                    // gives 48 PA shift fields in all.
                    oAdaptionAnalysis.Shift_PA_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PA_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value;

                    // The PR corrections mirror the PA blocks exactly, with PressurePRcorrect in
                    // place of PressurePAcorrect. For example,
                    // EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value ends up in
                    // Shift_PR_2_3_M3. Mixing up PA and PR in one line would only show in the
                    // names, so keep the two letters identical on both sides.
                    oAdaptionAnalysis.Shift_PR_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value;
                    oAdaptionAnalysis.Shift_PR_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value;

                    // The Shift2_1 PR values for classes 0 to 7. Same layout and same .Value
                    // access on both sides.
                    oAdaptionAnalysis.Shift_PR_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value;
                    oAdaptionAnalysis.Shift_PR_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value;

                    // The Shift2_3 PR values for classes 0 to 7.
                    oAdaptionAnalysis.Shift_PR_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value;
                    oAdaptionAnalysis.Shift_PR_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value;

                    // The Shift3_2 PR values for classes 0 to 7.
                    oAdaptionAnalysis.Shift_PR_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value;
                    oAdaptionAnalysis.Shift_PR_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value;

                    // The Shift3_4 PR values for classes 0 to 7.
                    oAdaptionAnalysis.Shift_PR_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value;
                    oAdaptionAnalysis.Shift_PR_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value;

                    // The Shift4_3 PR values close the PR part, which gives another 48 fields.
                    // That makes 96 shift pressure corrections in all.
                    oAdaptionAnalysis.Shift_PR_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value;
                    oAdaptionAnalysis.Shift_PR_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value;

                    // Brake corrections come from BrakeAdaption and are indexed by SpeedClass0 to
                    // 7, not by torque class, yet they use the same M0 to M7 suffixes. The source
                    // PAcorrect is read directly without .Value, while the target is still written
                    // through .Value. Any change to either type's shape has to keep that asymmetry
                    // in mind.
                    oAdaptionAnalysis.Brake_PA_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PAcorrect;
                    oAdaptionAnalysis.Brake_PA_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PAcorrect;

                    // This is the PR counterpart of the brake block above, eight speed classes
                    // read from PRcorrect directly into Brake_PR_M0 to M7 via .Value.
                    oAdaptionAnalysis.Brake_PR_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PRcorrect;
                    oAdaptionAnalysis.Brake_PR_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PRcorrect;

                    #endregion

                    #region Counterwerte Shift

                    // The counters are assigned to the target field itself, not to a .Value member
                    // as with the pressure fields. The source is still read through .Value. The
                    // grid is the same: six directions times eight torque classes, taken from
                    // AdaptionCounter instead of a pressure property.
                    oAdaptionAnalysis.ShiftCounter_1_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value;
                    oAdaptionAnalysis.ShiftCounter_1_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value;

                    // The Shift2_1 counters for classes 0 to 7, assigned directly.
                    oAdaptionAnalysis.ShiftCounter_2_1_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value;
                    oAdaptionAnalysis.ShiftCounter_2_1_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value;

                    // The Shift2_3 counters for classes 0 to 7.
                    oAdaptionAnalysis.ShiftCounter_2_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value;
                    oAdaptionAnalysis.ShiftCounter_2_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value;

                    // The Shift3_2 counters for classes 0 to 7.
                    oAdaptionAnalysis.ShiftCounter_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftCounter_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value;

                    // The Shift3_4 counters for classes 0 to 7.
                    oAdaptionAnalysis.ShiftCounter_3_4_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value;
                    oAdaptionAnalysis.ShiftCounter_3_4_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value;

                    // The Shift4_3 counters close the shift part, which gives 48 shift counter
                    // fields.
                    oAdaptionAnalysis.ShiftCounter_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftCounter_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value;

                    // Brake counters come from the eight speed classes. Here both sides are read
                    // and written without .Value: AdaptionCounter is taken as it stands and stored
                    // in BrakeCounter_M0 to M7.
                    oAdaptionAnalysis.BrakeCounter_M0 = AdaptionData.BrakeAdaption.SpeedClass0.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M1 = AdaptionData.BrakeAdaption.SpeedClass1.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M2 = AdaptionData.BrakeAdaption.SpeedClass2.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M3 = AdaptionData.BrakeAdaption.SpeedClass3.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M4 = AdaptionData.BrakeAdaption.SpeedClass4.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M5 = AdaptionData.BrakeAdaption.SpeedClass5.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M6 = AdaptionData.BrakeAdaption.SpeedClass6.AdaptionCounter;
                    oAdaptionAnalysis.BrakeCounter_M7 = AdaptionData.BrakeAdaption.SpeedClass7.AdaptionCounter;

                    #endregion

                    #region Adaption

                    // Pressure curves are copied for only two directions, 3_2 here and 4_3 below.
                    // The other four directions have no curve field filled in this method. The
                    // target is assigned directly from the source's .Value, as with the counters.
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value;

                    // The Shift4_3 curves for torque classes 0 to 7. This completes the 16 curve
                    // fields filled here.
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value;
                    oAdaptionAnalysis.ShiftPressureCurve_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value;

                    #endregion

                    #region Transmission Slip

                    // The per-gear slip values for gears 1 to 4 come from BrakeAdaption, not
                    // ShiftAdaption. They are single values, not split into classes, and are
                    // assigned directly without .Value on either side.
                    oAdaptionAnalysis.TransmissionSlip_Gear1 = AdaptionData.BrakeAdaption.TransmissionSlip1Gear;
                    oAdaptionAnalysis.TransmissionSlip_Gear2 = AdaptionData.BrakeAdaption.TransmissionSlip2Gear;
                    oAdaptionAnalysis.TransmissionSlip_Gear3 = AdaptionData.BrakeAdaption.TransmissionSlip3Gear;
                    oAdaptionAnalysis.TransmissionSlip_Gear4 = AdaptionData.BrakeAdaption.TransmissionSlip4Gear;

                    // The retarder slip is one more value from BrakeAdaption and is stored next to
                    // the four gear slips. It is the last field copied before the analysis runs.
                    oAdaptionAnalysis.TransmissionSlip_GearRetarder = AdaptionData.BrakeAdaption.TransmissionSlipRetarder;

                    #endregion

                    //Eigentliche Adaptionsanalyse durchführen
                    oAdaptionAnalysis = GetAdaptionAnalysis(oAdaptionAnalysis);

                    // The flag is set only after GetAdaptionAnalysis has returned, and on the
                    // instance it returned. That instance may differ from the one filled above, so
                    // setting the flag earlier could mark an object that is then thrown away. If
                    // the analysis returned null, this line throws and the catch takes over.
                    oAdaptionAnalysis.DataIsValid = true;

                    // Reached only when the input was valid and copying and analysis both finished
                    // without an exception.
                    return oAdaptionAnalysis;
                }

                // This is the invalid-input path. The result is a default-constructed analysis,
                // and any AdaptionSettings passed in are ignored. Nothing is copied and nothing is
                // logged. This method does not set DataIsValid on it, so the flag keeps whatever
                // value the constructor gives it.
                return new DIWAAdaptionAnalysis();
            }
            catch (Exception ex)
            {
                // The exception object goes to objLogger and is not rethrown. Callers learn about
                // the failure only through what they get back.
                objLogger.Log(ex);

                // The return is built the same way as on the invalid-input path, so the returned
                // object alone does not tell a caller whether the data was invalid or processing
                // failed. Only the log entry separates the two.
                return new DIWAAdaptionAnalysis();
            }
        }
    }
}
