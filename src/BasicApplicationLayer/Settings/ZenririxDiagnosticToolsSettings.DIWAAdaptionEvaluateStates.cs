/*
 * Holds the adaption values of the nested DIWAAdaption settings class: eight double
 * OffsetErrorShift_PR_4_3 values and thirteen groups of eight bool EvalutateState flags, each
 * group indexed M_0 to M_7. Each property wraps its own backing field, with no array or lookup
 * behind it, so code that walks the indices has to name each property. Every setter first stores
 * the value and then calls OnChanged(EventArgs.Empty), while getters only read. EventArgs.Empty
 * carries no data, so whatever OnChanged reaches learns that something changed but not which
 * property or which value, and must re-read the properties it needs.
 */
using System;
using System.Xml.Schema;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAAdaption
        {
            // Shift Pressure Offset Error for PR
            public double OffsetErrorShift_PR_4_3_M_0
            {
                // Returns the stored double exactly as last written, with no rounding, clamping or
                // unit conversion. Reading never calls OnChanged, so polling any of these getters
                // does nothing beyond reading the field.
                get { return fOffsetErrorShift_PR_4_3_M_0; }
                // The field is assigned before OnChanged runs, so a handler that reads
                // OffsetErrorShift_PR_4_3_M_0 during the notification already sees the new value.
                // If OnChanged throws, the new value stays stored. There is no equality check:
                // writing 0.5 when the field already holds 0.5 still calls OnChanged once.
                set { fOffsetErrorShift_PR_4_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Index M_1 has its own field, so writing it leaves M_0 and M_2 untouched. For
            /// example, setting M_1 to -2.25 stores -2.25 and fires one notification, while M_0
            /// keeps whatever it held before.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_1
            {
                get { return fOffsetErrorShift_PR_4_3_M_1; }
                // No range check is made. Negative values, zero, NaN and both infinities are
                // stored as given and come back unchanged from the getter.
                set { fOffsetErrorShift_PR_4_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public double OffsetErrorShift_PR_4_3_M_2
            {
                // Reads only this index's field. A caller that needs all eight offsets must read
                // M_0 through M_7 one by one, since no property returns them together.
                get { return fOffsetErrorShift_PR_4_3_M_2; }
                // Each write triggers its own OnChanged call. Filling all eight offsets from M_0
                // to M_7 with eight assignments therefore causes eight notifications, one per
                // setter, rather than one for the whole batch.
                set { fOffsetErrorShift_PR_4_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public double OffsetErrorShift_PR_4_3_M_3
            {
                get { return fOffsetErrorShift_PR_4_3_M_3; }
                set { fOffsetErrorShift_PR_4_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Like the other offsets, M_4 is read and written on its own. Nothing here keeps the
            /// eight values in any order or to any total, so M_4 may be larger or smaller than its
            /// neighbours.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_4
            {
                get { return fOffsetErrorShift_PR_4_3_M_4; }
                set { fOffsetErrorShift_PR_4_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public double OffsetErrorShift_PR_4_3_M_5
            {
                get { return fOffsetErrorShift_PR_4_3_M_5; }
                // Same store-then-notify order as every setter here. Between two writes to
                // different indices, a listener can observe a mix of old and new offsets, because
                // each assignment is announced separately.
                set { fOffsetErrorShift_PR_4_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public double OffsetErrorShift_PR_4_3_M_6
            {
                get { return fOffsetErrorShift_PR_4_3_M_6; }
                set { fOffsetErrorShift_PR_4_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// M_7 is the last index in every group. An M_8 would need a new property with its own
            /// field and setter, since no collection backs these values.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_7
            {
                get { return fOffsetErrorShift_PR_4_3_M_7; }
                // The value is committed first and the notification comes second. Swapping those
                // two statements would let OnChanged handlers read the previous M_7 value instead
                // of the one just written.
                set { fOffsetErrorShift_PR_4_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            //Evaluation Brake
            public bool EvalutateStateBrake_PR_M_0
            {
                // Reports the flag exactly as stored. A bool field that no code has assigned holds
                // the C# default of false.
                get { return bEvalutateStateBrake_PR_M_0; }
                // Setting the flag to the value it already has still calls OnChanged. For example,
                // writing true, true, false in a row gives three notifications and leaves the flag
                // false.
                set { bEvalutateStateBrake_PR_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// The PR brake flags are eight separate booleans rather than a bit mask. M_1 cannot be
            /// read or set together with the others in a single operation.
            /// </summary>
            public bool EvalutateStateBrake_PR_M_1
            {
                get { return bEvalutateStateBrake_PR_M_1; }
                set { bEvalutateStateBrake_PR_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PR_M_2
            {
                get { return bEvalutateStateBrake_PR_M_2; }
                set { bEvalutateStateBrake_PR_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Changing one brake flag never changes another. Setting M_3 to true leaves M_0 to M_2
            /// and M_4 to M_7 as they were.
            /// </summary>
            public bool EvalutateStateBrake_PR_M_3
            {
                get { return bEvalutateStateBrake_PR_M_3; }
                // As in the offset group, the assignment happens before OnChanged. If a handler
                // throws, M_3 still holds the value just written.
                set { bEvalutateStateBrake_PR_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PR_M_4
            {
                get { return bEvalutateStateBrake_PR_M_4; }
                set { bEvalutateStateBrake_PR_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PR_M_5
            {
                get { return bEvalutateStateBrake_PR_M_5; }
                set { bEvalutateStateBrake_PR_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PR_M_6
            {
                get { return bEvalutateStateBrake_PR_M_6; }
                set { bEvalutateStateBrake_PR_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Closes the PR brake group. The PA brake group that follows repeats the same eight
            /// indices with separate fields, so a PR flag and the PA flag with the same index are
            /// independent.
            /// </summary>
            public bool EvalutateStateBrake_PR_M_7
            {
                get { return bEvalutateStateBrake_PR_M_7; }
                // A setter that writes false over false still notifies. Callers that want to avoid
                // a notification must compare with the getter before assigning.
                set { bEvalutateStateBrake_PR_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// First of the PA brake flags, using the same getter and setter shape as the PR brake
            /// flags. A PA flag can be true while the PR flag with the same index is false.
            /// </summary>
            public bool EvalutateStateBrake_PA_M_0
            {
                get { return bEvalutateStateBrake_PA_M_0; }
                // Goes through the same OnChanged(EventArgs.Empty) call as every other property. A
                // listener cannot tell a PA brake change from a PR offset change by the event
                // arguments alone.
                set { bEvalutateStateBrake_PA_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_1
            {
                get { return bEvalutateStateBrake_PA_M_1; }
                set { bEvalutateStateBrake_PA_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_2
            {
                get { return bEvalutateStateBrake_PA_M_2; }
                set { bEvalutateStateBrake_PA_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_3
            {
                get { return bEvalutateStateBrake_PA_M_3; }
                // Only this index's field is touched. Setting M_3 to true leaves
                // EvalutateStateBrake_PR_M_3 and the other PA brake flags unchanged.
                set { bEvalutateStateBrake_PA_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_4
            {
                get { return bEvalutateStateBrake_PA_M_4; }
                set { bEvalutateStateBrake_PA_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_5
            {
                get { return bEvalutateStateBrake_PA_M_5; }
                set { bEvalutateStateBrake_PA_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateBrake_PA_M_6
            {
                get { return bEvalutateStateBrake_PA_M_6; }
                set { bEvalutateStateBrake_PA_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// M_7 of the PA brake group. The Shift groups that follow still have one property per
            /// index from M_0 to M_7.
            /// </summary>
            public bool EvalutateStateBrake_PA_M_7
            {
                get { return bEvalutateStateBrake_PA_M_7; }
                // Store first, then notify, with no check against the previous value. Writing true
                // twice gives two OnChanged calls and leaves the flag true.
                set { bEvalutateStateBrake_PA_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA shift flags are split into six groups named by digit pairs: 1_2, 2_1, 2_3,
            /// 3_2, 3_4 and 4_3. Each pair and each index has its own field, so
            /// EvalutateStateShift_PA_1_2_M_0 and EvalutateStateShift_PA_2_1_M_0 are unrelated as
            /// far as this code goes.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0
            {
                get { return bEvalutateStateShift_PA_1_2_M_0; }
                // Each write to a shift flag calls OnChanged once. Setting all eight 1_2 flags to
                // true therefore causes eight notifications, even if all of them were already
                // true.
                set { bEvalutateStateShift_PA_1_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_1
            {
                get { return bEvalutateStateShift_PA_1_2_M_1; }
                set { bEvalutateStateShift_PA_1_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_2
            {
                get { return bEvalutateStateShift_PA_1_2_M_2; }
                set { bEvalutateStateShift_PA_1_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_3
            {
                get { return bEvalutateStateShift_PA_1_2_M_3; }
                set { bEvalutateStateShift_PA_1_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_4
            {
                get { return bEvalutateStateShift_PA_1_2_M_4; }
                set { bEvalutateStateShift_PA_1_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_5
            {
                get { return bEvalutateStateShift_PA_1_2_M_5; }
                set { bEvalutateStateShift_PA_1_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_1_2_M_6
            {
                get { return bEvalutateStateShift_PA_1_2_M_6; }
                set { bEvalutateStateShift_PA_1_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Last index of the PA 1_2 group. The getter returns only this flag, with no
            /// combination of the other seven.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_7
            {
                get { return bEvalutateStateShift_PA_1_2_M_7; }
                set { bEvalutateStateShift_PA_1_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The 2_1 group reverses the digits of the 1_2 group but shares no storage with it.
            /// Changing one group never updates the other.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_0
            {
                get { return bEvalutateStateShift_PA_2_1_M_0; }
                // Same store-then-notify order. A handler reacting to this write sees the new 2_1
                // M_0 value and the unchanged 1_2 M_0 value.
                set { bEvalutateStateShift_PA_2_1_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_1
            {
                get { return bEvalutateStateShift_PA_2_1_M_1; }
                set { bEvalutateStateShift_PA_2_1_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_2
            {
                get { return bEvalutateStateShift_PA_2_1_M_2; }
                set { bEvalutateStateShift_PA_2_1_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_3
            {
                get { return bEvalutateStateShift_PA_2_1_M_3; }
                set { bEvalutateStateShift_PA_2_1_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_4
            {
                get { return bEvalutateStateShift_PA_2_1_M_4; }
                set { bEvalutateStateShift_PA_2_1_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_5
            {
                get { return bEvalutateStateShift_PA_2_1_M_5; }
                set { bEvalutateStateShift_PA_2_1_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_1_M_6
            {
                get { return bEvalutateStateShift_PA_2_1_M_6; }
                set { bEvalutateStateShift_PA_2_1_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Closing the 2_1 group. As everywhere here, no rule limits how many of its eight
            /// flags are true at once.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_7
            {
                get { return bEvalutateStateShift_PA_2_1_M_7; }
                set { bEvalutateStateShift_PA_2_1_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA 2_3 flags are eight more independent booleans indexed M_0 to M_7, with the
            /// same getter and setter shape.
            /// </summary>
            public bool EvalutateStateShift_PA_2_3_M_0
            {
                get { return bEvalutateStateShift_PA_2_3_M_0; }
                // Writing any value calls OnChanged even when the field does not change. A round
                // of writes that sets every flag to its current value still produces one
                // notification per write.
                set { bEvalutateStateShift_PA_2_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_1
            {
                get { return bEvalutateStateShift_PA_2_3_M_1; }
                set { bEvalutateStateShift_PA_2_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_2
            {
                get { return bEvalutateStateShift_PA_2_3_M_2; }
                set { bEvalutateStateShift_PA_2_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_3
            {
                get { return bEvalutateStateShift_PA_2_3_M_3; }
                set { bEvalutateStateShift_PA_2_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_4
            {
                get { return bEvalutateStateShift_PA_2_3_M_4; }
                set { bEvalutateStateShift_PA_2_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_5
            {
                get { return bEvalutateStateShift_PA_2_3_M_5; }
                set { bEvalutateStateShift_PA_2_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_6
            {
                get { return bEvalutateStateShift_PA_2_3_M_6; }
                set { bEvalutateStateShift_PA_2_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_2_3_M_7
            {
                get { return bEvalutateStateShift_PA_2_3_M_7; }
                set { bEvalutateStateShift_PA_2_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 3_2 flags. Like every pair, the reversed pair 2_3 is stored separately, so code
            /// that wants both directions to agree has to set both properties.
            /// </summary>
            public bool EvalutateStateShift_PA_3_2_M_0
            {
                get { return bEvalutateStateShift_PA_3_2_M_0; }
                // The field assignment comes before OnChanged. A handler that compares 3_2 M_0
                // with 2_3 M_0 during this notification already sees the new 3_2 value.
                set { bEvalutateStateShift_PA_3_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_1
            {
                get { return bEvalutateStateShift_PA_3_2_M_1; }
                set { bEvalutateStateShift_PA_3_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_2
            {
                get { return bEvalutateStateShift_PA_3_2_M_2; }
                set { bEvalutateStateShift_PA_3_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_3
            {
                get { return bEvalutateStateShift_PA_3_2_M_3; }
                set { bEvalutateStateShift_PA_3_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_4
            {
                get { return bEvalutateStateShift_PA_3_2_M_4; }
                set { bEvalutateStateShift_PA_3_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_5
            {
                get { return bEvalutateStateShift_PA_3_2_M_5; }
                set { bEvalutateStateShift_PA_3_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_6
            {
                get { return bEvalutateStateShift_PA_3_2_M_6; }
                set { bEvalutateStateShift_PA_3_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_2_M_7
            {
                get { return bEvalutateStateShift_PA_3_2_M_7; }
                set { bEvalutateStateShift_PA_3_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 3_4 flags, stored one field per index. Nothing here stops all eight from being
            /// true together, or all false.
            /// </summary>
            public bool EvalutateStateShift_PA_3_4_M_0
            {
                get { return bEvalutateStateShift_PA_3_4_M_0; }
                // Same pattern as the other shift setters: store, then notify with no payload. For
                // example, setting true on M_0 and then on M_1 gives two separate OnChanged calls.
                set { bEvalutateStateShift_PA_3_4_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_1
            {
                get { return bEvalutateStateShift_PA_3_4_M_1; }
                set { bEvalutateStateShift_PA_3_4_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_2
            {
                get { return bEvalutateStateShift_PA_3_4_M_2; }
                set { bEvalutateStateShift_PA_3_4_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_3
            {
                get { return bEvalutateStateShift_PA_3_4_M_3; }
                set { bEvalutateStateShift_PA_3_4_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_4
            {
                get { return bEvalutateStateShift_PA_3_4_M_4; }
                set { bEvalutateStateShift_PA_3_4_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_5
            {
                get { return bEvalutateStateShift_PA_3_4_M_5; }
                set { bEvalutateStateShift_PA_3_4_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_6
            {
                get { return bEvalutateStateShift_PA_3_4_M_6; }
                set { bEvalutateStateShift_PA_3_4_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_3_4_M_7
            {
                get { return bEvalutateStateShift_PA_3_4_M_7; }
                set { bEvalutateStateShift_PA_3_4_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 4_3 flags, the last PA shift group. The OffsetErrorShift_PR_4_3 doubles at the
            /// top carry the same 4_3 pair in their names but are separate double fields, and
            /// nothing here ties them to these bool flags.
            /// </summary>
            public bool EvalutateStateShift_PA_4_3_M_0
            {
                get { return bEvalutateStateShift_PA_4_3_M_0; }
                // Writing this flag does not touch any offset value. OffsetErrorShift_PR_4_3_M_0
                // keeps its number whatever this setter receives.
                set { bEvalutateStateShift_PA_4_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_1
            {
                get { return bEvalutateStateShift_PA_4_3_M_1; }
                set { bEvalutateStateShift_PA_4_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_2
            {
                get { return bEvalutateStateShift_PA_4_3_M_2; }
                set { bEvalutateStateShift_PA_4_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_3
            {
                get { return bEvalutateStateShift_PA_4_3_M_3; }
                set { bEvalutateStateShift_PA_4_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_4
            {
                get { return bEvalutateStateShift_PA_4_3_M_4; }
                set { bEvalutateStateShift_PA_4_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_5
            {
                get { return bEvalutateStateShift_PA_4_3_M_5; }
                set { bEvalutateStateShift_PA_4_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_6
            {
                get { return bEvalutateStateShift_PA_4_3_M_6; }
                set { bEvalutateStateShift_PA_4_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PA_4_3_M_7
            {
                get { return bEvalutateStateShift_PA_4_3_M_7; }
                // Closing the PA side. As with every setter, an exception from OnChanged would
                // surface to the caller after the flag has already been stored.
                set { bEvalutateStateShift_PA_4_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR shift flags start here with the 1_2 pair. Their fields are separate from the
            /// PA shift flags with the same pair and index, so EvalutateStateShift_PR_1_2_M_0 and
            /// EvalutateStateShift_PA_1_2_M_0 can hold different values.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_M_0
            {
                get { return bEvalutateStateShift_PR_1_2_M_0; }
                // Same store-then-notify order as the PA shift setters. A listener sees no
                // difference in the event arguments between a PR and a PA shift write.
                set { bEvalutateStateShift_PR_1_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_1
            {
                get { return bEvalutateStateShift_PR_1_2_M_1; }
                set { bEvalutateStateShift_PR_1_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_2
            {
                get { return bEvalutateStateShift_PR_1_2_M_2; }
                set { bEvalutateStateShift_PR_1_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_3
            {
                get { return bEvalutateStateShift_PR_1_2_M_3; }
                set { bEvalutateStateShift_PR_1_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_4
            {
                get { return bEvalutateStateShift_PR_1_2_M_4; }
                set { bEvalutateStateShift_PR_1_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_5
            {
                get { return bEvalutateStateShift_PR_1_2_M_5; }
                set { bEvalutateStateShift_PR_1_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_6
            {
                get { return bEvalutateStateShift_PR_1_2_M_6; }
                set { bEvalutateStateShift_PR_1_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_1_2_M_7
            {
                get { return bEvalutateStateShift_PR_1_2_M_7; }
                set { bEvalutateStateShift_PR_1_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 2_1 flags, the reversed pair of PR 1_2, stored separately from it and from PA
            /// 2_1.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_M_0
            {
                get { return bEvalutateStateShift_PR_2_1_M_0; }
                // Each assignment notifies once, with no equality check. Writing false to a flag
                // that already reads false still raises OnChanged.
                set { bEvalutateStateShift_PR_2_1_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_1
            {
                get { return bEvalutateStateShift_PR_2_1_M_1; }
                set { bEvalutateStateShift_PR_2_1_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_2
            {
                get { return bEvalutateStateShift_PR_2_1_M_2; }
                set { bEvalutateStateShift_PR_2_1_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_3
            {
                get { return bEvalutateStateShift_PR_2_1_M_3; }
                set { bEvalutateStateShift_PR_2_1_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_4
            {
                get { return bEvalutateStateShift_PR_2_1_M_4; }
                set { bEvalutateStateShift_PR_2_1_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_5
            {
                get { return bEvalutateStateShift_PR_2_1_M_5; }
                set { bEvalutateStateShift_PR_2_1_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_6
            {
                get { return bEvalutateStateShift_PR_2_1_M_6; }
                set { bEvalutateStateShift_PR_2_1_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_1_M_7
            {
                get { return bEvalutateStateShift_PR_2_1_M_7; }
                set { bEvalutateStateShift_PR_2_1_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 2_3 flags. Like the other groups, they are individual properties, so iterating
            /// over them means naming M_0 through M_7 explicitly.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_M_0
            {
                get { return bEvalutateStateShift_PR_2_3_M_0; }
                // The value is stored before OnChanged runs, so anything the handler reads from
                // this object already includes the new 2_3 M_0 flag.
                set { bEvalutateStateShift_PR_2_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_1
            {
                get { return bEvalutateStateShift_PR_2_3_M_1; }
                set { bEvalutateStateShift_PR_2_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_2
            {
                get { return bEvalutateStateShift_PR_2_3_M_2; }
                set { bEvalutateStateShift_PR_2_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_3
            {
                get { return bEvalutateStateShift_PR_2_3_M_3; }
                set { bEvalutateStateShift_PR_2_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_4
            {
                get { return bEvalutateStateShift_PR_2_3_M_4; }
                set { bEvalutateStateShift_PR_2_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_5
            {
                get { return bEvalutateStateShift_PR_2_3_M_5; }
                set { bEvalutateStateShift_PR_2_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_6
            {
                get { return bEvalutateStateShift_PR_2_3_M_6; }
                set { bEvalutateStateShift_PR_2_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_2_3_M_7
            {
                get { return bEvalutateStateShift_PR_2_3_M_7; }
                set { bEvalutateStateShift_PR_2_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 3_2 flags, independent of PR 2_3 and of PA 3_2. Setting one of them to true does
            /// not set any counterpart.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_M_0
            {
                get { return bEvalutateStateShift_PR_3_2_M_0; }
                // Same setter shape. A write that repeats the current value still notifies, so a
                // caller restoring saved values raises one notification per property written.
                set { bEvalutateStateShift_PR_3_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_1
            {
                get { return bEvalutateStateShift_PR_3_2_M_1; }
                set { bEvalutateStateShift_PR_3_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_2
            {
                get { return bEvalutateStateShift_PR_3_2_M_2; }
                set { bEvalutateStateShift_PR_3_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_3
            {
                get { return bEvalutateStateShift_PR_3_2_M_3; }
                set { bEvalutateStateShift_PR_3_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_4
            {
                get { return bEvalutateStateShift_PR_3_2_M_4; }
                set { bEvalutateStateShift_PR_3_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_5
            {
                get { return bEvalutateStateShift_PR_3_2_M_5; }
                set { bEvalutateStateShift_PR_3_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_6
            {
                get { return bEvalutateStateShift_PR_3_2_M_6; }
                set { bEvalutateStateShift_PR_3_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_2_M_7
            {
                get { return bEvalutateStateShift_PR_3_2_M_7; }
                set { bEvalutateStateShift_PR_3_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 3_4 flags, the last group on the PR side. Their eight indices follow the same M_0
            /// to M_7 layout as every other group here.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_M_0
            {
                get { return bEvalutateStateShift_PR_3_4_M_0; }
                // Store, then notify. If OnChanged throws, the new 3_4 M_0 value is already in
                // place.
                set { bEvalutateStateShift_PR_3_4_M_0 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_1
            {
                get { return bEvalutateStateShift_PR_3_4_M_1; }
                set { bEvalutateStateShift_PR_3_4_M_1 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_2
            {
                get { return bEvalutateStateShift_PR_3_4_M_2; }
                set { bEvalutateStateShift_PR_3_4_M_2 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_3
            {
                get { return bEvalutateStateShift_PR_3_4_M_3; }
                set { bEvalutateStateShift_PR_3_4_M_3 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_4
            {
                get { return bEvalutateStateShift_PR_3_4_M_4; }
                set { bEvalutateStateShift_PR_3_4_M_4 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_5
            {
                get { return bEvalutateStateShift_PR_3_4_M_5; }
                set { bEvalutateStateShift_PR_3_4_M_5 = value; OnChanged(EventArgs.Empty); }
            }
            public bool EvalutateStateShift_PR_3_4_M_6
            {
                get { return bEvalutateStateShift_PR_3_4_M_6; }
                set { bEvalutateStateShift_PR_3_4_M_6 = value; OnChanged(EventArgs.Empty); }
            }
            /// <summary>
            /// Last property of the PR 3_4 group and of this nested class's property list here. It
            /// uses the same getter and setter pattern as every property above.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_M_7
            {
                get { return bEvalutateStateShift_PR_3_4_M_7; }
                // The stored value is visible to OnChanged handlers because the assignment comes
                // first. Writing the current value again still notifies.
                set { bEvalutateStateShift_PR_3_4_M_7 = value; OnChanged(EventArgs.Empty); }
            }
        }
    }
}
