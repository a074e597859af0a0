/*
 * Puts a new hybrid adaption analysis object into a defined starting state before any results are
 * loaded into it. The constructor first marks the data invalid and the status not available. It
 * then reads six warning and error limits from the application settings singleton. For each
 * analysed slot it reads a warning offset, an error offset and an evaluate-state entry and hands
 * the three to a new DIWAAdaptionValue: 180 shift values (two groups, six transitions, fifteen
 * slots each) plus sixteen brake values. Integer counters and transmission-slip fields start at
 * Constants.i32NotAvailable, and the pressure-curve fields for the 3 to 2 and 4 to 3 transitions
 * start at -1.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// This class is used to load the adaption analysis results
    /// </summary>
    public partial class DIWA5HybridAdaptionAnalysis
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DIWA5HybridAdaptionAnalysis()
        {
            // Starts false, so anything that checks this flag right after construction sees an
            // analysis without valid data, even though every adaption value below is already built
            // and holds its thresholds from settings.
            bDataIsValid = false;

            // The overall status begins as NotAvailable, matching the invalid-data flag just
            // above; together they describe an object that has thresholds but no measured results
            // yet.
            objStatus = DIWAAdaptionStatus.NotAvailable;

            // First of six limit reads from the DIWAHybridAdaptionSets settings section: one
            // warning and one error value each for shift PA, shift PR and brake PR. The
            // constructor reads each limit once, at construction; nothing here reads settings
            // again later.
            iLimitShiftPAWarning = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitShiftPAWarning;
            // Error limit for the shift PA group, read right after its warning counterpart. The
            // two go into separate fields, and no order between warning and error limit is checked
            // here.
            iLimitShiftPAError = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitShiftPAError;
            // Warning limit for the PR shift group. The PR limits are separate settings from the
            // PA limits, so the two shift groups can be graded with different bounds although both
            // cover the same six transitions.
            iLimitShiftPRWarning = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitShiftPRWarning;
            // Error limit for the PR shift group. Like the other five limits it is assigned before
            // any DIWAAdaptionValue is created, but none of the constructor calls below reads
            // these limit fields; they pass settings entries directly.
            iLimitShiftPRError = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitShiftPRError;
            // Brake PR warning limit. Only the PR side of the brake group gets limits in this
            // constructor; the brake PA slots further down receive just their per-slot offsets and
            // evaluate-state entries.
            iLimitBrakePRWarning = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitBrakePRWarning;
            // Brake PR error limit, the last of the six limit reads. After this line the
            // constructor turns to the per-slot adaption values, whose settings entries are named
            // after group, transition and slot.
            iLimitBrakePRError = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.LimitBrakePRError;

            #region Shifts: pressure control - pressure analysis
            // 1 --> 2
            objShift_PA_1_2_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_0);
            // Each DIWAAdaptionValue receives three settings entries in a fixed order: warning
            // offset, error offset, evaluate-state entry. This field takes the entries with suffix
            // PA_1_2_PM_1, so the field's M1PM maps to the settings' PM_1: the digit sits in front
            // of the PM label in the field name and behind it in the settings name.
            objShift_PA_1_2_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_1);
            // PM_2 slot of the 1 to 2 PA group. If the warning and error entries share a type,
            // swapping the first two arguments would still compile, so keep the warning entry
            // first when editing these calls.
            objShift_PA_1_2_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_2);
            // PM_3 slot of 1 to 2 PA. All fifteen slots of a transition are built the same way, so
            // adding a slot takes a new field, three new settings entries and one more call in
            // this exact shape.
            objShift_PA_1_2_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_3);
            // PM_4 slot of 1 to 2 PA. Every argument walks the full path
            // Settings.Instance.AllSettings.DIWAHybridAdaptionSets, so each construction makes
            // three separate reads through the settings singleton.
            objShift_PA_1_2_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_4);
            // PM_5 slot of 1 to 2 PA. The values of one transition are created in slot order PM_0
            // to PM_6, then KD, then NM_0 to NM_6, and the counter and curve blocks further down
            // follow the same order.
            objShift_PA_1_2_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_5);

            // PM_6 slot, the last PM slot of the 1 to 2 PA group; the PM run covers seven slots,
            // numbered 0 to 6.
            objShift_PA_1_2_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_PM_6);

            // The KD slot has no number in either name: the field ends in MKD and the settings
            // entries end in _KD. In the brake group further down, the KD settings entries feed
            // the fields numbered M7 instead.
            objShift_PA_1_2_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_KD);

            // First NM slot of 1 to 2 PA, fed from the PA_1_2_NM_0 entries. The NM slots mirror
            // the PM slots one for one, so each transition holds 7 PM, 1 KD and 7 NM values,
            // fifteen in all.
            objShift_PA_1_2_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_0);
            // NM_1 slot; the field name M1NM again puts the digit in front of the label, while the
            // settings entries end in PA_1_2_NM_1.
            objShift_PA_1_2_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_1);
            // NM_2 slot of 1 to 2 PA. Only this call ties a field to its settings entries, so when
            // copying a block to make a new one, the transition and slot must change in four
            // names: the field and all three arguments.
            objShift_PA_1_2_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_2);
            // NM_3 slot, built from the 1 to 2 NM_3 warning offset, error offset and
            // evaluate-state entries in that order.
            objShift_PA_1_2_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_3);
            // NM_4 slot of 1 to 2 PA. Each slot gets its own freshly constructed
            // DIWAAdaptionValue, so no two fields refer to the same adaption value object after
            // construction.
            objShift_PA_1_2_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_4);
            // NM_5 slot of 1 to 2 PA. A wrong suffix here, such as reading the NM_4 entries a
            // second time, would still compile and would give two slots the same thresholds
            // without any error.
            objShift_PA_1_2_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_5);
            // NM_6 slot, the last of the fifteen 1 to 2 PA values; the next block starts the 2 to
            // 1 transition with the same slot layout.
            objShift_PA_1_2_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_1_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_1_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_1_2_NM_6);

            // 2 --> 1
            objShift_PA_2_1_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_0);
            // PM_1 slot of 2 to 1 PA. The six transitions come in pairs, each one followed by its
            // reverse: 1 to 2 and 2 to 1, 2 to 3 and 3 to 2, 3 to 4 and 4 to 3.
            objShift_PA_2_1_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_1);
            // PM_2 slot of 2 to 1 PA. Field and settings names both put the source gear before the
            // target gear, so 2_1 in either name means the step from 2 to 1 marked in the comment
            // above the block.
            objShift_PA_2_1_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_2);
            // PM_3 slot of 2 to 1 PA. These per-slot offsets are separate settings from the group
            // limits read at the start, so each slot can carry its own warning and error offsets.
            objShift_PA_2_1_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_3);
            // PM_4 slot of 2 to 1 PA. No loop or table builds these values: each of the 180 shift
            // values has its own field and its own call, so fields and settings entries must match
            // one for one.
            objShift_PA_2_1_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_4);
            // PM_5 slot of 2 to 1 PA, built from the three PA_2_1_PM_5 entries.
            objShift_PA_2_1_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_5);
            // PM_6 slot of 2 to 1 PA; the KD slot follows directly, sitting between the PM and NM
            // runs as in every transition.
            objShift_PA_2_1_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_PM_6);
            // KD slot of 2 to 1 PA, read from the unnumbered PA_2_1_KD entries; the counter with
            // the same transition and slot further down is iShiftCounter_2_1_MKD.
            objShift_PA_2_1_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_KD);

            // NM_0 slot of 2 to 1 PA. From here the NM run repeats the PM run with the NM_
            // settings entries.
            objShift_PA_2_1_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_0);
            // NM_1 slot of 2 to 1 PA, fed from the PA_2_1_NM_1 warning, error and evaluate-state
            // entries.
            objShift_PA_2_1_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_1);
            // NM_2 slot of 2 to 1 PA. The evaluate-state entry is the third argument in every call
            // and goes into the same DIWAAdaptionValue as the two offsets rather than into a field
            // of its own.
            objShift_PA_2_1_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_2);
            // NM_3 slot of 2 to 1 PA, read from the PA_2_1_NM_3 entries.
            objShift_PA_2_1_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_3);
            // NM_4 slot of 2 to 1 PA; its counterpart in the PR group below is
            // objShift_PR_2_1_M4NM, built from the PR_2_1_NM_4 entries instead.
            objShift_PA_2_1_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_4);
            // NM_5 slot of 2 to 1 PA, again three reads through the settings singleton in warning,
            // error, evaluate-state order.
            objShift_PA_2_1_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_5);
            // NM_6 slot, closing the 2 to 1 PA block after fifteen values.
            objShift_PA_2_1_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_1_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_1_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_1_NM_6);

            // 2 --> 3
            objShift_PA_2_3_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_0);
            // PM_1 slot of 2 to 3 PA. With 2 to 3 the second transition pair begins; slot order
            // and naming are unchanged, and only the 2_3 part of each name differs.
            objShift_PA_2_3_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_1);
            // PM_2 slot of 2 to 3 PA, from the PA_2_3_PM_2 entries.
            objShift_PA_2_3_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_2);
            // PM_3 slot of 2 to 3 PA. The settings property names carry the same group, transition
            // and slot parts as the field, so a search for PA_2_3_PM_3 finds both the settings
            // entries and this call.
            objShift_PA_2_3_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_3);
            // PM_4 slot of 2 to 3 PA.
            objShift_PA_2_3_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_4);
            // PM_5 slot of 2 to 3 PA, taking warning offset, error offset and evaluate-state entry
            // for PM_5.
            objShift_PA_2_3_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_5);
            // PM_6 slot of 2 to 3 PA, the last numbered PM slot before KD.
            objShift_PA_2_3_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_PM_6);
            // KD slot of 2 to 3 PA, from the PA_2_3_KD entries; the counter with the same suffix
            // below is iShiftCounter_2_3_MKD.
            objShift_PA_2_3_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_KD);

            // NM_0 slot of 2 to 3 PA, first of the seven NM values of this transition.
            objShift_PA_2_3_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_0);
            // NM_1 slot of 2 to 3 PA.
            objShift_PA_2_3_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_1);
            // NM_2 slot of 2 to 3 PA, read from the PA_2_3_NM_2 entries.
            objShift_PA_2_3_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_2);
            // NM_3 slot of 2 to 3 PA. NM and PM slots with the same digit are separate values with
            // separate settings entries, so M3NM and M3PM can carry different offsets.
            objShift_PA_2_3_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_3);
            // NM_4 slot of 2 to 3 PA.
            objShift_PA_2_3_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_4);
            // NM_5 slot of 2 to 3 PA, from the PA_2_3_NM_5 entries.
            objShift_PA_2_3_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_5);
            // NM_6 slot, closing the 2 to 3 PA block.
            objShift_PA_2_3_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_2_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_2_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_2_3_NM_6);

            // 3 --> 2
            objShift_PA_3_2_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_0);
            // PM_1 slot of 3 to 2 PA. 3 to 2 is one of the two transitions that also get
            // pressure-curve fields further down; those fields are separate from these adaption
            // values and start at -1.
            objShift_PA_3_2_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_1);
            // PM_2 slot of 3 to 2 PA, from the PA_3_2_PM_2 entries.
            objShift_PA_3_2_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_2);
            // PM_3 slot of 3 to 2 PA.
            objShift_PA_3_2_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_3);
            // PM_4 slot of 3 to 2 PA; the curve field with the same slot is
            // fShiftPressureCurve_3_2_M4PM.
            objShift_PA_3_2_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_4);
            // PM_5 slot of 3 to 2 PA, built from the PM_5 warning, error and evaluate-state
            // entries.
            objShift_PA_3_2_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_5);
            // PM_6 slot of 3 to 2 PA.
            objShift_PA_3_2_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_PM_6);
            // KD slot of 3 to 2 PA, from the unnumbered PA_3_2_KD entries; counter and curve for
            // this slot are iShiftCounter_3_2_MKD and fShiftPressureCurve_3_2_MKD.
            objShift_PA_3_2_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_KD);

            // NM_0 slot of 3 to 2 PA, start of its NM run.
            objShift_PA_3_2_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_0);
            // NM_1 slot of 3 to 2 PA.
            objShift_PA_3_2_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_1);
            // NM_2 slot of 3 to 2 PA, from the PA_3_2_NM_2 entries.
            objShift_PA_3_2_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_2);
            // NM_3 slot of 3 to 2 PA.
            objShift_PA_3_2_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_3);
            // NM_4 slot of 3 to 2 PA.
            objShift_PA_3_2_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_4);
            // NM_5 slot of 3 to 2 PA, read in the usual warning, error, evaluate-state order.
            objShift_PA_3_2_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_5);
            // NM_6 slot, closing the 3 to 2 PA block.
            objShift_PA_3_2_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_2_NM_6);

            // 3 --> 4
            objShift_PA_3_4_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_0);
            // PM_1 slot of 3 to 4 PA, the first value of the last transition pair; no curve fields
            // exist for 3 to 4, only for its reverse 4 to 3.
            objShift_PA_3_4_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_1);
            // PM_2 slot of 3 to 4 PA.
            objShift_PA_3_4_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_2);
            // PM_3 slot of 3 to 4 PA, from the PA_3_4_PM_3 entries.
            objShift_PA_3_4_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_3);
            // PM_4 slot of 3 to 4 PA.
            objShift_PA_3_4_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_4);
            // PM_5 slot of 3 to 4 PA.
            objShift_PA_3_4_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_5);
            // PM_6 slot of 3 to 4 PA.
            objShift_PA_3_4_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_PM_6);
            // KD slot of 3 to 4 PA, from the PA_3_4_KD entries; its counter below is
            // iShiftCounter_3_4_MKD.
            objShift_PA_3_4_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_KD);

            // NM_0 slot of 3 to 4 PA.
            objShift_PA_3_4_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_0);
            // NM_1 slot of 3 to 4 PA.
            objShift_PA_3_4_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_1);
            // NM_2 slot of 3 to 4 PA, from the PA_3_4_NM_2 entries.
            objShift_PA_3_4_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_2);
            // NM_3 slot of 3 to 4 PA.
            objShift_PA_3_4_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_3);
            // NM_4 slot of 3 to 4 PA.
            objShift_PA_3_4_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_4);
            // NM_5 slot of 3 to 4 PA.
            objShift_PA_3_4_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_5);
            // NM_6 slot, closing the 3 to 4 PA block.
            objShift_PA_3_4_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_3_4_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_3_4_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_3_4_NM_6);

            // 4 --> 3
            objShift_PA_4_3_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_0);
            // PM_1 slot of 4 to 3 PA, the last transition of the PA group and the second one that
            // has pressure-curve fields.
            objShift_PA_4_3_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_1);
            // PM_2 slot of 4 to 3 PA.
            objShift_PA_4_3_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_2);
            // PM_3 slot of 4 to 3 PA, from the PA_4_3_PM_3 entries.
            objShift_PA_4_3_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_3);
            // PM_4 slot of 4 to 3 PA.
            objShift_PA_4_3_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_4);
            // PM_5 slot of 4 to 3 PA.
            objShift_PA_4_3_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_5);
            // PM_6 slot of 4 to 3 PA.
            objShift_PA_4_3_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_PM_6);
            // KD slot of 4 to 3 PA, from the PA_4_3_KD entries; counter and curve for it are
            // iShiftCounter_4_3_MKD and fShiftPressureCurve_4_3_MKD.
            objShift_PA_4_3_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_KD);

            // NM_0 slot of 4 to 3 PA.
            objShift_PA_4_3_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_0);
            // NM_1 slot of 4 to 3 PA.
            objShift_PA_4_3_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_1);
            // NM_2 slot of 4 to 3 PA.
            objShift_PA_4_3_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_2);
            // NM_3 slot of 4 to 3 PA, from the PA_4_3_NM_3 entries.
            objShift_PA_4_3_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_3);
            // NM_4 slot of 4 to 3 PA.
            objShift_PA_4_3_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_4);
            // NM_5 slot of 4 to 3 PA.
            objShift_PA_4_3_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_5);
            // NM_6 slot of 4 to 3, the last of the 90 PA shift values; the PR group that follows
            // has the same layout of six transitions by fifteen slots.
            objShift_PA_4_3_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PA_4_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PA_4_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PA_4_3_NM_6);
            #endregion

            #region Shifts: pressure control - persisten control deviation analysis
            // 1 --> 2
            objShift_PR_1_2_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_0);
            // PM_1 slot of the PR group, 1 to 2. PR values come from settings entries with the
            // Shift_PR_ prefix, a set parallel to the Shift_PA_ entries above, so PA and PR can
            // carry different offsets for the same transition and slot.
            objShift_PR_1_2_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_1);
            // PM_2 slot of 1 to 2 PR, from the PR_1_2_PM_2 entries.
            objShift_PR_1_2_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_2);
            // PM_3 slot of 1 to 2 PR. A PR call that read a PA entry by mistake would still
            // compile, so check the group part of all three argument names when editing.
            objShift_PR_1_2_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_3);
            // PM_4 slot of 1 to 2 PR.
            objShift_PR_1_2_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_4);
            // PM_5 slot of 1 to 2 PR.
            objShift_PR_1_2_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_5);
            // PM_6 slot of 1 to 2 PR.
            objShift_PR_1_2_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_PM_6);
            // KD slot of 1 to 2 PR, from the PR_1_2_KD entries; the 1 to 2 KD counter below is
            // named iShiftCounter_1_2_M7KD, unlike the MKD counters of the other transitions.
            objShift_PR_1_2_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_KD);
            // NM_0 slot of 1 to 2 PR, the start of the NM run for this transition.
            objShift_PR_1_2_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_0);
            // NM_1 slot of 1 to 2 PR.
            objShift_PR_1_2_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_1);
            // NM_2 slot of 1 to 2 PR.
            objShift_PR_1_2_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_2);
            // NM_3 slot of 1 to 2 PR, from the PR_1_2_NM_3 entries.
            objShift_PR_1_2_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_3);
            // NM_4 slot of 1 to 2 PR.
            objShift_PR_1_2_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_4);
            // NM_5 slot of 1 to 2 PR.
            objShift_PR_1_2_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_5);
            // NM_6 slot, closing the 1 to 2 PR block.
            objShift_PR_1_2_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_1_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_1_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_1_2_NM_6);

            // 2 --> 1
            objShift_PR_2_1_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_0);
            // PM_1 slot of 2 to 1 PR, from the PR_2_1_PM_1 entries.
            objShift_PR_2_1_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_1);
            // PM_2 slot of 2 to 1 PR.
            objShift_PR_2_1_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_2);
            // PM_3 slot of 2 to 1 PR.
            objShift_PR_2_1_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_3);
            // PM_4 slot of 2 to 1 PR, built with the same argument order as its PA twin
            // objShift_PA_2_1_M4PM.
            objShift_PR_2_1_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_4);
            // PM_5 slot of 2 to 1 PR.
            objShift_PR_2_1_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_5);
            // PM_6 slot of 2 to 1 PR.
            objShift_PR_2_1_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_PM_6);
            // KD slot of 2 to 1 PR, from the unnumbered PR_2_1_KD entries.
            objShift_PR_2_1_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_KD);
            // NM_0 slot of 2 to 1 PR.
            objShift_PR_2_1_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_0);
            // NM_1 slot of 2 to 1 PR.
            objShift_PR_2_1_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_1);
            // NM_2 slot of 2 to 1 PR, from the PR_2_1_NM_2 entries.
            objShift_PR_2_1_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_2);
            // NM_3 slot of 2 to 1 PR.
            objShift_PR_2_1_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_3);
            // NM_4 slot of 2 to 1 PR.
            objShift_PR_2_1_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_4);
            // NM_5 slot of 2 to 1 PR.
            objShift_PR_2_1_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_5);
            // NM_6 slot, closing the 2 to 1 PR block.
            objShift_PR_2_1_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_1_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_1_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_1_NM_6);

            // 2 --> 3
            objShift_PR_2_3_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_0);
            // PM_1 slot of 2 to 3 PR, from the PR_2_3_PM_1 entries.
            objShift_PR_2_3_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_1);
            // PM_2 slot of 2 to 3 PR.
            objShift_PR_2_3_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_2);
            // PM_3 slot of 2 to 3 PR.
            objShift_PR_2_3_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_3);
            // PM_4 slot of 2 to 3 PR.
            objShift_PR_2_3_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_4);
            // PM_5 slot of 2 to 3 PR, again read as warning offset, error offset, evaluate-state
            // entry.
            objShift_PR_2_3_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_5);
            // PM_6 slot of 2 to 3 PR.
            objShift_PR_2_3_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_PM_6);
            // KD slot of 2 to 3 PR, from the PR_2_3_KD entries.
            objShift_PR_2_3_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_KD);
            // NM_0 slot of 2 to 3 PR.
            objShift_PR_2_3_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_0);
            // NM_1 slot of 2 to 3 PR.
            objShift_PR_2_3_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_1);
            // NM_2 slot of 2 to 3 PR.
            objShift_PR_2_3_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_2);
            // NM_3 slot of 2 to 3 PR, from the PR_2_3_NM_3 entries.
            objShift_PR_2_3_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_3);
            // NM_4 slot of 2 to 3 PR.
            objShift_PR_2_3_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_4);
            // NM_5 slot of 2 to 3 PR.
            objShift_PR_2_3_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_5);
            // NM_6 slot, closing the 2 to 3 PR block.
            objShift_PR_2_3_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_2_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_2_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_2_3_NM_6);

            // 3 --> 2
            objShift_PR_3_2_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_0);
            // PM_1 slot of 3 to 2 PR. The pressure-curve fields for 3 to 2 further down are filed
            // under the same persistent control-deviation heading as this PR group and use the
            // same slot suffixes.
            objShift_PR_3_2_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_1);
            // PM_2 slot of 3 to 2 PR.
            objShift_PR_3_2_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_2);
            // PM_3 slot of 3 to 2 PR, from the PR_3_2_PM_3 entries.
            objShift_PR_3_2_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_3);
            // PM_4 slot of 3 to 2 PR.
            objShift_PR_3_2_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_4);
            // PM_5 slot of 3 to 2 PR.
            objShift_PR_3_2_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_5);
            // PM_6 slot of 3 to 2 PR.
            objShift_PR_3_2_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_PM_6);
            // KD slot of 3 to 2 PR, from the PR_3_2_KD entries; its curve field is
            // fShiftPressureCurve_3_2_MKD.
            objShift_PR_3_2_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_KD);
            // NM_0 slot of 3 to 2 PR.
            objShift_PR_3_2_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_0);
            // NM_1 slot of 3 to 2 PR.
            objShift_PR_3_2_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_1);
            // NM_2 slot of 3 to 2 PR.
            objShift_PR_3_2_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_2);
            // NM_3 slot of 3 to 2 PR.
            objShift_PR_3_2_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_3);
            // NM_4 slot of 3 to 2 PR, from the PR_3_2_NM_4 entries.
            objShift_PR_3_2_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_4);
            // NM_5 slot of 3 to 2 PR.
            objShift_PR_3_2_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_5);
            // NM_6 slot, closing the 3 to 2 PR block.
            objShift_PR_3_2_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_2_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_2_NM_6);

            // 3 --> 4
            objShift_PR_3_4_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_0);
            // PM_1 slot of 3 to 4 PR, from the PR_3_4_PM_1 entries.
            objShift_PR_3_4_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_1);
            // PM_2 slot of 3 to 4 PR.
            objShift_PR_3_4_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_2);
            // PM_3 slot of 3 to 4 PR.
            objShift_PR_3_4_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_3);
            // PM_4 slot of 3 to 4 PR.
            objShift_PR_3_4_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_4);
            // PM_5 slot of 3 to 4 PR.
            objShift_PR_3_4_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_5);
            // PM_6 slot of 3 to 4 PR.
            objShift_PR_3_4_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_PM_6);
            // KD slot of 3 to 4 PR, from the PR_3_4_KD entries.
            objShift_PR_3_4_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_KD);
            // NM_0 slot of 3 to 4 PR.
            objShift_PR_3_4_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_0);
            // NM_1 slot of 3 to 4 PR.
            objShift_PR_3_4_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_1);
            // NM_2 slot of 3 to 4 PR.
            objShift_PR_3_4_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_2);
            // NM_3 slot of 3 to 4 PR, from the PR_3_4_NM_3 entries.
            objShift_PR_3_4_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_3);
            // NM_4 slot of 3 to 4 PR.
            objShift_PR_3_4_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_4);
            // NM_5 slot of 3 to 4 PR.
            objShift_PR_3_4_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_5);
            // NM_6 slot, closing the 3 to 4 PR block.
            objShift_PR_3_4_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_3_4_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_3_4_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_3_4_NM_6);

            // 4 --> 3
            objShift_PR_4_3_M0PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_0);
            // PM_1 slot of 4 to 3 PR, the last transition of the PR group.
            objShift_PR_4_3_M1PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_1);
            // PM_2 slot of 4 to 3 PR.
            objShift_PR_4_3_M2PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_2);
            // PM_3 slot of 4 to 3 PR.
            objShift_PR_4_3_M3PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_3);
            // PM_4 slot of 4 to 3 PR, from the PR_4_3_PM_4 entries.
            objShift_PR_4_3_M4PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_4);
            // PM_5 slot of 4 to 3 PR.
            objShift_PR_4_3_M5PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_5);
            // PM_6 slot of 4 to 3 PR.
            objShift_PR_4_3_M6PM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_PM_6);
            // KD slot of 4 to 3 PR, from the PR_4_3_KD entries; its curve field is
            // fShiftPressureCurve_4_3_MKD.
            objShift_PR_4_3_MKD = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_KD);
            // NM_0 slot of 4 to 3 PR.
            objShift_PR_4_3_M0NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_0);
            // NM_1 slot of 4 to 3 PR.
            objShift_PR_4_3_M1NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_1);
            // NM_2 slot of 4 to 3 PR.
            objShift_PR_4_3_M2NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_2);
            // NM_3 slot of 4 to 3 PR.
            objShift_PR_4_3_M3NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_3);
            // NM_4 slot of 4 to 3 PR.
            objShift_PR_4_3_M4NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_4);
            // NM_5 slot of 4 to 3 PR, from the PR_4_3_NM_5 entries.
            objShift_PR_4_3_M5NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_5);
            // NM_6 slot of 4 to 3, the last of the 90 PR values and of all 180 shift adaption
            // values built here.
            objShift_PR_4_3_M6NM = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningShift_PR_4_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorShift_PR_4_3_NM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateShift_PR_4_3_NM_6);
            #endregion

            #region Counters shifting - pressure control
            // Pressure analysis
            iShiftCounter_1_2_M0PM = Constants.i32NotAvailable;
            // The counter for the 1 to 2 M1PM slot. Every counter starts at
            // Constants.i32NotAvailable rather than at a count, so tell an unfilled counter from a
            // filled one by comparing with that constant, not with a literal.
            iShiftCounter_1_2_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 1 to 2. There is one counter per transition and slot, 90 in all,
            // filed under the pressure-analysis heading; the PR values get no counters of their
            // own in this constructor.
            iShiftCounter_1_2_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 1 to 2.
            iShiftCounter_1_2_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 1 to 2.
            iShiftCounter_1_2_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 1 to 2.
            iShiftCounter_1_2_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 1 to 2.
            iShiftCounter_1_2_M6PM = Constants.i32NotAvailable;
            // The 1 to 2 KD counter is spelled M7KD, while the KD counters of the other five
            // transitions end in MKD, so a search for the KD counters needs both spellings.
            iShiftCounter_1_2_M7KD = Constants.i32NotAvailable;

            // First NM counter of 1 to 2; the NM counters follow the PM and KD counters in the
            // same slot order as the adaption values above.
            iShiftCounter_1_2_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 1 to 2.
            iShiftCounter_1_2_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 1 to 2.
            iShiftCounter_1_2_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 1 to 2.
            iShiftCounter_1_2_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 1 to 2.
            iShiftCounter_1_2_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 1 to 2.
            iShiftCounter_1_2_M5NM = Constants.i32NotAvailable;
            // M6NM counter, the fifteenth and last 1 to 2 counter.
            iShiftCounter_1_2_M6NM = Constants.i32NotAvailable;

            // 2 to 1 counters begin with M0PM; each transition block again has seven PM, one KD
            // and seven NM counters.
            iShiftCounter_2_1_M0PM = Constants.i32NotAvailable;
            // M1PM counter for 2 to 1.
            iShiftCounter_2_1_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 2 to 1.
            iShiftCounter_2_1_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 2 to 1.
            iShiftCounter_2_1_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 2 to 1.
            iShiftCounter_2_1_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 2 to 1.
            iShiftCounter_2_1_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 2 to 1.
            iShiftCounter_2_1_M6PM = Constants.i32NotAvailable;
            // KD counter for 2 to 1, named with MKD, matching objShift_PA_2_1_MKD.
            iShiftCounter_2_1_MKD = Constants.i32NotAvailable;

            // M0NM counter for 2 to 1.
            iShiftCounter_2_1_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 2 to 1.
            iShiftCounter_2_1_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 2 to 1.
            iShiftCounter_2_1_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 2 to 1.
            iShiftCounter_2_1_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 2 to 1.
            iShiftCounter_2_1_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 2 to 1.
            iShiftCounter_2_1_M5NM = Constants.i32NotAvailable;
            // M6NM counter, the last of the 2 to 1 block.
            iShiftCounter_2_1_M6NM = Constants.i32NotAvailable;

            // M0PM counter for 2 to 3, the first counter of that transition.
            iShiftCounter_2_3_M0PM = Constants.i32NotAvailable;
            // M1PM counter for 2 to 3.
            iShiftCounter_2_3_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 2 to 3.
            iShiftCounter_2_3_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 2 to 3.
            iShiftCounter_2_3_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 2 to 3.
            iShiftCounter_2_3_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 2 to 3.
            iShiftCounter_2_3_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 2 to 3.
            iShiftCounter_2_3_M6PM = Constants.i32NotAvailable;
            // KD counter for 2 to 3.
            iShiftCounter_2_3_MKD = Constants.i32NotAvailable;

            // M0NM counter for 2 to 3.
            iShiftCounter_2_3_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 2 to 3.
            iShiftCounter_2_3_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 2 to 3.
            iShiftCounter_2_3_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 2 to 3.
            iShiftCounter_2_3_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 2 to 3.
            iShiftCounter_2_3_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 2 to 3.
            iShiftCounter_2_3_M5NM = Constants.i32NotAvailable;
            // M6NM counter, the last of the 2 to 3 block.
            iShiftCounter_2_3_M6NM = Constants.i32NotAvailable;

            // M0PM counter for 3 to 2; this transition also has a curve field per slot, set
            // further down.
            iShiftCounter_3_2_M0PM = Constants.i32NotAvailable;
            // M1PM counter for 3 to 2.
            iShiftCounter_3_2_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 3 to 2.
            iShiftCounter_3_2_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 3 to 2.
            iShiftCounter_3_2_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 3 to 2.
            iShiftCounter_3_2_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 3 to 2.
            iShiftCounter_3_2_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 3 to 2.
            iShiftCounter_3_2_M6PM = Constants.i32NotAvailable;
            // KD counter for 3 to 2.
            iShiftCounter_3_2_MKD = Constants.i32NotAvailable;

            // M0NM counter for 3 to 2.
            iShiftCounter_3_2_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 3 to 2.
            iShiftCounter_3_2_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 3 to 2.
            iShiftCounter_3_2_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 3 to 2.
            iShiftCounter_3_2_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 3 to 2.
            iShiftCounter_3_2_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 3 to 2.
            iShiftCounter_3_2_M5NM = Constants.i32NotAvailable;
            // M6NM counter, the last of the 3 to 2 block.
            iShiftCounter_3_2_M6NM = Constants.i32NotAvailable;

            // M0PM counter for 3 to 4.
            iShiftCounter_3_4_M0PM = Constants.i32NotAvailable;
            // M1PM counter for 3 to 4.
            iShiftCounter_3_4_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 3 to 4.
            iShiftCounter_3_4_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 3 to 4.
            iShiftCounter_3_4_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 3 to 4.
            iShiftCounter_3_4_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 3 to 4.
            iShiftCounter_3_4_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 3 to 4.
            iShiftCounter_3_4_M6PM = Constants.i32NotAvailable;
            // KD counter for 3 to 4.
            iShiftCounter_3_4_MKD = Constants.i32NotAvailable;

            // M0NM counter for 3 to 4.
            iShiftCounter_3_4_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 3 to 4.
            iShiftCounter_3_4_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 3 to 4.
            iShiftCounter_3_4_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 3 to 4.
            iShiftCounter_3_4_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 3 to 4.
            iShiftCounter_3_4_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 3 to 4.
            iShiftCounter_3_4_M5NM = Constants.i32NotAvailable;
            // M6NM counter, the last of the 3 to 4 block.
            iShiftCounter_3_4_M6NM = Constants.i32NotAvailable;

            // M0PM counter for 4 to 3, the first of the last counter block.
            iShiftCounter_4_3_M0PM = Constants.i32NotAvailable;
            // M1PM counter for 4 to 3.
            iShiftCounter_4_3_M1PM = Constants.i32NotAvailable;
            // M2PM counter for 4 to 3.
            iShiftCounter_4_3_M2PM = Constants.i32NotAvailable;
            // M3PM counter for 4 to 3.
            iShiftCounter_4_3_M3PM = Constants.i32NotAvailable;
            // M4PM counter for 4 to 3.
            iShiftCounter_4_3_M4PM = Constants.i32NotAvailable;
            // M5PM counter for 4 to 3.
            iShiftCounter_4_3_M5PM = Constants.i32NotAvailable;
            // M6PM counter for 4 to 3.
            iShiftCounter_4_3_M6PM = Constants.i32NotAvailable;
            // KD counter for 4 to 3.
            iShiftCounter_4_3_MKD = Constants.i32NotAvailable;

            // M0NM counter for 4 to 3.
            iShiftCounter_4_3_M0NM = Constants.i32NotAvailable;
            // M1NM counter for 4 to 3.
            iShiftCounter_4_3_M1NM = Constants.i32NotAvailable;
            // M2NM counter for 4 to 3.
            iShiftCounter_4_3_M2NM = Constants.i32NotAvailable;
            // M3NM counter for 4 to 3.
            iShiftCounter_4_3_M3NM = Constants.i32NotAvailable;
            // M4NM counter for 4 to 3.
            iShiftCounter_4_3_M4NM = Constants.i32NotAvailable;
            // M5NM counter for 4 to 3.
            iShiftCounter_4_3_M5NM = Constants.i32NotAvailable;
            // M6NM counter for 4 to 3, the 90th and last shift counter.
            iShiftCounter_4_3_M6NM = Constants.i32NotAvailable;

            // Persistent control-deviation analysis
            fShiftPressureCurve_3_2_M0PM = -1d;
            // Curve field for the 3 to 2 M1PM slot. Curve fields start at the double literal -1d
            // rather than at Constants.i32NotAvailable like the integer fields, so a test for an
            // unfilled curve compares with -1.
            fShiftPressureCurve_3_2_M1PM = -1d;
            // M2PM curve for 3 to 2. Curve fields exist only for the 3 to 2 and 4 to 3
            // transitions, fifteen each, thirty in all.
            fShiftPressureCurve_3_2_M2PM = -1d;
            // M3PM curve for 3 to 2.
            fShiftPressureCurve_3_2_M3PM = -1d;
            // M4PM curve for 3 to 2.
            fShiftPressureCurve_3_2_M4PM = -1d;
            // M5PM curve for 3 to 2.
            fShiftPressureCurve_3_2_M5PM = -1d;
            // M6PM curve for 3 to 2.
            fShiftPressureCurve_3_2_M6PM = -1d;
            // KD curve for 3 to 2; the curve fields use MKD for both transitions, without the M7KD
            // spelling of the 1 to 2 counter.
            fShiftPressureCurve_3_2_MKD = -1d;

            // M0NM curve for 3 to 2, start of its NM run.
            fShiftPressureCurve_3_2_M0NM = -1d;
            // M1NM curve for 3 to 2.
            fShiftPressureCurve_3_2_M1NM = -1d;
            // M2NM curve for 3 to 2.
            fShiftPressureCurve_3_2_M2NM = -1d;
            // M3NM curve for 3 to 2.
            fShiftPressureCurve_3_2_M3NM = -1d;
            // M4NM curve for 3 to 2.
            fShiftPressureCurve_3_2_M4NM = -1d;
            // M5NM curve for 3 to 2.
            fShiftPressureCurve_3_2_M5NM = -1d;
            // M6NM curve, the last 3 to 2 curve field.
            fShiftPressureCurve_3_2_M6NM = -1d;

            // M0PM curve for 4 to 3, the first of the second and last curve block.
            fShiftPressureCurve_4_3_M0PM = -1d;
            // M1PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M1PM = -1d;
            // M2PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M2PM = -1d;
            // M3PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M3PM = -1d;
            // M4PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M4PM = -1d;
            // M5PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M5PM = -1d;
            // M6PM curve for 4 to 3.
            fShiftPressureCurve_4_3_M6PM = -1d;
            // KD curve for 4 to 3.
            fShiftPressureCurve_4_3_MKD = -1d;

            // M0NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M0NM = -1d;
            // M1NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M1NM = -1d;
            // M2NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M2NM = -1d;
            // M3NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M3NM = -1d;
            // M4NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M4NM = -1d;
            // M5NM curve for 4 to 3.
            fShiftPressureCurve_4_3_M5NM = -1d;
            // M6NM curve, the last of the thirty curve fields.
            fShiftPressureCurve_4_3_M6NM = -1d;
            #endregion

            #region Brake - pressure control
            // Pressure analysis
            objBrake_PA_M0 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_0);
            // Brake PA slot M1, read from the Brake_PA_PM_1 entries. Brake names have no
            // transition part: the brake group has one run of eight slots per analysis instead of
            // fifteen slots per transition.
            objBrake_PA_M1 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_1);
            // Brake PA slot M2, from the Brake_PA_PM_2 entries; as for the shift values, the
            // settings name carries PM before the digit and the field name drops the PM.
            objBrake_PA_M2 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_2);
            // Brake PA slot M3.
            objBrake_PA_M3 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_3);
            // Brake PA slot M4.
            objBrake_PA_M4 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_4);
            // Brake PA slot M5.
            objBrake_PA_M5 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_5);
            // Brake PA slot M6, the last slot fed from a numbered PM entry.
            objBrake_PA_M6 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_PM_6);
            // Brake slot M7 takes the Brake_PA_KD entries: in the brake group the KD slot is
            // numbered 7, right after PM_6, and no NM slots are built for the brake.
            objBrake_PA_M7 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PA_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PA_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PA_KD);

            // Persistent control-deviation analysis
            objBrake_PR_M0 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_0,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_0);
            // Brake PR slot M1, from the Brake_PR_PM_1 entries. Unlike brake PA, brake PR has its
            // own warning and error limits, read at the start of the constructor.
            objBrake_PR_M1 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_1,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_1);
            // Brake PR slot M2.
            objBrake_PR_M2 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_2,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_2);
            // Brake PR slot M3.
            objBrake_PR_M3 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_3,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_3);
            // Brake PR slot M4, from the Brake_PR_PM_4 entries.
            objBrake_PR_M4 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_4,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_4);
            // Brake PR slot M5.
            objBrake_PR_M5 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_5,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_5);
            // Brake PR slot M6.
            objBrake_PR_M6 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_PM_6,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_PM_6);
            // Brake PR slot M7, again filled from the KD entries rather than from a PM_7 entry.
            objBrake_PR_M7 = new DIWAAdaptionValue(
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetWarningBrake_PR_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.OffsetErrorBrake_PR_KD,
                VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.DIWAHybridAdaptionSets.EvalutateStateBrake_PR_KD);
            #endregion

            #region Counters brake - pressure analysis
            // Brake counters M0 to M7 carry the same numbering as the brake adaption values, where
            // M7 was filled from the KD entries; one counter set serves the brake, filed under the
            // pressure-analysis heading.
            iBrakeCounter_M0 = Constants.i32NotAvailable;
            // Brake counter M1.
            iBrakeCounter_M1 = Constants.i32NotAvailable;
            // Brake counter M2.
            iBrakeCounter_M2 = Constants.i32NotAvailable;
            // Brake counter M3.
            iBrakeCounter_M3 = Constants.i32NotAvailable;
            // Brake counter M4.
            iBrakeCounter_M4 = Constants.i32NotAvailable;
            // Brake counter M5.
            iBrakeCounter_M5 = Constants.i32NotAvailable;
            // Brake counter M6.
            iBrakeCounter_M6 = Constants.i32NotAvailable;
            // Brake counter M7, the last of the eight brake counters.
            iBrakeCounter_M7 = Constants.i32NotAvailable;
            #endregion

            #region Transmission slip
            // Slip fields for the retarder and gears 1 to 4 start at Constants.i32NotAvailable
            // like the counters; they have no adaption value or thresholds in this constructor.
            iTransmissionSlip_Retarder = Constants.i32NotAvailable;
            // Slip for gear 1.
            iTransmissionSlip_Gear1 = Constants.i32NotAvailable;
            // Slip for gear 2.
            iTransmissionSlip_Gear2 = Constants.i32NotAvailable;
            // Slip for gear 3.
            iTransmissionSlip_Gear3 = Constants.i32NotAvailable;
            // Slip for gear 4, the last field the constructor sets.
            iTransmissionSlip_Gear4 = Constants.i32NotAvailable;
            #endregion
        }
        #endregion
    }
}
