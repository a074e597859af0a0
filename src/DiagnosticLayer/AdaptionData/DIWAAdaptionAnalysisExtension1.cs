/*
 * Holds one set of adaption analysis data: eight warning and error limits, 96 DIWAAdaptionValue
 * slots for PA and PR shifts, and 48 integer shift counters. Slots and counters are keyed by a
 * direction pair (1_2, 2_1, 2_3, 3_2, 3_4, 4_3) and an index S0 to S7, and the counters have no
 * PA/PR split. Either constructor copies the limits and builds every slot from the
 * AdaptionExtension1 settings. The parameterless one reads the global Settings.Instance, the other
 * reads a passed DIWAAdaption. Both leave the extension flag false and Status NotAvailable, and
 * counters start at Constants.i32NotAvailable. All state is then read and written only through
 * unchecked get/set properties, so evaluation and counting happen in the callers.
 */
using VALLAREX.BasicApplicationLayer.Settings;
using ZenririxDiagnosticToolsSetting = VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// State holder only: no member computes one value from another, so limits, slots, counters,
    /// Status and the availability flag change only in the constructors and through the setters
    /// below.
    /// </summary>
    public class DIWAAdaptionAnalysisExtension1
    {
        #region Member

        // Anpassungs Extension
        private bool bIsExtensionAvailable;

        // Bewertungsstatus der Anpassungsdaten
        private DIWAAdaptionStatus objStatus;

        // Grenzwert 1 (warning für PA)
        private double iLimitShiftPAWarning;

        // Grenzwert 1 (error für PA)
        private double iLimitShiftPAError;

        // Grenzwert 2 (warning für PR)
        private double iLimitShiftPRWarning;

        // Grenzwert 2 (error für PR)
        private double iLimitShiftPRError;

        // Grenzwert 2 (warning für Bremsen PR)
        private double iLimitBrakePRWarning;

        // Grenzwert 2 (error für Bremsen PR)
        private double iLimitBrakePRError;

        // Grenzwert 1 (warning für Bremsen PA)
        private double iLimitBrakePAWarning;

        // Grenzwert 1 (error für Bremsen PA)
        private double iLimitBrakePAError;

        #region PA
        ///////////////////////////////////////////////////////
        // PA
        ///////////////////////////////////////////////////////

        private DIWAAdaptionValue objShift_PA_1_2_M0_S0;
        /// <summary>
        /// With the S0 field above, this begins the PA 1_2 row of eight slots S0 to S7. Each of the
        /// six PA direction rows has the same eight indices, which gives 48 PA fields, and both
        /// constructors assign every one of them.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M0_S1;
        private DIWAAdaptionValue objShift_PA_1_2_M0_S2;
        private DIWAAdaptionValue objShift_PA_1_2_M0_S3;
        private DIWAAdaptionValue objShift_PA_1_2_M0_S4;
        private DIWAAdaptionValue objShift_PA_1_2_M0_S5;
        private DIWAAdaptionValue objShift_PA_1_2_M0_S6;
        /// <summary>
        /// S7 is the highest index in every row, and no S8 field, setting or property exists.
        /// Adding an index means changing the field list, both constructors and the property list
        /// together.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M0_S7;
        /// <summary>
        /// Start of the PA 2_1 row, the reverse direction of 1_2. It is a separate set of eight
        /// slots with its own settings, and no value here is derived from the 1_2 row.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_1_M0_S0;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S1;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S2;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S3;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S4;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S5;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S6;
        private DIWAAdaptionValue objShift_PA_2_1_M0_S7;
        /// <summary>
        /// PA 2_3 row. Slot n is filled from OffsetWarningShift_PA_2_3_M_0_S_n,
        /// OffsetErrorShift_PA_2_3_M_0_S_n and EvalutateStateShift_PA_2_3_M_0_S_n with the same n.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_3_M0_S0;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S1;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S2;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S3;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S4;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S5;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S6;
        private DIWAAdaptionValue objShift_PA_2_3_M0_S7;
        /// <summary>
        /// PA 3_2 row, the counterpart of 2_3. Its slots are independent objects, and nothing links
        /// a 3_2 value to the 2_3 value with the same index.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_2_M0_S0;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S1;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S2;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S3;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S4;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S5;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S6;
        private DIWAAdaptionValue objShift_PA_3_2_M0_S7;
        /// <summary>
        /// PA 3_4 row. Naming link by example: index 5 is objShift_PA_3_4_M0_S5, exposed as
        /// Shift_PA_3_4_M0_S5 and built from the three _PA_3_4_M_0_S_5 settings.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_4_M0_S0;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S1;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S2;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S3;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S4;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S5;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S6;
        private DIWAAdaptionValue objShift_PA_3_4_M0_S7;
        /// <summary>
        /// PA 4_3 row, the last of the six PA rows. After it the PR set repeats the same six
        /// directions and eight indices.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_4_3_M0_S0;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S1;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S2;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S3;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S4;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S5;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S6;
        private DIWAAdaptionValue objShift_PA_4_3_M0_S7;

        #endregion
        #region PR
        ///////////////////////////////////////////////////////
        // PR
        ///////////////////////////////////////////////////////

        private DIWAAdaptionValue objShift_PR_1_2_M0_S0;
        /// <summary>
        /// With S0 above, this begins the PR 1_2 row. The PR fields mirror the PA layout one for
        /// one: for every objShift_PA_x_y_M0_Sn there is an objShift_PR_x_y_M0_Sn. That makes 48
        /// fields per set and 96 DIWAAdaptionValue fields in all.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_M0_S1;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S2;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S3;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S4;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S5;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S6;
        private DIWAAdaptionValue objShift_PR_1_2_M0_S7;
        /// <summary>
        /// PR 2_1 row. It is built from the _PR_2_1_ settings, never from the PA 2_1 ones, so PA
        /// and PR slots with the same direction and index can hold different offsets and evaluate
        /// states.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_1_M0_S0;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S1;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S2;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S3;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S4;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S5;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S6;
        private DIWAAdaptionValue objShift_PR_2_1_M0_S7;
        /// <summary>
        /// PR 2_3 row. The class-wide PR shift limits are separate fields and are never passed into
        /// these objects; each slot only gets its own warning offset, error offset and evaluate
        /// state.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_3_M0_S0;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S1;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S2;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S3;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S4;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S5;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S6;
        private DIWAAdaptionValue objShift_PR_2_3_M0_S7;
        /// <summary>
        /// PR 3_2 row. Any slot can be replaced later through its property setter, which stores the
        /// given value as it is.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_2_M0_S0;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S1;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S2;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S3;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S4;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S5;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S6;
        private DIWAAdaptionValue objShift_PR_3_2_M0_S7;
        /// <summary>
        /// PR 3_4 row, eight slots built from the _PR_3_4_M_0_S_n settings, n from 0 to 7.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_4_M0_S0;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S1;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S2;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S3;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S4;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S5;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S6;
        private DIWAAdaptionValue objShift_PR_3_4_M0_S7;
        /// <summary>
        /// PR 4_3 row, the last of the six PR rows and the last DIWAAdaptionValue field group.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_4_3_M0_S0;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S1;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S2;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S3;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S4;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S5;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S6;
        private DIWAAdaptionValue objShift_PR_4_3_M0_S7;
        #endregion
        #region ShiftCounter
        // Zähler der Schaltungen
        private int iShiftCounter_1_2_M0_S0 = Constants.i32NotAvailable;
        /// <summary>
        /// With S0 above, this begins the 1_2 counter row. Counter names carry no PA or PR, so
        /// there is one counter per direction and index, 48 in all. For example,
        /// iShiftCounter_3_4_M0_S5 sits beside both objShift_PA_3_4_M0_S5 and
        /// objShift_PR_3_4_M0_S5.
        /// </summary>
        private int iShiftCounter_1_2_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_1_2_M0_S7 = Constants.i32NotAvailable;
        /// <summary>
        /// 2_1 counters. Field initializers run before any constructor body, so these start at
        /// Constants.i32NotAvailable whichever constructor is used.
        /// </summary>
        private int iShiftCounter_2_1_M0_S0 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_2_1_M0_S7 = Constants.i32NotAvailable;
        /// <summary>
        /// 2_3 counters. They are plain ints with no range check in the setters, so any int a
        /// caller stores, negative values included, is kept as it is.
        /// </summary>
        private int iShiftCounter_2_3_M0_S0 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_2_3_M0_S7 = Constants.i32NotAvailable;
        /// <summary>
        /// 3_2 counters. A counter still holding Constants.i32NotAvailable has had no count stored
        /// since construction, because this class never replaces that marker itself.
        /// </summary>
        private int iShiftCounter_3_2_M0_S0 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_3_2_M0_S7 = Constants.i32NotAvailable;
        /// <summary>
        /// 3_4 counters, using the same eight indices as the 3_4 rows of PA and PR slots.
        /// </summary>
        private int iShiftCounter_3_4_M0_S0 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_3_4_M0_S7 = Constants.i32NotAvailable;
        /// <summary>
        /// 4_3 counters, the last row. Six rows of eight indices give the 48 counter fields.
        /// </summary>
        private int iShiftCounter_4_3_M0_S0 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S1 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S2 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S3 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S4 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S5 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S6 = Constants.i32NotAvailable;
        private int iShiftCounter_4_3_M0_S7 = Constants.i32NotAvailable;
        #endregion
        #endregion
        #region constructor
        /// <summary>
        /// Stadardkonstruktor
        /// </summary>
        public DIWAAdaptionAnalysisExtension1()
        {
            // Starts as unavailable. Neither constructor sets it to true, so only the
            // IsExtensionAvailable setter can make it true.
            bIsExtensionAvailable = false;
            // Status also begins as NotAvailable. Nothing in this class changes it again except
            // the Status setter.
            objStatus = DIWAAdaptionStatus.NotAvailable;

            // The limits come from the AdaptionExtension1 member of the global DIWAAdaptionSets,
            // the same level the other constructor reads them from. Each limit is a double and is
            // copied here, so changing Settings.Instance later does not reach this instance.
            iLimitShiftPAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitShiftPAWarning;
            // PA shift error limit. Each warning/error pair is stored as given, with no check of
            // sign or that the warning value is below the error value.
            iLimitShiftPAError = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitShiftPAError;
            // PR shift limits follow. Together with the PA pair they form the four shift limits
            // exposed as LimitShiftPAWarning, LimitShiftPAError, LimitShiftPRWarning and
            // LimitShiftPRError.
            iLimitShiftPRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitShiftPRWarning;
            iLimitShiftPRError = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitShiftPRError;
            // Brake limits are read PR before PA, the reverse of the shift limits. Each assignment
            // is independent, so this order has no effect on the result.
            iLimitBrakePRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitBrakePRWarning;
            iLimitBrakePRError = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitBrakePRError;
            // Brake PA limits come last. After this line all eight limit fields hold settings
            // values, and none is left at the double default of 0.0 unless the setting itself is
            // 0.0.
            iLimitBrakePAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitBrakePAWarning;
            iLimitBrakePAError = Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.LimitBrakePAError;

            #region PA
            // Each slot gets a new DIWAAdaptionValue built from three settings with the same
            // direction and index: warning offset, error offset and evaluate state, in that order.
            // The settings names spell the suffix M_0_S_n, while the field spells M0_Sn.
            objShift_PA_1_2_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_0);
            // S1 repeats the S0 pattern with index 1 in all three setting names. The compiler
            // accepts any mix of indices, so the index in the field and in the three settings must
            // be kept equal by hand.
            objShift_PA_1_2_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_1);
            objShift_PA_1_2_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_2);
            objShift_PA_1_2_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_3);
            objShift_PA_1_2_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_4);
            objShift_PA_1_2_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_5);
            objShift_PA_1_2_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_6);
            // S7 closes the PA 1_2 row. Every row below repeats this block of eight assignments
            // with only the direction digits changed.
            objShift_PA_1_2_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_7);

            // PA 2_1 row, using the same three kinds of setting with the _PA_2_1_ infix. For
            // example, S3 below reads OffsetWarningShift_PA_2_1_M_0_S_3,
            // OffsetErrorShift_PA_2_1_M_0_S_3 and EvalutateStateShift_PA_2_1_M_0_S_3.
            objShift_PA_2_1_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_0);
            objShift_PA_2_1_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_1);
            objShift_PA_2_1_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_2);
            objShift_PA_2_1_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_3);
            objShift_PA_2_1_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_4);
            objShift_PA_2_1_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_5);
            objShift_PA_2_1_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_6);
            objShift_PA_2_1_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_7);

            // PA 2_3 row. A new DIWAAdaptionValue is created for each slot on every construction,
            // so two analysis instances never share a value object from these lines, even when
            // their settings match.
            objShift_PA_2_3_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_0);
            objShift_PA_2_3_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_1);
            objShift_PA_2_3_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_2);
            objShift_PA_2_3_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_3);
            objShift_PA_2_3_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_4);
            objShift_PA_2_3_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_5);
            objShift_PA_2_3_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_6);
            objShift_PA_2_3_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_7);

            // PA 3_2 row. Each argument names a settings member directly, so the
            // AdaptionExtension1 settings must offer every PA warning, error and state member used
            // here for this to compile.
            objShift_PA_3_2_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_0);
            objShift_PA_3_2_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_1);
            objShift_PA_3_2_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_2);
            objShift_PA_3_2_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_3);
            objShift_PA_3_2_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_4);
            objShift_PA_3_2_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_5);
            objShift_PA_3_2_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_6);
            objShift_PA_3_2_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_7);

            // PA 3_4 row, built like the rows above. Only the direction digits 3_4 differ in the
            // field name and the three settings names.
            objShift_PA_3_4_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_0);
            objShift_PA_3_4_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_1);
            objShift_PA_3_4_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_2);
            objShift_PA_3_4_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_3);
            objShift_PA_3_4_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_4);
            objShift_PA_3_4_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_5);
            objShift_PA_3_4_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_6);
            objShift_PA_3_4_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_7);

            // PA 4_3 row, the last PA block in this constructor. After its S7 all 48 PA slots are
            // assigned.
            objShift_PA_4_3_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_0);
            objShift_PA_4_3_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_1);
            objShift_PA_4_3_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_2);
            objShift_PA_4_3_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_3);
            objShift_PA_4_3_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_4);
            objShift_PA_4_3_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_5);
            objShift_PA_4_3_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_6);
            objShift_PA_4_3_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_7);
            #endregion
            #region PR
            // PR block, built the same way as PA, but every setting name carries _PR_ instead of
            // _PA_. Both infixes have the same shape, so a wrong infix would still compile and
            // feed PA settings into a PR slot.
            objShift_PR_1_2_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_0);
            objShift_PR_1_2_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_1);
            objShift_PR_1_2_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_2);
            objShift_PR_1_2_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_3);
            objShift_PR_1_2_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_4);
            objShift_PR_1_2_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_5);
            objShift_PR_1_2_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_6);
            objShift_PR_1_2_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_7);

            // PR 2_1 row, read from the _PR_2_1_M_0_S_n settings for n from 0 to 7.
            objShift_PR_2_1_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_0);
            objShift_PR_2_1_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_1);
            objShift_PR_2_1_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_2);
            objShift_PR_2_1_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_3);
            objShift_PR_2_1_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_4);
            objShift_PR_2_1_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_5);
            objShift_PR_2_1_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_6);
            objShift_PR_2_1_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_7);

            // PR 2_3 row. Its warning and error offsets go into the value objects, while the PR
            // shift limits read earlier stay in their own fields.
            objShift_PR_2_3_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_0);
            objShift_PR_2_3_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_1);
            objShift_PR_2_3_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_2);
            objShift_PR_2_3_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_3);
            objShift_PR_2_3_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_4);
            objShift_PR_2_3_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_5);
            objShift_PR_2_3_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_6);
            objShift_PR_2_3_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_7);

            // PR 3_2 row, the counterpart of PR 2_3, with its own eight settings triples.
            objShift_PR_3_2_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_0);
            objShift_PR_3_2_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_1);
            objShift_PR_3_2_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_2);
            objShift_PR_3_2_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_3);
            objShift_PR_3_2_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_4);
            objShift_PR_3_2_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_5);
            objShift_PR_3_2_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_6);
            objShift_PR_3_2_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_7);

            // PR 3_4 row. Example trace: index 2 reads OffsetWarningShift_PR_3_4_M_0_S_2,
            // OffsetErrorShift_PR_3_4_M_0_S_2 and EvalutateStateShift_PR_3_4_M_0_S_2 into
            // objShift_PR_3_4_M0_S2.
            objShift_PR_3_4_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_0);
            objShift_PR_3_4_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_1);
            objShift_PR_3_4_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_2);
            objShift_PR_3_4_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_3);
            objShift_PR_3_4_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_4);
            objShift_PR_3_4_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_5);
            objShift_PR_3_4_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_6);
            objShift_PR_3_4_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_7);

            // PR 4_3 row, the last PR block. Its eight slots complete the PR set.
            objShift_PR_4_3_M0_S0 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_0
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_0);
            objShift_PR_4_3_M0_S1 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_1
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_1);
            objShift_PR_4_3_M0_S2 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_2
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_2);
            objShift_PR_4_3_M0_S3 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_3
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_3);
            objShift_PR_4_3_M0_S4 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_4
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_4);
            objShift_PR_4_3_M0_S5 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_5
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_5);
            objShift_PR_4_3_M0_S6 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_6
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_6);
            // Last PR slot. After it all 96 DIWAAdaptionValue fields are set, and only the counter
            // block remains.
            objShift_PR_4_3_M0_S7 =
                new DIWAAdaptionValue(Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_7
                                    , Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_7);
            #endregion

            // These 48 assignments write the same value that the field initializers stored before
            // this body ran, since C# runs initializers first. Every counter therefore equals
            // Constants.i32NotAvailable after this constructor. The parameterized constructor has
            // no such block and reaches the same state through the initializers alone.
            iShiftCounter_1_2_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S6 = Constants.i32NotAvailable;
            iShiftCounter_1_2_M0_S7 = Constants.i32NotAvailable;
            // 2_1 counters, set to the not-available marker like the 1_2 row above.
            iShiftCounter_2_1_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S6 = Constants.i32NotAvailable;
            iShiftCounter_2_1_M0_S7 = Constants.i32NotAvailable;
            // 2_3 counters. PA and PR 2_3 slots share this single row of counters.
            iShiftCounter_2_3_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S6 = Constants.i32NotAvailable;
            iShiftCounter_2_3_M0_S7 = Constants.i32NotAvailable;
            // 3_2 counters, again set to Constants.i32NotAvailable.
            iShiftCounter_3_2_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S6 = Constants.i32NotAvailable;
            iShiftCounter_3_2_M0_S7 = Constants.i32NotAvailable;
            // 3_4 counters, one for each index S0 to S7.
            iShiftCounter_3_4_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S6 = Constants.i32NotAvailable;
            iShiftCounter_3_4_M0_S7 = Constants.i32NotAvailable;
            // 4_3 counters, the last row.
            iShiftCounter_4_3_M0_S0 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S1 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S2 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S3 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S4 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S5 = Constants.i32NotAvailable;
            iShiftCounter_4_3_M0_S6 = Constants.i32NotAvailable;
            // Last counter assignment. The constructor ends without touching Status or the
            // extension flag again, so a new instance reports NotAvailable and false.
            iShiftCounter_4_3_M0_S7 = Constants.i32NotAvailable;
        }

        /// <summary>
        /// Konstruktor der Anpassungsdaten
        /// </summary>
        /// <param name="AdaptionSettings"></param>
        public DIWAAdaptionAnalysisExtension1(ZenririxDiagnosticToolsSetting.DIWAAdaption AdaptionSettings)
        {
            // Same starting state as the parameterless constructor: extension not available and
            // Status NotAvailable, whatever the passed settings contain.
            bIsExtensionAvailable = false;
            objStatus = DIWAAdaptionStatus.NotAvailable;

            #region Limits
            // The limits are read from AdaptionExtension1, the same level the parameterless
            // constructor reads them from.
            iLimitShiftPAWarning = AdaptionSettings.AdaptionExtension1.LimitShiftPAWarning;
            // The limit read above is the first use of AdaptionSettings. If it or its
            // AdaptionExtension1 were a null reference, construction would stop there with a
            // NullReferenceException before any other field is set.
            iLimitShiftPAError = AdaptionSettings.AdaptionExtension1.LimitShiftPAError;
            // Every limit comes from the argument, so this constructor never reads
            // Settings.Instance. Two instances built from different DIWAAdaption objects keep
            // independent limits.
            iLimitShiftPRWarning = AdaptionSettings.AdaptionExtension1.LimitShiftPRWarning;
            iLimitShiftPRError = AdaptionSettings.AdaptionExtension1.LimitShiftPRError;
            // Brake PR limits come before brake PA limits, as in the parameterless constructor.
            // Since the assignments are independent, the order does not matter.
            iLimitBrakePRWarning = AdaptionSettings.AdaptionExtension1.LimitBrakePRWarning;
            iLimitBrakePRError = AdaptionSettings.AdaptionExtension1.LimitBrakePRError;
            iLimitBrakePAWarning = AdaptionSettings.AdaptionExtension1.LimitBrakePAWarning;
            // Last limit. From here on, only the 96 slots are built, and the counters keep the
            // values from their field initializers.
            iLimitBrakePAError = AdaptionSettings.AdaptionExtension1.LimitBrakePAError;
            #endregion

            #region PA
            // PA slots use the same three-argument DIWAAdaptionValue construction and the same
            // settings member names as the parameterless constructor, only reached through
            // AdaptionSettings. A slot added to one constructor has to be added to the other, or
            // instances built the other way would leave that field at its default.
            objShift_PA_1_2_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_0);
            objShift_PA_1_2_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_1);
            objShift_PA_1_2_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_2);
            objShift_PA_1_2_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_3);
            objShift_PA_1_2_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_4);
            objShift_PA_1_2_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_5);
            objShift_PA_1_2_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_6);
            // S7 ends the PA 1_2 row. The following rows differ only in their direction digits.
            objShift_PA_1_2_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_1_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_1_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_1_2_M_0_S_7);

            // PA 2_1 row from the passed settings. Slot n takes the _PA_2_1_M_0_S_n warning
            // offset, error offset and evaluate state.
            objShift_PA_2_1_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_0);
            objShift_PA_2_1_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_1);
            objShift_PA_2_1_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_2);
            objShift_PA_2_1_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_3);
            objShift_PA_2_1_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_4);
            objShift_PA_2_1_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_5);
            objShift_PA_2_1_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_6);
            objShift_PA_2_1_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_1_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_1_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_1_M_0_S_7);

            // PA 2_3 row. Each call creates a fresh value object, so this instance shares no slot
            // object with any other analysis instance.
            objShift_PA_2_3_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_0);
            objShift_PA_2_3_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_1);
            objShift_PA_2_3_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_2);
            objShift_PA_2_3_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_3);
            objShift_PA_2_3_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_4);
            objShift_PA_2_3_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_5);
            objShift_PA_2_3_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_6);
            objShift_PA_2_3_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_2_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_2_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_2_3_M_0_S_7);

            // PA 3_2 row, read from AdaptionSettings.AdaptionExtension1 like every slot in this
            // constructor.
            objShift_PA_3_2_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_0);
            objShift_PA_3_2_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_1);
            objShift_PA_3_2_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_2);
            objShift_PA_3_2_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_3);
            objShift_PA_3_2_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_4);
            objShift_PA_3_2_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_5);
            objShift_PA_3_2_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_6);
            objShift_PA_3_2_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_2_M_0_S_7);

            // PA 3_4 row. The index digit in the field and in the three settings names must stay
            // equal, because all slots have the same type and a mismatch would still compile.
            objShift_PA_3_4_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_0);
            objShift_PA_3_4_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_1);
            objShift_PA_3_4_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_2);
            objShift_PA_3_4_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_3);
            objShift_PA_3_4_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_4);
            objShift_PA_3_4_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_5);
            objShift_PA_3_4_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_6);
            objShift_PA_3_4_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_3_4_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_3_4_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_3_4_M_0_S_7);

            // PA 4_3 row, the last PA block.
            objShift_PA_4_3_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_0);
            objShift_PA_4_3_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_1);
            objShift_PA_4_3_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_2);
            objShift_PA_4_3_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_3);
            objShift_PA_4_3_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_4);
            objShift_PA_4_3_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_5);
            objShift_PA_4_3_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_6);
            // Final PA slot of this constructor. After it the 48 PA fields hold values built from
            // the argument.
            objShift_PA_4_3_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PA_4_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PA_4_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PA_4_3_M_0_S_7);
            #endregion

            #region PR
            // PR block, which mirrors the PA block above with the _PR_ infix in all three settings
            // names of every slot.
            objShift_PR_1_2_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_0);
            objShift_PR_1_2_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_1);
            objShift_PR_1_2_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_2);
            objShift_PR_1_2_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_3);
            objShift_PR_1_2_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_4);
            objShift_PR_1_2_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_5);
            objShift_PR_1_2_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_6);
            objShift_PR_1_2_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_1_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_1_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_1_2_M_0_S_7);

            // PR 2_1 row, taken from the passed settings and independent of the PA 2_1 row.
            objShift_PR_2_1_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_0);
            objShift_PR_2_1_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_1);
            objShift_PR_2_1_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_2);
            objShift_PR_2_1_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_3);
            objShift_PR_2_1_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_4);
            objShift_PR_2_1_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_5);
            objShift_PR_2_1_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_6);
            objShift_PR_2_1_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_1_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_1_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_1_M_0_S_7);

            // PR 2_3 row, eight slots for indices 0 to 7.
            objShift_PR_2_3_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_0);
            objShift_PR_2_3_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_1);
            objShift_PR_2_3_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_2);
            objShift_PR_2_3_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_3);
            objShift_PR_2_3_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_4);
            objShift_PR_2_3_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_5);
            objShift_PR_2_3_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_6);
            objShift_PR_2_3_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_2_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_2_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_2_3_M_0_S_7);

            // PR 3_2 row, built the same way as the rows around it.
            objShift_PR_3_2_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_0);
            objShift_PR_3_2_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_1);
            objShift_PR_3_2_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_2);
            objShift_PR_3_2_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_3);
            objShift_PR_3_2_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_4);
            objShift_PR_3_2_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_5);
            objShift_PR_3_2_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_6);
            objShift_PR_3_2_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_2_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_2_M_0_S_7);

            // PR 3_4 row. Example trace: index 6 takes OffsetWarningShift_PR_3_4_M_0_S_6,
            // OffsetErrorShift_PR_3_4_M_0_S_6 and EvalutateStateShift_PR_3_4_M_0_S_6.
            objShift_PR_3_4_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_0);
            objShift_PR_3_4_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_1);
            objShift_PR_3_4_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_2);
            objShift_PR_3_4_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_3);
            objShift_PR_3_4_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_4);
            objShift_PR_3_4_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_5);
            objShift_PR_3_4_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_6);
            objShift_PR_3_4_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_3_4_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_3_4_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_3_4_M_0_S_7);

            // PR 4_3 row, the last PR block.
            objShift_PR_4_3_M0_S0 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_0,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_0);
            objShift_PR_4_3_M0_S1 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_1,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_1);
            objShift_PR_4_3_M0_S2 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_2,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_2);
            objShift_PR_4_3_M0_S3 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_3,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_3);
            objShift_PR_4_3_M0_S4 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_4,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_4);
            objShift_PR_4_3_M0_S5 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_5,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_5);
            objShift_PR_4_3_M0_S6 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_6,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_6);
            // Last assignment. This constructor has no counter block, so the counters keep the
            // Constants.i32NotAvailable value from their field initializers.
            objShift_PR_4_3_M0_S7 = new DIWAAdaptionValue(
                                    AdaptionSettings.AdaptionExtension1.OffsetWarningShift_PR_4_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.OffsetErrorShift_PR_4_3_M_0_S_7,
                                    AdaptionSettings.AdaptionExtension1.EvalutateStateShift_PR_4_3_M_0_S_7);
            #endregion
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gibt den Status der Anpassung wieder
        /// </summary>
        public DIWAAdaptionStatus Status
        {
            // Returns the last stored status. It is not recomputed from the limits, slots or
            // counters.
            get { return objStatus; }
            // Accepts any DIWAAdaptionStatus without comparing it to IsExtensionAvailable, so the
            // status and the flag can disagree.
            set { objStatus = value; }
        }

        /// <summary>
        /// Gibt an ob die Extension verfügbar ist
        /// </summary>
        public bool IsExtensionAvailable
        {
            // Returns false until a caller sets it, because both constructors start with false.
            get { return bIsExtensionAvailable; }
            // Stores the flag as given. No slot, limit or counter is reset or checked when it
            // changes.
            set { bIsExtensionAvailable = value; }
        }

        /// <summary>
        /// Gibt den Fehler Grenzwert für ungleichmäßiges Bremsen PRF zurück
        /// </summary>
        public double LimitBrakePRError
        {
            // Brake PR error limit as copied at construction or last set.
            get { return iLimitBrakePRError; }
            // Overwrites the copy taken at construction. The settings object the value came from
            // is not written back.
            set { iLimitBrakePRError = value; }
        }

        /// <summary>
        /// Gibt den Warning Grenzwert für ungleichmäßiges Bremsen PRF zurück
        /// </summary>
        public double LimitBrakePRWarning
        {
            // Brake PR warning limit. It is independent of the error limit, and no ordering
            // between them is enforced.
            get { return iLimitBrakePRWarning; }
            // Any double is accepted, including negative values, NaN and values above the matching
            // error limit.
            set { iLimitBrakePRWarning = value; }
        }

        /// <summary>
        /// Gibt den Fehler Grenzwert für ungleichmäßiges Bremsen PAF zurück
        /// </summary>
        public double LimitBrakePAError
        {
            // Brake PA error limit, read from AdaptionExtension1 by both constructors.
            get { return iLimitBrakePAError; }
            // Replaces only this instance's copy, so other analysis instances keep their own
            // limits.
            set { iLimitBrakePAError = value; }
        }

        /// <summary>
        /// Gibt den Warning Grenzwert für ungleichmäßiges Bremsen PAF zurück
        /// </summary>
        public double LimitBrakePAWarning
        {
            // Brake PA warning limit, returned unchanged.
            get { return iLimitBrakePAWarning; }
            // Stores the value as it is, without re-evaluating any adaption value or status.
            set { iLimitBrakePAWarning = value; }
        }

        /// <summary>
        /// Gibt den Grenzwert 2 Fehler für die Gelenkverschiebung PRF zurück
        /// </summary>
        public double LimitShiftPRError
        {
            // The PR shift error limit comes from the AdaptionExtension1 settings level in both
            // constructors.
            get { return iLimitShiftPRError; }
            // Setting a new PR shift error limit leaves Status and the PR slots as they are, since
            // nothing here reads the limit.
            set { iLimitShiftPRError = value; }
        }

        /// <summary>
        /// Gibt den Grenzwert 2 Warning für die Gelenkverschiebung PRF zurück
        /// </summary>
        public double LimitShiftPRWarning
        {
            // PR shift warning limit, the partner of LimitShiftPRError.
            get { return iLimitShiftPRWarning; }
            // No validation: the value is stored even if it exceeds the PR error limit.
            set { iLimitShiftPRWarning = value; }
        }

        /// <summary>
        /// Gibt den Grenzwert 1 Fehler für die Gelenkverschiebung PAF zurück
        /// </summary>
        public double LimitShiftPAError
        {
            // PA shift error limit as copied from the settings or last set.
            get { return iLimitShiftPAError; }
            // Replaces this instance's copy only; Settings.Instance is left unchanged.
            set { iLimitShiftPAError = value; }
        }

        /// <summary>
        /// Gibt den Grenzwert 1 Warning für die Gelenkverschiebung PAF zurück
        /// </summary>
        public double LimitShiftPAWarning
        {
            // PA shift warning limit, the partner of LimitShiftPAError.
            get { return iLimitShiftPAWarning; }
            // Stores any double. Comparing it with the error limit is left to the code that uses
            // these properties.
            set { iLimitShiftPAWarning = value; }
        }

        #region PA
        /// <summary>
        /// The PA properties below pass each slot straight through. The getter returns the stored
        /// DIWAAdaptionValue, and the setter replaces it without a null check or any check against
        /// the settings.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M0_S0
        {
            // Returns the slot built by the constructor, or the value a caller set later.
            get { return objShift_PA_1_2_M0_S0; }
            // Replacing a slot affects only this instance. The settings it was built from stay the
            // same.
            set { objShift_PA_1_2_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S1
        {
            get { return objShift_PA_1_2_M0_S1; }
            set { objShift_PA_1_2_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S2
        {
            get { return objShift_PA_1_2_M0_S2; }
            set { objShift_PA_1_2_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S3
        {
            get { return objShift_PA_1_2_M0_S3; }
            set { objShift_PA_1_2_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S4
        {
            get { return objShift_PA_1_2_M0_S4; }
            set { objShift_PA_1_2_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S5
        {
            get { return objShift_PA_1_2_M0_S5; }
            set { objShift_PA_1_2_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S6
        {
            get { return objShift_PA_1_2_M0_S6; }
            set { objShift_PA_1_2_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M0_S7
        {
            get { return objShift_PA_1_2_M0_S7; }
            set { objShift_PA_1_2_M0_S7 = value; }
        }
        /// <summary>
        /// PA 2_1 properties, one for each index S0 to S7, each backed by the field with the same
        /// name and an obj prefix.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M0_S0
        {
            get { return objShift_PA_2_1_M0_S0; }
            set { objShift_PA_2_1_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S1
        {
            get { return objShift_PA_2_1_M0_S1; }
            set { objShift_PA_2_1_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S2
        {
            get { return objShift_PA_2_1_M0_S2; }
            set { objShift_PA_2_1_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S3
        {
            get { return objShift_PA_2_1_M0_S3; }
            set { objShift_PA_2_1_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S4
        {
            get { return objShift_PA_2_1_M0_S4; }
            set { objShift_PA_2_1_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S5
        {
            get { return objShift_PA_2_1_M0_S5; }
            set { objShift_PA_2_1_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S6
        {
            get { return objShift_PA_2_1_M0_S6; }
            set { objShift_PA_2_1_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M0_S7
        {
            get { return objShift_PA_2_1_M0_S7; }
            set { objShift_PA_2_1_M0_S7 = value; }
        }
        /// <summary>
        /// PA 2_3 properties. Like all slot properties, they neither raise events nor change Status
        /// when set.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M0_S0
        {
            get { return objShift_PA_2_3_M0_S0; }
            set { objShift_PA_2_3_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S1
        {
            get { return objShift_PA_2_3_M0_S1; }
            set { objShift_PA_2_3_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S2
        {
            get { return objShift_PA_2_3_M0_S2; }
            set { objShift_PA_2_3_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S3
        {
            get { return objShift_PA_2_3_M0_S3; }
            set { objShift_PA_2_3_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S4
        {
            get { return objShift_PA_2_3_M0_S4; }
            set { objShift_PA_2_3_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S5
        {
            get { return objShift_PA_2_3_M0_S5; }
            set { objShift_PA_2_3_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S6
        {
            get { return objShift_PA_2_3_M0_S6; }
            set { objShift_PA_2_3_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M0_S7
        {
            get { return objShift_PA_2_3_M0_S7; }
            set { objShift_PA_2_3_M0_S7 = value; }
        }
        /// <summary>
        /// PA 3_2 properties, plain pass-through to the 3_2 fields.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M0_S0
        {
            get { return objShift_PA_3_2_M0_S0; }
            set { objShift_PA_3_2_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S1
        {
            get { return objShift_PA_3_2_M0_S1; }
            set { objShift_PA_3_2_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S2
        {
            get { return objShift_PA_3_2_M0_S2; }
            set { objShift_PA_3_2_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S3
        {
            get { return objShift_PA_3_2_M0_S3; }
            set { objShift_PA_3_2_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S4
        {
            get { return objShift_PA_3_2_M0_S4; }
            set { objShift_PA_3_2_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S5
        {
            get { return objShift_PA_3_2_M0_S5; }
            set { objShift_PA_3_2_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S6
        {
            get { return objShift_PA_3_2_M0_S6; }
            set { objShift_PA_3_2_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M0_S7
        {
            get { return objShift_PA_3_2_M0_S7; }
            set { objShift_PA_3_2_M0_S7 = value; }
        }
        /// <summary>
        /// PA 3_4 properties. Shift_PA_3_4_M0_S5 reads and writes objShift_PA_3_4_M0_S5.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M0_S0
        {
            get { return objShift_PA_3_4_M0_S0; }
            set { objShift_PA_3_4_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S1
        {
            get { return objShift_PA_3_4_M0_S1; }
            set { objShift_PA_3_4_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S2
        {
            get { return objShift_PA_3_4_M0_S2; }
            set { objShift_PA_3_4_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S3
        {
            get { return objShift_PA_3_4_M0_S3; }
            set { objShift_PA_3_4_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S4
        {
            get { return objShift_PA_3_4_M0_S4; }
            set { objShift_PA_3_4_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S5
        {
            get { return objShift_PA_3_4_M0_S5; }
            set { objShift_PA_3_4_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S6
        {
            get { return objShift_PA_3_4_M0_S6; }
            set { objShift_PA_3_4_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M0_S7
        {
            get { return objShift_PA_3_4_M0_S7; }
            set { objShift_PA_3_4_M0_S7 = value; }
        }
        /// <summary>
        /// PA 4_3 properties, the last PA group.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M0_S0
        {
            get { return objShift_PA_4_3_M0_S0; }
            set { objShift_PA_4_3_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S1
        {
            get { return objShift_PA_4_3_M0_S1; }
            set { objShift_PA_4_3_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S2
        {
            get { return objShift_PA_4_3_M0_S2; }
            set { objShift_PA_4_3_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S3
        {
            get { return objShift_PA_4_3_M0_S3; }
            set { objShift_PA_4_3_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S4
        {
            get { return objShift_PA_4_3_M0_S4; }
            set { objShift_PA_4_3_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S5
        {
            get { return objShift_PA_4_3_M0_S5; }
            set { objShift_PA_4_3_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M0_S6
        {
            get { return objShift_PA_4_3_M0_S6; }
            set { objShift_PA_4_3_M0_S6 = value; }
        }
        /// <summary>
        /// Last PA property, for the highest index of the last PA row.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M0_S7
        {
            get { return objShift_PA_4_3_M0_S7; }
            set { objShift_PA_4_3_M0_S7 = value; }
        }
        #endregion
        #region PR
        /// <summary>
        /// PR properties mirror the PA ones. Each returns or replaces the PR slot of the same
        /// direction and index, with no checks.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M0_S0
        {
            get { return objShift_PR_1_2_M0_S0; }
            set { objShift_PR_1_2_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S1
        {
            get { return objShift_PR_1_2_M0_S1; }
            set { objShift_PR_1_2_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S2
        {
            get { return objShift_PR_1_2_M0_S2; }
            set { objShift_PR_1_2_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S3
        {
            get { return objShift_PR_1_2_M0_S3; }
            set { objShift_PR_1_2_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S4
        {
            get { return objShift_PR_1_2_M0_S4; }
            set { objShift_PR_1_2_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S5
        {
            get { return objShift_PR_1_2_M0_S5; }
            set { objShift_PR_1_2_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S6
        {
            get { return objShift_PR_1_2_M0_S6; }
            set { objShift_PR_1_2_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M0_S7
        {
            get { return objShift_PR_1_2_M0_S7; }
            set { objShift_PR_1_2_M0_S7 = value; }
        }
        /// <summary>
        /// PR 2_1 properties, backed by fields built from the _PR_2_1_ settings.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M0_S0
        {
            get { return objShift_PR_2_1_M0_S0; }
            set { objShift_PR_2_1_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S1
        {
            get { return objShift_PR_2_1_M0_S1; }
            set { objShift_PR_2_1_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S2
        {
            get { return objShift_PR_2_1_M0_S2; }
            set { objShift_PR_2_1_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S3
        {
            get { return objShift_PR_2_1_M0_S3; }
            set { objShift_PR_2_1_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S4
        {
            get { return objShift_PR_2_1_M0_S4; }
            set { objShift_PR_2_1_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S5
        {
            get { return objShift_PR_2_1_M0_S5; }
            set { objShift_PR_2_1_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S6
        {
            get { return objShift_PR_2_1_M0_S6; }
            set { objShift_PR_2_1_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M0_S7
        {
            get { return objShift_PR_2_1_M0_S7; }
            set { objShift_PR_2_1_M0_S7 = value; }
        }
        /// <summary>
        /// PR 2_3 properties, independent of the PA 2_3 properties with the same index.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_3_M0_S0
        {
            get { return objShift_PR_2_3_M0_S0; }
            set { objShift_PR_2_3_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S1
        {
            get { return objShift_PR_2_3_M0_S1; }
            set { objShift_PR_2_3_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S2
        {
            get { return objShift_PR_2_3_M0_S2; }
            set { objShift_PR_2_3_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S3
        {
            get { return objShift_PR_2_3_M0_S3; }
            set { objShift_PR_2_3_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S4
        {
            get { return objShift_PR_2_3_M0_S4; }
            set { objShift_PR_2_3_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S5
        {
            get { return objShift_PR_2_3_M0_S5; }
            set { objShift_PR_2_3_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S6
        {
            get { return objShift_PR_2_3_M0_S6; }
            set { objShift_PR_2_3_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0_S7
        {
            get { return objShift_PR_2_3_M0_S7; }
            set { objShift_PR_2_3_M0_S7 = value; }
        }
        /// <summary>
        /// PR 3_2 properties, direct get/set over the 3_2 PR fields.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M0_S0
        {
            get { return objShift_PR_3_2_M0_S0; }
            set { objShift_PR_3_2_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S1
        {
            get { return objShift_PR_3_2_M0_S1; }
            set { objShift_PR_3_2_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S2
        {
            get { return objShift_PR_3_2_M0_S2; }
            set { objShift_PR_3_2_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S3
        {
            get { return objShift_PR_3_2_M0_S3; }
            set { objShift_PR_3_2_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S4
        {
            get { return objShift_PR_3_2_M0_S4; }
            set { objShift_PR_3_2_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S5
        {
            get { return objShift_PR_3_2_M0_S5; }
            set { objShift_PR_3_2_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S6
        {
            get { return objShift_PR_3_2_M0_S6; }
            set { objShift_PR_3_2_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M0_S7
        {
            get { return objShift_PR_3_2_M0_S7; }
            set { objShift_PR_3_2_M0_S7 = value; }
        }
        /// <summary>
        /// PR 3_4 properties. Shift_PR_3_4_M0_S2 maps to objShift_PR_3_4_M0_S2.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M0_S0
        {
            get { return objShift_PR_3_4_M0_S0; }
            set { objShift_PR_3_4_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S1
        {
            get { return objShift_PR_3_4_M0_S1; }
            set { objShift_PR_3_4_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S2
        {
            get { return objShift_PR_3_4_M0_S2; }
            set { objShift_PR_3_4_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S3
        {
            get { return objShift_PR_3_4_M0_S3; }
            set { objShift_PR_3_4_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S4
        {
            get { return objShift_PR_3_4_M0_S4; }
            set { objShift_PR_3_4_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S5
        {
            get { return objShift_PR_3_4_M0_S5; }
            set { objShift_PR_3_4_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S6
        {
            get { return objShift_PR_3_4_M0_S6; }
            set { objShift_PR_3_4_M0_S6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0_S7
        {
            get { return objShift_PR_3_4_M0_S7; }
            set { objShift_PR_3_4_M0_S7 = value; }
        }
        /// <summary>
        /// PR 4_3 properties, the last PR group.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M0_S0
        {
            get { return objShift_PR_4_3_M0_S0; }
            set { objShift_PR_4_3_M0_S0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S1
        {
            get { return objShift_PR_4_3_M0_S1; }
            set { objShift_PR_4_3_M0_S1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S2
        {
            get { return objShift_PR_4_3_M0_S2; }
            set { objShift_PR_4_3_M0_S2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S3
        {
            get { return objShift_PR_4_3_M0_S3; }
            set { objShift_PR_4_3_M0_S3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S4
        {
            get { return objShift_PR_4_3_M0_S4; }
            set { objShift_PR_4_3_M0_S4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S5
        {
            get { return objShift_PR_4_3_M0_S5; }
            set { objShift_PR_4_3_M0_S5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M0_S6
        {
            get { return objShift_PR_4_3_M0_S6; }
            set { objShift_PR_4_3_M0_S6 = value; }
        }
        /// <summary>
        /// Last slot property. Together there are 96 slot properties, one for each
        /// DIWAAdaptionValue field.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M0_S7
        {
            get { return objShift_PR_4_3_M0_S7; }
            set { objShift_PR_4_3_M0_S7 = value; }
        }
        #endregion
        #region ShiftCounter
        /// <summary>
        /// Counter properties expose the 48 ints directly. They read Constants.i32NotAvailable
        /// until a caller stores a count, and the setters take any int without a range check.
        /// </summary>
        public int ShiftCounter_1_2_M0_S0
        {
            get { return iShiftCounter_1_2_M0_S0; }
            set { iShiftCounter_1_2_M0_S0 = value; }
        }
        public int ShiftCounter_1_2_M0_S1
        {
            get { return iShiftCounter_1_2_M0_S1; }
            set { iShiftCounter_1_2_M0_S1 = value; }
        }
        public int ShiftCounter_1_2_M0_S2
        {
            get { return iShiftCounter_1_2_M0_S2; }
            set { iShiftCounter_1_2_M0_S2 = value; }
        }
        public int ShiftCounter_1_2_M0_S3
        {
            get { return iShiftCounter_1_2_M0_S3; }
            set { iShiftCounter_1_2_M0_S3 = value; }
        }
        public int ShiftCounter_1_2_M0_S4
        {
            get { return iShiftCounter_1_2_M0_S4; }
            set { iShiftCounter_1_2_M0_S4 = value; }
        }
        public int ShiftCounter_1_2_M0_S5
        {
            get { return iShiftCounter_1_2_M0_S5; }
            set { iShiftCounter_1_2_M0_S5 = value; }
        }
        public int ShiftCounter_1_2_M0_S6
        {
            get { return iShiftCounter_1_2_M0_S6; }
            set { iShiftCounter_1_2_M0_S6 = value; }
        }
        public int ShiftCounter_1_2_M0_S7
        {
            get { return iShiftCounter_1_2_M0_S7; }
            set { iShiftCounter_1_2_M0_S7 = value; }
        }
        /// <summary>
        /// 2_1 counters. One counter serves both the PA and the PR slot with the same direction and
        /// index.
        /// </summary>
        public int ShiftCounter_2_1_M0_S0
        {
            get { return iShiftCounter_2_1_M0_S0; }
            set { iShiftCounter_2_1_M0_S0 = value; }
        }
        public int ShiftCounter_2_1_M0_S1
        {
            get { return iShiftCounter_2_1_M0_S1; }
            set { iShiftCounter_2_1_M0_S1 = value; }
        }
        public int ShiftCounter_2_1_M0_S2
        {
            get { return iShiftCounter_2_1_M0_S2; }
            set { iShiftCounter_2_1_M0_S2 = value; }
        }
        public int ShiftCounter_2_1_M0_S3
        {
            get { return iShiftCounter_2_1_M0_S3; }
            set { iShiftCounter_2_1_M0_S3 = value; }
        }
        public int ShiftCounter_2_1_M0_S4
        {
            get { return iShiftCounter_2_1_M0_S4; }
            set { iShiftCounter_2_1_M0_S4 = value; }
        }
        public int ShiftCounter_2_1_M0_S5
        {
            get { return iShiftCounter_2_1_M0_S5; }
            set { iShiftCounter_2_1_M0_S5 = value; }
        }
        public int ShiftCounter_2_1_M0_S6
        {
            get { return iShiftCounter_2_1_M0_S6; }
            set { iShiftCounter_2_1_M0_S6 = value; }
        }
        public int ShiftCounter_2_1_M0_S7
        {
            get { return iShiftCounter_2_1_M0_S7; }
            set { iShiftCounter_2_1_M0_S7 = value; }
        }
        /// <summary>
        /// 2_3 counter properties, backed by the iShiftCounter_2_3 fields.
        /// </summary>
        public int ShiftCounter_2_3_M0_S0
        {
            get { return iShiftCounter_2_3_M0_S0; }
            set { iShiftCounter_2_3_M0_S0 = value; }
        }
        public int ShiftCounter_2_3_M0_S1
        {
            get { return iShiftCounter_2_3_M0_S1; }
            set { iShiftCounter_2_3_M0_S1 = value; }
        }
        public int ShiftCounter_2_3_M0_S2
        {
            get { return iShiftCounter_2_3_M0_S2; }
            set { iShiftCounter_2_3_M0_S2 = value; }
        }
        public int ShiftCounter_2_3_M0_S3
        {
            get { return iShiftCounter_2_3_M0_S3; }
            set { iShiftCounter_2_3_M0_S3 = value; }
        }
        public int ShiftCounter_2_3_M0_S4
        {
            get { return iShiftCounter_2_3_M0_S4; }
            set { iShiftCounter_2_3_M0_S4 = value; }
        }
        public int ShiftCounter_2_3_M0_S5
        {
            get { return iShiftCounter_2_3_M0_S5; }
            set { iShiftCounter_2_3_M0_S5 = value; }
        }
        public int ShiftCounter_2_3_M0_S6
        {
            get { return iShiftCounter_2_3_M0_S6; }
            set { iShiftCounter_2_3_M0_S6 = value; }
        }
        public int ShiftCounter_2_3_M0_S7
        {
            get { return iShiftCounter_2_3_M0_S7; }
            set { iShiftCounter_2_3_M0_S7 = value; }
        }
        /// <summary>
        /// 3_2 counter properties. Storing a value has no effect on any slot, limit or Status.
        /// </summary>
        public int ShiftCounter_3_2_M0_S0
        {
            get { return iShiftCounter_3_2_M0_S0; }
            set { iShiftCounter_3_2_M0_S0 = value; }
        }
        public int ShiftCounter_3_2_M0_S1
        {
            get { return iShiftCounter_3_2_M0_S1; }
            set { iShiftCounter_3_2_M0_S1 = value; }
        }
        public int ShiftCounter_3_2_M0_S2
        {
            get { return iShiftCounter_3_2_M0_S2; }
            set { iShiftCounter_3_2_M0_S2 = value; }
        }
        public int ShiftCounter_3_2_M0_S3
        {
            get { return iShiftCounter_3_2_M0_S3; }
            set { iShiftCounter_3_2_M0_S3 = value; }
        }
        public int ShiftCounter_3_2_M0_S4
        {
            get { return iShiftCounter_3_2_M0_S4; }
            set { iShiftCounter_3_2_M0_S4 = value; }
        }
        public int ShiftCounter_3_2_M0_S5
        {
            get { return iShiftCounter_3_2_M0_S5; }
            set { iShiftCounter_3_2_M0_S5 = value; }
        }
        public int ShiftCounter_3_2_M0_S6
        {
            get { return iShiftCounter_3_2_M0_S6; }
            set { iShiftCounter_3_2_M0_S6 = value; }
        }
        public int ShiftCounter_3_2_M0_S7
        {
            get { return iShiftCounter_3_2_M0_S7; }
            set { iShiftCounter_3_2_M0_S7 = value; }
        }
        /// <summary>
        /// 3_4 counter properties. ShiftCounter_3_4_M0_S5 reads and writes iShiftCounter_3_4_M0_S5.
        /// </summary>
        public int ShiftCounter_3_4_M0_S0
        {
            get { return iShiftCounter_3_4_M0_S0; }
            set { iShiftCounter_3_4_M0_S0 = value; }
        }
        public int ShiftCounter_3_4_M0_S1
        {
            get { return iShiftCounter_3_4_M0_S1; }
            set { iShiftCounter_3_4_M0_S1 = value; }
        }
        public int ShiftCounter_3_4_M0_S2
        {
            get { return iShiftCounter_3_4_M0_S2; }
            set { iShiftCounter_3_4_M0_S2 = value; }
        }
        public int ShiftCounter_3_4_M0_S3
        {
            get { return iShiftCounter_3_4_M0_S3; }
            set { iShiftCounter_3_4_M0_S3 = value; }
        }
        public int ShiftCounter_3_4_M0_S4
        {
            get { return iShiftCounter_3_4_M0_S4; }
            set { iShiftCounter_3_4_M0_S4 = value; }
        }
        public int ShiftCounter_3_4_M0_S5
        {
            get { return iShiftCounter_3_4_M0_S5; }
            set { iShiftCounter_3_4_M0_S5 = value; }
        }
        public int ShiftCounter_3_4_M0_S6
        {
            get { return iShiftCounter_3_4_M0_S6; }
            set { iShiftCounter_3_4_M0_S6 = value; }
        }
        public int ShiftCounter_3_4_M0_S7
        {
            get { return iShiftCounter_3_4_M0_S7; }
            set { iShiftCounter_3_4_M0_S7 = value; }
        }
        /// <summary>
        /// 4_3 counter properties, the last row.
        /// </summary>
        public int ShiftCounter_4_3_M0_S0
        {
            get { return iShiftCounter_4_3_M0_S0; }
            set { iShiftCounter_4_3_M0_S0 = value; }
        }
        public int ShiftCounter_4_3_M0_S1
        {
            get { return iShiftCounter_4_3_M0_S1; }
            set { iShiftCounter_4_3_M0_S1 = value; }
        }
        public int ShiftCounter_4_3_M0_S2
        {
            get { return iShiftCounter_4_3_M0_S2; }
            set { iShiftCounter_4_3_M0_S2 = value; }
        }
        public int ShiftCounter_4_3_M0_S3
        {
            get { return iShiftCounter_4_3_M0_S3; }
            set { iShiftCounter_4_3_M0_S3 = value; }
        }
        public int ShiftCounter_4_3_M0_S4
        {
            get { return iShiftCounter_4_3_M0_S4; }
            set { iShiftCounter_4_3_M0_S4 = value; }
        }
        public int ShiftCounter_4_3_M0_S5
        {
            get { return iShiftCounter_4_3_M0_S5; }
            set { iShiftCounter_4_3_M0_S5 = value; }
        }
        public int ShiftCounter_4_3_M0_S6
        {
            get { return iShiftCounter_4_3_M0_S6; }
            set { iShiftCounter_4_3_M0_S6 = value; }
        }
        /// <summary>
        /// Last counter property, for the highest index of the last direction row.
        /// </summary>
        public int ShiftCounter_4_3_M0_S7
        {
            get { return iShiftCounter_4_3_M0_S7; }
            set { iShiftCounter_4_3_M0_S7 = value; }
        }
        #endregion
        #endregion
    }
}
