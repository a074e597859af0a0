/*
 * Holds the DIWA hybrid adaption settings as a flat set of private fields. Eight limit values come
 * first. Three parallel families follow: warning offsets, error offsets and evaluate-state flags.
 * All three families use the same keys, built from a Brake or Shift kind, a PR or PA variant, for
 * Shift one of the pairs 1_2, 2_1, 2_3, 3_2, 3_4 or 4_3, and one of fifteen slots. Each family
 * thus has 2×15 + 12×15 = 210 fields, 638 in all. Each field starts at the C# default, 0.0 for the
 * doubles and false for the flags, until something assigns it.
 */
using System;
using System.Xml.Serialization;


namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Einstellungen der Zenririx Diagnosetool Instanz.
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        /// <summary>
        /// Sub class containing settings related to DIWA Hybrid Adaption
        /// </summary>
        public partial class DIWAHybridAdaption
        {
            /// <summary>
            /// The four shift limits form two pairs, PA first and then PR, and each pair has a
            /// Warning and an Error value. They are plain doubles with no checks, so the type
            /// itself does not keep the Warning value on either side of the Error value. A fresh
            /// instance has both at 0.0.
            /// </summary>
            private double fLimitShiftPAWarning;
            /// <summary>
            /// XmlSerializer, whose namespace this file imports, handles only public fields and
            /// properties. These private doubles, like every field below, are therefore not written
            /// or read by it on their own.
            /// </summary>
            private double fLimitShiftPAError;
            /// <summary>
            /// PR counterpart of the PA pair above; its Warning and Error values are independent of
            /// the PA values, so setting one variant leaves the other at whatever it held.
            /// </summary>
            private double fLimitShiftPRWarning;
            /// <summary>
            /// Error limit for the PR shift pair; like the other limits it holds one value shared
            /// by the whole Shift kind, not one per pair or slot, unlike the offset families
            /// further down.
            /// </summary>
            private double fLimitShiftPRError;

            /// <summary>
            /// The brake limits list PR before PA, the reverse of the shift limits above. Find them
            /// by name, not by position.
            /// </summary>
            private double fLimitBrakePRWarning;
            /// <summary>
            /// PR brake error limit, paired with fLimitBrakePRWarning just above; together with the
            /// PA pair below, the brake kind has the same four-value shape as the shift kind.
            /// </summary>
            private double fLimitBrakePRError;
            /// <summary>
            /// PA brake limits close the block of eight limit fields; everything after this pair is
            /// keyed per group and slot rather than per kind and variant.
            /// </summary>
            private double fLimitBrakePAWarning;
            private double fLimitBrakePAError;

            /// <summary>
            /// Start of the warning-offset family. Every group has fifteen doubles in one fixed
            /// slot order: PM_0 through PM_6, then KD, then NM_0 through NM_6. The error and flag
            /// families repeat this order in every group, so KD is always the eighth slot.
            /// </summary>
            private double fOffsetWarningBrake_PR_PM_0;
            private double fOffsetWarningBrake_PR_PM_1;
            private double fOffsetWarningBrake_PR_PM_2;
            /// <summary>
            /// PM_3 is the middle of the seven PM slots, which run 0 to 6 with no gaps; an index of
            /// 7 or above has no matching PM field in any group.
            /// </summary>
            private double fOffsetWarningBrake_PR_PM_3;
            private double fOffsetWarningBrake_PR_PM_4;
            private double fOffsetWarningBrake_PR_PM_5;
            private double fOffsetWarningBrake_PR_PM_6;
            /// <summary>
            /// KD is the only slot without an index suffix and sits between the PM and NM runs.
            /// Code that builds field names from an index 0 to 6 cannot reach it and must name it
            /// directly.
            /// </summary>
            private double fOffsetWarningBrake_PR_KD;
            /// <summary>
            /// NM_0 to NM_6 mirror PM_0 to PM_6 index for index, seven on each side, so a group
            /// holds 7 + 1 + 7 = 15 values.
            /// </summary>
            private double fOffsetWarningBrake_PR_NM_0;
            private double fOffsetWarningBrake_PR_NM_1;
            private double fOffsetWarningBrake_PR_NM_2;
            private double fOffsetWarningBrake_PR_NM_3;
            private double fOffsetWarningBrake_PR_NM_4;
            private double fOffsetWarningBrake_PR_NM_5;
            /// <summary>
            /// Closes the brake PR warning group at its fifteenth slot; the PA group that follows
            /// uses the same suffixes in the same order.
            /// </summary>
            private double fOffsetWarningBrake_PR_NM_6;

            /// <summary>
            /// Brake PA warning group, with the same fifteen slots as the PR group above.
            /// fOffsetErrorBrake_PA_* and bEvalutateStateBrake_PA_* carry the same suffixes. One
            /// key such as PA_PM_3 therefore names one warning offset, one error offset and one
            /// flag.
            /// </summary>
            private double fOffsetWarningBrake_PA_PM_0;
            private double fOffsetWarningBrake_PA_PM_1;
            private double fOffsetWarningBrake_PA_PM_2;
            private double fOffsetWarningBrake_PA_PM_3;
            private double fOffsetWarningBrake_PA_PM_4;
            private double fOffsetWarningBrake_PA_PM_5;
            private double fOffsetWarningBrake_PA_PM_6;
            /// <summary>
            /// KD slot of the PA brake group; it is distinct from fOffsetWarningBrake_PR_KD, so
            /// each variant keeps its own KD value.
            /// </summary>
            private double fOffsetWarningBrake_PA_KD;
            private double fOffsetWarningBrake_PA_NM_0;
            private double fOffsetWarningBrake_PA_NM_1;
            private double fOffsetWarningBrake_PA_NM_2;
            private double fOffsetWarningBrake_PA_NM_3;
            private double fOffsetWarningBrake_PA_NM_4;
            private double fOffsetWarningBrake_PA_NM_5;
            /// <summary>
            /// Ends the brake warnings: 2 variants × 15 slots = 30 doubles. The shift warnings that
            /// follow use the same slot layout but add a pair between variant and slot.
            /// </summary>
            private double fOffsetWarningBrake_PA_NM_6;

            /// <summary>
            /// First of twelve Shift warning groups: six pairs for PA, then the same six for PR, in
            /// the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3. Each pair has a mirror with swapped digits,
            /// such as 1_2 and 2_1. The two are separate groups of fifteen, so a value set for one
            /// does not show up in the other.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_PM_0;
            private double fOffsetWarningShift_PA_1_2_PM_1;
            private double fOffsetWarningShift_PA_1_2_PM_2;
            private double fOffsetWarningShift_PA_1_2_PM_3;
            private double fOffsetWarningShift_PA_1_2_PM_4;
            private double fOffsetWarningShift_PA_1_2_PM_5;
            private double fOffsetWarningShift_PA_1_2_PM_6;
            /// <summary>
            /// KD slot of PA 1_2; every one of the twelve shift groups has its own KD, giving
            /// twelve shift KD warning values besides the two brake ones.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_KD;
            private double fOffsetWarningShift_PA_1_2_NM_0;
            private double fOffsetWarningShift_PA_1_2_NM_1;
            private double fOffsetWarningShift_PA_1_2_NM_2;
            private double fOffsetWarningShift_PA_1_2_NM_3;
            private double fOffsetWarningShift_PA_1_2_NM_4;
            private double fOffsetWarningShift_PA_1_2_NM_5;
            private double fOffsetWarningShift_PA_1_2_NM_6;

            /// <summary>
            /// PA 2_1, the swapped-digit counterpart of 1_2; its fifteen slots are independent of
            /// those in 1_2 and also start at 0.0.
            /// </summary>
            private double fOffsetWarningShift_PA_2_1_PM_0;
            private double fOffsetWarningShift_PA_2_1_PM_1;
            private double fOffsetWarningShift_PA_2_1_PM_2;
            private double fOffsetWarningShift_PA_2_1_PM_3;
            private double fOffsetWarningShift_PA_2_1_PM_4;
            private double fOffsetWarningShift_PA_2_1_PM_5;
            private double fOffsetWarningShift_PA_2_1_PM_6;
            private double fOffsetWarningShift_PA_2_1_KD;
            private double fOffsetWarningShift_PA_2_1_NM_0;
            private double fOffsetWarningShift_PA_2_1_NM_1;
            private double fOffsetWarningShift_PA_2_1_NM_2;
            private double fOffsetWarningShift_PA_2_1_NM_3;
            private double fOffsetWarningShift_PA_2_1_NM_4;
            private double fOffsetWarningShift_PA_2_1_NM_5;
            private double fOffsetWarningShift_PA_2_1_NM_6;

            /// <summary>
            /// PA 2_3 group. The pairs only step between neighbouring digits from 1 to 4. No group
            /// exists for keys such as 1_3 or 4_1, so such a key has no field to land in.
            /// </summary>
            private double fOffsetWarningShift_PA_2_3_PM_0;
            private double fOffsetWarningShift_PA_2_3_PM_1;
            private double fOffsetWarningShift_PA_2_3_PM_2;
            private double fOffsetWarningShift_PA_2_3_PM_3;
            private double fOffsetWarningShift_PA_2_3_PM_4;
            private double fOffsetWarningShift_PA_2_3_PM_5;
            private double fOffsetWarningShift_PA_2_3_PM_6;
            private double fOffsetWarningShift_PA_2_3_KD;
            private double fOffsetWarningShift_PA_2_3_NM_0;
            private double fOffsetWarningShift_PA_2_3_NM_1;
            private double fOffsetWarningShift_PA_2_3_NM_2;
            private double fOffsetWarningShift_PA_2_3_NM_3;
            private double fOffsetWarningShift_PA_2_3_NM_4;
            private double fOffsetWarningShift_PA_2_3_NM_5;
            private double fOffsetWarningShift_PA_2_3_NM_6;

            /// <summary>
            /// PA 3_2, mirror of 2_3; as with every mirror pair, the two groups are declared next
            /// to each other, ascending step first.
            /// </summary>
            private double fOffsetWarningShift_PA_3_2_PM_0;
            private double fOffsetWarningShift_PA_3_2_PM_1;
            private double fOffsetWarningShift_PA_3_2_PM_2;
            private double fOffsetWarningShift_PA_3_2_PM_3;
            private double fOffsetWarningShift_PA_3_2_PM_4;
            private double fOffsetWarningShift_PA_3_2_PM_5;
            private double fOffsetWarningShift_PA_3_2_PM_6;
            private double fOffsetWarningShift_PA_3_2_KD;
            private double fOffsetWarningShift_PA_3_2_NM_0;
            private double fOffsetWarningShift_PA_3_2_NM_1;
            private double fOffsetWarningShift_PA_3_2_NM_2;
            private double fOffsetWarningShift_PA_3_2_NM_3;
            private double fOffsetWarningShift_PA_3_2_NM_4;
            private double fOffsetWarningShift_PA_3_2_NM_5;
            private double fOffsetWarningShift_PA_3_2_NM_6;

            /// <summary>
            /// PA 3_4 group, the highest ascending step; its slot order matches every other group,
            /// PM run, KD, NM run.
            /// </summary>
            private double fOffsetWarningShift_PA_3_4_PM_0;
            private double fOffsetWarningShift_PA_3_4_PM_1;
            private double fOffsetWarningShift_PA_3_4_PM_2;
            private double fOffsetWarningShift_PA_3_4_PM_3;
            private double fOffsetWarningShift_PA_3_4_PM_4;
            private double fOffsetWarningShift_PA_3_4_PM_5;
            private double fOffsetWarningShift_PA_3_4_PM_6;
            private double fOffsetWarningShift_PA_3_4_KD;
            private double fOffsetWarningShift_PA_3_4_NM_0;
            private double fOffsetWarningShift_PA_3_4_NM_1;
            private double fOffsetWarningShift_PA_3_4_NM_2;
            private double fOffsetWarningShift_PA_3_4_NM_3;
            private double fOffsetWarningShift_PA_3_4_NM_4;
            private double fOffsetWarningShift_PA_3_4_NM_5;
            private double fOffsetWarningShift_PA_3_4_NM_6;

            /// <summary>
            /// PA 4_3 is the last PA pair. After it the PR groups repeat the same six pairs in the
            /// same order, so the n-th PA group and the n-th PR group share a pair.
            /// </summary>
            private double fOffsetWarningShift_PA_4_3_PM_0;
            private double fOffsetWarningShift_PA_4_3_PM_1;
            private double fOffsetWarningShift_PA_4_3_PM_2;
            private double fOffsetWarningShift_PA_4_3_PM_3;
            private double fOffsetWarningShift_PA_4_3_PM_4;
            private double fOffsetWarningShift_PA_4_3_PM_5;
            private double fOffsetWarningShift_PA_4_3_PM_6;
            /// <summary>
            /// KD slot of PA 4_3; with it the PA shift warnings hold 6 pairs × 15 = 90 doubles.
            /// </summary>
            private double fOffsetWarningShift_PA_4_3_KD;
            private double fOffsetWarningShift_PA_4_3_NM_0;
            private double fOffsetWarningShift_PA_4_3_NM_1;
            private double fOffsetWarningShift_PA_4_3_NM_2;
            private double fOffsetWarningShift_PA_4_3_NM_3;
            private double fOffsetWarningShift_PA_4_3_NM_4;
            private double fOffsetWarningShift_PA_4_3_NM_5;
            private double fOffsetWarningShift_PA_4_3_NM_6;

            /// <summary>
            /// PR shift warnings begin. PA 1_2 and PR 1_2 are distinct groups of 15 each, so 6
            /// pairs × 2 variants × 15 slots gives 180 shift warning offsets. Adding the 30 brake
            /// ones makes the family's 210.
            /// </summary>
            private double fOffsetWarningShift_PR_1_2_PM_0;
            private double fOffsetWarningShift_PR_1_2_PM_1;
            private double fOffsetWarningShift_PR_1_2_PM_2;
            private double fOffsetWarningShift_PR_1_2_PM_3;
            private double fOffsetWarningShift_PR_1_2_PM_4;
            private double fOffsetWarningShift_PR_1_2_PM_5;
            private double fOffsetWarningShift_PR_1_2_PM_6;
            private double fOffsetWarningShift_PR_1_2_KD;
            private double fOffsetWarningShift_PR_1_2_NM_0;
            private double fOffsetWarningShift_PR_1_2_NM_1;
            private double fOffsetWarningShift_PR_1_2_NM_2;
            private double fOffsetWarningShift_PR_1_2_NM_3;
            private double fOffsetWarningShift_PR_1_2_NM_4;
            private double fOffsetWarningShift_PR_1_2_NM_5;
            private double fOffsetWarningShift_PR_1_2_NM_6;

            /// <summary>
            /// PR 2_1 group, the mirror of PR 1_2 just above; its fifteen warning values do not
            /// share storage with PA 2_1.
            /// </summary>
            private double fOffsetWarningShift_PR_2_1_PM_0;
            private double fOffsetWarningShift_PR_2_1_PM_1;
            private double fOffsetWarningShift_PR_2_1_PM_2;
            private double fOffsetWarningShift_PR_2_1_PM_3;
            private double fOffsetWarningShift_PR_2_1_PM_4;
            private double fOffsetWarningShift_PR_2_1_PM_5;
            private double fOffsetWarningShift_PR_2_1_PM_6;
            private double fOffsetWarningShift_PR_2_1_KD;
            private double fOffsetWarningShift_PR_2_1_NM_0;
            private double fOffsetWarningShift_PR_2_1_NM_1;
            private double fOffsetWarningShift_PR_2_1_NM_2;
            private double fOffsetWarningShift_PR_2_1_NM_3;
            private double fOffsetWarningShift_PR_2_1_NM_4;
            private double fOffsetWarningShift_PR_2_1_NM_5;
            private double fOffsetWarningShift_PR_2_1_NM_6;

            /// <summary>
            /// PR 2_3 group; its matching error group is fOffsetErrorShift_PR_2_3_* and its flags
            /// are bEvalutateStateShift_PR_2_3_*, with identical suffixes.
            /// </summary>
            private double fOffsetWarningShift_PR_2_3_PM_0;
            private double fOffsetWarningShift_PR_2_3_PM_1;
            private double fOffsetWarningShift_PR_2_3_PM_2;
            private double fOffsetWarningShift_PR_2_3_PM_3;
            private double fOffsetWarningShift_PR_2_3_PM_4;
            private double fOffsetWarningShift_PR_2_3_PM_5;
            private double fOffsetWarningShift_PR_2_3_PM_6;
            private double fOffsetWarningShift_PR_2_3_KD;
            private double fOffsetWarningShift_PR_2_3_NM_0;
            private double fOffsetWarningShift_PR_2_3_NM_1;
            private double fOffsetWarningShift_PR_2_3_NM_2;
            private double fOffsetWarningShift_PR_2_3_NM_3;
            private double fOffsetWarningShift_PR_2_3_NM_4;
            private double fOffsetWarningShift_PR_2_3_NM_5;
            private double fOffsetWarningShift_PR_2_3_NM_6;

            /// <summary>
            /// PR 3_2 group, same slot layout; a lookup keyed by variant, pair and slot selects one
            /// field here.
            /// </summary>
            private double fOffsetWarningShift_PR_3_2_PM_0;
            private double fOffsetWarningShift_PR_3_2_PM_1;
            private double fOffsetWarningShift_PR_3_2_PM_2;
            private double fOffsetWarningShift_PR_3_2_PM_3;
            private double fOffsetWarningShift_PR_3_2_PM_4;
            private double fOffsetWarningShift_PR_3_2_PM_5;
            private double fOffsetWarningShift_PR_3_2_PM_6;
            private double fOffsetWarningShift_PR_3_2_KD;
            private double fOffsetWarningShift_PR_3_2_NM_0;
            private double fOffsetWarningShift_PR_3_2_NM_1;
            private double fOffsetWarningShift_PR_3_2_NM_2;
            private double fOffsetWarningShift_PR_3_2_NM_3;
            private double fOffsetWarningShift_PR_3_2_NM_4;
            private double fOffsetWarningShift_PR_3_2_NM_5;
            private double fOffsetWarningShift_PR_3_2_NM_6;

            /// <summary>
            /// PR 3_4 group, last ascending step for PR; like every shift group it carries PM_0 to
            /// PM_6, KD and NM_0 to NM_6.
            /// </summary>
            private double fOffsetWarningShift_PR_3_4_PM_0;
            private double fOffsetWarningShift_PR_3_4_PM_1;
            private double fOffsetWarningShift_PR_3_4_PM_2;
            private double fOffsetWarningShift_PR_3_4_PM_3;
            private double fOffsetWarningShift_PR_3_4_PM_4;
            private double fOffsetWarningShift_PR_3_4_PM_5;
            private double fOffsetWarningShift_PR_3_4_PM_6;
            private double fOffsetWarningShift_PR_3_4_KD;
            private double fOffsetWarningShift_PR_3_4_NM_0;
            private double fOffsetWarningShift_PR_3_4_NM_1;
            private double fOffsetWarningShift_PR_3_4_NM_2;
            private double fOffsetWarningShift_PR_3_4_NM_3;
            private double fOffsetWarningShift_PR_3_4_NM_4;
            private double fOffsetWarningShift_PR_3_4_NM_5;
            private double fOffsetWarningShift_PR_3_4_NM_6;

            /// <summary>
            /// PR 4_3 is the final warning group. Its NM_6 below closes the 210 warning offsets
            /// before the error family starts.
            /// </summary>
            private double fOffsetWarningShift_PR_4_3_PM_0;
            private double fOffsetWarningShift_PR_4_3_PM_1;
            private double fOffsetWarningShift_PR_4_3_PM_2;
            private double fOffsetWarningShift_PR_4_3_PM_3;
            private double fOffsetWarningShift_PR_4_3_PM_4;
            private double fOffsetWarningShift_PR_4_3_PM_5;
            private double fOffsetWarningShift_PR_4_3_PM_6;
            private double fOffsetWarningShift_PR_4_3_KD;
            private double fOffsetWarningShift_PR_4_3_NM_0;
            private double fOffsetWarningShift_PR_4_3_NM_1;
            private double fOffsetWarningShift_PR_4_3_NM_2;
            private double fOffsetWarningShift_PR_4_3_NM_3;
            private double fOffsetWarningShift_PR_4_3_NM_4;
            private double fOffsetWarningShift_PR_4_3_NM_5;
            private double fOffsetWarningShift_PR_4_3_NM_6;

            //Error
            private double fOffsetErrorBrake_PR_PM_0;
            /// <summary>
            /// Error offsets begin with fOffsetErrorBrake_PR_PM_0 just above. They repeat the
            /// warning family's 210 keys one to one, with Error in place of Warning in the name.
            /// Each warning offset has exactly one error twin, and nothing here ties the twin's
            /// value to it.
            /// </summary>
            private double fOffsetErrorBrake_PR_PM_1;
            private double fOffsetErrorBrake_PR_PM_2;
            private double fOffsetErrorBrake_PR_PM_3;
            private double fOffsetErrorBrake_PR_PM_4;
            private double fOffsetErrorBrake_PR_PM_5;
            private double fOffsetErrorBrake_PR_PM_6;
            /// <summary>
            /// KD slot of the brake PR error group, twin of fOffsetWarningBrake_PR_KD; like it, the
            /// eighth of fifteen slots.
            /// </summary>
            private double fOffsetErrorBrake_PR_KD;
            private double fOffsetErrorBrake_PR_NM_0;
            private double fOffsetErrorBrake_PR_NM_1;
            private double fOffsetErrorBrake_PR_NM_2;
            private double fOffsetErrorBrake_PR_NM_3;
            private double fOffsetErrorBrake_PR_NM_4;
            private double fOffsetErrorBrake_PR_NM_5;
            private double fOffsetErrorBrake_PR_NM_6;

            /// <summary>
            /// Brake PA error group, fifteen doubles in the PM, KD, NM order; with the PR group
            /// above it makes the family's 30 brake entries.
            /// </summary>
            private double fOffsetErrorBrake_PA_PM_0;
            private double fOffsetErrorBrake_PA_PM_1;
            private double fOffsetErrorBrake_PA_PM_2;
            private double fOffsetErrorBrake_PA_PM_3;
            private double fOffsetErrorBrake_PA_PM_4;
            private double fOffsetErrorBrake_PA_PM_5;
            private double fOffsetErrorBrake_PA_PM_6;
            private double fOffsetErrorBrake_PA_KD;
            private double fOffsetErrorBrake_PA_NM_0;
            private double fOffsetErrorBrake_PA_NM_1;
            private double fOffsetErrorBrake_PA_NM_2;
            private double fOffsetErrorBrake_PA_NM_3;
            private double fOffsetErrorBrake_PA_NM_4;
            private double fOffsetErrorBrake_PA_NM_5;
            /// <summary>
            /// Last brake error slot; after it come twelve shift error groups in the same pair
            /// order as the warnings: 1_2, 2_1, 2_3, 3_2, 3_4, 4_3 for PA, then for PR.
            /// </summary>
            private double fOffsetErrorBrake_PA_NM_6;

            /// <summary>
            /// First shift error group, PA 1_2. It pairs with fOffsetWarningShift_PA_1_2_* slot by
            /// slot, so PA_1_2_NM_4 has one warning and one error value.
            /// </summary>
            private double fOffsetErrorShift_PA_1_2_PM_0;
            private double fOffsetErrorShift_PA_1_2_PM_1;
            private double fOffsetErrorShift_PA_1_2_PM_2;
            private double fOffsetErrorShift_PA_1_2_PM_3;
            private double fOffsetErrorShift_PA_1_2_PM_4;
            private double fOffsetErrorShift_PA_1_2_PM_5;
            private double fOffsetErrorShift_PA_1_2_PM_6;
            private double fOffsetErrorShift_PA_1_2_KD;
            private double fOffsetErrorShift_PA_1_2_NM_0;
            private double fOffsetErrorShift_PA_1_2_NM_1;
            private double fOffsetErrorShift_PA_1_2_NM_2;
            private double fOffsetErrorShift_PA_1_2_NM_3;
            private double fOffsetErrorShift_PA_1_2_NM_4;
            private double fOffsetErrorShift_PA_1_2_NM_5;
            private double fOffsetErrorShift_PA_1_2_NM_6;

            /// <summary>
            /// PA 2_1 error group, separate from PA 1_2 despite the shared digits.
            /// </summary>
            private double fOffsetErrorShift_PA_2_1_PM_0;
            private double fOffsetErrorShift_PA_2_1_PM_1;
            private double fOffsetErrorShift_PA_2_1_PM_2;
            private double fOffsetErrorShift_PA_2_1_PM_3;
            private double fOffsetErrorShift_PA_2_1_PM_4;
            private double fOffsetErrorShift_PA_2_1_PM_5;
            private double fOffsetErrorShift_PA_2_1_PM_6;
            private double fOffsetErrorShift_PA_2_1_KD;
            private double fOffsetErrorShift_PA_2_1_NM_0;
            private double fOffsetErrorShift_PA_2_1_NM_1;
            private double fOffsetErrorShift_PA_2_1_NM_2;
            private double fOffsetErrorShift_PA_2_1_NM_3;
            private double fOffsetErrorShift_PA_2_1_NM_4;
            private double fOffsetErrorShift_PA_2_1_NM_5;
            private double fOffsetErrorShift_PA_2_1_NM_6;

            /// <summary>
            /// PA 2_3 error group; fifteen values, all 0.0 until assigned.
            /// </summary>
            private double fOffsetErrorShift_PA_2_3_PM_0;
            private double fOffsetErrorShift_PA_2_3_PM_1;
            private double fOffsetErrorShift_PA_2_3_PM_2;
            private double fOffsetErrorShift_PA_2_3_PM_3;
            private double fOffsetErrorShift_PA_2_3_PM_4;
            private double fOffsetErrorShift_PA_2_3_PM_5;
            private double fOffsetErrorShift_PA_2_3_PM_6;
            private double fOffsetErrorShift_PA_2_3_KD;
            private double fOffsetErrorShift_PA_2_3_NM_0;
            private double fOffsetErrorShift_PA_2_3_NM_1;
            private double fOffsetErrorShift_PA_2_3_NM_2;
            private double fOffsetErrorShift_PA_2_3_NM_3;
            private double fOffsetErrorShift_PA_2_3_NM_4;
            private double fOffsetErrorShift_PA_2_3_NM_5;
            private double fOffsetErrorShift_PA_2_3_NM_6;

            /// <summary>
            /// PA 3_2 error group, mirror of 2_3 with its own storage.
            /// </summary>
            private double fOffsetErrorShift_PA_3_2_PM_0;
            private double fOffsetErrorShift_PA_3_2_PM_1;
            private double fOffsetErrorShift_PA_3_2_PM_2;
            private double fOffsetErrorShift_PA_3_2_PM_3;
            private double fOffsetErrorShift_PA_3_2_PM_4;
            private double fOffsetErrorShift_PA_3_2_PM_5;
            private double fOffsetErrorShift_PA_3_2_PM_6;
            private double fOffsetErrorShift_PA_3_2_KD;
            private double fOffsetErrorShift_PA_3_2_NM_0;
            private double fOffsetErrorShift_PA_3_2_NM_1;
            private double fOffsetErrorShift_PA_3_2_NM_2;
            private double fOffsetErrorShift_PA_3_2_NM_3;
            private double fOffsetErrorShift_PA_3_2_NM_4;
            private double fOffsetErrorShift_PA_3_2_NM_5;
            private double fOffsetErrorShift_PA_3_2_NM_6;

            /// <summary>
            /// PA 3_4 error group, following the same ascending-then-descending order as the
            /// warnings.
            /// </summary>
            private double fOffsetErrorShift_PA_3_4_PM_0;
            private double fOffsetErrorShift_PA_3_4_PM_1;
            private double fOffsetErrorShift_PA_3_4_PM_2;
            private double fOffsetErrorShift_PA_3_4_PM_3;
            private double fOffsetErrorShift_PA_3_4_PM_4;
            private double fOffsetErrorShift_PA_3_4_PM_5;
            private double fOffsetErrorShift_PA_3_4_PM_6;
            private double fOffsetErrorShift_PA_3_4_KD;
            private double fOffsetErrorShift_PA_3_4_NM_0;
            private double fOffsetErrorShift_PA_3_4_NM_1;
            private double fOffsetErrorShift_PA_3_4_NM_2;
            private double fOffsetErrorShift_PA_3_4_NM_3;
            private double fOffsetErrorShift_PA_3_4_NM_4;
            private double fOffsetErrorShift_PA_3_4_NM_5;
            private double fOffsetErrorShift_PA_3_4_NM_6;

            /// <summary>
            /// PA 4_3 error group, the last of the six PA shift error groups, bringing them to 90
            /// doubles.
            /// </summary>
            private double fOffsetErrorShift_PA_4_3_PM_0;
            private double fOffsetErrorShift_PA_4_3_PM_1;
            private double fOffsetErrorShift_PA_4_3_PM_2;
            private double fOffsetErrorShift_PA_4_3_PM_3;
            private double fOffsetErrorShift_PA_4_3_PM_4;
            private double fOffsetErrorShift_PA_4_3_PM_5;
            private double fOffsetErrorShift_PA_4_3_PM_6;
            private double fOffsetErrorShift_PA_4_3_KD;
            private double fOffsetErrorShift_PA_4_3_NM_0;
            private double fOffsetErrorShift_PA_4_3_NM_1;
            private double fOffsetErrorShift_PA_4_3_NM_2;
            private double fOffsetErrorShift_PA_4_3_NM_3;
            private double fOffsetErrorShift_PA_4_3_NM_4;
            private double fOffsetErrorShift_PA_4_3_NM_5;
            private double fOffsetErrorShift_PA_4_3_NM_6;

            /// <summary>
            /// PR shift error groups start here and run through the same six pairs. Their 90
            /// doubles, with the 90 PA ones and 30 brake ones, give 210 error offsets.
            /// </summary>
            private double fOffsetErrorShift_PR_1_2_PM_0;
            private double fOffsetErrorShift_PR_1_2_PM_1;
            private double fOffsetErrorShift_PR_1_2_PM_2;
            private double fOffsetErrorShift_PR_1_2_PM_3;
            private double fOffsetErrorShift_PR_1_2_PM_4;
            private double fOffsetErrorShift_PR_1_2_PM_5;
            private double fOffsetErrorShift_PR_1_2_PM_6;
            private double fOffsetErrorShift_PR_1_2_KD;
            private double fOffsetErrorShift_PR_1_2_NM_0;
            private double fOffsetErrorShift_PR_1_2_NM_1;
            private double fOffsetErrorShift_PR_1_2_NM_2;
            private double fOffsetErrorShift_PR_1_2_NM_3;
            private double fOffsetErrorShift_PR_1_2_NM_4;
            private double fOffsetErrorShift_PR_1_2_NM_5;
            private double fOffsetErrorShift_PR_1_2_NM_6;

            /// <summary>
            /// PR 2_1 error group, twin of fOffsetWarningShift_PR_2_1_* slot for slot.
            /// </summary>
            private double fOffsetErrorShift_PR_2_1_PM_0;
            private double fOffsetErrorShift_PR_2_1_PM_1;
            private double fOffsetErrorShift_PR_2_1_PM_2;
            private double fOffsetErrorShift_PR_2_1_PM_3;
            private double fOffsetErrorShift_PR_2_1_PM_4;
            private double fOffsetErrorShift_PR_2_1_PM_5;
            private double fOffsetErrorShift_PR_2_1_PM_6;
            private double fOffsetErrorShift_PR_2_1_KD;
            private double fOffsetErrorShift_PR_2_1_NM_0;
            private double fOffsetErrorShift_PR_2_1_NM_1;
            private double fOffsetErrorShift_PR_2_1_NM_2;
            private double fOffsetErrorShift_PR_2_1_NM_3;
            private double fOffsetErrorShift_PR_2_1_NM_4;
            private double fOffsetErrorShift_PR_2_1_NM_5;
            private double fOffsetErrorShift_PR_2_1_NM_6;

            /// <summary>
            /// PR 2_3 error group; its KD is the eighth field in the run, as in every group.
            /// </summary>
            private double fOffsetErrorShift_PR_2_3_PM_0;
            private double fOffsetErrorShift_PR_2_3_PM_1;
            private double fOffsetErrorShift_PR_2_3_PM_2;
            private double fOffsetErrorShift_PR_2_3_PM_3;
            private double fOffsetErrorShift_PR_2_3_PM_4;
            private double fOffsetErrorShift_PR_2_3_PM_5;
            private double fOffsetErrorShift_PR_2_3_PM_6;
            private double fOffsetErrorShift_PR_2_3_KD;
            private double fOffsetErrorShift_PR_2_3_NM_0;
            private double fOffsetErrorShift_PR_2_3_NM_1;
            private double fOffsetErrorShift_PR_2_3_NM_2;
            private double fOffsetErrorShift_PR_2_3_NM_3;
            private double fOffsetErrorShift_PR_2_3_NM_4;
            private double fOffsetErrorShift_PR_2_3_NM_5;
            private double fOffsetErrorShift_PR_2_3_NM_6;

            /// <summary>
            /// PR 3_2 error group, mirror of PR 2_3.
            /// </summary>
            private double fOffsetErrorShift_PR_3_2_PM_0;
            private double fOffsetErrorShift_PR_3_2_PM_1;
            private double fOffsetErrorShift_PR_3_2_PM_2;
            private double fOffsetErrorShift_PR_3_2_PM_3;
            private double fOffsetErrorShift_PR_3_2_PM_4;
            private double fOffsetErrorShift_PR_3_2_PM_5;
            private double fOffsetErrorShift_PR_3_2_PM_6;
            private double fOffsetErrorShift_PR_3_2_KD;
            private double fOffsetErrorShift_PR_3_2_NM_0;
            private double fOffsetErrorShift_PR_3_2_NM_1;
            private double fOffsetErrorShift_PR_3_2_NM_2;
            private double fOffsetErrorShift_PR_3_2_NM_3;
            private double fOffsetErrorShift_PR_3_2_NM_4;
            private double fOffsetErrorShift_PR_3_2_NM_5;
            private double fOffsetErrorShift_PR_3_2_NM_6;

            /// <summary>
            /// PR 3_4 error group, same fifteen-slot layout.
            /// </summary>
            private double fOffsetErrorShift_PR_3_4_PM_0;
            private double fOffsetErrorShift_PR_3_4_PM_1;
            private double fOffsetErrorShift_PR_3_4_PM_2;
            private double fOffsetErrorShift_PR_3_4_PM_3;
            private double fOffsetErrorShift_PR_3_4_PM_4;
            private double fOffsetErrorShift_PR_3_4_PM_5;
            private double fOffsetErrorShift_PR_3_4_PM_6;
            private double fOffsetErrorShift_PR_3_4_KD;
            private double fOffsetErrorShift_PR_3_4_NM_0;
            private double fOffsetErrorShift_PR_3_4_NM_1;
            private double fOffsetErrorShift_PR_3_4_NM_2;
            private double fOffsetErrorShift_PR_3_4_NM_3;
            private double fOffsetErrorShift_PR_3_4_NM_4;
            private double fOffsetErrorShift_PR_3_4_NM_5;
            private double fOffsetErrorShift_PR_3_4_NM_6;

            /// <summary>
            /// PR 4_3 closes the error family at NM_6. Every double offset key from here back to
            /// the first warning appears once per family.
            /// </summary>
            private double fOffsetErrorShift_PR_4_3_PM_0;
            private double fOffsetErrorShift_PR_4_3_PM_1;
            private double fOffsetErrorShift_PR_4_3_PM_2;
            private double fOffsetErrorShift_PR_4_3_PM_3;
            private double fOffsetErrorShift_PR_4_3_PM_4;
            private double fOffsetErrorShift_PR_4_3_PM_5;
            private double fOffsetErrorShift_PR_4_3_PM_6;
            private double fOffsetErrorShift_PR_4_3_KD;
            private double fOffsetErrorShift_PR_4_3_NM_0;
            private double fOffsetErrorShift_PR_4_3_NM_1;
            private double fOffsetErrorShift_PR_4_3_NM_2;
            private double fOffsetErrorShift_PR_4_3_NM_3;
            private double fOffsetErrorShift_PR_4_3_NM_4;
            private double fOffsetErrorShift_PR_4_3_NM_5;
            private double fOffsetErrorShift_PR_4_3_NM_6;

            //Flags evaluate state
            private bool bEvalutateStateBrake_PR_PM_0;
            /// <summary>
            /// Flags begin with bEvalutateStateBrake_PR_PM_0 just above: one bool per key, 210 in
            /// all, parallel to the two offset families. Being bool fields, all of them are false
            /// on a new instance, whatever the offsets hold.
            /// </summary>
            private bool bEvalutateStateBrake_PR_PM_1;
            private bool bEvalutateStateBrake_PR_PM_2;
            private bool bEvalutateStateBrake_PR_PM_3;
            private bool bEvalutateStateBrake_PR_PM_4;
            private bool bEvalutateStateBrake_PR_PM_5;
            private bool bEvalutateStateBrake_PR_PM_6;
            /// <summary>
            /// Flag for the brake PR KD slot; it shares its suffix with the KD warning and error
            /// offsets of the same group.
            /// </summary>
            private bool bEvalutateStateBrake_PR_KD;
            private bool bEvalutateStateBrake_PR_NM_0;
            private bool bEvalutateStateBrake_PR_NM_1;
            private bool bEvalutateStateBrake_PR_NM_2;
            private bool bEvalutateStateBrake_PR_NM_3;
            private bool bEvalutateStateBrake_PR_NM_4;
            private bool bEvalutateStateBrake_PR_NM_5;
            private bool bEvalutateStateBrake_PR_NM_6;

            /// <summary>
            /// Brake PA flags, fifteen bools in the usual slot order.
            /// </summary>
            private bool bEvalutateStateBrake_PA_PM_0;
            private bool bEvalutateStateBrake_PA_PM_1;
            private bool bEvalutateStateBrake_PA_PM_2;
            private bool bEvalutateStateBrake_PA_PM_3;
            private bool bEvalutateStateBrake_PA_PM_4;
            private bool bEvalutateStateBrake_PA_PM_5;
            private bool bEvalutateStateBrake_PA_PM_6;
            private bool bEvalutateStateBrake_PA_KD;
            private bool bEvalutateStateBrake_PA_NM_0;
            private bool bEvalutateStateBrake_PA_NM_1;
            private bool bEvalutateStateBrake_PA_NM_2;
            private bool bEvalutateStateBrake_PA_NM_3;
            private bool bEvalutateStateBrake_PA_NM_4;
            private bool bEvalutateStateBrake_PA_NM_5;
            private bool bEvalutateStateBrake_PA_NM_6;

            /// <summary>
            /// Shift flags begin with PA 1_2. Pairs and slots follow the same order as both offset
            /// families, so the k-th field of a flag group lines up with the k-th field of its
            /// offset groups.
            /// </summary>
            private bool bEvalutateStateShift_PA_1_2_PM_0;
            private bool bEvalutateStateShift_PA_1_2_PM_1;
            private bool bEvalutateStateShift_PA_1_2_PM_2;
            private bool bEvalutateStateShift_PA_1_2_PM_3;
            private bool bEvalutateStateShift_PA_1_2_PM_4;
            private bool bEvalutateStateShift_PA_1_2_PM_5;
            private bool bEvalutateStateShift_PA_1_2_PM_6;
            private bool bEvalutateStateShift_PA_1_2_KD;
            private bool bEvalutateStateShift_PA_1_2_NM_0;
            private bool bEvalutateStateShift_PA_1_2_NM_1;
            private bool bEvalutateStateShift_PA_1_2_NM_2;
            private bool bEvalutateStateShift_PA_1_2_NM_3;
            private bool bEvalutateStateShift_PA_1_2_NM_4;
            private bool bEvalutateStateShift_PA_1_2_NM_5;
            private bool bEvalutateStateShift_PA_1_2_NM_6;

            /// <summary>
            /// PA 2_1 flags, separate from PA 1_2; switching one group's flag changes no other
            /// group.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_1_PM_0;
            private bool bEvalutateStateShift_PA_2_1_PM_1;
            private bool bEvalutateStateShift_PA_2_1_PM_2;
            private bool bEvalutateStateShift_PA_2_1_PM_3;
            private bool bEvalutateStateShift_PA_2_1_PM_4;
            private bool bEvalutateStateShift_PA_2_1_PM_5;
            private bool bEvalutateStateShift_PA_2_1_PM_6;
            private bool bEvalutateStateShift_PA_2_1_KD;
            private bool bEvalutateStateShift_PA_2_1_NM_0;
            private bool bEvalutateStateShift_PA_2_1_NM_1;
            private bool bEvalutateStateShift_PA_2_1_NM_2;
            private bool bEvalutateStateShift_PA_2_1_NM_3;
            private bool bEvalutateStateShift_PA_2_1_NM_4;
            private bool bEvalutateStateShift_PA_2_1_NM_5;
            private bool bEvalutateStateShift_PA_2_1_NM_6;

            /// <summary>
            /// PA 2_3 flags, fifteen entries, each false until set.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_3_PM_0;
            private bool bEvalutateStateShift_PA_2_3_PM_1;
            private bool bEvalutateStateShift_PA_2_3_PM_2;
            private bool bEvalutateStateShift_PA_2_3_PM_3;
            private bool bEvalutateStateShift_PA_2_3_PM_4;
            private bool bEvalutateStateShift_PA_2_3_PM_5;
            private bool bEvalutateStateShift_PA_2_3_PM_6;
            private bool bEvalutateStateShift_PA_2_3_KD;
            private bool bEvalutateStateShift_PA_2_3_NM_0;
            private bool bEvalutateStateShift_PA_2_3_NM_1;
            private bool bEvalutateStateShift_PA_2_3_NM_2;
            private bool bEvalutateStateShift_PA_2_3_NM_3;
            private bool bEvalutateStateShift_PA_2_3_NM_4;
            private bool bEvalutateStateShift_PA_2_3_NM_5;
            private bool bEvalutateStateShift_PA_2_3_NM_6;

            /// <summary>
            /// PA 3_2 flags, mirror of 2_3.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_2_PM_0;
            private bool bEvalutateStateShift_PA_3_2_PM_1;
            private bool bEvalutateStateShift_PA_3_2_PM_2;
            private bool bEvalutateStateShift_PA_3_2_PM_3;
            private bool bEvalutateStateShift_PA_3_2_PM_4;
            private bool bEvalutateStateShift_PA_3_2_PM_5;
            private bool bEvalutateStateShift_PA_3_2_PM_6;
            private bool bEvalutateStateShift_PA_3_2_KD;
            private bool bEvalutateStateShift_PA_3_2_NM_0;
            private bool bEvalutateStateShift_PA_3_2_NM_1;
            private bool bEvalutateStateShift_PA_3_2_NM_2;
            private bool bEvalutateStateShift_PA_3_2_NM_3;
            private bool bEvalutateStateShift_PA_3_2_NM_4;
            private bool bEvalutateStateShift_PA_3_2_NM_5;
            private bool bEvalutateStateShift_PA_3_2_NM_6;

            /// <summary>
            /// PA 3_4 flags in the same slot order.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_4_PM_0;
            private bool bEvalutateStateShift_PA_3_4_PM_1;
            private bool bEvalutateStateShift_PA_3_4_PM_2;
            private bool bEvalutateStateShift_PA_3_4_PM_3;
            private bool bEvalutateStateShift_PA_3_4_PM_4;
            private bool bEvalutateStateShift_PA_3_4_PM_5;
            private bool bEvalutateStateShift_PA_3_4_PM_6;
            private bool bEvalutateStateShift_PA_3_4_KD;
            private bool bEvalutateStateShift_PA_3_4_NM_0;
            private bool bEvalutateStateShift_PA_3_4_NM_1;
            private bool bEvalutateStateShift_PA_3_4_NM_2;
            private bool bEvalutateStateShift_PA_3_4_NM_3;
            private bool bEvalutateStateShift_PA_3_4_NM_4;
            private bool bEvalutateStateShift_PA_3_4_NM_5;
            private bool bEvalutateStateShift_PA_3_4_NM_6;

            /// <summary>
            /// PA 4_3 flags, the last of the 90 PA shift flags.
            /// </summary>
            private bool bEvalutateStateShift_PA_4_3_PM_0;
            private bool bEvalutateStateShift_PA_4_3_PM_1;
            private bool bEvalutateStateShift_PA_4_3_PM_2;
            private bool bEvalutateStateShift_PA_4_3_PM_3;
            private bool bEvalutateStateShift_PA_4_3_PM_4;
            private bool bEvalutateStateShift_PA_4_3_PM_5;
            private bool bEvalutateStateShift_PA_4_3_PM_6;
            private bool bEvalutateStateShift_PA_4_3_KD;
            private bool bEvalutateStateShift_PA_4_3_NM_0;
            private bool bEvalutateStateShift_PA_4_3_NM_1;
            private bool bEvalutateStateShift_PA_4_3_NM_2;
            private bool bEvalutateStateShift_PA_4_3_NM_3;
            private bool bEvalutateStateShift_PA_4_3_NM_4;
            private bool bEvalutateStateShift_PA_4_3_NM_5;
            private bool bEvalutateStateShift_PA_4_3_NM_6;

            /// <summary>
            /// PR shift flags begin, repeating the six pairs; these 90 bools, the 90 PA ones and 30
            /// brake ones make the 210 flags.
            /// </summary>
            private bool bEvalutateStateShift_PR_1_2_PM_0;
            private bool bEvalutateStateShift_PR_1_2_PM_1;
            private bool bEvalutateStateShift_PR_1_2_PM_2;
            private bool bEvalutateStateShift_PR_1_2_PM_3;
            private bool bEvalutateStateShift_PR_1_2_PM_4;
            private bool bEvalutateStateShift_PR_1_2_PM_5;
            private bool bEvalutateStateShift_PR_1_2_PM_6;
            private bool bEvalutateStateShift_PR_1_2_KD;
            private bool bEvalutateStateShift_PR_1_2_NM_0;
            private bool bEvalutateStateShift_PR_1_2_NM_1;
            private bool bEvalutateStateShift_PR_1_2_NM_2;
            private bool bEvalutateStateShift_PR_1_2_NM_3;
            private bool bEvalutateStateShift_PR_1_2_NM_4;
            private bool bEvalutateStateShift_PR_1_2_NM_5;
            private bool bEvalutateStateShift_PR_1_2_NM_6;

            /// <summary>
            /// PR 2_1 flags, parallel to the PR 2_1 warning and error groups.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_1_PM_0;
            private bool bEvalutateStateShift_PR_2_1_PM_1;
            private bool bEvalutateStateShift_PR_2_1_PM_2;
            private bool bEvalutateStateShift_PR_2_1_PM_3;
            private bool bEvalutateStateShift_PR_2_1_PM_4;
            private bool bEvalutateStateShift_PR_2_1_PM_5;
            private bool bEvalutateStateShift_PR_2_1_PM_6;
            private bool bEvalutateStateShift_PR_2_1_KD;
            private bool bEvalutateStateShift_PR_2_1_NM_0;
            private bool bEvalutateStateShift_PR_2_1_NM_1;
            private bool bEvalutateStateShift_PR_2_1_NM_2;
            private bool bEvalutateStateShift_PR_2_1_NM_3;
            private bool bEvalutateStateShift_PR_2_1_NM_4;
            private bool bEvalutateStateShift_PR_2_1_NM_5;
            private bool bEvalutateStateShift_PR_2_1_NM_6;

            /// <summary>
            /// PR 2_3 flags; KD again comes eighth, between PM_6 and NM_0.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_3_PM_0;
            private bool bEvalutateStateShift_PR_2_3_PM_1;
            private bool bEvalutateStateShift_PR_2_3_PM_2;
            private bool bEvalutateStateShift_PR_2_3_PM_3;
            private bool bEvalutateStateShift_PR_2_3_PM_4;
            private bool bEvalutateStateShift_PR_2_3_PM_5;
            private bool bEvalutateStateShift_PR_2_3_PM_6;
            private bool bEvalutateStateShift_PR_2_3_KD;
            private bool bEvalutateStateShift_PR_2_3_NM_0;
            private bool bEvalutateStateShift_PR_2_3_NM_1;
            private bool bEvalutateStateShift_PR_2_3_NM_2;
            private bool bEvalutateStateShift_PR_2_3_NM_3;
            private bool bEvalutateStateShift_PR_2_3_NM_4;
            private bool bEvalutateStateShift_PR_2_3_NM_5;
            private bool bEvalutateStateShift_PR_2_3_NM_6;

            /// <summary>
            /// PR 3_2 flags, mirror of PR 2_3.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_2_PM_0;
            private bool bEvalutateStateShift_PR_3_2_PM_1;
            private bool bEvalutateStateShift_PR_3_2_PM_2;
            private bool bEvalutateStateShift_PR_3_2_PM_3;
            private bool bEvalutateStateShift_PR_3_2_PM_4;
            private bool bEvalutateStateShift_PR_3_2_PM_5;
            private bool bEvalutateStateShift_PR_3_2_PM_6;
            private bool bEvalutateStateShift_PR_3_2_KD;
            private bool bEvalutateStateShift_PR_3_2_NM_0;
            private bool bEvalutateStateShift_PR_3_2_NM_1;
            private bool bEvalutateStateShift_PR_3_2_NM_2;
            private bool bEvalutateStateShift_PR_3_2_NM_3;
            private bool bEvalutateStateShift_PR_3_2_NM_4;
            private bool bEvalutateStateShift_PR_3_2_NM_5;
            private bool bEvalutateStateShift_PR_3_2_NM_6;

            /// <summary>
            /// PR 3_4 flags with the standard fifteen slots.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_4_PM_0;
            private bool bEvalutateStateShift_PR_3_4_PM_1;
            private bool bEvalutateStateShift_PR_3_4_PM_2;
            private bool bEvalutateStateShift_PR_3_4_PM_3;
            private bool bEvalutateStateShift_PR_3_4_PM_4;
            private bool bEvalutateStateShift_PR_3_4_PM_5;
            private bool bEvalutateStateShift_PR_3_4_PM_6;
            private bool bEvalutateStateShift_PR_3_4_KD;
            private bool bEvalutateStateShift_PR_3_4_NM_0;
            private bool bEvalutateStateShift_PR_3_4_NM_1;
            private bool bEvalutateStateShift_PR_3_4_NM_2;
            private bool bEvalutateStateShift_PR_3_4_NM_3;
            private bool bEvalutateStateShift_PR_3_4_NM_4;
            private bool bEvalutateStateShift_PR_3_4_NM_5;
            private bool bEvalutateStateShift_PR_3_4_NM_6;

            /// <summary>
            /// PR 4_3 flags, the final group. Its suffixes match the last warning group and the
            /// last error group.
            /// </summary>
            private bool bEvalutateStateShift_PR_4_3_PM_0;
            private bool bEvalutateStateShift_PR_4_3_PM_1;
            private bool bEvalutateStateShift_PR_4_3_PM_2;
            private bool bEvalutateStateShift_PR_4_3_PM_3;
            private bool bEvalutateStateShift_PR_4_3_PM_4;
            private bool bEvalutateStateShift_PR_4_3_PM_5;
            private bool bEvalutateStateShift_PR_4_3_PM_6;
            private bool bEvalutateStateShift_PR_4_3_KD;
            private bool bEvalutateStateShift_PR_4_3_NM_0;
            private bool bEvalutateStateShift_PR_4_3_NM_1;
            private bool bEvalutateStateShift_PR_4_3_NM_2;
            private bool bEvalutateStateShift_PR_4_3_NM_3;
            private bool bEvalutateStateShift_PR_4_3_NM_4;
            private bool bEvalutateStateShift_PR_4_3_NM_5;
            /// <summary>
            /// Last of the 210 flags. With it, each of the three families ends on PR 4_3 NM_6, and
            /// the keys of all three line up one to one.
            /// </summary>
            private bool bEvalutateStateShift_PR_4_3_NM_6;
        }
    }
}
