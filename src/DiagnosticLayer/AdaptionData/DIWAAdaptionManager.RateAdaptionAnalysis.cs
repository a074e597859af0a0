/*
 * Grades a set of adaption readings against warning and error limits and rolls the outcomes up
 * into status values. One private method walks the base readings, then the readings of up to two
 * optional extensions. Each reading goes to CheckStatus with its matching limit pair, and the
 * returned value is stored in place of the reading. A single status variable is shared by
 * reference across all base calls; each available extension gets its own status variable, which is
 * stored on that extension and then merged into the shared one. The combined status is written to
 * the analysis last, and any exception is logged and answered with a new analysis object.
 */
using System;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        #region Private Methods
        /// <summary>
        /// Takes a filled analysis object, passes the readings listed below through CheckStatus,
        /// and returns it with the checked readings and status values set. There are three passes,
        /// all following one pattern: the base readings, then extension one, then extension two,
        /// with each extension pass running only when its availability flag is set. Nothing loops;
        /// every reading has its own line, so the set of readings checked is exactly the set
        /// written out here. The argument is both input and output: its limit members supply
        /// thresholds, and its reading members are overwritten with results.
        /// </summary>
        private DIWAAdaptionAnalysis GetAdaptionAnalysis(DIWAAdaptionAnalysis Returndata)
        {
            // The whole analysis sits in one try block, so a failure at any single reading
            // abandons the rest: no later reading is checked and the status assignments at the end
            // are not reached. If Returndata, or an extension member it reads, is null, the first
            // access to it throws. Control then goes straight to the catch below, which returns a
            // different object from the one passed in.
            try
            {
                // Base status starts at OK and is passed by reference to every base check, so each
                // CheckStatus call sees whatever the calls before it left there and may change it
                // for the calls after. Apart from those calls, only the two extension merge steps
                // further down write to it. Starting from OK means that if no call changes it and
                // neither extension is available, the final status written to the analysis is OK.
                DIWAAdaptionStatus Status = DIWAAdaptionStatus.OK;

                // First group of base readings: the 1_2 shift PA readings at indices M0 through
                // M7. Each line reads a reading and hands it to CheckStatus together with the PA
                // shift warning and error limits. The returned value is written back over the same
                // member, so after this line the member holds CheckStatus's result rather than the
                // raw value that came in. The limits are passed by value, so the call cannot
                // reassign those limit members; of the arguments, only Status is passed by
                // reference.
                Returndata.Shift_PA_1_2_M0 = CheckStatus(Returndata.Shift_PA_1_2_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M1 = CheckStatus(Returndata.Shift_PA_1_2_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M2 = CheckStatus(Returndata.Shift_PA_1_2_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M3 = CheckStatus(Returndata.Shift_PA_1_2_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M4 = CheckStatus(Returndata.Shift_PA_1_2_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M5 = CheckStatus(Returndata.Shift_PA_1_2_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M6 = CheckStatus(Returndata.Shift_PA_1_2_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_1_2_M7 = CheckStatus(Returndata.Shift_PA_1_2_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                // The 2_1 group uses the same PA shift limit pair as 1_2. The direction in the
                // name does not select a different threshold: every base PA shift reading,
                // whichever transition it belongs to, is judged against LimitShiftPAWarning and
                // LimitShiftPAError. Giving one transition its own limits would need new limit
                // members and a change to that group's eight lines only, leaving the other groups
                // as they are.
                Returndata.Shift_PA_2_1_M0 = CheckStatus(Returndata.Shift_PA_2_1_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M1 = CheckStatus(Returndata.Shift_PA_2_1_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M2 = CheckStatus(Returndata.Shift_PA_2_1_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M3 = CheckStatus(Returndata.Shift_PA_2_1_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M4 = CheckStatus(Returndata.Shift_PA_2_1_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M5 = CheckStatus(Returndata.Shift_PA_2_1_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M6 = CheckStatus(Returndata.Shift_PA_2_1_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_1_M7 = CheckStatus(Returndata.Shift_PA_2_1_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                // Within a group, indices M0 to M7 are all checked against one limit pair; there
                // is no per-index threshold. The calls in a group do not read each other's reading
                // members, so the only link between them is the shared Status passed by reference.
                // Reordering lines inside a group changes nothing but the order in which
                // CheckStatus is handed that shared variable.
                Returndata.Shift_PA_2_3_M0 = CheckStatus(Returndata.Shift_PA_2_3_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M1 = CheckStatus(Returndata.Shift_PA_2_3_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M2 = CheckStatus(Returndata.Shift_PA_2_3_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M3 = CheckStatus(Returndata.Shift_PA_2_3_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M4 = CheckStatus(Returndata.Shift_PA_2_3_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M5 = CheckStatus(Returndata.Shift_PA_2_3_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M6 = CheckStatus(Returndata.Shift_PA_2_3_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_2_3_M7 = CheckStatus(Returndata.Shift_PA_2_3_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                // Every reading is named on its own line instead of being reached through a loop
                // or an index, so adding a new index means adding a line to each sibling group by
                // hand. A member that exists on the analysis but has no line here is not passed to
                // CheckStatus at all. It keeps the value it came in with and has no effect on
                // Status.
                Returndata.Shift_PA_3_2_M0 = CheckStatus(Returndata.Shift_PA_3_2_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M1 = CheckStatus(Returndata.Shift_PA_3_2_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M2 = CheckStatus(Returndata.Shift_PA_3_2_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M3 = CheckStatus(Returndata.Shift_PA_3_2_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M4 = CheckStatus(Returndata.Shift_PA_3_2_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M5 = CheckStatus(Returndata.Shift_PA_3_2_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M6 = CheckStatus(Returndata.Shift_PA_3_2_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_2_M7 = CheckStatus(Returndata.Shift_PA_3_2_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                // In C# the right-hand side, including the reads of the member and of both limits,
                // is evaluated before the assignment on the left. CheckStatus therefore receives
                // the value the member held when this line began. If the reading members are
                // properties, each line runs the getter once and the setter once.
                Returndata.Shift_PA_3_4_M0 = CheckStatus(Returndata.Shift_PA_3_4_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M1 = CheckStatus(Returndata.Shift_PA_3_4_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M2 = CheckStatus(Returndata.Shift_PA_3_4_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M3 = CheckStatus(Returndata.Shift_PA_3_4_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M4 = CheckStatus(Returndata.Shift_PA_3_4_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M5 = CheckStatus(Returndata.Shift_PA_3_4_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M6 = CheckStatus(Returndata.Shift_PA_3_4_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_3_4_M7 = CheckStatus(Returndata.Shift_PA_3_4_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                Returndata.Shift_PA_4_3_M0 = CheckStatus(Returndata.Shift_PA_4_3_M0, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M1 = CheckStatus(Returndata.Shift_PA_4_3_M1, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M2 = CheckStatus(Returndata.Shift_PA_4_3_M2, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M3 = CheckStatus(Returndata.Shift_PA_4_3_M3, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M4 = CheckStatus(Returndata.Shift_PA_4_3_M4, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M5 = CheckStatus(Returndata.Shift_PA_4_3_M5, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M6 = CheckStatus(Returndata.Shift_PA_4_3_M6, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);
                Returndata.Shift_PA_4_3_M7 = CheckStatus(Returndata.Shift_PA_4_3_M7, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref Status);

                // From here on the base shift readings are the PR ones, and the limit pair
                // switches to LimitShiftPRWarning and LimitShiftPRError. Nothing in the call ties
                // a reading to its limit pair except the text of each line. Nothing at run time
                // checks that the pair named matches the reading, so keep the PR readings paired
                // with the PR limits when editing.
                Returndata.Shift_PR_1_2_M0 = CheckStatus(Returndata.Shift_PR_1_2_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M1 = CheckStatus(Returndata.Shift_PR_1_2_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M2 = CheckStatus(Returndata.Shift_PR_1_2_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M3 = CheckStatus(Returndata.Shift_PR_1_2_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M4 = CheckStatus(Returndata.Shift_PR_1_2_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M5 = CheckStatus(Returndata.Shift_PR_1_2_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M6 = CheckStatus(Returndata.Shift_PR_1_2_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_1_2_M7 = CheckStatus(Returndata.Shift_PR_1_2_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                // The PR groups follow the same transition order as the PA groups above: 1_2, 2_1,
                // 2_3, 3_2, 3_4, 4_3. The matching order makes a missing or extra line easy to
                // spot when comparing the two sections side by side. Beyond that, it only sets the
                // sequence in which Status is passed from call to call.
                Returndata.Shift_PR_2_1_M0 = CheckStatus(Returndata.Shift_PR_2_1_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M1 = CheckStatus(Returndata.Shift_PR_2_1_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M2 = CheckStatus(Returndata.Shift_PR_2_1_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M3 = CheckStatus(Returndata.Shift_PR_2_1_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M4 = CheckStatus(Returndata.Shift_PR_2_1_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M5 = CheckStatus(Returndata.Shift_PR_2_1_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M6 = CheckStatus(Returndata.Shift_PR_2_1_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_1_M7 = CheckStatus(Returndata.Shift_PR_2_1_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                // Status keeps accumulating across the PA and PR sections; there is no separate
                // status per section or per transition for the base readings. A caller that needs
                // to know which group produced a warning or error has to inspect the individual
                // reading members. Returndata.Status at the end carries only the combined result.
                Returndata.Shift_PR_2_3_M0 = CheckStatus(Returndata.Shift_PR_2_3_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M1 = CheckStatus(Returndata.Shift_PR_2_3_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M2 = CheckStatus(Returndata.Shift_PR_2_3_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M3 = CheckStatus(Returndata.Shift_PR_2_3_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M4 = CheckStatus(Returndata.Shift_PR_2_3_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M5 = CheckStatus(Returndata.Shift_PR_2_3_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M6 = CheckStatus(Returndata.Shift_PR_2_3_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_2_3_M7 = CheckStatus(Returndata.Shift_PR_2_3_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                // Like every base group, this one reads both limits from Returndata itself, not
                // from either extension. The extensions carry their own limit members with the
                // same names, and those are used only for extension readings. Changing a base
                // limit therefore leaves extension grading as it was, and the reverse holds as
                // well.
                Returndata.Shift_PR_3_2_M0 = CheckStatus(Returndata.Shift_PR_3_2_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M1 = CheckStatus(Returndata.Shift_PR_3_2_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M2 = CheckStatus(Returndata.Shift_PR_3_2_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M3 = CheckStatus(Returndata.Shift_PR_3_2_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M4 = CheckStatus(Returndata.Shift_PR_3_2_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M5 = CheckStatus(Returndata.Shift_PR_3_2_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M6 = CheckStatus(Returndata.Shift_PR_3_2_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_2_M7 = CheckStatus(Returndata.Shift_PR_3_2_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                // The base readings are graded whether or not either extension is present, and
                // before either extension is looked at. By the time an extension's result is
                // merged, Status already holds the outcome of all base checks.
                Returndata.Shift_PR_3_4_M0 = CheckStatus(Returndata.Shift_PR_3_4_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M1 = CheckStatus(Returndata.Shift_PR_3_4_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M2 = CheckStatus(Returndata.Shift_PR_3_4_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M3 = CheckStatus(Returndata.Shift_PR_3_4_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M4 = CheckStatus(Returndata.Shift_PR_3_4_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M5 = CheckStatus(Returndata.Shift_PR_3_4_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M6 = CheckStatus(Returndata.Shift_PR_3_4_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_3_4_M7 = CheckStatus(Returndata.Shift_PR_3_4_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                Returndata.Shift_PR_4_3_M0 = CheckStatus(Returndata.Shift_PR_4_3_M0, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M1 = CheckStatus(Returndata.Shift_PR_4_3_M1, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M2 = CheckStatus(Returndata.Shift_PR_4_3_M2, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M3 = CheckStatus(Returndata.Shift_PR_4_3_M3, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M4 = CheckStatus(Returndata.Shift_PR_4_3_M4, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M5 = CheckStatus(Returndata.Shift_PR_4_3_M5, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M6 = CheckStatus(Returndata.Shift_PR_4_3_M6, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);
                Returndata.Shift_PR_4_3_M7 = CheckStatus(Returndata.Shift_PR_4_3_M7, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref Status);

                // Brake PA readings M0 to M7 are not split by transition; there is one set of
                // eight. They are graded against the brake PA limit pair, which is separate from
                // the shift PA pair. A change to the shift limits therefore does not affect brake
                // grading, and the reverse.
                Returndata.Brake_PA_M0 = CheckStatus(Returndata.Brake_PA_M0, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M1 = CheckStatus(Returndata.Brake_PA_M1, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M2 = CheckStatus(Returndata.Brake_PA_M2, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M3 = CheckStatus(Returndata.Brake_PA_M3, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M4 = CheckStatus(Returndata.Brake_PA_M4, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M5 = CheckStatus(Returndata.Brake_PA_M5, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M6 = CheckStatus(Returndata.Brake_PA_M6, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);
                Returndata.Brake_PA_M7 = CheckStatus(Returndata.Brake_PA_M7, Returndata.LimitBrakePAWarning, Returndata.LimitBrakePAError, ref Status);

                Returndata.Brake_PR_M0 = CheckStatus(Returndata.Brake_PR_M0, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M1 = CheckStatus(Returndata.Brake_PR_M1, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M2 = CheckStatus(Returndata.Brake_PR_M2, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M3 = CheckStatus(Returndata.Brake_PR_M3, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M4 = CheckStatus(Returndata.Brake_PR_M4, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M5 = CheckStatus(Returndata.Brake_PR_M5, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M6 = CheckStatus(Returndata.Brake_PR_M6, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);
                Returndata.Brake_PR_M7 = CheckStatus(Returndata.Brake_PR_M7, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref Status);

                // Extension one is graded only when its IsExtensionAvailable flag is set. When the
                // flag is not set, none of its readings go to CheckStatus and this method does not
                // assign its Status member. The overall Status then stays as the base pass left
                // it. The flag itself is read from the extension object, so if AdaptionExtension1
                // is null this line throws and the catch handles it.
                if (Returndata.AdaptionExtension1.IsExtensionAvailable)
                {
                    // A fresh status for this extension, starting at OK. A separate variable keeps
                    // base results out of the extension's own status: extension one's Status
                    // member describes only its own readings. The base outcome is combined with it
                    // afterward through the merge rule below, not by sharing a variable.
                    DIWAAdaptionStatus Status1 = DIWAAdaptionStatus.OK;

                    // Extension one holds readings for index M0 only, split further into S0
                    // through S7. Each is passed with extension one's own PA shift limits and with
                    // the extension's status variable. It follows the same read, check and
                    // overwrite pattern as the base readings.
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_1_2_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    // The transitions in extension one appear in the same order as in the base
                    // section. Each group has eight lines, S0 to S7, sharing one limit pair. A
                    // group here has the same shape as a base group but splits a single index into
                    // sub-readings instead of covering eight indices.
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_1_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    // Status1, not Status, is passed here. Passing the shared Status would make
                    // the extension's own status member report base results as well. It would also
                    // skip the merge step, which is where base and extension results are combined
                    // by a fixed rule.
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_2_3_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    // Extension one's limits are read from AdaptionExtension1 on every line, so
                    // the extension can carry thresholds that differ from the base analysis. This
                    // method does not substitute base limits for them at any point.
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_2_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    // There are no per-sub-index limits: S0 to S7 share the extension's PA shift
                    // pair. Sub-readings in a group can differ in grading only through their
                    // values, not through their thresholds.
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_3_4_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S0, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S1, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S2, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S3, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S4, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S5, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S6, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PA_4_3_M0_S7, Returndata.AdaptionExtension1.LimitShiftPAWarning, Returndata.AdaptionExtension1.LimitShiftPAError, ref Status1);

                    // Extension one's PR sub-readings switch to its own LimitShiftPRWarning and
                    // LimitShiftPRError. As in the base section, the only thing pairing a reading
                    // with its limits is what each line names.
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_1_2_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    // The 2_1 PR sub-readings keep feeding Status1. Status1 is declared inside
                    // this if-block, so nothing outside the block can observe it until it is
                    // copied to the extension and merged below.
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_1_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    // Each call's returned value replaces the sub-reading it was given. Running
                    // this method a second time on the same object therefore passes already-graded
                    // values into CheckStatus, not the raw readings that were first read in.
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_2_3_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    // For extension one, this method grades only shift sub-readings and no brake
                    // readings, so the Status member stored on extension one reflects shift
                    // sub-readings alone.
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_2_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    // These groups do not touch Returndata.Status directly. The only route from an
                    // extension reading to the overall result is Status1, followed by the merge at
                    // the end of this block.
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_3_4_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S0 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S0, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S1 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S1, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S2 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S2, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S3 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S3, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S4 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S4, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S5 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S5, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S6 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S6, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S7 = CheckStatus(Returndata.AdaptionExtension1.Shift_PR_4_3_M0_S7, Returndata.AdaptionExtension1.LimitShiftPRWarning, Returndata.AdaptionExtension1.LimitShiftPRError, ref Status1);

                    // The extension's own status is stored before the merge so it is kept even
                    // when the overall status hides it. For example, extension Warning with base
                    // Error leaves the overall status at Error, and only this member still shows
                    // the extension's Warning. The merge reads Status1 directly, so swapping this
                    // line and the merge would not change the merged outcome.
                    Returndata.AdaptionExtension1.Status = Status1;

                    // Merges the extension result into the overall one by severity, Error over
                    // Warning over OK, and never lowers the overall status among those three
                    // values. Traced: base OK with extension Warning gives Warning; base Warning
                    // with extension Error gives Error. Base Error with extension Warning stays
                    // Error because of the second condition. Any base value with extension OK is
                    // left unchanged, since neither branch fires.
                    if (Status1 == DIWAAdaptionStatus.Error) Status = DIWAAdaptionStatus.Error;
                    else if (Status1 == DIWAAdaptionStatus.Warning && Status != DIWAAdaptionStatus.Error) Status = DIWAAdaptionStatus.Warning;
                }

                // Extension two is gated the same way as extension one and is checked
                // independently of it: either, both or neither may be graded. Its merge runs after
                // extension one's, but the merge only raises severity. The final overall status
                // therefore does not depend on which extension is merged first.
                if (Returndata.AdaptionExtension2.IsExtensionAvailable)
                {
                    // This Status1 is a new variable in this block's own scope. It is unrelated to
                    // extension one's variable of the same name, which went out of scope when the
                    // earlier block ended. It starts at OK, so neither extension one nor the base
                    // readings influence it.
                    DIWAAdaptionStatus Status1 = DIWAAdaptionStatus.OK;

                    // Extension two first grades whole-index readings M8 through M14, seven per
                    // transition, continuing the base numbering that stops at M7. It uses
                    // extension two's own PA shift limits, not the base pair or extension one's
                    // pair.
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // The same seven indices for the 2_1 transition. These are separate members
                    // rather than an array, so the range M8 to M14 is fixed by the lines written
                    // here. A further index would need its own line in each of the six
                    // transitions, for both PA and PR.
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // Status1 is shared by reference across all of extension two's calls,
                    // whole-index and sub-index alike. The extension therefore ends with one
                    // status covering both kinds of reading.
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // The transition order inside extension two matches the base section: 1_2,
                    // 2_1, 2_3, 3_2, 3_4, 4_3, first for PA and then for PR. Within this
                    // extension, the order only decides the sequence in which Status1 is passed
                    // from call to call.
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // If any call here throws, the rest of extension two is skipped, Status1 is
                    // never stored on the extension, and the catch returns a new analysis object.
                    // Partly graded extension-two values therefore never reach the value this
                    // method returns.
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M9, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M10, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M11, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M12, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M13, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M14, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // Extension two's PR whole-index readings use its own LimitShiftPRWarning and
                    // LimitShiftPRError. The base analysis and both extensions each have members
                    // with these names, so the object prefix on each line is what selects the
                    // thresholds that apply.
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // Status1 is not reset between the PA and PR sections. Whatever the PA calls
                    // left in it is still there while the PR readings are checked, and the
                    // extension's final status covers both.
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // These readings start at M8 because M0 to M7 are graded in the base section.
                    // With extension two available, the two sections together grade M0 through M14
                    // for each transition; without it, only M0 through M7 are graded.
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // There is no per-reading availability check. Once the extension flag is set,
                    // every member of extension two listed here is passed to CheckStatus, so each
                    // of them is expected to hold a reading.
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // The calls do not read each other's reading members, so grouping by
                    // transition affects only the order of calls. Any arrangement of these lines
                    // gives each member the same inputs apart from the shared Status1.
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M9 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M9, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M10 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M10, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M11 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M11, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M12 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M12, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M13 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M13, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M14 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M14, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // Extension two then grades sub-readings S0 to S7 of index M8 only, mirroring
                    // extension one's sub-readings of M0. No sub-readings of M9 to M14 are graded
                    // here. The PA shift limit pair is the same one used for extension two's
                    // whole-index readings.
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_1_2_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // Sub-readings and the whole M8 readings are graded against the same limit
                    // pair. A sub-reading and its parent reading are therefore judged on the same
                    // thresholds.
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_1_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // Each S index is a separate member, eight per transition, so the S range is
                    // fixed by these lines just as the M range is.
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_2_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // Status1 here still carries whatever the whole-index calls left in it. The
                    // sub-reading part continues with the same variable rather than starting a new
                    // one.
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_2_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // After the 3_4 group only the 4_3 PA sub-readings remain. The PR sub-readings
                    // then start, using the PR limit pair.
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_3_4_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S0, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S1, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S2, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S3, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S4, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S5, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S6, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PA_4_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPAWarning, Returndata.AdaptionExtension2.LimitShiftPAError, ref Status1);

                    // The PR sub-readings of M8 follow the PA ones above transition for
                    // transition, each graded against extension two's PR pair.
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_1_2_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // Each assignment replaces a sub-reading with CheckStatus's result. After the
                    // method returns, code reading these members afterward sees graded values
                    // alongside the extension's Status, not the raw readings.
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_1_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // Nothing in extension two's block reads extension one's members or status.
                    // The two extensions interact only through the shared overall Status after
                    // each merge.
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_2_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // If a call in extension two throws, extension one's Status member may already
                    // have been assigned. The catch still returns a new analysis object, so that
                    // assignment is not part of what the method returns.
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_2_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // The calls run in the order written, so the 3_4 group's calls see Status1 as
                    // left by every earlier call of this extension, whole-index and sub-index.
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_3_4_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S0 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S0, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S1 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S1, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S2 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S2, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S3 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S3, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S4 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S4, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S5 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S5, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S6 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S6, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);
                    Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S7 = CheckStatus(Returndata.AdaptionExtension2.Shift_PR_4_3_M8_S7, Returndata.AdaptionExtension2.LimitShiftPRWarning, Returndata.AdaptionExtension2.LimitShiftPRError, ref Status1);

                    // Extension two's own status is stored before merging, as for extension one.
                    // It therefore survives on the extension even when the overall result is
                    // already Error from the base pass or from extension one.
                    Returndata.AdaptionExtension2.Status = Status1;

                    // Same merge rule as for extension one, applied after extension one's merge,
                    // so Status may already be Warning or Error from either earlier source.
                    // Example: base OK, extension one Warning and extension two Error give Warning
                    // after the first merge and Error after this one. With extension two OK
                    // instead, the result stays Warning.
                    if (Status1 == DIWAAdaptionStatus.Error) Status = DIWAAdaptionStatus.Error;
                    else if (Status1 == DIWAAdaptionStatus.Warning && Status != DIWAAdaptionStatus.Error) Status = DIWAAdaptionStatus.Warning;
                }

                // The overall status is assigned only here, after the base pass and both optional
                // merges, so Returndata.Status reflects every graded reading in all three
                // sections. If an exception is thrown anywhere earlier, this line is never reached
                // and Returndata.Status is not assigned by this method.
                Returndata.Status = Status;

                // Returns the argument itself, now holding graded readings and status values,
                // rather than building a new analysis object.
                return Returndata;
            }
            catch (Exception exp)
            {
                // Any exception raised between the first reading and the final status assignment
                // is logged through objLogger before anything is returned. The failure is recorded
                // even though the caller receives no exception.
                objLogger.Log(exp);
                // On failure a newly constructed analysis is returned instead of Returndata, so
                // none of the graded readings or status values computed before the exception are
                // in the result. Its Status is whatever the parameterless constructor leaves. A
                // caller can tell this case from a success only by inspecting the returned object,
                // not by catching an exception.
                return new DIWAAdaptionAnalysis();
            }
        }
        #endregion
    }
}
