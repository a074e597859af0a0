/*
 * Restores the DIWAAdaptionExtension2 settings object to its default state in one call. The eight
 * basic shift and brake warning and error limits each come from their own BasicLimits member.
 * Every per-cell offset, warning and error alike, receives the single shared LimitDIWAOffset
 * value, and every evaluation flag is cleared to false. The cells form two grids: one of two
 * groups (PA, PR), six number pairs and M indices 8 to 14, and one that expands only M_8 into
 * states S_0 to S_7. No assignment reads another field, so their order is free, but the single
 * OnChanged call comes last so listeners are notified only after the whole object holds default
 * values.
 */
#region .NET References

using System;

#endregion

#region VALLAREX References

using VALLAREX.DiagnosticLayer.AdaptionData;

#endregion

namespace VALLAREX.BasicApplicationLayer.Settings
{
	#region ZenririxDiagnosticToolsSettings

	public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
		#region DIWAAdaptionExtension

		#region DIWAAdaptionExtension2

		public partial class DIWAAdaptionExtension2
		{
            #region Reset()

            /// <summary>
            /// Takes no arguments and returns nothing; it overwrites 548 members in place: 8 basic
            /// limits, 360 offsets set to LimitDIWAOffset and 180 flags set to false, then raises
            /// OnChanged. Nothing is checked or skipped, so every value set before the call is
            /// discarded with no way back. Calling it twice gives the same values as calling it
            /// once, as long as the BasicLimits members return the same values each time, but each
            /// call raises its own OnChanged.
            /// </summary>
            public void Reset()
            {
                // Shift thresholds for group PA: the warning and error levels come from two
                // separate BasicLimits members, unlike the per-cell offsets further down, which
                // all share one value. Reset copies these values without comparing them, so
                // whatever relation BasicLimits keeps between warning and error carries over
                // unchanged.
                this.fLimitShiftPAWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPAWarning;
                this.fLimitShiftPAError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPAError;
                // Same pattern for group PR; PA and PR read distinct BasicLimits members, so the
                // two groups can default to different thresholds even though their offsets below
                // default to the same value.
                this.fLimitShiftPRWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPRWarning;
                this.fLimitShiftPRError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPRError;

                // Brake thresholds are written PR first and PA second, the reverse of the shift
                // block; since no assignment here reads another field, the order has no effect on
                // the result. Brake gets only these four thresholds in Reset: none of the offset
                // or flag grids below carries a Brake name.
                this.fLimitBrakePRWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePRWarning;
                this.fLimitBrakePRError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePRError;
                // Brake PA pair; with the six members above, these are the only eight whose
                // defaults are neither the shared offset nor false.
                this.fLimitBrakePAWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePAWarning;
                this.fLimitBrakePAError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePAError;
                
                // Shift Warning PA
                this.fOffsetWarningShift_PA_1_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // First cell grid. Names follow the pattern Shift_<group>_<pair>_M_<index>, with
                // index running from 8 to 14, so each pair has 14 − 8 + 1 = 7 cells and each group
                // has 6 pairs × 7 = 42. Every cell gets the same LimitDIWAOffset, so after Reset
                // no index differs from another within a pair.
                this.fOffsetWarningShift_PA_1_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Pair 2_1 is the reverse direction of 1_2 and has its own seven fields; resetting
                // or later changing one direction leaves the other untouched.
                this.fOffsetWarningShift_PA_2_1_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // The pair order is 1_2, 2_1, 2_3, 3_2, 3_4, 4_3: each neighbouring pair of the
                // numbers 1 to 4, in both directions. No non-neighbouring pair such as 1_3 is
                // assigned anywhere in Reset.
                this.fOffsetWarningShift_PA_2_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                // Pair 3_2 mirrors 2_3 in the same way 2_1 mirrors 1_2; both directions are reset
                // to the same LimitDIWAOffset, so no direction-specific offset survives a Reset.
                this.fOffsetWarningShift_PA_3_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Pair 3_4, the fifth of the six; like the others it covers M_8 through M_14, and
                // Reset assigns no M_0 to M_7 fields in this grid.
                this.fOffsetWarningShift_PA_3_4_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_4_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_4_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Pair 4_3 closes the PA warning block at 42 fields; the PR warning block that
                // follows repeats exactly the same pair and index layout with PR in place of PA.
                this.fOffsetWarningShift_PA_4_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_4_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_4_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Shift Warning PR
                this.fOffsetWarningShift_PR_1_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // PR warning cells mirror the PA warning grid cell for cell, adding another 42
                // fields, so the base grid holds 84 warning offsets. Reset keeps this PA/PR
                // symmetry in every block, which makes a missing counterpart easy to spot when
                // blocks are compared side by side.
                this.fOffsetWarningShift_PR_1_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Reverse direction 2_1 for PR, again with seven indices from M_8 to M_14,
                // independent of the 1_2 fields above.
                this.fOffsetWarningShift_PR_2_1_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PR_2_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_2_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_2_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetWarningShift_PR_3_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PR_3_4_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_4_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_4_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Last PR warning pair; once it runs, every warning offset in the base grid equals
                // LimitDIWAOffset.
                this.fOffsetWarningShift_PR_4_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_4_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_4_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                // Shift Error PA
                this.fOffsetErrorShift_PA_1_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                // Error offsets receive exactly the same LimitDIWAOffset as the warning offsets.
                // For example, after Reset both fOffsetWarningShift_PA_1_2_M_8 and
                // fOffsetErrorShift_PA_1_2_M_8 hold that one value, so the warning and error
                // offsets of a cell start out equal and differ only once one of them is set
                // separately.
                this.fOffsetErrorShift_PA_1_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_1_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetErrorShift_PA_2_1_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_1_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_1_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetErrorShift_PA_2_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetErrorShift_PA_3_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetErrorShift_PA_3_4_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_4_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_4_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                // Pair 4_3 ends the PA error block at 42 fields, matching the PA warning block
                // index for index.
                this.fOffsetErrorShift_PA_4_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_4_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_4_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Shift Error PR
                this.fOffsetErrorShift_PR_1_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // PR error cells complete the offsets of the base grid: 42 + 42 warning and 42 +
                // 42 error, 168 in total, all equal to LimitDIWAOffset.
                this.fOffsetErrorShift_PR_1_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_2_1_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_2_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_3_2_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_3_4_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Final error pair of the base grid; the flag blocks that follow clear one
                // evaluation flag per cell.
                this.fOffsetErrorShift_PR_4_3_M_8 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_9 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_10 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_11 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_12 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_13 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_14 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Evaluate Shift
                // Shift Evaluate PA
                this.bEvalutateStateShift_PA_1_2_M_8 = false;
                // Evaluation flags use the same group, pair and index layout as the offsets, one
                // flag per cell, and all are cleared to false rather than read from BasicLimits.
                // Each base cell therefore has three members (warning offset, error offset, flag),
                // and a cell added to the class needs all three assigned here to be restored by
                // Reset.
                this.bEvalutateStateShift_PA_1_2_M_9 = false;
                this.bEvalutateStateShift_PA_1_2_M_10 = false;
                this.bEvalutateStateShift_PA_1_2_M_11 = false;
                this.bEvalutateStateShift_PA_1_2_M_12 = false;
                this.bEvalutateStateShift_PA_1_2_M_13 = false;
                this.bEvalutateStateShift_PA_1_2_M_14 = false;

                this.bEvalutateStateShift_PA_2_1_M_8 = false;
                this.bEvalutateStateShift_PA_2_1_M_9 = false;
                this.bEvalutateStateShift_PA_2_1_M_10 = false;
                this.bEvalutateStateShift_PA_2_1_M_11 = false;
                this.bEvalutateStateShift_PA_2_1_M_12 = false;
                this.bEvalutateStateShift_PA_2_1_M_13 = false;
                this.bEvalutateStateShift_PA_2_1_M_14 = false;
                
                this.bEvalutateStateShift_PA_2_3_M_8 = false;
                this.bEvalutateStateShift_PA_2_3_M_9 = false;
                this.bEvalutateStateShift_PA_2_3_M_10 = false;
                this.bEvalutateStateShift_PA_2_3_M_11 = false;
                this.bEvalutateStateShift_PA_2_3_M_12 = false;
                this.bEvalutateStateShift_PA_2_3_M_13 = false;
                this.bEvalutateStateShift_PA_2_3_M_14 = false;

                // Clearing runs pair by pair in the same order as the offset blocks; that order
                // has no effect on the result but keeps each flag block aligned with its offset
                // blocks.
                this.bEvalutateStateShift_PA_3_2_M_8 = false;
                this.bEvalutateStateShift_PA_3_2_M_9 = false;
                this.bEvalutateStateShift_PA_3_2_M_10 = false;
                this.bEvalutateStateShift_PA_3_2_M_11 = false;
                this.bEvalutateStateShift_PA_3_2_M_12 = false;
                this.bEvalutateStateShift_PA_3_2_M_13 = false;
                this.bEvalutateStateShift_PA_3_2_M_14 = false;
                
                this.bEvalutateStateShift_PA_3_4_M_8 = false;
                this.bEvalutateStateShift_PA_3_4_M_9 = false;
                this.bEvalutateStateShift_PA_3_4_M_10 = false;
                this.bEvalutateStateShift_PA_3_4_M_11 = false;
                this.bEvalutateStateShift_PA_3_4_M_12 = false;
                this.bEvalutateStateShift_PA_3_4_M_13 = false;
                this.bEvalutateStateShift_PA_3_4_M_14 = false;
                
                // PA flags end here: 42 are cleared, one for each PA cell of the base grid.
                this.bEvalutateStateShift_PA_4_3_M_8 = false;
                this.bEvalutateStateShift_PA_4_3_M_9 = false;
                this.bEvalutateStateShift_PA_4_3_M_10 = false;
                this.bEvalutateStateShift_PA_4_3_M_11 = false;
                this.bEvalutateStateShift_PA_4_3_M_12 = false;
                this.bEvalutateStateShift_PA_4_3_M_13 = false;
                this.bEvalutateStateShift_PA_4_3_M_14 = false;

                // Shift Evaluate PR
                this.bEvalutateStateShift_PR_1_2_M_8 = false;
                // PR flags bring the base grid to 84 false flags; with the 168 offsets, the base
                // grid accounts for 252 of the assignments in Reset.
                this.bEvalutateStateShift_PR_1_2_M_9 = false;
                this.bEvalutateStateShift_PR_1_2_M_10 = false;
                this.bEvalutateStateShift_PR_1_2_M_11 = false;
                this.bEvalutateStateShift_PR_1_2_M_12 = false;
                this.bEvalutateStateShift_PR_1_2_M_13 = false;
                this.bEvalutateStateShift_PR_1_2_M_14 = false;

                this.bEvalutateStateShift_PR_2_1_M_8 = false;
                this.bEvalutateStateShift_PR_2_1_M_9 = false;
                this.bEvalutateStateShift_PR_2_1_M_10 = false;
                this.bEvalutateStateShift_PR_2_1_M_11 = false;
                this.bEvalutateStateShift_PR_2_1_M_12 = false;
                this.bEvalutateStateShift_PR_2_1_M_13 = false;
                this.bEvalutateStateShift_PR_2_1_M_14 = false;
                
                this.bEvalutateStateShift_PR_2_3_M_8 = false;
                this.bEvalutateStateShift_PR_2_3_M_9 = false;
                this.bEvalutateStateShift_PR_2_3_M_10 = false;
                this.bEvalutateStateShift_PR_2_3_M_11 = false;
                this.bEvalutateStateShift_PR_2_3_M_12 = false;
                this.bEvalutateStateShift_PR_2_3_M_13 = false;
                this.bEvalutateStateShift_PR_2_3_M_14 = false;

                this.bEvalutateStateShift_PR_3_2_M_8 = false;
                this.bEvalutateStateShift_PR_3_2_M_9 = false;
                this.bEvalutateStateShift_PR_3_2_M_10 = false;
                this.bEvalutateStateShift_PR_3_2_M_11 = false;
                this.bEvalutateStateShift_PR_3_2_M_12 = false;
                this.bEvalutateStateShift_PR_3_2_M_13 = false;
                this.bEvalutateStateShift_PR_3_2_M_14 = false;
                
                this.bEvalutateStateShift_PR_3_4_M_8 = false;
                this.bEvalutateStateShift_PR_3_4_M_9 = false;
                this.bEvalutateStateShift_PR_3_4_M_10 = false;
                this.bEvalutateStateShift_PR_3_4_M_11 = false;
                this.bEvalutateStateShift_PR_3_4_M_12 = false;
                this.bEvalutateStateShift_PR_3_4_M_13 = false;
                this.bEvalutateStateShift_PR_3_4_M_14 = false;
                
                // Last PR flag block of the base grid; the second grid after the divider below
                // uses a different index shape.
                this.bEvalutateStateShift_PR_4_3_M_8 = false;
                this.bEvalutateStateShift_PR_4_3_M_9 = false;
                this.bEvalutateStateShift_PR_4_3_M_10 = false;
                this.bEvalutateStateShift_PR_4_3_M_11 = false;
                this.bEvalutateStateShift_PR_4_3_M_12 = false;
                this.bEvalutateStateShift_PR_4_3_M_13 = false;
                this.bEvalutateStateShift_PR_4_3_M_14 = false;

                //=================================================State Shift=====================================================//
                
                // Shift Warning PA
                this.fOffsetWarningShift_PA_1_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // Second grid: only index M_8 is expanded, into states S_0 to S_7, so each pair
                // has 8 cells and each group 6 × 8 = 48. These members are separate from the
                // base-grid M_8 fields: fOffsetWarningShift_PA_1_2_M_8 and
                // fOffsetWarningShift_PA_1_2_M_8_S_0 are assigned independently, both to
                // LimitDIWAOffset. Reset assigns no S fields for M_9 to M_14.
                this.fOffsetWarningShift_PA_1_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_1_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Reverse pair 2_1 with its own eight state cells; as in the base grid, the two
                // directions never share a member.
                this.fOffsetWarningShift_PA_2_1_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_1_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_1_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PA_2_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_2_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_2_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetWarningShift_PA_3_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // State indices run from 0 to 7 inclusive, eight per pair, compared with seven M
                // indices per pair in the base grid.
                this.fOffsetWarningShift_PA_3_4_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_4_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_3_4_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_3_4_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Pair 4_3 closes the PA state warning block at 48 fields.
                this.fOffsetWarningShift_PA_4_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_4_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PA_4_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PA_4_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                // Shift Warning PR
                this.fOffsetWarningShift_PR_1_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // PR state warnings mirror the PA ones, giving 48 + 48 = 96 state warning offsets
                // in all.
                this.fOffsetWarningShift_PR_1_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_1_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetWarningShift_PR_2_1_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_1_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PR_2_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_2_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_2_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_2_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetWarningShift_PR_3_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PR_3_4_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_4_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_3_4_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_3_4_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetWarningShift_PR_4_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_4_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetWarningShift_PR_4_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetWarningShift_PR_4_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                // Shift Error PA
                this.fOffsetErrorShift_PA_1_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                // State error offsets share LimitDIWAOffset with the state warnings, so for a
                // state cell such as PA_1_2_M_8_S_3 the warning and error offsets start out equal,
                // just as in the base grid.
                this.fOffsetErrorShift_PA_1_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_1_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_1_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetErrorShift_PA_2_1_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_1_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_1_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_1_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetErrorShift_PA_2_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_2_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_2_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                
                this.fOffsetErrorShift_PA_3_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                this.fOffsetErrorShift_PA_3_4_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_4_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_3_4_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_3_4_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 

                // Last PA state error pair; after it, all 48 PA state error fields are set.
                this.fOffsetErrorShift_PA_4_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_4_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset; 
                this.fOffsetErrorShift_PA_4_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PA_4_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Shift Error PR
                this.fOffsetErrorShift_PR_1_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                // PR state errors finish the offsets of the second grid: 96 warning plus 96 error
                // makes 192. With the base grid's 168, that gives 360 offsets, every one holding
                // LimitDIWAOffset.
                this.fOffsetErrorShift_PR_1_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_1_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_2_1_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_1_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_2_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_2_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_3_2_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_2_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                this.fOffsetErrorShift_PR_3_4_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_3_4_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Final offset pair of the second grid; every offset assignment in Reset is done
                // once this block ends.
                this.fOffsetErrorShift_PR_4_3_M_8_S_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
                this.fOffsetErrorShift_PR_4_3_M_8_S_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

                // Evaluate Shift
                // Shift Evaluate PA
                this.bEvalutateStateShift_PA_1_2_M_8_S_0 = false;
                // One evaluation flag per state cell, 48 for PA, all cleared to false like the
                // base-grid flags. A state cell added to the class needs its warning offset, error
                // offset and flag reset here, or those members keep their earlier values across a
                // Reset.
                this.bEvalutateStateShift_PA_1_2_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_1_2_M_8_S_7 = false;

                this.bEvalutateStateShift_PA_2_1_M_8_S_0 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_2_1_M_8_S_7 = false;
                
                this.bEvalutateStateShift_PA_2_3_M_8_S_0 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_2_3_M_8_S_7 = false;

                this.bEvalutateStateShift_PA_3_2_M_8_S_0 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_3_2_M_8_S_7 = false;
                
                this.bEvalutateStateShift_PA_3_4_M_8_S_0 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_3_4_M_8_S_7 = false;
                
                // PA state flags end with pair 4_3, following the same pair order as every other
                // block.
                this.bEvalutateStateShift_PA_4_3_M_8_S_0 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_1 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_2 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_3 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_4 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_5 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_6 = false;
                this.bEvalutateStateShift_PA_4_3_M_8_S_7 = false;

                // Shift Evaluate PR
                this.bEvalutateStateShift_PR_1_2_M_8_S_0 = false;
                // PR state flags bring the second grid's flags to 96, and the whole method's flags
                // to 84 + 96 = 180.
                this.bEvalutateStateShift_PR_1_2_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_1_2_M_8_S_7 = false;

                this.bEvalutateStateShift_PR_2_1_M_8_S_0 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_2_1_M_8_S_7 = false;
                
                this.bEvalutateStateShift_PR_2_3_M_8_S_0 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_2_3_M_8_S_7 = false;

                this.bEvalutateStateShift_PR_3_2_M_8_S_0 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_3_2_M_8_S_7 = false;
                
                this.bEvalutateStateShift_PR_3_4_M_8_S_0 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_3_4_M_8_S_7 = false;
                
                // Last flag block. After it, the method raises OnChanged a single time with
                // EventArgs.Empty, which carries no data, so handlers must read the members
                // themselves. Because that call comes after every assignment, handlers invoked by
                // it see only the finished default state, never a mix of old and new values.
                this.bEvalutateStateShift_PR_4_3_M_8_S_0 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_1 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_2 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_3 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_4 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_5 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_6 = false;
                this.bEvalutateStateShift_PR_4_3_M_8_S_7 = false;

                //=================================================State Shift=====================================================//

                this.OnChanged( EventArgs.Empty );
            }

            #endregion
        }

		#endregion

		#endregion
    }

	#endregion
}
