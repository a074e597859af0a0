/*
 * Copies adaption settings from the shared settings object into the members of SettingsDPLink that
 * have the same names, one assignment per value. LoadAdaption reads every value through the chain
 * Settings.Instance.AllSettings.DIWAAdaptionSets and writes it to the identically named member of
 * this instance, so data flows only from the shared settings into this class, never back. The 344
 * assignments come in a fixed sequence: eight Limit values, then six Brake groups, then eighteen
 * PA Shift groups, then eighteen PR Shift groups, each group holding indices M_0 through M_7. No
 * assignment reads a member of this class, so no line relies on an earlier one having run.
 */
using System.Windows;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Internal method to load all DP for Adaption-Settings
        /// </summary>
        private void LoadAdaption()
        {
            // The chain Settings.Instance.AllSettings.DIWAAdaptionSets is evaluated again on every
            // line rather than cached in a local, so each value comes from whatever object the
            // chain yields at that moment. If any link in the chain is null, this first assignment
            // throws a NullReferenceException and no member is written. If a later line throws
            // instead, the members above it already hold their new values and those below keep
            // their old ones, because nothing here is rolled back.
            LimitShiftPAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAWarning;
            // The eight Limit values cover each combination of Shift or Brake, PA or PR, and
            // Warning or Error exactly once. The Shift limits list PA before PR, while the Brake
            // limits further down list PR before PA, so match a Limit by its name, not by its
            // position among its neighbours.
            LimitShiftPAError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAError;
            // Each member receives the value the source property holds at the moment of this call.
            // If a source property is reassigned later, the member here does not follow it; only
            // another call to LoadAdaption brings it up to date.
            LimitShiftPRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning;
            // LoadAdaption is private, so it runs only when code inside SettingsDPLink calls it.
            // Nothing in the method calls itself again or schedules a repeat.
            LimitShiftPRError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRError;
            // The Brake limits start with PR, the reverse of the Shift limits just above. The two
            // sets of four make up the eight scalar Limit values.
            LimitBrakePRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRWarning;
            LimitBrakePRError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRError;
            LimitBrakePAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAWarning;
            // This is the last scalar value. Everything after it is copied in groups of eight
            // members that differ only in their M index.
            LimitBrakePAError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAError;

            // Brake groups carry only a PR or PA tag and an M index, without the number pair that
            // the Shift groups below have. There are six Brake groups of eight, 48 assignments in
            // all: OffsetWarning, then OffsetError, then EvalutateState, each first for PR and
            // then for PA. The Limits already account for 8 assignments, and this group raises the
            // total to 16.
            OffsetWarningBrake_PR_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_0;
            // The left and right names are identical on every line of this method. If a line is
            // copied from a neighbour and only one side is edited, it still compiles as long as
            // both names exist, and it quietly copies a value into the wrong member. Compare both
            // sides whenever you touch a line.
            OffsetWarningBrake_PR_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_1;
            OffsetWarningBrake_PR_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_2;
            OffsetWarningBrake_PR_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_3;
            OffsetWarningBrake_PR_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_4;
            OffsetWarningBrake_PR_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_5;
            OffsetWarningBrake_PR_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_6;
            // M_7 closes the group. All 42 groups in this method run from M_0 to M_7 with no gap
            // and no repeat, so a group that breaks that pattern stands out when the blocks are
            // compared.
            OffsetWarningBrake_PR_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_7;

            // This is the PA counterpart of the PR warning group above, with the same eight
            // indices. Sixteen members have been assigned before it, and 24 after it.
            OffsetWarningBrake_PA_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_0;
            OffsetWarningBrake_PA_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_1;
            OffsetWarningBrake_PA_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_2;
            OffsetWarningBrake_PA_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_3;
            OffsetWarningBrake_PA_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_4;
            OffsetWarningBrake_PA_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_5;
            OffsetWarningBrake_PA_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_6;
            OffsetWarningBrake_PA_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_7;

            // OffsetErrorBrake follows the same PR-then-PA order as the warning offsets. This
            // group takes the count from 24 to 32.
            OffsetErrorBrake_PR_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_0;
            OffsetErrorBrake_PR_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_1;
            OffsetErrorBrake_PR_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_2;
            OffsetErrorBrake_PR_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_3;
            OffsetErrorBrake_PR_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_4;
            OffsetErrorBrake_PR_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_5;
            OffsetErrorBrake_PR_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_6;
            OffsetErrorBrake_PR_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_7;

            // The PR and PA offsets live in separate members, so assigning one set leaves the
            // other untouched. Once this group finishes, 40 of the 344 assignments are done.
            OffsetErrorBrake_PA_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_0;
            OffsetErrorBrake_PA_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_1;
            OffsetErrorBrake_PA_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_2;
            OffsetErrorBrake_PA_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_3;
            OffsetErrorBrake_PA_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_4;
            OffsetErrorBrake_PA_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_5;
            OffsetErrorBrake_PA_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_6;
            OffsetErrorBrake_PA_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_7;

            // The EvalutateStateBrake groups are the last quantity in the Brake section and keep
            // the PR-then-PA order. This group takes the count from 40 to 48.
            EvalutateStateBrake_PR_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_0;
            EvalutateStateBrake_PR_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_1;
            EvalutateStateBrake_PR_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_2;
            EvalutateStateBrake_PR_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_3;
            EvalutateStateBrake_PR_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_4;
            EvalutateStateBrake_PR_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_5;
            EvalutateStateBrake_PR_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_6;
            EvalutateStateBrake_PR_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_7;

            // This is the final Brake group. After it, 8 Limits plus 48 Brake members give 56
            // assignments.
            EvalutateStateBrake_PA_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_0;
            EvalutateStateBrake_PA_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_1;
            EvalutateStateBrake_PA_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_2;
            EvalutateStateBrake_PA_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_3;
            EvalutateStateBrake_PA_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_4;
            EvalutateStateBrake_PA_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_5;
            EvalutateStateBrake_PA_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_6;
            EvalutateStateBrake_PA_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_7;
            
            // The PA Shift section begins here. Each quantity has six groups, one for each number
            // pair in the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, so every pair appears once in each
            // direction. EvalutateState, OffsetWarning and OffsetError give 18 groups of eight, or
            // 144 assignments, which brings the total from 56 to 200 before the PR section starts.
            EvalutateStateShift_PA_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_0;
            EvalutateStateShift_PA_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_1;
            EvalutateStateShift_PA_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_2;
            EvalutateStateShift_PA_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_3;
            EvalutateStateShift_PA_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_4;
            EvalutateStateShift_PA_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_5;
            EvalutateStateShift_PA_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_6;
            EvalutateStateShift_PA_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_7;

            // The 2_1 group is a separate set of eight members from 1_2, so changing a value for
            // one direction does not change the other. This group takes the count from 64 to 72.
            EvalutateStateShift_PA_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_0;
            EvalutateStateShift_PA_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_1;
            EvalutateStateShift_PA_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_2;
            EvalutateStateShift_PA_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_3;
            EvalutateStateShift_PA_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_4;
            EvalutateStateShift_PA_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_5;
            EvalutateStateShift_PA_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_6;
            EvalutateStateShift_PA_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_7;

            // The 2_3 group starts the second forward-and-reverse couple. Before it, 72
            // assignments are done, and after it, 80.
            EvalutateStateShift_PA_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_0;
            EvalutateStateShift_PA_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_1;
            EvalutateStateShift_PA_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_2;
            EvalutateStateShift_PA_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_3;
            EvalutateStateShift_PA_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_4;
            EvalutateStateShift_PA_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_5;
            EvalutateStateShift_PA_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_6;
            EvalutateStateShift_PA_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_7;

            // The 3_2 group mirrors 2_3, just as 2_1 mirrors 1_2: each forward pair is followed
            // directly by its reverse. The count moves from 80 to 88.
            EvalutateStateShift_PA_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_0;
            EvalutateStateShift_PA_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_1;
            EvalutateStateShift_PA_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_2;
            EvalutateStateShift_PA_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_3;
            EvalutateStateShift_PA_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_4;
            EvalutateStateShift_PA_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_5;
            EvalutateStateShift_PA_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_6;
            EvalutateStateShift_PA_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_7;

            // The 3_4 group is the last forward pair. In every pair used in this method, the two
            // numbers differ by one, and 4 is the highest number. The count moves from 88 to 96.
            EvalutateStateShift_PA_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_0;
            EvalutateStateShift_PA_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_1;
            EvalutateStateShift_PA_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_2;
            EvalutateStateShift_PA_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_3;
            EvalutateStateShift_PA_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_4;
            EvalutateStateShift_PA_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_5;
            EvalutateStateShift_PA_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_6;
            EvalutateStateShift_PA_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_7;

            // The 4_3 group closes the PA EvalutateState groups. After it, 56 + 48 = 104
            // assignments are done.
            EvalutateStateShift_PA_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_0;
            EvalutateStateShift_PA_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_1;
            EvalutateStateShift_PA_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_2;
            EvalutateStateShift_PA_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_3;
            EvalutateStateShift_PA_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_4;
            EvalutateStateShift_PA_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_5;
            EvalutateStateShift_PA_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_6;
            EvalutateStateShift_PA_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_7;

            // The PA OffsetWarningShift groups repeat the same six pairs in the same order as the
            // EvalutateState groups, so the nth group of each quantity refers to the same pair.
            // That makes a missing or extra pair easy to spot by setting the blocks side by side.
            OffsetWarningShift_PA_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_0;
            OffsetWarningShift_PA_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_1;
            OffsetWarningShift_PA_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_2;
            OffsetWarningShift_PA_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_3;
            OffsetWarningShift_PA_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_4;
            OffsetWarningShift_PA_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_5;
            OffsetWarningShift_PA_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_6;
            OffsetWarningShift_PA_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_7;
            
            // The 2_1 warning offsets, together with the 1_2 group above, give sixteen warning
            // values for the first pair in both directions. The count moves from 112 to 120.
            OffsetWarningShift_PA_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_0;
            OffsetWarningShift_PA_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_1;
            OffsetWarningShift_PA_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_2;
            OffsetWarningShift_PA_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_3;
            OffsetWarningShift_PA_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_4;
            OffsetWarningShift_PA_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_5;
            OffsetWarningShift_PA_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_6;
            OffsetWarningShift_PA_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_7;
            
            // These are the 2_3 warning offsets, indexed M_0 to M_7 like their EvalutateState
            // counterparts earlier in the PA section. The count goes from 120 to 128.
            OffsetWarningShift_PA_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_0;
            OffsetWarningShift_PA_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_1;
            OffsetWarningShift_PA_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_2;
            OffsetWarningShift_PA_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_3;
            OffsetWarningShift_PA_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_4;
            OffsetWarningShift_PA_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_5;
            OffsetWarningShift_PA_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_6;
            OffsetWarningShift_PA_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_7;
            
            // The 3_2 warning offsets are the reverse direction of the 2_3 group just above. After
            // this group, 136 assignments are done.
            OffsetWarningShift_PA_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_0;
            OffsetWarningShift_PA_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_1;
            OffsetWarningShift_PA_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_2;
            OffsetWarningShift_PA_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_3;
            OffsetWarningShift_PA_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_4;
            OffsetWarningShift_PA_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_5;
            OffsetWarningShift_PA_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_6;
            OffsetWarningShift_PA_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_7;
            
            // These are the 3_4 warning offsets, the last forward pair for this quantity. The
            // count goes from 136 to 144.
            OffsetWarningShift_PA_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_0;
            OffsetWarningShift_PA_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_1;
            OffsetWarningShift_PA_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_2;
            OffsetWarningShift_PA_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_3;
            OffsetWarningShift_PA_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_4;
            OffsetWarningShift_PA_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_5;
            OffsetWarningShift_PA_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_6;
            OffsetWarningShift_PA_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_7;
            
            // After this group, the PA warning offsets are complete: 104 + 48 = 152 assignments.
            OffsetWarningShift_PA_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_0;
            OffsetWarningShift_PA_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_1;
            OffsetWarningShift_PA_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_2;
            OffsetWarningShift_PA_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_3;
            OffsetWarningShift_PA_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_4;
            OffsetWarningShift_PA_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_5;
            OffsetWarningShift_PA_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_6;
            OffsetWarningShift_PA_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_7;

            // OffsetErrorShift for PA is the third and last PA Shift quantity and uses the same
            // six pairs again. Once it is done, each PA pair and index has an EvalutateState
            // value, a warning offset and an error offset: three members per combination, 6 × 8 ×
            // 3 = 144. This group takes the count from 152 to 160.
            OffsetErrorShift_PA_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_0;
            OffsetErrorShift_PA_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_1;
            OffsetErrorShift_PA_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_2;
            OffsetErrorShift_PA_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_3;
            OffsetErrorShift_PA_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_4;
            OffsetErrorShift_PA_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_5;
            OffsetErrorShift_PA_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_6;
            OffsetErrorShift_PA_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_7;

            // The 2_1 error offsets are independent of the 1_2 error offsets above. The count
            // moves from 160 to 168.
            OffsetErrorShift_PA_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_0;
            OffsetErrorShift_PA_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_1;
            OffsetErrorShift_PA_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_2;
            OffsetErrorShift_PA_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_3;
            OffsetErrorShift_PA_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_4;
            OffsetErrorShift_PA_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_5;
            OffsetErrorShift_PA_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_6;
            OffsetErrorShift_PA_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_7;

            // The 2_3 error offsets take the count from 168 to 176.
            OffsetErrorShift_PA_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_0;
            OffsetErrorShift_PA_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_1;
            OffsetErrorShift_PA_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_2;
            OffsetErrorShift_PA_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_3;
            OffsetErrorShift_PA_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_4;
            OffsetErrorShift_PA_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_5;
            OffsetErrorShift_PA_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_6;
            OffsetErrorShift_PA_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_7;

            // The 3_2 error offsets mirror the 2_3 group and take the count from 176 to 184.
            OffsetErrorShift_PA_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_0;
            OffsetErrorShift_PA_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_1;
            OffsetErrorShift_PA_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_2;
            OffsetErrorShift_PA_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_3;
            OffsetErrorShift_PA_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_4;
            OffsetErrorShift_PA_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_5;
            OffsetErrorShift_PA_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_6;
            OffsetErrorShift_PA_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_7;

            // The 3_4 error offsets, the last forward pair of the PA section, take the count from
            // 184 to 192.
            OffsetErrorShift_PA_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_0;
            OffsetErrorShift_PA_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_1;
            OffsetErrorShift_PA_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_2;
            OffsetErrorShift_PA_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_3;
            OffsetErrorShift_PA_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_4;
            OffsetErrorShift_PA_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_5;
            OffsetErrorShift_PA_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_6;
            OffsetErrorShift_PA_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_7;

            // This is the final PA group. After it, 200 assignments are done. The PR section that
            // follows repeats the PA section group for group, with PR in place of PA in every
            // name.
            OffsetErrorShift_PA_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_0;
            OffsetErrorShift_PA_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_1;
            OffsetErrorShift_PA_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_2;
            OffsetErrorShift_PA_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_3;
            OffsetErrorShift_PA_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_4;
            OffsetErrorShift_PA_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_5;
            OffsetErrorShift_PA_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_6;
            OffsetErrorShift_PA_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_7;
            
            // The PR Shift section has the same 18 groups of eight, and the same order of
            // quantities and pairs, as the PA section: EvalutateState, then OffsetWarning, then
            // OffsetError, each over 1_2, 2_1, 2_3, 3_2, 3_4, 4_3. That adds 144 assignments, so
            // 200 + 144 = 344 in all. This first group takes the count from 200 to 208.
            EvalutateStateShift_PR_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_0;
            EvalutateStateShift_PR_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_1;
            EvalutateStateShift_PR_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_2;
            EvalutateStateShift_PR_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_3;
            EvalutateStateShift_PR_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_4;
            EvalutateStateShift_PR_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_5;
            EvalutateStateShift_PR_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_6;
            EvalutateStateShift_PR_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_7;

            // The PR 2_1 group is kept apart from PR 1_2 and also from PA 2_1, so each of the
            // three holds its own eight values. The count goes from 208 to 216.
            EvalutateStateShift_PR_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_0;
            EvalutateStateShift_PR_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_1;
            EvalutateStateShift_PR_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_2;
            EvalutateStateShift_PR_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_3;
            EvalutateStateShift_PR_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_4;
            EvalutateStateShift_PR_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_5;
            EvalutateStateShift_PR_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_6;
            EvalutateStateShift_PR_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_7;

            // The PR 2_3 EvalutateState group takes the count from 216 to 224.
            EvalutateStateShift_PR_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_0;
            EvalutateStateShift_PR_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_1;
            EvalutateStateShift_PR_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_2;
            EvalutateStateShift_PR_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_3;
            EvalutateStateShift_PR_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_4;
            EvalutateStateShift_PR_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_5;
            EvalutateStateShift_PR_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_6;
            EvalutateStateShift_PR_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_7;

            // The PR 3_2 group mirrors PR 2_3 and takes the count from 224 to 232.
            EvalutateStateShift_PR_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_0;
            EvalutateStateShift_PR_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_1;
            EvalutateStateShift_PR_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_2;
            EvalutateStateShift_PR_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_3;
            EvalutateStateShift_PR_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_4;
            EvalutateStateShift_PR_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_5;
            EvalutateStateShift_PR_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_6;
            EvalutateStateShift_PR_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_7;

            // The PR 3_4 group is the last forward pair for this quantity and takes the count from
            // 232 to 240.
            EvalutateStateShift_PR_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_0;
            EvalutateStateShift_PR_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_1;
            EvalutateStateShift_PR_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_2;
            EvalutateStateShift_PR_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_3;
            EvalutateStateShift_PR_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_4;
            EvalutateStateShift_PR_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_5;
            EvalutateStateShift_PR_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_6;
            EvalutateStateShift_PR_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_7;

            // The PR 4_3 group closes the PR EvalutateState groups. After it, 248 assignments are
            // done.
            EvalutateStateShift_PR_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_0;
            EvalutateStateShift_PR_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_1;
            EvalutateStateShift_PR_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_2;
            EvalutateStateShift_PR_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_3;
            EvalutateStateShift_PR_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_4;
            EvalutateStateShift_PR_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_5;
            EvalutateStateShift_PR_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_6;
            EvalutateStateShift_PR_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_7;

            // The PR OffsetWarningShift groups start here, in the same pair order as the PR
            // EvalutateState groups above. This group takes the count from 248 to 256.
            OffsetWarningShift_PR_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_0;
            OffsetWarningShift_PR_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_1;
            OffsetWarningShift_PR_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_2;
            OffsetWarningShift_PR_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_3;
            OffsetWarningShift_PR_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_4;
            OffsetWarningShift_PR_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_5;
            OffsetWarningShift_PR_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_6;
            OffsetWarningShift_PR_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_7;

            // The PR 2_1 warning offsets take the count from 256 to 264.
            OffsetWarningShift_PR_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_0;
            OffsetWarningShift_PR_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_1;
            OffsetWarningShift_PR_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_2;
            OffsetWarningShift_PR_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_3;
            OffsetWarningShift_PR_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_4;
            OffsetWarningShift_PR_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_5;
            OffsetWarningShift_PR_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_6;
            OffsetWarningShift_PR_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_7;

            // The PR 2_3 warning offsets take the count from 264 to 272.
            OffsetWarningShift_PR_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_0;
            OffsetWarningShift_PR_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_1;
            OffsetWarningShift_PR_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_2;
            OffsetWarningShift_PR_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_3;
            OffsetWarningShift_PR_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_4;
            OffsetWarningShift_PR_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_5;
            OffsetWarningShift_PR_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_6;
            OffsetWarningShift_PR_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_7;

            // The PR 3_2 warning offsets, the reverse of 2_3, take the count from 272 to 280.
            OffsetWarningShift_PR_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_0;
            OffsetWarningShift_PR_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_1;
            OffsetWarningShift_PR_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_2;
            OffsetWarningShift_PR_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_3;
            OffsetWarningShift_PR_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_4;
            OffsetWarningShift_PR_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_5;
            OffsetWarningShift_PR_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_6;
            OffsetWarningShift_PR_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_7;

            // The PR 3_4 warning offsets take the count from 280 to 288.
            OffsetWarningShift_PR_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_0;
            OffsetWarningShift_PR_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_1;
            OffsetWarningShift_PR_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_2;
            OffsetWarningShift_PR_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_3;
            OffsetWarningShift_PR_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_4;
            OffsetWarningShift_PR_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_5;
            OffsetWarningShift_PR_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_6;
            OffsetWarningShift_PR_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_7;

            // The PR 4_3 warning offsets complete the PR warning quantity. After them, 296
            // assignments are done.
            OffsetWarningShift_PR_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_0;
            OffsetWarningShift_PR_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_1;
            OffsetWarningShift_PR_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_2;
            OffsetWarningShift_PR_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_3;
            OffsetWarningShift_PR_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_4;
            OffsetWarningShift_PR_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_5;
            OffsetWarningShift_PR_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_6;
            OffsetWarningShift_PR_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_7;

            // The PR OffsetErrorShift groups are the last six groups in the method. Once they are
            // done, each PR pair and index also has three members, matching the PA section. This
            // group takes the count from 296 to 304.
            OffsetErrorShift_PR_1_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_0;
            OffsetErrorShift_PR_1_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_1;
            OffsetErrorShift_PR_1_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_2;
            OffsetErrorShift_PR_1_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_3;
            OffsetErrorShift_PR_1_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_4;
            OffsetErrorShift_PR_1_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_5;
            OffsetErrorShift_PR_1_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_6;
            OffsetErrorShift_PR_1_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_7;

            // The PR 2_1 error offsets take the count from 304 to 312.
            OffsetErrorShift_PR_2_1_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_0;
            OffsetErrorShift_PR_2_1_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_1;
            OffsetErrorShift_PR_2_1_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_2;
            OffsetErrorShift_PR_2_1_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_3;
            OffsetErrorShift_PR_2_1_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_4;
            OffsetErrorShift_PR_2_1_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_5;
            OffsetErrorShift_PR_2_1_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_6;
            OffsetErrorShift_PR_2_1_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_7;

            // The PR 2_3 error offsets take the count from 312 to 320.
            OffsetErrorShift_PR_2_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_0;
            OffsetErrorShift_PR_2_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_1;
            OffsetErrorShift_PR_2_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_2;
            OffsetErrorShift_PR_2_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_3;
            OffsetErrorShift_PR_2_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_4;
            OffsetErrorShift_PR_2_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_5;
            OffsetErrorShift_PR_2_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_6;
            OffsetErrorShift_PR_2_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_7;

            // The PR 3_2 error offsets take the count from 320 to 328.
            OffsetErrorShift_PR_3_2_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_0;
            OffsetErrorShift_PR_3_2_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_1;
            OffsetErrorShift_PR_3_2_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_2;
            OffsetErrorShift_PR_3_2_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_3;
            OffsetErrorShift_PR_3_2_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_4;
            OffsetErrorShift_PR_3_2_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_5;
            OffsetErrorShift_PR_3_2_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_6;
            OffsetErrorShift_PR_3_2_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_7;

            // The PR 3_4 error offsets take the count from 328 to 336.
            OffsetErrorShift_PR_3_4_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_0;
            OffsetErrorShift_PR_3_4_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_1;
            OffsetErrorShift_PR_3_4_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_2;
            OffsetErrorShift_PR_3_4_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_3;
            OffsetErrorShift_PR_3_4_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_4;
            OffsetErrorShift_PR_3_4_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_5;
            OffsetErrorShift_PR_3_4_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_6;
            OffsetErrorShift_PR_3_4_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_7;

            // The PR 4_3 error offsets are the final group. They take the count from 336 to 344.
            OffsetErrorShift_PR_4_3_M_0 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_0;
            OffsetErrorShift_PR_4_3_M_1 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_1;
            OffsetErrorShift_PR_4_3_M_2 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_2;
            OffsetErrorShift_PR_4_3_M_3 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_3;
            OffsetErrorShift_PR_4_3_M_4 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_4;
            OffsetErrorShift_PR_4_3_M_5 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_5;
            OffsetErrorShift_PR_4_3_M_6 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_6;
            // This is the last of the 344 assignments. The method returns no result, and it leaves
            // unchanged any member of this class that it does not list.
            OffsetErrorShift_PR_4_3_M_7 = Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_7;
        }
    }
}
