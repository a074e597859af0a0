/*
 * Adds settings state to two nested partial classes of ZenririxDiagnosticToolsSetting.
 * DIWAAdaption gains eight boolean properties, EvalutateStateShift_PR_4_3_M_0 through
 * EvalutateStateShift_PR_4_3_M_7. Each setter stores its value in a matching b-prefixed field and
 * then calls OnChanged with EventArgs.Empty, so every write produces a change call and reads never
 * do. DIWAAdaptionExtension1 gains its backing state: eight limit doubles, 96 warning offsets, 96
 * error offsets and 96 evaluation flags, all named by one scheme. It also gains the
 * AdaptionExtension1SetsChanged event and a constructor that leaves initialization to Reset.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.IO.Pipes;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows;
using System.Xml.Serialization;

#endregion

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Container class for the settings of the Zenririx Diagnostib-Framework
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {

        public partial class DIWAAdaption
        {
                        
            #region [Properties]

            /// <summary>
            /// Wraps bEvalutateStateShift_PR_4_3_M_0 in a plain get and a notifying set. The same
            /// pattern repeats for M indexes 1 to 7 below.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_0
            {
                // The getter returns the stored field as is, with no computation, caching or
                // event, so reading the property any number of times has no side effects.
                get { return bEvalutateStateShift_PR_4_3_M_0; }
                set
                {
                    // The field is stored before OnChanged is called. Anything that OnChanged
                    // triggers and that reads this property back therefore already sees the new
                    // value rather than the previous one.
                    bEvalutateStateShift_PR_4_3_M_0 = value;
                    // The setter does not compare the new value with the old one. Assigning true
                    // to a flag that is already true still calls OnChanged once, exactly as a real
                    // change would.
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Writes only bEvalutateStateShift_PR_4_3_M_1. Each of the eight properties has its
            /// own backing field, so setting this one leaves the other seven values untouched.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_1
            {
                get { return bEvalutateStateShift_PR_4_3_M_1; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_1 = value;
                    // The notification carries EventArgs.Empty rather than the property name or
                    // value. Code reacting to OnChanged cannot tell from the arguments which of
                    // the eight flags changed.
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Same store-then-notify setter, for M index 2. The value is taken as given, since a
            /// bool has no range to check.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_2
            {
                get { return bEvalutateStateShift_PR_4_3_M_2; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// The properties are written one at a time. A caller that sets all eight flags in a
            /// row causes eight separate OnChanged calls, one per assignment, not a single combined
            /// one.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_3
            {
                get { return bEvalutateStateShift_PR_4_3_M_3; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Property for M index 4, the middle of the range that runs from
            /// EvalutateStateShift_PR_4_3_M_0 to EvalutateStateShift_PR_4_3_M_7.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_4
            {
                get { return bEvalutateStateShift_PR_4_3_M_4; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// In these properties the M index varies from 0 to 7 with no S suffix. The
            /// DIWAAdaptionExtension1 fields below keep M at 0 and vary an S index instead.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_5
            {
                get { return bEvalutateStateShift_PR_4_3_M_5; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Property for M index 6. As with the others, its getter and setter touch only its own
            /// field plus the single OnChanged call.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_6
            {
                get { return bEvalutateStateShift_PR_4_3_M_6; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Last of the eight properties. Adding an M index 8 would need its own field, property
            /// and OnChanged call in the same shape, because the flags are separate members and not
            /// an indexed collection.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_M_7
            {
                get { return bEvalutateStateShift_PR_4_3_M_7; }
                set
                {
                    bEvalutateStateShift_PR_4_3_M_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            #endregion
        }

        public partial class DIWAAdaptionExtension1
        {
            #region [Variables]

            /// <summary>
            /// Eight threshold doubles: a warning value and an error value for each of the four
            /// combinations of Shift or Brake with PA or PR. As fields they hold 0.0 until
            /// construction code assigns them.
            /// </summary>
            private double fLimitShiftPAWarning;
            private double fLimitShiftPAError;
            private double fLimitShiftPRWarning;
            private double fLimitShiftPRError;
            /// <summary>
            /// The Brake limits are declared with PR before PA, the reverse of the Shift limits
            /// above. Any code that pairs them up should go by name, not by declaration position.
            /// </summary>
            private double fLimitBrakePRWarning;
            private double fLimitBrakePRError;
            private double fLimitBrakePAWarning;
            private double fLimitBrakePAError;
            /// <summary>
            /// Warning offsets cover each combination of PA or PR, pair 1_2, 2_1, 2_3, 3_2, 3_4 or
            /// 4_3, and S index 0 to 7, with M fixed at 0. That gives 2 × 6 × 8 = 96 doubles, with
            /// all PA entries before the PR ones.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_M_0_S_0;
            private double fOffsetWarningShift_PA_1_2_M_0_S_1;
            private double fOffsetWarningShift_PA_1_2_M_0_S_2;
            private double fOffsetWarningShift_PA_1_2_M_0_S_3;
            private double fOffsetWarningShift_PA_1_2_M_0_S_4;
            private double fOffsetWarningShift_PA_1_2_M_0_S_5;
            private double fOffsetWarningShift_PA_1_2_M_0_S_6;
            private double fOffsetWarningShift_PA_1_2_M_0_S_7;
            /// <summary>
            /// Within one side the pairs follow the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, and each
            /// pair is a run of eight S indexes. For example, PA_2_1 occupies the second run of
            /// eight.
            /// </summary>
            private double fOffsetWarningShift_PA_2_1_M_0_S_0;
            private double fOffsetWarningShift_PA_2_1_M_0_S_1;
            private double fOffsetWarningShift_PA_2_1_M_0_S_2;
            private double fOffsetWarningShift_PA_2_1_M_0_S_3;
            private double fOffsetWarningShift_PA_2_1_M_0_S_4;
            private double fOffsetWarningShift_PA_2_1_M_0_S_5;
            private double fOffsetWarningShift_PA_2_1_M_0_S_6;
            private double fOffsetWarningShift_PA_2_1_M_0_S_7;
            private double fOffsetWarningShift_PA_2_3_M_0_S_0;
            private double fOffsetWarningShift_PA_2_3_M_0_S_1;
            private double fOffsetWarningShift_PA_2_3_M_0_S_2;
            private double fOffsetWarningShift_PA_2_3_M_0_S_3;
            private double fOffsetWarningShift_PA_2_3_M_0_S_4;
            private double fOffsetWarningShift_PA_2_3_M_0_S_5;
            private double fOffsetWarningShift_PA_2_3_M_0_S_6;
            private double fOffsetWarningShift_PA_2_3_M_0_S_7;
            private double fOffsetWarningShift_PA_3_2_M_0_S_0;
            private double fOffsetWarningShift_PA_3_2_M_0_S_1;
            private double fOffsetWarningShift_PA_3_2_M_0_S_2;
            private double fOffsetWarningShift_PA_3_2_M_0_S_3;
            private double fOffsetWarningShift_PA_3_2_M_0_S_4;
            private double fOffsetWarningShift_PA_3_2_M_0_S_5;
            private double fOffsetWarningShift_PA_3_2_M_0_S_6;
            private double fOffsetWarningShift_PA_3_2_M_0_S_7;
            /// <summary>
            /// Block of eight for PA pair 3_4. It sits between 3_2 and 4_3, matching the pair order
            /// used for every other group in this class.
            /// </summary>
            private double fOffsetWarningShift_PA_3_4_M_0_S_0;
            private double fOffsetWarningShift_PA_3_4_M_0_S_1;
            private double fOffsetWarningShift_PA_3_4_M_0_S_2;
            private double fOffsetWarningShift_PA_3_4_M_0_S_3;
            private double fOffsetWarningShift_PA_3_4_M_0_S_4;
            private double fOffsetWarningShift_PA_3_4_M_0_S_5;
            private double fOffsetWarningShift_PA_3_4_M_0_S_6;
            private double fOffsetWarningShift_PA_3_4_M_0_S_7;
            private double fOffsetWarningShift_PA_4_3_M_0_S_0;
            private double fOffsetWarningShift_PA_4_3_M_0_S_1;
            private double fOffsetWarningShift_PA_4_3_M_0_S_2;
            private double fOffsetWarningShift_PA_4_3_M_0_S_3;
            private double fOffsetWarningShift_PA_4_3_M_0_S_4;
            private double fOffsetWarningShift_PA_4_3_M_0_S_5;
            private double fOffsetWarningShift_PA_4_3_M_0_S_6;
            private double fOffsetWarningShift_PA_4_3_M_0_S_7;
            /// <summary>
            /// PR warning offsets start here. They mirror the 48 PA entries above, in the same pair
            /// order and S order.
            /// </summary>
            private double fOffsetWarningShift_PR_1_2_M_0_S_0;
            private double fOffsetWarningShift_PR_1_2_M_0_S_1;
            private double fOffsetWarningShift_PR_1_2_M_0_S_2;
            private double fOffsetWarningShift_PR_1_2_M_0_S_3;
            private double fOffsetWarningShift_PR_1_2_M_0_S_4;
            private double fOffsetWarningShift_PR_1_2_M_0_S_5;
            private double fOffsetWarningShift_PR_1_2_M_0_S_6;
            private double fOffsetWarningShift_PR_1_2_M_0_S_7;
            private double fOffsetWarningShift_PR_2_1_M_0_S_0;
            private double fOffsetWarningShift_PR_2_1_M_0_S_1;
            private double fOffsetWarningShift_PR_2_1_M_0_S_2;
            private double fOffsetWarningShift_PR_2_1_M_0_S_3;
            private double fOffsetWarningShift_PR_2_1_M_0_S_4;
            private double fOffsetWarningShift_PR_2_1_M_0_S_5;
            private double fOffsetWarningShift_PR_2_1_M_0_S_6;
            private double fOffsetWarningShift_PR_2_1_M_0_S_7;
            private double fOffsetWarningShift_PR_2_3_M_0_S_0;
            private double fOffsetWarningShift_PR_2_3_M_0_S_1;
            private double fOffsetWarningShift_PR_2_3_M_0_S_2;
            private double fOffsetWarningShift_PR_2_3_M_0_S_3;
            private double fOffsetWarningShift_PR_2_3_M_0_S_4;
            private double fOffsetWarningShift_PR_2_3_M_0_S_5;
            private double fOffsetWarningShift_PR_2_3_M_0_S_6;
            private double fOffsetWarningShift_PR_2_3_M_0_S_7;
            private double fOffsetWarningShift_PR_3_2_M_0_S_0;
            private double fOffsetWarningShift_PR_3_2_M_0_S_1;
            private double fOffsetWarningShift_PR_3_2_M_0_S_2;
            private double fOffsetWarningShift_PR_3_2_M_0_S_3;
            private double fOffsetWarningShift_PR_3_2_M_0_S_4;
            private double fOffsetWarningShift_PR_3_2_M_0_S_5;
            private double fOffsetWarningShift_PR_3_2_M_0_S_6;
            private double fOffsetWarningShift_PR_3_2_M_0_S_7;
            private double fOffsetWarningShift_PR_3_4_M_0_S_0;
            private double fOffsetWarningShift_PR_3_4_M_0_S_1;
            private double fOffsetWarningShift_PR_3_4_M_0_S_2;
            private double fOffsetWarningShift_PR_3_4_M_0_S_3;
            private double fOffsetWarningShift_PR_3_4_M_0_S_4;
            private double fOffsetWarningShift_PR_3_4_M_0_S_5;
            private double fOffsetWarningShift_PR_3_4_M_0_S_6;
            private double fOffsetWarningShift_PR_3_4_M_0_S_7;
            /// <summary>
            /// Final PR warning run, pair 4_3, S 0 to 7. It closes the 96 warning offsets.
            /// </summary>
            private double fOffsetWarningShift_PR_4_3_M_0_S_0;
            private double fOffsetWarningShift_PR_4_3_M_0_S_1;
            private double fOffsetWarningShift_PR_4_3_M_0_S_2;
            private double fOffsetWarningShift_PR_4_3_M_0_S_3;
            private double fOffsetWarningShift_PR_4_3_M_0_S_4;
            private double fOffsetWarningShift_PR_4_3_M_0_S_5;
            private double fOffsetWarningShift_PR_4_3_M_0_S_6;
            private double fOffsetWarningShift_PR_4_3_M_0_S_7;
            /// <summary>
            /// Error offsets repeat the warning layout exactly. The warning and error values for
            /// one slot differ in name only by Warning versus Error, for example
            /// fOffsetWarningShift_PA_2_3_M_0_S_5 and fOffsetErrorShift_PA_2_3_M_0_S_5.
            /// </summary>
            private double fOffsetErrorShift_PA_1_2_M_0_S_0;
            private double fOffsetErrorShift_PA_1_2_M_0_S_1;
            private double fOffsetErrorShift_PA_1_2_M_0_S_2;
            private double fOffsetErrorShift_PA_1_2_M_0_S_3;
            private double fOffsetErrorShift_PA_1_2_M_0_S_4;
            private double fOffsetErrorShift_PA_1_2_M_0_S_5;
            private double fOffsetErrorShift_PA_1_2_M_0_S_6;
            private double fOffsetErrorShift_PA_1_2_M_0_S_7;
            private double fOffsetErrorShift_PA_2_1_M_0_S_0;
            private double fOffsetErrorShift_PA_2_1_M_0_S_1;
            private double fOffsetErrorShift_PA_2_1_M_0_S_2;
            private double fOffsetErrorShift_PA_2_1_M_0_S_3;
            private double fOffsetErrorShift_PA_2_1_M_0_S_4;
            private double fOffsetErrorShift_PA_2_1_M_0_S_5;
            private double fOffsetErrorShift_PA_2_1_M_0_S_6;
            private double fOffsetErrorShift_PA_2_1_M_0_S_7;
            private double fOffsetErrorShift_PA_2_3_M_0_S_0;
            private double fOffsetErrorShift_PA_2_3_M_0_S_1;
            private double fOffsetErrorShift_PA_2_3_M_0_S_2;
            private double fOffsetErrorShift_PA_2_3_M_0_S_3;
            private double fOffsetErrorShift_PA_2_3_M_0_S_4;
            private double fOffsetErrorShift_PA_2_3_M_0_S_5;
            private double fOffsetErrorShift_PA_2_3_M_0_S_6;
            private double fOffsetErrorShift_PA_2_3_M_0_S_7;
            private double fOffsetErrorShift_PA_3_2_M_0_S_0;
            private double fOffsetErrorShift_PA_3_2_M_0_S_1;
            private double fOffsetErrorShift_PA_3_2_M_0_S_2;
            private double fOffsetErrorShift_PA_3_2_M_0_S_3;
            private double fOffsetErrorShift_PA_3_2_M_0_S_4;
            private double fOffsetErrorShift_PA_3_2_M_0_S_5;
            private double fOffsetErrorShift_PA_3_2_M_0_S_6;
            private double fOffsetErrorShift_PA_3_2_M_0_S_7;
            private double fOffsetErrorShift_PA_3_4_M_0_S_0;
            private double fOffsetErrorShift_PA_3_4_M_0_S_1;
            private double fOffsetErrorShift_PA_3_4_M_0_S_2;
            private double fOffsetErrorShift_PA_3_4_M_0_S_3;
            private double fOffsetErrorShift_PA_3_4_M_0_S_4;
            private double fOffsetErrorShift_PA_3_4_M_0_S_5;
            private double fOffsetErrorShift_PA_3_4_M_0_S_6;
            private double fOffsetErrorShift_PA_3_4_M_0_S_7;
            private double fOffsetErrorShift_PA_4_3_M_0_S_0;
            private double fOffsetErrorShift_PA_4_3_M_0_S_1;
            private double fOffsetErrorShift_PA_4_3_M_0_S_2;
            private double fOffsetErrorShift_PA_4_3_M_0_S_3;
            private double fOffsetErrorShift_PA_4_3_M_0_S_4;
            private double fOffsetErrorShift_PA_4_3_M_0_S_5;
            private double fOffsetErrorShift_PA_4_3_M_0_S_6;
            private double fOffsetErrorShift_PA_4_3_M_0_S_7;
            /// <summary>
            /// PR error offsets, again 48 entries in pair order 1_2 through 4_3 with S 0 to 7 each.
            /// They line up one to one with the PR warning offsets.
            /// </summary>
            private double fOffsetErrorShift_PR_1_2_M_0_S_0;
            private double fOffsetErrorShift_PR_1_2_M_0_S_1;
            private double fOffsetErrorShift_PR_1_2_M_0_S_2;
            private double fOffsetErrorShift_PR_1_2_M_0_S_3;
            private double fOffsetErrorShift_PR_1_2_M_0_S_4;
            private double fOffsetErrorShift_PR_1_2_M_0_S_5;
            private double fOffsetErrorShift_PR_1_2_M_0_S_6;
            private double fOffsetErrorShift_PR_1_2_M_0_S_7;
            private double fOffsetErrorShift_PR_2_1_M_0_S_0;
            private double fOffsetErrorShift_PR_2_1_M_0_S_1;
            private double fOffsetErrorShift_PR_2_1_M_0_S_2;
            private double fOffsetErrorShift_PR_2_1_M_0_S_3;
            private double fOffsetErrorShift_PR_2_1_M_0_S_4;
            private double fOffsetErrorShift_PR_2_1_M_0_S_5;
            private double fOffsetErrorShift_PR_2_1_M_0_S_6;
            private double fOffsetErrorShift_PR_2_1_M_0_S_7;
            private double fOffsetErrorShift_PR_2_3_M_0_S_0;
            private double fOffsetErrorShift_PR_2_3_M_0_S_1;
            private double fOffsetErrorShift_PR_2_3_M_0_S_2;
            private double fOffsetErrorShift_PR_2_3_M_0_S_3;
            private double fOffsetErrorShift_PR_2_3_M_0_S_4;
            private double fOffsetErrorShift_PR_2_3_M_0_S_5;
            private double fOffsetErrorShift_PR_2_3_M_0_S_6;
            private double fOffsetErrorShift_PR_2_3_M_0_S_7;
            private double fOffsetErrorShift_PR_3_2_M_0_S_0;
            private double fOffsetErrorShift_PR_3_2_M_0_S_1;
            private double fOffsetErrorShift_PR_3_2_M_0_S_2;
            private double fOffsetErrorShift_PR_3_2_M_0_S_3;
            private double fOffsetErrorShift_PR_3_2_M_0_S_4;
            private double fOffsetErrorShift_PR_3_2_M_0_S_5;
            private double fOffsetErrorShift_PR_3_2_M_0_S_6;
            private double fOffsetErrorShift_PR_3_2_M_0_S_7;
            private double fOffsetErrorShift_PR_3_4_M_0_S_0;
            private double fOffsetErrorShift_PR_3_4_M_0_S_1;
            private double fOffsetErrorShift_PR_3_4_M_0_S_2;
            private double fOffsetErrorShift_PR_3_4_M_0_S_3;
            private double fOffsetErrorShift_PR_3_4_M_0_S_4;
            private double fOffsetErrorShift_PR_3_4_M_0_S_5;
            private double fOffsetErrorShift_PR_3_4_M_0_S_6;
            private double fOffsetErrorShift_PR_3_4_M_0_S_7;
            private double fOffsetErrorShift_PR_4_3_M_0_S_0;
            private double fOffsetErrorShift_PR_4_3_M_0_S_1;
            private double fOffsetErrorShift_PR_4_3_M_0_S_2;
            private double fOffsetErrorShift_PR_4_3_M_0_S_3;
            private double fOffsetErrorShift_PR_4_3_M_0_S_4;
            private double fOffsetErrorShift_PR_4_3_M_0_S_5;
            private double fOffsetErrorShift_PR_4_3_M_0_S_6;
            private double fOffsetErrorShift_PR_4_3_M_0_S_7;
            /// <summary>
            /// Evaluation flags use the same 96 slot names, with prefix b and EvalutateState in
            /// place of the offset prefixes. As bool fields they are false until construction code
            /// assigns them.
            /// </summary>
            private bool bEvalutateStateShift_PA_1_2_M_0_S_0;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_1;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_2;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_3;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_4;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_5;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_6;
            private bool bEvalutateStateShift_PA_1_2_M_0_S_7;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_0;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_1;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_2;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_3;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_4;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_5;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_6;
            private bool bEvalutateStateShift_PA_2_1_M_0_S_7;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_0;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_1;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_2;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_3;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_4;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_5;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_6;
            private bool bEvalutateStateShift_PA_2_3_M_0_S_7;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_0;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_1;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_2;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_3;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_4;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_5;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_6;
            private bool bEvalutateStateShift_PA_3_2_M_0_S_7;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_0;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_1;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_2;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_3;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_4;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_5;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_6;
            private bool bEvalutateStateShift_PA_3_4_M_0_S_7;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_0;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_1;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_2;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_3;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_4;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_5;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_6;
            private bool bEvalutateStateShift_PA_4_3_M_0_S_7;
            /// <summary>
            /// PR flags begin here. Each slot therefore has one warning offset, one error offset
            /// and one flag of the same suffix, for example _PR_1_2_M_0_S_0.
            /// </summary>
            private bool bEvalutateStateShift_PR_1_2_M_0_S_0;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_1;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_2;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_3;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_4;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_5;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_6;
            private bool bEvalutateStateShift_PR_1_2_M_0_S_7;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_0;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_1;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_2;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_3;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_4;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_5;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_6;
            private bool bEvalutateStateShift_PR_2_1_M_0_S_7;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_0;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_1;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_2;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_3;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_4;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_5;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_6;
            private bool bEvalutateStateShift_PR_2_3_M_0_S_7;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_0;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_1;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_2;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_3;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_4;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_5;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_6;
            private bool bEvalutateStateShift_PR_3_2_M_0_S_7;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_0;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_1;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_2;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_3;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_4;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_5;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_6;
            private bool bEvalutateStateShift_PR_3_4_M_0_S_7;
            /// <summary>
            /// These names end in _M_0_S_n. The DIWAAdaption properties above write
            /// bEvalutateStateShift_PR_4_3_M_n fields without an S suffix, which belong to that
            /// other class and not to these.
            /// </summary>
            private bool bEvalutateStateShift_PR_4_3_M_0_S_0;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_1;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_2;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_3;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_4;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_5;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_6;
            private bool bEvalutateStateShift_PR_4_3_M_0_S_7;
            
            #endregion

            /// <summary>Occurs when the value of some of the properties of the object has changed.</summary>
            public event ZenririxDiagnosticToolsSetting.AdaptionExtension1ChangedEventHandler AdaptionExtension1SetsChanged;
                        
            #region [Properties]

            #endregion

            /// <summary>
            /// Construction does nothing but call Reset. The starting value of every field declared
            /// here is therefore whatever Reset leaves, and before that call the doubles are 0.0
            /// and the bools false by language default.
            /// </summary>
            public DIWAAdaptionExtension1()
            {
                // Reset runs inside the constructor, before the new instance is returned to any
                // caller. No outside code can have subscribed to AdaptionExtension1SetsChanged
                // yet, so any notification raised during Reset reaches no outside listener.
                Reset();
            }
        }

    }
}
