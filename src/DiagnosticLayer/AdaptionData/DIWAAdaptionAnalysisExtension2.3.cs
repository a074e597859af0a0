/*
 * Script which executes the analysis on DIWA adaption data
 */

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    using VALLAREX.DataLayer.GeneralData;
    using VALLAREX.DiagnosticLayer.AdaptionData;
    using VALLAREX.DataLayer.ErrorCodeSystem;

    public partial class DIWAAdaptionAnalysisExtension2
    {
        #region Member

        // Status
        protected DIWAAdaptionStatus objStatus; 

        // Parameters
        protected bool bIsExtensionAvailable; // @V6.1
        /// <summary>
        /// Both flags start false, so both extensions count as unavailable until a caller sets them
        /// to true.
        /// </summary>
        protected bool bIsAP0ExtensionAvailable; // @V6.1

        /// <summary>
        /// The limits are double even though the names start with i, so fractional limits such as
        /// 2.5 are kept as given and any comparison made against them is floating point. A limit
        /// that is never assigned reads as 0.0 by the language default.
        /// </summary>
        protected double iLimitBrakePRError;
        protected double iLimitBrakePRWarning;
        protected double iLimitBrakePAError;
        protected double iLimitBrakePAWarning;
        /// <summary>
        /// The shift limits follow the same PR and PA, error and warning split as the brake limits
        /// above. Keep the two groups aligned when adding a limit.
        /// </summary>
        protected double iLimitShiftPRError;
        protected double iLimitShiftPRWarning;
        protected double iLimitShiftPAError;
        protected double iLimitShiftPAWarning;


        // Values
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S0;
        /// <summary>
        /// Each value slot is a reference that stays null until something assigns it, so code
        /// reading these slots must expect null for any slot that was never set. The slots are laid
        /// out as PA first and then PR. Within each prefix come the pairs 1_2, 2_1, 2_3, 3_2, 3_4
        /// and 4_3, and within each pair S0 to S7. That gives 6 × 8 = 48 slots per prefix and 96 in
        /// all.
        /// </summary>
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S1;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S2;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S3;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S4;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S5;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S6;
        protected DIWAAdaptionValue objShift_PA_1_2_M8_S7;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S0;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S1;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S2;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S3;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S4;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S5;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S6;
        protected DIWAAdaptionValue objShift_PA_2_1_M8_S7;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S0;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S1;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S2;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S3;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S4;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S5;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S6;
        protected DIWAAdaptionValue objShift_PA_2_3_M8_S7;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S0;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S1;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S2;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S3;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S4;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S5;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S6;
        protected DIWAAdaptionValue objShift_PA_3_2_M8_S7;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S0;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S1;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S2;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S3;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S4;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S5;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S6;
        protected DIWAAdaptionValue objShift_PA_3_4_M8_S7;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S0;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S1;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S2;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S3;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S4;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S5;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S6;
        protected DIWAAdaptionValue objShift_PA_4_3_M8_S7;
        /// <summary>
        /// The PR block repeats the PA block suffix for suffix and in the same order. Adding or
        /// dropping a slot in one block without the other breaks the one-to-one naming between the
        /// two.
        /// </summary>
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S0;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S1;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S2;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S3;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S4;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S5;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S6;
        protected DIWAAdaptionValue objShift_PR_1_2_M8_S7;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S0;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S1;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S2;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S3;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S4;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S5;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S6;
        protected DIWAAdaptionValue objShift_PR_2_1_M8_S7;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S0;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S1;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S2;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S3;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S4;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S5;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S6;
        protected DIWAAdaptionValue objShift_PR_2_3_M8_S7;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S0;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S1;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S2;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S3;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S4;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S5;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S6;
        protected DIWAAdaptionValue objShift_PR_3_2_M8_S7;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S0;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S1;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S2;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S3;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S4;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S5;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S6;
        protected DIWAAdaptionValue objShift_PR_3_4_M8_S7;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S0;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S1;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S2;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S3;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S4;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S5;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S6;
        protected DIWAAdaptionValue objShift_PR_4_3_M8_S7;
        /// <summary>
        /// Counters are int and start at 0 by the language default. Nothing in this class adds to
        /// them; they only hold what a caller stores, and that can include negative values, since
        /// no setter checks its input.
        /// </summary>
        protected int iShiftCounter_1_2_M8_S0;
        protected int iShiftCounter_1_2_M8_S1;
        protected int iShiftCounter_1_2_M8_S2;
        protected int iShiftCounter_1_2_M8_S3;
        protected int iShiftCounter_1_2_M8_S4;
        protected int iShiftCounter_1_2_M8_S5;
        protected int iShiftCounter_1_2_M8_S6;
        protected int iShiftCounter_1_2_M8_S7;
        protected int iShiftCounter_2_1_M8_S0;
        protected int iShiftCounter_2_1_M8_S1;
        protected int iShiftCounter_2_1_M8_S2;
        protected int iShiftCounter_2_1_M8_S3;
        protected int iShiftCounter_2_1_M8_S4;
        protected int iShiftCounter_2_1_M8_S5;
        protected int iShiftCounter_2_1_M8_S6;
        protected int iShiftCounter_2_1_M8_S7;
        protected int iShiftCounter_2_3_M8_S0;
        protected int iShiftCounter_2_3_M8_S1;
        protected int iShiftCounter_2_3_M8_S2;
        protected int iShiftCounter_2_3_M8_S3;
        protected int iShiftCounter_2_3_M8_S4;
        protected int iShiftCounter_2_3_M8_S5;
        protected int iShiftCounter_2_3_M8_S6;
        protected int iShiftCounter_2_3_M8_S7;
        protected int iShiftCounter_3_2_M8_S0;
        protected int iShiftCounter_3_2_M8_S1;
        protected int iShiftCounter_3_2_M8_S2;
        protected int iShiftCounter_3_2_M8_S3;
        protected int iShiftCounter_3_2_M8_S4;
        protected int iShiftCounter_3_2_M8_S5;
        protected int iShiftCounter_3_2_M8_S6;
        protected int iShiftCounter_3_2_M8_S7;
        protected int iShiftCounter_3_4_M8_S0;
        protected int iShiftCounter_3_4_M8_S1;
        protected int iShiftCounter_3_4_M8_S2;
        protected int iShiftCounter_3_4_M8_S3;
        protected int iShiftCounter_3_4_M8_S4;
        protected int iShiftCounter_3_4_M8_S5;
        protected int iShiftCounter_3_4_M8_S6;
        protected int iShiftCounter_3_4_M8_S7;
        protected int iShiftCounter_4_3_M8_S0;
        protected int iShiftCounter_4_3_M8_S1;
        protected int iShiftCounter_4_3_M8_S2;
        protected int iShiftCounter_4_3_M8_S3;
        protected int iShiftCounter_4_3_M8_S4;
        #endregion

        #region Property

        // Status
        public DIWAAdaptionStatus Status { get { return objStatus; } set { objStatus = value; } }

        // Parameters
        public bool IsExtensionAvailable { get { return bIsExtensionAvailable; } set { bIsExtensionAvailable = value; } }
        /// <summary>
        /// This flag is independent of IsExtensionAvailable. Setting either one leaves the other as
        /// it was, so callers must set both when both apply.
        /// </summary>
        public bool IsAP0ExtensionAvailable { get { return bIsAP0ExtensionAvailable; } set { bIsAP0ExtensionAvailable = value; } }

        /// <summary>
        /// These setters store whatever they are given and check no range, so nothing here makes
        /// sure a warning limit and its matching error limit are in the expected order. Whoever
        /// loads the limits must keep each warning and error pair consistent, because this class
        /// will not reject or reorder them.
        /// </summary>
        public double LimitBrakePRError { get { return iLimitBrakePRError; } set { iLimitBrakePRError = value; } }
        public double LimitBrakePRWarning { get { return iLimitBrakePRWarning; } set { iLimitBrakePRWarning = value; } }
        public double LimitBrakePAError { get { return iLimitBrakePAError; } set { iLimitBrakePAError = value; } }
        public double LimitBrakePAWarning { get { return iLimitBrakePAWarning; } set { iLimitBrakePAWarning = value; } }
        /// <summary>
        /// The shift limits are kept apart from the brake limits. PR and PA each have their own
        /// error and warning pair under both brake and shift, eight limits in all. Changing one
        /// leaves the other seven untouched.
        /// </summary>
        public double LimitShiftPRError { get { return iLimitShiftPRError; } set { iLimitShiftPRError = value; } }
        public double LimitShiftPRWarning { get { return iLimitShiftPRWarning; } set { iLimitShiftPRWarning = value; } }
        public double LimitShiftPAError { get { return iLimitShiftPAError; } set { iLimitShiftPAError = value; } }
        public double LimitShiftPAWarning { get { return iLimitShiftPAWarning; } set { iLimitShiftPAWarning = value; } }

        // Values
        public DIWAAdaptionValue Shift_PA_1_2_M8_S0 { get { return objShift_PA_1_2_M8_S0; } set { objShift_PA_1_2_M8_S0 = value; } }
        /// <summary>
        /// Each property reads and writes its field directly with no check. Assigning null is
        /// accepted, and later reads then return null.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M8_S1 { get { return objShift_PA_1_2_M8_S1; } set { objShift_PA_1_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S2 { get { return objShift_PA_1_2_M8_S2; } set { objShift_PA_1_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S3 { get { return objShift_PA_1_2_M8_S3; } set { objShift_PA_1_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S4 { get { return objShift_PA_1_2_M8_S4; } set { objShift_PA_1_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S5 { get { return objShift_PA_1_2_M8_S5; } set { objShift_PA_1_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S6 { get { return objShift_PA_1_2_M8_S6; } set { objShift_PA_1_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S7 { get { return objShift_PA_1_2_M8_S7; } set { objShift_PA_1_2_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S0 { get { return objShift_PA_2_1_M8_S0; } set { objShift_PA_2_1_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S1 { get { return objShift_PA_2_1_M8_S1; } set { objShift_PA_2_1_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S2 { get { return objShift_PA_2_1_M8_S2; } set { objShift_PA_2_1_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S3 { get { return objShift_PA_2_1_M8_S3; } set { objShift_PA_2_1_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S4 { get { return objShift_PA_2_1_M8_S4; } set { objShift_PA_2_1_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S5 { get { return objShift_PA_2_1_M8_S5; } set { objShift_PA_2_1_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S6 { get { return objShift_PA_2_1_M8_S6; } set { objShift_PA_2_1_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S7 { get { return objShift_PA_2_1_M8_S7; } set { objShift_PA_2_1_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S0 { get { return objShift_PA_2_3_M8_S0; } set { objShift_PA_2_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S1 { get { return objShift_PA_2_3_M8_S1; } set { objShift_PA_2_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S2 { get { return objShift_PA_2_3_M8_S2; } set { objShift_PA_2_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S3 { get { return objShift_PA_2_3_M8_S3; } set { objShift_PA_2_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S4 { get { return objShift_PA_2_3_M8_S4; } set { objShift_PA_2_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S5 { get { return objShift_PA_2_3_M8_S5; } set { objShift_PA_2_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S6 { get { return objShift_PA_2_3_M8_S6; } set { objShift_PA_2_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S7 { get { return objShift_PA_2_3_M8_S7; } set { objShift_PA_2_3_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S0 { get { return objShift_PA_3_2_M8_S0; } set { objShift_PA_3_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S1 { get { return objShift_PA_3_2_M8_S1; } set { objShift_PA_3_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S2 { get { return objShift_PA_3_2_M8_S2; } set { objShift_PA_3_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S3 { get { return objShift_PA_3_2_M8_S3; } set { objShift_PA_3_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S4 { get { return objShift_PA_3_2_M8_S4; } set { objShift_PA_3_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S5 { get { return objShift_PA_3_2_M8_S5; } set { objShift_PA_3_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S6 { get { return objShift_PA_3_2_M8_S6; } set { objShift_PA_3_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S7 { get { return objShift_PA_3_2_M8_S7; } set { objShift_PA_3_2_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S0 { get { return objShift_PA_3_4_M8_S0; } set { objShift_PA_3_4_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S1 { get { return objShift_PA_3_4_M8_S1; } set { objShift_PA_3_4_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S2 { get { return objShift_PA_3_4_M8_S2; } set { objShift_PA_3_4_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S3 { get { return objShift_PA_3_4_M8_S3; } set { objShift_PA_3_4_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S4 { get { return objShift_PA_3_4_M8_S4; } set { objShift_PA_3_4_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S5 { get { return objShift_PA_3_4_M8_S5; } set { objShift_PA_3_4_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S6 { get { return objShift_PA_3_4_M8_S6; } set { objShift_PA_3_4_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S7 { get { return objShift_PA_3_4_M8_S7; } set { objShift_PA_3_4_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S0 { get { return objShift_PA_4_3_M8_S0; } set { objShift_PA_4_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S1 { get { return objShift_PA_4_3_M8_S1; } set { objShift_PA_4_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S2 { get { return objShift_PA_4_3_M8_S2; } set { objShift_PA_4_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S3 { get { return objShift_PA_4_3_M8_S3; } set { objShift_PA_4_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S4 { get { return objShift_PA_4_3_M8_S4; } set { objShift_PA_4_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S5 { get { return objShift_PA_4_3_M8_S5; } set { objShift_PA_4_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S6 { get { return objShift_PA_4_3_M8_S6; } set { objShift_PA_4_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S7 { get { return objShift_PA_4_3_M8_S7; } set { objShift_PA_4_3_M8_S7 = value; } }
        /// <summary>
        /// The PR properties mirror the PA properties above in the same order, one property per
        /// field.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M8_S0 { get { return objShift_PR_1_2_M8_S0; } set { objShift_PR_1_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S1 { get { return objShift_PR_1_2_M8_S1; } set { objShift_PR_1_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S2 { get { return objShift_PR_1_2_M8_S2; } set { objShift_PR_1_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S3 { get { return objShift_PR_1_2_M8_S3; } set { objShift_PR_1_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S4 { get { return objShift_PR_1_2_M8_S4; } set { objShift_PR_1_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S5 { get { return objShift_PR_1_2_M8_S5; } set { objShift_PR_1_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S6 { get { return objShift_PR_1_2_M8_S6; } set { objShift_PR_1_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S7 { get { return objShift_PR_1_2_M8_S7; } set { objShift_PR_1_2_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S0 { get { return objShift_PR_2_1_M8_S0; } set { objShift_PR_2_1_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S1 { get { return objShift_PR_2_1_M8_S1; } set { objShift_PR_2_1_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S2 { get { return objShift_PR_2_1_M8_S2; } set { objShift_PR_2_1_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S3 { get { return objShift_PR_2_1_M8_S3; } set { objShift_PR_2_1_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S4 { get { return objShift_PR_2_1_M8_S4; } set { objShift_PR_2_1_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S5 { get { return objShift_PR_2_1_M8_S5; } set { objShift_PR_2_1_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S6 { get { return objShift_PR_2_1_M8_S6; } set { objShift_PR_2_1_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S7 { get { return objShift_PR_2_1_M8_S7; } set { objShift_PR_2_1_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S0 { get { return objShift_PR_2_3_M8_S0; } set { objShift_PR_2_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S1 { get { return objShift_PR_2_3_M8_S1; } set { objShift_PR_2_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S2 { get { return objShift_PR_2_3_M8_S2; } set { objShift_PR_2_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S3 { get { return objShift_PR_2_3_M8_S3; } set { objShift_PR_2_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S4 { get { return objShift_PR_2_3_M8_S4; } set { objShift_PR_2_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S5 { get { return objShift_PR_2_3_M8_S5; } set { objShift_PR_2_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S6 { get { return objShift_PR_2_3_M8_S6; } set { objShift_PR_2_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S7 { get { return objShift_PR_2_3_M8_S7; } set { objShift_PR_2_3_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S0 { get { return objShift_PR_3_2_M8_S0; } set { objShift_PR_3_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S1 { get { return objShift_PR_3_2_M8_S1; } set { objShift_PR_3_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S2 { get { return objShift_PR_3_2_M8_S2; } set { objShift_PR_3_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S3 { get { return objShift_PR_3_2_M8_S3; } set { objShift_PR_3_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S4 { get { return objShift_PR_3_2_M8_S4; } set { objShift_PR_3_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S5 { get { return objShift_PR_3_2_M8_S5; } set { objShift_PR_3_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S6 { get { return objShift_PR_3_2_M8_S6; } set { objShift_PR_3_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S7 { get { return objShift_PR_3_2_M8_S7; } set { objShift_PR_3_2_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S0 { get { return objShift_PR_3_4_M8_S0; } set { objShift_PR_3_4_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S1 { get { return objShift_PR_3_4_M8_S1; } set { objShift_PR_3_4_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S2 { get { return objShift_PR_3_4_M8_S2; } set { objShift_PR_3_4_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S3 { get { return objShift_PR_3_4_M8_S3; } set { objShift_PR_3_4_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S4 { get { return objShift_PR_3_4_M8_S4; } set { objShift_PR_3_4_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S5 { get { return objShift_PR_3_4_M8_S5; } set { objShift_PR_3_4_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S6 { get { return objShift_PR_3_4_M8_S6; } set { objShift_PR_3_4_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S7 { get { return objShift_PR_3_4_M8_S7; } set { objShift_PR_3_4_M8_S7 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S0 { get { return objShift_PR_4_3_M8_S0; } set { objShift_PR_4_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S1 { get { return objShift_PR_4_3_M8_S1; } set { objShift_PR_4_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S2 { get { return objShift_PR_4_3_M8_S2; } set { objShift_PR_4_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S3 { get { return objShift_PR_4_3_M8_S3; } set { objShift_PR_4_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S4 { get { return objShift_PR_4_3_M8_S4; } set { objShift_PR_4_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S5 { get { return objShift_PR_4_3_M8_S5; } set { objShift_PR_4_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S6 { get { return objShift_PR_4_3_M8_S6; } set { objShift_PR_4_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S7 { get { return objShift_PR_4_3_M8_S7; } set { objShift_PR_4_3_M8_S7 = value; } }
        /// <summary>
        /// Counter properties use the same pair and S suffixes as the value properties, so a
        /// counter and a value slot for the same pair and S index share their suffix.
        /// </summary>
        public int ShiftCounter_1_2_M8_S0 { get { return iShiftCounter_1_2_M8_S0; } set { iShiftCounter_1_2_M8_S0 = value; } }
        public int ShiftCounter_1_2_M8_S1 { get { return iShiftCounter_1_2_M8_S1; } set { iShiftCounter_1_2_M8_S1 = value; } }
        public int ShiftCounter_1_2_M8_S2 { get { return iShiftCounter_1_2_M8_S2; } set { iShiftCounter_1_2_M8_S2 = value; } }
        public int ShiftCounter_1_2_M8_S3 { get { return iShiftCounter_1_2_M8_S3; } set { iShiftCounter_1_2_M8_S3 = value; } }
        public int ShiftCounter_1_2_M8_S4 { get { return iShiftCounter_1_2_M8_S4; } set { iShiftCounter_1_2_M8_S4 = value; } }
        public int ShiftCounter_1_2_M8_S5 { get { return iShiftCounter_1_2_M8_S5; } set { iShiftCounter_1_2_M8_S5 = value; } }
        public int ShiftCounter_1_2_M8_S6 { get { return iShiftCounter_1_2_M8_S6; } set { iShiftCounter_1_2_M8_S6 = value; } }
        public int ShiftCounter_1_2_M8_S7 { get { return iShiftCounter_1_2_M8_S7; } set { iShiftCounter_1_2_M8_S7 = value; } }
        public int ShiftCounter_2_1_M8_S0 { get { return iShiftCounter_2_1_M8_S0; } set { iShiftCounter_2_1_M8_S0 = value; } }
        public int ShiftCounter_2_1_M8_S1 { get { return iShiftCounter_2_1_M8_S1; } set { iShiftCounter_2_1_M8_S1 = value; } }
        public int ShiftCounter_2_1_M8_S2 { get { return iShiftCounter_2_1_M8_S2; } set { iShiftCounter_2_1_M8_S2 = value; } }
        public int ShiftCounter_2_1_M8_S3 { get { return iShiftCounter_2_1_M8_S3; } set { iShiftCounter_2_1_M8_S3 = value; } }
        public int ShiftCounter_2_1_M8_S4 { get { return iShiftCounter_2_1_M8_S4; } set { iShiftCounter_2_1_M8_S4 = value; } }
        public int ShiftCounter_2_1_M8_S5 { get { return iShiftCounter_2_1_M8_S5; } set { iShiftCounter_2_1_M8_S5 = value; } }
        public int ShiftCounter_2_1_M8_S6 { get { return iShiftCounter_2_1_M8_S6; } set { iShiftCounter_2_1_M8_S6 = value; } }
        public int ShiftCounter_2_1_M8_S7 { get { return iShiftCounter_2_1_M8_S7; } set { iShiftCounter_2_1_M8_S7 = value; } }
        public int ShiftCounter_2_3_M8_S0 { get { return iShiftCounter_2_3_M8_S0; } set { iShiftCounter_2_3_M8_S0 = value; } }
        public int ShiftCounter_2_3_M8_S1 { get { return iShiftCounter_2_3_M8_S1; } set { iShiftCounter_2_3_M8_S1 = value; } }
        public int ShiftCounter_2_3_M8_S2 { get { return iShiftCounter_2_3_M8_S2; } set { iShiftCounter_2_3_M8_S2 = value; } }
        public int ShiftCounter_2_3_M8_S3 { get { return iShiftCounter_2_3_M8_S3; } set { iShiftCounter_2_3_M8_S3 = value; } }
        public int ShiftCounter_2_3_M8_S4 { get { return iShiftCounter_2_3_M8_S4; } set { iShiftCounter_2_3_M8_S4 = value; } }
        public int ShiftCounter_2_3_M8_S5 { get { return iShiftCounter_2_3_M8_S5; } set { iShiftCounter_2_3_M8_S5 = value; } }
        public int ShiftCounter_2_3_M8_S6 { get { return iShiftCounter_2_3_M8_S6; } set { iShiftCounter_2_3_M8_S6 = value; } }
        public int ShiftCounter_2_3_M8_S7 { get { return iShiftCounter_2_3_M8_S7; } set { iShiftCounter_2_3_M8_S7 = value; } }
        public int ShiftCounter_3_2_M8_S0 { get { return iShiftCounter_3_2_M8_S0; } set { iShiftCounter_3_2_M8_S0 = value; } }
        public int ShiftCounter_3_2_M8_S1 { get { return iShiftCounter_3_2_M8_S1; } set { iShiftCounter_3_2_M8_S1 = value; } }
        public int ShiftCounter_3_2_M8_S2 { get { return iShiftCounter_3_2_M8_S2; } set { iShiftCounter_3_2_M8_S2 = value; } }
        public int ShiftCounter_3_2_M8_S3 { get { return iShiftCounter_3_2_M8_S3; } set { iShiftCounter_3_2_M8_S3 = value; } }
        public int ShiftCounter_3_2_M8_S4 { get { return iShiftCounter_3_2_M8_S4; } set { iShiftCounter_3_2_M8_S4 = value; } }
        public int ShiftCounter_3_2_M8_S5 { get { return iShiftCounter_3_2_M8_S5; } set { iShiftCounter_3_2_M8_S5 = value; } }
        public int ShiftCounter_3_2_M8_S6 { get { return iShiftCounter_3_2_M8_S6; } set { iShiftCounter_3_2_M8_S6 = value; } }
        public int ShiftCounter_3_2_M8_S7 { get { return iShiftCounter_3_2_M8_S7; } set { iShiftCounter_3_2_M8_S7 = value; } }
        public int ShiftCounter_3_4_M8_S0 { get { return iShiftCounter_3_4_M8_S0; } set { iShiftCounter_3_4_M8_S0 = value; } }
        public int ShiftCounter_3_4_M8_S1 { get { return iShiftCounter_3_4_M8_S1; } set { iShiftCounter_3_4_M8_S1 = value; } }
        public int ShiftCounter_3_4_M8_S2 { get { return iShiftCounter_3_4_M8_S2; } set { iShiftCounter_3_4_M8_S2 = value; } }
        public int ShiftCounter_3_4_M8_S3 { get { return iShiftCounter_3_4_M8_S3; } set { iShiftCounter_3_4_M8_S3 = value; } }
        public int ShiftCounter_3_4_M8_S4 { get { return iShiftCounter_3_4_M8_S4; } set { iShiftCounter_3_4_M8_S4 = value; } }
        public int ShiftCounter_3_4_M8_S5 { get { return iShiftCounter_3_4_M8_S5; } set { iShiftCounter_3_4_M8_S5 = value; } }
        public int ShiftCounter_3_4_M8_S6 { get { return iShiftCounter_3_4_M8_S6; } set { iShiftCounter_3_4_M8_S6 = value; } }
        public int ShiftCounter_3_4_M8_S7 { get { return iShiftCounter_3_4_M8_S7; } set { iShiftCounter_3_4_M8_S7 = value; } }
        public int ShiftCounter_4_3_M8_S0 { get { return iShiftCounter_4_3_M8_S0; } set { iShiftCounter_4_3_M8_S0 = value; } }
        public int ShiftCounter_4_3_M8_S1 { get { return iShiftCounter_4_3_M8_S1; } set { iShiftCounter_4_3_M8_S1 = value; } }
        public int ShiftCounter_4_3_M8_S2 { get { return iShiftCounter_4_3_M8_S2; } set { iShiftCounter_4_3_M8_S2 = value; } }
        public int ShiftCounter_4_3_M8_S3 { get { return iShiftCounter_4_3_M8_S3; } set { iShiftCounter_4_3_M8_S3 = value; } }
        public int ShiftCounter_4_3_M8_S4 { get { return iShiftCounter_4_3_M8_S4; } set { iShiftCounter_4_3_M8_S4 = value; } }

        #endregion
    }
}
