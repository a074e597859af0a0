/*
 * Holds a grid of double offset-error settings and bool evaluate-state settings on the nested
 * DIWAAdaptionExtension1 class. Each one is a public property over a private-style field of
 * matching name. Every setter stores the incoming value in its field and then calls OnChanged with
 * EventArgs.Empty, so all changes go through one shared notification call. Getters only read the
 * field and never call OnChanged. No property reads or writes another property's field, so the
 * values can be set in any order and no call must come before another.
 */
namespace VALLAREX.BasicApplicationLayer.Settings
{
    using System;

    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAAdaptionExtension1
        {
            /// <summary>
            /// First of the offset-error properties. The PA names run through the index pairs 1_2,
            /// 2_1, 2_3, 3_2, 3_4 and 4_3, each with M_0 and S_0 to S_7, giving forty-eight
            /// doubles. Each one reads and writes only its own field.
            /// </summary>
            public double OffsetErrorShift_PA_1_2_M_0_S_0
            {
                // The getter returns the stored field directly with no side effects, so reading
                // any of these properties never triggers OnChanged. A double field that no code
                // has assigned reads as 0.0, the language default.
                get { return fOffsetErrorShift_PA_1_2_M_0_S_0; }
                // The setter has no equality check. Assigning the value already stored still calls
                // OnChanged, so code that writes the same value repeatedly produces one
                // notification per write.
                set
                { 
                    // The field is written before OnChanged runs, so anything OnChanged reaches
                    // that reads this property back already sees the new value. If OnChanged
                    // throws, the assignment has already happened and stays in place.
                    // EventArgs.Empty carries no data, so the call itself does not say which
                    // property changed.
                    this.fOffsetErrorShift_PA_1_2_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Same pattern as S_0, with its own field. The property name and both references to
            /// the field in the getter and setter must stay in step: each line names the field
            /// separately, so copying this block for a new index means editing all three.
            /// </summary>
            public double OffsetErrorShift_PA_1_2_M_0_S_1
            {
                // Returns the S_1 field only. The S_0 to S_7 values under one index pair are
                // separate fields, and none is computed from another.
                get { return fOffsetErrorShift_PA_1_2_M_0_S_1; }
                set
                {
                    // No range or finiteness check is made, so NaN, infinities, negative values
                    // and very large values are all stored exactly as given and passed on through
                    // the same OnChanged call.
                    this.fOffsetErrorShift_PA_1_2_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Third of the eight S entries for PA_1_2. Its setter follows the same
            /// store-then-notify order as the others in this group.
            /// </summary>
            public double OffsetErrorShift_PA_1_2_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_1_2_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Writing all eight PA_1_2 values one after another, from S_0 to S_7, calls OnChanged
            /// eight times. The setters do no batching or deferral, so each write notifies
            /// separately.
            /// </summary>
            public double OffsetErrorShift_PA_1_2_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_1_2_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_1_2_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Last S index for PA_1_2. S_7 is the highest index used under every PA and PR index
            /// pair in this class.
            /// </summary>
            public double OffsetErrorShift_PA_1_2_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_1_2_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_1_2_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PA_2_1 block, which has the pair 1_2 in reverse order. These are
            /// different fields from the PA_1_2 ones, so setting PA_2_1_M_0_S_0 leaves
            /// PA_1_2_M_0_S_0 untouched. Any link between the two directions would have to be kept
            /// by calling code.
            /// </summary>
            public double OffsetErrorShift_PA_2_1_M_0_S_0
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_0; }
                set
                {
                    // Like every other setter here, it takes no lock. Concurrent reads and writes
                    // of these properties from several threads are not coordinated with each other
                    // or with the OnChanged calls.
                    this.fOffsetErrorShift_PA_2_1_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_1
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Middle entry of the PA_2_1 block. It is stored and notified in the same way as its
            /// neighbours.
            /// </summary>
            public double OffsetErrorShift_PA_2_1_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_1_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_2_1_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_2_1_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PA_2_3 block, the next step up in the index sequence after 1_2 and 2_1.
            /// It has the same eight S entries and the same accessor shape.
            /// </summary>
            public double OffsetErrorShift_PA_2_3_M_0_S_0
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_0; }
                set
                {
                    // Setting, for example, 0.25 here stores 0.25 in
                    // fOffsetErrorShift_PA_2_3_M_0_S_0 and then calls OnChanged once. Reading the
                    // property afterwards returns 0.25 until another set replaces it.
                    this.fOffsetErrorShift_PA_2_3_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_1
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Middle of the PA_2_3 block. It does not depend on any other value in its block.
            /// </summary>
            public double OffsetErrorShift_PA_2_3_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_2_3_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_2_3_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_2_3_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PA_3_2 block, the reversed partner of PA_2_3. As with 1_2 and 2_1, the
            /// two directions are stored in separate fields and can hold different values.
            /// </summary>
            public double OffsetErrorShift_PA_3_2_M_0_S_0
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_1
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Each property in this block keeps only its own field. OnChanged is the one call all
            /// of them share.
            /// </summary>
            public double OffsetErrorShift_PA_3_2_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_2_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_3_2_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_3_2_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PA_3_4 block. Together with PA_4_3 below, it completes the six index
            /// pairs under the PA prefix: three pairs, each in both orders.
            /// </summary>
            public double OffsetErrorShift_PA_3_4_M_0_S_0
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_1
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Same store-then-notify setter. Reading it back after a set returns exactly the
            /// double that was assigned, with no rounding or clamping in between.
            /// </summary>
            public double OffsetErrorShift_PA_3_4_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_3_4_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_3_4_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_3_4_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PA_4_3 block, the last of the PA blocks and the reversed partner of
            /// PA_3_4.
            /// </summary>
            public double OffsetErrorShift_PA_4_3_M_0_S_0
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_1
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_2
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_3
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_4
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_5
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PA_4_3_M_0_S_6
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Final PA entry. Its setter, like the forty-seven before it, ends with
            /// OnChanged(EventArgs.Empty).
            /// </summary>
            public double OffsetErrorShift_PA_4_3_M_0_S_7
            {
                get { return fOffsetErrorShift_PA_4_3_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PA_4_3_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR offset-error properties. They mirror the PA layout exactly, with the
            /// same six index pairs in the same order and S_0 to S_7 under each, for another
            /// forty-eight doubles. PR and PA properties with the same suffix are backed by
            /// different fields, so setting one never changes the other.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_0; }
                set
                {
                    // The PR setters follow the same rules as the PA ones. There is no equality
                    // check and no validation, the field is assigned first, and OnChanged is
                    // called once per assignment.
                    this.fOffsetErrorShift_PR_1_2_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// The second PR_1_2 entry. Like all the others, the getter reads a field and has no
            /// side effects.
            /// </summary>
            public double OffsetErrorShift_PR_1_2_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_1_2_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_1_2_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_1_2_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR_2_1 block, the reversed partner of PR_1_2. Its values are kept apart
            /// from both PR_1_2 and PA_2_1.
            /// </summary>
            public double OffsetErrorShift_PR_2_1_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Middle of PR_2_1. The property name, field name and position in the block follow the
            /// same pattern as the matching PA property.
            /// </summary>
            public double OffsetErrorShift_PR_2_1_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_1_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_2_1_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_2_1_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR_2_3 block, eight entries from S_0 to S_7.
            /// </summary>
            public double OffsetErrorShift_PR_2_3_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// S_4 of PR_2_3. The value is stored and notified the same way as every other double
            /// setter in this class.
            /// </summary>
            public double OffsetErrorShift_PR_2_3_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_2_3_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_2_3_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_2_3_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR_3_2 block, the reversed partner of PR_2_3, with its own eight fields.
            /// </summary>
            public double OffsetErrorShift_PR_3_2_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_2_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_3_2_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_3_2_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR_3_4 block, the next index pair after 3_2.
            /// </summary>
            public double OffsetErrorShift_PR_3_4_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_3_4_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_3_4_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_3_4_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the PR_4_3 block, the last offset-error block. After it, the property type
            /// changes from double to bool.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_0_S_0
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_0; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_1
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_1; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_2
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_2; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_3
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_3; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_4
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_4; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_5
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_5; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_5 = value; OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetErrorShift_PR_4_3_M_0_S_6
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_6; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_6 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// The last double property. Anything that handles every offset-error entry by name has
            /// to cover all ninety-six of them: two prefixes, six index pairs and eight S indices.
            /// </summary>
            public double OffsetErrorShift_PR_4_3_M_0_S_7
            {
                get { return fOffsetErrorShift_PR_4_3_M_0_S_7; }
                set
                {
                    this.fOffsetErrorShift_PR_4_3_M_0_S_7 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Starts the bool evaluate-state properties. They use the same naming pattern as the
            /// offset-error properties but store a flag instead of a double, and each one reads
            /// from and writes to its own field with the b prefix.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0_S_0
            {
                // A bool field that no code has assigned reads as false, the language default. The
                // getter returns it without any other action.
                get { return bEvalutateStateShift_PA_1_2_M_0_S_0; }
                set
                {
                    // Setting true when the flag is already true still calls OnChanged, just as
                    // the double setters do, because no comparison with the old value is made.
                    this.bEvalutateStateShift_PA_1_2_M_0_S_0 = value; OnChanged(EventArgs.Empty);
                }
            }

            public bool EvalutateStateShift_PA_1_2_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_1; }
                set
                {
                    this.bEvalutateStateShift_PA_1_2_M_0_S_1 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Third flag in this group. It is independent of the matching
            /// OffsetErrorShift_PA_1_2_M_0_S_2 double, so setting one leaves the other unchanged.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_2; }
                set
                {
                    this.bEvalutateStateShift_PA_1_2_M_0_S_2 = value; OnChanged(EventArgs.Empty);
                }
            }

            public bool EvalutateStateShift_PA_1_2_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_3; }
                set
                {
                    this.bEvalutateStateShift_PA_1_2_M_0_S_3 = value; OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Last flag shown. Its accessors follow the same store-then-notify shape as every
            /// property above.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_4; }
                set
                {
                    // The flag is assigned before OnChanged runs, so code reached from that call
                    // sees the updated state. EventArgs.Empty gives no hint which flag was
                    // changed.
                    this.bEvalutateStateShift_PA_1_2_M_0_S_4 = value; OnChanged(EventArgs.Empty);
                }
            }
        }
    }
}
