/*
 * Copies an ECU adaption data field into a DIWAAdaptionAnalysis, one value at a time, then passes
 * the filled object to GetAdaptionAnalysis and marks the result valid. Each one-argument entry
 * point adds null settings and forwards to a two-argument overload for its data type. In the E310
 * overload, the source's DataIsValid flag gates all copying. A new analysis is built with or
 * without settings, then filled in a fixed order: shift corrections, brake corrections, counters,
 * pressure curves and slip values. An exception raised along the way is logged, and the caller
 * gets a default analysis instead of the exception.
 */
using System;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /**
     * DIWAAdaptionManager
     * --------------
     */
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        #region EXTERNAL METHODS

        #region GET ADAPTION ANALYSIS
        
        /**
        * GetDIWAAdaptionAnalysis
        * -------------------------
        * pre:  GetDIWAAdaptionAnalysis(ECUAdaptionData AdaptionData)
        * post: Returns Analysis of Adaption Data from ECU.
        */
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E310_ECUAdaptionDataField AdaptionData)
        {
            // The cast ties the null to the settings type, so overload resolution picks the (E310
            // field, DIWAAdaption) method. A bare null could be ambiguous if other two-parameter
            // overloads take a different second type. Passing null means the analysis is built
            // with its parameterless constructor.
            return this.GetDIWAAdaptionAnalysis(AdaptionData, (ZenririxDiagnosticToolsSetting.DIWAAdaption)null);
        }

        /**
         * GetDIWAAdaptionAnalysis
         * -------------------------
         * pre:  GetDIWAAdaptionAnalysis(ECUAdaptionData AdaptionData, DIWAAdaption AdaptionSettings)
         * post: Returns Analysis of Adaption Data from ECU.
         */
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E310_ECUAdaptionDataField AdaptionData, ZenririxDiagnosticToolsSetting.DIWAAdaption AdaptionSettings)
        {
            // The whole method body runs inside this try. A null AdaptionData makes the
            // DataIsValid read below throw NullReferenceException, and the catch turns that into a
            // default analysis. The same holds for a null sub-object anywhere in the long copy
            // chains, such as a missing EngineTorqueClass or SpeedClass.
            try
            {
                // Copying only happens when the source reports valid data. Otherwise the method
                // skips to the default return below, and none of the source's values reach the
                // caller.
                if (AdaptionData.DataIsValid)
                {
                    // Assigned on exactly one branch of the settings check below, so it is
                    // definitely assigned before the copy blocks use it.
                    DIWAAdaptionAnalysis Analysis;

                    // Settings only affect which constructor builds the analysis. This method
                    // reads no settings values itself, and the copy steps below are the same
                    // either way.
                    if (AdaptionSettings == null)
                    {
                        // The parameterless constructor is the path taken by the one-argument
                        // entry points, because they always pass null settings.
                        Analysis = new DIWAAdaptionAnalysis();            
                    }
                    else
                    {
                        // The caller's settings are handed to the analysis at construction, before
                        // any values are written into it.
                        Analysis = new DIWAAdaptionAnalysis(AdaptionSettings);
                    }


                    #region SHIFT PRESSURE ADAPTION

                    // Shift PA corrections go into the .Value of members that already exist on the
                    // analysis. The constructor must have created those members: a null member
                    // would throw here and drop the whole result into the catch path. The M suffix
                    // matches the engine torque class index 0 to 7. For example, Shift_PA_1_2_M3
                    // takes EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value.
                    Analysis.Shift_PA_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value;
                    Analysis.Shift_PA_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value;

                    // Same pattern for the 2_1 direction. The rows repeat for six shift directions
                    // (1_2, 2_1, 2_3, 3_2, 3_4, 4_3), eight torque classes each, so this block
                    // writes 48 values.
                    Analysis.Shift_PA_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value;
                    Analysis.Shift_PA_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value;

                    // Direction 2_3, torque classes 0 to 7. Shift_PA_2_3_M5, for example, reads
                    // EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value.
                    Analysis.Shift_PA_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value;
                    Analysis.Shift_PA_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value;

                    // Direction 3_2. Adding or removing a torque class means editing every
                    // direction block, because each class is written out as its own line rather
                    // than looped.
                    Analysis.Shift_PA_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value;
                    Analysis.Shift_PA_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value;

                    // Direction 3_4, copied in the same class order 0 to 7 as the other
                    // directions.
                    Analysis.Shift_PA_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value;
                    Analysis.Shift_PA_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value;

                    // Direction 4_3 ends the PA block. Each source entry is read through its own
                    // .Value, and each target is written through its .Value.
                    Analysis.Shift_PA_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value;
                    Analysis.Shift_PA_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value;

                    #endregion
        
                    
                    #region SHIFT PR CORRECTION

                    // The PR correction block mirrors the PA block line for line, reading
                    // PressurePRcorrect instead of PressurePAcorrect. For example, Shift_PR_1_2_M0
                    // takes EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value. It also writes 48
                    // values into members that already exist on the analysis.
                    Analysis.Shift_PR_1_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value;
                    Analysis.Shift_PR_1_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value;

                    // Direction 2_1 of the PR block, torque classes 0 to 7.
                    Analysis.Shift_PR_2_1_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value;
                    Analysis.Shift_PR_2_1_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value;

                    // Direction 2_3 of the PR block, same index mapping as above.
                    Analysis.Shift_PR_2_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value;
                    Analysis.Shift_PR_2_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value;

                    // Direction 3_2 of the PR block.
                    Analysis.Shift_PR_3_2_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value;
                    Analysis.Shift_PR_3_2_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value;

                    // Direction 3_4 of the PR block.
                    Analysis.Shift_PR_3_4_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value;
                    Analysis.Shift_PR_3_4_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value;

                    // Direction 4_3 ends the PR block. After it, all 96 shift correction values
                    // are in place.
                    Analysis.Shift_PR_4_3_M0.Value = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M1.Value = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M2.Value = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M3.Value = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M4.Value = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M5.Value = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M6.Value = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value;
                    Analysis.Shift_PR_4_3_M7.Value = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value;

                    #endregion


                    #region BRAKE PRESSURES

                    // Brake corrections are keyed by speed class rather than torque class, with M0
                    // to M7 matching SpeedClass0 to SpeedClass7. Unlike the shift entries, each
                    // speed class exposes PAcorrect directly, so the source has no .Value step.
                    // The target is still written through its .Value.
                    Analysis.Brake_PA_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PAcorrect;
                    Analysis.Brake_PA_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PAcorrect;
                    Analysis.Brake_PA_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PAcorrect;
                    Analysis.Brake_PA_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PAcorrect;
                    Analysis.Brake_PA_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PAcorrect;
                    Analysis.Brake_PA_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PAcorrect;
                    Analysis.Brake_PA_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PAcorrect;
                    Analysis.Brake_PA_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PAcorrect;

                    // Same mapping for PRcorrect. Brake_PR_M6, for example, reads
                    // BrakeAdaption.SpeedClass6.PRcorrect.
                    Analysis.Brake_PR_M0.Value = AdaptionData.BrakeAdaption.SpeedClass0.PRcorrect;
                    Analysis.Brake_PR_M1.Value = AdaptionData.BrakeAdaption.SpeedClass1.PRcorrect;
                    Analysis.Brake_PR_M2.Value = AdaptionData.BrakeAdaption.SpeedClass2.PRcorrect;
                    Analysis.Brake_PR_M3.Value = AdaptionData.BrakeAdaption.SpeedClass3.PRcorrect;
                    Analysis.Brake_PR_M4.Value = AdaptionData.BrakeAdaption.SpeedClass4.PRcorrect;
                    Analysis.Brake_PR_M5.Value = AdaptionData.BrakeAdaption.SpeedClass5.PRcorrect;
                    Analysis.Brake_PR_M6.Value = AdaptionData.BrakeAdaption.SpeedClass6.PRcorrect;
                    Analysis.Brake_PR_M7.Value = AdaptionData.BrakeAdaption.SpeedClass7.PRcorrect;

                    #endregion


                    #region SHIFT COUNTERS

                    // Counters are assigned straight to the analysis members, not through a .Value
                    // on the target. Each counter member is replaced outright rather than updated
                    // in place. The index mapping matches the PA and PR blocks:
                    // ShiftCounter_1_2_M2 reads EngineTorqueClass2.AdaptionCounter.Shift1_2.Value.
                    Analysis.ShiftCounter_1_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value;
                    Analysis.ShiftCounter_1_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value;

                    // Counters for direction 2_1, torque classes 0 to 7.
                    Analysis.ShiftCounter_2_1_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value;
                    Analysis.ShiftCounter_2_1_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value;

                    // Counters for direction 2_3.
                    Analysis.ShiftCounter_2_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value;
                    Analysis.ShiftCounter_2_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value;

                    // Counters for direction 3_2.
                    Analysis.ShiftCounter_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value;
                    Analysis.ShiftCounter_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value;

                    // Counters for direction 3_4.
                    Analysis.ShiftCounter_3_4_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value;
                    Analysis.ShiftCounter_3_4_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value;

                    // Counters for direction 4_3. That makes 48 shift counters in all.
                    Analysis.ShiftCounter_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value;
                    Analysis.ShiftCounter_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value;

                    // Brake counters follow the shift counters in the same region, eight values
                    // indexed by speed class. The source exposes AdaptionCounter directly, with no
                    // .Value.
                    Analysis.BrakeCounter_M0 = AdaptionData.BrakeAdaption.SpeedClass0.AdaptionCounter;
                    Analysis.BrakeCounter_M1 = AdaptionData.BrakeAdaption.SpeedClass1.AdaptionCounter;
                    Analysis.BrakeCounter_M2 = AdaptionData.BrakeAdaption.SpeedClass2.AdaptionCounter;
                    Analysis.BrakeCounter_M3 = AdaptionData.BrakeAdaption.SpeedClass3.AdaptionCounter;
                    Analysis.BrakeCounter_M4 = AdaptionData.BrakeAdaption.SpeedClass4.AdaptionCounter;
                    Analysis.BrakeCounter_M5 = AdaptionData.BrakeAdaption.SpeedClass5.AdaptionCounter;
                    Analysis.BrakeCounter_M6 = AdaptionData.BrakeAdaption.SpeedClass6.AdaptionCounter;
                    Analysis.BrakeCounter_M7 = AdaptionData.BrakeAdaption.SpeedClass7.AdaptionCounter;
                    
                    #endregion

                    
                    #region PRESSURE CURVES

                    // Only directions 3_2 and 4_3 have pressure curves copied, for 16 values
                    // across the eight torque classes. Whole values are assigned to the analysis
                    // members, as with the counters.
                    Analysis.ShiftPressureCurve_3_2_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value;
                    Analysis.ShiftPressureCurve_3_2_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value;

                    // Direction 4_3 curves. ShiftPressureCurve_4_3_M7, for example, reads
                    // EngineTorqueClass7.PressureCurve.Shift4_3.Value.
                    Analysis.ShiftPressureCurve_4_3_M0 = AdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M1 = AdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M2 = AdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M3 = AdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M4 = AdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M5 = AdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M6 = AdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value;
                    Analysis.ShiftPressureCurve_4_3_M7 = AdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value;

                    #endregion


                    #region TRANSMISSION SLIP

                    // Slip values are read from BrakeAdaption, not ShiftAdaption, and are not
                    // split by class. This block is five direct assignments: gears 1 to 4 plus the
                    // retarder.
                    Analysis.TransmissionSlip_Gear1 = AdaptionData.BrakeAdaption.TransmissionSlip1Gear;
                    Analysis.TransmissionSlip_Gear2 = AdaptionData.BrakeAdaption.TransmissionSlip2Gear;
                    Analysis.TransmissionSlip_Gear3 = AdaptionData.BrakeAdaption.TransmissionSlip3Gear;
                    Analysis.TransmissionSlip_Gear4 = AdaptionData.BrakeAdaption.TransmissionSlip4Gear;
                    // Last raw copy. After this line, every value the analysis gets from the ECU
                    // field has been written.
                    Analysis.TransmissionSlip_GearRetarder = AdaptionData.BrakeAdaption.TransmissionSlipRetarder;

                    #endregion


                    // The filled analysis goes through GetAdaptionAnalysis only after all copies
                    // above are done, so that step sees every value. Its return value replaces the
                    // local reference. The object marked valid and returned is therefore whatever
                    // that call hands back, which need not be the same instance built above.
                    Analysis = this.GetAdaptionAnalysis(Analysis);

                    // Set last and only on this path, so a caller that sees DataIsValid set by
                    // this method knows copying and post-processing both finished without an
                    // exception.
                    Analysis.DataIsValid = true;

                    // The only return that carries ECU values. Both other exits return a newly
                    // constructed analysis.
                    return Analysis;
                }

                // Reached when the source reports invalid data. The result is a new analysis from
                // the parameterless constructor, built without the caller's settings even when
                // settings were passed, and this method does not mark it valid.
                return new DIWAAdaptionAnalysis();
            }
            catch (Exception e)
            {
                // The exception is logged through the shared objLogger instead of being rethrown.
                // A failure at any step, including a failure inside GetAdaptionAnalysis, ends
                // here.
                objLogger.Log(e);
                // Any partly filled analysis is discarded. The caller gets a fresh default object,
                // again without settings and not marked valid here, the same as the invalid-data
                // path.
                return new DIWAAdaptionAnalysis();
            }
        }
        #endregion

        
        #region GET ADAPTION ANALYSIS FOR E200 CODIFICATION

        /// <summary>
        /// Entry point for the E200 data field type. It has the same shape as the E310 one-argument
        /// method, so callers use one method name and the argument's static type picks the path.
        /// </summary>
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E200_ECUAdaptionDataField AdaptionData)
        {
            // Forwards with null settings. Because the first argument is typed as the E200 field,
            // overload resolution sends the call to the two-argument method taking that type, not
            // to the E310 overload above. The cast keeps the null bound to the settings parameter.
            return this.GetDIWAAdaptionAnalysis(AdaptionData, (ZenririxDiagnosticToolsSetting.DIWAAdaption)null);
        }

        #endregion

        #endregion
    }
}
