/*
 * Tests how DIWA adaption values are rated against warning and error limits from settings. Each
 * test fills a KWP_DIWA5 or KWP_DIWA5H adaption field, runs
 * DIWAAdaptionManager.GetDIWAAdaptionAnalysis on it and checks the status of each rated value and
 * the combined status. DIWA5 limits are passed in as a DIWAAdaption object. The hybrid overload
 * takes no settings argument, so its test temporarily replaces the global hybrid settings and puts
 * them back afterwards. Further tests cover the speed-grid extension, counters when the extension
 * is absent, and an invalid field.
 */
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Xunit;
using static VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>Adaption values rated against settings limits (warning 1.0, error 2.0 bar).</summary>
    public class AdaptionRatingTests
    {
        /// <summary>
        /// Builds the shared limits with chained assignments: all four warning limits are 1.0 and
        /// all four error limits are 2.0. A value above 1.0 is therefore expected to rate Warning,
        /// and a value above 2.0 Error.
        /// </summary>
        private static DIWAAdaption Limits()
        {
            var s = new DIWAAdaption();
            s.LimitShiftPAWarning = s.LimitShiftPRWarning = s.LimitBrakePAWarning = s.LimitBrakePRWarning = 1.0;
            s.LimitShiftPAError = s.LimitShiftPRError = s.LimitBrakePAError = s.LimitBrakePRError = 2.0;
            return s;
        }

        /// <summary>
        /// Rows run from all OK, to one warning, to a warning plus an error. In the last row the
        /// 1.5 value stays below 1.0 + 1.0 and so rates OK again, which shows that the offset
        /// applies only to Shift_PA_2_3_M_2.
        /// </summary>
        [Theory]
        [InlineData(0.5, 0.5, 0.5, 0.0, DIWAAdaptionStatus.OK, DIWAAdaptionStatus.OK)]
        [InlineData(0.5, 1.5, 0.5, 0.0, DIWAAdaptionStatus.Warning, DIWAAdaptionStatus.Warning)]
        [InlineData(0.5, 1.5, 3.0, 0.0, DIWAAdaptionStatus.Warning, DIWAAdaptionStatus.Error)]
        [InlineData(0.5, 1.5, 0.5, 1.0, DIWAAdaptionStatus.OK, DIWAAdaptionStatus.OK)] // offset lifts the warning limit to 2.0
        public void DIWA5_values_are_rated_and_the_worst_is_the_analysis_state(double ok, double warn, double err, double offset, DIWAAdaptionStatus warnState, DIWAAdaptionStatus expected)
        {
            var s = Limits();
            // Evaluation is switched on for just the three values the test fills in, one in each
            // of torque classes 1, 2 and 3.
            s.EvalutateStateShift_PA_1_2_M_1 = s.EvalutateStateShift_PA_2_3_M_2 = s.EvalutateStateShift_PR_3_4_M_3 = true;
            s.OffsetWarningShift_PA_2_3_M_2 = offset;
            var field = new KWP_DIWA5_ECUAdaptionDataField { DataIsValid = true };
            field.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = ok;
            field.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = warn;
            field.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = err;

            DIWAAdaptionAnalysis result = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(field, s);

            Assert.True(result.DataIsValid);
            Assert.Equal(DIWAAdaptionStatus.OK, result.Shift_PA_1_2_M1.Status);
            Assert.Equal(warnState, result.Shift_PA_2_3_M2.Status);
            // The expected status of the third value comes from its input: 3.0 exceeds the 2.0
            // error limit and gives Error, while 0.5 in the other rows gives OK.
            Assert.Equal(err > 2.0 ? DIWAAdaptionStatus.Error : DIWAAdaptionStatus.OK, result.Shift_PR_3_4_M3.Status);
            // The combined status must equal the worst of the three: Error over Warning over OK.
            Assert.Equal(expected, result.Status);
        }

        [Fact]
        public void DIWA5_speed_grid_value_2_1_M8_S7_is_rated()
        {
            var s = Limits();
            s.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_7 = true;
            // Zero offsets leave the extension value with the plain 1.0/2.0 limits, so 3.0 is
            // above the error limit.
            s.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_7 = s.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_7 = 0;
            var field = new KWP_DIWA5_ECUAdaptionDataField { DataIsValid = true };
            // Both extensions are flagged as available, and the value is written into the second
            // one.
            field.AdaptionExtension1.IsExtensionAvailable = field.AdaptionExtension2.IsExtensionAvailable = true;
            field.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_1.Value = 3.0;

            DIWAAdaptionAnalysis result = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(field, s);

            // The Error has to show at all three levels: on the single value, on the extension
            // status and on the overall status.
            Assert.Equal(DIWAAdaptionStatus.Error, result.AdaptionExtension2.Shift_PA_2_1_M8_S7.Status);
            Assert.Equal(DIWAAdaptionStatus.Error, result.AdaptionExtension2.Status);
            Assert.Equal(DIWAAdaptionStatus.Error, result.Status);
        }

        [Fact]
        public void DIWA5_speed_grid_counters_without_the_extension_read_not_available()
        {
            // The field is valid, but neither extension is flagged as available.
            var field = new KWP_DIWA5_ECUAdaptionDataField { DataIsValid = true };

            DIWAAdaptionAnalysis result = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(field, Limits());

            Assert.False(result.AdaptionExtension1.IsExtensionAvailable);
            // Counters of an extension that is not available must read the not-available constant
            // rather than zero. The first and last counter names of the grid are checked.
            Assert.Equal(Constants.i32NotAvailable, result.AdaptionExtension1.ShiftCounter_1_2_M0_S0);
            Assert.Equal(Constants.i32NotAvailable, result.AdaptionExtension1.ShiftCounter_4_3_M0_S7);
        }

        [Fact]
        public void Invalid_adaption_field_gives_an_empty_analysis()
        {
            // A newly constructed field is not marked valid, so the analysis is expected to be
            // invalid with status NotAvailable.
            DIWAAdaptionAnalysis result = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(new KWP_DIWA5_ECUAdaptionDataField(), Limits());
            Assert.False(result.DataIsValid);
            Assert.Equal(DIWAAdaptionStatus.NotAvailable, result.Status);
        }

        [Fact]
        public void DIWA5H_values_are_rated_with_the_global_hybrid_limits()
        {
            // The hybrid analysis reads its limits from the global settings instance. The current
            // set is saved here and restored in finally, so other tests still see the original
            // settings.
            ZenririxDiagnosticToolsSetting all = Settings.Instance.AllSettings;
            DIWAHybridAdaption saved = all.DIWAHybridAdaptionSets;
            try
            {
                var h = all.DIWAHybridAdaptionSets = new DIWAHybridAdaption();
                h.LimitShiftPAWarning = h.LimitShiftPRWarning = h.LimitBrakePRWarning = 1.0;
                h.LimitShiftPAError = h.LimitShiftPRError = h.LimitBrakePRError = 2.0;
                h.EvalutateStateShift_PA_1_2_PM_0 = h.EvalutateStateShift_PA_2_3_KD = h.EvalutateStateShift_PR_3_4_NM_2 = true;
                h.OffsetWarningShift_PA_2_3_KD = h.OffsetErrorShift_PR_3_4_NM_2 = 0;
                var field = new KWP_DIWA5H_ECUAdaptionDataField { DataIsValid = true };
                field.ShiftAdaption.EngineTorqueClass0PositiveMoment.PressurePAcorrect.Shift1_2.Value = 0.5;
                field.ShiftAdaption.EngineTorqueClassKickDown.PressurePAcorrect.Shift2_3.Value = 1.5;
                field.ShiftAdaption.EngineTorqueClass2NegativMoment.PressurePRcorrect.Shift3_4.Value = 3.0;

                // This overload has no settings parameter and uses the hybrid set assigned above.
                DIWA5HybridAdaptionAnalysis result = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(field);

                Assert.True(result.DataIsValid);
                // The values 0.5, 1.5 and 3.0 against limits of 1.0 and 2.0 give OK, Warning and
                // Error, and the overall status takes the worst, Error.
                Assert.Equal(DIWAAdaptionStatus.OK, result.Shift_PA_1_2_M0_PM.Status);
                Assert.Equal(DIWAAdaptionStatus.Warning, result.Shift_PA_2_3_M_KD.Status);
                Assert.Equal(DIWAAdaptionStatus.Error, result.Shift_PR_3_4_M2_NM.Status);
                Assert.Equal(DIWAAdaptionStatus.Error, result.Status);
            }
            finally { all.DIWAHybridAdaptionSets = saved; }
        }
    }
}
