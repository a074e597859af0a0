/*
 * Script which executes the analysis on DIWA adaption data
 */

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    using VALLAREX.DiagnosticLayer.AdaptionData;

    public partial class DIWAAdaptionAnalysisExtension2
    {
        #region Property

        // Status
        public DIWAAdaptionStatus Status { get { return objStatus; } set { objStatus = value; } }

        // Parameters
        public bool IsExtensionAvailable { get { return bIsExtensionAvailable; } set { bIsExtensionAvailable = value; } }
        /// <summary>
        /// A plain flag with no side effects: assigning it neither reads nor changes
        /// IsExtensionAvailable. The two flags can hold any of the four true/false combinations, so
        /// a caller that needs both set must assign both.
        /// </summary>
        public bool IsAP0ExtensionAvailable { get { return bIsAP0ExtensionAvailable; } set { bIsAP0ExtensionAvailable = value; } }

        /// <summary>
        /// The eight limit properties below cross Brake and Shift with PR and PA, each with an
        /// Error and a Warning value (2 x 2 x 2 = 8). Each setter stores the double exactly as
        /// given, so negative numbers, NaN or infinity are kept without complaint.
        /// </summary>
        public double LimitBrakePRError { get { return iLimitBrakePRError; } set { iLimitBrakePRError = value; } }
        /// <summary>
        /// Nothing here ties a warning limit to its error limit. Assigning LimitBrakePRWarning =
        /// 5.0 while LimitBrakePRError holds 3.0 is accepted, so any ordering between the two must
        /// be kept by whoever sets them.
        /// </summary>
        public double LimitBrakePRWarning { get { return iLimitBrakePRWarning; } set { iLimitBrakePRWarning = value; } }
        /// <summary>
        /// The Brake PA pair is stored apart from the Brake PR pair above, so changing one never
        /// moves the other, even when both are filled from the same source.
        /// </summary>
        public double LimitBrakePAError { get { return iLimitBrakePAError; } set { iLimitBrakePAError = value; } }
        /// <summary>
        /// Like every limit here, the getter returns the last assigned double unchanged; before any
        /// assignment it returns whatever the backing field starts with, because these accessors
        /// never initialise it.
        /// </summary>
        public double LimitBrakePAWarning { get { return iLimitBrakePAWarning; } set { iLimitBrakePAWarning = value; } }
        /// <summary>
        /// The Shift limits repeat the Brake pattern with their own fields. LimitShiftPRError and
        /// LimitBrakePRError are independent values, and setting one leaves the other as it was.
        /// </summary>
        public double LimitShiftPRError { get { return iLimitShiftPRError; } set { iLimitShiftPRError = value; } }
        /// <summary>
        /// The warning and error levels for Shift PR are again two separate doubles with no check
        /// between them. A warning limit equal to the error limit, for example both 4.0, is stored
        /// as is.
        /// </summary>
        public double LimitShiftPRWarning { get { return iLimitShiftPRWarning; } set { iLimitShiftPRWarning = value; } }
        /// <summary>
        /// The Shift PA error limit has the same pass-through behaviour: any double assigned is
        /// returned by the next read, with no rounding or clamping.
        /// </summary>
        public double LimitShiftPAError { get { return iLimitShiftPAError; } set { iLimitShiftPAError = value; } }
        /// <summary>
        /// This is the last of the eight thresholds. After it, the properties hold per-slot
        /// adaption values instead of limits.
        /// </summary>
        public double LimitShiftPAWarning { get { return iLimitShiftPAWarning; } set { iLimitShiftPAWarning = value; } }

        // Values
        public DIWAAdaptionValue Shift_PA_1_2_M8_S0 { get { return objShift_PA_1_2_M8_S0; } set { objShift_PA_1_2_M8_S0 = value; } }
        /// <summary>
        /// Like S0 just above, each value property passes straight through to one backing field
        /// with an obj prefix. The getter computes nothing and the setter checks nothing, so a read
        /// returns exactly what the last write stored.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M8_S1 { get { return objShift_PA_1_2_M8_S1; } set { objShift_PA_1_2_M8_S1 = value; } }
        /// <summary>
        /// Within a group the suffixes run S0 to S7, eight properties per group, and each suffix
        /// has its own field. Writing S2 leaves S1 and S3 untouched.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M8_S2 { get { return objShift_PA_1_2_M8_S2; } set { objShift_PA_1_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S3 { get { return objShift_PA_1_2_M8_S3; } set { objShift_PA_1_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S4 { get { return objShift_PA_1_2_M8_S4; } set { objShift_PA_1_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S5 { get { return objShift_PA_1_2_M8_S5; } set { objShift_PA_1_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_1_2_M8_S6 { get { return objShift_PA_1_2_M8_S6; } set { objShift_PA_1_2_M8_S6 = value; } }
        /// <summary>
        /// S7 closes the 1_2 group and the next line starts 2_1. Code that steps through suffixes
        /// for one pair should stop at 7.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M8_S7 { get { return objShift_PA_1_2_M8_S7; } set { objShift_PA_1_2_M8_S7 = value; } }
        /// <summary>
        /// The 2_1 group repeats the 1_2 layout with the two numbers swapped. It is a separate set
        /// of eight fields, so writing Shift_PA_1_2_M8_S0 never changes Shift_PA_2_1_M8_S0, nor the
        /// reverse.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M8_S0 { get { return objShift_PA_2_1_M8_S0; } set { objShift_PA_2_1_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S1 { get { return objShift_PA_2_1_M8_S1; } set { objShift_PA_2_1_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S2 { get { return objShift_PA_2_1_M8_S2; } set { objShift_PA_2_1_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S3 { get { return objShift_PA_2_1_M8_S3; } set { objShift_PA_2_1_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S4 { get { return objShift_PA_2_1_M8_S4; } set { objShift_PA_2_1_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S5 { get { return objShift_PA_2_1_M8_S5; } set { objShift_PA_2_1_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S6 { get { return objShift_PA_2_1_M8_S6; } set { objShift_PA_2_1_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_2_1_M8_S7 { get { return objShift_PA_2_1_M8_S7; } set { objShift_PA_2_1_M8_S7 = value; } }
        /// <summary>
        /// The PA groups come in the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3. That gives six groups of
        /// eight, 48 PA value properties in all, counting the S0 of 1_2.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M8_S0 { get { return objShift_PA_2_3_M8_S0; } set { objShift_PA_2_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S1 { get { return objShift_PA_2_3_M8_S1; } set { objShift_PA_2_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S2 { get { return objShift_PA_2_3_M8_S2; } set { objShift_PA_2_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S3 { get { return objShift_PA_2_3_M8_S3; } set { objShift_PA_2_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S4 { get { return objShift_PA_2_3_M8_S4; } set { objShift_PA_2_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S5 { get { return objShift_PA_2_3_M8_S5; } set { objShift_PA_2_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S6 { get { return objShift_PA_2_3_M8_S6; } set { objShift_PA_2_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_2_3_M8_S7 { get { return objShift_PA_2_3_M8_S7; } set { objShift_PA_2_3_M8_S7 = value; } }
        /// <summary>
        /// Same layout for 3_2. Code that reaches these by name must build the name from both
        /// numbers and the suffix; for example, pair 3_2 with suffix 5 gives Shift_PA_3_2_M8_S5.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M8_S0 { get { return objShift_PA_3_2_M8_S0; } set { objShift_PA_3_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S1 { get { return objShift_PA_3_2_M8_S1; } set { objShift_PA_3_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S2 { get { return objShift_PA_3_2_M8_S2; } set { objShift_PA_3_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S3 { get { return objShift_PA_3_2_M8_S3; } set { objShift_PA_3_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S4 { get { return objShift_PA_3_2_M8_S4; } set { objShift_PA_3_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S5 { get { return objShift_PA_3_2_M8_S5; } set { objShift_PA_3_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S6 { get { return objShift_PA_3_2_M8_S6; } set { objShift_PA_3_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_3_2_M8_S7 { get { return objShift_PA_3_2_M8_S7; } set { objShift_PA_3_2_M8_S7 = value; } }
        /// <summary>
        /// For 3_4, as for every slot, nothing in the accessors resets a value on its own. A slot
        /// keeps its last assigned value until a caller assigns another.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M8_S0 { get { return objShift_PA_3_4_M8_S0; } set { objShift_PA_3_4_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S1 { get { return objShift_PA_3_4_M8_S1; } set { objShift_PA_3_4_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S2 { get { return objShift_PA_3_4_M8_S2; } set { objShift_PA_3_4_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S3 { get { return objShift_PA_3_4_M8_S3; } set { objShift_PA_3_4_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S4 { get { return objShift_PA_3_4_M8_S4; } set { objShift_PA_3_4_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S5 { get { return objShift_PA_3_4_M8_S5; } set { objShift_PA_3_4_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S6 { get { return objShift_PA_3_4_M8_S6; } set { objShift_PA_3_4_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_3_4_M8_S7 { get { return objShift_PA_3_4_M8_S7; } set { objShift_PA_3_4_M8_S7 = value; } }
        /// <summary>
        /// The last PA group, 4_3, runs to S7 like the others and completes the PA block before the
        /// PR block begins.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M8_S0 { get { return objShift_PA_4_3_M8_S0; } set { objShift_PA_4_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S1 { get { return objShift_PA_4_3_M8_S1; } set { objShift_PA_4_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S2 { get { return objShift_PA_4_3_M8_S2; } set { objShift_PA_4_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S3 { get { return objShift_PA_4_3_M8_S3; } set { objShift_PA_4_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S4 { get { return objShift_PA_4_3_M8_S4; } set { objShift_PA_4_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S5 { get { return objShift_PA_4_3_M8_S5; } set { objShift_PA_4_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S6 { get { return objShift_PA_4_3_M8_S6; } set { objShift_PA_4_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PA_4_3_M8_S7 { get { return objShift_PA_4_3_M8_S7; } set { objShift_PA_4_3_M8_S7 = value; } }
        /// <summary>
        /// The PR block mirrors the PA block pair for pair and suffix for suffix: six more groups
        /// of eight. Shift_PR_1_2_M8_S0 and Shift_PA_1_2_M8_S0 differ in one name part only, yet
        /// they are independent fields.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M8_S0 { get { return objShift_PR_1_2_M8_S0; } set { objShift_PR_1_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S1 { get { return objShift_PR_1_2_M8_S1; } set { objShift_PR_1_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S2 { get { return objShift_PR_1_2_M8_S2; } set { objShift_PR_1_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S3 { get { return objShift_PR_1_2_M8_S3; } set { objShift_PR_1_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S4 { get { return objShift_PR_1_2_M8_S4; } set { objShift_PR_1_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S5 { get { return objShift_PR_1_2_M8_S5; } set { objShift_PR_1_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S6 { get { return objShift_PR_1_2_M8_S6; } set { objShift_PR_1_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_1_2_M8_S7 { get { return objShift_PR_1_2_M8_S7; } set { objShift_PR_1_2_M8_S7 = value; } }
        /// <summary>
        /// The PR 2_1 group is the swapped-number counterpart of PR 1_2 and again has eight fields
        /// of its own.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M8_S0 { get { return objShift_PR_2_1_M8_S0; } set { objShift_PR_2_1_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S1 { get { return objShift_PR_2_1_M8_S1; } set { objShift_PR_2_1_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S2 { get { return objShift_PR_2_1_M8_S2; } set { objShift_PR_2_1_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S3 { get { return objShift_PR_2_1_M8_S3; } set { objShift_PR_2_1_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S4 { get { return objShift_PR_2_1_M8_S4; } set { objShift_PR_2_1_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S5 { get { return objShift_PR_2_1_M8_S5; } set { objShift_PR_2_1_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S6 { get { return objShift_PR_2_1_M8_S6; } set { objShift_PR_2_1_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_2_1_M8_S7 { get { return objShift_PR_2_1_M8_S7; } set { objShift_PR_2_1_M8_S7 = value; } }
        /// <summary>
        /// PR 2_3 follows PR 2_1 in the same order the PA block uses, so a loop written for one
        /// block's pair sequence fits the other.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_3_M8_S0 { get { return objShift_PR_2_3_M8_S0; } set { objShift_PR_2_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S1 { get { return objShift_PR_2_3_M8_S1; } set { objShift_PR_2_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S2 { get { return objShift_PR_2_3_M8_S2; } set { objShift_PR_2_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S3 { get { return objShift_PR_2_3_M8_S3; } set { objShift_PR_2_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S4 { get { return objShift_PR_2_3_M8_S4; } set { objShift_PR_2_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S5 { get { return objShift_PR_2_3_M8_S5; } set { objShift_PR_2_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S6 { get { return objShift_PR_2_3_M8_S6; } set { objShift_PR_2_3_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_2_3_M8_S7 { get { return objShift_PR_2_3_M8_S7; } set { objShift_PR_2_3_M8_S7 = value; } }
        /// <summary>
        /// In PR 3_2, as elsewhere, the setter stores whatever is assigned without checking it, so
        /// validation of an adaption value has to happen before the assignment.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M8_S0 { get { return objShift_PR_3_2_M8_S0; } set { objShift_PR_3_2_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S1 { get { return objShift_PR_3_2_M8_S1; } set { objShift_PR_3_2_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S2 { get { return objShift_PR_3_2_M8_S2; } set { objShift_PR_3_2_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S3 { get { return objShift_PR_3_2_M8_S3; } set { objShift_PR_3_2_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S4 { get { return objShift_PR_3_2_M8_S4; } set { objShift_PR_3_2_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S5 { get { return objShift_PR_3_2_M8_S5; } set { objShift_PR_3_2_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S6 { get { return objShift_PR_3_2_M8_S6; } set { objShift_PR_3_2_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_3_2_M8_S7 { get { return objShift_PR_3_2_M8_S7; } set { objShift_PR_3_2_M8_S7 = value; } }
        /// <summary>
        /// PR 3_4 group, eight slots, S0 to S7, each read and written independently of its PA twin.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M8_S0 { get { return objShift_PR_3_4_M8_S0; } set { objShift_PR_3_4_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S1 { get { return objShift_PR_3_4_M8_S1; } set { objShift_PR_3_4_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S2 { get { return objShift_PR_3_4_M8_S2; } set { objShift_PR_3_4_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S3 { get { return objShift_PR_3_4_M8_S3; } set { objShift_PR_3_4_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S4 { get { return objShift_PR_3_4_M8_S4; } set { objShift_PR_3_4_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S5 { get { return objShift_PR_3_4_M8_S5; } set { objShift_PR_3_4_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S6 { get { return objShift_PR_3_4_M8_S6; } set { objShift_PR_3_4_M8_S6 = value; } }
        public DIWAAdaptionValue Shift_PR_3_4_M8_S7 { get { return objShift_PR_3_4_M8_S7; } set { objShift_PR_3_4_M8_S7 = value; } }
        /// <summary>
        /// PR 4_3 is the last value group. With it the PR block also totals 48 properties, matching
        /// the PA block one for one.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M8_S0 { get { return objShift_PR_4_3_M8_S0; } set { objShift_PR_4_3_M8_S0 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S1 { get { return objShift_PR_4_3_M8_S1; } set { objShift_PR_4_3_M8_S1 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S2 { get { return objShift_PR_4_3_M8_S2; } set { objShift_PR_4_3_M8_S2 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S3 { get { return objShift_PR_4_3_M8_S3; } set { objShift_PR_4_3_M8_S3 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S4 { get { return objShift_PR_4_3_M8_S4; } set { objShift_PR_4_3_M8_S4 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S5 { get { return objShift_PR_4_3_M8_S5; } set { objShift_PR_4_3_M8_S5 = value; } }
        public DIWAAdaptionValue Shift_PR_4_3_M8_S6 { get { return objShift_PR_4_3_M8_S6; } set { objShift_PR_4_3_M8_S6 = value; } }
        /// <summary>
        /// This is the last DIWAAdaptionValue property; the properties after it switch to int
        /// counters under the same naming scheme.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M8_S7 { get { return objShift_PR_4_3_M8_S7; } set { objShift_PR_4_3_M8_S7 = value; } }
        /// <summary>
        /// Counters are plain ints that take any value, including negatives, and no increment
        /// member exists. Counting means a read followed by a write; for example,
        /// ShiftCounter_1_2_M8_S0 = ShiftCounter_1_2_M8_S0 + 1 turns 5 into 6.
        /// </summary>
        public int ShiftCounter_1_2_M8_S0 { get { return iShiftCounter_1_2_M8_S0; } set { iShiftCounter_1_2_M8_S0 = value; } }
        public int ShiftCounter_1_2_M8_S1 { get { return iShiftCounter_1_2_M8_S1; } set { iShiftCounter_1_2_M8_S1 = value; } }
        public int ShiftCounter_1_2_M8_S2 { get { return iShiftCounter_1_2_M8_S2; } set { iShiftCounter_1_2_M8_S2 = value; } }
        public int ShiftCounter_1_2_M8_S3 { get { return iShiftCounter_1_2_M8_S3; } set { iShiftCounter_1_2_M8_S3 = value; } }
        public int ShiftCounter_1_2_M8_S4 { get { return iShiftCounter_1_2_M8_S4; } set { iShiftCounter_1_2_M8_S4 = value; } }
        public int ShiftCounter_1_2_M8_S5 { get { return iShiftCounter_1_2_M8_S5; } set { iShiftCounter_1_2_M8_S5 = value; } }
        public int ShiftCounter_1_2_M8_S6 { get { return iShiftCounter_1_2_M8_S6; } set { iShiftCounter_1_2_M8_S6 = value; } }
        /// <summary>
        /// Counting with a plain + 1 in C#'s default unchecked context wraps at the top.
        /// int.MaxValue (2147483647) plus one gives int.MinValue (-2147483648) without an
        /// exception, and the setter stores that too.
        /// </summary>
        public int ShiftCounter_1_2_M8_S7 { get { return iShiftCounter_1_2_M8_S7; } set { iShiftCounter_1_2_M8_S7 = value; } }
        /// <summary>
        /// The 2_1 counters are separate from the 1_2 counters, just as the value properties are; a
        /// count kept for one direction of the pair never shows up in the other.
        /// </summary>
        public int ShiftCounter_2_1_M8_S0 { get { return iShiftCounter_2_1_M8_S0; } set { iShiftCounter_2_1_M8_S0 = value; } }
        public int ShiftCounter_2_1_M8_S1 { get { return iShiftCounter_2_1_M8_S1; } set { iShiftCounter_2_1_M8_S1 = value; } }
        public int ShiftCounter_2_1_M8_S2 { get { return iShiftCounter_2_1_M8_S2; } set { iShiftCounter_2_1_M8_S2 = value; } }
        public int ShiftCounter_2_1_M8_S3 { get { return iShiftCounter_2_1_M8_S3; } set { iShiftCounter_2_1_M8_S3 = value; } }
        public int ShiftCounter_2_1_M8_S4 { get { return iShiftCounter_2_1_M8_S4; } set { iShiftCounter_2_1_M8_S4 = value; } }
        public int ShiftCounter_2_1_M8_S5 { get { return iShiftCounter_2_1_M8_S5; } set { iShiftCounter_2_1_M8_S5 = value; } }
        public int ShiftCounter_2_1_M8_S6 { get { return iShiftCounter_2_1_M8_S6; } set { iShiftCounter_2_1_M8_S6 = value; } }
        public int ShiftCounter_2_1_M8_S7 { get { return iShiftCounter_2_1_M8_S7; } set { iShiftCounter_2_1_M8_S7 = value; } }
        /// <summary>
        /// Counters carry the same pair and suffix as the value properties, but nothing here links
        /// them. Assigning Shift_PA_2_3_M8_S0 does not touch ShiftCounter_2_3_M8_S0, so code that
        /// updates both must do so itself.
        /// </summary>
        public int ShiftCounter_2_3_M8_S0 { get { return iShiftCounter_2_3_M8_S0; } set { iShiftCounter_2_3_M8_S0 = value; } }
        public int ShiftCounter_2_3_M8_S1 { get { return iShiftCounter_2_3_M8_S1; } set { iShiftCounter_2_3_M8_S1 = value; } }
        public int ShiftCounter_2_3_M8_S2 { get { return iShiftCounter_2_3_M8_S2; } set { iShiftCounter_2_3_M8_S2 = value; } }
        public int ShiftCounter_2_3_M8_S3 { get { return iShiftCounter_2_3_M8_S3; } set { iShiftCounter_2_3_M8_S3 = value; } }
        public int ShiftCounter_2_3_M8_S4 { get { return iShiftCounter_2_3_M8_S4; } set { iShiftCounter_2_3_M8_S4 = value; } }
        public int ShiftCounter_2_3_M8_S5 { get { return iShiftCounter_2_3_M8_S5; } set { iShiftCounter_2_3_M8_S5 = value; } }
        public int ShiftCounter_2_3_M8_S6 { get { return iShiftCounter_2_3_M8_S6; } set { iShiftCounter_2_3_M8_S6 = value; } }
        public int ShiftCounter_2_3_M8_S7 { get { return iShiftCounter_2_3_M8_S7; } set { iShiftCounter_2_3_M8_S7 = value; } }
        /// <summary>
        /// In the 3_2 counters, as in all the others, a read returns the last stored int unchanged;
        /// two reads with no write between them give the same number.
        /// </summary>
        public int ShiftCounter_3_2_M8_S0 { get { return iShiftCounter_3_2_M8_S0; } set { iShiftCounter_3_2_M8_S0 = value; } }
        public int ShiftCounter_3_2_M8_S1 { get { return iShiftCounter_3_2_M8_S1; } set { iShiftCounter_3_2_M8_S1 = value; } }
        public int ShiftCounter_3_2_M8_S2 { get { return iShiftCounter_3_2_M8_S2; } set { iShiftCounter_3_2_M8_S2 = value; } }
        public int ShiftCounter_3_2_M8_S3 { get { return iShiftCounter_3_2_M8_S3; } set { iShiftCounter_3_2_M8_S3 = value; } }
        public int ShiftCounter_3_2_M8_S4 { get { return iShiftCounter_3_2_M8_S4; } set { iShiftCounter_3_2_M8_S4 = value; } }
        public int ShiftCounter_3_2_M8_S5 { get { return iShiftCounter_3_2_M8_S5; } set { iShiftCounter_3_2_M8_S5 = value; } }
        public int ShiftCounter_3_2_M8_S6 { get { return iShiftCounter_3_2_M8_S6; } set { iShiftCounter_3_2_M8_S6 = value; } }
        public int ShiftCounter_3_2_M8_S7 { get { return iShiftCounter_3_2_M8_S7; } set { iShiftCounter_3_2_M8_S7 = value; } }
        /// <summary>
        /// The 3_4 counters are eight more independent ints in the order S0 to S7.
        /// </summary>
        public int ShiftCounter_3_4_M8_S0 { get { return iShiftCounter_3_4_M8_S0; } set { iShiftCounter_3_4_M8_S0 = value; } }
        public int ShiftCounter_3_4_M8_S1 { get { return iShiftCounter_3_4_M8_S1; } set { iShiftCounter_3_4_M8_S1 = value; } }
        public int ShiftCounter_3_4_M8_S2 { get { return iShiftCounter_3_4_M8_S2; } set { iShiftCounter_3_4_M8_S2 = value; } }
        public int ShiftCounter_3_4_M8_S3 { get { return iShiftCounter_3_4_M8_S3; } set { iShiftCounter_3_4_M8_S3 = value; } }
        public int ShiftCounter_3_4_M8_S4 { get { return iShiftCounter_3_4_M8_S4; } set { iShiftCounter_3_4_M8_S4 = value; } }
        public int ShiftCounter_3_4_M8_S5 { get { return iShiftCounter_3_4_M8_S5; } set { iShiftCounter_3_4_M8_S5 = value; } }
        public int ShiftCounter_3_4_M8_S6 { get { return iShiftCounter_3_4_M8_S6; } set { iShiftCounter_3_4_M8_S6 = value; } }
        public int ShiftCounter_3_4_M8_S7 { get { return iShiftCounter_3_4_M8_S7; } set { iShiftCounter_3_4_M8_S7 = value; } }
        /// <summary>
        /// The 4_3 counters listed here go from S0 to S4, five entries, while each other counter
        /// pair above lists eight. Name-based lookups for this pair should follow this list rather
        /// than the eight-slot pattern of the value properties.
        /// </summary>
        public int ShiftCounter_4_3_M8_S0 { get { return iShiftCounter_4_3_M8_S0; } set { iShiftCounter_4_3_M8_S0 = value; } }
        public int ShiftCounter_4_3_M8_S1 { get { return iShiftCounter_4_3_M8_S1; } set { iShiftCounter_4_3_M8_S1 = value; } }
        public int ShiftCounter_4_3_M8_S2 { get { return iShiftCounter_4_3_M8_S2; } set { iShiftCounter_4_3_M8_S2 = value; } }
        public int ShiftCounter_4_3_M8_S3 { get { return iShiftCounter_4_3_M8_S3; } set { iShiftCounter_4_3_M8_S3 = value; } }
        /// <summary>
        /// This is the last counter listed. Before any assignment its getter returns whatever the
        /// backing field starts with, because these accessors never initialise it.
        /// </summary>
        public int ShiftCounter_4_3_M8_S4 { get { return iShiftCounter_4_3_M8_S4; } set { iShiftCounter_4_3_M8_S4 = value; } }

        #endregion
    }
}
