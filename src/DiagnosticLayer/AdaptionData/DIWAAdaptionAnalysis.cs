/*
 * Holds one set of adaption analysis results: warning and error limits, per-entry adaption value
 * objects for shifts and brakes, shift and brake counters, pressure curve values, transmission
 * slip values, a validity flag, a status and two extension objects. Both constructors assign every
 * field. Limits and per-entry offsets come either from the static Settings.Instance chain or from
 * a passed DIWAAdaption object. Counters, curves and slips start at fixed not-available markers,
 * and the flag and status start at false and NotAvailable. No member computes anything: other code
 * fills the values through the public setters and reads them back through the getters.
 */
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using static VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// Data holder with no behaviour of its own. It has 8 limits, 96 shift adaption values in two
    /// grids of 48 (PA and PR), 48 shift counters, 16 pressure curve values, 16 brake adaption
    /// values, 8 brake counters, 5 slip values, a validity flag, a status and two extension
    /// objects. Every field has a public get/set pair with no validation, so the class enforces no
    /// range, ordering or null rule; whatever a caller stores is returned unchanged. Entries that
    /// share a direction and index, such as Shift_PA_3_2_M5, Shift_PR_3_2_M5 and
    /// ShiftCounter_3_2_M5, are linked only by their names.
    /// </summary>
    public class DIWAAdaptionAnalysis
    {
        /// <summary>
        /// Four warning/error threshold pairs. The first two pairs belong to the shift grids (PA,
        /// then PR), and the last two to the brake entries. They are doubles despite the i prefix.
        /// Each constructor copies the value out of its settings source, so a later change to that
        /// source leaves an existing instance's limits as they were. Only the Limit* setters can
        /// change them afterwards.
        /// </summary>
        private double iLimitShiftPAWarning;
        private double iLimitShiftPAError;
        private double iLimitShiftPRWarning;
        private double iLimitShiftPRError;
        /// <summary>
        /// The brake pairs are declared PR before PA, the reverse of the shift pairs above.
        /// Constructors and properties match fields by name, not by position, so this order has no
        /// effect and reordering these declarations is harmless.
        /// </summary>
        private double iLimitBrakePRWarning;
        private double iLimitBrakePRError;
        private double iLimitBrakePAWarning;
        private double iLimitBrakePAError;

        /// <summary>
        /// PA shift grid: six shift directions (1_2, 2_1, 2_3, 3_2, 3_4, 4_3) times eight indices
        /// M0 to M7, 48 objects in all. Each is created in both constructors from three settings
        /// whose names carry the same direction and index. For example, objShift_PA_3_2_M5 takes
        /// OffsetWarningShift_PA_3_2_M_5, OffsetErrorShift_PA_3_2_M_5 and
        /// EvalutateStateShift_PA_3_2_M_5. Adding a direction or index means adding a field here, a
        /// construction in each constructor and a property.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M0;
        private DIWAAdaptionValue objShift_PA_1_2_M1;
        private DIWAAdaptionValue objShift_PA_1_2_M2;
        private DIWAAdaptionValue objShift_PA_1_2_M3;
        private DIWAAdaptionValue objShift_PA_1_2_M4;
        private DIWAAdaptionValue objShift_PA_1_2_M5;
        private DIWAAdaptionValue objShift_PA_1_2_M6;
        private DIWAAdaptionValue objShift_PA_1_2_M7;
        /// <summary>
        /// The 2_1 block has the digits of 1_2 swapped. The code treats the two directions as
        /// unrelated entries, with their own settings and properties and nothing that ties one to
        /// the other.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_1_M0;
        private DIWAAdaptionValue objShift_PA_2_1_M1;
        private DIWAAdaptionValue objShift_PA_2_1_M2;
        private DIWAAdaptionValue objShift_PA_2_1_M3;
        private DIWAAdaptionValue objShift_PA_2_1_M4;
        private DIWAAdaptionValue objShift_PA_2_1_M5;
        private DIWAAdaptionValue objShift_PA_2_1_M6;
        private DIWAAdaptionValue objShift_PA_2_1_M7;
        private DIWAAdaptionValue objShift_PA_2_3_M0;
        private DIWAAdaptionValue objShift_PA_2_3_M1;
        private DIWAAdaptionValue objShift_PA_2_3_M2;
        private DIWAAdaptionValue objShift_PA_2_3_M3;
        private DIWAAdaptionValue objShift_PA_2_3_M4;
        private DIWAAdaptionValue objShift_PA_2_3_M5;
        private DIWAAdaptionValue objShift_PA_2_3_M6;
        private DIWAAdaptionValue objShift_PA_2_3_M7;
        /// <summary>
        /// The 3_2 direction is one of only two directions that also have pressure curve fields
        /// (fShiftPressureCurve_3_2_*). That link exists only by name; no member reads one to fill
        /// the other.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_2_M0;
        private DIWAAdaptionValue objShift_PA_3_2_M1;
        private DIWAAdaptionValue objShift_PA_3_2_M2;
        private DIWAAdaptionValue objShift_PA_3_2_M3;
        private DIWAAdaptionValue objShift_PA_3_2_M4;
        private DIWAAdaptionValue objShift_PA_3_2_M5;
        private DIWAAdaptionValue objShift_PA_3_2_M6;
        private DIWAAdaptionValue objShift_PA_3_2_M7;
        private DIWAAdaptionValue objShift_PA_3_4_M0;
        private DIWAAdaptionValue objShift_PA_3_4_M1;
        private DIWAAdaptionValue objShift_PA_3_4_M2;
        private DIWAAdaptionValue objShift_PA_3_4_M3;
        private DIWAAdaptionValue objShift_PA_3_4_M4;
        private DIWAAdaptionValue objShift_PA_3_4_M5;
        private DIWAAdaptionValue objShift_PA_3_4_M6;
        private DIWAAdaptionValue objShift_PA_3_4_M7;
        /// <summary>
        /// The 4_3 direction is the other one with pressure curve fields
        /// (fShiftPressureCurve_4_3_*). Like 3_2, it otherwise looks the same as the remaining four
        /// directions.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_4_3_M0;
        private DIWAAdaptionValue objShift_PA_4_3_M1;
        private DIWAAdaptionValue objShift_PA_4_3_M2;
        private DIWAAdaptionValue objShift_PA_4_3_M3;
        private DIWAAdaptionValue objShift_PA_4_3_M4;
        private DIWAAdaptionValue objShift_PA_4_3_M5;
        private DIWAAdaptionValue objShift_PA_4_3_M6;
        private DIWAAdaptionValue objShift_PA_4_3_M7;

        /// <summary>
        /// PR shift grid, with the same six directions and eight indices as the PA grid, built from
        /// the ...Shift_PR_... settings. The PA and PR objects for one direction and index are
        /// separate instances with separate settings, and nothing keeps them in step. The shift PR
        /// limits are stored in their own fields next to the PA limits.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_M0;
        private DIWAAdaptionValue objShift_PR_1_2_M1;
        private DIWAAdaptionValue objShift_PR_1_2_M2;
        private DIWAAdaptionValue objShift_PR_1_2_M3;
        private DIWAAdaptionValue objShift_PR_1_2_M4;
        private DIWAAdaptionValue objShift_PR_1_2_M5;
        private DIWAAdaptionValue objShift_PR_1_2_M6;
        private DIWAAdaptionValue objShift_PR_1_2_M7;
        private DIWAAdaptionValue objShift_PR_2_1_M0;
        private DIWAAdaptionValue objShift_PR_2_1_M1;
        private DIWAAdaptionValue objShift_PR_2_1_M2;
        private DIWAAdaptionValue objShift_PR_2_1_M3;
        private DIWAAdaptionValue objShift_PR_2_1_M4;
        private DIWAAdaptionValue objShift_PR_2_1_M5;
        private DIWAAdaptionValue objShift_PR_2_1_M6;
        private DIWAAdaptionValue objShift_PR_2_1_M7;
        private DIWAAdaptionValue objShift_PR_2_3_M0;
        private DIWAAdaptionValue objShift_PR_2_3_M1;
        private DIWAAdaptionValue objShift_PR_2_3_M2;
        private DIWAAdaptionValue objShift_PR_2_3_M3;
        private DIWAAdaptionValue objShift_PR_2_3_M4;
        private DIWAAdaptionValue objShift_PR_2_3_M5;
        private DIWAAdaptionValue objShift_PR_2_3_M6;
        private DIWAAdaptionValue objShift_PR_2_3_M7;
        private DIWAAdaptionValue objShift_PR_3_2_M0;
        private DIWAAdaptionValue objShift_PR_3_2_M1;
        private DIWAAdaptionValue objShift_PR_3_2_M2;
        private DIWAAdaptionValue objShift_PR_3_2_M3;
        private DIWAAdaptionValue objShift_PR_3_2_M4;
        private DIWAAdaptionValue objShift_PR_3_2_M5;
        private DIWAAdaptionValue objShift_PR_3_2_M6;
        private DIWAAdaptionValue objShift_PR_3_2_M7;
        private DIWAAdaptionValue objShift_PR_3_4_M0;
        private DIWAAdaptionValue objShift_PR_3_4_M1;
        private DIWAAdaptionValue objShift_PR_3_4_M2;
        private DIWAAdaptionValue objShift_PR_3_4_M3;
        private DIWAAdaptionValue objShift_PR_3_4_M4;
        private DIWAAdaptionValue objShift_PR_3_4_M5;
        private DIWAAdaptionValue objShift_PR_3_4_M6;
        private DIWAAdaptionValue objShift_PR_3_4_M7;
        /// <summary>
        /// Last PR direction block. Together with the PA grid this gives 96 shift adaption objects,
        /// each assigned exactly once per constructor.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_4_3_M0;
        private DIWAAdaptionValue objShift_PR_4_3_M1;
        private DIWAAdaptionValue objShift_PR_4_3_M2;
        private DIWAAdaptionValue objShift_PR_4_3_M3;
        private DIWAAdaptionValue objShift_PR_4_3_M4;
        private DIWAAdaptionValue objShift_PR_4_3_M5;
        private DIWAAdaptionValue objShift_PR_4_3_M6;
        private DIWAAdaptionValue objShift_PR_4_3_M7;

        /// <summary>
        /// One int counter for each of the 48 direction/index pairs. The counters have no PA or PR
        /// part, so ShiftCounter_3_2_M5 is the single counter beside both Shift_PA_3_2_M5 and
        /// Shift_PR_3_2_M5. Both constructors set each counter to Constants.i32NotAvailable rather
        /// than leaving the language default. A reader should therefore compare against that
        /// constant before treating a value as a real count.
        /// </summary>
        private int iShiftCounter_1_2_M0;
        private int iShiftCounter_1_2_M1;
        private int iShiftCounter_1_2_M2;
        private int iShiftCounter_1_2_M3;
        private int iShiftCounter_1_2_M4;
        private int iShiftCounter_1_2_M5;
        private int iShiftCounter_1_2_M6;
        private int iShiftCounter_1_2_M7;
        private int iShiftCounter_2_1_M0;
        private int iShiftCounter_2_1_M1;
        private int iShiftCounter_2_1_M2;
        private int iShiftCounter_2_1_M3;
        private int iShiftCounter_2_1_M4;
        private int iShiftCounter_2_1_M5;
        private int iShiftCounter_2_1_M6;
        private int iShiftCounter_2_1_M7;
        private int iShiftCounter_2_3_M0;
        private int iShiftCounter_2_3_M1;
        private int iShiftCounter_2_3_M2;
        private int iShiftCounter_2_3_M3;
        private int iShiftCounter_2_3_M4;
        private int iShiftCounter_2_3_M5;
        private int iShiftCounter_2_3_M6;
        private int iShiftCounter_2_3_M7;
        private int iShiftCounter_3_2_M0;
        private int iShiftCounter_3_2_M1;
        private int iShiftCounter_3_2_M2;
        private int iShiftCounter_3_2_M3;
        private int iShiftCounter_3_2_M4;
        private int iShiftCounter_3_2_M5;
        private int iShiftCounter_3_2_M6;
        private int iShiftCounter_3_2_M7;
        private int iShiftCounter_3_4_M0;
        private int iShiftCounter_3_4_M1;
        private int iShiftCounter_3_4_M2;
        private int iShiftCounter_3_4_M3;
        private int iShiftCounter_3_4_M4;
        private int iShiftCounter_3_4_M5;
        private int iShiftCounter_3_4_M6;
        private int iShiftCounter_3_4_M7;
        private int iShiftCounter_4_3_M0;
        private int iShiftCounter_4_3_M1;
        private int iShiftCounter_4_3_M2;
        private int iShiftCounter_4_3_M3;
        private int iShiftCounter_4_3_M4;
        private int iShiftCounter_4_3_M5;
        private int iShiftCounter_4_3_M6;
        private int iShiftCounter_4_3_M7;

        /// <summary>
        /// Pressure curve values exist only for directions 3_2 and 4_3, eight indices each, 16 in
        /// all. Both constructors set them to -1, not to Constants.i32NotAvailable like the
        /// counters and slips. Code that tests whether a curve has been filled must therefore test
        /// for -1; testing it against the counters' marker would treat a freshly built curve as
        /// set.
        /// </summary>
        private double fShiftPressureCurve_3_2_M0;
        private double fShiftPressureCurve_3_2_M1;
        private double fShiftPressureCurve_3_2_M2;
        private double fShiftPressureCurve_3_2_M3;
        private double fShiftPressureCurve_3_2_M4;
        private double fShiftPressureCurve_3_2_M5;
        private double fShiftPressureCurve_3_2_M6;
        private double fShiftPressureCurve_3_2_M7;
        private double fShiftPressureCurve_4_3_M0;
        private double fShiftPressureCurve_4_3_M1;
        private double fShiftPressureCurve_4_3_M2;
        private double fShiftPressureCurve_4_3_M3;
        private double fShiftPressureCurve_4_3_M4;
        private double fShiftPressureCurve_4_3_M5;
        private double fShiftPressureCurve_4_3_M6;
        private double fShiftPressureCurve_4_3_M7;

        /// <summary>
        /// Brake adaption values have no shift direction: PA M0 to M7, then PR M0 to M7, 16
        /// objects. They are built from the OffsetWarningBrake_*, OffsetErrorBrake_* and
        /// EvalutateStateBrake_* settings with the same part and index in the name.
        /// </summary>
        private DIWAAdaptionValue objBrake_PA_M0;
        private DIWAAdaptionValue objBrake_PA_M1;
        private DIWAAdaptionValue objBrake_PA_M2;
        private DIWAAdaptionValue objBrake_PA_M3;
        private DIWAAdaptionValue objBrake_PA_M4;
        private DIWAAdaptionValue objBrake_PA_M5;
        private DIWAAdaptionValue objBrake_PA_M6;
        private DIWAAdaptionValue objBrake_PA_M7;
        private DIWAAdaptionValue objBrake_PR_M0;
        private DIWAAdaptionValue objBrake_PR_M1;
        private DIWAAdaptionValue objBrake_PR_M2;
        private DIWAAdaptionValue objBrake_PR_M3;
        private DIWAAdaptionValue objBrake_PR_M4;
        private DIWAAdaptionValue objBrake_PR_M5;
        private DIWAAdaptionValue objBrake_PR_M6;
        private DIWAAdaptionValue objBrake_PR_M7;

        /// <summary>
        /// Eight brake counters, one per index, shared by name between the PA and PR brake entries,
        /// like the shift counters. Both constructors start them at Constants.i32NotAvailable.
        /// </summary>
        private int iBrakeCounter_M0;
        private int iBrakeCounter_M1;
        private int iBrakeCounter_M2;
        private int iBrakeCounter_M3;
        private int iBrakeCounter_M4;
        private int iBrakeCounter_M5;
        private int iBrakeCounter_M6;
        private int iBrakeCounter_M7;

        /// <summary>
        /// Five slip values: one labelled Retarder and four labelled Gear1 to Gear4. They are
        /// doubles but start from the int constant Constants.i32NotAvailable. Every int converts to
        /// double exactly, so comparing a slip with that constant still recognises the unset state.
        /// The Retarder field is exposed through the property TransmissionSlip_GearRetarder, whose
        /// name differs from the field's.
        /// </summary>
        private double iTransmissionSlip_Retarder;
        private double iTransmissionSlip_Gear1;
        private double iTransmissionSlip_Gear2;
        private double iTransmissionSlip_Gear3;
        private double iTransmissionSlip_Gear4;

        /// <summary>
        /// Both constructors set the validity flag to false and the status to NotAvailable. No code
        /// in this class changes either afterwards; they move only through the DataIsValid and
        /// Status setters. A new instance therefore reports itself as invalid and not available
        /// until the code that fills it says otherwise.
        /// </summary>
        private bool bDataIsValid;
        private DIWAAdaptionStatus objStatus;

        /// <summary>
        /// Two extension objects, created in each constructor. The settings constructor hands its
        /// DIWAAdaption object to both, and the parameterless constructor uses their parameterless
        /// constructors. They can be replaced through AdaptionExtension1 and AdaptionExtension2,
        /// and those setters accept null.
        /// </summary>
        private DIWAAdaptionAnalysisExtension1 objAdaptionExtension1;
        private DIWAAdaptionAnalysisExtension2 objAdaptionExtension2;

        /// <summary>
        /// Parameterless constructor: fills every limit and per-entry offset from
        /// Settings.Instance.AllSettings.DIWAAdaptionSets. The chain is evaluated again for each
        /// value rather than held in a local. Every value therefore comes from whatever object the
        /// chain yields at the moment it is read, and the statements depend on that chain being
        /// reachable for the whole run. The non-settings fields get the same fixed starting values
        /// as in the other constructor.
        /// </summary>
        public DIWAAdaptionAnalysis()
        {
            // Flag and status come first, but the order does not matter: no statement in this
            // constructor reads another field, so the groups could be reordered freely.
            this.bDataIsValid = false;
            this.objStatus = DIWAAdaptionStatus.NotAvailable;
            // The extensions use their parameterless constructors here, unlike the other overload,
            // which passes its settings object to them.
            this.objAdaptionExtension1 = new DIWAAdaptionAnalysisExtension1();
            this.objAdaptionExtension2 = new DIWAAdaptionAnalysisExtension2();

            // Each limit is copied as a double from the same-named setting. The statements follow
            // the field declaration order (shift PA, shift PR, brake PR, brake PA). Because the
            // value is copied, changing the setting later does not affect this instance.
            this.iLimitShiftPAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAWarning;
            this.iLimitShiftPAError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAError;
            this.iLimitShiftPRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning;
            this.iLimitShiftPRError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRError;
            this.iLimitBrakePRWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRWarning;
            this.iLimitBrakePRError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRError;
            this.iLimitBrakePAWarning = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAWarning;
            this.iLimitBrakePAError = Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAError;

            // Each shift PA entry gets a new DIWAAdaptionValue from three arguments in the fixed
            // order warning offset, error offset, evaluate state. The setting names put an
            // underscore before the index digit (M_0) while the field has none (M0). With 96
            // near-identical statements, pairing objShift_PA_1_2_M1 with the M_2 settings would
            // still compile and give that entry another entry's settings, so check the direction
            // and index digits when editing.
            this.objShift_PA_1_2_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_0);
            this.objShift_PA_1_2_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_1);
            this.objShift_PA_1_2_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_2);
            this.objShift_PA_1_2_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_3);
            this.objShift_PA_1_2_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_4);
            this.objShift_PA_1_2_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_5);
            this.objShift_PA_1_2_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_6);
            this.objShift_PA_1_2_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_1_2_M_7);
            // The 2_1 block continues the same pattern. Each direction block is eight consecutive
            // statements for indices 0 to 7, which keeps a mismatched digit easy to spot against
            // its neighbours.
            this.objShift_PA_2_1_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_0);
            this.objShift_PA_2_1_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_1);
            this.objShift_PA_2_1_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_2);
            this.objShift_PA_2_1_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_3);
            this.objShift_PA_2_1_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_4);
            this.objShift_PA_2_1_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_5);
            this.objShift_PA_2_1_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_6);
            this.objShift_PA_2_1_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_1_M_7);
            // Direction 2_3, indices 0 to 7, again three arguments per object in the same order.
            this.objShift_PA_2_3_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_0);
            this.objShift_PA_2_3_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_1);
            this.objShift_PA_2_3_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_2);
            this.objShift_PA_2_3_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_3);
            this.objShift_PA_2_3_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_4);
            this.objShift_PA_2_3_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_5);
            this.objShift_PA_2_3_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_6);
            this.objShift_PA_2_3_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_7);
            // The PA 3_2 entries. Their curve fields are not read from settings; they are set to
            // -1 further down in this constructor.
            this.objShift_PA_3_2_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_0);
            this.objShift_PA_3_2_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_1);
            this.objShift_PA_3_2_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_2);
            this.objShift_PA_3_2_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_3);
            this.objShift_PA_3_2_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_4);
            this.objShift_PA_3_2_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_5);
            this.objShift_PA_3_2_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_6);
            this.objShift_PA_3_2_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_2_M_7);
            // Direction 3_4, built the same way. This direction has no pressure curve fields.
            this.objShift_PA_3_4_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_0);
            this.objShift_PA_3_4_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_1);
            this.objShift_PA_3_4_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_2);
            this.objShift_PA_3_4_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_3);
            this.objShift_PA_3_4_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_4);
            this.objShift_PA_3_4_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_5);
            this.objShift_PA_3_4_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_6);
            this.objShift_PA_3_4_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_3_4_M_7);
            // The PA 4_3 entries, the last PA block. After this statement all 48 PA objects exist;
            // the 4_3 curves are initialised later with -1.
            this.objShift_PA_4_3_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_0);
            this.objShift_PA_4_3_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_1);
            this.objShift_PA_4_3_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_2);
            this.objShift_PA_4_3_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_3);
            this.objShift_PA_4_3_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_4);
            this.objShift_PA_4_3_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_5);
            this.objShift_PA_4_3_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_6);
            this.objShift_PA_4_3_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_4_3_M_7);

            // The PR grid repeats the PA construction with the ...Shift_PR_... settings. Every one
            // of the 96 shift objects and 16 brake objects in this constructor gets its arguments
            // in the same order (warning offset, error offset, evaluate state), so no setting is
            // passed in another position.
            this.objShift_PR_1_2_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_0);
            this.objShift_PR_1_2_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_1);
            this.objShift_PR_1_2_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_2);
            this.objShift_PR_1_2_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_3);
            this.objShift_PR_1_2_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_4);
            this.objShift_PR_1_2_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_5);
            this.objShift_PR_1_2_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_6);
            this.objShift_PR_1_2_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_1_2_M_7);
            // Direction 2_1 of the PR grid, mirroring the PA block for the same direction.
            this.objShift_PR_2_1_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_0);
            this.objShift_PR_2_1_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_1);
            this.objShift_PR_2_1_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_2);
            this.objShift_PR_2_1_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_3);
            this.objShift_PR_2_1_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_4);
            this.objShift_PR_2_1_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_5);
            this.objShift_PR_2_1_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_6);
            this.objShift_PR_2_1_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_1_M_7);
            this.objShift_PR_2_3_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_0);
            this.objShift_PR_2_3_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_1);
            this.objShift_PR_2_3_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_2);
            this.objShift_PR_2_3_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_3);
            this.objShift_PR_2_3_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_4);
            this.objShift_PR_2_3_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_5);
            this.objShift_PR_2_3_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_6);
            this.objShift_PR_2_3_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_2_3_M_7);
            // The PR 3_2 entries. They share the counter and curve fields of direction 3_2 with
            // the PA 3_2 entries.
            this.objShift_PR_3_2_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_0);
            this.objShift_PR_3_2_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_1);
            this.objShift_PR_3_2_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_2);
            this.objShift_PR_3_2_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_3);
            this.objShift_PR_3_2_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_4);
            this.objShift_PR_3_2_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_5);
            this.objShift_PR_3_2_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_6);
            this.objShift_PR_3_2_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_2_M_7);
            this.objShift_PR_3_4_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_0);
            this.objShift_PR_3_4_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_1);
            this.objShift_PR_3_4_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_2);
            this.objShift_PR_3_4_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_3);
            this.objShift_PR_3_4_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_4);
            this.objShift_PR_3_4_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_5);
            this.objShift_PR_3_4_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_6);
            this.objShift_PR_3_4_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_3_4_M_7);
            // The PR 4_3 entries, the last shift objects. From here on the constructor no longer
            // reads per-entry shift settings.
            this.objShift_PR_4_3_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_0);
            this.objShift_PR_4_3_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_1);
            this.objShift_PR_4_3_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_2);
            this.objShift_PR_4_3_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_3);
            this.objShift_PR_4_3_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_4);
            this.objShift_PR_4_3_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_5);
            this.objShift_PR_4_3_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_6);
            this.objShift_PR_4_3_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PR_4_3_M_7);

            // Counters are not taken from settings. All 48 start at the shared not-available
            // constant, one assignment per direction/index pair.
            this.iShiftCounter_1_2_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M7 = Constants.i32NotAvailable;

            // The int literal -1 converts to -1.0 for these double fields. This is the only place,
            // apart from the matching lines in the other constructor, where the unset marker for
            // curves is chosen.
            this.fShiftPressureCurve_3_2_M0 = -1;
            this.fShiftPressureCurve_3_2_M1 = -1;
            this.fShiftPressureCurve_3_2_M2 = -1;
            this.fShiftPressureCurve_3_2_M3 = -1;
            this.fShiftPressureCurve_3_2_M4 = -1;
            this.fShiftPressureCurve_3_2_M5 = -1;
            this.fShiftPressureCurve_3_2_M6 = -1;
            this.fShiftPressureCurve_3_2_M7 = -1;
            this.fShiftPressureCurve_4_3_M0 = -1;
            this.fShiftPressureCurve_4_3_M1 = -1;
            this.fShiftPressureCurve_4_3_M2 = -1;
            this.fShiftPressureCurve_4_3_M3 = -1;
            this.fShiftPressureCurve_4_3_M4 = -1;
            this.fShiftPressureCurve_4_3_M5 = -1;
            this.fShiftPressureCurve_4_3_M6 = -1;
            this.fShiftPressureCurve_4_3_M7 = -1;

            // The 16 brake entries follow the same three-argument pattern: PA indices 0 to 7, then
            // PR indices 0 to 7.
            this.objBrake_PA_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_0);
            this.objBrake_PA_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_1);
            this.objBrake_PA_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_2);
            this.objBrake_PA_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_3);
            this.objBrake_PA_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_4);
            this.objBrake_PA_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_5);
            this.objBrake_PA_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_6);
            this.objBrake_PA_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_7);
            // The brake PR block reads the OffsetWarningBrake_PR_M_* settings, independent of the
            // brake PA block above.
            this.objBrake_PR_M0 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_0,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_0);
            this.objBrake_PR_M1 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_1,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_1);
            this.objBrake_PR_M2 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_2,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_2);
            this.objBrake_PR_M3 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_3,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_3);
            this.objBrake_PR_M4 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_4,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_4);
            this.objBrake_PR_M5 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_5,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_5);
            this.objBrake_PR_M6 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_6,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_6);
            this.objBrake_PR_M7 = new DIWAAdaptionValue(
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_7,
                Settings.Instance.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_7);

            // Brake counters start at the not-available constant, exactly as the shift counters
            // do.
            this.iBrakeCounter_M0 = Constants.i32NotAvailable;
            this.iBrakeCounter_M1 = Constants.i32NotAvailable;
            this.iBrakeCounter_M2 = Constants.i32NotAvailable;
            this.iBrakeCounter_M3 = Constants.i32NotAvailable;
            this.iBrakeCounter_M4 = Constants.i32NotAvailable;
            this.iBrakeCounter_M5 = Constants.i32NotAvailable;
            this.iBrakeCounter_M6 = Constants.i32NotAvailable;
            this.iBrakeCounter_M7 = Constants.i32NotAvailable;

            // With these five assignments every field in the class has been set explicitly. No
            // reference field is left null, and no numeric field relies on the language default of
            // zero.
            this.iTransmissionSlip_Retarder = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear1 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear2 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear3 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear4 = Constants.i32NotAvailable;

        }

        /// <summary>
        /// Settings-object constructor. It builds the same shape as the parameterless one, but
        /// every limit and offset comes from AdaptionSettings instead of the static chain, so
        /// instances with different settings can exist side by side. AdaptionSettings is read
        /// member by member with no null check and is also passed to both extension constructors.
        /// This class stores no reference to it; only the values are taken.
        /// </summary>
        public DIWAAdaptionAnalysis(DIWAAdaption AdaptionSettings)
        {
            // The starting flag and status are the same as in the parameterless constructor, so
            // the two overloads give indistinguishable starting states apart from the
            // settings-derived values.
            this.bDataIsValid = false;
            this.objStatus = DIWAAdaptionStatus.NotAvailable;
            // The same AdaptionSettings is passed to both extensions, so they are configured from
            // the same source as this object's own limits and offsets.
            this.objAdaptionExtension1 = new DIWAAdaptionAnalysisExtension1(AdaptionSettings);
            this.objAdaptionExtension2 = new DIWAAdaptionAnalysisExtension2(AdaptionSettings);

            // These limit assignments match the parameterless constructor line for line. A limit
            // added to one constructor must also be added here, or instances built the two ways
            // will differ in that limit.
            this.iLimitShiftPAWarning = AdaptionSettings.LimitShiftPAWarning;
            this.iLimitShiftPAError = AdaptionSettings.LimitShiftPAError;
            this.iLimitShiftPRWarning = AdaptionSettings.LimitShiftPRWarning;
            this.iLimitShiftPRError = AdaptionSettings.LimitShiftPRError;
            this.iLimitBrakePRWarning = AdaptionSettings.LimitBrakePRWarning;
            this.iLimitBrakePRError = AdaptionSettings.LimitBrakePRError;
            this.iLimitBrakePAWarning = AdaptionSettings.LimitBrakePAWarning;
            this.iLimitBrakePAError = AdaptionSettings.LimitBrakePAError;

            // Shift PA entries are built from AdaptionSettings members whose names are identical
            // to those used through the static chain. Copying a block from the other constructor
            // only requires swapping the prefix.
            this.objShift_PA_1_2_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_0,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_0,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_0);
            this.objShift_PA_1_2_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_1,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_1,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_1);
            this.objShift_PA_1_2_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_2,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_2,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_2);
            this.objShift_PA_1_2_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_3,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_3,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_3);
            this.objShift_PA_1_2_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_4,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_4,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_4);
            this.objShift_PA_1_2_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_5,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_5,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_5);
            this.objShift_PA_1_2_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_6,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_6,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_6);
            this.objShift_PA_1_2_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_1_2_M_7,
                AdaptionSettings.OffsetErrorShift_PA_1_2_M_7,
                AdaptionSettings.EvalutateStateShift_PA_1_2_M_7);
            this.objShift_PA_2_1_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_0,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_0,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_0);
            this.objShift_PA_2_1_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_1,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_1,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_1);
            this.objShift_PA_2_1_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_2,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_2,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_2);
            this.objShift_PA_2_1_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_3,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_3,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_3);
            this.objShift_PA_2_1_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_4,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_4,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_4);
            this.objShift_PA_2_1_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_5,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_5,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_5);
            this.objShift_PA_2_1_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_6,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_6,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_6);
            this.objShift_PA_2_1_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_1_M_7,
                AdaptionSettings.OffsetErrorShift_PA_2_1_M_7,
                AdaptionSettings.EvalutateStateShift_PA_2_1_M_7);
            // Direction 2_3, indices 0 to 7, same argument order as every other block.
            this.objShift_PA_2_3_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_0,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_0,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_0);
            this.objShift_PA_2_3_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_1,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_1,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_1);
            this.objShift_PA_2_3_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_2,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_2,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_2);
            this.objShift_PA_2_3_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_3,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_3,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_3);
            this.objShift_PA_2_3_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_4,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_4,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_4);
            this.objShift_PA_2_3_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_5,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_5,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_5);
            this.objShift_PA_2_3_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_6,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_6,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_6);
            this.objShift_PA_2_3_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_2_3_M_7,
                AdaptionSettings.OffsetErrorShift_PA_2_3_M_7,
                AdaptionSettings.EvalutateStateShift_PA_2_3_M_7);
            // The PA 3_2 entries, read from AdaptionSettings. Their curve values are still set to
            // -1 below, not taken from the settings object.
            this.objShift_PA_3_2_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_0,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_0,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_0);
            this.objShift_PA_3_2_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_1,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_1,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_1);
            this.objShift_PA_3_2_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_2,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_2,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_2);
            this.objShift_PA_3_2_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_3,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_3,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_3);
            this.objShift_PA_3_2_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_4,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_4,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_4);
            this.objShift_PA_3_2_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_5,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_5,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_5);
            this.objShift_PA_3_2_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_6,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_6,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_6);
            this.objShift_PA_3_2_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_2_M_7,
                AdaptionSettings.OffsetErrorShift_PA_3_2_M_7,
                AdaptionSettings.EvalutateStateShift_PA_3_2_M_7);
            this.objShift_PA_3_4_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_0,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_0,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_0);
            this.objShift_PA_3_4_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_1,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_1,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_1);
            this.objShift_PA_3_4_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_2,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_2,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_2);
            this.objShift_PA_3_4_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_3,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_3,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_3);
            this.objShift_PA_3_4_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_4,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_4,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_4);
            this.objShift_PA_3_4_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_5,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_5,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_5);
            this.objShift_PA_3_4_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_6,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_6,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_6);
            this.objShift_PA_3_4_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_3_4_M_7,
                AdaptionSettings.OffsetErrorShift_PA_3_4_M_7,
                AdaptionSettings.EvalutateStateShift_PA_3_4_M_7);
            // The PA 4_3 block, which ends the PA grid in this overload.
            this.objShift_PA_4_3_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_0,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_0,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_0);
            this.objShift_PA_4_3_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_1,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_1,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_1);
            this.objShift_PA_4_3_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_2,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_2,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_2);
            this.objShift_PA_4_3_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_3,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_3,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_3);
            this.objShift_PA_4_3_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_4,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_4,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_4);
            this.objShift_PA_4_3_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_5,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_5,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_5);
            this.objShift_PA_4_3_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_6,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_6,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_6);
            this.objShift_PA_4_3_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PA_4_3_M_7,
                AdaptionSettings.OffsetErrorShift_PA_4_3_M_7,
                AdaptionSettings.EvalutateStateShift_PA_4_3_M_7);

            // The PR grid from AdaptionSettings, 48 objects in the same direction/index order as
            // the PA grid above.
            this.objShift_PR_1_2_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_0,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_0,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_0);
            this.objShift_PR_1_2_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_1,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_1,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_1);
            this.objShift_PR_1_2_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_2,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_2,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_2);
            this.objShift_PR_1_2_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_3,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_3,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_3);
            this.objShift_PR_1_2_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_4,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_4,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_4);
            this.objShift_PR_1_2_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_5,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_5,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_5);
            this.objShift_PR_1_2_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_6,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_6,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_6);
            this.objShift_PR_1_2_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_1_2_M_7,
                AdaptionSettings.OffsetErrorShift_PR_1_2_M_7,
                AdaptionSettings.EvalutateStateShift_PR_1_2_M_7);
            this.objShift_PR_2_1_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_0,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_0,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_0);
            this.objShift_PR_2_1_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_1,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_1,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_1);
            this.objShift_PR_2_1_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_2,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_2,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_2);
            this.objShift_PR_2_1_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_3,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_3,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_3);
            this.objShift_PR_2_1_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_4,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_4,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_4);
            this.objShift_PR_2_1_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_5,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_5,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_5);
            this.objShift_PR_2_1_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_6,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_6,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_6);
            this.objShift_PR_2_1_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_1_M_7,
                AdaptionSettings.OffsetErrorShift_PR_2_1_M_7,
                AdaptionSettings.EvalutateStateShift_PR_2_1_M_7);
            this.objShift_PR_2_3_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_0,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_0,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_0);
            this.objShift_PR_2_3_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_1,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_1,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_1);
            this.objShift_PR_2_3_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_2,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_2,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_2);
            this.objShift_PR_2_3_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_3,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_3,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_3);
            this.objShift_PR_2_3_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_4,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_4,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_4);
            this.objShift_PR_2_3_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_5,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_5,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_5);
            this.objShift_PR_2_3_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_6,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_6,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_6);
            this.objShift_PR_2_3_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_2_3_M_7,
                AdaptionSettings.OffsetErrorShift_PR_2_3_M_7,
                AdaptionSettings.EvalutateStateShift_PR_2_3_M_7);
            // The PR 3_2 entries, whose counters and curves are shared by name with the PA 3_2
            // entries.
            this.objShift_PR_3_2_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_0,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_0,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_0);
            this.objShift_PR_3_2_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_1,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_1,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_1);
            this.objShift_PR_3_2_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_2,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_2,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_2);
            this.objShift_PR_3_2_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_3,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_3,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_3);
            this.objShift_PR_3_2_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_4,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_4,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_4);
            this.objShift_PR_3_2_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_5,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_5,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_5);
            this.objShift_PR_3_2_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_6,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_6,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_6);
            this.objShift_PR_3_2_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_2_M_7,
                AdaptionSettings.OffsetErrorShift_PR_3_2_M_7,
                AdaptionSettings.EvalutateStateShift_PR_3_2_M_7);
            this.objShift_PR_3_4_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_0,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_0,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_0);
            this.objShift_PR_3_4_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_1,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_1,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_1);
            this.objShift_PR_3_4_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_2,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_2,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_2);
            this.objShift_PR_3_4_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_3,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_3,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_3);
            this.objShift_PR_3_4_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_4,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_4,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_4);
            this.objShift_PR_3_4_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_5,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_5,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_5);
            this.objShift_PR_3_4_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_6,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_6,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_6);
            this.objShift_PR_3_4_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_3_4_M_7,
                AdaptionSettings.OffsetErrorShift_PR_3_4_M_7,
                AdaptionSettings.EvalutateStateShift_PR_3_4_M_7);
            // The PR 4_3 entries; after these, all 96 shift objects exist in this overload as
            // well.
            this.objShift_PR_4_3_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_0,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_0,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_0);
            this.objShift_PR_4_3_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_1,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_1,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_1);
            this.objShift_PR_4_3_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_2,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_2,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_2);
            this.objShift_PR_4_3_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_3,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_3,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_3);
            this.objShift_PR_4_3_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_4,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_4,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_4);
            this.objShift_PR_4_3_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_5,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_5,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_5);
            this.objShift_PR_4_3_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_6,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_6,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_6);
            this.objShift_PR_4_3_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningShift_PR_4_3_M_7,
                AdaptionSettings.OffsetErrorShift_PR_4_3_M_7,
                AdaptionSettings.EvalutateStateShift_PR_4_3_M_7);

            // Counter, curve, brake counter and slip starting values do not depend on
            // AdaptionSettings. They are identical in both constructors, so a change to one marker
            // must be made in both places.
            this.iShiftCounter_1_2_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_1_2_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_2_1_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_2_3_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_3_2_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_3_4_M7 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M0 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M1 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M2 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M3 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M4 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M5 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M6 = Constants.i32NotAvailable;
            this.iShiftCounter_4_3_M7 = Constants.i32NotAvailable;

            // Curves again start at -1, matching the parameterless constructor.
            this.fShiftPressureCurve_3_2_M0 = -1;
            this.fShiftPressureCurve_3_2_M1 = -1;
            this.fShiftPressureCurve_3_2_M2 = -1;
            this.fShiftPressureCurve_3_2_M3 = -1;
            this.fShiftPressureCurve_3_2_M4 = -1;
            this.fShiftPressureCurve_3_2_M5 = -1;
            this.fShiftPressureCurve_3_2_M6 = -1;
            this.fShiftPressureCurve_3_2_M7 = -1;
            this.fShiftPressureCurve_4_3_M0 = -1;
            this.fShiftPressureCurve_4_3_M1 = -1;
            this.fShiftPressureCurve_4_3_M2 = -1;
            this.fShiftPressureCurve_4_3_M3 = -1;
            this.fShiftPressureCurve_4_3_M4 = -1;
            this.fShiftPressureCurve_4_3_M5 = -1;
            this.fShiftPressureCurve_4_3_M6 = -1;
            this.fShiftPressureCurve_4_3_M7 = -1;

            // The brake PA and PR entries from AdaptionSettings, 16 objects with the same
            // three-argument pattern.
            this.objBrake_PA_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_0,
                AdaptionSettings.OffsetErrorBrake_PA_M_0,
                AdaptionSettings.EvalutateStateBrake_PA_M_0);
            this.objBrake_PA_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_1,
                AdaptionSettings.OffsetErrorBrake_PA_M_1,
                AdaptionSettings.EvalutateStateBrake_PA_M_1);
            this.objBrake_PA_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_2,
                AdaptionSettings.OffsetErrorBrake_PA_M_2,
                AdaptionSettings.EvalutateStateBrake_PA_M_2);
            this.objBrake_PA_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_3,
                AdaptionSettings.OffsetErrorBrake_PA_M_3,
                AdaptionSettings.EvalutateStateBrake_PA_M_3);
            this.objBrake_PA_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_4,
                AdaptionSettings.OffsetErrorBrake_PA_M_4,
                AdaptionSettings.EvalutateStateBrake_PA_M_4);
            this.objBrake_PA_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_5,
                AdaptionSettings.OffsetErrorBrake_PA_M_5,
                AdaptionSettings.EvalutateStateBrake_PA_M_5);
            this.objBrake_PA_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_6,
                AdaptionSettings.OffsetErrorBrake_PA_M_6,
                AdaptionSettings.EvalutateStateBrake_PA_M_6);
            this.objBrake_PA_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PA_M_7,
                AdaptionSettings.OffsetErrorBrake_PA_M_7,
                AdaptionSettings.EvalutateStateBrake_PA_M_7);
            this.objBrake_PR_M0 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_0,
                AdaptionSettings.OffsetErrorBrake_PR_M_0,
                AdaptionSettings.EvalutateStateBrake_PR_M_0);
            this.objBrake_PR_M1 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_1,
                AdaptionSettings.OffsetErrorBrake_PR_M_1,
                AdaptionSettings.EvalutateStateBrake_PR_M_1);
            this.objBrake_PR_M2 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_2,
                AdaptionSettings.OffsetErrorBrake_PR_M_2,
                AdaptionSettings.EvalutateStateBrake_PR_M_2);
            this.objBrake_PR_M3 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_3,
                AdaptionSettings.OffsetErrorBrake_PR_M_3,
                AdaptionSettings.EvalutateStateBrake_PR_M_3);
            this.objBrake_PR_M4 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_4,
                AdaptionSettings.OffsetErrorBrake_PR_M_4,
                AdaptionSettings.EvalutateStateBrake_PR_M_4);
            this.objBrake_PR_M5 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_5,
                AdaptionSettings.OffsetErrorBrake_PR_M_5,
                AdaptionSettings.EvalutateStateBrake_PR_M_5);
            this.objBrake_PR_M6 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_6,
                AdaptionSettings.OffsetErrorBrake_PR_M_6,
                AdaptionSettings.EvalutateStateBrake_PR_M_6);
            this.objBrake_PR_M7 = new DIWAAdaptionValue(
                AdaptionSettings.OffsetWarningBrake_PR_M_7,
                AdaptionSettings.OffsetErrorBrake_PR_M_7,
                AdaptionSettings.EvalutateStateBrake_PR_M_7);

            // Brake counters start at the not-available constant.
            this.iBrakeCounter_M0 = Constants.i32NotAvailable;
            this.iBrakeCounter_M1 = Constants.i32NotAvailable;
            this.iBrakeCounter_M2 = Constants.i32NotAvailable;
            this.iBrakeCounter_M3 = Constants.i32NotAvailable;
            this.iBrakeCounter_M4 = Constants.i32NotAvailable;
            this.iBrakeCounter_M5 = Constants.i32NotAvailable;
            this.iBrakeCounter_M6 = Constants.i32NotAvailable;
            this.iBrakeCounter_M7 = Constants.i32NotAvailable;

            // The slip values end this constructor; at this point every field has been assigned,
            // as in the other overload.
            this.iTransmissionSlip_Retarder = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear1 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear2 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear3 = Constants.i32NotAvailable;
            this.iTransmissionSlip_Gear4 = Constants.i32NotAvailable;

        }
        /// <summary>
        /// Returns the extension created in the constructor unless a caller has replaced it. The
        /// setter stores any value, including null, with no check, so readers cannot assume the
        /// object is present once it has been set.
        /// </summary>
        public DIWAAdaptionAnalysisExtension1 AdaptionExtension1
        {
            get { return this.objAdaptionExtension1; }
            set { this.objAdaptionExtension1 = value; }
        }
        /// <summary>
        /// Same as AdaptionExtension1. The two extensions are independent fields and replacing one
        /// leaves the other untouched.
        /// </summary>
        public DIWAAdaptionAnalysisExtension2 AdaptionExtension2
        {
            get { return this.objAdaptionExtension2; }
            set { this.objAdaptionExtension2 = value; }
        }
        /// <summary>
        /// The only way to change validity. The class never sets it to true itself, so the code
        /// that fills the values must raise it, and must clear it again if an instance is reused
        /// for new data.
        /// </summary>
        public bool DataIsValid
        {
            get { return this.bDataIsValid; }
            set { this.bDataIsValid = value; }
        }
        /// <summary>
        /// Returns the limit copied at construction unless overridden. Setting it affects this
        /// instance only. No check relates an error limit to its warning limit or bounds either
        /// value.
        /// </summary>
        public double LimitBrakePRError
        {
            get { return this.iLimitBrakePRError; }
            set { this.iLimitBrakePRError = value; }
        }
        /// <summary>
        /// Paired with LimitBrakePRError. Each stays independently settable, so a caller can change
        /// one without the other.
        /// </summary>
        public double LimitBrakePRWarning
        {
            get { return this.iLimitBrakePRWarning; }
            set { this.iLimitBrakePRWarning = value; }
        }
        /// <summary>
        /// Backed by iLimitBrakePAError, which either constructor loads from the setting called
        /// LimitBrakePAError; the name is the same across setting, field and property.
        /// </summary>
        public double LimitBrakePAError
        {
            get { return this.iLimitBrakePAError; }
            set { this.iLimitBrakePAError = value; }
        }
        /// <summary>
        /// The last brake limit. Like the others, it is a double and accepts any value, including
        /// negative numbers or NaN.
        /// </summary>
        public double LimitBrakePAWarning
        {
            get { return this.iLimitBrakePAWarning; }
            set { this.iLimitBrakePAWarning = value; }
        }
        /// <summary>
        /// Shift PR error limit. It is stored beside the Shift_PR_* objects but not applied to them
        /// by any code in this class.
        /// </summary>
        public double LimitShiftPRError
        {
            get { return this.iLimitShiftPRError; }
            set { this.iLimitShiftPRError = value; }
        }
        public double LimitShiftPRWarning
        {
            get { return this.iLimitShiftPRWarning; }
            set { this.iLimitShiftPRWarning = value; }
        }
        /// <summary>
        /// Shift PA error limit, loaded from LimitShiftPAError by either constructor and otherwise
        /// changed only through this setter.
        /// </summary>
        public double LimitShiftPAError
        {
            get { return this.iLimitShiftPAError; }
            set { this.iLimitShiftPAError = value; }
        }
        public double LimitShiftPAWarning
        {
            get { return this.iLimitShiftPAWarning; }
            set { this.iLimitShiftPAWarning = value; }
        }
        /// <summary>
        /// NotAvailable after construction. The class has no transition rules, so any value can be
        /// set at any time regardless of DataIsValid.
        /// </summary>
        public DIWAAdaptionStatus Status
        {
            get { return this.objStatus; }
            set { this.objStatus = value; }
        }

        /// <summary>
        /// Each of the 48 PA properties returns and replaces the object built in the constructor.
        /// The setter stores whatever it is given, null included, and nothing stops two properties
        /// from being given the same object.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M0
        {
            get { return this.objShift_PA_1_2_M0; }
            set { this.objShift_PA_1_2_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M1
        {
            get { return this.objShift_PA_1_2_M1; }
            set { this.objShift_PA_1_2_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M2
        {
            get { return this.objShift_PA_1_2_M2; }
            set { this.objShift_PA_1_2_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M3
        {
            get { return this.objShift_PA_1_2_M3; }
            set { this.objShift_PA_1_2_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M4
        {
            get { return this.objShift_PA_1_2_M4; }
            set { this.objShift_PA_1_2_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M5
        {
            get { return this.objShift_PA_1_2_M5; }
            set { this.objShift_PA_1_2_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M6
        {
            get { return this.objShift_PA_1_2_M6; }
            set { this.objShift_PA_1_2_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_1_2_M7
        {
            get { return this.objShift_PA_1_2_M7; }
            set { this.objShift_PA_1_2_M7 = value; }
        }
        /// <summary>
        /// The 2_1 PA entries. They relate to ShiftCounter_2_1_* and Shift_PR_2_1_* only by name;
        /// no property here looks one up from another.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M0
        {
            get { return this.objShift_PA_2_1_M0; }
            set { this.objShift_PA_2_1_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M1
        {
            get { return this.objShift_PA_2_1_M1; }
            set { this.objShift_PA_2_1_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M2
        {
            get { return this.objShift_PA_2_1_M2; }
            set { this.objShift_PA_2_1_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M3
        {
            get { return this.objShift_PA_2_1_M3; }
            set { this.objShift_PA_2_1_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M4
        {
            get { return this.objShift_PA_2_1_M4; }
            set { this.objShift_PA_2_1_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M5
        {
            get { return this.objShift_PA_2_1_M5; }
            set { this.objShift_PA_2_1_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M6
        {
            get { return this.objShift_PA_2_1_M6; }
            set { this.objShift_PA_2_1_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_1_M7
        {
            get { return this.objShift_PA_2_1_M7; }
            set { this.objShift_PA_2_1_M7 = value; }
        }
        /// <summary>
        /// The 2_3 PA entries, exposed with the same unchecked get/set pair as every other entry.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M0
        {
            get { return this.objShift_PA_2_3_M0; }
            set { this.objShift_PA_2_3_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M1
        {
            get { return this.objShift_PA_2_3_M1; }
            set { this.objShift_PA_2_3_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M2
        {
            get { return this.objShift_PA_2_3_M2; }
            set { this.objShift_PA_2_3_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M3
        {
            get { return this.objShift_PA_2_3_M3; }
            set { this.objShift_PA_2_3_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M4
        {
            get { return this.objShift_PA_2_3_M4; }
            set { this.objShift_PA_2_3_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M5
        {
            get { return this.objShift_PA_2_3_M5; }
            set { this.objShift_PA_2_3_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M6
        {
            get { return this.objShift_PA_2_3_M6; }
            set { this.objShift_PA_2_3_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_2_3_M7
        {
            get { return this.objShift_PA_2_3_M7; }
            set { this.objShift_PA_2_3_M7 = value; }
        }
        /// <summary>
        /// The PA 3_2 entries. Direction 3_2 also has ShiftPressureCurve_3_2_M0 to M7, filled
        /// separately through their own setters.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M0
        {
            get { return this.objShift_PA_3_2_M0; }
            set { this.objShift_PA_3_2_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M1
        {
            get { return this.objShift_PA_3_2_M1; }
            set { this.objShift_PA_3_2_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M2
        {
            get { return this.objShift_PA_3_2_M2; }
            set { this.objShift_PA_3_2_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M3
        {
            get { return this.objShift_PA_3_2_M3; }
            set { this.objShift_PA_3_2_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M4
        {
            get { return this.objShift_PA_3_2_M4; }
            set { this.objShift_PA_3_2_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M5
        {
            get { return this.objShift_PA_3_2_M5; }
            set { this.objShift_PA_3_2_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M6
        {
            get { return this.objShift_PA_3_2_M6; }
            set { this.objShift_PA_3_2_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_2_M7
        {
            get { return this.objShift_PA_3_2_M7; }
            set { this.objShift_PA_3_2_M7 = value; }
        }
        /// <summary>
        /// The 3_4 PA entries. This direction has no curve properties, only the counters and the PR
        /// entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M0
        {
            get { return this.objShift_PA_3_4_M0; }
            set { this.objShift_PA_3_4_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M1
        {
            get { return this.objShift_PA_3_4_M1; }
            set { this.objShift_PA_3_4_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M2
        {
            get { return this.objShift_PA_3_4_M2; }
            set { this.objShift_PA_3_4_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M3
        {
            get { return this.objShift_PA_3_4_M3; }
            set { this.objShift_PA_3_4_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M4
        {
            get { return this.objShift_PA_3_4_M4; }
            set { this.objShift_PA_3_4_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M5
        {
            get { return this.objShift_PA_3_4_M5; }
            set { this.objShift_PA_3_4_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M6
        {
            get { return this.objShift_PA_3_4_M6; }
            set { this.objShift_PA_3_4_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_3_4_M7
        {
            get { return this.objShift_PA_3_4_M7; }
            set { this.objShift_PA_3_4_M7 = value; }
        }
        /// <summary>
        /// The PA 4_3 entries, the last PA properties. Their curve companions are the
        /// ShiftPressureCurve_4_3_* properties.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M0
        {
            get { return this.objShift_PA_4_3_M0; }
            set { this.objShift_PA_4_3_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M1
        {
            get { return this.objShift_PA_4_3_M1; }
            set { this.objShift_PA_4_3_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M2
        {
            get { return this.objShift_PA_4_3_M2; }
            set { this.objShift_PA_4_3_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M3
        {
            get { return this.objShift_PA_4_3_M3; }
            set { this.objShift_PA_4_3_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M4
        {
            get { return this.objShift_PA_4_3_M4; }
            set { this.objShift_PA_4_3_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M5
        {
            get { return this.objShift_PA_4_3_M5; }
            set { this.objShift_PA_4_3_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M6
        {
            get { return this.objShift_PA_4_3_M6; }
            set { this.objShift_PA_4_3_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PA_4_3_M7
        {
            get { return this.objShift_PA_4_3_M7; }
            set { this.objShift_PA_4_3_M7 = value; }
        }

        /// <summary>
        /// The 48 PR properties have the same direction/index layout as the PA ones. A caller that
        /// fills both grids must address each by its full name, since no indexer or lookup exists.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M0
        {
            get { return this.objShift_PR_1_2_M0; }
            set { this.objShift_PR_1_2_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M1
        {
            get { return this.objShift_PR_1_2_M1; }
            set { this.objShift_PR_1_2_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M2
        {
            get { return this.objShift_PR_1_2_M2; }
            set { this.objShift_PR_1_2_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M3
        {
            get { return this.objShift_PR_1_2_M3; }
            set { this.objShift_PR_1_2_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M4
        {
            get { return this.objShift_PR_1_2_M4; }
            set { this.objShift_PR_1_2_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M5
        {
            get { return this.objShift_PR_1_2_M5; }
            set { this.objShift_PR_1_2_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M6
        {
            get { return this.objShift_PR_1_2_M6; }
            set { this.objShift_PR_1_2_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_1_2_M7
        {
            get { return this.objShift_PR_1_2_M7; }
            set { this.objShift_PR_1_2_M7 = value; }
        }
        /// <summary>
        /// The 2_1 PR entries, mirroring Shift_PA_2_1_* with separate storage.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M0
        {
            get { return this.objShift_PR_2_1_M0; }
            set { this.objShift_PR_2_1_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M1
        {
            get { return this.objShift_PR_2_1_M1; }
            set { this.objShift_PR_2_1_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M2
        {
            get { return this.objShift_PR_2_1_M2; }
            set { this.objShift_PR_2_1_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M3
        {
            get { return this.objShift_PR_2_1_M3; }
            set { this.objShift_PR_2_1_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M4
        {
            get { return this.objShift_PR_2_1_M4; }
            set { this.objShift_PR_2_1_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M5
        {
            get { return this.objShift_PR_2_1_M5; }
            set { this.objShift_PR_2_1_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M6
        {
            get { return this.objShift_PR_2_1_M6; }
            set { this.objShift_PR_2_1_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_1_M7
        {
            get { return this.objShift_PR_2_1_M7; }
            set { this.objShift_PR_2_1_M7 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M0
        {
            get { return this.objShift_PR_2_3_M0; }
            set { this.objShift_PR_2_3_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M1
        {
            get { return this.objShift_PR_2_3_M1; }
            set { this.objShift_PR_2_3_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M2
        {
            get { return this.objShift_PR_2_3_M2; }
            set { this.objShift_PR_2_3_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M3
        {
            get { return this.objShift_PR_2_3_M3; }
            set { this.objShift_PR_2_3_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M4
        {
            get { return this.objShift_PR_2_3_M4; }
            set { this.objShift_PR_2_3_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M5
        {
            get { return this.objShift_PR_2_3_M5; }
            set { this.objShift_PR_2_3_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M6
        {
            get { return this.objShift_PR_2_3_M6; }
            set { this.objShift_PR_2_3_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_2_3_M7
        {
            get { return this.objShift_PR_2_3_M7; }
            set { this.objShift_PR_2_3_M7 = value; }
        }
        /// <summary>
        /// The PR 3_2 entries, which share ShiftCounter_3_2_* and ShiftPressureCurve_3_2_* with the
        /// PA 3_2 entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M0
        {
            get { return this.objShift_PR_3_2_M0; }
            set { this.objShift_PR_3_2_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M1
        {
            get { return this.objShift_PR_3_2_M1; }
            set { this.objShift_PR_3_2_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M2
        {
            get { return this.objShift_PR_3_2_M2; }
            set { this.objShift_PR_3_2_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M3
        {
            get { return this.objShift_PR_3_2_M3; }
            set { this.objShift_PR_3_2_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M4
        {
            get { return this.objShift_PR_3_2_M4; }
            set { this.objShift_PR_3_2_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M5
        {
            get { return this.objShift_PR_3_2_M5; }
            set { this.objShift_PR_3_2_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M6
        {
            get { return this.objShift_PR_3_2_M6; }
            set { this.objShift_PR_3_2_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_2_M7
        {
            get { return this.objShift_PR_3_2_M7; }
            set { this.objShift_PR_3_2_M7 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M0
        {
            get { return this.objShift_PR_3_4_M0; }
            set { this.objShift_PR_3_4_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M1
        {
            get { return this.objShift_PR_3_4_M1; }
            set { this.objShift_PR_3_4_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M2
        {
            get { return this.objShift_PR_3_4_M2; }
            set { this.objShift_PR_3_4_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M3
        {
            get { return this.objShift_PR_3_4_M3; }
            set { this.objShift_PR_3_4_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M4
        {
            get { return this.objShift_PR_3_4_M4; }
            set { this.objShift_PR_3_4_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M5
        {
            get { return this.objShift_PR_3_4_M5; }
            set { this.objShift_PR_3_4_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M6
        {
            get { return this.objShift_PR_3_4_M6; }
            set { this.objShift_PR_3_4_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_3_4_M7
        {
            get { return this.objShift_PR_3_4_M7; }
            set { this.objShift_PR_3_4_M7 = value; }
        }
        /// <summary>
        /// The PR 4_3 entries, the last shift objects exposed.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M0
        {
            get { return this.objShift_PR_4_3_M0; }
            set { this.objShift_PR_4_3_M0 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M1
        {
            get { return this.objShift_PR_4_3_M1; }
            set { this.objShift_PR_4_3_M1 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M2
        {
            get { return this.objShift_PR_4_3_M2; }
            set { this.objShift_PR_4_3_M2 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M3
        {
            get { return this.objShift_PR_4_3_M3; }
            set { this.objShift_PR_4_3_M3 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M4
        {
            get { return this.objShift_PR_4_3_M4; }
            set { this.objShift_PR_4_3_M4 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M5
        {
            get { return this.objShift_PR_4_3_M5; }
            set { this.objShift_PR_4_3_M5 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M6
        {
            get { return this.objShift_PR_4_3_M6; }
            set { this.objShift_PR_4_3_M6 = value; }
        }
        public DIWAAdaptionValue Shift_PR_4_3_M7
        {
            get { return this.objShift_PR_4_3_M7; }
            set { this.objShift_PR_4_3_M7 = value; }
        }

        /// <summary>
        /// The counter setter stores any int. The only marker the constructors use is
        /// Constants.i32NotAvailable, so code reading a counter should check for that value before
        /// using it as a count.
        /// </summary>
        public int ShiftCounter_1_2_M0
        {
            get { return this.iShiftCounter_1_2_M0; }
            set { this.iShiftCounter_1_2_M0 = value; }
        }
        public int ShiftCounter_1_2_M1
        {
            get { return this.iShiftCounter_1_2_M1; }
            set { this.iShiftCounter_1_2_M1 = value; }
        }
        public int ShiftCounter_1_2_M2
        {
            get { return this.iShiftCounter_1_2_M2; }
            set { this.iShiftCounter_1_2_M2 = value; }
        }
        public int ShiftCounter_1_2_M3
        {
            get { return this.iShiftCounter_1_2_M3; }
            set { this.iShiftCounter_1_2_M3 = value; }
        }
        public int ShiftCounter_1_2_M4
        {
            get { return this.iShiftCounter_1_2_M4; }
            set { this.iShiftCounter_1_2_M4 = value; }
        }
        public int ShiftCounter_1_2_M5
        {
            get { return this.iShiftCounter_1_2_M5; }
            set { this.iShiftCounter_1_2_M5 = value; }
        }
        public int ShiftCounter_1_2_M6
        {
            get { return this.iShiftCounter_1_2_M6; }
            set { this.iShiftCounter_1_2_M6 = value; }
        }
        public int ShiftCounter_1_2_M7
        {
            get { return this.iShiftCounter_1_2_M7; }
            set { this.iShiftCounter_1_2_M7 = value; }
        }
        /// <summary>
        /// Counters for direction 2_1. Each one is shared by the PA and PR entries of the same
        /// index.
        /// </summary>
        public int ShiftCounter_2_1_M0
        {
            get { return this.iShiftCounter_2_1_M0; }
            set { this.iShiftCounter_2_1_M0 = value; }
        }
        public int ShiftCounter_2_1_M1
        {
            get { return this.iShiftCounter_2_1_M1; }
            set { this.iShiftCounter_2_1_M1 = value; }
        }
        public int ShiftCounter_2_1_M2
        {
            get { return this.iShiftCounter_2_1_M2; }
            set { this.iShiftCounter_2_1_M2 = value; }
        }
        public int ShiftCounter_2_1_M3
        {
            get { return this.iShiftCounter_2_1_M3; }
            set { this.iShiftCounter_2_1_M3 = value; }
        }
        public int ShiftCounter_2_1_M4
        {
            get { return this.iShiftCounter_2_1_M4; }
            set { this.iShiftCounter_2_1_M4 = value; }
        }
        public int ShiftCounter_2_1_M5
        {
            get { return this.iShiftCounter_2_1_M5; }
            set { this.iShiftCounter_2_1_M5 = value; }
        }
        public int ShiftCounter_2_1_M6
        {
            get { return this.iShiftCounter_2_1_M6; }
            set { this.iShiftCounter_2_1_M6 = value; }
        }
        public int ShiftCounter_2_1_M7
        {
            get { return this.iShiftCounter_2_1_M7; }
            set { this.iShiftCounter_2_1_M7 = value; }
        }
        public int ShiftCounter_2_3_M0
        {
            get { return this.iShiftCounter_2_3_M0; }
            set { this.iShiftCounter_2_3_M0 = value; }
        }
        public int ShiftCounter_2_3_M1
        {
            get { return this.iShiftCounter_2_3_M1; }
            set { this.iShiftCounter_2_3_M1 = value; }
        }
        public int ShiftCounter_2_3_M2
        {
            get { return this.iShiftCounter_2_3_M2; }
            set { this.iShiftCounter_2_3_M2 = value; }
        }
        public int ShiftCounter_2_3_M3
        {
            get { return this.iShiftCounter_2_3_M3; }
            set { this.iShiftCounter_2_3_M3 = value; }
        }
        public int ShiftCounter_2_3_M4
        {
            get { return this.iShiftCounter_2_3_M4; }
            set { this.iShiftCounter_2_3_M4 = value; }
        }
        public int ShiftCounter_2_3_M5
        {
            get { return this.iShiftCounter_2_3_M5; }
            set { this.iShiftCounter_2_3_M5 = value; }
        }
        public int ShiftCounter_2_3_M6
        {
            get { return this.iShiftCounter_2_3_M6; }
            set { this.iShiftCounter_2_3_M6 = value; }
        }
        public int ShiftCounter_2_3_M7
        {
            get { return this.iShiftCounter_2_3_M7; }
            set { this.iShiftCounter_2_3_M7 = value; }
        }
        /// <summary>
        /// The 3_2 counters sit beside the 3_2 curve values, but neither is derived from the other.
        /// </summary>
        public int ShiftCounter_3_2_M0
        {
            get { return this.iShiftCounter_3_2_M0; }
            set { this.iShiftCounter_3_2_M0 = value; }
        }
        public int ShiftCounter_3_2_M1
        {
            get { return this.iShiftCounter_3_2_M1; }
            set { this.iShiftCounter_3_2_M1 = value; }
        }
        public int ShiftCounter_3_2_M2
        {
            get { return this.iShiftCounter_3_2_M2; }
            set { this.iShiftCounter_3_2_M2 = value; }
        }
        public int ShiftCounter_3_2_M3
        {
            get { return this.iShiftCounter_3_2_M3; }
            set { this.iShiftCounter_3_2_M3 = value; }
        }
        public int ShiftCounter_3_2_M4
        {
            get { return this.iShiftCounter_3_2_M4; }
            set { this.iShiftCounter_3_2_M4 = value; }
        }
        public int ShiftCounter_3_2_M5
        {
            get { return this.iShiftCounter_3_2_M5; }
            set { this.iShiftCounter_3_2_M5 = value; }
        }
        public int ShiftCounter_3_2_M6
        {
            get { return this.iShiftCounter_3_2_M6; }
            set { this.iShiftCounter_3_2_M6 = value; }
        }
        public int ShiftCounter_3_2_M7
        {
            get { return this.iShiftCounter_3_2_M7; }
            set { this.iShiftCounter_3_2_M7 = value; }
        }
        public int ShiftCounter_3_4_M0
        {
            get { return this.iShiftCounter_3_4_M0; }
            set { this.iShiftCounter_3_4_M0 = value; }
        }
        public int ShiftCounter_3_4_M1
        {
            get { return this.iShiftCounter_3_4_M1; }
            set { this.iShiftCounter_3_4_M1 = value; }
        }
        public int ShiftCounter_3_4_M2
        {
            get { return this.iShiftCounter_3_4_M2; }
            set { this.iShiftCounter_3_4_M2 = value; }
        }
        public int ShiftCounter_3_4_M3
        {
            get { return this.iShiftCounter_3_4_M3; }
            set { this.iShiftCounter_3_4_M3 = value; }
        }
        public int ShiftCounter_3_4_M4
        {
            get { return this.iShiftCounter_3_4_M4; }
            set { this.iShiftCounter_3_4_M4 = value; }
        }
        public int ShiftCounter_3_4_M5
        {
            get { return this.iShiftCounter_3_4_M5; }
            set { this.iShiftCounter_3_4_M5 = value; }
        }
        public int ShiftCounter_3_4_M6
        {
            get { return this.iShiftCounter_3_4_M6; }
            set { this.iShiftCounter_3_4_M6 = value; }
        }
        public int ShiftCounter_3_4_M7
        {
            get { return this.iShiftCounter_3_4_M7; }
            set { this.iShiftCounter_3_4_M7 = value; }
        }
        /// <summary>
        /// The 4_3 counters are the last shift counters; 48 in all, one per direction/index pair.
        /// </summary>
        public int ShiftCounter_4_3_M0
        {
            get { return this.iShiftCounter_4_3_M0; }
            set { this.iShiftCounter_4_3_M0 = value; }
        }
        public int ShiftCounter_4_3_M1
        {
            get { return this.iShiftCounter_4_3_M1; }
            set { this.iShiftCounter_4_3_M1 = value; }
        }
        public int ShiftCounter_4_3_M2
        {
            get { return this.iShiftCounter_4_3_M2; }
            set { this.iShiftCounter_4_3_M2 = value; }
        }
        public int ShiftCounter_4_3_M3
        {
            get { return this.iShiftCounter_4_3_M3; }
            set { this.iShiftCounter_4_3_M3 = value; }
        }
        public int ShiftCounter_4_3_M4
        {
            get { return this.iShiftCounter_4_3_M4; }
            set { this.iShiftCounter_4_3_M4 = value; }
        }
        public int ShiftCounter_4_3_M5
        {
            get { return this.iShiftCounter_4_3_M5; }
            set { this.iShiftCounter_4_3_M5 = value; }
        }
        public int ShiftCounter_4_3_M6
        {
            get { return this.iShiftCounter_4_3_M6; }
            set { this.iShiftCounter_4_3_M6 = value; }
        }
        public int ShiftCounter_4_3_M7
        {
            get { return this.iShiftCounter_4_3_M7; }
            set { this.iShiftCounter_4_3_M7 = value; }
        }

        /// <summary>
        /// Starts at -1, not Constants.i32NotAvailable. The setter accepts any double, so a caller
        /// that writes -1 makes the value look unset again.
        /// </summary>
        public double ShiftPressureCurve_3_2_M0
        {
            get { return this.fShiftPressureCurve_3_2_M0; }
            set { this.fShiftPressureCurve_3_2_M0 = value; }
        }
        public double ShiftPressureCurve_3_2_M1
        {
            get { return this.fShiftPressureCurve_3_2_M1; }
            set { this.fShiftPressureCurve_3_2_M1 = value; }
        }
        public double ShiftPressureCurve_3_2_M2
        {
            get { return this.fShiftPressureCurve_3_2_M2; }
            set { this.fShiftPressureCurve_3_2_M2 = value; }
        }
        public double ShiftPressureCurve_3_2_M3
        {
            get { return this.fShiftPressureCurve_3_2_M3; }
            set { this.fShiftPressureCurve_3_2_M3 = value; }
        }
        public double ShiftPressureCurve_3_2_M4
        {
            get { return this.fShiftPressureCurve_3_2_M4; }
            set { this.fShiftPressureCurve_3_2_M4 = value; }
        }
        public double ShiftPressureCurve_3_2_M5
        {
            get { return this.fShiftPressureCurve_3_2_M5; }
            set { this.fShiftPressureCurve_3_2_M5 = value; }
        }
        public double ShiftPressureCurve_3_2_M6
        {
            get { return this.fShiftPressureCurve_3_2_M6; }
            set { this.fShiftPressureCurve_3_2_M6 = value; }
        }
        public double ShiftPressureCurve_3_2_M7
        {
            get { return this.fShiftPressureCurve_3_2_M7; }
            set { this.fShiftPressureCurve_3_2_M7 = value; }
        }
        /// <summary>
        /// Curves for direction 4_3, eight indices, with the same -1 starting value as the 3_2
        /// curves.
        /// </summary>
        public double ShiftPressureCurve_4_3_M0
        {
            get { return this.fShiftPressureCurve_4_3_M0; }
            set { this.fShiftPressureCurve_4_3_M0 = value; }
        }
        public double ShiftPressureCurve_4_3_M1
        {
            get { return this.fShiftPressureCurve_4_3_M1; }
            set { this.fShiftPressureCurve_4_3_M1 = value; }
        }
        public double ShiftPressureCurve_4_3_M2
        {
            get { return this.fShiftPressureCurve_4_3_M2; }
            set { this.fShiftPressureCurve_4_3_M2 = value; }
        }
        public double ShiftPressureCurve_4_3_M3
        {
            get { return this.fShiftPressureCurve_4_3_M3; }
            set { this.fShiftPressureCurve_4_3_M3 = value; }
        }
        public double ShiftPressureCurve_4_3_M4
        {
            get { return this.fShiftPressureCurve_4_3_M4; }
            set { this.fShiftPressureCurve_4_3_M4 = value; }
        }
        public double ShiftPressureCurve_4_3_M5
        {
            get { return this.fShiftPressureCurve_4_3_M5; }
            set { this.fShiftPressureCurve_4_3_M5 = value; }
        }
        public double ShiftPressureCurve_4_3_M6
        {
            get { return this.fShiftPressureCurve_4_3_M6; }
            set { this.fShiftPressureCurve_4_3_M6 = value; }
        }
        public double ShiftPressureCurve_4_3_M7
        {
            get { return this.fShiftPressureCurve_4_3_M7; }
            set { this.fShiftPressureCurve_4_3_M7 = value; }
        }



        /// <summary>
        /// Each brake entry returns the object built from the Brake_PA settings of its index and
        /// can be replaced with any value, including null.
        /// </summary>
        public DIWAAdaptionValue Brake_PA_M0
        {
            get { return this.objBrake_PA_M0; }
            set { this.objBrake_PA_M0 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M1
        {
            get { return this.objBrake_PA_M1; }
            set { this.objBrake_PA_M1 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M2
        {
            get { return this.objBrake_PA_M2; }
            set { this.objBrake_PA_M2 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M3
        {
            get { return this.objBrake_PA_M3; }
            set { this.objBrake_PA_M3 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M4
        {
            get { return this.objBrake_PA_M4; }
            set { this.objBrake_PA_M4 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M5
        {
            get { return this.objBrake_PA_M5; }
            set { this.objBrake_PA_M5 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M6
        {
            get { return this.objBrake_PA_M6; }
            set { this.objBrake_PA_M6 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M7
        {
            get { return this.objBrake_PA_M7; }
            set { this.objBrake_PA_M7 = value; }
        }
        /// <summary>
        /// The brake PR entries are independent of the PA entries with the same index; only
        /// BrakeCounter_M* is shared by name.
        /// </summary>
        public DIWAAdaptionValue Brake_PR_M0
        {
            get { return this.objBrake_PR_M0; }
            set { this.objBrake_PR_M0 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M1
        {
            get { return this.objBrake_PR_M1; }
            set { this.objBrake_PR_M1 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M2
        {
            get { return this.objBrake_PR_M2; }
            set { this.objBrake_PR_M2 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M3
        {
            get { return this.objBrake_PR_M3; }
            set { this.objBrake_PR_M3 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M4
        {
            get { return this.objBrake_PR_M4; }
            set { this.objBrake_PR_M4 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M5
        {
            get { return this.objBrake_PR_M5; }
            set { this.objBrake_PR_M5 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M6
        {
            get { return this.objBrake_PR_M6; }
            set { this.objBrake_PR_M6 = value; }
        }
        public DIWAAdaptionValue Brake_PR_M7
        {
            get { return this.objBrake_PR_M7; }
            set { this.objBrake_PR_M7 = value; }
        }

        /// <summary>
        /// Starts at the not-available constant; the setter accepts any int.
        /// </summary>
        public int BrakeCounter_M0
        {
            get { return this.iBrakeCounter_M0; }
            set { this.iBrakeCounter_M0 = value; }
        }
        public int BrakeCounter_M1
        {
            get { return this.iBrakeCounter_M1; }
            set { this.iBrakeCounter_M1 = value; }
        }
        public int BrakeCounter_M2
        {
            get { return this.iBrakeCounter_M2; }
            set { this.iBrakeCounter_M2 = value; }
        }
        public int BrakeCounter_M3
        {
            get { return this.iBrakeCounter_M3; }
            set { this.iBrakeCounter_M3 = value; }
        }
        public int BrakeCounter_M4
        {
            get { return this.iBrakeCounter_M4; }
            set { this.iBrakeCounter_M4 = value; }
        }
        public int BrakeCounter_M5
        {
            get { return this.iBrakeCounter_M5; }
            set { this.iBrakeCounter_M5 = value; }
        }
        public int BrakeCounter_M6
        {
            get { return this.iBrakeCounter_M6; }
            set { this.iBrakeCounter_M6 = value; }
        }
        public int BrakeCounter_M7
        {
            get { return this.iBrakeCounter_M7; }
            set { this.iBrakeCounter_M7 = value; }
        }

        /// <summary>
        /// Exposes the Retarder slip field under a name containing Gear, unlike the field itself.
        /// Starts at the not-available constant converted to double.
        /// </summary>
        public double TransmissionSlip_GearRetarder
        {
            get { return this.iTransmissionSlip_Retarder; }
            set { this.iTransmissionSlip_Retarder = value; }
        }
        /// <summary>
        /// Gear slip values for Gear1 to Gear4 follow, each starting at the converted not-available
        /// constant and accepting any double.
        /// </summary>
        public double TransmissionSlip_Gear1
        {
            get { return this.iTransmissionSlip_Gear1; }
            set { this.iTransmissionSlip_Gear1 = value; }
        }
        public double TransmissionSlip_Gear2
        {
            get { return this.iTransmissionSlip_Gear2; }
            set { this.iTransmissionSlip_Gear2 = value; }
        }
        public double TransmissionSlip_Gear3
        {
            get { return this.iTransmissionSlip_Gear3; }
            set { this.iTransmissionSlip_Gear3 = value; }
        }
        /// <summary>
        /// The last property. Like every member of this class, it only stores and returns the
        /// value, with no check or side effect.
        /// </summary>
        public double TransmissionSlip_Gear4
        {
            get { return this.iTransmissionSlip_Gear4; }
            set { this.iTransmissionSlip_Gear4 = value; }
        }

    }
}
