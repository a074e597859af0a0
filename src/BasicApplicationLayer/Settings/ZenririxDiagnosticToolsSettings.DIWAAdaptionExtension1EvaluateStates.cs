/*
 * Holds a set of on/off switches on the nested DIWAAdaptionExtension1 settings class, each a
 * public bool property over its own b-prefixed backing field. Reading a property returns the
 * stored field as it is. Writing one stores the value first and then calls OnChanged, which raises
 * AdaptionExtension1SetsChanged with this instance as sender. Every setter shares that one
 * notification path, and the EventArgs it passes carries no data, so a subscriber learns only that
 * some switch was written and must read the properties to find out which. The switches are grouped
 * by the PA and PR prefixes and the digit pairs after them.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAAdaptionExtension1
        {
            /// <summary>
            /// Opens the PA_1_2 group, which here holds only the S_5, S_6 and S_7 switches. Like
            /// every property in this part, it reads and writes exactly one field,
            /// bEvalutateStateShift_PA_1_2_M_0_S_5, so it never affects any other switch.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0_S_5
            {
                // Reading has no side effects and raises no event, so the property can be polled
                // any number of times, for example from inside a change handler.
                get { return bEvalutateStateShift_PA_1_2_M_0_S_5; }
                // The setter accepts both true and false without checks, because a bool has no
                // out-of-range value to reject.
                set
                {
                    // The field is written before OnChanged runs, so a handler that reads
                    // EvalutateStateShift_PA_1_2_M_0_S_5 back inside AdaptionExtension1SetsChanged
                    // already sees the new value. Swapping the two lines would show handlers the
                    // old value.
                    bEvalutateStateShift_PA_1_2_M_0_S_5 = value;
                    // The event is raised on every assignment, with no comparison to the old
                    // value. Writing true onto a field that is already true still fires it, so two
                    // identical writes produce two notifications.
                    OnChanged(new System.EventArgs());
                }
            }
            /// <summary>
            /// S_6 follows the same store-then-notify order as S_5. Setting S_5, S_6 and S_7 one
            /// after another therefore raises three separate notifications, one per setter, and
            /// each handler runs three times.
            /// </summary>
            public bool EvalutateStateShift_PA_1_2_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_1_2_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_1_2_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_1_2_M_0_S_7; }
                set
                {
                    // Handlers run synchronously on the calling thread, so this setter does not
                    // return until every subscriber to AdaptionExtension1SetsChanged has finished.
                    bEvalutateStateShift_PA_1_2_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Begins the PA_2_1 group, eight switches S_0 to S_7 built like PA_1_2: a plain
            /// getter, and a setter that stores and then notifies. Its digit pair is the reverse of
            /// PA_1_2, but the fields are distinct. Setting EvalutateStateShift_PA_1_2_M_0_S_5
            /// leaves EvalutateStateShift_PA_2_1_M_0_S_5 as it was, and the reverse is also true.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_0_S_0
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_0; }
                set
                {
                    // The assignment takes effect even if the notification below fails. If a
                    // handler throws, the exception leaves the setter after
                    // bEvalutateStateShift_PA_2_1_M_0_S_0 has already changed, so the caller sees
                    // an error while the new value stays stored.
                    bEvalutateStateShift_PA_2_1_M_0_S_0 = value;
                    // Handlers on a multicast delegate run in the order they were subscribed. If
                    // one of them throws at this call, the handlers after it are not invoked for
                    // this write.
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            /// <summary>
            /// S_5 of PA_2_1 has the same name suffix as S_5 of PA_1_2 above, but the two are
            /// separate properties with separate fields and must be set one by one.
            /// </summary>
            public bool EvalutateStateShift_PA_2_1_M_0_S_5
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_1_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_2_1_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PA_2_1_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }


            /// <summary>
            /// Opens PA_2_3, again S_0 through S_7. Setting all eight in turn, for example S_0 to
            /// S_7 all to true, raises AdaptionExtension1SetsChanged eight times, because these
            /// setters have no batching or suspend flag to combine the writes.
            /// </summary>
            public bool EvalutateStateShift_PA_2_3_M_0_S_0
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_0; }
                set
                {
                    // Only the matching field is assigned here. A handler that needs to know which
                    // switch changed cannot learn it from the event arguments and must compare the
                    // properties against values it saved earlier.
                    bEvalutateStateShift_PA_2_3_M_0_S_0 = value;
                    // A handler that writes another property of this class re-enters OnChanged
                    // from inside the current notification, so the event nests. A handler that
                    // writes this same property every time it runs will recurse without end,
                    // because no setter checks whether the value actually changed.
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_5
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_2_3_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_2_3_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PA_2_3_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Starts PA_3_2, the reverse pair of PA_2_3. Each S_n here is a separate field from
            /// the S_n of PA_2_3, so changing EvalutateStateShift_PA_2_3_M_0_S_0 has no effect on
            /// EvalutateStateShift_PA_3_2_M_0_S_0.
            /// </summary>
            public bool EvalutateStateShift_PA_3_2_M_0_S_0
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_0 = value;
                    // The sender passed along is the DIWAAdaptionExtension1 instance whose setter
                    // ran, so a handler attached to several such instances can tell from the
                    // sender which one changed.
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_5
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_2_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_3_2_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PA_3_2_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Begins PA_3_4, eight switches S_0 to S_7. It is the third digit pair in the PA
            /// sequence after 1_2/2_1 and 2_3/3_2, and it follows the same get/store/notify shape.
            /// </summary>
            public bool EvalutateStateShift_PA_3_4_M_0_S_0
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_0; }
                set
                {
                    // The value goes straight into bEvalutateStateShift_PA_3_4_M_0_S_0 with no
                    // lock. The store and the following notification are two separate steps, and a
                    // reader on another thread could see the new value before the handlers have
                    // run.
                    bEvalutateStateShift_PA_3_4_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_5
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_3_4_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_3_4_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PA_3_4_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Opens PA_4_3, the reverse of PA_3_4 and the last PA group. Together with PA_3_4 it
            /// adds sixteen more independent switches, and each write to any of them raises the
            /// shared change event once.
            /// </summary>
            public bool EvalutateStateShift_PA_4_3_M_0_S_0
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_1
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_2
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_3
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_4
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_5
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PA_4_3_M_0_S_6
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            /// <summary>
            /// S_7 closes the PA switches. Writing it goes through the same single OnChanged call
            /// as every earlier property, so overriding OnChanged changes the behavior of this
            /// setter and of all the others at once.
            /// </summary>
            public bool EvalutateStateShift_PA_4_3_M_0_S_7
            {
                get { return bEvalutateStateShift_PA_4_3_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PA_4_3_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// The PR groups start here and reuse the six PA digit pairs, 1_2, 2_1, 2_3, 3_2, 3_4
            /// and 4_3, each with S_0 to S_7. A PR switch and the PA switch with the same pair and
            /// suffix are different fields. For example, setting EvalutateStateShift_PR_1_2_M_0_S_5
            /// to true leaves EvalutateStateShift_PA_1_2_M_0_S_5 unchanged.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_0 = value;
                    // If XmlSerializer fills this object, it assigns public read-write properties
                    // through their setters. Each switch read from the document then also raises
                    // AdaptionExtension1SetsChanged, once per property, for any handler attached
                    // before loading.
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_1_2_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_1_2_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_1_2_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Begins PR_2_1, the reverse of PR_1_2, with the same eight suffixes. Like the PA
            /// groups, the pair order matters only through the name: PR_1_2_M_0_S_3 and
            /// PR_2_1_M_0_S_3 store separate values.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_1_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_2_1_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_2_1_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }


            /// <summary>
            /// Opens PR_2_3. A caller that sets both the PA_2_3 and the PR_2_3 switch with the same
            /// suffix causes two notifications, one from each setter, and handlers see the PA value
            /// already stored when the PR one is written if the PA write came first.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_2_3_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_2_3_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_2_3_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Starts PR_3_2, eight switches S_0 to S_7 that mirror PA_3_2. They use the same
            /// notification path and carry the same lack of argument data.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_0; }
                set
                {
                    // The setter stores the value and does nothing else with it. Any meaning of
                    // true versus false for this switch comes from code that reads
                    // EvalutateStateShift_PR_3_2_M_0_S_0, not from this class.
                    bEvalutateStateShift_PR_3_2_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_2_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_3_2_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_3_2_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Begins PR_3_4. Its switches S_0 to S_7 behave like all earlier ones, and nothing in
            /// these setters couples a switch to its neighbors in the group, so any combination of
            /// true and false values can be stored.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_3_4_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_3_4_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_3_4_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// Opens PR_4_3, the last group in this part. It covers the reverse pair of PR_3_4,
            /// with suffixes S_0 to S_7.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_0_S_0
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_0; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_0 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_1
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_1; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_1 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_2
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_2; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_2 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_3
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_3; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_3 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_4
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_4; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_4 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_5
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_5; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_5 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            public bool EvalutateStateShift_PR_4_3_M_0_S_6
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_6; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_6 = value;
                    OnChanged(new System.EventArgs());
                }
            }
            /// <summary>
            /// The final switch, S_7 of PR_4_3, still notifies through OnChanged. A subscriber
            /// therefore receives the same kind of empty notification for this write as for the
            /// first switch in the group.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_0_S_7
            {
                get { return bEvalutateStateShift_PR_4_3_M_0_S_7; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_0_S_7 = value;
                    OnChanged(new System.EventArgs());
                }
            }

            /// <summary>
            /// This is the single point where notifications are raised for every setter above.
            /// Because it is protected virtual, a derived class can override it to filter, delay or
            /// add work around the notification. An override that does not call this base version
            /// stops AdaptionExtension1SetsChanged from firing for all of these switches together.
            /// </summary>
            protected virtual void OnChanged(System.EventArgs e)
            {
                // When nothing has subscribed, the event is null and the call is skipped, so the
                // setters also work on a fresh instance with no handlers attached. The null test
                // and the invocation read the event separately, so a handler added or removed
                // between them affects whether this call reaches it.
                if (AdaptionExtension1SetsChanged != null)
                    AdaptionExtension1SetsChanged(this, e);
            }

        }

    }
}
