/*
 * Restores one DIWAHybridAdaption instance to a fixed default state made of three kinds of values:
 * eight scalar warning and error limits, 420 per-cell offsets and 210 per-cell boolean flags.
 * Limits and offsets are copied from members of BasicLimits, while every flag default is a literal
 * written in this method, so a new flag default means editing the code here rather than
 * BasicLimits. Cells are keyed by the suffixes PM_0 to PM_6, KD and NM_0 to NM_6, fifteen per
 * group, and the same fourteen groups appear once for warning offsets, once for error offsets and
 * once for flags. Reset reads no field of the object and finishes with one OnChanged call after
 * every assignment.
 */
using System;
using System.Xml.Serialization;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        #region AdaptationValues
        public partial class DIWAHybridAdaption
        {
            /// <summary>
            /// Takes no arguments and returns nothing; its whole effect is the overwrite of the
            /// fields listed below followed by a single OnChanged call. No statement reads a field
            /// of this object, so the result does not depend on what the object held before. Two
            /// calls in a row give the same values as one, as long as the BasicLimits members
            /// return the same values both times. A field of this class that is not assigned here
            /// keeps its previous value through a reset, so a new limit, offset or flag added to
            /// the class needs its own assignment in this method.
            /// </summary>
            public void Reset()
            {
                // The eight scalar limits come as warning and error pairs, one pair for each
                // combination of Shift or Brake with PA or PR. Each pair reads two distinct
                // BasicLimits members, so here, unlike in the offset groups below, a warning value
                // and its error value can differ.
                fLimitShiftPAWarning = BasicLimits.LimitDIWAShiftPAWarning;
                // The error limit is set straight after its warning limit. Nothing here compares
                // the two or enforces an order between them, so whatever relation the two
                // BasicLimits members have is carried into the object unchanged, including the
                // case where both are equal.
                fLimitShiftPAError = BasicLimits.LimitDIWAShiftPAError;

                // The PR shift pair follows the PA shift pair. The offset and flag blocks further
                // down keep this order for shift groups, PA before PR, while their brake groups
                // list PR before PA, as the brake limits just below also do.
                fLimitShiftPRWarning = BasicLimits.LimitDIWAShiftPRWarning;
                fLimitShiftPRError = BasicLimits.LimitDIWAShiftPRError;

                // Brake limits are split only by PR and PA, with no per-cell breakdown; the
                // per-cell detail for brake is held in the two brake offset groups of each offset
                // block and in the two brake flag groups that follow them.
                fLimitBrakePRWarning = BasicLimits.LimitDIWABrakePRWarning;
                fLimitBrakePRError = BasicLimits.LimitDIWABrakePRError;

                // Brake PA is the last scalar pair. The order of all eight limit assignments has
                // no effect on the result, because none of them reads a value that another one
                // wrote, so pairs can be regrouped without changing the state Reset leaves behind.
                fLimitBrakePAWarning = BasicLimits.LimitDIWABrakePAWarning;
                fLimitBrakePAError = BasicLimits.LimitDIWABrakePAError;

                // Offsets start here: 28 groups of 15 cells, 420 fields, and every one of them
                // takes BasicLimits.LimitDIWAOffset. Each group lists PM_0 to PM_6, then KD, then
                // NM_0 to NM_6, and this order repeats in every offset and flag group, so a
                // warning offset, its error offset and its flag can be lined up by suffix. The
                // member is read once per assignment rather than held in a local, so each field
                // takes the value the member has when its own assignment runs.
                fOffsetWarningBrake_PR_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_PM_6 = BasicLimits.LimitDIWAOffset;
                // KD is the one unnumbered cell in each group, placed between the PM and NM runs.
                // It receives the same offset as its numbered neighbours, and nothing in Reset
                // treats it differently from them.
                fOffsetWarningBrake_PR_KD = BasicLimits.LimitDIWAOffset;
                // The NM run mirrors the PM run with the same indices 0 to 6, so each group holds
                // seven PM cells, one KD cell and seven NM cells, fifteen fields per group.
                fOffsetWarningBrake_PR_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PR_NM_6 = BasicLimits.LimitDIWAOffset;

                // Brake PA warning offsets repeat the Brake PR group cell for cell. Because
                // warning and error offsets read the same member, right after Reset this group and
                // its error counterpart further down hold identical values in every cell.
                fOffsetWarningBrake_PA_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningBrake_PA_NM_6 = BasicLimits.LimitDIWAOffset;

                // Shift groups carry a second key, a pair of numbers, in the order 1_2, 2_1, 2_3,
                // 3_2, 3_4 and 4_3: six keys for PA and the same six for PR. Every pair appears in
                // both orders, such as 2_3 and 3_2, and each order is its own group of fifteen
                // separate fields rather than a shared one.
                fOffsetWarningShift_PA_1_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // 2_1 is the reversed counterpart of 1_2. Its offsets are identical to those of
                // 1_2 after Reset; the two directions only start out different in the flag block,
                // where the PR 1_2 group has four true cells and the PR 2_1 group has none.
                fOffsetWarningShift_PA_2_1_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_NM_6 = BasicLimits.LimitDIWAOffset;

                // 2_3 starts the middle pair of keys. As in every shift group, all fifteen cells
                // take the same offset, so offsets have no default that varies by key or by cell;
                // differences by key come only from the flag literals further down.
                fOffsetWarningShift_PA_2_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // 3_2 is the reversed counterpart of 2_3 and is set exactly like it here. In the
                // PR flags further down, 2_3 and 3_2 start with disjoint sets of true cells: PM_3
                // to PM_6 for 2_3 against PM_0 alone for 3_2.
                fOffsetWarningShift_PA_3_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // 3_4 begins the last pair of keys for the PA warning offsets; its fifteen fields
                // follow the same PM, KD, NM order as every other group.
                fOffsetWarningShift_PA_3_4_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_NM_6 = BasicLimits.LimitDIWAOffset;

                // 4_3 closes the six PA shift warning groups, which together hold 90 fields, six
                // groups of fifteen, all given the same offset.
                fOffsetWarningShift_PA_4_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // PR shift warning groups repeat the PA layout exactly, with the same six keys in
                // the same order and the same fifteen cells each, adding another 90 fields. Only
                // the PA or PR part of each name tells the two sets apart.
                fOffsetWarningShift_PR_1_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // 2_1 for PR gets the same offset in every cell as its PA twin, and its flags
                // further down are all false, just as the PA 2_1 flags are.
                fOffsetWarningShift_PR_2_1_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_NM_6 = BasicLimits.LimitDIWAOffset;

                // 2_3 for PR lines up by suffix with its flag group further down, so PM_3 to PM_6
                // here pair with the four flags of that group that start true.
                fOffsetWarningShift_PR_2_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // 3_2 for PR: its PM_0 cell pairs with the only flag of the PR 3_2 flag group that
                // starts true; its other fourteen cells pair with flags that start false.
                fOffsetWarningShift_PR_3_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // 3_4 for PR matches 1_2 and 2_3 in how its flags start, PM_3 to PM_6 true, even
                // though its offsets equal those of every other group.
                fOffsetWarningShift_PR_3_4_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_NM_6 = BasicLimits.LimitDIWAOffset;

                // 4_3 is the last warning group. After it all 210 warning offsets are set: 30 in
                // the two brake groups and 180 in the twelve shift groups.
                fOffsetWarningShift_PR_4_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // Error offsets start here and repeat the warning layout group for group, another
                // 210 fields. They read the same LimitDIWAOffset member as the warning offsets,
                // not a separate error member, unlike the scalar limits at the top; so right after
                // Reset every error offset equals the warning offset with the same suffix.
                fOffsetErrorBrake_PR_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PR_NM_6 = BasicLimits.LimitDIWAOffset;

                // Brake PA error offsets, twin of the Brake PA warning group, with the same
                // fifteen cells in the same order.
                fOffsetErrorBrake_PA_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorBrake_PA_NM_6 = BasicLimits.LimitDIWAOffset;

                // PA shift error groups start here, with the same six keys in the same order as in
                // the warning block: 1_2, 2_1, 2_3, 3_2, 3_4, 4_3.
                fOffsetErrorShift_PA_1_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // Reversed key 2_1; it gets the same offset as 1_2, just as in the warning block.
                fOffsetErrorShift_PA_2_1_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 2_3 for PA errors; fifteen fields, all given the shared offset member.
                fOffsetErrorShift_PA_2_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 3_2 for PA errors, the reversed twin of 2_3, set identically.
                fOffsetErrorShift_PA_3_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 3_4 for PA errors, first of the last pair of keys.
                fOffsetErrorShift_PA_3_4_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 4_3 closes the PA shift error groups, 90 fields in all, matching the 90 PA
                // shift warning fields.
                fOffsetErrorShift_PA_4_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // PR shift error groups start here and end the offset section; they repeat the
                // six-key layout once more for 90 fields.
                fOffsetErrorShift_PR_1_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 2_1 for PR errors; like its warning twin, every cell takes the shared
                // offset.
                fOffsetErrorShift_PR_2_1_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 2_3 for PR errors, whose PM_3 to PM_6 cells pair with flags that start true
                // further down.
                fOffsetErrorShift_PR_2_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 3_2 for PR errors, whose PM_0 cell pairs with the one flag of its flag group
                // that starts true.
                fOffsetErrorShift_PR_3_2_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 3_4 for PR errors, second to last offset group.
                fOffsetErrorShift_PR_3_4_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_NM_6 = BasicLimits.LimitDIWAOffset;

                // Key 4_3 is the last offset group. After it all 420 offsets are set, and from
                // here on only boolean literals are assigned.
                fOffsetErrorShift_PR_4_3_PM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_PM_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_KD = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_NM_6 = BasicLimits.LimitDIWAOffset;

                // Flags start here: 210 booleans in the same fourteen groups and the same suffix
                // order as each offset block, but their defaults are literals rather than
                // BasicLimits members. Only 20 of them start true, all PM cells in PR groups;
                // every KD flag, every NM flag and every PA flag starts false. Brake PR itself
                // starts with PM_0 false and PM_1 to PM_6 true, six true flags.
                bEvalutateStateBrake_PR_PM_0 = false;
                // PM_1 is the first flag set true in the whole method; PM_1 through PM_6 of Brake
                // PR form the largest run of true flags in any group.
                bEvalutateStateBrake_PR_PM_1 = true;
                bEvalutateStateBrake_PR_PM_2 = true;
                bEvalutateStateBrake_PR_PM_3 = true;
                bEvalutateStateBrake_PR_PM_4 = true;
                bEvalutateStateBrake_PR_PM_5 = true;
                bEvalutateStateBrake_PR_PM_6 = true;
                // KD starts false here, as it does in every flag group.
                bEvalutateStateBrake_PR_KD = false;
                // All seven NM flags of Brake PR start false, so this group's true cells are
                // exactly PM_1 to PM_6.
                bEvalutateStateBrake_PR_NM_0 = false;
                bEvalutateStateBrake_PR_NM_1 = false;
                bEvalutateStateBrake_PR_NM_2 = false;
                bEvalutateStateBrake_PR_NM_3 = false;
                bEvalutateStateBrake_PR_NM_4 = false;
                bEvalutateStateBrake_PR_NM_5 = false;
                bEvalutateStateBrake_PR_NM_6 = false;

                // Brake PA: all fifteen flags start false, so right after Reset the Brake PA group
                // has no true cell while Brake PR has six.
                bEvalutateStateBrake_PA_PM_0 = false;
                bEvalutateStateBrake_PA_PM_1 = false;
                bEvalutateStateBrake_PA_PM_2 = false;
                bEvalutateStateBrake_PA_PM_3 = false;
                bEvalutateStateBrake_PA_PM_4 = false;
                bEvalutateStateBrake_PA_PM_5 = false;
                bEvalutateStateBrake_PA_PM_6 = false;
                bEvalutateStateBrake_PA_KD = false;
                bEvalutateStateBrake_PA_NM_0 = false;
                bEvalutateStateBrake_PA_NM_1 = false;
                bEvalutateStateBrake_PA_NM_2 = false;
                bEvalutateStateBrake_PA_NM_3 = false;
                bEvalutateStateBrake_PA_NM_4 = false;
                bEvalutateStateBrake_PA_NM_5 = false;
                bEvalutateStateBrake_PA_NM_6 = false;

                // All six PA shift groups, 90 flags, start false in every cell. Together with
                // Brake PA that makes 105 PA flags, none of them true.
                bEvalutateStateShift_PA_1_2_PM_0 = false;
                bEvalutateStateShift_PA_1_2_PM_1 = false;
                bEvalutateStateShift_PA_1_2_PM_2 = false;
                bEvalutateStateShift_PA_1_2_PM_3 = false;
                bEvalutateStateShift_PA_1_2_PM_4 = false;
                bEvalutateStateShift_PA_1_2_PM_5 = false;
                bEvalutateStateShift_PA_1_2_PM_6 = false;
                bEvalutateStateShift_PA_1_2_KD = false;
                bEvalutateStateShift_PA_1_2_NM_0 = false;
                bEvalutateStateShift_PA_1_2_NM_1 = false;
                bEvalutateStateShift_PA_1_2_NM_2 = false;
                bEvalutateStateShift_PA_1_2_NM_3 = false;
                bEvalutateStateShift_PA_1_2_NM_4 = false;
                bEvalutateStateShift_PA_1_2_NM_5 = false;
                bEvalutateStateShift_PA_1_2_NM_6 = false;

                // PA key 2_1, all fifteen false.
                bEvalutateStateShift_PA_2_1_PM_0 = false;
                bEvalutateStateShift_PA_2_1_PM_1 = false;
                bEvalutateStateShift_PA_2_1_PM_2 = false;
                bEvalutateStateShift_PA_2_1_PM_3 = false;
                bEvalutateStateShift_PA_2_1_PM_4 = false;
                bEvalutateStateShift_PA_2_1_PM_5 = false;
                bEvalutateStateShift_PA_2_1_PM_6 = false;
                bEvalutateStateShift_PA_2_1_KD = false;
                bEvalutateStateShift_PA_2_1_NM_0 = false;
                bEvalutateStateShift_PA_2_1_NM_1 = false;
                bEvalutateStateShift_PA_2_1_NM_2 = false;
                bEvalutateStateShift_PA_2_1_NM_3 = false;
                bEvalutateStateShift_PA_2_1_NM_4 = false;
                bEvalutateStateShift_PA_2_1_NM_5 = false;
                bEvalutateStateShift_PA_2_1_NM_6 = false;

                // PA key 2_3, all fifteen false; unlike its PR twin, it has no true PM cell.
                bEvalutateStateShift_PA_2_3_PM_0 = false;
                bEvalutateStateShift_PA_2_3_PM_1 = false;
                bEvalutateStateShift_PA_2_3_PM_2 = false;
                bEvalutateStateShift_PA_2_3_PM_3 = false;
                bEvalutateStateShift_PA_2_3_PM_4 = false;
                bEvalutateStateShift_PA_2_3_PM_5 = false;
                bEvalutateStateShift_PA_2_3_PM_6 = false;
                bEvalutateStateShift_PA_2_3_KD = false;
                bEvalutateStateShift_PA_2_3_NM_0 = false;
                bEvalutateStateShift_PA_2_3_NM_1 = false;
                bEvalutateStateShift_PA_2_3_NM_2 = false;
                bEvalutateStateShift_PA_2_3_NM_3 = false;
                bEvalutateStateShift_PA_2_3_NM_4 = false;
                bEvalutateStateShift_PA_2_3_NM_5 = false;
                bEvalutateStateShift_PA_2_3_NM_6 = false;

                // PA key 3_2, all fifteen false; unlike its PR twin, PM_0 is false as well.
                bEvalutateStateShift_PA_3_2_PM_0 = false;
                bEvalutateStateShift_PA_3_2_PM_1 = false;
                bEvalutateStateShift_PA_3_2_PM_2 = false;
                bEvalutateStateShift_PA_3_2_PM_3 = false;
                bEvalutateStateShift_PA_3_2_PM_4 = false;
                bEvalutateStateShift_PA_3_2_PM_5 = false;
                bEvalutateStateShift_PA_3_2_PM_6 = false;
                bEvalutateStateShift_PA_3_2_KD = false;
                bEvalutateStateShift_PA_3_2_NM_0 = false;
                bEvalutateStateShift_PA_3_2_NM_1 = false;
                bEvalutateStateShift_PA_3_2_NM_2 = false;
                bEvalutateStateShift_PA_3_2_NM_3 = false;
                bEvalutateStateShift_PA_3_2_NM_4 = false;
                bEvalutateStateShift_PA_3_2_NM_5 = false;
                bEvalutateStateShift_PA_3_2_NM_6 = false;

                // PA key 3_4, all fifteen false.
                bEvalutateStateShift_PA_3_4_PM_0 = false;
                bEvalutateStateShift_PA_3_4_PM_1 = false;
                bEvalutateStateShift_PA_3_4_PM_2 = false;
                bEvalutateStateShift_PA_3_4_PM_3 = false;
                bEvalutateStateShift_PA_3_4_PM_4 = false;
                bEvalutateStateShift_PA_3_4_PM_5 = false;
                bEvalutateStateShift_PA_3_4_PM_6 = false;
                bEvalutateStateShift_PA_3_4_KD = false;
                bEvalutateStateShift_PA_3_4_NM_0 = false;
                bEvalutateStateShift_PA_3_4_NM_1 = false;
                bEvalutateStateShift_PA_3_4_NM_2 = false;
                bEvalutateStateShift_PA_3_4_NM_3 = false;
                bEvalutateStateShift_PA_3_4_NM_4 = false;
                bEvalutateStateShift_PA_3_4_NM_5 = false;
                bEvalutateStateShift_PA_3_4_NM_6 = false;

                // PA key 4_3, last PA group, all fifteen false.
                bEvalutateStateShift_PA_4_3_PM_0 = false;
                bEvalutateStateShift_PA_4_3_PM_1 = false;
                bEvalutateStateShift_PA_4_3_PM_2 = false;
                bEvalutateStateShift_PA_4_3_PM_3 = false;
                bEvalutateStateShift_PA_4_3_PM_4 = false;
                bEvalutateStateShift_PA_4_3_PM_5 = false;
                bEvalutateStateShift_PA_4_3_PM_6 = false;
                bEvalutateStateShift_PA_4_3_KD = false;
                bEvalutateStateShift_PA_4_3_NM_0 = false;
                bEvalutateStateShift_PA_4_3_NM_1 = false;
                bEvalutateStateShift_PA_4_3_NM_2 = false;
                bEvalutateStateShift_PA_4_3_NM_3 = false;
                bEvalutateStateShift_PA_4_3_NM_4 = false;
                bEvalutateStateShift_PA_4_3_NM_5 = false;
                bEvalutateStateShift_PA_4_3_NM_6 = false;

                // PR key 1_2 starts with PM_0 to PM_2 false and PM_3 to PM_6 true, four true
                // flags. The keys 1_2, 2_3 and 3_4 all share this pattern.
                bEvalutateStateShift_PR_1_2_PM_0 = false;
                bEvalutateStateShift_PR_1_2_PM_1 = false;
                bEvalutateStateShift_PR_1_2_PM_2 = false;
                // First true flag of the shift flags; PM_3 to PM_6 form the run.
                bEvalutateStateShift_PR_1_2_PM_3 = true;
                bEvalutateStateShift_PR_1_2_PM_4 = true;
                bEvalutateStateShift_PR_1_2_PM_5 = true;
                bEvalutateStateShift_PR_1_2_PM_6 = true;
                bEvalutateStateShift_PR_1_2_KD = false;
                bEvalutateStateShift_PR_1_2_NM_0 = false;
                bEvalutateStateShift_PR_1_2_NM_1 = false;
                bEvalutateStateShift_PR_1_2_NM_2 = false;
                bEvalutateStateShift_PR_1_2_NM_3 = false;
                bEvalutateStateShift_PR_1_2_NM_4 = false;
                bEvalutateStateShift_PR_1_2_NM_5 = false;
                bEvalutateStateShift_PR_1_2_NM_6 = false;

                // PR key 2_1 starts with every flag false, so it is the only PR shift key with no
                // true cell, even though 1_2 in the other direction has four.
                bEvalutateStateShift_PR_2_1_PM_0 = false;
                bEvalutateStateShift_PR_2_1_PM_1 = false;
                bEvalutateStateShift_PR_2_1_PM_2 = false;
                bEvalutateStateShift_PR_2_1_PM_3 = false;
                bEvalutateStateShift_PR_2_1_PM_4 = false;
                bEvalutateStateShift_PR_2_1_PM_5 = false;
                bEvalutateStateShift_PR_2_1_PM_6 = false;
                bEvalutateStateShift_PR_2_1_KD = false;
                bEvalutateStateShift_PR_2_1_NM_0 = false;
                bEvalutateStateShift_PR_2_1_NM_1 = false;
                bEvalutateStateShift_PR_2_1_NM_2 = false;
                bEvalutateStateShift_PR_2_1_NM_3 = false;
                bEvalutateStateShift_PR_2_1_NM_4 = false;
                bEvalutateStateShift_PR_2_1_NM_5 = false;
                bEvalutateStateShift_PR_2_1_NM_6 = false;

                // PR key 2_3 uses the same pattern as 1_2: PM_3 to PM_6 true, all else false.
                bEvalutateStateShift_PR_2_3_PM_0 = false;
                bEvalutateStateShift_PR_2_3_PM_1 = false;
                bEvalutateStateShift_PR_2_3_PM_2 = false;
                bEvalutateStateShift_PR_2_3_PM_3 = true;
                bEvalutateStateShift_PR_2_3_PM_4 = true;
                bEvalutateStateShift_PR_2_3_PM_5 = true;
                bEvalutateStateShift_PR_2_3_PM_6 = true;
                bEvalutateStateShift_PR_2_3_KD = false;
                bEvalutateStateShift_PR_2_3_NM_0 = false;
                bEvalutateStateShift_PR_2_3_NM_1 = false;
                bEvalutateStateShift_PR_2_3_NM_2 = false;
                bEvalutateStateShift_PR_2_3_NM_3 = false;
                bEvalutateStateShift_PR_2_3_NM_4 = false;
                bEvalutateStateShift_PR_2_3_NM_5 = false;
                bEvalutateStateShift_PR_2_3_NM_6 = false;

                // PR key 3_2 turns on only PM_0, the one cell that 2_3 leaves off among the PM
                // cells it could use; the two directions of this key pair start with disjoint sets
                // of true cells.
                bEvalutateStateShift_PR_3_2_PM_0 = true;
                bEvalutateStateShift_PR_3_2_PM_1 = false;
                bEvalutateStateShift_PR_3_2_PM_2 = false;
                bEvalutateStateShift_PR_3_2_PM_3 = false;
                bEvalutateStateShift_PR_3_2_PM_4 = false;
                bEvalutateStateShift_PR_3_2_PM_5 = false;
                bEvalutateStateShift_PR_3_2_PM_6 = false;
                bEvalutateStateShift_PR_3_2_KD = false;
                bEvalutateStateShift_PR_3_2_NM_0 = false;
                bEvalutateStateShift_PR_3_2_NM_1 = false;
                bEvalutateStateShift_PR_3_2_NM_2 = false;
                bEvalutateStateShift_PR_3_2_NM_3 = false;
                bEvalutateStateShift_PR_3_2_NM_4 = false;
                bEvalutateStateShift_PR_3_2_NM_5 = false;
                bEvalutateStateShift_PR_3_2_NM_6 = false;

                // PR key 3_4 again uses the 1_2 pattern, PM_3 to PM_6 true.
                bEvalutateStateShift_PR_3_4_PM_0 = false;
                bEvalutateStateShift_PR_3_4_PM_1 = false;
                bEvalutateStateShift_PR_3_4_PM_2 = false;
                bEvalutateStateShift_PR_3_4_PM_3 = true;
                bEvalutateStateShift_PR_3_4_PM_4 = true;
                bEvalutateStateShift_PR_3_4_PM_5 = true;
                bEvalutateStateShift_PR_3_4_PM_6 = true;
                bEvalutateStateShift_PR_3_4_KD = false;
                bEvalutateStateShift_PR_3_4_NM_0 = false;
                bEvalutateStateShift_PR_3_4_NM_1 = false;
                bEvalutateStateShift_PR_3_4_NM_2 = false;
                bEvalutateStateShift_PR_3_4_NM_3 = false;
                bEvalutateStateShift_PR_3_4_NM_4 = false;
                bEvalutateStateShift_PR_3_4_NM_5 = false;
                bEvalutateStateShift_PR_3_4_NM_6 = false;

                // PR key 4_3 repeats the 3_2 pattern, PM_0 only. Tally of true flags across PR
                // shift groups: 1_2, 2_3 and 3_4 give four each, twelve together; 3_2 and 4_3 give
                // one each; 2_1 gives none; that is fourteen, and with the six from Brake PR it
                // makes the 20 true flags.
                bEvalutateStateShift_PR_4_3_PM_0 = true;
                bEvalutateStateShift_PR_4_3_PM_1 = false;
                bEvalutateStateShift_PR_4_3_PM_2 = false;
                bEvalutateStateShift_PR_4_3_PM_3 = false;
                bEvalutateStateShift_PR_4_3_PM_4 = false;
                bEvalutateStateShift_PR_4_3_PM_5 = false;
                bEvalutateStateShift_PR_4_3_PM_6 = false;
                bEvalutateStateShift_PR_4_3_KD = false;
                bEvalutateStateShift_PR_4_3_NM_0 = false;
                bEvalutateStateShift_PR_4_3_NM_1 = false;
                bEvalutateStateShift_PR_4_3_NM_2 = false;
                bEvalutateStateShift_PR_4_3_NM_3 = false;
                bEvalutateStateShift_PR_4_3_NM_4 = false;
                bEvalutateStateShift_PR_4_3_NM_5 = false;
                bEvalutateStateShift_PR_4_3_NM_6 = false;

                // OnChanged runs once, after the last assignment, so anything it notifies sees the
                // full reset state. Moved earlier, it would run while part of the fields still
                // held their old values; passing EventArgs.Empty means no detail about which
                // fields changed is sent.
                OnChanged(EventArgs.Empty);
            }
        }
        #endregion
    }
}
