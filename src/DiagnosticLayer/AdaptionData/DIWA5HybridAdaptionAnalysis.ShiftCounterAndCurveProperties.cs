/*
 * Exposes the stored shift and brake adaption data of DIWA5HybridAdaptionAnalysis as read/write
 * properties, each a direct get/set over one backing field. There are four families:
 * DIWAAdaptionValue entries named Shift_PR_*, int counters named ShiftCounter_*, double values
 * named ShiftPressureCurve_*, and DIWAAdaptionValue entries named Brake_PA_*. No accessor
 * validates, converts or derives anything, and none reads another property. So there is no
 * required call order, and the properties share no state beyond the object they belong to. The
 * meaning and range of each value rest entirely on what is assigned.
 */
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWA5HybridAdaptionAnalysis
    {
        #region Fields and Properties
        #region 3-2 M4 NM
        /// <summary>
        /// Reads and writes objShift_PR_3_2_M4NM with nothing in between. The property name keeps
        /// an underscore before the suffix (M4_NM) that the field name drops (M4NM). This rename
        /// rule holds for every Shift_PR, ShiftCounter and ShiftPressureCurve accessor here except
        /// ShiftCounter_1_2_M_KD.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M4_NM
        {
            // The getter has no side effects, so repeated reads return the last assigned value, or
            // the field's initial value if nothing has been assigned yet.
            get { return objShift_PR_3_2_M4NM; }
            // The setter keeps no history and raises no notification; a second assignment simply
            // replaces the first, and nothing else is updated alongside it.
            set { objShift_PR_3_2_M4NM = value; }
        }
        #endregion

        #region 3-2 M5 NM
        /// <summary>
        /// Same pass-through as the M4 entry, targeting objShift_PR_3_2_M5NM; no accessor links
        /// neighbouring indices, so changing M5 never touches M4 or M6.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M5_NM
        {
            get { return objShift_PR_3_2_M5NM; }
            set { objShift_PR_3_2_M5NM = value; }
        }
        #endregion

        #region 3-2 M6 NM
        /// <summary>
        /// For 3-2 the Shift_PR accessors here run from M4 to M6 with the NM suffix, whereas 3-4
        /// and 4-3 each carry the full set of fifteen: PM, M_KD and NM.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M6_NM
        {
            get { return objShift_PR_3_2_M6NM; }
            set { objShift_PR_3_2_M6NM = value; }
        }
        #endregion

        #region 3-4 M0 PM
        /// <summary>
        /// Opens the 3-4 Shift_PR block, declared as M0 to M6 PM, then M_KD, then M0 to M6 NM.
        /// Every full block of Shift_PR, ShiftCounter and ShiftPressureCurve properties keeps this
        /// fifteen-member order, which aids matching members across blocks but has no effect at run
        /// time.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M0_PM
        {
            get { return objShift_PR_3_4_M0PM; }
            // The setter returns nothing and discards whatever the field held before, so a caller
            // that wants to compare old and new entries must read this property before assigning
            // it.
            set { objShift_PR_3_4_M0PM = value; }
        }
        #endregion

        #region 3-4 M1 PM
        public DIWAAdaptionValue Shift_PR_3_4_M1_PM
        {
            get { return objShift_PR_3_4_M1PM; }
            set { objShift_PR_3_4_M1PM = value; }
        }
        #endregion

        #region 3-4 M2 PM
        /// <summary>
        /// Each index in the PM run has its own field; assigning M2 PM leaves M1 PM and M3 PM
        /// exactly as they were.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M2_PM
        {
            get { return objShift_PR_3_4_M2PM; }
            set { objShift_PR_3_4_M2PM = value; }
        }
        #endregion

        #region 3-4 M3 PM
        public DIWAAdaptionValue Shift_PR_3_4_M3_PM
        {
            get { return objShift_PR_3_4_M3PM; }
            set { objShift_PR_3_4_M3PM = value; }
        }
        #endregion

        #region 3-4 M4 PM
        public DIWAAdaptionValue Shift_PR_3_4_M4_PM
        {
            get { return objShift_PR_3_4_M4PM; }
            set { objShift_PR_3_4_M4PM = value; }
        }
        #endregion

        #region 3-4 M5 PM
        public DIWAAdaptionValue Shift_PR_3_4_M5_PM
        {
            get { return objShift_PR_3_4_M5PM; }
            set { objShift_PR_3_4_M5PM = value; }
        }
        #endregion

        #region 3-4 M6 PM
        public DIWAAdaptionValue Shift_PR_3_4_M6_PM
        {
            get { return objShift_PR_3_4_M6PM; }
            set { objShift_PR_3_4_M6PM = value; }
        }
        #endregion

        #region 3-4 M_KD
        /// <summary>
        /// M_KD sits between the PM and NM runs and has no digit index; its field is
        /// objShift_PR_3_4_MKD, following the drop-the-underscore rule.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M_KD
        {
            get { return objShift_PR_3_4_MKD; }
            set { objShift_PR_3_4_MKD = value; }
        }
        #endregion

        #region 3-4 M0 NM
        /// <summary>
        /// First NM entry of 3-4. NM and PM members with the same index are separate fields, so
        /// setting Shift_PR_3_4_M0_NM leaves Shift_PR_3_4_M0_PM unchanged.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M0_NM
        {
            get { return objShift_PR_3_4_M0NM; }
            set { objShift_PR_3_4_M0NM = value; }
        }
        #endregion

        #region 3-4 M1 NM
        public DIWAAdaptionValue Shift_PR_3_4_M1_NM
        {
            get { return objShift_PR_3_4_M1NM; }
            set { objShift_PR_3_4_M1NM = value; }
        }
        #endregion

        #region 3-4 M2 NM
        public DIWAAdaptionValue Shift_PR_3_4_M2_NM
        {
            get { return objShift_PR_3_4_M2NM; }
            set { objShift_PR_3_4_M2NM = value; }
        }
        #endregion

        #region 3-4 M3 NM
        public DIWAAdaptionValue Shift_PR_3_4_M3_NM
        {
            get { return objShift_PR_3_4_M3NM; }
            set { objShift_PR_3_4_M3NM = value; }
        }
        #endregion

        #region 3-4 M4 NM
        public DIWAAdaptionValue Shift_PR_3_4_M4_NM
        {
            get { return objShift_PR_3_4_M4NM; }
            set { objShift_PR_3_4_M4NM = value; }
        }
        #endregion

        #region 3-4 M5 NM
        public DIWAAdaptionValue Shift_PR_3_4_M5_NM
        {
            get { return objShift_PR_3_4_M5NM; }
            set { objShift_PR_3_4_M5NM = value; }
        }
        #endregion

        #region 3-4 M6 NM
        /// <summary>
        /// Last member of the 3-4 Shift_PR block. These accessors offer no indexed form, so code
        /// handling all fifteen entries has to name each property explicitly.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M6_NM
        {
            get { return objShift_PR_3_4_M6NM; }
            set { objShift_PR_3_4_M6NM = value; }
        }
        #endregion

        #region 4-3 M0 PM
        /// <summary>
        /// The 4-3 Shift_PR block mirrors 3-4 member for member, with fields renamed from 3_4 to
        /// 4_3. No accessor links the two blocks, so assigning a 3-4 entry never alters the 4-3
        /// entry with the same suffix.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M0_PM
        {
            get { return objShift_PR_4_3_M0PM; }
            set { objShift_PR_4_3_M0PM = value; }
        }
        #endregion

        #region 4-3 M1 PM
        public DIWAAdaptionValue Shift_PR_4_3_M1_PM
        {
            get { return objShift_PR_4_3_M1PM; }
            set { objShift_PR_4_3_M1PM = value; }
        }
        #endregion

        #region 4-3 M2 PM
        public DIWAAdaptionValue Shift_PR_4_3_M2_PM
        {
            get { return objShift_PR_4_3_M2PM; }
            set { objShift_PR_4_3_M2PM = value; }
        }
        #endregion

        #region 4-3 M3 PM
        public DIWAAdaptionValue Shift_PR_4_3_M3_PM
        {
            get { return objShift_PR_4_3_M3PM; }
            set { objShift_PR_4_3_M3PM = value; }
        }
        #endregion

        #region 4-3 M4 PM
        /// <summary>
        /// Setting a 4-3 PM entry has no effect on ShiftCounter_4_3 or ShiftPressureCurve_4_3 with
        /// the same suffix; the entry, the count and the curve value are each updated on their own.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M4_PM
        {
            get { return objShift_PR_4_3_M4PM; }
            set { objShift_PR_4_3_M4PM = value; }
        }
        #endregion

        #region 4-3 M5 PM
        public DIWAAdaptionValue Shift_PR_4_3_M5_PM
        {
            get { return objShift_PR_4_3_M5PM; }
            set { objShift_PR_4_3_M5PM = value; }
        }
        #endregion

        #region 4-3 M6 PM
        public DIWAAdaptionValue Shift_PR_4_3_M6_PM
        {
            get { return objShift_PR_4_3_M6PM; }
            set { objShift_PR_4_3_M6PM = value; }
        }
        #endregion

        #region 4-3 M_KD
        /// <summary>
        /// The 4-3 M_KD entry is backed by objShift_PR_4_3_MKD. Like its 3-4 counterpart, it is the
        /// one Shift_PR member of its block without a digit.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M_KD
        {
            get { return objShift_PR_4_3_MKD; }
            set { objShift_PR_4_3_MKD = value; }
        }
        #endregion

        #region 4-3 M0 NM
        public DIWAAdaptionValue Shift_PR_4_3_M0_NM
        {
            get { return objShift_PR_4_3_M0NM; }
            set { objShift_PR_4_3_M0NM = value; }
        }
        #endregion

        #region 4-3 M1 NM
        public DIWAAdaptionValue Shift_PR_4_3_M1_NM
        {
            get { return objShift_PR_4_3_M1NM; }
            set { objShift_PR_4_3_M1NM = value; }
        }
        #endregion

        #region 4-3 M2 NM
        public DIWAAdaptionValue Shift_PR_4_3_M2_NM
        {
            get { return objShift_PR_4_3_M2NM; }
            set { objShift_PR_4_3_M2NM = value; }
        }
        #endregion

        #region 4-3 M3 NM
        public DIWAAdaptionValue Shift_PR_4_3_M3_NM
        {
            get { return objShift_PR_4_3_M3NM; }
            set { objShift_PR_4_3_M3NM = value; }
        }
        #endregion

        #region 4-3 M4 NM
        public DIWAAdaptionValue Shift_PR_4_3_M4_NM
        {
            get { return objShift_PR_4_3_M4NM; }
            set { objShift_PR_4_3_M4NM = value; }
        }
        #endregion

        #region 4-3 M5 NM
        public DIWAAdaptionValue Shift_PR_4_3_M5_NM
        {
            get { return objShift_PR_4_3_M5NM; }
            set { objShift_PR_4_3_M5NM = value; }
        }
        #endregion

        #region 4-3 M6 NM
        /// <summary>
        /// Closes the Shift_PR properties; the counters that follow switch from DIWAAdaptionValue
        /// to int, and their fields carry the i prefix instead of obj.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M6_NM
        {
            get { return objShift_PR_4_3_M6NM; }
            set { objShift_PR_4_3_M6NM = value; }
        }
        #endregion

        #region 1-2 M0 PM
        /// <summary>
        /// Opens the shift counters: six transitions (1-2, 2-1, 2-3, 3-2, 3-4, 4-3), each with
        /// fifteen int properties in the PM, M_KD, NM order, for ninety in all. Each getter returns
        /// its field and each setter overwrites it; no accessor increments anything.
        /// </summary>
        public int ShiftCounter_1_2_M0_PM
        {
            get { return iShiftCounter_1_2_M0PM; }
            // Counting is left to the caller, for example ShiftCounter_1_2_M0_PM =
            // ShiftCounter_1_2_M0_PM + 1, which is a separate read and write. There is no lock
            // around these accessors, so two threads that both read 41 can both write 42, and one
            // count is lost.
            set { iShiftCounter_1_2_M0PM = value; }
        }
        #endregion

        #region 1-2 M1 PM
        /// <summary>
        /// The setter accepts any int, so negative counts are stored as given; nothing here clamps,
        /// and a value such as -1 reads back as -1.
        /// </summary>
        public int ShiftCounter_1_2_M1_PM
        {
            get { return iShiftCounter_1_2_M1PM; }
            set { iShiftCounter_1_2_M1PM = value; }
        }
        #endregion

        #region 1-2 M2 PM
        public int ShiftCounter_1_2_M2_PM
        {
            get { return iShiftCounter_1_2_M2PM; }
            set { iShiftCounter_1_2_M2PM = value; }
        }
        #endregion

        #region 1-2 M3 PM
        /// <summary>
        /// In C#'s default unchecked context, adding 1 to a counter holding int.MaxValue
        /// (2147483647) wraps to int.MinValue (-2147483648), and the setter stores that wrapped
        /// value unchanged.
        /// </summary>
        public int ShiftCounter_1_2_M3_PM
        {
            get { return iShiftCounter_1_2_M3PM; }
            set { iShiftCounter_1_2_M3PM = value; }
        }
        #endregion

        #region 1-2 M4 PM
        public int ShiftCounter_1_2_M4_PM
        {
            get { return iShiftCounter_1_2_M4PM; }
            set { iShiftCounter_1_2_M4PM = value; }
        }
        #endregion

        #region 1-2 M5 PM
        public int ShiftCounter_1_2_M5_PM
        {
            get { return iShiftCounter_1_2_M5PM; }
            set { iShiftCounter_1_2_M5PM = value; }
        }
        #endregion

        #region 1-2 M6 PM
        public int ShiftCounter_1_2_M6_PM
        {
            get { return iShiftCounter_1_2_M6PM; }
            set { iShiftCounter_1_2_M6PM = value; }
        }
        #endregion

        #region 1-2 M_KD
        /// <summary>
        /// This M_KD counter is backed by iShiftCounter_1_2_M7KD, not by a field ending in MKD as
        /// in the other five counter blocks, so a search on the MKD pattern will not find it.
        /// </summary>
        public int ShiftCounter_1_2_M_KD
        {
            get { return iShiftCounter_1_2_M7KD; }
            set { iShiftCounter_1_2_M7KD = value; }
        }
        #endregion

        #region 1-2 M0 NM
        /// <summary>
        /// NM counters begin here for 1-2. No accessor returns a PM plus NM sum, so a combined
        /// figure, such as M0_PM = 3 and M0_NM = 5 giving 8, has to be computed by the caller.
        /// </summary>
        public int ShiftCounter_1_2_M0_NM
        {
            get { return iShiftCounter_1_2_M0NM; }
            set { iShiftCounter_1_2_M0NM = value; }
        }
        #endregion

        #region 1-2 M1 NM
        public int ShiftCounter_1_2_M1_NM
        {
            get { return iShiftCounter_1_2_M1NM; }
            set { iShiftCounter_1_2_M1NM = value; }
        }
        #endregion

        #region 1-2 M2 NM
        public int ShiftCounter_1_2_M2_NM
        {
            get { return iShiftCounter_1_2_M2NM; }
            set { iShiftCounter_1_2_M2NM = value; }
        }
        #endregion

        #region 1-2 M3 NM
        public int ShiftCounter_1_2_M3_NM
        {
            get { return iShiftCounter_1_2_M3NM; }
            set { iShiftCounter_1_2_M3NM = value; }
        }
        #endregion

        #region 1-2 M4 NM
        public int ShiftCounter_1_2_M4_NM
        {
            get { return iShiftCounter_1_2_M4NM; }
            set { iShiftCounter_1_2_M4NM = value; }
        }
        #endregion

        #region 1-2 M5 NM
        public int ShiftCounter_1_2_M5_NM
        {
            get { return iShiftCounter_1_2_M5NM; }
            set { iShiftCounter_1_2_M5NM = value; }
        }
        #endregion

        #region 1-2 M6 NM
        public int ShiftCounter_1_2_M6_NM
        {
            get { return iShiftCounter_1_2_M6NM; }
            set { iShiftCounter_1_2_M6NM = value; }
        }
        #endregion

        #region 2-1 M0 PM
        /// <summary>
        /// The 2-1 counters share no field with the 1-2 block; they follow the same fifteen-member
        /// layout and plain int pass-through.
        /// </summary>
        public int ShiftCounter_2_1_M0_PM
        {
            get { return iShiftCounter_2_1_M0PM; }
            set { iShiftCounter_2_1_M0PM = value; }
        }
        #endregion

        #region 2-1 M1 PM
        public int ShiftCounter_2_1_M1_PM
        {
            get { return iShiftCounter_2_1_M1PM; }
            set { iShiftCounter_2_1_M1PM = value; }
        }
        #endregion

        #region 2-1 M2 PM
        public int ShiftCounter_2_1_M2_PM
        {
            get { return iShiftCounter_2_1_M2PM; }
            set { iShiftCounter_2_1_M2PM = value; }
        }
        #endregion

        #region 2-1 M3 PM
        public int ShiftCounter_2_1_M3_PM
        {
            get { return iShiftCounter_2_1_M3PM; }
            set { iShiftCounter_2_1_M3PM = value; }
        }
        #endregion

        #region 2-1 M4 PM
        public int ShiftCounter_2_1_M4_PM
        {
            get { return iShiftCounter_2_1_M4PM; }
            set { iShiftCounter_2_1_M4PM = value; }
        }
        #endregion

        #region 2-1 M5 PM
        public int ShiftCounter_2_1_M5_PM
        {
            get { return iShiftCounter_2_1_M5PM; }
            set { iShiftCounter_2_1_M5PM = value; }
        }
        #endregion

        #region 2-1 M6 PM
        public int ShiftCounter_2_1_M6_PM
        {
            get { return iShiftCounter_2_1_M6PM; }
            set { iShiftCounter_2_1_M6PM = value; }
        }
        #endregion

        #region 2-1 M_KD
        /// <summary>
        /// The 2-1 M_KD counter reads iShiftCounter_2_1_MKD, the MKD field naming used by this and
        /// every later counter block.
        /// </summary>
        public int ShiftCounter_2_1_M_KD
        {
            get { return iShiftCounter_2_1_MKD; }
            set { iShiftCounter_2_1_MKD = value; }
        }
        #endregion

        #region 2-1 M0 NM
        public int ShiftCounter_2_1_M0_NM
        {
            get { return iShiftCounter_2_1_M0NM; }
            set { iShiftCounter_2_1_M0NM = value; }
        }
        #endregion

        #region 2-1 M1 NM
        public int ShiftCounter_2_1_M1_NM
        {
            get { return iShiftCounter_2_1_M1NM; }
            set { iShiftCounter_2_1_M1NM = value; }
        }
        #endregion

        #region 2-1 M2 NM
        public int ShiftCounter_2_1_M2_NM
        {
            get { return iShiftCounter_2_1_M2NM; }
            set { iShiftCounter_2_1_M2NM = value; }
        }
        #endregion

        #region 2-1 M3 NM
        public int ShiftCounter_2_1_M3_NM
        {
            get { return iShiftCounter_2_1_M3NM; }
            set { iShiftCounter_2_1_M3NM = value; }
        }
        #endregion

        #region 2-1 M4 NM
        public int ShiftCounter_2_1_M4_NM
        {
            get { return iShiftCounter_2_1_M4NM; }
            set { iShiftCounter_2_1_M4NM = value; }
        }
        #endregion

        #region 2-1 M5 NM
        public int ShiftCounter_2_1_M5_NM
        {
            get { return iShiftCounter_2_1_M5NM; }
            set { iShiftCounter_2_1_M5NM = value; }
        }
        #endregion

        #region 2-1 M6 NM
        public int ShiftCounter_2_1_M6_NM
        {
            get { return iShiftCounter_2_1_M6NM; }
            set { iShiftCounter_2_1_M6NM = value; }
        }
        #endregion

        #region 2-3 M0 PM
        /// <summary>
        /// Among these accessors there is no total, reset or compare helper for a counter block, so
        /// clearing the 2-3 counters means setting each of the fifteen properties to 0.
        /// </summary>
        public int ShiftCounter_2_3_M0_PM
        {
            get { return iShiftCounter_2_3_M0PM; }
            set { iShiftCounter_2_3_M0PM = value; }
        }
        #endregion

        #region 2-3 M1 PM
        public int ShiftCounter_2_3_M1_PM
        {
            get { return iShiftCounter_2_3_M1PM; }
            set { iShiftCounter_2_3_M1PM = value; }
        }
        #endregion

        #region 2-3 M2 PM
        public int ShiftCounter_2_3_M2_PM
        {
            get { return iShiftCounter_2_3_M2PM; }
            set { iShiftCounter_2_3_M2PM = value; }
        }
        #endregion

        #region 2-3 M3 PM
        public int ShiftCounter_2_3_M3_PM
        {
            get { return iShiftCounter_2_3_M3PM; }
            set { iShiftCounter_2_3_M3PM = value; }
        }
        #endregion

        #region 2-3 M4 PM
        public int ShiftCounter_2_3_M4_PM
        {
            get { return iShiftCounter_2_3_M4PM; }
            set { iShiftCounter_2_3_M4PM = value; }
        }
        #endregion

        #region 2-3 M5 PM
        public int ShiftCounter_2_3_M5_PM
        {
            get { return iShiftCounter_2_3_M5PM; }
            set { iShiftCounter_2_3_M5PM = value; }
        }
        #endregion

        #region 2-3 M6 PM
        /// <summary>
        /// M6 PM is the last PM counter of 2-3; the M_KD counter right after it belongs to neither
        /// the PM run nor the NM run.
        /// </summary>
        public int ShiftCounter_2_3_M6_PM
        {
            get { return iShiftCounter_2_3_M6PM; }
            set { iShiftCounter_2_3_M6PM = value; }
        }
        #endregion

        #region 2-3 M_KD
        public int ShiftCounter_2_3_M_KD
        {
            get { return iShiftCounter_2_3_MKD; }
            set { iShiftCounter_2_3_MKD = value; }
        }
        #endregion

        #region 2-3 M0 NM
        public int ShiftCounter_2_3_M0_NM
        {
            get { return iShiftCounter_2_3_M0NM; }
            set { iShiftCounter_2_3_M0NM = value; }
        }
        #endregion

        #region 2-3 M1 NM
        public int ShiftCounter_2_3_M1_NM
        {
            get { return iShiftCounter_2_3_M1NM; }
            set { iShiftCounter_2_3_M1NM = value; }
        }
        #endregion

        #region 2-3 M2 NM
        public int ShiftCounter_2_3_M2_NM
        {
            get { return iShiftCounter_2_3_M2NM; }
            set { iShiftCounter_2_3_M2NM = value; }
        }
        #endregion

        #region 2-3 M3 NM
        public int ShiftCounter_2_3_M3_NM
        {
            get { return iShiftCounter_2_3_M3NM; }
            set { iShiftCounter_2_3_M3NM = value; }
        }
        #endregion

        #region 2-3 M4 NM
        public int ShiftCounter_2_3_M4_NM
        {
            get { return iShiftCounter_2_3_M4NM; }
            set { iShiftCounter_2_3_M4NM = value; }
        }
        #endregion

        #region 2-3 M5 NM
        public int ShiftCounter_2_3_M5_NM
        {
            get { return iShiftCounter_2_3_M5NM; }
            set { iShiftCounter_2_3_M5NM = value; }
        }
        #endregion

        #region 2-3 M6 NM
        public int ShiftCounter_2_3_M6_NM
        {
            get { return iShiftCounter_2_3_M6NM; }
            set { iShiftCounter_2_3_M6NM = value; }
        }
        #endregion

        #region 3-2 M0 PM
        /// <summary>
        /// The 3-2 counters share only the 3_2 name pattern with the Shift_PR_3_2 entries above and
        /// the ShiftPressureCurve_3_2 values below; each property owns a distinct field.
        /// </summary>
        public int ShiftCounter_3_2_M0_PM
        {
            get { return iShiftCounter_3_2_M0PM; }
            set { iShiftCounter_3_2_M0PM = value; }
        }
        #endregion

        #region 3-2 M1 PM
        public int ShiftCounter_3_2_M1_PM
        {
            get { return iShiftCounter_3_2_M1PM; }
            set { iShiftCounter_3_2_M1PM = value; }
        }
        #endregion

        #region 3-2 M2 PM
        public int ShiftCounter_3_2_M2_PM
        {
            get { return iShiftCounter_3_2_M2PM; }
            set { iShiftCounter_3_2_M2PM = value; }
        }
        #endregion

        #region 3-2 M3 PM
        public int ShiftCounter_3_2_M3_PM
        {
            get { return iShiftCounter_3_2_M3PM; }
            set { iShiftCounter_3_2_M3PM = value; }
        }
        #endregion

        #region 3-2 M4 PM
        public int ShiftCounter_3_2_M4_PM
        {
            get { return iShiftCounter_3_2_M4PM; }
            set { iShiftCounter_3_2_M4PM = value; }
        }
        #endregion

        #region 3-2 M5 PM
        public int ShiftCounter_3_2_M5_PM
        {
            get { return iShiftCounter_3_2_M5PM; }
            set { iShiftCounter_3_2_M5PM = value; }
        }
        #endregion

        #region 3-2 M6 PM
        public int ShiftCounter_3_2_M6_PM
        {
            get { return iShiftCounter_3_2_M6PM; }
            set { iShiftCounter_3_2_M6PM = value; }
        }
        #endregion

        #region 3-2 M_KD
        public int ShiftCounter_3_2_M_KD
        {
            get { return iShiftCounter_3_2_MKD; }
            set { iShiftCounter_3_2_MKD = value; }
        }
        #endregion

        #region 3-2 M0 NM
        public int ShiftCounter_3_2_M0_NM
        {
            get { return iShiftCounter_3_2_M0NM; }
            set { iShiftCounter_3_2_M0NM = value; }
        }
        #endregion

        #region 3-2 M1 NM
        public int ShiftCounter_3_2_M1_NM
        {
            get { return iShiftCounter_3_2_M1NM; }
            set { iShiftCounter_3_2_M1NM = value; }
        }
        #endregion

        #region 3-2 M2 NM
        public int ShiftCounter_3_2_M2_NM
        {
            get { return iShiftCounter_3_2_M2NM; }
            set { iShiftCounter_3_2_M2NM = value; }
        }
        #endregion

        #region 3-2 M3 NM
        public int ShiftCounter_3_2_M3_NM
        {
            get { return iShiftCounter_3_2_M3NM; }
            set { iShiftCounter_3_2_M3NM = value; }
        }
        #endregion

        #region 3-2 M4 NM
        public int ShiftCounter_3_2_M4_NM
        {
            get { return iShiftCounter_3_2_M4NM; }
            set { iShiftCounter_3_2_M4NM = value; }
        }
        #endregion

        #region 3-2 M5 NM
        public int ShiftCounter_3_2_M5_NM
        {
            get { return iShiftCounter_3_2_M5NM; }
            set { iShiftCounter_3_2_M5NM = value; }
        }
        #endregion

        #region 3-2 M6 NM
        public int ShiftCounter_3_2_M6_NM
        {
            get { return iShiftCounter_3_2_M6NM; }
            set { iShiftCounter_3_2_M6NM = value; }
        }
        #endregion

        #region 3-4 M0 PM
        /// <summary>
        /// The 3-4 counters match the suffixes of the Shift_PR_3_4 entries one for one, fifteen
        /// each. Code that pairs an entry with its count can build both property names from the
        /// same transition and suffix.
        /// </summary>
        public int ShiftCounter_3_4_M0_PM
        {
            get { return iShiftCounter_3_4_M0PM; }
            set { iShiftCounter_3_4_M0PM = value; }
        }
        #endregion

        #region 3-4 M1 PM
        public int ShiftCounter_3_4_M1_PM
        {
            get { return iShiftCounter_3_4_M1PM; }
            set { iShiftCounter_3_4_M1PM = value; }
        }
        #endregion

        #region 3-4 M2 PM
        public int ShiftCounter_3_4_M2_PM
        {
            get { return iShiftCounter_3_4_M2PM; }
            set { iShiftCounter_3_4_M2PM = value; }
        }
        #endregion

        #region 3-4 M3 PM
        public int ShiftCounter_3_4_M3_PM
        {
            get { return iShiftCounter_3_4_M3PM; }
            set { iShiftCounter_3_4_M3PM = value; }
        }
        #endregion

        #region 3-4 M4 PM
        public int ShiftCounter_3_4_M4_PM
        {
            get { return iShiftCounter_3_4_M4PM; }
            set { iShiftCounter_3_4_M4PM = value; }
        }
        #endregion

        #region 3-4 M5 PM
        public int ShiftCounter_3_4_M5_PM
        {
            get { return iShiftCounter_3_4_M5PM; }
            set { iShiftCounter_3_4_M5PM = value; }
        }
        #endregion

        #region 3-4 M6 PM
        public int ShiftCounter_3_4_M6_PM
        {
            get { return iShiftCounter_3_4_M6PM; }
            set { iShiftCounter_3_4_M6PM = value; }
        }
        #endregion

        #region 3-4 M_KD
        public int ShiftCounter_3_4_M_KD
        {
            get { return iShiftCounter_3_4_MKD; }
            set { iShiftCounter_3_4_MKD = value; }
        }
        #endregion

        #region 3-4 M0 NM
        public int ShiftCounter_3_4_M0_NM
        {
            get { return iShiftCounter_3_4_M0NM; }
            set { iShiftCounter_3_4_M0NM = value; }
        }
        #endregion

        #region 3-4 M1 NM
        public int ShiftCounter_3_4_M1_NM
        {
            get { return iShiftCounter_3_4_M1NM; }
            set { iShiftCounter_3_4_M1NM = value; }
        }
        #endregion

        #region 3-4 M2 NM
        public int ShiftCounter_3_4_M2_NM
        {
            get { return iShiftCounter_3_4_M2NM; }
            set { iShiftCounter_3_4_M2NM = value; }
        }
        #endregion

        #region 3-4 M3 NM
        public int ShiftCounter_3_4_M3_NM
        {
            get { return iShiftCounter_3_4_M3NM; }
            set { iShiftCounter_3_4_M3NM = value; }
        }
        #endregion

        #region 3-4 M4 NM
        public int ShiftCounter_3_4_M4_NM
        {
            get { return iShiftCounter_3_4_M4NM; }
            set { iShiftCounter_3_4_M4NM = value; }
        }
        #endregion

        #region 3-4 M5 NM
        public int ShiftCounter_3_4_M5_NM
        {
            get { return iShiftCounter_3_4_M5NM; }
            set { iShiftCounter_3_4_M5NM = value; }
        }
        #endregion

        #region 3-4 M6 NM
        public int ShiftCounter_3_4_M6_NM
        {
            get { return iShiftCounter_3_4_M6NM; }
            set { iShiftCounter_3_4_M6NM = value; }
        }
        #endregion

        #region 4-3 M0 PM
        /// <summary>
        /// The 4-3 counters close the counter section. 4-3 and 3-2 are the two transitions that
        /// appear in all three suffix-based families: Shift_PR, ShiftCounter and
        /// ShiftPressureCurve.
        /// </summary>
        public int ShiftCounter_4_3_M0_PM
        {
            get { return iShiftCounter_4_3_M0PM; }
            set { iShiftCounter_4_3_M0PM = value; }
        }
        #endregion

        #region 4-3 M1 PM
        public int ShiftCounter_4_3_M1_PM
        {
            get { return iShiftCounter_4_3_M1PM; }
            set { iShiftCounter_4_3_M1PM = value; }
        }
        #endregion

        #region 4-3 M2 PM
        public int ShiftCounter_4_3_M2_PM
        {
            get { return iShiftCounter_4_3_M2PM; }
            set { iShiftCounter_4_3_M2PM = value; }
        }
        #endregion

        #region 4-3 M3 PM
        public int ShiftCounter_4_3_M3_PM
        {
            get { return iShiftCounter_4_3_M3PM; }
            set { iShiftCounter_4_3_M3PM = value; }
        }
        #endregion

        #region 4-3 M4 PM
        public int ShiftCounter_4_3_M4_PM
        {
            get { return iShiftCounter_4_3_M4PM; }
            set { iShiftCounter_4_3_M4PM = value; }
        }
        #endregion

        #region 4-3 M5 PM
        public int ShiftCounter_4_3_M5_PM
        {
            get { return iShiftCounter_4_3_M5PM; }
            set { iShiftCounter_4_3_M5PM = value; }
        }
        #endregion

        #region 4-3 M6 PM
        public int ShiftCounter_4_3_M6_PM
        {
            get { return iShiftCounter_4_3_M6PM; }
            set { iShiftCounter_4_3_M6PM = value; }
        }
        #endregion

        #region 4-3 M_KD
        public int ShiftCounter_4_3_M_KD
        {
            get { return iShiftCounter_4_3_MKD; }
            set { iShiftCounter_4_3_MKD = value; }
        }
        #endregion

        #region 4-3 M0 NM
        public int ShiftCounter_4_3_M0_NM
        {
            get { return iShiftCounter_4_3_M0NM; }
            set { iShiftCounter_4_3_M0NM = value; }
        }
        #endregion

        #region 4-3 M1 NM
        public int ShiftCounter_4_3_M1_NM
        {
            get { return iShiftCounter_4_3_M1NM; }
            set { iShiftCounter_4_3_M1NM = value; }
        }
        #endregion

        #region 4-3 M2 NM
        public int ShiftCounter_4_3_M2_NM
        {
            get { return iShiftCounter_4_3_M2NM; }
            set { iShiftCounter_4_3_M2NM = value; }
        }
        #endregion

        #region 4-3 M3 NM
        public int ShiftCounter_4_3_M3_NM
        {
            get { return iShiftCounter_4_3_M3NM; }
            set { iShiftCounter_4_3_M3NM = value; }
        }
        #endregion

        #region 4-3 M4 NM
        public int ShiftCounter_4_3_M4_NM
        {
            get { return iShiftCounter_4_3_M4NM; }
            set { iShiftCounter_4_3_M4NM = value; }
        }
        #endregion

        #region 4-3 M5 NM
        public int ShiftCounter_4_3_M5_NM
        {
            get { return iShiftCounter_4_3_M5NM; }
            set { iShiftCounter_4_3_M5NM = value; }
        }
        #endregion

        #region 4-3 M6 NM
        public int ShiftCounter_4_3_M6_NM
        {
            get { return iShiftCounter_4_3_M6NM; }
            set { iShiftCounter_4_3_M6NM = value; }
        }
        #endregion

        #region 3-2 M0 PM
        /// <summary>
        /// Opens the double-valued pressure curve properties: fifteen for 3-2 and fifteen for 4-3,
        /// in the same PM, M_KD, NM order. Each holds a single double, and the setter accepts any
        /// double, including NaN and infinities, with no range check.
        /// </summary>
        public double ShiftPressureCurve_3_2_M0_PM
        {
            get { return fShiftPressureCurve_3_2_M0PM; }
            // A stored NaN never equals itself, so ShiftPressureCurve_3_2_M0_PM ==
            // ShiftPressureCurve_3_2_M0_PM is false after assigning double.NaN; double.IsNaN is
            // the way to test for it.
            set { fShiftPressureCurve_3_2_M0PM = value; }
        }
        #endregion

        #region 3-2 M1 PM
        /// <summary>
        /// Storage is plain binary double. A single assigned value reads back identically, but sums
        /// such as 0.1 + 0.2 do not equal 0.3 exactly, so comparisons across these curve values
        /// need a tolerance.
        /// </summary>
        public double ShiftPressureCurve_3_2_M1_PM
        {
            get { return fShiftPressureCurve_3_2_M1PM; }
            set { fShiftPressureCurve_3_2_M1PM = value; }
        }
        #endregion

        #region 3-2 M2 PM
        public double ShiftPressureCurve_3_2_M2_PM
        {
            get { return fShiftPressureCurve_3_2_M2PM; }
            set { fShiftPressureCurve_3_2_M2PM = value; }
        }
        #endregion

        #region 3-2 M3 PM
        public double ShiftPressureCurve_3_2_M3_PM
        {
            get { return fShiftPressureCurve_3_2_M3PM; }
            set { fShiftPressureCurve_3_2_M3PM = value; }
        }
        #endregion

        #region 3-2 M4 PM
        public double ShiftPressureCurve_3_2_M4_PM
        {
            get { return fShiftPressureCurve_3_2_M4PM; }
            set { fShiftPressureCurve_3_2_M4PM = value; }
        }
        #endregion

        #region 3-2 M5 PM
        public double ShiftPressureCurve_3_2_M5_PM
        {
            get { return fShiftPressureCurve_3_2_M5PM; }
            set { fShiftPressureCurve_3_2_M5PM = value; }
        }
        #endregion

        #region 3-2 M6 PM
        public double ShiftPressureCurve_3_2_M6_PM
        {
            get { return fShiftPressureCurve_3_2_M6PM; }
            set { fShiftPressureCurve_3_2_M6PM = value; }
        }
        #endregion

        #region 3-2 M_KD
        /// <summary>
        /// The M_KD curve value for 3-2 is backed by fShiftPressureCurve_3_2_MKD and, like the rest
        /// of its block, follows the drop-the-underscore rule for its field name.
        /// </summary>
        public double ShiftPressureCurve_3_2_M_KD
        {
            get { return fShiftPressureCurve_3_2_MKD; }
            set { fShiftPressureCurve_3_2_MKD = value; }
        }
        #endregion

        #region 3-2 M0 NM
        /// <summary>
        /// The 3-2 NM curve values start here; they are kept apart from the PM values with the same
        /// index, so no accessor averages or merges the two.
        /// </summary>
        public double ShiftPressureCurve_3_2_M0_NM
        {
            get { return fShiftPressureCurve_3_2_M0NM; }
            set { fShiftPressureCurve_3_2_M0NM = value; }
        }
        #endregion

        #region 3-2 M1 NM
        public double ShiftPressureCurve_3_2_M1_NM
        {
            get { return fShiftPressureCurve_3_2_M1NM; }
            set { fShiftPressureCurve_3_2_M1NM = value; }
        }
        #endregion

        #region 3-2 M2 NM
        public double ShiftPressureCurve_3_2_M2_NM
        {
            get { return fShiftPressureCurve_3_2_M2NM; }
            set { fShiftPressureCurve_3_2_M2NM = value; }
        }
        #endregion

        #region 3-2 M3 NM
        public double ShiftPressureCurve_3_2_M3_NM
        {
            get { return fShiftPressureCurve_3_2_M3NM; }
            set { fShiftPressureCurve_3_2_M3NM = value; }
        }
        #endregion

        #region 3-2 M4 NM
        public double ShiftPressureCurve_3_2_M4_NM
        {
            get { return fShiftPressureCurve_3_2_M4NM; }
            set { fShiftPressureCurve_3_2_M4NM = value; }
        }
        #endregion

        #region 3-2 M5 NM
        public double ShiftPressureCurve_3_2_M5_NM
        {
            get { return fShiftPressureCurve_3_2_M5NM; }
            set { fShiftPressureCurve_3_2_M5NM = value; }
        }
        #endregion

        #region 3-2 M6 NM
        public double ShiftPressureCurve_3_2_M6_NM
        {
            get { return fShiftPressureCurve_3_2_M6NM; }
            set { fShiftPressureCurve_3_2_M6NM = value; }
        }
        #endregion

        #region 4-3 M0 PM
        /// <summary>
        /// The 4-3 curve block repeats the 3-2 layout with fields renamed to 4_3. Assigning a 3-2
        /// value therefore never changes the 4-3 value with the same suffix.
        /// </summary>
        public double ShiftPressureCurve_4_3_M0_PM
        {
            get { return fShiftPressureCurve_4_3_M0PM; }
            set { fShiftPressureCurve_4_3_M0PM = value; }
        }
        #endregion

        #region 4-3 M1 PM
        public double ShiftPressureCurve_4_3_M1_PM
        {
            get { return fShiftPressureCurve_4_3_M1PM; }
            set { fShiftPressureCurve_4_3_M1PM = value; }
        }
        #endregion

        #region 4-3 M2 PM
        public double ShiftPressureCurve_4_3_M2_PM
        {
            get { return fShiftPressureCurve_4_3_M2PM; }
            set { fShiftPressureCurve_4_3_M2PM = value; }
        }
        #endregion

        #region 4-3 M3 PM
        public double ShiftPressureCurve_4_3_M3_PM
        {
            get { return fShiftPressureCurve_4_3_M3PM; }
            set { fShiftPressureCurve_4_3_M3PM = value; }
        }
        #endregion

        #region 4-3 M4 PM
        public double ShiftPressureCurve_4_3_M4_PM
        {
            get { return fShiftPressureCurve_4_3_M4PM; }
            set { fShiftPressureCurve_4_3_M4PM = value; }
        }
        #endregion

        #region 4-3 M5 PM
        public double ShiftPressureCurve_4_3_M5_PM
        {
            get { return fShiftPressureCurve_4_3_M5PM; }
            set { fShiftPressureCurve_4_3_M5PM = value; }
        }
        #endregion

        #region 4-3 M6 PM
        public double ShiftPressureCurve_4_3_M6_PM
        {
            get { return fShiftPressureCurve_4_3_M6PM; }
            set { fShiftPressureCurve_4_3_M6PM = value; }
        }
        #endregion

        #region 4-3 M_KD
        /// <summary>
        /// The 4-3 M_KD curve value is backed by fShiftPressureCurve_4_3_MKD and sits between the
        /// seven PM and seven NM values of this block.
        /// </summary>
        public double ShiftPressureCurve_4_3_M_KD
        {
            get { return fShiftPressureCurve_4_3_MKD; }
            set { fShiftPressureCurve_4_3_MKD = value; }
        }
        #endregion

        #region 4-3 M0 NM
        public double ShiftPressureCurve_4_3_M0_NM
        {
            get { return fShiftPressureCurve_4_3_M0NM; }
            set { fShiftPressureCurve_4_3_M0NM = value; }
        }
        #endregion

        #region 4-3 M1 NM
        public double ShiftPressureCurve_4_3_M1_NM
        {
            get { return fShiftPressureCurve_4_3_M1NM; }
            set { fShiftPressureCurve_4_3_M1NM = value; }
        }
        #endregion

        #region 4-3 M2 NM
        public double ShiftPressureCurve_4_3_M2_NM
        {
            get { return fShiftPressureCurve_4_3_M2NM; }
            set { fShiftPressureCurve_4_3_M2NM = value; }
        }
        #endregion

        #region 4-3 M3 NM
        public double ShiftPressureCurve_4_3_M3_NM
        {
            get { return fShiftPressureCurve_4_3_M3NM; }
            set { fShiftPressureCurve_4_3_M3NM = value; }
        }
        #endregion

        #region 4-3 M4 NM
        public double ShiftPressureCurve_4_3_M4_NM
        {
            get { return fShiftPressureCurve_4_3_M4NM; }
            set { fShiftPressureCurve_4_3_M4NM = value; }
        }
        #endregion

        #region 4-3 M5 NM
        public double ShiftPressureCurve_4_3_M5_NM
        {
            get { return fShiftPressureCurve_4_3_M5NM; }
            set { fShiftPressureCurve_4_3_M5NM = value; }
        }
        #endregion

        #region 4-3 M6 NM
        /// <summary>
        /// Last pressure curve value; the brake properties that follow return to the
        /// DIWAAdaptionValue type.
        /// </summary>
        public double ShiftPressureCurve_4_3_M6_NM
        {
            get { return fShiftPressureCurve_4_3_M6NM; }
            set { fShiftPressureCurve_4_3_M6NM = value; }
        }
        #endregion

        #region Brake Pressure
        /// <summary>
        /// The Brake_PA entries span M0 to M6 with no PM/NM split and no M_KD. Their fields keep
        /// the property name unchanged apart from the obj prefix, so Brake_PA_M0 maps to
        /// objBrake_PA_M0.
        /// </summary>
        public DIWAAdaptionValue Brake_PA_M0
        {
            get { return objBrake_PA_M0; }
            set { objBrake_PA_M0 = value; }
        }
        /// <summary>
        /// Each brake index is independent; assigning Brake_PA_M1 leaves Brake_PA_M0 and
        /// Brake_PA_M2 as they were.
        /// </summary>
        public DIWAAdaptionValue Brake_PA_M1
        {
            get { return objBrake_PA_M1; }
            set { objBrake_PA_M1 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M2
        {
            get { return objBrake_PA_M2; }
            set { objBrake_PA_M2 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M3
        {
            get { return objBrake_PA_M3; }
            set { objBrake_PA_M3 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M4
        {
            get { return objBrake_PA_M4; }
            set { objBrake_PA_M4 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M5
        {
            get { return objBrake_PA_M5; }
            set { objBrake_PA_M5 = value; }
        }
        public DIWAAdaptionValue Brake_PA_M6
        {
            // M6 is the last brake entry, and 6 is also the highest digit index any property in
            // these accessors uses.
            get { return objBrake_PA_M6; }
            set { objBrake_PA_M6 = value; }
        }
        #endregion
        #endregion
    }
}
