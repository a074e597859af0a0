/*
 * Exposes double and bool settings on the nested DIWAHybridAdaption class as read/write
 * properties. Each property is backed by a private field of the same name, with an f prefix for
 * doubles and a b prefix for bools, and the using directive supplies EventArgs. Reading a property
 * returns its field and has no side effect. Writing stores the new value first and then calls
 * OnChanged with EventArgs.Empty, so anything run from that call already sees the update. The
 * setters do no validation, clamping or equality check, and each touches only its own field, so
 * the properties are independent of one another.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting
    {
        #region Public Classes

        public partial class DIWAHybridAdaption
        {
            #region Public Properties

            /// <summary>
            /// First of the OffsetErrorShift_PA_4_3_NM entries, which are declared here for indices
            /// 2 to 6 only, with no PM or KD members beside them. A double accepts negatives, NaN
            /// and infinities, and the setter stores any of them unchanged, so any range a consumer
            /// expects has to be enforced by whoever assigns the value.
            /// </summary>
            public double OffsetErrorShift_PA_4_3_NM_2
            {
                get { return fOffsetErrorShift_PA_4_3_NM_2; }
                // The field is written before OnChanged runs. If the two statements were swapped,
                // a handler that reads OffsetErrorShift_PA_4_3_NM_2 during the notification would
                // see the previous value. Every setter below keeps this same order.
                set { fOffsetErrorShift_PA_4_3_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PA_4_3_NM_3
            {
                get { return fOffsetErrorShift_PA_4_3_NM_3; }
                // EventArgs.Empty carries no data, so the argument passed from this setter is
                // identical to the one from every other setter in the class. A listener cannot
                // tell from it which property changed or what the new value is, and has to read
                // the properties it cares about.
                set { fOffsetErrorShift_PA_4_3_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PA_4_3_NM_4
            {
                get { return fOffsetErrorShift_PA_4_3_NM_4; }
                // There is no comparison with the old value. Assigning 0.25 when the field already
                // holds 0.25 still stores it and still calls OnChanged, so two identical
                // assignments in a row give two notifications.
                set { fOffsetErrorShift_PA_4_3_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PA_4_3_NM_5
            {
                get { return fOffsetErrorShift_PA_4_3_NM_5; }
                set { fOffsetErrorShift_PA_4_3_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PA_4_3_NM_6
            {
                get { return fOffsetErrorShift_PA_4_3_NM_6; }
                set { fOffsetErrorShift_PA_4_3_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Starts the PR_1_2 block, the first of six PR blocks: 1_2, 2_1, 2_3, 3_2, 3_4 and
            /// 4_3. Each block has the same layout: seven PM entries indexed 0 to 6, then a single
            /// KD entry, then seven NM entries indexed 0 to 6. That gives fifteen doubles per block
            /// and ninety across the six, and keeping this order and naming keeps each entry
            /// findable by pair, family and index.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_PM_0
            {
                get { return fOffsetErrorShift_PR_1_2_PM_0; }
                // This setter writes only fOffsetErrorShift_PR_1_2_PM_0. Changing it leaves every
                // other OffsetErrorShift value untouched, including PR_2_1_PM_0 with the reversed
                // digits, because no setter keeps two entries in step.
                set { fOffsetErrorShift_PR_1_2_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_1
            {
                get { return fOffsetErrorShift_PR_1_2_PM_1; }
                set { fOffsetErrorShift_PR_1_2_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_2
            {
                get { return fOffsetErrorShift_PR_1_2_PM_2; }
                set { fOffsetErrorShift_PR_1_2_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_3
            {
                // The getter returns the stored field directly and raises nothing. Reading can
                // therefore be repeated freely, for example to take a snapshot of values from
                // inside an OnChanged listener.
                get { return fOffsetErrorShift_PR_1_2_PM_3; }
                set { fOffsetErrorShift_PR_1_2_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_4
            {
                get { return fOffsetErrorShift_PR_1_2_PM_4; }
                set { fOffsetErrorShift_PR_1_2_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_5
            {
                get { return fOffsetErrorShift_PR_1_2_PM_5; }
                set { fOffsetErrorShift_PR_1_2_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_PM_6
            {
                get { return fOffsetErrorShift_PR_1_2_PM_6; }
                set { fOffsetErrorShift_PR_1_2_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// KD carries no index, unlike the PM and NM runs on either side of it, so each PR
            /// block holds exactly one KD value. It goes through the same store-then-notify setter
            /// as the indexed entries.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_KD
            {
                get { return fOffsetErrorShift_PR_1_2_KD; }
                set { fOffsetErrorShift_PR_1_2_KD = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The NM indices start again at 0 in this block. PM and NM thus give two index runs of
            /// equal length, 0 to 6, under the single PR_1_2 pair.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_NM_0
            {
                get { return fOffsetErrorShift_PR_1_2_NM_0; }
                set { fOffsetErrorShift_PR_1_2_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_NM_1
            {
                get { return fOffsetErrorShift_PR_1_2_NM_1; }
                set { fOffsetErrorShift_PR_1_2_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_NM_2
            {
                get { return fOffsetErrorShift_PR_1_2_NM_2; }
                set { fOffsetErrorShift_PR_1_2_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_NM_3
            {
                get { return fOffsetErrorShift_PR_1_2_NM_3; }
                set { fOffsetErrorShift_PR_1_2_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_NM_4
            {
                get { return fOffsetErrorShift_PR_1_2_NM_4; }
                set { fOffsetErrorShift_PR_1_2_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_1_2_NM_5
            {
                get { return fOffsetErrorShift_PR_1_2_NM_5; }
                set { fOffsetErrorShift_PR_1_2_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Closes PR_1_2. The block that follows swaps the two digits of the pair and is backed
            /// by its own fields.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_NM_6
            {
                get { return fOffsetErrorShift_PR_1_2_NM_6; }
                set { fOffsetErrorShift_PR_1_2_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR_2_1 repeats the PR_1_2 layout with the digits in the opposite order, and nothing
            /// here links the two. A value set on PR_2_1_PM_0 is not copied to or derived from
            /// PR_1_2_PM_0. Code that needs the two to match has to set both, which calls OnChanged
            /// twice.
            /// </summary>
            public double OffsetErrorShift_PR_2_1_PM_0
            {
                get { return fOffsetErrorShift_PR_2_1_PM_0; }
                set { fOffsetErrorShift_PR_2_1_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_1
            {
                get { return fOffsetErrorShift_PR_2_1_PM_1; }
                set { fOffsetErrorShift_PR_2_1_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_2
            {
                get { return fOffsetErrorShift_PR_2_1_PM_2; }
                set { fOffsetErrorShift_PR_2_1_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_3
            {
                get { return fOffsetErrorShift_PR_2_1_PM_3; }
                set { fOffsetErrorShift_PR_2_1_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_4
            {
                get { return fOffsetErrorShift_PR_2_1_PM_4; }
                set { fOffsetErrorShift_PR_2_1_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_5
            {
                get { return fOffsetErrorShift_PR_2_1_PM_5; }
                set { fOffsetErrorShift_PR_2_1_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_PM_6
            {
                get { return fOffsetErrorShift_PR_2_1_PM_6; }
                set { fOffsetErrorShift_PR_2_1_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_KD
            {
                get { return fOffsetErrorShift_PR_2_1_KD; }
                // Setting several properties in sequence, such as all fifteen of one PR block,
                // produces fifteen OnChanged calls. Nothing in these setters batches or suppresses
                // them.
                set { fOffsetErrorShift_PR_2_1_KD = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_0
            {
                get { return fOffsetErrorShift_PR_2_1_NM_0; }
                set { fOffsetErrorShift_PR_2_1_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_1
            {
                get { return fOffsetErrorShift_PR_2_1_NM_1; }
                set { fOffsetErrorShift_PR_2_1_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_2
            {
                get { return fOffsetErrorShift_PR_2_1_NM_2; }
                set { fOffsetErrorShift_PR_2_1_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_3
            {
                get { return fOffsetErrorShift_PR_2_1_NM_3; }
                // If OnChanged throws, the exception leaves this setter after the field has
                // already been written. The new value stays stored even though the caller sees a
                // failure.
                set { fOffsetErrorShift_PR_2_1_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_4
            {
                get { return fOffsetErrorShift_PR_2_1_NM_4; }
                set { fOffsetErrorShift_PR_2_1_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_5
            {
                get { return fOffsetErrorShift_PR_2_1_NM_5; }
                set { fOffsetErrorShift_PR_2_1_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_1_NM_6
            {
                get { return fOffsetErrorShift_PR_2_1_NM_6; }
                set { fOffsetErrorShift_PR_2_1_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR_2_3 begins the second pair that starts with 2. The blocks come in reversed twins,
            /// 2_3 here and 3_2 further down, and each twin has fields of its own.
            /// </summary>
            public double OffsetErrorShift_PR_2_3_PM_0
            {
                get { return fOffsetErrorShift_PR_2_3_PM_0; }
                set { fOffsetErrorShift_PR_2_3_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_1
            {
                get { return fOffsetErrorShift_PR_2_3_PM_1; }
                set { fOffsetErrorShift_PR_2_3_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_2
            {
                get { return fOffsetErrorShift_PR_2_3_PM_2; }
                set { fOffsetErrorShift_PR_2_3_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_3
            {
                get { return fOffsetErrorShift_PR_2_3_PM_3; }
                set { fOffsetErrorShift_PR_2_3_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_4
            {
                get { return fOffsetErrorShift_PR_2_3_PM_4; }
                set { fOffsetErrorShift_PR_2_3_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_5
            {
                get { return fOffsetErrorShift_PR_2_3_PM_5; }
                set { fOffsetErrorShift_PR_2_3_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_PM_6
            {
                get { return fOffsetErrorShift_PR_2_3_PM_6; }
                set { fOffsetErrorShift_PR_2_3_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Single KD entry of PR_2_3, placed between its PM and NM runs like the KD of every
            /// other block.
            /// </summary>
            public double OffsetErrorShift_PR_2_3_KD
            {
                get { return fOffsetErrorShift_PR_2_3_KD; }
                set { fOffsetErrorShift_PR_2_3_KD = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_0
            {
                get { return fOffsetErrorShift_PR_2_3_NM_0; }
                set { fOffsetErrorShift_PR_2_3_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_1
            {
                get { return fOffsetErrorShift_PR_2_3_NM_1; }
                set { fOffsetErrorShift_PR_2_3_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_2
            {
                get { return fOffsetErrorShift_PR_2_3_NM_2; }
                set { fOffsetErrorShift_PR_2_3_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_3
            {
                get { return fOffsetErrorShift_PR_2_3_NM_3; }
                // A listener that assigns this same property while OnChanged is running re-enters
                // this setter, which stores the value again and makes a nested OnChanged call
                // before the outer one returns.
                set { fOffsetErrorShift_PR_2_3_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_4
            {
                get { return fOffsetErrorShift_PR_2_3_NM_4; }
                set { fOffsetErrorShift_PR_2_3_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_5
            {
                get { return fOffsetErrorShift_PR_2_3_NM_5; }
                set { fOffsetErrorShift_PR_2_3_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_2_3_NM_6
            {
                get { return fOffsetErrorShift_PR_2_3_NM_6; }
                set { fOffsetErrorShift_PR_2_3_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR_3_2 is the reverse twin of PR_2_3 above. It holds fifteen independent doubles in
            /// the same PM, KD, NM order.
            /// </summary>
            public double OffsetErrorShift_PR_3_2_PM_0
            {
                get { return fOffsetErrorShift_PR_3_2_PM_0; }
                set { fOffsetErrorShift_PR_3_2_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_1
            {
                get { return fOffsetErrorShift_PR_3_2_PM_1; }
                set { fOffsetErrorShift_PR_3_2_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_2
            {
                get { return fOffsetErrorShift_PR_3_2_PM_2; }
                set { fOffsetErrorShift_PR_3_2_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_3
            {
                get { return fOffsetErrorShift_PR_3_2_PM_3; }
                set { fOffsetErrorShift_PR_3_2_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_4
            {
                get { return fOffsetErrorShift_PR_3_2_PM_4; }
                set { fOffsetErrorShift_PR_3_2_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_5
            {
                get { return fOffsetErrorShift_PR_3_2_PM_5; }
                set { fOffsetErrorShift_PR_3_2_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_PM_6
            {
                get { return fOffsetErrorShift_PR_3_2_PM_6; }
                set { fOffsetErrorShift_PR_3_2_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_KD
            {
                get { return fOffsetErrorShift_PR_3_2_KD; }
                set { fOffsetErrorShift_PR_3_2_KD = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_0
            {
                get { return fOffsetErrorShift_PR_3_2_NM_0; }
                set { fOffsetErrorShift_PR_3_2_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_1
            {
                get { return fOffsetErrorShift_PR_3_2_NM_1; }
                // The value is stored and returned exactly as a double. Assigning 0.1 and reading
                // it back gives the same 0.1, but consuming code that compares it with a computed
                // 0.1 + 0.2 - 0.2 (which is 0.10000000000000003) will find them unequal.
                set { fOffsetErrorShift_PR_3_2_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_2
            {
                get { return fOffsetErrorShift_PR_3_2_NM_2; }
                set { fOffsetErrorShift_PR_3_2_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_3
            {
                get { return fOffsetErrorShift_PR_3_2_NM_3; }
                set { fOffsetErrorShift_PR_3_2_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_4
            {
                get { return fOffsetErrorShift_PR_3_2_NM_4; }
                set { fOffsetErrorShift_PR_3_2_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_5
            {
                get { return fOffsetErrorShift_PR_3_2_NM_5; }
                set { fOffsetErrorShift_PR_3_2_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_NM_6
            {
                get { return fOffsetErrorShift_PR_3_2_NM_6; }
                set { fOffsetErrorShift_PR_3_2_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR_3_4 pairs with PR_4_3 at the end of the doubles. Across the six blocks the digits
            /// run 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, so only neighbouring numbers appear together, and
            /// each pair appears in both orders.
            /// </summary>
            public double OffsetErrorShift_PR_3_4_PM_0
            {
                get { return fOffsetErrorShift_PR_3_4_PM_0; }
                set { fOffsetErrorShift_PR_3_4_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_1
            {
                get { return fOffsetErrorShift_PR_3_4_PM_1; }
                set { fOffsetErrorShift_PR_3_4_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_2
            {
                get { return fOffsetErrorShift_PR_3_4_PM_2; }
                set { fOffsetErrorShift_PR_3_4_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_3
            {
                get { return fOffsetErrorShift_PR_3_4_PM_3; }
                set { fOffsetErrorShift_PR_3_4_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_4
            {
                get { return fOffsetErrorShift_PR_3_4_PM_4; }
                set { fOffsetErrorShift_PR_3_4_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_5
            {
                get { return fOffsetErrorShift_PR_3_4_PM_5; }
                set { fOffsetErrorShift_PR_3_4_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_PM_6
            {
                get { return fOffsetErrorShift_PR_3_4_PM_6; }
                set { fOffsetErrorShift_PR_3_4_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The KD entry of PR_3_4, distinct from the KD entry of its twin PR_4_3.
            /// </summary>
            public double OffsetErrorShift_PR_3_4_KD
            {
                get { return fOffsetErrorShift_PR_3_4_KD; }
                set { fOffsetErrorShift_PR_3_4_KD = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_0
            {
                get { return fOffsetErrorShift_PR_3_4_NM_0; }
                set { fOffsetErrorShift_PR_3_4_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_1
            {
                get { return fOffsetErrorShift_PR_3_4_NM_1; }
                set { fOffsetErrorShift_PR_3_4_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_2
            {
                get { return fOffsetErrorShift_PR_3_4_NM_2; }
                set { fOffsetErrorShift_PR_3_4_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_3
            {
                get { return fOffsetErrorShift_PR_3_4_NM_3; }
                set { fOffsetErrorShift_PR_3_4_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_4
            {
                get { return fOffsetErrorShift_PR_3_4_NM_4; }
                set { fOffsetErrorShift_PR_3_4_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_5
            {
                get { return fOffsetErrorShift_PR_3_4_NM_5; }
                set { fOffsetErrorShift_PR_3_4_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_NM_6
            {
                get { return fOffsetErrorShift_PR_3_4_NM_6; }
                set { fOffsetErrorShift_PR_3_4_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR_4_3 shares its digits with the PA_4_3 group at the top, but the different prefix
            /// means separate fields. Assigning PR_4_3_NM_2 does not change
            /// OffsetErrorShift_PA_4_3_NM_2, and the reverse holds too.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_PM_0
            {
                get { return fOffsetErrorShift_PR_4_3_PM_0; }
                set { fOffsetErrorShift_PR_4_3_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_1
            {
                get { return fOffsetErrorShift_PR_4_3_PM_1; }
                set { fOffsetErrorShift_PR_4_3_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_2
            {
                get { return fOffsetErrorShift_PR_4_3_PM_2; }
                set { fOffsetErrorShift_PR_4_3_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_3
            {
                get { return fOffsetErrorShift_PR_4_3_PM_3; }
                set { fOffsetErrorShift_PR_4_3_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_4
            {
                get { return fOffsetErrorShift_PR_4_3_PM_4; }
                set { fOffsetErrorShift_PR_4_3_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_5
            {
                get { return fOffsetErrorShift_PR_4_3_PM_5; }
                set { fOffsetErrorShift_PR_4_3_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_PM_6
            {
                get { return fOffsetErrorShift_PR_4_3_PM_6; }
                set { fOffsetErrorShift_PR_4_3_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// KD of the last PR block.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_KD
            {
                get { return fOffsetErrorShift_PR_4_3_KD; }
                set { fOffsetErrorShift_PR_4_3_KD = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_0
            {
                get { return fOffsetErrorShift_PR_4_3_NM_0; }
                set { fOffsetErrorShift_PR_4_3_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_1
            {
                get { return fOffsetErrorShift_PR_4_3_NM_1; }
                set { fOffsetErrorShift_PR_4_3_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_2
            {
                get { return fOffsetErrorShift_PR_4_3_NM_2; }
                set { fOffsetErrorShift_PR_4_3_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_3
            {
                get { return fOffsetErrorShift_PR_4_3_NM_3; }
                set { fOffsetErrorShift_PR_4_3_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_4
            {
                get { return fOffsetErrorShift_PR_4_3_NM_4; }
                set { fOffsetErrorShift_PR_4_3_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_NM_5
            {
                get { return fOffsetErrorShift_PR_4_3_NM_5; }
                set { fOffsetErrorShift_PR_4_3_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last double property. The members that follow are bool flags, with the b field
            /// prefix instead of f.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_NM_6
            {
                get { return fOffsetErrorShift_PR_4_3_NM_6; }
                set { fOffsetErrorShift_PR_4_3_NM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The EvalutateStateBrake flags keep the spelling Evalutate in both property and field
            /// names, and any code that refers to them by name has to use that spelling. Unlike the
            /// OffsetErrorShift doubles, they carry no pair digits. There is one PR set: PM 0 to 6,
            /// one KD and NM 0 to 6, fifteen flags in the same order as a single double block.
            /// </summary>
            public bool EvalutateStateBrake_PR_PM_0
            {
                get { return bEvalutateStateBrake_PR_PM_0; }
                // As with the doubles, there is no change check. Setting true on a flag that
                // already holds true still calls OnChanged, so writing the same value is not
                // silent for listeners.
                set { bEvalutateStateBrake_PR_PM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_PM_1
            {
                get { return bEvalutateStateBrake_PR_PM_1; }
                set { bEvalutateStateBrake_PR_PM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_PM_2
            {
                get { return bEvalutateStateBrake_PR_PM_2; }
                set { bEvalutateStateBrake_PR_PM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_PM_3
            {
                get { return bEvalutateStateBrake_PR_PM_3; }
                set { bEvalutateStateBrake_PR_PM_3 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// A bool cannot hold an out-of-range value, so nothing beyond the store and the
            /// notification applies here. Under C# rules, a bool field with no initializer starts
            /// as false.
            /// </summary>
            public bool EvalutateStateBrake_PR_PM_4
            {
                get { return bEvalutateStateBrake_PR_PM_4; }
                set { bEvalutateStateBrake_PR_PM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_PM_5
            {
                get { return bEvalutateStateBrake_PR_PM_5; }
                set { bEvalutateStateBrake_PR_PM_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_PM_6
            {
                get { return bEvalutateStateBrake_PR_PM_6; }
                set { bEvalutateStateBrake_PR_PM_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The one KD flag sits between the PM and NM runs, matching where KD sits inside each
            /// OffsetErrorShift block.
            /// </summary>
            public bool EvalutateStateBrake_PR_KD
            {
                get { return bEvalutateStateBrake_PR_KD; }
                set { bEvalutateStateBrake_PR_KD = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// NM flags start at index 0, like the NM doubles. Each flag is independent of the
            /// double values: setting EvalutateStateBrake_PR_NM_0 does not touch any
            /// OffsetErrorShift NM_0 entry.
            /// </summary>
            public bool EvalutateStateBrake_PR_NM_0
            {
                get { return bEvalutateStateBrake_PR_NM_0; }
                set { bEvalutateStateBrake_PR_NM_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_NM_1
            {
                get { return bEvalutateStateBrake_PR_NM_1; }
                set { bEvalutateStateBrake_PR_NM_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_NM_2
            {
                get { return bEvalutateStateBrake_PR_NM_2; }
                set { bEvalutateStateBrake_PR_NM_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_NM_3
            {
                get { return bEvalutateStateBrake_PR_NM_3; }
                set { bEvalutateStateBrake_PR_NM_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_NM_4
            {
                get { return bEvalutateStateBrake_PR_NM_4; }
                set { bEvalutateStateBrake_PR_NM_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateBrake_PR_NM_5
            {
                get { return bEvalutateStateBrake_PR_NM_5; }
                set { bEvalutateStateBrake_PR_NM_5 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last property of DIWAHybridAdaption in this code. A new entry should keep the same
            /// plain getter and the store-then-OnChanged setter, so that listeners continue to hear
            /// about every assignment after the value is in place.
            /// </summary>
            public bool EvalutateStateBrake_PR_NM_6
            {
                get { return bEvalutateStateBrake_PR_NM_6; }
                set { bEvalutateStateBrake_PR_NM_6 = value; OnChanged(EventArgs.Empty); }
            }


            #endregion
        }

        #endregion
    }
}
