
/// <summary>
/// contains data logic of the DIWA5 Hybrid adaption analysis
/// </summary>
namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// the DIWA5Hybrid adaption analysis data logic
    /// </summary>
    public partial class DIWA5HybridAdaptionAnalysis
    {
        // shift pressure adaption
        private double iLimitShiftPAWarning = 0.0;          // [bar]
        /// <summary>
        /// The shift-pressure limits come as a warning and error pair in bar. Although the prefix
        /// reads like an integer, both are doubles. Together with the warning limit just above,
        /// both start at 0.0, and any read sees zero until something assigns them.
        /// </summary>
        private double iLimitShiftPAError = 0.0;            // [bar]

        // shifting time adaption
        private double iLimitShiftPRWarning = 0.0;          // [ms]
        /// <summary>
        /// The shifting-time limits are in milliseconds, not bar, so they must not be compared with
        /// the pressure pair above. Like that pair, the warning and error values both begin at 0.0
        /// when an instance is created.
        /// </summary>
        private double iLimitShiftPRError = 0.0;            // [ms]

        // brake time adaption
        private double iLimitBrakePRWarning = 0.0;          // [ms]
        /// <summary>
        /// The brake-time limits use the same millisecond unit as the shifting-time pair. By their
        /// names they go with the eight brake-time slots further down rather than the fifteen-slot
        /// shift layout. Both begin at 0.0.
        /// </summary>
        private double iLimitBrakePRError = 0.0;            // [ms]

        #region shift pressure adaption DI_WheSetPrSh_1_2_M0PM
        /// <summary>
        /// Each gear change in this region has fifteen slots: seven ending in PM numbered 0 to 6,
        /// one ending in KD, and seven ending in NM numbered 0 to 6. Six gear changes (1_2, 2_1,
        /// 2_3, 3_2, 3_4, 4_3) times fifteen gives ninety DIWAAdaptionValue fields here. None has
        /// an initializer, so each holds the default value of its type until assigned.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M0PM;
        private DIWAAdaptionValue objShift_PA_1_2_M1PM;
        private DIWAAdaptionValue objShift_PA_1_2_M2PM;
        private DIWAAdaptionValue objShift_PA_1_2_M3PM;
        private DIWAAdaptionValue objShift_PA_1_2_M4PM;
        private DIWAAdaptionValue objShift_PA_1_2_M5PM;
        private DIWAAdaptionValue objShift_PA_1_2_M6PM;
        /// <summary>
        /// In declaration order the KD slot comes eighth, between M6PM and M0NM. The fields
        /// therefore do not form one continuous 0 to 6 run, and any walk over them in this order
        /// meets KD in the middle.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_MKD;
        /// <summary>
        /// The NM run restarts its numbering at 0. So M0NM and M0PM are separate slots that share
        /// only the index, and the same holds for every index up to 6.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M0NM;
        private DIWAAdaptionValue objShift_PA_1_2_M1NM;
        private DIWAAdaptionValue objShift_PA_1_2_M2NM;
        private DIWAAdaptionValue objShift_PA_1_2_M3NM;
        private DIWAAdaptionValue objShift_PA_1_2_M4NM;
        private DIWAAdaptionValue objShift_PA_1_2_M5NM;
        private DIWAAdaptionValue objShift_PA_1_2_M6NM;

        /// <summary>
        /// The 2_1 group repeats the 1_2 layout slot for slot. The same suffix in both groups marks
        /// the same position in the fifteen-slot pattern.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_1_M0PM;
        private DIWAAdaptionValue objShift_PA_2_1_M1PM;
        private DIWAAdaptionValue objShift_PA_2_1_M2PM;
        private DIWAAdaptionValue objShift_PA_2_1_M3PM;
        private DIWAAdaptionValue objShift_PA_2_1_M4PM;
        private DIWAAdaptionValue objShift_PA_2_1_M5PM;
        private DIWAAdaptionValue objShift_PA_2_1_M6PM;
        private DIWAAdaptionValue objShift_PA_2_1_MKD;
        private DIWAAdaptionValue objShift_PA_2_1_M0NM;
        private DIWAAdaptionValue objShift_PA_2_1_M1NM;
        private DIWAAdaptionValue objShift_PA_2_1_M2NM;
        private DIWAAdaptionValue objShift_PA_2_1_M3NM;
        private DIWAAdaptionValue objShift_PA_2_1_M4NM;
        private DIWAAdaptionValue objShift_PA_2_1_M5NM;
        private DIWAAdaptionValue objShift_PA_2_1_M6NM;

        /// <summary>
        /// The 2_3 group follows the identical fifteen-slot order. As with every group here, its
        /// fields start at their type's default until assigned.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_3_M0PM;
        private DIWAAdaptionValue objShift_PA_2_3_M1PM;
        private DIWAAdaptionValue objShift_PA_2_3_M2PM;
        private DIWAAdaptionValue objShift_PA_2_3_M3PM;
        private DIWAAdaptionValue objShift_PA_2_3_M4PM;
        private DIWAAdaptionValue objShift_PA_2_3_M5PM;
        private DIWAAdaptionValue objShift_PA_2_3_M6PM;
        private DIWAAdaptionValue objShift_PA_2_3_MKD;
        private DIWAAdaptionValue objShift_PA_2_3_M0NM;
        private DIWAAdaptionValue objShift_PA_2_3_M1NM;
        private DIWAAdaptionValue objShift_PA_2_3_M2NM;
        private DIWAAdaptionValue objShift_PA_2_3_M3NM;
        private DIWAAdaptionValue objShift_PA_2_3_M4NM;
        private DIWAAdaptionValue objShift_PA_2_3_M5NM;
        private DIWAAdaptionValue objShift_PA_2_3_M6NM;

        /// <summary>
        /// Only 3_2 and 4_3 also have shift pressure curve fields in the simulation-curves region
        /// further down. These two gear changes therefore carry a third matching set of fifteen
        /// values, lined up by the same suffixes.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_2_M0PM;
        private DIWAAdaptionValue objShift_PA_3_2_M1PM;
        private DIWAAdaptionValue objShift_PA_3_2_M2PM;
        private DIWAAdaptionValue objShift_PA_3_2_M3PM;
        private DIWAAdaptionValue objShift_PA_3_2_M4PM;
        private DIWAAdaptionValue objShift_PA_3_2_M5PM;
        private DIWAAdaptionValue objShift_PA_3_2_M6PM;
        private DIWAAdaptionValue objShift_PA_3_2_MKD;
        private DIWAAdaptionValue objShift_PA_3_2_M0NM;
        private DIWAAdaptionValue objShift_PA_3_2_M1NM;
        private DIWAAdaptionValue objShift_PA_3_2_M2NM;
        private DIWAAdaptionValue objShift_PA_3_2_M3NM;
        private DIWAAdaptionValue objShift_PA_3_2_M4NM;
        private DIWAAdaptionValue objShift_PA_3_2_M5NM;
        private DIWAAdaptionValue objShift_PA_3_2_M6NM;

        /// <summary>
        /// The 3_4 group has no curve counterpart below. Its suffixes match only its shifting-time
        /// values and its histogram counters.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_4_M0PM;
        private DIWAAdaptionValue objShift_PA_3_4_M1PM;
        private DIWAAdaptionValue objShift_PA_3_4_M2PM;
        private DIWAAdaptionValue objShift_PA_3_4_M3PM;
        private DIWAAdaptionValue objShift_PA_3_4_M4PM;
        private DIWAAdaptionValue objShift_PA_3_4_M5PM;
        private DIWAAdaptionValue objShift_PA_3_4_M6PM;
        private DIWAAdaptionValue objShift_PA_3_4_MKD;
        private DIWAAdaptionValue objShift_PA_3_4_M0NM;
        private DIWAAdaptionValue objShift_PA_3_4_M1NM;
        private DIWAAdaptionValue objShift_PA_3_4_M2NM;
        private DIWAAdaptionValue objShift_PA_3_4_M3NM;
        private DIWAAdaptionValue objShift_PA_3_4_M4NM;
        private DIWAAdaptionValue objShift_PA_3_4_M5NM;
        private DIWAAdaptionValue objShift_PA_3_4_M6NM;

        /// <summary>
        /// The 4_3 group closes the shift-pressure region at ninety fields. It is the second of the
        /// two gear changes that also have curve values further down.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_4_3_M0PM;
        private DIWAAdaptionValue objShift_PA_4_3_M1PM;
        private DIWAAdaptionValue objShift_PA_4_3_M2PM;
        private DIWAAdaptionValue objShift_PA_4_3_M3PM;
        private DIWAAdaptionValue objShift_PA_4_3_M4PM;
        private DIWAAdaptionValue objShift_PA_4_3_M5PM;
        private DIWAAdaptionValue objShift_PA_4_3_M6PM;
        private DIWAAdaptionValue objShift_PA_4_3_MKD;
        private DIWAAdaptionValue objShift_PA_4_3_M0NM;
        private DIWAAdaptionValue objShift_PA_4_3_M1NM;
        private DIWAAdaptionValue objShift_PA_4_3_M2NM;
        private DIWAAdaptionValue objShift_PA_4_3_M3NM;
        private DIWAAdaptionValue objShift_PA_4_3_M4NM;
        private DIWAAdaptionValue objShift_PA_4_3_M5NM;
        private DIWAAdaptionValue objShift_PA_4_3_M6NM;
        #endregion

        #region shifting time adaption

        // shifting gear 1->2 time
        private DIWAAdaptionValue objShift_PR_1_2_M0PM;
        /// <summary>
        /// Shifting-time values mirror the shift-pressure region exactly: the same six gear changes
        /// and the same fifteen suffixes, ninety fields in all. A pressure slot and a time slot
        /// with the same suffix line up by name. By their region, these values go with the
        /// millisecond limit pair at the top, not the bar pair.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_M1PM;
        private DIWAAdaptionValue objShift_PR_1_2_M2PM;
        private DIWAAdaptionValue objShift_PR_1_2_M3PM;
        private DIWAAdaptionValue objShift_PR_1_2_M4PM;
        private DIWAAdaptionValue objShift_PR_1_2_M5PM;
        private DIWAAdaptionValue objShift_PR_1_2_M6PM;
        /// <summary>
        /// As in the pressure region, the KD slot sits eighth, between the PM run and the NM run.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_MKD;
        private DIWAAdaptionValue objShift_PR_1_2_M0NM;
        private DIWAAdaptionValue objShift_PR_1_2_M1NM;
        private DIWAAdaptionValue objShift_PR_1_2_M2NM;
        private DIWAAdaptionValue objShift_PR_1_2_M3NM;
        private DIWAAdaptionValue objShift_PR_1_2_M4NM;
        private DIWAAdaptionValue objShift_PR_1_2_M5NM;
        private DIWAAdaptionValue objShift_PR_1_2_M6NM;

        // shifting gear 2->1 time
        private DIWAAdaptionValue objShift_PR_2_1_M0PM;
        /// <summary>
        /// The 2_1 timing group keeps the same slot order as 1_2, so index and suffix carry over
        /// unchanged between groups.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_1_M1PM;
        private DIWAAdaptionValue objShift_PR_2_1_M2PM;
        private DIWAAdaptionValue objShift_PR_2_1_M3PM;
        private DIWAAdaptionValue objShift_PR_2_1_M4PM;
        private DIWAAdaptionValue objShift_PR_2_1_M5PM;
        private DIWAAdaptionValue objShift_PR_2_1_M6PM;
        private DIWAAdaptionValue objShift_PR_2_1_MKD;
        private DIWAAdaptionValue objShift_PR_2_1_M0NM;
        private DIWAAdaptionValue objShift_PR_2_1_M1NM;
        private DIWAAdaptionValue objShift_PR_2_1_M2NM;
        private DIWAAdaptionValue objShift_PR_2_1_M3NM;
        private DIWAAdaptionValue objShift_PR_2_1_M4NM;
        private DIWAAdaptionValue objShift_PR_2_1_M5NM;
        private DIWAAdaptionValue objShift_PR_2_1_M6NM;

        // shifting gear 2->3 time
        private DIWAAdaptionValue objShift_PR_2_3_M0PM;
        private DIWAAdaptionValue objShift_PR_2_3_M1PM;
        private DIWAAdaptionValue objShift_PR_2_3_M2PM;
        private DIWAAdaptionValue objShift_PR_2_3_M3PM;
        private DIWAAdaptionValue objShift_PR_2_3_M4PM;
        private DIWAAdaptionValue objShift_PR_2_3_M5PM;
        private DIWAAdaptionValue objShift_PR_2_3_M6PM;
        private DIWAAdaptionValue objShift_PR_2_3_MKD;
        private DIWAAdaptionValue objShift_PR_2_3_M0NM;
        private DIWAAdaptionValue objShift_PR_2_3_M1NM;
        private DIWAAdaptionValue objShift_PR_2_3_M2NM;
        private DIWAAdaptionValue objShift_PR_2_3_M3NM;
        private DIWAAdaptionValue objShift_PR_2_3_M4NM;
        private DIWAAdaptionValue objShift_PR_2_3_M5NM;
        private DIWAAdaptionValue objShift_PR_2_3_M6NM;

        // shifting gear 3->2 time
        private DIWAAdaptionValue objShift_PR_3_2_M0PM;
        /// <summary>
        /// The 3_2 timing group shares its suffixes with the 3_2 pressure group, the 3_2 counters
        /// and the 3_2 curve values. That makes four parallel fifteen-slot sets for this gear
        /// change.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_2_M1PM;
        private DIWAAdaptionValue objShift_PR_3_2_M2PM;
        private DIWAAdaptionValue objShift_PR_3_2_M3PM;
        private DIWAAdaptionValue objShift_PR_3_2_M4PM;
        private DIWAAdaptionValue objShift_PR_3_2_M5PM;
        private DIWAAdaptionValue objShift_PR_3_2_M6PM;
        private DIWAAdaptionValue objShift_PR_3_2_MKD;
        private DIWAAdaptionValue objShift_PR_3_2_M0NM;
        private DIWAAdaptionValue objShift_PR_3_2_M1NM;
        private DIWAAdaptionValue objShift_PR_3_2_M2NM;
        private DIWAAdaptionValue objShift_PR_3_2_M3NM;
        private DIWAAdaptionValue objShift_PR_3_2_M4NM;
        private DIWAAdaptionValue objShift_PR_3_2_M5NM;
        private DIWAAdaptionValue objShift_PR_3_2_M6NM;

        // shifting gear 3->4 time
        private DIWAAdaptionValue objShift_PR_3_4_M0PM;
        private DIWAAdaptionValue objShift_PR_3_4_M1PM;
        private DIWAAdaptionValue objShift_PR_3_4_M2PM;
        private DIWAAdaptionValue objShift_PR_3_4_M3PM;
        private DIWAAdaptionValue objShift_PR_3_4_M4PM;
        private DIWAAdaptionValue objShift_PR_3_4_M5PM;
        private DIWAAdaptionValue objShift_PR_3_4_M6PM;
        private DIWAAdaptionValue objShift_PR_3_4_MKD;
        private DIWAAdaptionValue objShift_PR_3_4_M0NM;
        private DIWAAdaptionValue objShift_PR_3_4_M1NM;
        private DIWAAdaptionValue objShift_PR_3_4_M2NM;
        private DIWAAdaptionValue objShift_PR_3_4_M3NM;
        private DIWAAdaptionValue objShift_PR_3_4_M4NM;
        private DIWAAdaptionValue objShift_PR_3_4_M5NM;
        private DIWAAdaptionValue objShift_PR_3_4_M6NM;

        // shifting gear 4->3 time
        private DIWAAdaptionValue objShift_PR_4_3_M0PM;
        /// <summary>
        /// The 4_3 timing group likewise has pressure, counter and curve counterparts with matching
        /// suffixes. It ends this region at ninety fields.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_4_3_M1PM;
        private DIWAAdaptionValue objShift_PR_4_3_M2PM;
        private DIWAAdaptionValue objShift_PR_4_3_M3PM;
        private DIWAAdaptionValue objShift_PR_4_3_M4PM;
        private DIWAAdaptionValue objShift_PR_4_3_M5PM;
        private DIWAAdaptionValue objShift_PR_4_3_M6PM;
        private DIWAAdaptionValue objShift_PR_4_3_MKD;
        private DIWAAdaptionValue objShift_PR_4_3_M0NM;
        private DIWAAdaptionValue objShift_PR_4_3_M1NM;
        private DIWAAdaptionValue objShift_PR_4_3_M2NM;
        private DIWAAdaptionValue objShift_PR_4_3_M3NM;
        private DIWAAdaptionValue objShift_PR_4_3_M4NM;
        private DIWAAdaptionValue objShift_PR_4_3_M5NM;
        private DIWAAdaptionValue objShift_PR_4_3_M6NM;
        #endregion

        #region shift histograms
        /// <summary>
        /// The counters are ints starting at 0, so each can hold up to 2,147,483,647. Incrementing
        /// past that wraps to a negative value unless the arithmetic runs in a checked context.
        /// They follow the same six gear changes and fifteen-slot pattern as the two adaption
        /// regions above.
        /// </summary>
        private int iShiftCounter_1_2_M0PM = 0;
        private int iShiftCounter_1_2_M1PM = 0;
        private int iShiftCounter_1_2_M2PM = 0;
        private int iShiftCounter_1_2_M3PM = 0;
        private int iShiftCounter_1_2_M4PM = 0;
        private int iShiftCounter_1_2_M5PM = 0;
        private int iShiftCounter_1_2_M6PM = 0;
        /// <summary>
        /// In the 1_2 group this counter carries the suffix M7KD. Every other group in this region
        /// and in the adaption regions above uses MKD, so matching this slot by name needs this
        /// exact spelling.
        /// </summary>
        private int iShiftCounter_1_2_M7KD = 0;
        private int iShiftCounter_1_2_M0NM = 0;
        private int iShiftCounter_1_2_M1NM = 0;
        private int iShiftCounter_1_2_M2NM = 0;
        private int iShiftCounter_1_2_M3NM = 0;
        private int iShiftCounter_1_2_M4NM = 0;
        private int iShiftCounter_1_2_M5NM = 0;
        private int iShiftCounter_1_2_M6NM = 0;

        /// <summary>
        /// From the 2_1 group onward the KD counter is named MKD, matching the adaption fields.
        /// Each group again holds fifteen counters, all starting at 0.
        /// </summary>
        private int iShiftCounter_2_1_M0PM = 0;
        private int iShiftCounter_2_1_M1PM = 0;
        private int iShiftCounter_2_1_M2PM = 0;
        private int iShiftCounter_2_1_M3PM = 0;
        private int iShiftCounter_2_1_M4PM = 0;
        private int iShiftCounter_2_1_M5PM = 0;
        private int iShiftCounter_2_1_M6PM = 0;
        private int iShiftCounter_2_1_MKD = 0;
        private int iShiftCounter_2_1_M0NM = 0;
        private int iShiftCounter_2_1_M1NM = 0;
        private int iShiftCounter_2_1_M2NM = 0;
        private int iShiftCounter_2_1_M3NM = 0;
        private int iShiftCounter_2_1_M4NM = 0;
        private int iShiftCounter_2_1_M5NM = 0;
        private int iShiftCounter_2_1_M6NM = 0;

        private int iShiftCounter_2_3_M0PM = 0;
        private int iShiftCounter_2_3_M1PM = 0;
        private int iShiftCounter_2_3_M2PM = 0;
        private int iShiftCounter_2_3_M3PM = 0;
        private int iShiftCounter_2_3_M4PM = 0;
        private int iShiftCounter_2_3_M5PM = 0;
        private int iShiftCounter_2_3_M6PM = 0;
        private int iShiftCounter_2_3_MKD = 0;
        private int iShiftCounter_2_3_M0NM = 0;
        private int iShiftCounter_2_3_M1NM = 0;
        private int iShiftCounter_2_3_M2NM = 0;
        private int iShiftCounter_2_3_M3NM = 0;
        private int iShiftCounter_2_3_M4NM = 0;
        private int iShiftCounter_2_3_M5NM = 0;
        private int iShiftCounter_2_3_M6NM = 0;

        /// <summary>
        /// The 3_2 counters line up by suffix with the 3_2 pressure, timing and curve fields.
        /// </summary>
        private int iShiftCounter_3_2_M0PM = 0;
        private int iShiftCounter_3_2_M1PM = 0;
        private int iShiftCounter_3_2_M2PM = 0;
        private int iShiftCounter_3_2_M3PM = 0;
        private int iShiftCounter_3_2_M4PM = 0;
        private int iShiftCounter_3_2_M5PM = 0;
        private int iShiftCounter_3_2_M6PM = 0;
        private int iShiftCounter_3_2_MKD = 0;
        private int iShiftCounter_3_2_M0NM = 0;
        private int iShiftCounter_3_2_M1NM = 0;
        private int iShiftCounter_3_2_M2NM = 0;
        private int iShiftCounter_3_2_M3NM = 0;
        private int iShiftCounter_3_2_M4NM = 0;
        private int iShiftCounter_3_2_M5NM = 0;
        private int iShiftCounter_3_2_M6NM = 0;

        private int iShiftCounter_3_4_M0PM = 0;
        private int iShiftCounter_3_4_M1PM = 0;
        private int iShiftCounter_3_4_M2PM = 0;
        private int iShiftCounter_3_4_M3PM = 0;
        private int iShiftCounter_3_4_M4PM = 0;
        private int iShiftCounter_3_4_M5PM = 0;
        private int iShiftCounter_3_4_M6PM = 0;
        private int iShiftCounter_3_4_MKD = 0;
        private int iShiftCounter_3_4_M0NM = 0;
        private int iShiftCounter_3_4_M1NM = 0;
        private int iShiftCounter_3_4_M2NM = 0;
        private int iShiftCounter_3_4_M3NM = 0;
        private int iShiftCounter_3_4_M4NM = 0;
        private int iShiftCounter_3_4_M5NM = 0;
        private int iShiftCounter_3_4_M6NM = 0;

        /// <summary>
        /// The 4_3 counters close the histogram region. Six groups of fifteen give ninety int
        /// counters.
        /// </summary>
        private int iShiftCounter_4_3_M0PM = 0;
        private int iShiftCounter_4_3_M1PM = 0;
        private int iShiftCounter_4_3_M2PM = 0;
        private int iShiftCounter_4_3_M3PM = 0;
        private int iShiftCounter_4_3_M4PM = 0;
        private int iShiftCounter_4_3_M5PM = 0;
        private int iShiftCounter_4_3_M6PM = 0;
        private int iShiftCounter_4_3_MKD = 0;
        private int iShiftCounter_4_3_M0NM = 0;
        private int iShiftCounter_4_3_M1NM = 0;
        private int iShiftCounter_4_3_M2NM = 0;
        private int iShiftCounter_4_3_M3NM = 0;
        private int iShiftCounter_4_3_M4NM = 0;
        private int iShiftCounter_4_3_M5NM = 0;
        private int iShiftCounter_4_3_M6NM = 0;
        #endregion

        #region shift pressure after adaption simulation curves

        /// <summary>
        /// Curve fields exist for only two of the six gear changes, 3_2 and 4_3, with fifteen slots
        /// each and thirty in all. Each is a double that starts at 0.0, so a curve point never
        /// assigned reads as zero.
        /// </summary>
        private double fShiftPressureCurve_3_2_M0PM = 0.0;
        private double fShiftPressureCurve_3_2_M1PM = 0.0;
        private double fShiftPressureCurve_3_2_M2PM = 0.0;
        private double fShiftPressureCurve_3_2_M3PM = 0.0;
        private double fShiftPressureCurve_3_2_M4PM = 0.0;
        private double fShiftPressureCurve_3_2_M5PM = 0.0;
        private double fShiftPressureCurve_3_2_M6PM = 0.0;
        /// <summary>
        /// The KD curve value sits eighth in the group, in the same position the KD slot holds in
        /// the adaption and counter groups.
        /// </summary>
        private double fShiftPressureCurve_3_2_MKD = 0.0;
        private double fShiftPressureCurve_3_2_M0NM = 0.0;
        private double fShiftPressureCurve_3_2_M1NM = 0.0;
        private double fShiftPressureCurve_3_2_M2NM = 0.0;
        private double fShiftPressureCurve_3_2_M3NM = 0.0;
        private double fShiftPressureCurve_3_2_M4NM = 0.0;
        private double fShiftPressureCurve_3_2_M5NM = 0.0;
        private double fShiftPressureCurve_3_2_M6NM = 0.0;

        /// <summary>
        /// The 4_3 curve group repeats the 3_2 layout slot for slot and ends the curve region.
        /// </summary>
        private double fShiftPressureCurve_4_3_M0PM = 0.0;
        private double fShiftPressureCurve_4_3_M1PM = 0.0;
        private double fShiftPressureCurve_4_3_M2PM = 0.0;
        private double fShiftPressureCurve_4_3_M3PM = 0.0;
        private double fShiftPressureCurve_4_3_M4PM = 0.0;
        private double fShiftPressureCurve_4_3_M5PM = 0.0;
        private double fShiftPressureCurve_4_3_M6PM = 0.0;
        private double fShiftPressureCurve_4_3_MKD = 0.0;
        private double fShiftPressureCurve_4_3_M0NM = 0.0;
        private double fShiftPressureCurve_4_3_M1NM = 0.0;
        private double fShiftPressureCurve_4_3_M2NM = 0.0;
        private double fShiftPressureCurve_4_3_M3NM = 0.0;
        private double fShiftPressureCurve_4_3_M4NM = 0.0;
        private double fShiftPressureCurve_4_3_M5NM = 0.0;
        private double fShiftPressureCurve_4_3_M6NM = 0.0;

        #endregion

        #region brake pressure adaption
        /// <summary>
        /// The brake regions drop the gear-change dimension. They use eight slots numbered M0 to
        /// M7, with no PM, NM or KD suffix, so the fifteen-slot shift layout cannot be used to
        /// index them.
        /// </summary>
        private DIWAAdaptionValue objBrake_PA_M0;
        private DIWAAdaptionValue objBrake_PA_M1;
        private DIWAAdaptionValue objBrake_PA_M2;
        private DIWAAdaptionValue objBrake_PA_M3;
        private DIWAAdaptionValue objBrake_PA_M4;
        private DIWAAdaptionValue objBrake_PA_M5;
        private DIWAAdaptionValue objBrake_PA_M6;
        /// <summary>
        /// M7 is the last brake slot. Brake numbering runs 0 through 7, one step past the 0 to 6
        /// used in the shift groups.
        /// </summary>
        private DIWAAdaptionValue objBrake_PA_M7;
        #endregion

        #region brake time adaption
        /// <summary>
        /// The brake-time fields mirror the brake-pressure fields slot for slot, M0 to M7. By their
        /// region, they go with the millisecond brake limit pair near the top.
        /// </summary>
        private DIWAAdaptionValue objBrake_PR_M0;
        private DIWAAdaptionValue objBrake_PR_M1;
        private DIWAAdaptionValue objBrake_PR_M2;
        private DIWAAdaptionValue objBrake_PR_M3;
        private DIWAAdaptionValue objBrake_PR_M4;
        private DIWAAdaptionValue objBrake_PR_M5;
        private DIWAAdaptionValue objBrake_PR_M6;
        /// <summary>
        /// M7 closes the brake-time set at eight fields, matching the eight brake-pressure fields
        /// and the eight brake counters below.
        /// </summary>
        private DIWAAdaptionValue objBrake_PR_M7;
        #endregion

        #region brake histograms

        /// <summary>
        /// The brake counters are eight ints starting at 0, using the same M0 to M7 numbering as
        /// the brake adaption fields. Like the shift counters, each tops out at 2,147,483,647.
        /// </summary>
        private int iBrakeCounter_M0 = 0;
        private int iBrakeCounter_M1 = 0;
        private int iBrakeCounter_M2 = 0;
        private int iBrakeCounter_M3 = 0;
        private int iBrakeCounter_M4 = 0;
        private int iBrakeCounter_M5 = 0;
        private int iBrakeCounter_M6 = 0;
        private int iBrakeCounter_M7 = 0;

        #endregion

        #region transmission slip
        /// <summary>
        /// The slip values are doubles that start at 0.0, so fractional slip is kept. The retarder
        /// entry stands apart from the numbered gears and is declared first.
        /// </summary>
        private double iTransmissionSlip_Retarder = 0.0;
        /// <summary>
        /// Gear numbering for slip starts at 1 rather than 0, unlike the M0-based slot numbering
        /// used in the adaption and counter regions.
        /// </summary>
        private double iTransmissionSlip_Gear1 = 0.0;
        private double iTransmissionSlip_Gear2 = 0.0;
        private double iTransmissionSlip_Gear3 = 0.0;
        /// <summary>
        /// Gear4 is the highest slip entry, matching the highest gear that appears in the shift
        /// transitions, 3_4 and 4_3.
        /// </summary>
        private double iTransmissionSlip_Gear4 = 0.0;
        #endregion

        // transmission data correct
        private bool bDataIsValid = true;

        // status
        private DIWAAdaptionStatus objStatus;
    }
}
