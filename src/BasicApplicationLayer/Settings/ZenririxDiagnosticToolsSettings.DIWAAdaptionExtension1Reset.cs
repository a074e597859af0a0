/*
 * Restores a DIWA adaption extension object to its baseline by overwriting every value it carries
 * with a constant from BasicLimits or with false, then calling OnChanged once. Reset takes no
 * input and reads no current field values, so the result is the same whatever state the object was
 * in, and calling it twice gives the same values as calling it once. The assignments run in four
 * blocks: eight shift and brake limits, 96 warning offsets, 96 error offsets and 96 evaluation
 * flags. OnChanged follows them all.
 */
using System;
using System.Xml.Serialization;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Representation of a complete Zenririx Diagnostic Tools configuration.
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        /// <summary>
        /// Extension of the AdaptionData1 class which are required for the VALLAREX only.
        /// </summary>
        public partial class DIWAAdaptionExtension1
        {
            /// <summary>
            /// Resets all limits and offsets to default values and disables all calculations.
            /// </summary>
            public void Reset()
            {
                // Shift limits come first, as warning/error pairs. Each field gets its own
                // BasicLimits constant, so warning and error keep whatever separate defaults
                // BasicLimits defines rather than sharing one value.
                fLimitShiftPAWarning = BasicLimits.LimitDIWAShiftPAWarning;
                fLimitShiftPAError = BasicLimits.LimitDIWAShiftPAError;
                // The PR pair mirrors the PA pair above but reads the PR-named constants. Swapping
                // a PA and a PR constant here would quietly reset one family to the other's
                // defaults, and nothing in this method would catch it.
                fLimitShiftPRWarning = BasicLimits.LimitDIWAShiftPRWarning;
                fLimitShiftPRError = BasicLimits.LimitDIWAShiftPRError;
                // Brake limits follow, listed PR before PA, the reverse of the shift order. The
                // order has no effect because each assignment stands alone. Each field must still
                // match the constant whose name has the same Brake, PR/PA and Warning/Error parts.
                fLimitBrakePRWarning = BasicLimits.LimitDIWABrakePRWarning;
                fLimitBrakePRError = BasicLimits.LimitDIWABrakePRError;
                // After this pair all eight limit fields hold defaults: two kinds (Shift, Brake)
                // times two families (PA, PR) times two levels (Warning, Error) gives 2 × 2 × 2 =
                // 8.
                fLimitBrakePAWarning = BasicLimits.LimitDIWABrakePAWarning;
                fLimitBrakePAError = BasicLimits.LimitDIWABrakePAError;

                // Offsets differ from limits because one constant, LimitDIWAOffset, feeds every
                // offset field, warning and error alike. Changing that single constant therefore
                // moves the reset value of all 192 offsets at once. Each block of eight covers one
                // name pair, here 1_2, with suffixes S_0 to S_7.
                fOffsetWarningShift_PA_1_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_1_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // The PA name pairs run 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, each next to its reverse.
                // Six blocks of eight fields give 48 PA warning offsets in all.
                fOffsetWarningShift_PA_2_1_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_1_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // Every block keeps M_0 fixed and steps only S from 0 to 7. A field added later
                // with another M or S value would keep its old value after Reset unless a line for
                // it is added here too.
                fOffsetWarningShift_PA_2_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_2_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // Block 3_2 is the reverse of 2_3 above it, and each direction has its own eight
                // fields. Resetting one direction does not reset the other, so both blocks are
                // needed.
                fOffsetWarningShift_PA_3_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetWarningShift_PA_3_4_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_3_4_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // This is the last PA warning block; with it all 6 × 8 = 48 PA warning offsets
                // hold LimitDIWAOffset.
                fOffsetWarningShift_PA_4_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PA_4_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // PR warning offsets repeat the PA layout exactly, with the same six name pairs
                // and the same eight S suffixes. That adds 48 more fields and keeps the two
                // families symmetric, for 96 warning offsets in total.
                fOffsetWarningShift_PR_1_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_1_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetWarningShift_PR_2_1_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_1_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetWarningShift_PR_2_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_2_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // As on the PA side, 3_2 here is distinct from 2_3 a block earlier. Each
                // direction-and-suffix combination is its own field and needs its own line.
                fOffsetWarningShift_PR_3_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetWarningShift_PR_3_4_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_3_4_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // This closes the PR warning offsets. A line missing from any of these groups
                // would leave that one offset holding its previous value after Reset, since no
                // other statement in this method assigns it.
                fOffsetWarningShift_PR_4_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetWarningShift_PR_4_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // Error offsets reuse the constant that the warning offsets got. After Reset, the
                // warning and error offset for the same family, name pair and S index are
                // therefore equal. Any gap wanted between a warning and an error offset has to be
                // set again after this call.
                fOffsetErrorShift_PA_1_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_1_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // Each line reads BasicLimits.LimitDIWAOffset directly rather than copying a
                // neighbouring field. The outcome does not depend on the order of these lines, and
                // blocks can be reordered without changing the result.
                fOffsetErrorShift_PA_2_1_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_1_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PA_2_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_2_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PA_3_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PA_3_4_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_3_4_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PA_4_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PA_4_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // PR error offsets fill the second half of the error section. With 48 PA and 48 PR
                // error fields, they match the 96 warning fields one for one.
                fOffsetErrorShift_PR_1_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_1_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PR_2_1_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_1_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PR_2_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_2_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PR_3_2_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_2_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                fOffsetErrorShift_PR_3_4_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_3_4_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // After this block the offset section is complete: 96 warning plus 96 error
                // fields, 192 in all, each holding LimitDIWAOffset.
                fOffsetErrorShift_PR_4_3_M_0_S_0 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_1 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_2 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_3 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_4 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_5 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_6 = BasicLimits.LimitDIWAOffset;
                fOffsetErrorShift_PR_4_3_M_0_S_7 = BasicLimits.LimitDIWAOffset;

                // Evaluation flags are cleared last, after every limit and offset already holds
                // its default. There is one flag for each family, name pair and S index, the same
                // 96 combinations the warning offsets use. Writing false outright, rather than
                // toggling, gives the same result whether a flag was true or false before.
                bEvalutateStateShift_PA_1_2_M_0_S_0 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_1 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_2 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_3 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_4 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_5 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_6 = false;
                bEvalutateStateShift_PA_1_2_M_0_S_7 = false;

                bEvalutateStateShift_PA_2_1_M_0_S_0 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_1 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_2 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_3 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_4 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_5 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_6 = false;
                bEvalutateStateShift_PA_2_1_M_0_S_7 = false;

                // Like the offsets, the flags are named for Shift only. The Brake limits set at
                // the top of this method have no per-pair offsets or flags that this method
                // assigns.
                bEvalutateStateShift_PA_2_3_M_0_S_0 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_1 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_2 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_3 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_4 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_5 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_6 = false;
                bEvalutateStateShift_PA_2_3_M_0_S_7 = false;

                bEvalutateStateShift_PA_3_2_M_0_S_0 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_1 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_2 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_3 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_4 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_5 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_6 = false;
                bEvalutateStateShift_PA_3_2_M_0_S_7 = false;

                bEvalutateStateShift_PA_3_4_M_0_S_0 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_1 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_2 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_3 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_4 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_5 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_6 = false;
                bEvalutateStateShift_PA_3_4_M_0_S_7 = false;

                bEvalutateStateShift_PA_4_3_M_0_S_0 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_1 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_2 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_3 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_4 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_5 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_6 = false;
                bEvalutateStateShift_PA_4_3_M_0_S_7 = false;

                // PR flags follow the PA flags in the same six-pair, eight-suffix order. These 48
                // fields bring the cleared total to 96.
                bEvalutateStateShift_PR_1_2_M_0_S_0 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_1 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_2 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_3 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_4 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_5 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_6 = false;
                bEvalutateStateShift_PR_1_2_M_0_S_7 = false;

                bEvalutateStateShift_PR_2_1_M_0_S_0 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_1 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_2 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_3 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_4 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_5 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_6 = false;
                bEvalutateStateShift_PR_2_1_M_0_S_7 = false;

                bEvalutateStateShift_PR_2_3_M_0_S_0 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_1 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_2 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_3 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_4 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_5 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_6 = false;
                bEvalutateStateShift_PR_2_3_M_0_S_7 = false;

                bEvalutateStateShift_PR_3_2_M_0_S_0 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_1 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_2 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_3 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_4 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_5 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_6 = false;
                bEvalutateStateShift_PR_3_2_M_0_S_7 = false;

                bEvalutateStateShift_PR_3_4_M_0_S_0 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_1 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_2 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_3 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_4 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_5 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_6 = false;
                bEvalutateStateShift_PR_3_4_M_0_S_7 = false;

                // This is the final flag block; after it all 96 evaluation flags read false.
                bEvalutateStateShift_PR_4_3_M_0_S_0 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_1 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_2 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_3 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_4 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_5 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_6 = false;
                bEvalutateStateShift_PR_4_3_M_0_S_7 = false;

                // OnChanged is called once, and only after all 296 assignments (8 limits, 192
                // offsets, 96 flags). Whatever it does therefore sees the fully reset object,
                // never a mix of old and new values. EventArgs.Empty is passed because the call
                // carries no further data.
                OnChanged(EventArgs.Empty);
            }
        }
    }
}
