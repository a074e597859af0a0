
/*
 * Holds the validity flag, warning and error limits, status and adaption values of
 * DIWA5HybridAdaptionAnalysis as read/write properties, each passing straight through to one
 * backing field. No getter or setter validates, converts or derives anything, so each value comes
 * back exactly as last assigned. None of these accessors reads another property, so they can be
 * set in any order and setting one never changes another. The adaption values sit in two regions,
 * Shift PA and Shift PR. Each region is split into groups named by a number pair such as 1_2 or
 * 3_2. Each group lists M0 to M6 with a _PM suffix, then M_KD, then M0 to M6 with a _NM suffix,
 * except PR 3_2, whose _NM entries stop at M3.
 */
namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWA5HybridAdaptionAnalysis
    {
        #region Publics
        /// <summary>
        /// A plain flag with no side effects. Setting it to false leaves Status and every adaption
        /// value below untouched, and no getter here checks it. A reader that cares about validity
        /// has to test this property itself before trusting the other values.
        /// </summary>
        public bool DataIsValid
        {
            get => bDataIsValid;
            // Storing true does not inspect any limit or adaption value; the flag holds whatever
            // the caller decided.
            set => bDataIsValid = value;
        }

        /// <summary>
        /// The six limit properties store doubles exactly as given, with no range, sign or NaN
        /// check. An assignment of 0, -1.5 or double.NaN is kept and returned unchanged.
        /// </summary>
        public double LimitBrakePRError
        {
            get => iLimitBrakePRError;
            set => iLimitBrakePRError = value;
        }

        /// <summary>
        /// Warning and error limits of the same kind live in separate fields and are never compared
        /// here. Assigning LimitBrakePRWarning = 5.0 and then LimitBrakePRError = 3.0 stores both
        /// as written, so nothing in these accessors keeps a warning limit below its error limit.
        /// </summary>
        public double LimitBrakePRWarning
        {
            get => iLimitBrakePRWarning;
            set => iLimitBrakePRWarning = value;
        }

        /// <summary>
        /// The shift PR limits match the Shift_PR_* region below by name only. No accessor here
        /// applies a limit to any adaption value, so changing a limit affects only code that reads
        /// both the limit and the value.
        /// </summary>
        public double LimitShiftPRError
        {
            get => iLimitShiftPRError;
            set => iLimitShiftPRError = value;
        }

        /// <summary>
        /// The getter computes no default. Before any assignment it returns whatever the backing
        /// field was initialised to.
        /// </summary>
        public double LimitShiftPRWarning
        {
            get => iLimitShiftPRWarning;
            set => iLimitShiftPRWarning = value;
        }

        /// <summary>
        /// The PA limits relate to the Shift_PA_* region in the same way the PR limits relate to
        /// Shift_PR_*: the link is in the name only.
        /// </summary>
        public double LimitShiftPAError
        {
            get => iLimitShiftPAError;
            set => iLimitShiftPAError = value;
        }

        public double LimitShiftPAWarning
        {
            get => iLimitShiftPAWarning;
            set => iLimitShiftPAWarning = value;
        }

        /// <summary>
        /// Status is stored and returned whole, and DataIsValid is not derived from it. The two can
        /// therefore disagree unless the caller assigns them together.
        /// </summary>
        public DIWAAdaptionStatus Status
        {
            get => objStatus;
            // These setters take no lock and raise no notification. Concurrent writes to Status,
            // or to any other property here, are not ordered by the accessors, and observers learn
            // of a change only by reading again.
            set => objStatus = value;
        }
        #endregion Publics

        #region Parameter Shift PA
        /// <summary>
        /// Each adaption property forwards to a field whose name adds an obj prefix and drops the
        /// underscore before PM, NM or KD. For example, Shift_PA_1_2_M0_PM maps to
        /// objShift_PA_1_2_M0PM. Keep this pairing exact when adding or renaming entries: a wrong
        /// but existing field name still compiles and makes two properties share one slot.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M0_PM
        {
            // The getter hands back the stored DIWAAdaptionValue itself. Whether a caller's edits
            // to the returned value reach this slot depends on whether DIWAAdaptionValue is a
            // class or a struct.
            get => objShift_PA_1_2_M0PM;
            // Assigning replaces the whole slot, and the earlier value is no longer reachable
            // through this property.
            set => objShift_PA_1_2_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M1_PM
        {
            get => objShift_PA_1_2_M1PM;
            set => objShift_PA_1_2_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M2_PM
        {
            get => objShift_PA_1_2_M2PM;
            set => objShift_PA_1_2_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M3_PM
        {
            get => objShift_PA_1_2_M3PM;
            set => objShift_PA_1_2_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M4_PM
        {
            get => objShift_PA_1_2_M4PM;
            set => objShift_PA_1_2_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M5_PM
        {
            get => objShift_PA_1_2_M5PM;
            set => objShift_PA_1_2_M5PM = value;
        }

        /// <summary>
        /// M6_PM is the last of the seven _PM entries, M0 to M6, that open each group; the M_KD
        /// entry that follows separates the _PM run from the _NM run.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M6_PM
        {
            get => objShift_PA_1_2_M6PM;
            set => objShift_PA_1_2_M6PM = value;
        }

        /// <summary>
        /// M_KD is the only entry in a group without a digit after M. Its field,
        /// objShift_PA_1_2_MKD, follows the same drop-the-underscore rule, so code that steps
        /// through M0 to M6 by index has to handle this entry separately.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M_KD
        {
            get => objShift_PA_1_2_MKD;
            set => objShift_PA_1_2_MKD = value;
        }

        /// <summary>
        /// The _NM run repeats the indices M0 to M6 of the _PM run. Each PA group therefore has
        /// fifteen properties: seven _PM, one M_KD and seven _NM.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M0_NM
        {
            get => objShift_PA_1_2_M0NM;
            set => objShift_PA_1_2_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M1_NM
        {
            get => objShift_PA_1_2_M1NM;
            set => objShift_PA_1_2_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M2_NM
        {
            get => objShift_PA_1_2_M2NM;
            set => objShift_PA_1_2_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M3_NM
        {
            get => objShift_PA_1_2_M3NM;
            set => objShift_PA_1_2_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M4_NM
        {
            get => objShift_PA_1_2_M4NM;
            set => objShift_PA_1_2_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_1_2_M5_NM
        {
            get => objShift_PA_1_2_M5NM;
            set => objShift_PA_1_2_M5NM = value;
        }

        /// <summary>
        /// This is the last slot of the 1_2 group. The 2_1 group below uses the same fifteen
        /// suffixes with the number pair reversed but has its own fields, so a 1_2 value and a 2_1
        /// value never share storage.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M6_NM
        {
            get => objShift_PA_1_2_M6NM;
            set => objShift_PA_1_2_M6NM = value;
        }


        /// <summary>
        /// PA groups appear in the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, each pair followed by its
        /// reverse. With fifteen entries in each of the six groups, the PA region holds ninety
        /// adaption properties.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M0_PM
        {
            get => objShift_PA_2_1_M0PM;
            set => objShift_PA_2_1_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M1_PM
        {
            get => objShift_PA_2_1_M1PM;
            set => objShift_PA_2_1_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M2_PM
        {
            get => objShift_PA_2_1_M2PM;
            set => objShift_PA_2_1_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M3_PM
        {
            get => objShift_PA_2_1_M3PM;
            set => objShift_PA_2_1_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M4_PM
        {
            get => objShift_PA_2_1_M4PM;
            set => objShift_PA_2_1_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M5_PM
        {
            get => objShift_PA_2_1_M5PM;
            set => objShift_PA_2_1_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M6_PM
        {
            get => objShift_PA_2_1_M6PM;
            set => objShift_PA_2_1_M6PM = value;
        }

        /// <summary>
        /// For example, the KD value of this group is read through Shift_PA_2_1_M_KD from
        /// objShift_PA_2_1_MKD. Assigning it leaves Shift_PA_1_2_M_KD unchanged.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M_KD
        {
            get => objShift_PA_2_1_MKD;
            set => objShift_PA_2_1_MKD = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M0_NM
        {
            get => objShift_PA_2_1_M0NM;
            set => objShift_PA_2_1_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M1_NM
        {
            get => objShift_PA_2_1_M1NM;
            set => objShift_PA_2_1_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M2_NM
        {
            get => objShift_PA_2_1_M2NM;
            set => objShift_PA_2_1_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M3_NM
        {
            get => objShift_PA_2_1_M3NM;
            set => objShift_PA_2_1_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M4_NM
        {
            get => objShift_PA_2_1_M4NM;
            set => objShift_PA_2_1_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M5_NM
        {
            get => objShift_PA_2_1_M5NM;
            set => objShift_PA_2_1_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_1_M6_NM
        {
            get => objShift_PA_2_1_M6NM;
            set => objShift_PA_2_1_M6NM = value;
        }


        /// <summary>
        /// The 2_3 group starts a new pair of groups; its layout and field naming match 1_2 and 2_1
        /// entry for entry.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M0_PM
        {
            get => objShift_PA_2_3_M0PM;
            set => objShift_PA_2_3_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M1_PM
        {
            get => objShift_PA_2_3_M1PM;
            set => objShift_PA_2_3_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M2_PM
        {
            get => objShift_PA_2_3_M2PM;
            set => objShift_PA_2_3_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M3_PM
        {
            get => objShift_PA_2_3_M3PM;
            set => objShift_PA_2_3_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M4_PM
        {
            get => objShift_PA_2_3_M4PM;
            set => objShift_PA_2_3_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M5_PM
        {
            get => objShift_PA_2_3_M5PM;
            set => objShift_PA_2_3_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M6_PM
        {
            get => objShift_PA_2_3_M6PM;
            set => objShift_PA_2_3_M6PM = value;
        }

        /// <summary>
        /// As in every group, M_KD here sits between M6_PM and M0_NM. A caller walking the
        /// properties in declaration order meets the _PM run, then KD, then the _NM run.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M_KD
        {
            get => objShift_PA_2_3_MKD;
            set => objShift_PA_2_3_MKD = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M0_NM
        {
            get => objShift_PA_2_3_M0NM;
            set => objShift_PA_2_3_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M1_NM
        {
            get => objShift_PA_2_3_M1NM;
            set => objShift_PA_2_3_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M2_NM
        {
            get => objShift_PA_2_3_M2NM;
            set => objShift_PA_2_3_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M3_NM
        {
            get => objShift_PA_2_3_M3NM;
            set => objShift_PA_2_3_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M4_NM
        {
            get => objShift_PA_2_3_M4NM;
            set => objShift_PA_2_3_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M5_NM
        {
            get => objShift_PA_2_3_M5NM;
            set => objShift_PA_2_3_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PA_2_3_M6_NM
        {
            get => objShift_PA_2_3_M6NM;
            set => objShift_PA_2_3_M6NM = value;
        }


        /// <summary>
        /// The 3_2 group is the reverse of 2_3. Its values are independent of the 2_3 values even
        /// where the suffix is the same.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M0_PM
        {
            get => objShift_PA_3_2_M0PM;
            set => objShift_PA_3_2_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M1_PM
        {
            get => objShift_PA_3_2_M1PM;
            set => objShift_PA_3_2_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M2_PM
        {
            get => objShift_PA_3_2_M2PM;
            set => objShift_PA_3_2_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M3_PM
        {
            get => objShift_PA_3_2_M3PM;
            set => objShift_PA_3_2_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M4_PM
        {
            get => objShift_PA_3_2_M4PM;
            set => objShift_PA_3_2_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M5_PM
        {
            get => objShift_PA_3_2_M5PM;
            set => objShift_PA_3_2_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M6_PM
        {
            get => objShift_PA_3_2_M6PM;
            set => objShift_PA_3_2_M6PM = value;
        }

        /// <summary>
        /// The KD entry of 3_2 reads objShift_PA_3_2_MKD. Any property named Shift_PA_x_y_M_KD uses
        /// a field named objShift_PA_x_y_MKD.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M_KD
        {
            get => objShift_PA_3_2_MKD;
            set => objShift_PA_3_2_MKD = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M0_NM
        {
            get => objShift_PA_3_2_M0NM;
            set => objShift_PA_3_2_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M1_NM
        {
            get => objShift_PA_3_2_M1NM;
            set => objShift_PA_3_2_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M2_NM
        {
            get => objShift_PA_3_2_M2NM;
            set => objShift_PA_3_2_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M3_NM
        {
            get => objShift_PA_3_2_M3NM;
            set => objShift_PA_3_2_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M4_NM
        {
            get => objShift_PA_3_2_M4NM;
            set => objShift_PA_3_2_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M5_NM
        {
            get => objShift_PA_3_2_M5NM;
            set => objShift_PA_3_2_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_2_M6_NM
        {
            get => objShift_PA_3_2_M6NM;
            set => objShift_PA_3_2_M6NM = value;
        }


        /// <summary>
        /// Groups differ only in the number pair. When a block is copied to form a new group, the
        /// pair must change in both the property name and the field name of all fifteen entries;
        /// changing only the property side leaves it reading the old group's field.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M0_PM
        {
            get => objShift_PA_3_4_M0PM;
            set => objShift_PA_3_4_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M1_PM
        {
            get => objShift_PA_3_4_M1PM;
            set => objShift_PA_3_4_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M2_PM
        {
            get => objShift_PA_3_4_M2PM;
            set => objShift_PA_3_4_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M3_PM
        {
            get => objShift_PA_3_4_M3PM;
            set => objShift_PA_3_4_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M4_PM
        {
            get => objShift_PA_3_4_M4PM;
            set => objShift_PA_3_4_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M5_PM
        {
            get => objShift_PA_3_4_M5PM;
            set => objShift_PA_3_4_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M6_PM
        {
            get => objShift_PA_3_4_M6PM;
            set => objShift_PA_3_4_M6PM = value;
        }

        /// <summary>
        /// KD entry of the 3_4 group. Like every accessor here it returns the stored value with no
        /// fallback to another group or to a limit.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M_KD
        {
            get => objShift_PA_3_4_MKD;
            set => objShift_PA_3_4_MKD = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M0_NM
        {
            get => objShift_PA_3_4_M0NM;
            set => objShift_PA_3_4_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M1_NM
        {
            get => objShift_PA_3_4_M1NM;
            set => objShift_PA_3_4_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M2_NM
        {
            get => objShift_PA_3_4_M2NM;
            set => objShift_PA_3_4_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M3_NM
        {
            get => objShift_PA_3_4_M3NM;
            set => objShift_PA_3_4_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M4_NM
        {
            get => objShift_PA_3_4_M4NM;
            set => objShift_PA_3_4_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M5_NM
        {
            get => objShift_PA_3_4_M5NM;
            set => objShift_PA_3_4_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PA_3_4_M6_NM
        {
            get => objShift_PA_3_4_M6NM;
            set => objShift_PA_3_4_M6NM = value;
        }


        /// <summary>
        /// The 4_3 group is the reverse of 3_4 and the last group in the PA region.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M0_PM
        {
            get => objShift_PA_4_3_M0PM;
            set => objShift_PA_4_3_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M1_PM
        {
            get => objShift_PA_4_3_M1PM;
            set => objShift_PA_4_3_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M2_PM
        {
            get => objShift_PA_4_3_M2PM;
            set => objShift_PA_4_3_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M3_PM
        {
            get => objShift_PA_4_3_M3PM;
            set => objShift_PA_4_3_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M4_PM
        {
            get => objShift_PA_4_3_M4PM;
            set => objShift_PA_4_3_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M5_PM
        {
            get => objShift_PA_4_3_M5PM;
            set => objShift_PA_4_3_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M6_PM
        {
            get => objShift_PA_4_3_M6PM;
            set => objShift_PA_4_3_M6PM = value;
        }

        /// <summary>
        /// KD entry of 4_3, backed by objShift_PA_4_3_MKD. Like its siblings, it keeps no history:
        /// each assignment overwrites the previous value.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M_KD
        {
            get => objShift_PA_4_3_MKD;
            set => objShift_PA_4_3_MKD = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M0_NM
        {
            get => objShift_PA_4_3_M0NM;
            set => objShift_PA_4_3_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M1_NM
        {
            get => objShift_PA_4_3_M1NM;
            set => objShift_PA_4_3_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M2_NM
        {
            get => objShift_PA_4_3_M2NM;
            set => objShift_PA_4_3_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M3_NM
        {
            get => objShift_PA_4_3_M3NM;
            set => objShift_PA_4_3_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M4_NM
        {
            get => objShift_PA_4_3_M4NM;
            set => objShift_PA_4_3_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PA_4_3_M5_NM
        {
            get => objShift_PA_4_3_M5NM;
            set => objShift_PA_4_3_M5NM = value;
        }

        /// <summary>
        /// This is the last PA property. The PR region below reuses the same suffixes and group
        /// layout with separate fields, so a PA and a PR property with the same suffix never share
        /// storage.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M6_NM
        {
            get => objShift_PA_4_3_M6NM;
            set => objShift_PA_4_3_M6NM = value;
        }
        #endregion

        #region Parameter Shift PR
        /// <summary>
        /// PR groups run 1_2, 2_1, 2_3, 3_2, the same order as the first four PA groups. The first
        /// three have all fifteen entries and 3_2 has twelve, so the region holds fifty-seven
        /// properties.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M0_PM
        {
            // The field naming matches the PA region with PR in place of PA. For example,
            // Shift_PR_1_2_M0_PM reads objShift_PR_1_2_M0PM.
            get => objShift_PR_1_2_M0PM;
            set => objShift_PR_1_2_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M1_PM
        {
            get => objShift_PR_1_2_M1PM;
            set => objShift_PR_1_2_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M2_PM
        {
            get => objShift_PR_1_2_M2PM;
            set => objShift_PR_1_2_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M3_PM
        {
            get => objShift_PR_1_2_M3PM;
            set => objShift_PR_1_2_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M4_PM
        {
            get => objShift_PR_1_2_M4PM;
            set => objShift_PR_1_2_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M5_PM
        {
            get => objShift_PR_1_2_M5PM;
            set => objShift_PR_1_2_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M6_PM
        {
            get => objShift_PR_1_2_M6PM;
            set => objShift_PR_1_2_M6PM = value;
        }

        /// <summary>
        /// KD entry of PR 1_2. It is an ordinary adaption value, with no tie to LimitShiftPRError
        /// or LimitShiftPRWarning in these accessors.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M_KD
        {
            get => objShift_PR_1_2_MKD;
            set => objShift_PR_1_2_MKD = value;
        }

        /// <summary>
        /// Start of the PR 1_2 _NM run, M0 to M6, each a separate slot from the _PM entry with the
        /// same index.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M0_NM
        {
            get => objShift_PR_1_2_M0NM;
            set => objShift_PR_1_2_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M1_NM
        {
            get => objShift_PR_1_2_M1NM;
            set => objShift_PR_1_2_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M2_NM
        {
            get => objShift_PR_1_2_M2NM;
            set => objShift_PR_1_2_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M3_NM
        {
            get => objShift_PR_1_2_M3NM;
            set => objShift_PR_1_2_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M4_NM
        {
            get => objShift_PR_1_2_M4NM;
            set => objShift_PR_1_2_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M5_NM
        {
            get => objShift_PR_1_2_M5NM;
            set => objShift_PR_1_2_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PR_1_2_M6_NM
        {
            get => objShift_PR_1_2_M6NM;
            set => objShift_PR_1_2_M6NM = value;
        }


        /// <summary>
        /// PR 2_1 is the reverse of PR 1_2 and has its own fifteen fields.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M0_PM
        {
            get => objShift_PR_2_1_M0PM;
            set => objShift_PR_2_1_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M1_PM
        {
            get => objShift_PR_2_1_M1PM;
            set => objShift_PR_2_1_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M2_PM
        {
            get => objShift_PR_2_1_M2PM;
            set => objShift_PR_2_1_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M3_PM
        {
            get => objShift_PR_2_1_M3PM;
            set => objShift_PR_2_1_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M4_PM
        {
            get => objShift_PR_2_1_M4PM;
            set => objShift_PR_2_1_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M5_PM
        {
            get => objShift_PR_2_1_M5PM;
            set => objShift_PR_2_1_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M6_PM
        {
            get => objShift_PR_2_1_M6PM;
            set => objShift_PR_2_1_M6PM = value;
        }

        /// <summary>
        /// KD entry of PR 2_1, backed by objShift_PR_2_1_MKD. It needs the same separate handling
        /// from the indexed M0 to M6 entries as the PA KD entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M_KD
        {
            get => objShift_PR_2_1_MKD;
            set => objShift_PR_2_1_MKD = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M0_NM
        {
            get => objShift_PR_2_1_M0NM;
            set => objShift_PR_2_1_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M1_NM
        {
            get => objShift_PR_2_1_M1NM;
            set => objShift_PR_2_1_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M2_NM
        {
            get => objShift_PR_2_1_M2NM;
            set => objShift_PR_2_1_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M3_NM
        {
            get => objShift_PR_2_1_M3NM;
            set => objShift_PR_2_1_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M4_NM
        {
            get => objShift_PR_2_1_M4NM;
            set => objShift_PR_2_1_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M5_NM
        {
            get => objShift_PR_2_1_M5NM;
            set => objShift_PR_2_1_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_1_M6_NM
        {
            get => objShift_PR_2_1_M6NM;
            set => objShift_PR_2_1_M6NM = value;
        }


        /// <summary>
        /// PR 2_3 has the full fifteen-entry layout, the last PR group to do so.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_3_M0_PM
        {
            get => objShift_PR_2_3_M0PM;
            set => objShift_PR_2_3_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M1_PM
        {
            get => objShift_PR_2_3_M1PM;
            set => objShift_PR_2_3_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M2_PM
        {
            get => objShift_PR_2_3_M2PM;
            set => objShift_PR_2_3_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M3_PM
        {
            get => objShift_PR_2_3_M3PM;
            set => objShift_PR_2_3_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M4_PM
        {
            get => objShift_PR_2_3_M4PM;
            set => objShift_PR_2_3_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M5_PM
        {
            get => objShift_PR_2_3_M5PM;
            set => objShift_PR_2_3_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M6_PM
        {
            get => objShift_PR_2_3_M6PM;
            set => objShift_PR_2_3_M6PM = value;
        }

        /// <summary>
        /// KD entry of PR 2_3; as everywhere, its value is whatever was last assigned.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_3_M_KD
        {
            get => objShift_PR_2_3_MKD;
            set => objShift_PR_2_3_MKD = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M0_NM
        {
            get => objShift_PR_2_3_M0NM;
            set => objShift_PR_2_3_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M1_NM
        {
            get => objShift_PR_2_3_M1NM;
            set => objShift_PR_2_3_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M2_NM
        {
            get => objShift_PR_2_3_M2NM;
            set => objShift_PR_2_3_M2NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M3_NM
        {
            get => objShift_PR_2_3_M3NM;
            set => objShift_PR_2_3_M3NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M4_NM
        {
            get => objShift_PR_2_3_M4NM;
            set => objShift_PR_2_3_M4NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M5_NM
        {
            get => objShift_PR_2_3_M5NM;
            set => objShift_PR_2_3_M5NM = value;
        }

        public DIWAAdaptionValue Shift_PR_2_3_M6_NM
        {
            get => objShift_PR_2_3_M6NM;
            set => objShift_PR_2_3_M6NM = value;
        }


        /// <summary>
        /// PR 3_2 has the full _PM run and M_KD, but its _NM entries run from M0 to M3 and end the
        /// region, twelve properties in all.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M0_PM
        {
            get => objShift_PR_3_2_M0PM;
            set => objShift_PR_3_2_M0PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M1_PM
        {
            get => objShift_PR_3_2_M1PM;
            set => objShift_PR_3_2_M1PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M2_PM
        {
            get => objShift_PR_3_2_M2PM;
            set => objShift_PR_3_2_M2PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M3_PM
        {
            get => objShift_PR_3_2_M3PM;
            set => objShift_PR_3_2_M3PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M4_PM
        {
            get => objShift_PR_3_2_M4PM;
            set => objShift_PR_3_2_M4PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M5_PM
        {
            get => objShift_PR_3_2_M5PM;
            set => objShift_PR_3_2_M5PM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M6_PM
        {
            get => objShift_PR_3_2_M6PM;
            set => objShift_PR_3_2_M6PM = value;
        }

        /// <summary>
        /// KD entry of PR 3_2, backed by objShift_PR_3_2_MKD, the last M_KD property in this class
        /// part.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M_KD
        {
            get => objShift_PR_3_2_MKD;
            set => objShift_PR_3_2_MKD = value;
        }

        /// <summary>
        /// The _NM entries of this group start at M0 as in every other group and continue in order
        /// up to M3.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M0_NM
        {
            get => objShift_PR_3_2_M0NM;
            set => objShift_PR_3_2_M0NM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M1_NM
        {
            get => objShift_PR_3_2_M1NM;
            set => objShift_PR_3_2_M1NM = value;
        }

        public DIWAAdaptionValue Shift_PR_3_2_M2_NM
        {
            get => objShift_PR_3_2_M2NM;
            set => objShift_PR_3_2_M2NM = value;
        }

        /// <summary>
        /// This is the final property, and the _NM run of PR 3_2 ends here with M3. Like every
        /// accessor above, it has no logic, so the value read back is exactly the last one
        /// assigned.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M3_NM
        {
            get => objShift_PR_3_2_M3NM;
            set => objShift_PR_3_2_M3NM = value;
        }
        #endregion
    }
}
