/*
 * Holds one part of the nested DIWAAdaptionExtension2 settings type as a run of public double and
 * bool properties, each backed by its own field with the same name plus an f or b prefix. Every
 * getter returns its field as is, and every setter stores the value and then calls OnChanged with
 * EventArgs.Empty, so each assignment gives exactly one notification. The double properties form
 * three groups keyed PR_3_2, PR_3_4 and PR_4_3. The bool properties form ten groups keyed by PA or
 * PR pairs, each indexed by an S_ suffix. No property reads or writes another.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        #region subclasses
        

        public partial class DIWAAdaptionExtension2
        {
            /// <summary>
            /// First of the double offsets in the PR_3_2 group, whose suffixes here run from S_1 to
            /// S_7. The setter applies no range check, clamping or rounding. Any double the caller
            /// passes is stored, including negative values, NaN and infinities, so callers that
            /// need bounds must enforce them before assigning.
            /// </summary>
            public double OffsetErrorShift_PR_3_2_M_8_S_1
            {
                // The getter does no computation or caching, so a read right after a write returns
                // exactly the double that was stored.
                get { return fOffsetErrorShift_PR_3_2_M_8_S_1; }
                // The value is stored before OnChanged runs, so any code reached through that call
                // that reads this property already sees the new value. There is no comparison with
                // the old value: assigning 0.25 twice in a row calls OnChanged twice, and setting
                // all seven PR_3_2 offsets in a loop calls it seven times. EventArgs.Empty carries
                // no data, so the notification does not say which property changed.
                set { fOffsetErrorShift_PR_3_2_M_8_S_1 = value; OnChanged(EventArgs.Empty);}
            }

            /// <summary>
            /// Each offset has its own backing field, so writing S_2 leaves S_1 and S_3 as they
            /// were.
            /// </summary>
            public double OffsetErrorShift_PR_3_2_M_8_S_2
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_2; }
                // OnChanged is called without a qualifier inside the nested class. By C# lookup it
                // must be a member of DIWAAdaptionExtension2 or its base types, or a static member
                // of the enclosing ZenririxDiagnosticToolsSetting, because a nested type gets no
                // implicit access to an outer instance.
                set { fOffsetErrorShift_PR_3_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_M_8_S_3
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_3; }
                set { fOffsetErrorShift_PR_3_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_M_8_S_4
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_4; }
                set { fOffsetErrorShift_PR_3_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_M_8_S_5
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_5; }
                set { fOffsetErrorShift_PR_3_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_M_8_S_6
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_6; }
                set { fOffsetErrorShift_PR_3_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_2_M_8_S_7
            {
                get { return fOffsetErrorShift_PR_3_2_M_8_S_7; }
                set { fOffsetErrorShift_PR_3_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR_3_4 group has eight offsets, S_0 through S_7, while the PR_3_2 group in this
            /// part begins at S_1. The suffix is only part of the name, not an array index. Code
            /// that walks a group by number has to name each property itself, because nothing here
            /// maps an index to a property.
            /// </summary>
            public double OffsetErrorShift_PR_3_4_M_8_S_0
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_0; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_1
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_1; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_2
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_2; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_3
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_3; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_4
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_4; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_5
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_5; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_3_4_M_8_S_6
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_6; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// This closes the PR_3_4 group. A caller that treats S_0 to S_7 as one set must assign
            /// all eight properties, and that causes eight separate OnChanged calls.
            /// </summary>
            public double OffsetErrorShift_PR_3_4_M_8_S_7
            {
                get { return fOffsetErrorShift_PR_3_4_M_8_S_7; }
                set { fOffsetErrorShift_PR_3_4_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR_4_3 group has eight offsets, S_0 through S_7, and is the last double group in
            /// this part. After its S_7 the properties switch to bool flags.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_8_S_0
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_0; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_1
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_1; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_2
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_2; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_3
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_3; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_4
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_4; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_5
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_5; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_6
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_6; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public double OffsetErrorShift_PR_4_3_M_8_S_7
            {
                get { return fOffsetErrorShift_PR_4_3_M_8_S_7; }
                set { fOffsetErrorShift_PR_4_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The bool flags start here, with the EvalutateState spelling kept as the names stand.
            /// The PA_1_2 group has eight flags, S_0 to S_7. Their setters follow the same
            /// store-then-notify pattern, so assigning false to a flag that is already false still
            /// calls OnChanged.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_0; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_1; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_2; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_3; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_4; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_5; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_6; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_1_2_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_1_2_M_8_S_7; }
                set { bEvalutateStateShift_PA_1_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA_2_1 group of eight flags has the same digits as PA_1_2 in reverse order, but
            /// it uses its own fields. Setting PA_2_1_M_8_S_0 does not change PA_1_2_M_8_S_0.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_0; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_1; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_2; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_3; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_4; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_5; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_1_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_6; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// This closes the PA_2_1 group. As elsewhere, the getter and setter read and write
            /// only this one field.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_2_1_M_8_S_7; }
                set { bEvalutateStateShift_PA_2_1_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA_2_3 group has eight flags, S_0 to S_7, each an independent bool with its own
            /// notification on assignment.
            /// </summary>
            public bool EvalutateStateShift_PA_2_3_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_0; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_1; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_2; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_3; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_4; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_5; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_6; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_2_3_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_2_3_M_8_S_7; }
                set { bEvalutateStateShift_PA_2_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA_3_2 group has eight flags. The double offsets above use a PR_3_2 key, not
            /// PA_3_2, and nothing in these accessors links a flag to an offset. Any pairing
            /// between them is up to the caller.
            /// </summary>
            public bool EvalutateStateShift_PA_3_2_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_0; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_1; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_2; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_3; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_4; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_5; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_6; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_2_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_3_2_M_8_S_7; }
                set { bEvalutateStateShift_PA_3_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA_3_4 group has eight flags, S_0 to S_7, and follows the same pattern as the
            /// other PA groups.
            /// </summary>
            public bool EvalutateStateShift_PA_3_4_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_0; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_1; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_2; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_3; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_4; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_5; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_3_4_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_6; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// This closes the PA_3_4 group. A bulk reset of the group to false still makes eight
            /// OnChanged calls, even for flags that were already false.
            /// </summary>
            public bool EvalutateStateShift_PA_3_4_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_3_4_M_8_S_7; }
                set { bEvalutateStateShift_PA_3_4_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PA_4_3 group has eight flags and is the last PA group in this part.
            /// </summary>
            public bool EvalutateStateShift_PA_4_3_M_8_S_0
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_0; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_1
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_1; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_2
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_2; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_3
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_3; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_4
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_4; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_5
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_5; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_6
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_6; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PA_4_3_M_8_S_7
            {
                get { return bEvalutateStateShift_PA_4_3_M_8_S_7; }
                set { bEvalutateStateShift_PA_4_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR flags begin here with the PR_1_2 group of eight flags, S_0 to S_7. A PA flag
            /// and a PR flag with the same pair and suffix, such as PA_1_2_M_8_S_0 and
            /// PR_1_2_M_8_S_0, are distinct properties with distinct fields.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_M_8_S_0
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_0; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_1
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_1; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_2
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_2; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_3
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_3; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_4
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_4; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_5
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_5; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_6
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_6; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_1_2_M_8_S_7
            {
                get { return bEvalutateStateShift_PR_1_2_M_8_S_7; }
                set { bEvalutateStateShift_PR_1_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR_2_1 group has eight flags, S_0 to S_7, each stored and notified on its own.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_M_8_S_0
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_0; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_1
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_1; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_2
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_2; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_3
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_3; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_4
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_4; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_5
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_5; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_1_M_8_S_6
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_6; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// This closes the PR_2_1 group. The setter passes the shared EventArgs.Empty instance
            /// rather than a new object, so nothing about this flag travels with the call.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_M_8_S_7
            {
                get { return bEvalutateStateShift_PR_2_1_M_8_S_7; }
                set { bEvalutateStateShift_PR_2_1_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The PR_2_3 group has eight flags, S_0 to S_7.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_M_8_S_0
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_0; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_1
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_1; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_2
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_2; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_3
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_3; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_4
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_4; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_5
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_5; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_6
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_6; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_2_3_M_8_S_7
            {
                get { return bEvalutateStateShift_PR_2_3_M_8_S_7; }
                set { bEvalutateStateShift_PR_2_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// In this part the PR_3_2 flags run from S_0 to S_4. The PR_3_2 offsets above share
            /// the key, yet EvalutateStateShift_PR_3_2_M_8_S_1 and OffsetErrorShift_PR_3_2_M_8_S_1
            /// are independent. Setting one calls OnChanged once and leaves the other unchanged.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_M_8_S_0
            {
                get { return bEvalutateStateShift_PR_3_2_M_8_S_0; }
                set { bEvalutateStateShift_PR_3_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_3_2_M_8_S_1
            {
                get { return bEvalutateStateShift_PR_3_2_M_8_S_1; }
                set { bEvalutateStateShift_PR_3_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_3_2_M_8_S_2
            {
                get { return bEvalutateStateShift_PR_3_2_M_8_S_2; }
                set { bEvalutateStateShift_PR_3_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); }
            }

            public bool EvalutateStateShift_PR_3_2_M_8_S_3
            {
                get { return bEvalutateStateShift_PR_3_2_M_8_S_3; }
                set { bEvalutateStateShift_PR_3_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// This is the last property in this part. Like every setter here it takes no lock, so
            /// the field write and the OnChanged call are two separate steps, and two threads
            /// setting properties at the same time may interleave their writes and notifications.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_M_8_S_4
            {
                get { return bEvalutateStateShift_PR_3_2_M_8_S_4; }
                set { bEvalutateStateShift_PR_3_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); }
            }
        }

        #endregion
    }
}
