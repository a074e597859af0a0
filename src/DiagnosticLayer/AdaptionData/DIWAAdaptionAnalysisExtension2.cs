/*
 * Holds, as private fields only, the state of a partial class that groups DIWAAdaptionValue
 * readings by shift pair: two availability flags, one status object, eight double limits and two
 * large banks of per-shift fields. Both banks repeat one layout for the pairs 1_2/2_1, 2_3/3_2 and
 * 3_4/4_3: PA values for both directions, PR values for both directions, then an int counter per
 * direction and suffix. The first bank uses suffixes S0 to S7 under M8; the second uses suffixes
 * M8 to M14. No statement here assigns any field, so each starts at its type's default: false for
 * the flags, 0 for the counters, 0.0 for the doubles. Every entry is its own named field rather
 * than an array element, so reaching a given direction and suffix means naming that field; there
 * is no index to loop over.
 */
using System.Threading;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.AdaptionData {
    public partial class DIWAAdaptionAnalysisExtension2 {
        #region Fields

        /// <summary>
        /// First of two separate availability flags. Both start false, and nothing in these
        /// declarations ties them together, so one being set says nothing about the other.
        /// </summary>
        private bool bIsExtensionAvailable;
        /// <summary>
        /// Kept apart from bIsExtensionAvailable and read on its own. It stays false until some
        /// statement assigns it.
        /// </summary>
        private bool bIsAP0ExtensionAvailable;
        /// <summary>
        /// Single status object for the whole instance. It is shared by every bank below rather
        /// than kept per shift pair or per suffix.
        /// </summary>
        private DIWAAdaptionStatus objStatus;
        /// <summary>
        /// First of eight limits, laid out as Warning/Error pairs for ShiftPA, ShiftPR, BrakePR and
        /// BrakePA. Despite the i prefix they are declared double, so a threshold such as 2.5 is
        /// kept as 2.5, not truncated to 2. All eight start at 0.0.
        /// </summary>
        private double iLimitShiftPAWarning;
        private double iLimitShiftPAError;
        private double iLimitShiftPRWarning;
        private double iLimitShiftPRError;
        /// <summary>
        /// The Brake pairs come PR first and then PA, the reverse of the Shift pairs above. Code
        /// that matches limits by position instead of by name would therefore pair the wrong
        /// fields.
        /// </summary>
        private double iLimitBrakePRWarning;
        private double iLimitBrakePRError;
        private double iLimitBrakePAWarning;
        private double iLimitBrakePAError;

        #endregion

        #region Monitor-Infos for M8

        #region Shift 1_2
        /// <summary>
        /// First bank, pair 1_2: eight PA values, one per suffix S0 to S7. With the 2_1 direction
        /// and the PR sets below, each pair in this bank holds 32 values and 16 counters. That
        /// makes 48 fields per pair and 144 across the bank's three pairs.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M8_S0;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S1;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S2;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S3;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S4;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S5;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S6;
        private DIWAAdaptionValue objShift_PA_1_2_M8_S7;

        /// <summary>
        /// Reverse direction of the same pair, with the same eight suffixes. S3 here lines up by
        /// name with objShift_PA_1_2_M8_S3 above.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_1_M8_S0;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S1;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S2;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S3;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S4;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S5;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S6;
        private DIWAAdaptionValue objShift_PA_2_1_M8_S7;

        /// <summary>
        /// PR counterpart of the 1_2 PA set. A given direction and suffix, for example 1_2 with S5,
        /// therefore has exactly one PA field and one PR field.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_M8_S0;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S1;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S2;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S3;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S4;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S5;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S6;
        private DIWAAdaptionValue objShift_PR_1_2_M8_S7;

        /// <summary>
        /// PR values for direction 2_1, completing the four value sets of this pair: PA and PR,
        /// each in both directions.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_1_M8_S0;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S1;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S2;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S3;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S4;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S5;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S6;
        private DIWAAdaptionValue objShift_PR_2_1_M8_S7;

        /// <summary>
        /// One int counter per direction and suffix. For 1_2, S0 to S7 gives eight counters running
        /// parallel to that direction's eight PA and eight PR values; each starts at 0.
        /// </summary>
        private int iShiftCounter_1_2_M8_S0;
        private int iShiftCounter_1_2_M8_S1;
        private int iShiftCounter_1_2_M8_S2;
        private int iShiftCounter_1_2_M8_S3;
        private int iShiftCounter_1_2_M8_S4;
        private int iShiftCounter_1_2_M8_S5;
        private int iShiftCounter_1_2_M8_S6;
        private int iShiftCounter_1_2_M8_S7;

        /// <summary>
        /// Counters for direction 2_1, parallel to the 2_1 PA and PR values above. Counters are
        /// kept per direction, not per pair.
        /// </summary>
        private int iShiftCounter_2_1_M8_S0;
        private int iShiftCounter_2_1_M8_S1;
        private int iShiftCounter_2_1_M8_S2;
        private int iShiftCounter_2_1_M8_S3;
        private int iShiftCounter_2_1_M8_S4;
        private int iShiftCounter_2_1_M8_S5;
        private int iShiftCounter_2_1_M8_S6;
        private int iShiftCounter_2_1_M8_S7;
        #endregion

        #region Shift 2_3
        /// <summary>
        /// Pair 2_3/3_2 repeats the 1_2/2_1 layout exactly. It has four value sets of eight
        /// followed by two counter sets of eight.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_3_M8_S0;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S1;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S2;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S3;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S4;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S5;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S6;
        private DIWAAdaptionValue objShift_PA_2_3_M8_S7;

        /// <summary>
        /// PA values for direction 3_2, suffixes S0 to S7, mirroring the 2_3 set above.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_2_M8_S0;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S1;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S2;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S3;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S4;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S5;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S6;
        private DIWAAdaptionValue objShift_PA_3_2_M8_S7;

        /// <summary>
        /// PR values for direction 2_3, one per suffix, alongside the 2_3 PA values.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_3_M8_S0;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S1;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S2;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S3;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S4;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S5;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S6;
        private DIWAAdaptionValue objShift_PR_2_3_M8_S7;

        /// <summary>
        /// PR values for direction 3_2, the last value set of this pair.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_2_M8_S0;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S1;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S2;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S3;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S4;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S5;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S6;
        private DIWAAdaptionValue objShift_PR_3_2_M8_S7;

        /// <summary>
        /// Counters for direction 2_3, one per suffix S0 to S7, each starting at 0.
        /// </summary>
        private int iShiftCounter_2_3_M8_S0;
        private int iShiftCounter_2_3_M8_S1;
        private int iShiftCounter_2_3_M8_S2;
        private int iShiftCounter_2_3_M8_S3;
        private int iShiftCounter_2_3_M8_S4;
        private int iShiftCounter_2_3_M8_S5;
        private int iShiftCounter_2_3_M8_S6;
        private int iShiftCounter_2_3_M8_S7;

        /// <summary>
        /// Counters for direction 3_2, one per suffix, parallel to the 3_2 values.
        /// </summary>
        private int iShiftCounter_3_2_M8_S0;
        private int iShiftCounter_3_2_M8_S1;
        private int iShiftCounter_3_2_M8_S2;
        private int iShiftCounter_3_2_M8_S3;
        private int iShiftCounter_3_2_M8_S4;
        private int iShiftCounter_3_2_M8_S5;
        private int iShiftCounter_3_2_M8_S6;
        private int iShiftCounter_3_2_M8_S7;
        #endregion

        #region Shift 3_4
        /// <summary>
        /// Pair 3_4/4_3, last in the first bank, with the same 48-field layout as the two pairs
        /// before it.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_4_M8_S0;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S1;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S2;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S3;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S4;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S5;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S6;
        private DIWAAdaptionValue objShift_PA_3_4_M8_S7;

        /// <summary>
        /// PA values for direction 4_3, suffixes S0 to S7.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_4_3_M8_S0;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S1;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S2;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S3;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S4;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S5;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S6;
        private DIWAAdaptionValue objShift_PA_4_3_M8_S7;

        /// <summary>
        /// PR values for direction 3_4, matching the 3_4 PA set suffix for suffix.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_4_M8_S0;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S1;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S2;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S3;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S4;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S5;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S6;
        private DIWAAdaptionValue objShift_PR_3_4_M8_S7;

        /// <summary>
        /// PR values for direction 4_3, the final value set of the first bank.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_4_3_M8_S0;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S1;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S2;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S3;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S4;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S5;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S6;
        private DIWAAdaptionValue objShift_PR_4_3_M8_S7;

        /// <summary>
        /// Counters for direction 3_4, one per suffix.
        /// </summary>
        private int iShiftCounter_3_4_M8_S0;
        private int iShiftCounter_3_4_M8_S1;
        private int iShiftCounter_3_4_M8_S2;
        private int iShiftCounter_3_4_M8_S3;
        private int iShiftCounter_3_4_M8_S4;
        private int iShiftCounter_3_4_M8_S5;
        private int iShiftCounter_3_4_M8_S6;
        private int iShiftCounter_3_4_M8_S7;

        /// <summary>
        /// Counters for direction 4_3. These close the first bank; no curve doubles appear anywhere
        /// in it.
        /// </summary>
        private int iShiftCounter_4_3_M8_S0;
        private int iShiftCounter_4_3_M8_S1;
        private int iShiftCounter_4_3_M8_S2;
        private int iShiftCounter_4_3_M8_S3;
        private int iShiftCounter_4_3_M8_S4;
        private int iShiftCounter_4_3_M8_S5;
        private int iShiftCounter_4_3_M8_S6;
        private int iShiftCounter_4_3_M8_S7;
        #endregion
        #endregion

        #region Monitor-Infos for M8-14

        #region Shift 1_2
        /// <summary>
        /// Second bank, keyed by the seven suffixes M8 to M14 instead of S0 to S7.
        /// objShift_PA_1_2_M8 here is a different field from objShift_PA_1_2_M8_S0 in the first
        /// bank. The names differ only by the _S0 part, so confirm which bank a name belongs to
        /// before editing.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_1_2_M8;
        private DIWAAdaptionValue objShift_PA_1_2_M9;
        private DIWAAdaptionValue objShift_PA_1_2_M10;
        private DIWAAdaptionValue objShift_PA_1_2_M11;
        private DIWAAdaptionValue objShift_PA_1_2_M12;
        private DIWAAdaptionValue objShift_PA_1_2_M13;
        private DIWAAdaptionValue objShift_PA_1_2_M14;

        /// <summary>
        /// PA values for direction 2_1, one per suffix M8 to M14.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_1_M8;
        private DIWAAdaptionValue objShift_PA_2_1_M9;
        private DIWAAdaptionValue objShift_PA_2_1_M10;
        private DIWAAdaptionValue objShift_PA_2_1_M11;
        private DIWAAdaptionValue objShift_PA_2_1_M12;
        private DIWAAdaptionValue objShift_PA_2_1_M13;
        private DIWAAdaptionValue objShift_PA_2_1_M14;

        /// <summary>
        /// PR values for direction 1_2. Each suffix again has exactly one PA and one PR field per
        /// direction.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_1_2_M8;
        private DIWAAdaptionValue objShift_PR_1_2_M9;
        private DIWAAdaptionValue objShift_PR_1_2_M10;
        private DIWAAdaptionValue objShift_PR_1_2_M11;
        private DIWAAdaptionValue objShift_PR_1_2_M12;
        private DIWAAdaptionValue objShift_PR_1_2_M13;
        private DIWAAdaptionValue objShift_PR_1_2_M14;

        /// <summary>
        /// PR values for direction 2_1, seven entries like the sets above.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_1_M8;
        private DIWAAdaptionValue objShift_PR_2_1_M9;
        private DIWAAdaptionValue objShift_PR_2_1_M10;
        private DIWAAdaptionValue objShift_PR_2_1_M11;
        private DIWAAdaptionValue objShift_PR_2_1_M12;
        private DIWAAdaptionValue objShift_PR_2_1_M13;
        private DIWAAdaptionValue objShift_PR_2_1_M14;

        /// <summary>
        /// Seven counters per direction, one per suffix M8 to M14. This matches the seven values
        /// above, not the eight of the first bank.
        /// </summary>
        private int iShiftCounter_1_2_M8;
        private int iShiftCounter_1_2_M9;
        private int iShiftCounter_1_2_M10;
        private int iShiftCounter_1_2_M11;
        private int iShiftCounter_1_2_M12;
        private int iShiftCounter_1_2_M13;
        private int iShiftCounter_1_2_M14;

        /// <summary>
        /// Counters for direction 2_1, parallel to the 2_1 values.
        /// </summary>
        private int iShiftCounter_2_1_M8;
        private int iShiftCounter_2_1_M9;
        private int iShiftCounter_2_1_M10;
        private int iShiftCounter_2_1_M11;
        private int iShiftCounter_2_1_M12;
        private int iShiftCounter_2_1_M13;
        private int iShiftCounter_2_1_M14;
        #endregion

        #region Shift 2_3
        /// <summary>
        /// Pair 2_3/3_2 in this bank keeps the four value sets and two counter sets. It then adds a
        /// third kind of field after its counters.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_2_3_M8;
        private DIWAAdaptionValue objShift_PA_2_3_M9;
        private DIWAAdaptionValue objShift_PA_2_3_M10;
        private DIWAAdaptionValue objShift_PA_2_3_M11;
        private DIWAAdaptionValue objShift_PA_2_3_M12;
        private DIWAAdaptionValue objShift_PA_2_3_M13;
        private DIWAAdaptionValue objShift_PA_2_3_M14;

        /// <summary>
        /// PA values for direction 3_2, suffixes M8 to M14.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_2_M8;
        private DIWAAdaptionValue objShift_PA_3_2_M9;
        private DIWAAdaptionValue objShift_PA_3_2_M10;
        private DIWAAdaptionValue objShift_PA_3_2_M11;
        private DIWAAdaptionValue objShift_PA_3_2_M12;
        private DIWAAdaptionValue objShift_PA_3_2_M13;
        private DIWAAdaptionValue objShift_PA_3_2_M14;

        /// <summary>
        /// PR values for direction 2_3.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_2_3_M8;
        private DIWAAdaptionValue objShift_PR_2_3_M9;
        private DIWAAdaptionValue objShift_PR_2_3_M10;
        private DIWAAdaptionValue objShift_PR_2_3_M11;
        private DIWAAdaptionValue objShift_PR_2_3_M12;
        private DIWAAdaptionValue objShift_PR_2_3_M13;
        private DIWAAdaptionValue objShift_PR_2_3_M14;

        /// <summary>
        /// PR values for direction 3_2.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_2_M8;
        private DIWAAdaptionValue objShift_PR_3_2_M9;
        private DIWAAdaptionValue objShift_PR_3_2_M10;
        private DIWAAdaptionValue objShift_PR_3_2_M11;
        private DIWAAdaptionValue objShift_PR_3_2_M12;
        private DIWAAdaptionValue objShift_PR_3_2_M13;
        private DIWAAdaptionValue objShift_PR_3_2_M14;

        /// <summary>
        /// Counters for direction 2_3, one per suffix, starting at 0.
        /// </summary>
        private int iShiftCounter_2_3_M8;
        private int iShiftCounter_2_3_M9;
        private int iShiftCounter_2_3_M10;
        private int iShiftCounter_2_3_M11;
        private int iShiftCounter_2_3_M12;
        private int iShiftCounter_2_3_M13;
        private int iShiftCounter_2_3_M14;

        /// <summary>
        /// Counters for direction 3_2, parallel to the 3_2 values.
        /// </summary>
        private int iShiftCounter_3_2_M8;
        private int iShiftCounter_3_2_M9;
        private int iShiftCounter_3_2_M10;
        private int iShiftCounter_3_2_M11;
        private int iShiftCounter_3_2_M12;
        private int iShiftCounter_3_2_M13;
        private int iShiftCounter_3_2_M14;

        /// <summary>
        /// Double curve values exist only for direction 3_2 in this pair, one per suffix M8 to M14,
        /// each starting at 0.0. Direction 2_3 has none, and pair 1_2/2_1 has none in either
        /// direction.
        /// </summary>
        private double fShiftPressureCurve_3_2_M8;
        private double fShiftPressureCurve_3_2_M9;
        private double fShiftPressureCurve_3_2_M10;
        private double fShiftPressureCurve_3_2_M11;
        private double fShiftPressureCurve_3_2_M12;
        private double fShiftPressureCurve_3_2_M13;
        private double fShiftPressureCurve_3_2_M14;
        #endregion
        #region Shift 3_4
        /// <summary>
        /// Pair 3_4/4_3, last in the second bank, with the same seven-suffix layout as the pair
        /// before it.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_3_4_M8;
        private DIWAAdaptionValue objShift_PA_3_4_M9;
        private DIWAAdaptionValue objShift_PA_3_4_M10;
        private DIWAAdaptionValue objShift_PA_3_4_M11;
        private DIWAAdaptionValue objShift_PA_3_4_M12;
        private DIWAAdaptionValue objShift_PA_3_4_M13;
        private DIWAAdaptionValue objShift_PA_3_4_M14;

        /// <summary>
        /// PA values for direction 4_3.
        /// </summary>
        private DIWAAdaptionValue objShift_PA_4_3_M8;
        private DIWAAdaptionValue objShift_PA_4_3_M9;
        private DIWAAdaptionValue objShift_PA_4_3_M10;
        private DIWAAdaptionValue objShift_PA_4_3_M11;
        private DIWAAdaptionValue objShift_PA_4_3_M12;
        private DIWAAdaptionValue objShift_PA_4_3_M13;
        private DIWAAdaptionValue objShift_PA_4_3_M14;

        /// <summary>
        /// PR values for direction 3_4.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_3_4_M8;
        private DIWAAdaptionValue objShift_PR_3_4_M9;
        private DIWAAdaptionValue objShift_PR_3_4_M10;
        private DIWAAdaptionValue objShift_PR_3_4_M11;
        private DIWAAdaptionValue objShift_PR_3_4_M12;
        private DIWAAdaptionValue objShift_PR_3_4_M13;
        private DIWAAdaptionValue objShift_PR_3_4_M14;

        /// <summary>
        /// PR values for direction 4_3.
        /// </summary>
        private DIWAAdaptionValue objShift_PR_4_3_M8;
        private DIWAAdaptionValue objShift_PR_4_3_M9;
        private DIWAAdaptionValue objShift_PR_4_3_M10;
        private DIWAAdaptionValue objShift_PR_4_3_M11;
        private DIWAAdaptionValue objShift_PR_4_3_M12;
        private DIWAAdaptionValue objShift_PR_4_3_M13;
        private DIWAAdaptionValue objShift_PR_4_3_M14;

        /// <summary>
        /// Counters for direction 3_4, one per suffix.
        /// </summary>
        private int iShiftCounter_3_4_M8;
        private int iShiftCounter_3_4_M9;
        private int iShiftCounter_3_4_M10;
        private int iShiftCounter_3_4_M11;
        private int iShiftCounter_3_4_M12;
        private int iShiftCounter_3_4_M13;
        private int iShiftCounter_3_4_M14;

        /// <summary>
        /// Counters for direction 4_3.
        /// </summary>
        private int iShiftCounter_4_3_M8;
        private int iShiftCounter_4_3_M9;
        private int iShiftCounter_4_3_M10;
        private int iShiftCounter_4_3_M11;
        private int iShiftCounter_4_3_M12;
        private int iShiftCounter_4_3_M13;
        private int iShiftCounter_4_3_M14;

        /// <summary>
        /// As in pair 2_3/3_2, only the direction whose first number is larger, here 4_3, gets
        /// curve values. That gives the second bank 3 × 42 values and counters plus 14 curve
        /// doubles, 140 fields in all.
        /// </summary>
        private double fShiftPressureCurve_4_3_M8;
        private double fShiftPressureCurve_4_3_M9;
        private double fShiftPressureCurve_4_3_M10;
        private double fShiftPressureCurve_4_3_M11;
        private double fShiftPressureCurve_4_3_M12;
        private double fShiftPressureCurve_4_3_M13;
        private double fShiftPressureCurve_4_3_M14;
        #endregion
        #endregion
    }
}
