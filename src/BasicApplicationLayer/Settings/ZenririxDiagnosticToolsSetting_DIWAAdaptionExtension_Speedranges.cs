/*
 * Holds the per-key limit and evaluation settings of DIWAAdaptionExtension2 as plain private
 * fields, with no methods. Eight summary limits come first. Then a Shift region and a brake region
 * each declare Warning offsets, Error offsets and bool flags, keyed by PA or PR, an index pair
 * (1_2, 2_1, 2_3, 3_2, 3_4, 4_3) and a suffix. The suffix is M_8 to M_14 in the Shift region and
 * M_8 with S_0 to S_7 in the brake region. Each key has exactly one field in each of the three
 * kinds, and every value starts at 0.0 or false until code of the class assigns it.
 */
namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting
    {
        public partial class DIWAAdaptionExtension2 
        {
            //Values per Measuringposition:  Current --> Warning, Error
            private double fLimitShiftPAWarning;
            /// <summary>
            /// The eight fields in this block form four Warning/Error pairs, one for each mix of
            /// Shift or Brake with PA or PR. Unlike the offsets below, they carry no index pair or
            /// suffix, so one value covers a whole combination. Being double fields, they start at
            /// 0.0.
            /// </summary>
            private double fLimitShiftPAError;
            private double fLimitShiftPRWarning;
            private double fLimitShiftPRError;
            /// <summary>
            /// The Brake pairs list PR before PA, the reverse of the Shift pairs above. Nothing
            /// shown here depends on declaration order, so match fields by name rather than by
            /// position when editing.
            /// </summary>
            private double fLimitBrakePRWarning;
            private double fLimitBrakePRError;
            private double fLimitBrakePAWarning;
            private double fLimitBrakePAError;

            //Adaption per Measuringposition:  Current, Warning, Error, [UsedForEvaluation]
            #region Shift
            #region PA

            //Limits: Warning
            private double fOffsetWarningShift_PA_1_2_M_8;
            /// <summary>
            /// Each index-pair group in the Shift region holds seven fields, M_8 through M_14. With
            /// the first PA_1_2 field declared just above, this run completes the 1_2 group.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_M_9;
            private double fOffsetWarningShift_PA_1_2_M_10;
            private double fOffsetWarningShift_PA_1_2_M_11;
            private double fOffsetWarningShift_PA_1_2_M_12;
            private double fOffsetWarningShift_PA_1_2_M_13;
            private double fOffsetWarningShift_PA_1_2_M_14;

            /// <summary>
            /// Index pairs appear in both directions (1_2 and 2_1, 2_3 and 3_2, 3_4 and 4_3). Each
            /// direction is its own field, so setting PA_1_2_M_8 leaves PA_2_1_M_8 untouched.
            /// </summary>
            private double fOffsetWarningShift_PA_2_1_M_8;
            private double fOffsetWarningShift_PA_2_1_M_9;
            private double fOffsetWarningShift_PA_2_1_M_10;
            private double fOffsetWarningShift_PA_2_1_M_11;
            private double fOffsetWarningShift_PA_2_1_M_12;
            private double fOffsetWarningShift_PA_2_1_M_13;
            private double fOffsetWarningShift_PA_2_1_M_14;

            /// <summary>
            /// The 2_3 group follows the same seven-field M_8 to M_14 layout as the groups before
            /// it.
            /// </summary>
            private double fOffsetWarningShift_PA_2_3_M_8;
            private double fOffsetWarningShift_PA_2_3_M_9;
            private double fOffsetWarningShift_PA_2_3_M_10;
            private double fOffsetWarningShift_PA_2_3_M_11;
            private double fOffsetWarningShift_PA_2_3_M_12;
            private double fOffsetWarningShift_PA_2_3_M_13;
            private double fOffsetWarningShift_PA_2_3_M_14;

            /// <summary>
            /// The 3_2 group is the reverse direction of the 2_3 group and is stored separately
            /// from it.
            /// </summary>
            private double fOffsetWarningShift_PA_3_2_M_8;
            private double fOffsetWarningShift_PA_3_2_M_9;
            private double fOffsetWarningShift_PA_3_2_M_10;
            private double fOffsetWarningShift_PA_3_2_M_11;
            private double fOffsetWarningShift_PA_3_2_M_12;
            private double fOffsetWarningShift_PA_3_2_M_13;
            private double fOffsetWarningShift_PA_3_2_M_14;

            /// <summary>
            /// The 3_4 group is the highest ascending pair. Across the Shift region, PA Warning
            /// holds 6 pairs × 7 suffixes = 42 fields.
            /// </summary>
            private double fOffsetWarningShift_PA_3_4_M_8;
            private double fOffsetWarningShift_PA_3_4_M_9;
            private double fOffsetWarningShift_PA_3_4_M_10;
            private double fOffsetWarningShift_PA_3_4_M_11;
            private double fOffsetWarningShift_PA_3_4_M_12;
            private double fOffsetWarningShift_PA_3_4_M_13;
            private double fOffsetWarningShift_PA_3_4_M_14;

            /// <summary>
            /// The 4_3 group closes the PA Warning block. A new pair or M suffix added here needs
            /// matching fields in the PR Warning, both Error blocks and both flag blocks to keep
            /// every key complete.
            /// </summary>
            private double fOffsetWarningShift_PA_4_3_M_8;
            private double fOffsetWarningShift_PA_4_3_M_9;
            private double fOffsetWarningShift_PA_4_3_M_10;
            private double fOffsetWarningShift_PA_4_3_M_11;
            private double fOffsetWarningShift_PA_4_3_M_12;
            private double fOffsetWarningShift_PA_4_3_M_13;
            private double fOffsetWarningShift_PA_4_3_M_14;

            #endregion
            #region PR
            
            //Limits: Warning
            private double fOffsetWarningShift_PR_1_2_M_8;
            /// <summary>
            /// The PR Warning block repeats the PA layout key for key: the same six pairs, each
            /// with M_8 to M_14, for another 42 fields. PA and PR values for the same pair and
            /// suffix are independent.
            /// </summary>
            private double fOffsetWarningShift_PR_1_2_M_9;
            private double fOffsetWarningShift_PR_1_2_M_10;
            private double fOffsetWarningShift_PR_1_2_M_11;
            private double fOffsetWarningShift_PR_1_2_M_12;
            private double fOffsetWarningShift_PR_1_2_M_13;
            private double fOffsetWarningShift_PR_1_2_M_14;

            /// <summary>
            /// The PR 2_1 group mirrors PR 1_2 in reverse, just as the PA block does.
            /// </summary>
            private double fOffsetWarningShift_PR_2_1_M_8;
            private double fOffsetWarningShift_PR_2_1_M_9;
            private double fOffsetWarningShift_PR_2_1_M_10;
            private double fOffsetWarningShift_PR_2_1_M_11;
            private double fOffsetWarningShift_PR_2_1_M_12;
            private double fOffsetWarningShift_PR_2_1_M_13;
            private double fOffsetWarningShift_PR_2_1_M_14;

            /// <summary>
            /// The PR 2_3 group has seven fields, M_8 to M_14.
            /// </summary>
            private double fOffsetWarningShift_PR_2_3_M_8;
            private double fOffsetWarningShift_PR_2_3_M_9;
            private double fOffsetWarningShift_PR_2_3_M_10;
            private double fOffsetWarningShift_PR_2_3_M_11;
            private double fOffsetWarningShift_PR_2_3_M_12;
            private double fOffsetWarningShift_PR_2_3_M_13;
            private double fOffsetWarningShift_PR_2_3_M_14;

            /// <summary>
            /// The PR 3_2 group is the reverse of PR 2_3.
            /// </summary>
            private double fOffsetWarningShift_PR_3_2_M_8;
            private double fOffsetWarningShift_PR_3_2_M_9;
            private double fOffsetWarningShift_PR_3_2_M_10;
            private double fOffsetWarningShift_PR_3_2_M_11;
            private double fOffsetWarningShift_PR_3_2_M_12;
            private double fOffsetWarningShift_PR_3_2_M_13;
            private double fOffsetWarningShift_PR_3_2_M_14;

            /// <summary>
            /// The PR 3_4 group has the same suffix range as every other Shift group.
            /// </summary>
            private double fOffsetWarningShift_PR_3_4_M_8;
            private double fOffsetWarningShift_PR_3_4_M_9;
            private double fOffsetWarningShift_PR_3_4_M_10;
            private double fOffsetWarningShift_PR_3_4_M_11;
            private double fOffsetWarningShift_PR_3_4_M_12;
            private double fOffsetWarningShift_PR_3_4_M_13;
            private double fOffsetWarningShift_PR_3_4_M_14;

            /// <summary>
            /// The PR 4_3 group ends the Warning offsets of the Shift region.
            /// </summary>
            private double fOffsetWarningShift_PR_4_3_M_8;
            private double fOffsetWarningShift_PR_4_3_M_9;
            private double fOffsetWarningShift_PR_4_3_M_10;
            private double fOffsetWarningShift_PR_4_3_M_11;
            private double fOffsetWarningShift_PR_4_3_M_12;
            private double fOffsetWarningShift_PR_4_3_M_13;
            private double fOffsetWarningShift_PR_4_3_M_14;

            //Limits: Error
            private double fOffsetErrorShift_PA_1_2_M_8;
            /// <summary>
            /// The Error offsets repeat the Warning keys exactly, so each Warning field has an
            /// Error twin whose name differs only in Warning versus Error. These declarations fix
            /// no relation between the two values of a key, and both start at 0.0.
            /// </summary>
            private double fOffsetErrorShift_PA_1_2_M_9;
            private double fOffsetErrorShift_PA_1_2_M_10;
            private double fOffsetErrorShift_PA_1_2_M_11;
            private double fOffsetErrorShift_PA_1_2_M_12;
            private double fOffsetErrorShift_PA_1_2_M_13;
            private double fOffsetErrorShift_PA_1_2_M_14;

            /// <summary>
            /// The PA Error 2_1 group is separate from PA Error 1_2, matching the split in the
            /// Warning block.
            /// </summary>
            private double fOffsetErrorShift_PA_2_1_M_8;
            private double fOffsetErrorShift_PA_2_1_M_9;
            private double fOffsetErrorShift_PA_2_1_M_10;
            private double fOffsetErrorShift_PA_2_1_M_11;
            private double fOffsetErrorShift_PA_2_1_M_12;
            private double fOffsetErrorShift_PA_2_1_M_13;
            private double fOffsetErrorShift_PA_2_1_M_14;

            /// <summary>
            /// The PA Error 2_3 group holds seven values, M_8 to M_14.
            /// </summary>
            private double fOffsetErrorShift_PA_2_3_M_8;
            private double fOffsetErrorShift_PA_2_3_M_9;
            private double fOffsetErrorShift_PA_2_3_M_10;
            private double fOffsetErrorShift_PA_2_3_M_11;
            private double fOffsetErrorShift_PA_2_3_M_12;
            private double fOffsetErrorShift_PA_2_3_M_13;
            private double fOffsetErrorShift_PA_2_3_M_14;

            /// <summary>
            /// The PA Error 3_2 group is the reverse of 2_3.
            /// </summary>
            private double fOffsetErrorShift_PA_3_2_M_8;
            private double fOffsetErrorShift_PA_3_2_M_9;
            private double fOffsetErrorShift_PA_3_2_M_10;
            private double fOffsetErrorShift_PA_3_2_M_11;
            private double fOffsetErrorShift_PA_3_2_M_12;
            private double fOffsetErrorShift_PA_3_2_M_13;
            private double fOffsetErrorShift_PA_3_2_M_14;

            /// <summary>
            /// The PA Error 3_4 group has the same seven-suffix layout.
            /// </summary>
            private double fOffsetErrorShift_PA_3_4_M_8;
            private double fOffsetErrorShift_PA_3_4_M_9;
            private double fOffsetErrorShift_PA_3_4_M_10;
            private double fOffsetErrorShift_PA_3_4_M_11;
            private double fOffsetErrorShift_PA_3_4_M_12;
            private double fOffsetErrorShift_PA_3_4_M_13;
            private double fOffsetErrorShift_PA_3_4_M_14;

            /// <summary>
            /// The PA Error 4_3 group closes the PA Error block at 42 fields, the same count as PA
            /// Warning.
            /// </summary>
            private double fOffsetErrorShift_PA_4_3_M_8;
            private double fOffsetErrorShift_PA_4_3_M_9;
            private double fOffsetErrorShift_PA_4_3_M_10;
            private double fOffsetErrorShift_PA_4_3_M_11;
            private double fOffsetErrorShift_PA_4_3_M_12;
            private double fOffsetErrorShift_PA_4_3_M_13;
            private double fOffsetErrorShift_PA_4_3_M_14;

            //Limits: Error
            private double fOffsetErrorShift_PR_1_2_M_8;
            /// <summary>
            /// The PR Error block repeats the PR Warning keys. With it, the Shift region has four
            /// offset blocks of 42 doubles each, 168 doubles in all.
            /// </summary>
            private double fOffsetErrorShift_PR_1_2_M_9;
            private double fOffsetErrorShift_PR_1_2_M_10;
            private double fOffsetErrorShift_PR_1_2_M_11;
            private double fOffsetErrorShift_PR_1_2_M_12;
            private double fOffsetErrorShift_PR_1_2_M_13;
            private double fOffsetErrorShift_PR_1_2_M_14;

            /// <summary>
            /// The PR Error 2_1 group is the reverse direction of PR Error 1_2.
            /// </summary>
            private double fOffsetErrorShift_PR_2_1_M_8;
            private double fOffsetErrorShift_PR_2_1_M_9;
            private double fOffsetErrorShift_PR_2_1_M_10;
            private double fOffsetErrorShift_PR_2_1_M_11;
            private double fOffsetErrorShift_PR_2_1_M_12;
            private double fOffsetErrorShift_PR_2_1_M_13;
            private double fOffsetErrorShift_PR_2_1_M_14;

            /// <summary>
            /// The PR Error 2_3 group holds M_8 to M_14.
            /// </summary>
            private double fOffsetErrorShift_PR_2_3_M_8;
            private double fOffsetErrorShift_PR_2_3_M_9;
            private double fOffsetErrorShift_PR_2_3_M_10;
            private double fOffsetErrorShift_PR_2_3_M_11;
            private double fOffsetErrorShift_PR_2_3_M_12;
            private double fOffsetErrorShift_PR_2_3_M_13;
            private double fOffsetErrorShift_PR_2_3_M_14;

            /// <summary>
            /// The PR Error 3_2 group is the reverse of PR Error 2_3.
            /// </summary>
            private double fOffsetErrorShift_PR_3_2_M_8;
            private double fOffsetErrorShift_PR_3_2_M_9;
            private double fOffsetErrorShift_PR_3_2_M_10;
            private double fOffsetErrorShift_PR_3_2_M_11;
            private double fOffsetErrorShift_PR_3_2_M_12;
            private double fOffsetErrorShift_PR_3_2_M_13;
            private double fOffsetErrorShift_PR_3_2_M_14;

            /// <summary>
            /// The PR Error 3_4 group follows the same layout.
            /// </summary>
            private double fOffsetErrorShift_PR_3_4_M_8;
            private double fOffsetErrorShift_PR_3_4_M_9;
            private double fOffsetErrorShift_PR_3_4_M_10;
            private double fOffsetErrorShift_PR_3_4_M_11;
            private double fOffsetErrorShift_PR_3_4_M_12;
            private double fOffsetErrorShift_PR_3_4_M_13;
            private double fOffsetErrorShift_PR_3_4_M_14;

            /// <summary>
            /// The PR Error 4_3 group is the last of the Shift-region doubles.
            /// </summary>
            private double fOffsetErrorShift_PR_4_3_M_8;
            private double fOffsetErrorShift_PR_4_3_M_9;
            private double fOffsetErrorShift_PR_4_3_M_10;
            private double fOffsetErrorShift_PR_4_3_M_11;
            private double fOffsetErrorShift_PR_4_3_M_12;
            private double fOffsetErrorShift_PR_4_3_M_13;
            private double fOffsetErrorShift_PR_4_3_M_14;

            /// <summary>
            /// Each Shift key has one bool here, the UsedForEvaluation column named in the file's
            /// header comment. C# bool fields start false, so every key begins unflagged until code
            /// of the class sets it. The spelling Evalutate is part of each field name and must be
            /// matched exactly.
            /// </summary>
            private bool bEvalutateStateShift_PA_1_2_M_8;
            private bool bEvalutateStateShift_PA_1_2_M_9;
            private bool bEvalutateStateShift_PA_1_2_M_10;
            private bool bEvalutateStateShift_PA_1_2_M_11;
            private bool bEvalutateStateShift_PA_1_2_M_12;
            private bool bEvalutateStateShift_PA_1_2_M_13;
            private bool bEvalutateStateShift_PA_1_2_M_14;

            /// <summary>
            /// The flags for PA 2_1 are separate from those for PA 1_2, one flag per direction.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_1_M_8;
            private bool bEvalutateStateShift_PA_2_1_M_9;
            private bool bEvalutateStateShift_PA_2_1_M_10;
            private bool bEvalutateStateShift_PA_2_1_M_11;
            private bool bEvalutateStateShift_PA_2_1_M_12;
            private bool bEvalutateStateShift_PA_2_1_M_13;
            private bool bEvalutateStateShift_PA_2_1_M_14;

            /// <summary>
            /// The flags for PA 2_3 cover M_8 to M_14.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_3_M_8;
            private bool bEvalutateStateShift_PA_2_3_M_9;
            private bool bEvalutateStateShift_PA_2_3_M_10;
            private bool bEvalutateStateShift_PA_2_3_M_11;
            private bool bEvalutateStateShift_PA_2_3_M_12;
            private bool bEvalutateStateShift_PA_2_3_M_13;
            private bool bEvalutateStateShift_PA_2_3_M_14;

            /// <summary>
            /// The flags for PA 3_2 mirror the 2_3 group in reverse.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_2_M_8;
            private bool bEvalutateStateShift_PA_3_2_M_9;
            private bool bEvalutateStateShift_PA_3_2_M_10;
            private bool bEvalutateStateShift_PA_3_2_M_11;
            private bool bEvalutateStateShift_PA_3_2_M_12;
            private bool bEvalutateStateShift_PA_3_2_M_13;
            private bool bEvalutateStateShift_PA_3_2_M_14;

            /// <summary>
            /// The flags for PA 3_4 follow the same seven-field layout.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_4_M_8;
            private bool bEvalutateStateShift_PA_3_4_M_9;
            private bool bEvalutateStateShift_PA_3_4_M_10;
            private bool bEvalutateStateShift_PA_3_4_M_11;
            private bool bEvalutateStateShift_PA_3_4_M_12;
            private bool bEvalutateStateShift_PA_3_4_M_13;
            private bool bEvalutateStateShift_PA_3_4_M_14;

            /// <summary>
            /// The flags for PA 4_3 bring the PA flags to 42, one for each PA Warning and Error
            /// pair.
            /// </summary>
            private bool bEvalutateStateShift_PA_4_3_M_8;
            private bool bEvalutateStateShift_PA_4_3_M_9;
            private bool bEvalutateStateShift_PA_4_3_M_10;
            private bool bEvalutateStateShift_PA_4_3_M_11;
            private bool bEvalutateStateShift_PA_4_3_M_12;
            private bool bEvalutateStateShift_PA_4_3_M_13;
            private bool bEvalutateStateShift_PA_4_3_M_14;

            /// <summary>
            /// The PR flags repeat the PA flag layout, completing 84 Shift flags. Each flag
            /// matches, by name, one Warning field and one Error field of the same key.
            /// </summary>
            private bool bEvalutateStateShift_PR_1_2_M_8;
            private bool bEvalutateStateShift_PR_1_2_M_9;
            private bool bEvalutateStateShift_PR_1_2_M_10;
            private bool bEvalutateStateShift_PR_1_2_M_11;
            private bool bEvalutateStateShift_PR_1_2_M_12;
            private bool bEvalutateStateShift_PR_1_2_M_13;
            private bool bEvalutateStateShift_PR_1_2_M_14;

            /// <summary>
            /// The flags for PR 2_1 are the reverse of PR 1_2.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_1_M_8;
            private bool bEvalutateStateShift_PR_2_1_M_9;
            private bool bEvalutateStateShift_PR_2_1_M_10;
            private bool bEvalutateStateShift_PR_2_1_M_11;
            private bool bEvalutateStateShift_PR_2_1_M_12;
            private bool bEvalutateStateShift_PR_2_1_M_13;
            private bool bEvalutateStateShift_PR_2_1_M_14;

            /// <summary>
            /// The flags for PR 2_3 cover seven suffixes.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_3_M_8;
            private bool bEvalutateStateShift_PR_2_3_M_9;
            private bool bEvalutateStateShift_PR_2_3_M_10;
            private bool bEvalutateStateShift_PR_2_3_M_11;
            private bool bEvalutateStateShift_PR_2_3_M_12;
            private bool bEvalutateStateShift_PR_2_3_M_13;
            private bool bEvalutateStateShift_PR_2_3_M_14;

            /// <summary>
            /// The flags for PR 3_2 mirror PR 2_3.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_2_M_8;
            private bool bEvalutateStateShift_PR_3_2_M_9;
            private bool bEvalutateStateShift_PR_3_2_M_10;
            private bool bEvalutateStateShift_PR_3_2_M_11;
            private bool bEvalutateStateShift_PR_3_2_M_12;
            private bool bEvalutateStateShift_PR_3_2_M_13;
            private bool bEvalutateStateShift_PR_3_2_M_14;

            /// <summary>
            /// The flags for PR 3_4 use the same layout.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_4_M_8;
            private bool bEvalutateStateShift_PR_3_4_M_9;
            private bool bEvalutateStateShift_PR_3_4_M_10;
            private bool bEvalutateStateShift_PR_3_4_M_11;
            private bool bEvalutateStateShift_PR_3_4_M_12;
            private bool bEvalutateStateShift_PR_3_4_M_13;
            private bool bEvalutateStateShift_PR_3_4_M_14;

            /// <summary>
            /// The flags for PR 4_3 close the Shift region, which holds 252 fields: six blocks of
            /// 42.
            /// </summary>
            private bool bEvalutateStateShift_PR_4_3_M_8;
            private bool bEvalutateStateShift_PR_4_3_M_9;
            private bool bEvalutateStateShift_PR_4_3_M_10;
            private bool bEvalutateStateShift_PR_4_3_M_11;
            private bool bEvalutateStateShift_PR_4_3_M_12;
            private bool bEvalutateStateShift_PR_4_3_M_13;
            private bool bEvalutateStateShift_PR_4_3_M_14;

            #endregion
            #endregion
            #region brake

            //Limits: Warning
            private double fOffsetWarningShift_PA_1_2_M_8_S_0;
            /// <summary>
            /// Brake keys keep the Shift naming stem and M_8, then add an S suffix from 0 to 7,
            /// giving eight fields per pair. For example, fOffsetWarningShift_PA_1_2_M_8_S_0 and
            /// fOffsetWarningShift_PA_1_2_M_8 are different fields that differ only by the _S_
            /// part, so take care to pick the right one.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_M_8_S_1;
            private double fOffsetWarningShift_PA_1_2_M_8_S_2;
            private double fOffsetWarningShift_PA_1_2_M_8_S_3;
            private double fOffsetWarningShift_PA_1_2_M_8_S_4;
            private double fOffsetWarningShift_PA_1_2_M_8_S_5;
            private double fOffsetWarningShift_PA_1_2_M_8_S_6;
            private double fOffsetWarningShift_PA_1_2_M_8_S_7;

            /// <summary>
            /// The brake PA 2_1 group has its own eight S values, separate from brake PA 1_2.
            /// </summary>
            private double fOffsetWarningShift_PA_2_1_M_8_S_0;
            private double fOffsetWarningShift_PA_2_1_M_8_S_1;
            private double fOffsetWarningShift_PA_2_1_M_8_S_2;
            private double fOffsetWarningShift_PA_2_1_M_8_S_3;
            private double fOffsetWarningShift_PA_2_1_M_8_S_4;
            private double fOffsetWarningShift_PA_2_1_M_8_S_5;
            private double fOffsetWarningShift_PA_2_1_M_8_S_6;
            private double fOffsetWarningShift_PA_2_1_M_8_S_7;

            /// <summary>
            /// The brake PA 2_3 group runs S_0 to S_7, all under M_8.
            /// </summary>
            private double fOffsetWarningShift_PA_2_3_M_8_S_0;
            private double fOffsetWarningShift_PA_2_3_M_8_S_1;
            private double fOffsetWarningShift_PA_2_3_M_8_S_2;
            private double fOffsetWarningShift_PA_2_3_M_8_S_3;
            private double fOffsetWarningShift_PA_2_3_M_8_S_4;
            private double fOffsetWarningShift_PA_2_3_M_8_S_5;
            private double fOffsetWarningShift_PA_2_3_M_8_S_6;
            private double fOffsetWarningShift_PA_2_3_M_8_S_7;

            /// <summary>
            /// The brake PA 3_2 group is the reverse direction of 2_3.
            /// </summary>
            private double fOffsetWarningShift_PA_3_2_M_8_S_0;
            private double fOffsetWarningShift_PA_3_2_M_8_S_1;
            private double fOffsetWarningShift_PA_3_2_M_8_S_2;
            private double fOffsetWarningShift_PA_3_2_M_8_S_3;
            private double fOffsetWarningShift_PA_3_2_M_8_S_4;
            private double fOffsetWarningShift_PA_3_2_M_8_S_5;
            private double fOffsetWarningShift_PA_3_2_M_8_S_6;
            private double fOffsetWarningShift_PA_3_2_M_8_S_7;

            /// <summary>
            /// The brake PA 3_4 group follows the same eight-field layout.
            /// </summary>
            private double fOffsetWarningShift_PA_3_4_M_8_S_0;
            private double fOffsetWarningShift_PA_3_4_M_8_S_1;
            private double fOffsetWarningShift_PA_3_4_M_8_S_2;
            private double fOffsetWarningShift_PA_3_4_M_8_S_3;
            private double fOffsetWarningShift_PA_3_4_M_8_S_4;
            private double fOffsetWarningShift_PA_3_4_M_8_S_5;
            private double fOffsetWarningShift_PA_3_4_M_8_S_6;
            private double fOffsetWarningShift_PA_3_4_M_8_S_7;

            /// <summary>
            /// The brake PA 4_3 group brings the brake PA Warning block to 6 pairs × 8 suffixes =
            /// 48 fields.
            /// </summary>
            private double fOffsetWarningShift_PA_4_3_M_8_S_0;
            private double fOffsetWarningShift_PA_4_3_M_8_S_1;
            private double fOffsetWarningShift_PA_4_3_M_8_S_2;
            private double fOffsetWarningShift_PA_4_3_M_8_S_3;
            private double fOffsetWarningShift_PA_4_3_M_8_S_4;
            private double fOffsetWarningShift_PA_4_3_M_8_S_5;
            private double fOffsetWarningShift_PA_4_3_M_8_S_6;
            private double fOffsetWarningShift_PA_4_3_M_8_S_7;

            //Limits: Warning
            private double fOffsetWarningShift_PR_1_2_M_8_S_0;
            /// <summary>
            /// The brake PR Warning block repeats the PA keys. Only M_8 appears in the brake
            /// region, so there is no brake counterpart for M_9 to M_14.
            /// </summary>
            private double fOffsetWarningShift_PR_1_2_M_8_S_1;
            private double fOffsetWarningShift_PR_1_2_M_8_S_2;
            private double fOffsetWarningShift_PR_1_2_M_8_S_3;
            private double fOffsetWarningShift_PR_1_2_M_8_S_4;
            private double fOffsetWarningShift_PR_1_2_M_8_S_5;
            private double fOffsetWarningShift_PR_1_2_M_8_S_6;
            private double fOffsetWarningShift_PR_1_2_M_8_S_7;

            /// <summary>
            /// The brake PR 2_1 group is the reverse of brake PR 1_2.
            /// </summary>
            private double fOffsetWarningShift_PR_2_1_M_8_S_0;
            private double fOffsetWarningShift_PR_2_1_M_8_S_1;
            private double fOffsetWarningShift_PR_2_1_M_8_S_2;
            private double fOffsetWarningShift_PR_2_1_M_8_S_3;
            private double fOffsetWarningShift_PR_2_1_M_8_S_4;
            private double fOffsetWarningShift_PR_2_1_M_8_S_5;
            private double fOffsetWarningShift_PR_2_1_M_8_S_6;
            private double fOffsetWarningShift_PR_2_1_M_8_S_7;

            /// <summary>
            /// The brake PR 2_3 group has eight fields, S_0 to S_7.
            /// </summary>
            private double fOffsetWarningShift_PR_2_3_M_8_S_0;
            private double fOffsetWarningShift_PR_2_3_M_8_S_1;
            private double fOffsetWarningShift_PR_2_3_M_8_S_2;
            private double fOffsetWarningShift_PR_2_3_M_8_S_3;
            private double fOffsetWarningShift_PR_2_3_M_8_S_4;
            private double fOffsetWarningShift_PR_2_3_M_8_S_5;
            private double fOffsetWarningShift_PR_2_3_M_8_S_6;
            private double fOffsetWarningShift_PR_2_3_M_8_S_7;

            /// <summary>
            /// The brake PR 3_2 group mirrors PR 2_3.
            /// </summary>
            private double fOffsetWarningShift_PR_3_2_M_8_S_0;
            private double fOffsetWarningShift_PR_3_2_M_8_S_1;
            private double fOffsetWarningShift_PR_3_2_M_8_S_2;
            private double fOffsetWarningShift_PR_3_2_M_8_S_3;
            private double fOffsetWarningShift_PR_3_2_M_8_S_4;
            private double fOffsetWarningShift_PR_3_2_M_8_S_5;
            private double fOffsetWarningShift_PR_3_2_M_8_S_6;
            private double fOffsetWarningShift_PR_3_2_M_8_S_7;

            /// <summary>
            /// The brake PR 3_4 group uses the same suffix range.
            /// </summary>
            private double fOffsetWarningShift_PR_3_4_M_8_S_0;
            private double fOffsetWarningShift_PR_3_4_M_8_S_1;
            private double fOffsetWarningShift_PR_3_4_M_8_S_2;
            private double fOffsetWarningShift_PR_3_4_M_8_S_3;
            private double fOffsetWarningShift_PR_3_4_M_8_S_4;
            private double fOffsetWarningShift_PR_3_4_M_8_S_5;
            private double fOffsetWarningShift_PR_3_4_M_8_S_6;
            private double fOffsetWarningShift_PR_3_4_M_8_S_7;

            /// <summary>
            /// The brake PR 4_3 group ends the Warning offsets of the brake region.
            /// </summary>
            private double fOffsetWarningShift_PR_4_3_M_8_S_0;
            private double fOffsetWarningShift_PR_4_3_M_8_S_1;
            private double fOffsetWarningShift_PR_4_3_M_8_S_2;
            private double fOffsetWarningShift_PR_4_3_M_8_S_3;
            private double fOffsetWarningShift_PR_4_3_M_8_S_4;
            private double fOffsetWarningShift_PR_4_3_M_8_S_5;
            private double fOffsetWarningShift_PR_4_3_M_8_S_6;
            private double fOffsetWarningShift_PR_4_3_M_8_S_7;

            //Limits: Error
            private double fOffsetErrorShift_PA_1_2_M_8_S_0;
            /// <summary>
            /// The brake Error offsets pair one to one with the brake Warning offsets above. Names
            /// differ only in Warning versus Error, and both values start at 0.0.
            /// </summary>
            private double fOffsetErrorShift_PA_1_2_M_8_S_1;
            private double fOffsetErrorShift_PA_1_2_M_8_S_2;
            private double fOffsetErrorShift_PA_1_2_M_8_S_3;
            private double fOffsetErrorShift_PA_1_2_M_8_S_4;
            private double fOffsetErrorShift_PA_1_2_M_8_S_5;
            private double fOffsetErrorShift_PA_1_2_M_8_S_6;
            private double fOffsetErrorShift_PA_1_2_M_8_S_7;

            /// <summary>
            /// The brake PA Error 2_1 group is separate from PA Error 1_2.
            /// </summary>
            private double fOffsetErrorShift_PA_2_1_M_8_S_0;
            private double fOffsetErrorShift_PA_2_1_M_8_S_1;
            private double fOffsetErrorShift_PA_2_1_M_8_S_2;
            private double fOffsetErrorShift_PA_2_1_M_8_S_3;
            private double fOffsetErrorShift_PA_2_1_M_8_S_4;
            private double fOffsetErrorShift_PA_2_1_M_8_S_5;
            private double fOffsetErrorShift_PA_2_1_M_8_S_6;
            private double fOffsetErrorShift_PA_2_1_M_8_S_7;

            /// <summary>
            /// The brake PA Error 2_3 group holds eight values.
            /// </summary>
            private double fOffsetErrorShift_PA_2_3_M_8_S_0;
            private double fOffsetErrorShift_PA_2_3_M_8_S_1;
            private double fOffsetErrorShift_PA_2_3_M_8_S_2;
            private double fOffsetErrorShift_PA_2_3_M_8_S_3;
            private double fOffsetErrorShift_PA_2_3_M_8_S_4;
            private double fOffsetErrorShift_PA_2_3_M_8_S_5;
            private double fOffsetErrorShift_PA_2_3_M_8_S_6;
            private double fOffsetErrorShift_PA_2_3_M_8_S_7;

            /// <summary>
            /// The brake PA Error 3_2 group is the reverse of 2_3.
            /// </summary>
            private double fOffsetErrorShift_PA_3_2_M_8_S_0;
            private double fOffsetErrorShift_PA_3_2_M_8_S_1;
            private double fOffsetErrorShift_PA_3_2_M_8_S_2;
            private double fOffsetErrorShift_PA_3_2_M_8_S_3;
            private double fOffsetErrorShift_PA_3_2_M_8_S_4;
            private double fOffsetErrorShift_PA_3_2_M_8_S_5;
            private double fOffsetErrorShift_PA_3_2_M_8_S_6;
            private double fOffsetErrorShift_PA_3_2_M_8_S_7;

            /// <summary>
            /// The brake PA Error 3_4 group follows the same layout.
            /// </summary>
            private double fOffsetErrorShift_PA_3_4_M_8_S_0;
            private double fOffsetErrorShift_PA_3_4_M_8_S_1;
            private double fOffsetErrorShift_PA_3_4_M_8_S_2;
            private double fOffsetErrorShift_PA_3_4_M_8_S_3;
            private double fOffsetErrorShift_PA_3_4_M_8_S_4;
            private double fOffsetErrorShift_PA_3_4_M_8_S_5;
            private double fOffsetErrorShift_PA_3_4_M_8_S_6;
            private double fOffsetErrorShift_PA_3_4_M_8_S_7;

            /// <summary>
            /// The brake PA Error 4_3 group closes the block at 48 fields.
            /// </summary>
            private double fOffsetErrorShift_PA_4_3_M_8_S_0;
            private double fOffsetErrorShift_PA_4_3_M_8_S_1;
            private double fOffsetErrorShift_PA_4_3_M_8_S_2;
            private double fOffsetErrorShift_PA_4_3_M_8_S_3;
            private double fOffsetErrorShift_PA_4_3_M_8_S_4;
            private double fOffsetErrorShift_PA_4_3_M_8_S_5;
            private double fOffsetErrorShift_PA_4_3_M_8_S_6;
            private double fOffsetErrorShift_PA_4_3_M_8_S_7;

            //Limits: Error
            private double fOffsetErrorShift_PR_1_2_M_8_S_0;
            /// <summary>
            /// The brake PR Error block repeats the brake PR Warning keys. Together, the four brake
            /// offset blocks hold 192 doubles.
            /// </summary>
            private double fOffsetErrorShift_PR_1_2_M_8_S_1;
            private double fOffsetErrorShift_PR_1_2_M_8_S_2;
            private double fOffsetErrorShift_PR_1_2_M_8_S_3;
            private double fOffsetErrorShift_PR_1_2_M_8_S_4;
            private double fOffsetErrorShift_PR_1_2_M_8_S_5;
            private double fOffsetErrorShift_PR_1_2_M_8_S_6;
            private double fOffsetErrorShift_PR_1_2_M_8_S_7;

            /// <summary>
            /// The brake PR Error 2_1 group is the reverse of PR 1_2.
            /// </summary>
            private double fOffsetErrorShift_PR_2_1_M_8_S_0;
            private double fOffsetErrorShift_PR_2_1_M_8_S_1;
            private double fOffsetErrorShift_PR_2_1_M_8_S_2;
            private double fOffsetErrorShift_PR_2_1_M_8_S_3;
            private double fOffsetErrorShift_PR_2_1_M_8_S_4;
            private double fOffsetErrorShift_PR_2_1_M_8_S_5;
            private double fOffsetErrorShift_PR_2_1_M_8_S_6;
            private double fOffsetErrorShift_PR_2_1_M_8_S_7;

            /// <summary>
            /// The brake PR Error 2_3 group holds S_0 to S_7.
            /// </summary>
            private double fOffsetErrorShift_PR_2_3_M_8_S_0;
            private double fOffsetErrorShift_PR_2_3_M_8_S_1;
            private double fOffsetErrorShift_PR_2_3_M_8_S_2;
            private double fOffsetErrorShift_PR_2_3_M_8_S_3;
            private double fOffsetErrorShift_PR_2_3_M_8_S_4;
            private double fOffsetErrorShift_PR_2_3_M_8_S_5;
            private double fOffsetErrorShift_PR_2_3_M_8_S_6;
            private double fOffsetErrorShift_PR_2_3_M_8_S_7;

            /// <summary>
            /// The brake PR Error 3_2 group mirrors PR 2_3.
            /// </summary>
            private double fOffsetErrorShift_PR_3_2_M_8_S_0;
            private double fOffsetErrorShift_PR_3_2_M_8_S_1;
            private double fOffsetErrorShift_PR_3_2_M_8_S_2;
            private double fOffsetErrorShift_PR_3_2_M_8_S_3;
            private double fOffsetErrorShift_PR_3_2_M_8_S_4;
            private double fOffsetErrorShift_PR_3_2_M_8_S_5;
            private double fOffsetErrorShift_PR_3_2_M_8_S_6;
            private double fOffsetErrorShift_PR_3_2_M_8_S_7;

            /// <summary>
            /// The brake PR Error 3_4 group uses the same eight-field layout.
            /// </summary>
            private double fOffsetErrorShift_PR_3_4_M_8_S_0;
            private double fOffsetErrorShift_PR_3_4_M_8_S_1;
            private double fOffsetErrorShift_PR_3_4_M_8_S_2;
            private double fOffsetErrorShift_PR_3_4_M_8_S_3;
            private double fOffsetErrorShift_PR_3_4_M_8_S_4;
            private double fOffsetErrorShift_PR_3_4_M_8_S_5;
            private double fOffsetErrorShift_PR_3_4_M_8_S_6;
            private double fOffsetErrorShift_PR_3_4_M_8_S_7;

            /// <summary>
            /// The brake PR Error 4_3 group is the last brake double group.
            /// </summary>
            private double fOffsetErrorShift_PR_4_3_M_8_S_0;
            private double fOffsetErrorShift_PR_4_3_M_8_S_1;
            private double fOffsetErrorShift_PR_4_3_M_8_S_2;
            private double fOffsetErrorShift_PR_4_3_M_8_S_3;
            private double fOffsetErrorShift_PR_4_3_M_8_S_4;
            private double fOffsetErrorShift_PR_4_3_M_8_S_5;
            private double fOffsetErrorShift_PR_4_3_M_8_S_6;
            private double fOffsetErrorShift_PR_4_3_M_8_S_7;

            /// <summary>
            /// The brake region has one evaluation flag per brake key, starting false. A name
            /// ending in _M_8_S_n belongs to the brake region, while the plain _M_8 flag above
            /// belongs to the Shift region.
            /// </summary>
            private bool bEvalutateStateShift_PA_1_2_M_8_S_0;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_1;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_2;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_3;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_4;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_5;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_6;
            private bool bEvalutateStateShift_PA_1_2_M_8_S_7;

            /// <summary>
            /// The flags for brake PA 2_1 are separate from PA 1_2.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_1_M_8_S_0;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_1;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_2;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_3;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_4;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_5;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_6;
            private bool bEvalutateStateShift_PA_2_1_M_8_S_7;

            /// <summary>
            /// The flags for brake PA 2_3 cover eight S values.
            /// </summary>
            private bool bEvalutateStateShift_PA_2_3_M_8_S_0;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_1;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_2;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_3;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_4;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_5;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_6;
            private bool bEvalutateStateShift_PA_2_3_M_8_S_7;

            /// <summary>
            /// The flags for brake PA 3_2 mirror 2_3 in reverse.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_2_M_8_S_0;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_1;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_2;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_3;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_4;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_5;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_6;
            private bool bEvalutateStateShift_PA_3_2_M_8_S_7;

            /// <summary>
            /// The flags for brake PA 3_4 follow the same layout.
            /// </summary>
            private bool bEvalutateStateShift_PA_3_4_M_8_S_0;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_1;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_2;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_3;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_4;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_5;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_6;
            private bool bEvalutateStateShift_PA_3_4_M_8_S_7;

            /// <summary>
            /// The flags for brake PA 4_3 bring the brake PA flags to 48.
            /// </summary>
            private bool bEvalutateStateShift_PA_4_3_M_8_S_0;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_1;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_2;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_3;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_4;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_5;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_6;
            private bool bEvalutateStateShift_PA_4_3_M_8_S_7;

            private bool bEvalutateStateShift_PR_1_2_M_8_S_0;
            /// <summary>
            /// The brake PR flags repeat the PA layout, giving 96 brake flags in all.
            /// </summary>
            private bool bEvalutateStateShift_PR_1_2_M_8_S_1;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_2;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_3;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_4;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_5;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_6;
            private bool bEvalutateStateShift_PR_1_2_M_8_S_7;

            /// <summary>
            /// The flags for brake PR 2_1 are the reverse of PR 1_2.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_1_M_8_S_0;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_1;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_2;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_3;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_4;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_5;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_6;
            private bool bEvalutateStateShift_PR_2_1_M_8_S_7;

            /// <summary>
            /// The flags for brake PR 2_3 hold eight values.
            /// </summary>
            private bool bEvalutateStateShift_PR_2_3_M_8_S_0;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_1;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_2;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_3;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_4;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_5;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_6;
            private bool bEvalutateStateShift_PR_2_3_M_8_S_7;

            /// <summary>
            /// The flags for brake PR 3_2 mirror PR 2_3.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_2_M_8_S_0;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_1;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_2;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_3;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_4;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_5;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_6;
            private bool bEvalutateStateShift_PR_3_2_M_8_S_7;

            /// <summary>
            /// The flags for brake PR 3_4 use the same layout.
            /// </summary>
            private bool bEvalutateStateShift_PR_3_4_M_8_S_0;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_1;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_2;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_3;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_4;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_5;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_6;
            private bool bEvalutateStateShift_PR_3_4_M_8_S_7;

            /// <summary>
            /// The last flag group makes the brake region 288 fields (six blocks of 48). With 252
            /// Shift fields and 8 summary limits, the class declares 548 fields here.
            /// </summary>
            private bool bEvalutateStateShift_PR_4_3_M_8_S_0;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_1;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_2;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_3;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_4;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_5;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_6;
            private bool bEvalutateStateShift_PR_4_3_M_8_S_7;
            #endregion
        }
    }
}
