/*
 * Exposes the adaption values, shift counters and pressure-curve numbers of
 * DIWAAdaptionAnalysisExtension2 as public read/write properties, one property per stored field.
 * Entries are keyed by a digit pair such as 1_2 or 4_3 and a suffix from M8 to M14. Shift_PA and
 * Shift_PR hold DIWAAdaptionValue entries, ShiftCounter holds ints and ShiftPressureCurve holds
 * doubles. Every getter returns its field and every setter overwrites it, with no checks,
 * conversion or side effects, so a read returns exactly what the last write stored. No property
 * touches another's field, so the accessors can be called in any order and in any combination.
 */
namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWAAdaptionAnalysisExtension2
    {
        /// <summary>
        /// The counters with S5, S6 and S7 after M8 exist only for the 4_3 pair and only for M8.
        /// They are stored apart from ShiftCounter_4_3_M8, so writing 7 here leaves that counter
        /// unchanged.
        /// </summary>
        public int ShiftCounter_4_3_M8_S5
        {
            // Returns the stored int as is. A counter never written holds the int field default of
            // 0, which a reader cannot tell apart from a counted zero.
            get { return iShiftCounter_4_3_M8_S5; }
            // Any int is kept, including negative values; nothing here clamps or rejects a value
            // below zero or near int.MaxValue.
            set { iShiftCounter_4_3_M8_S5 = value; }
        }

        /// <summary>
        /// Same pattern as S5: its own int field, read and written directly, independent of the S5
        /// and S7 counters.
        /// </summary>
        public int ShiftCounter_4_3_M8_S6
        {
            get { return iShiftCounter_4_3_M8_S6; }
            set { iShiftCounter_4_3_M8_S6 = value; }
        }

        /// <summary>
        /// Last of the S-suffixed counters. Adding an S8 entry would need both a new int field in
        /// the class and a property here whose name is the field name without the leading i.
        /// </summary>
        public int ShiftCounter_4_3_M8_S7
        {
            get { return iShiftCounter_4_3_M8_S7; }
            set { iShiftCounter_4_3_M8_S7 = value; }
        }

        /// <summary>
        /// Start of the Shift_PA group: seven entries each for the pairs 1_2, 2_1, 2_3, 3_2, 3_4
        /// and 4_3, with suffixes M8 through M14 in ascending order. Each entry is backed by a
        /// field of the same name with an obj prefix.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M8
        {
            // Hands back the stored DIWAAdaptionValue directly. If that type is a class, a caller
            // changing members of the returned object changes what later reads return, because the
            // getter creates no new object.
            get { return objShift_PA_1_2_M8; }
            // Replaces the stored entry outright rather than merging into it. Assigning null,
            // where the type allows it, makes later reads return null.
            set { objShift_PA_1_2_M8 = value; }
        }

        /// <summary>
        /// M9 of the 1_2 pair has its own field, so updating M8 above does not carry over to this
        /// suffix.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M9
        {
            get { return objShift_PA_1_2_M9; }
            set { objShift_PA_1_2_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_1_2_M10
        {
            get { return objShift_PA_1_2_M10; }
            set { objShift_PA_1_2_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_1_2_M11
        {
            get { return objShift_PA_1_2_M11; }
            set { objShift_PA_1_2_M11 = value; }
        }

        /// <summary>
        /// The same rule holds for M12: reading Shift_PA_1_2_M12 after setting Shift_PA_1_2_M11
        /// returns whatever M12 last held, or its field default if it was never set.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_1_2_M12
        {
            get { return objShift_PA_1_2_M12; }
            set { objShift_PA_1_2_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_1_2_M13
        {
            get { return objShift_PA_1_2_M13; }
            set { objShift_PA_1_2_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PA_1_2_M14
        {
            get { return objShift_PA_1_2_M14; }
            set { objShift_PA_1_2_M14 = value; }
        }

        /// <summary>
        /// The 2_1 pair starts here and is stored separately from 1_2. Reversing the digits names a
        /// different entry, so Shift_PA_2_1_M8 and Shift_PA_1_2_M8 can hold unrelated values.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_1_M8
        {
            get { return objShift_PA_2_1_M8; }
            set { objShift_PA_2_1_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M9
        {
            get { return objShift_PA_2_1_M9; }
            set { objShift_PA_2_1_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M10
        {
            get { return objShift_PA_2_1_M10; }
            set { objShift_PA_2_1_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M11
        {
            get { return objShift_PA_2_1_M11; }
            set { objShift_PA_2_1_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M12
        {
            get { return objShift_PA_2_1_M12; }
            set { objShift_PA_2_1_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M13
        {
            get { return objShift_PA_2_1_M13; }
            set { objShift_PA_2_1_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_1_M14
        {
            get { return objShift_PA_2_1_M14; }
            set { objShift_PA_2_1_M14 = value; }
        }

        /// <summary>
        /// Pair 2_3 begins. Like every Shift_PA entry, it returns only what was assigned, with no
        /// fallback to a neighbouring suffix or pair when unset.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_2_3_M8
        {
            get { return objShift_PA_2_3_M8; }
            set { objShift_PA_2_3_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M9
        {
            get { return objShift_PA_2_3_M9; }
            set { objShift_PA_2_3_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M10
        {
            get { return objShift_PA_2_3_M10; }
            set { objShift_PA_2_3_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M11
        {
            get { return objShift_PA_2_3_M11; }
            set { objShift_PA_2_3_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M12
        {
            get { return objShift_PA_2_3_M12; }
            set { objShift_PA_2_3_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M13
        {
            get { return objShift_PA_2_3_M13; }
            set { objShift_PA_2_3_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PA_2_3_M14
        {
            get { return objShift_PA_2_3_M14; }
            set { objShift_PA_2_3_M14 = value; }
        }

        /// <summary>
        /// Pair 3_2 begins. This pair is one of the two that also have ShiftPressureCurve entries
        /// further down.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_2_M8
        {
            get { return objShift_PA_3_2_M8; }
            set { objShift_PA_3_2_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M9
        {
            get { return objShift_PA_3_2_M9; }
            set { objShift_PA_3_2_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M10
        {
            get { return objShift_PA_3_2_M10; }
            set { objShift_PA_3_2_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M11
        {
            get { return objShift_PA_3_2_M11; }
            set { objShift_PA_3_2_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M12
        {
            get { return objShift_PA_3_2_M12; }
            set { objShift_PA_3_2_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M13
        {
            get { return objShift_PA_3_2_M13; }
            set { objShift_PA_3_2_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_2_M14
        {
            get { return objShift_PA_3_2_M14; }
            set { objShift_PA_3_2_M14 = value; }
        }

        /// <summary>
        /// Pair 3_4 begins, the reverse of 4_3. Of these two pairs, only 4_3 has ShiftPressureCurve
        /// entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_3_4_M8
        {
            get { return objShift_PA_3_4_M8; }
            set { objShift_PA_3_4_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M9
        {
            get { return objShift_PA_3_4_M9; }
            set { objShift_PA_3_4_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M10
        {
            get { return objShift_PA_3_4_M10; }
            set { objShift_PA_3_4_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M11
        {
            get { return objShift_PA_3_4_M11; }
            set { objShift_PA_3_4_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M12
        {
            get { return objShift_PA_3_4_M12; }
            set { objShift_PA_3_4_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M13
        {
            get { return objShift_PA_3_4_M13; }
            set { objShift_PA_3_4_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PA_3_4_M14
        {
            get { return objShift_PA_3_4_M14; }
            set { objShift_PA_3_4_M14 = value; }
        }

        /// <summary>
        /// Pair 4_3 begins, the last pair of the Shift_PA group. It is also the pair that has the
        /// extra S-suffixed counters at the top.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M8
        {
            get { return objShift_PA_4_3_M8; }
            set { objShift_PA_4_3_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PA_4_3_M9
        {
            get { return objShift_PA_4_3_M9; }
            set { objShift_PA_4_3_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PA_4_3_M10
        {
            get { return objShift_PA_4_3_M10; }
            set { objShift_PA_4_3_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PA_4_3_M11
        {
            get { return objShift_PA_4_3_M11; }
            set { objShift_PA_4_3_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PA_4_3_M12
        {
            get { return objShift_PA_4_3_M12; }
            set { objShift_PA_4_3_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PA_4_3_M13
        {
            get { return objShift_PA_4_3_M13; }
            set { objShift_PA_4_3_M13 = value; }
        }

        /// <summary>
        /// Final Shift_PA entry. Every pair ends at M14, so the PA group holds 6 pairs times 7
        /// suffixes, which is 42 entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PA_4_3_M14
        {
            get { return objShift_PA_4_3_M14; }
            set { objShift_PA_4_3_M14 = value; }
        }

        /// <summary>
        /// The Shift_PR group starts here and mirrors Shift_PA key for key, with the same pairs and
        /// suffixes. It uses separate obj-prefixed fields, so setting Shift_PA_1_2_M8 does not
        /// change Shift_PR_1_2_M8.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_1_2_M8
        {
            get { return objShift_PR_1_2_M8; }
            // Same plain overwrite as the PA setters. No event or flag is raised, so code that
            // keeps a PR value must read the property again to see a change.
            set { objShift_PR_1_2_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M9
        {
            get { return objShift_PR_1_2_M9; }
            set { objShift_PR_1_2_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M10
        {
            get { return objShift_PR_1_2_M10; }
            set { objShift_PR_1_2_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M11
        {
            get { return objShift_PR_1_2_M11; }
            set { objShift_PR_1_2_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M12
        {
            get { return objShift_PR_1_2_M12; }
            set { objShift_PR_1_2_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M13
        {
            get { return objShift_PR_1_2_M13; }
            set { objShift_PR_1_2_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PR_1_2_M14
        {
            get { return objShift_PR_1_2_M14; }
            set { objShift_PR_1_2_M14 = value; }
        }

        /// <summary>
        /// Pair 2_1 of the PR group. Copying a whole pair from one group to another means assigning
        /// each of its seven suffixes one by one, since each suffix is a separate property.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_1_M8
        {
            get { return objShift_PR_2_1_M8; }
            set { objShift_PR_2_1_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M9
        {
            get { return objShift_PR_2_1_M9; }
            set { objShift_PR_2_1_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M10
        {
            get { return objShift_PR_2_1_M10; }
            set { objShift_PR_2_1_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M11
        {
            get { return objShift_PR_2_1_M11; }
            set { objShift_PR_2_1_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M12
        {
            get { return objShift_PR_2_1_M12; }
            set { objShift_PR_2_1_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M13
        {
            get { return objShift_PR_2_1_M13; }
            set { objShift_PR_2_1_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_1_M14
        {
            get { return objShift_PR_2_1_M14; }
            set { objShift_PR_2_1_M14 = value; }
        }

        /// <summary>
        /// Pair 2_3 of the PR group, stored independently of the PA 2_3 entries and of the PR 3_2
        /// entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_2_3_M8
        {
            get { return objShift_PR_2_3_M8; }
            set { objShift_PR_2_3_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M9
        {
            get { return objShift_PR_2_3_M9; }
            set { objShift_PR_2_3_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M10
        {
            get { return objShift_PR_2_3_M10; }
            set { objShift_PR_2_3_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M11
        {
            get { return objShift_PR_2_3_M11; }
            set { objShift_PR_2_3_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M12
        {
            get { return objShift_PR_2_3_M12; }
            set { objShift_PR_2_3_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M13
        {
            get { return objShift_PR_2_3_M13; }
            set { objShift_PR_2_3_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PR_2_3_M14
        {
            get { return objShift_PR_2_3_M14; }
            set { objShift_PR_2_3_M14 = value; }
        }

        /// <summary>
        /// Pair 3_2 of the PR group. Its M8 to M14 suffixes match by name the
        /// ShiftPressureCurve_3_2 doubles and ShiftCounter_3_2 ints, but nothing here links their
        /// values.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_2_M8
        {
            get { return objShift_PR_3_2_M8; }
            set { objShift_PR_3_2_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M9
        {
            get { return objShift_PR_3_2_M9; }
            set { objShift_PR_3_2_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M10
        {
            get { return objShift_PR_3_2_M10; }
            set { objShift_PR_3_2_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M11
        {
            get { return objShift_PR_3_2_M11; }
            set { objShift_PR_3_2_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M12
        {
            get { return objShift_PR_3_2_M12; }
            set { objShift_PR_3_2_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M13
        {
            get { return objShift_PR_3_2_M13; }
            set { objShift_PR_3_2_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_2_M14
        {
            get { return objShift_PR_3_2_M14; }
            set { objShift_PR_3_2_M14 = value; }
        }

        /// <summary>
        /// Pair 3_4 of the PR group, again seven independent entries from M8 to M14.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_3_4_M8
        {
            get { return objShift_PR_3_4_M8; }
            set { objShift_PR_3_4_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M9
        {
            get { return objShift_PR_3_4_M9; }
            set { objShift_PR_3_4_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M10
        {
            get { return objShift_PR_3_4_M10; }
            set { objShift_PR_3_4_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M11
        {
            get { return objShift_PR_3_4_M11; }
            set { objShift_PR_3_4_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M12
        {
            get { return objShift_PR_3_4_M12; }
            set { objShift_PR_3_4_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M13
        {
            get { return objShift_PR_3_4_M13; }
            set { objShift_PR_3_4_M13 = value; }
        }

        public DIWAAdaptionValue Shift_PR_3_4_M14
        {
            get { return objShift_PR_3_4_M14; }
            set { objShift_PR_3_4_M14 = value; }
        }

        /// <summary>
        /// Pair 4_3 of the PR group, the last pair. As in the PA group, it has no S-suffixed
        /// variants.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M8
        {
            get { return objShift_PR_4_3_M8; }
            set { objShift_PR_4_3_M8 = value; }
        }

        public DIWAAdaptionValue Shift_PR_4_3_M9
        {
            get { return objShift_PR_4_3_M9; }
            set { objShift_PR_4_3_M9 = value; }
        }

        public DIWAAdaptionValue Shift_PR_4_3_M10
        {
            get { return objShift_PR_4_3_M10; }
            set { objShift_PR_4_3_M10 = value; }
        }

        public DIWAAdaptionValue Shift_PR_4_3_M11
        {
            get { return objShift_PR_4_3_M11; }
            set { objShift_PR_4_3_M11 = value; }
        }

        public DIWAAdaptionValue Shift_PR_4_3_M12
        {
            get { return objShift_PR_4_3_M12; }
            set { objShift_PR_4_3_M12 = value; }
        }

        public DIWAAdaptionValue Shift_PR_4_3_M13
        {
            get { return objShift_PR_4_3_M13; }
            set { objShift_PR_4_3_M13 = value; }
        }

        /// <summary>
        /// Last PR entry, so the PR group also totals 42 entries.
        /// </summary>
        public DIWAAdaptionValue Shift_PR_4_3_M14
        {
            get { return objShift_PR_4_3_M14; }
            set { objShift_PR_4_3_M14 = value; }
        }

        /// <summary>
        /// Start of the int counter block: seven counters each for the same six pairs and suffixes
        /// as the PA and PR groups. Each counter is read and written through an i-prefixed field.
        /// </summary>
        public int ShiftCounter_1_2_M8
        {
            get { return iShiftCounter_1_2_M8; }
            // Writing replaces the value and does not add to it. To count one more event a caller
            // reads and writes back, for example ShiftCounter_1_2_M9 += 1 turns 4 into 5 through
            // one get followed by one set.
            set { iShiftCounter_1_2_M8 = value; }
        }

        public int ShiftCounter_1_2_M9
        {
            get { return iShiftCounter_1_2_M9; }
            set { iShiftCounter_1_2_M9 = value; }
        }

        public int ShiftCounter_1_2_M10
        {
            get { return iShiftCounter_1_2_M10; }
            set { iShiftCounter_1_2_M10 = value; }
        }

        public int ShiftCounter_1_2_M11
        {
            get { return iShiftCounter_1_2_M11; }
            set { iShiftCounter_1_2_M11 = value; }
        }

        public int ShiftCounter_1_2_M12
        {
            get { return iShiftCounter_1_2_M12; }
            set { iShiftCounter_1_2_M12 = value; }
        }

        public int ShiftCounter_1_2_M13
        {
            get { return iShiftCounter_1_2_M13; }
            set { iShiftCounter_1_2_M13 = value; }
        }

        public int ShiftCounter_1_2_M14
        {
            get { return iShiftCounter_1_2_M14; }
            set { iShiftCounter_1_2_M14 = value; }
        }

        /// <summary>
        /// Counters for pair 2_1, kept apart from the 1_2 counters. Setting ShiftCounter_2_1_M8 to
        /// 3 leaves ShiftCounter_1_2_M8 at whatever it held.
        /// </summary>
        public int ShiftCounter_2_1_M8
        {
            get { return iShiftCounter_2_1_M8; }
            set { iShiftCounter_2_1_M8 = value; }
        }

        public int ShiftCounter_2_1_M9
        {
            get { return iShiftCounter_2_1_M9; }
            set { iShiftCounter_2_1_M9 = value; }
        }

        public int ShiftCounter_2_1_M10
        {
            get { return iShiftCounter_2_1_M10; }
            set { iShiftCounter_2_1_M10 = value; }
        }

        public int ShiftCounter_2_1_M11
        {
            get { return iShiftCounter_2_1_M11; }
            set { iShiftCounter_2_1_M11 = value; }
        }

        public int ShiftCounter_2_1_M12
        {
            get { return iShiftCounter_2_1_M12; }
            set { iShiftCounter_2_1_M12 = value; }
        }

        public int ShiftCounter_2_1_M13
        {
            get { return iShiftCounter_2_1_M13; }
            set { iShiftCounter_2_1_M13 = value; }
        }

        public int ShiftCounter_2_1_M14
        {
            get { return iShiftCounter_2_1_M14; }
            set { iShiftCounter_2_1_M14 = value; }
        }

        /// <summary>
        /// Counters for pair 2_3, from M8 through M14, each with its own field.
        /// </summary>
        public int ShiftCounter_2_3_M8
        {
            get { return iShiftCounter_2_3_M8; }
            set { iShiftCounter_2_3_M8 = value; }
        }

        public int ShiftCounter_2_3_M9
        {
            get { return iShiftCounter_2_3_M9; }
            set { iShiftCounter_2_3_M9 = value; }
        }

        public int ShiftCounter_2_3_M10
        {
            get { return iShiftCounter_2_3_M10; }
            set { iShiftCounter_2_3_M10 = value; }
        }

        public int ShiftCounter_2_3_M11
        {
            get { return iShiftCounter_2_3_M11; }
            set { iShiftCounter_2_3_M11 = value; }
        }

        public int ShiftCounter_2_3_M12
        {
            get { return iShiftCounter_2_3_M12; }
            set { iShiftCounter_2_3_M12 = value; }
        }

        public int ShiftCounter_2_3_M13
        {
            get { return iShiftCounter_2_3_M13; }
            set { iShiftCounter_2_3_M13 = value; }
        }

        public int ShiftCounter_2_3_M14
        {
            get { return iShiftCounter_2_3_M14; }
            set { iShiftCounter_2_3_M14 = value; }
        }

        /// <summary>
        /// Counters for pair 3_2. They use the same suffixes as ShiftPressureCurve_3_2 below, but a
        /// counter and its curve value are set independently.
        /// </summary>
        public int ShiftCounter_3_2_M8
        {
            get { return iShiftCounter_3_2_M8; }
            set { iShiftCounter_3_2_M8 = value; }
        }

        public int ShiftCounter_3_2_M9
        {
            get { return iShiftCounter_3_2_M9; }
            set { iShiftCounter_3_2_M9 = value; }
        }

        public int ShiftCounter_3_2_M10
        {
            get { return iShiftCounter_3_2_M10; }
            set { iShiftCounter_3_2_M10 = value; }
        }

        public int ShiftCounter_3_2_M11
        {
            get { return iShiftCounter_3_2_M11; }
            set { iShiftCounter_3_2_M11 = value; }
        }

        public int ShiftCounter_3_2_M12
        {
            get { return iShiftCounter_3_2_M12; }
            set { iShiftCounter_3_2_M12 = value; }
        }

        public int ShiftCounter_3_2_M13
        {
            get { return iShiftCounter_3_2_M13; }
            set { iShiftCounter_3_2_M13 = value; }
        }

        public int ShiftCounter_3_2_M14
        {
            get { return iShiftCounter_3_2_M14; }
            set { iShiftCounter_3_2_M14 = value; }
        }

        /// <summary>
        /// Counters for pair 3_4. Changing them does not update any PA or PR entry of the same key.
        /// </summary>
        public int ShiftCounter_3_4_M8
        {
            get { return iShiftCounter_3_4_M8; }
            set { iShiftCounter_3_4_M8 = value; }
        }

        public int ShiftCounter_3_4_M9
        {
            get { return iShiftCounter_3_4_M9; }
            set { iShiftCounter_3_4_M9 = value; }
        }

        public int ShiftCounter_3_4_M10
        {
            get { return iShiftCounter_3_4_M10; }
            set { iShiftCounter_3_4_M10 = value; }
        }

        public int ShiftCounter_3_4_M11
        {
            get { return iShiftCounter_3_4_M11; }
            set { iShiftCounter_3_4_M11 = value; }
        }

        public int ShiftCounter_3_4_M12
        {
            get { return iShiftCounter_3_4_M12; }
            set { iShiftCounter_3_4_M12 = value; }
        }

        public int ShiftCounter_3_4_M13
        {
            get { return iShiftCounter_3_4_M13; }
            set { iShiftCounter_3_4_M13 = value; }
        }

        public int ShiftCounter_3_4_M14
        {
            get { return iShiftCounter_3_4_M14; }
            set { iShiftCounter_3_4_M14 = value; }
        }

        /// <summary>
        /// Counters for pair 4_3. ShiftCounter_4_3_M8 here is a different field from the S5 to S7
        /// variants at the top.
        /// </summary>
        public int ShiftCounter_4_3_M8
        {
            get { return iShiftCounter_4_3_M8; }
            set { iShiftCounter_4_3_M8 = value; }
        }

        public int ShiftCounter_4_3_M9
        {
            get { return iShiftCounter_4_3_M9; }
            set { iShiftCounter_4_3_M9 = value; }
        }

        public int ShiftCounter_4_3_M10
        {
            get { return iShiftCounter_4_3_M10; }
            set { iShiftCounter_4_3_M10 = value; }
        }

        public int ShiftCounter_4_3_M11
        {
            get { return iShiftCounter_4_3_M11; }
            set { iShiftCounter_4_3_M11 = value; }
        }

        public int ShiftCounter_4_3_M12
        {
            get { return iShiftCounter_4_3_M12; }
            set { iShiftCounter_4_3_M12 = value; }
        }

        public int ShiftCounter_4_3_M13
        {
            get { return iShiftCounter_4_3_M13; }
            set { iShiftCounter_4_3_M13 = value; }
        }

        /// <summary>
        /// Last counter. Together with the three S-suffixed ones, 45 int counter properties are
        /// exposed here.
        /// </summary>
        public int ShiftCounter_4_3_M14
        {
            get { return iShiftCounter_4_3_M14; }
            set { iShiftCounter_4_3_M14 = value; }
        }

        /// <summary>
        /// Start of the double block: ShiftPressureCurve entries exist only for pairs 3_2 and 4_3,
        /// seven suffixes each, 14 values in all. Each value is backed by an f-prefixed field.
        /// </summary>
        public double ShiftPressureCurve_3_2_M8
        {
            get { return fShiftPressureCurve_3_2_M8; }
            // Any double is stored unchanged, including NaN and infinities. A NaN read back
            // compares unequal even to itself, so tests for it need double.IsNaN.
            set { fShiftPressureCurve_3_2_M8 = value; }
        }

        /// <summary>
        /// M9 value of the 3_2 curve, independent of M8. Nothing interpolates between suffixes;
        /// each value is read exactly as stored.
        /// </summary>
        public double ShiftPressureCurve_3_2_M9
        {
            get { return fShiftPressureCurve_3_2_M9; }
            set { fShiftPressureCurve_3_2_M9 = value; }
        }

        public double ShiftPressureCurve_3_2_M10
        {
            get { return fShiftPressureCurve_3_2_M10; }
            set { fShiftPressureCurve_3_2_M10 = value; }
        }

        public double ShiftPressureCurve_3_2_M11
        {
            get { return fShiftPressureCurve_3_2_M11; }
            set { fShiftPressureCurve_3_2_M11 = value; }
        }

        public double ShiftPressureCurve_3_2_M12
        {
            get { return fShiftPressureCurve_3_2_M12; }
            set { fShiftPressureCurve_3_2_M12 = value; }
        }

        public double ShiftPressureCurve_3_2_M13
        {
            get { return fShiftPressureCurve_3_2_M13; }
            set { fShiftPressureCurve_3_2_M13 = value; }
        }

        /// <summary>
        /// Last 3_2 curve value. No curve property exists for pairs 1_2, 2_1, 2_3 or 3_4, so those
        /// pairs carry only PA, PR and counter data.
        /// </summary>
        public double ShiftPressureCurve_3_2_M14
        {
            get { return fShiftPressureCurve_3_2_M14; }
            set { fShiftPressureCurve_3_2_M14 = value; }
        }

        /// <summary>
        /// The 4_3 curve values start here, again from M8 through M14.
        /// </summary>
        public double ShiftPressureCurve_4_3_M8
        {
            get { return fShiftPressureCurve_4_3_M8; }
            // A curve value that was never written reads as 0.0, the double field default, which
            // cannot be told apart from an explicit 0.0.
            set { fShiftPressureCurve_4_3_M8 = value; }
        }

        public double ShiftPressureCurve_4_3_M9
        {
            get { return fShiftPressureCurve_4_3_M9; }
            set { fShiftPressureCurve_4_3_M9 = value; }
        }

        public double ShiftPressureCurve_4_3_M10
        {
            get { return fShiftPressureCurve_4_3_M10; }
            set { fShiftPressureCurve_4_3_M10 = value; }
        }

        public double ShiftPressureCurve_4_3_M11
        {
            get { return fShiftPressureCurve_4_3_M11; }
            set { fShiftPressureCurve_4_3_M11 = value; }
        }

        public double ShiftPressureCurve_4_3_M12
        {
            get { return fShiftPressureCurve_4_3_M12; }
            set { fShiftPressureCurve_4_3_M12 = value; }
        }

        public double ShiftPressureCurve_4_3_M13
        {
            get { return fShiftPressureCurve_4_3_M13; }
            set { fShiftPressureCurve_4_3_M13 = value; }
        }

        /// <summary>
        /// Final curve entry and the last property. M14 is the highest suffix in every group.
        /// </summary>
        public double ShiftPressureCurve_4_3_M14
        {
            get { return fShiftPressureCurve_4_3_M14; }
            // Plain overwrite, like every setter above. Adding a suffix such as M15 means adding,
            // for each group, its own field and a property that follows the same naming.
            set { fShiftPressureCurve_4_3_M14 = value; }
        }
    }
}
