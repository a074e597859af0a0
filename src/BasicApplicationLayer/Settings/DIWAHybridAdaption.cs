/*
 * Holds a flat collection of named double thresholds, limits and offsets, and announces every
 * change through the AdaptionSetsChanged event. Each property reads and writes its own backing
 * field. Each setter stores the new value first and then calls OnChanged with EventArgs.Empty, so
 * subscribers learn that something changed but not which value or what it was before. No setter
 * compares with the old value or checks a range, so every assignment raises exactly one event,
 * including one that repeats the current value.
 */
using System;


namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAHybridAdaption
        {
            #region Events

            /// <summary>  
            /// zum Auslösen des Events  
            /// </summary>  
            /// <param name="e"></param>  
            protected virtual void OnChanged(EventArgs e)
            {
                // With no subscribers the event delegate is null, and invoking it would throw a
                // NullReferenceException. This check is what lets every setter run when no one is
                // listening, for example while values are first assigned before any handler is
                // attached.
                if (AdaptionSetsChanged != null)
                {
                    // Subscribers run synchronously, one after another, before the calling setter
                    // returns. If a handler throws, the exception leaves the setter after the
                    // backing field already holds the new value, so the stored value and what
                    // listeners have processed can differ. The sender passed is this nested
                    // DIWAHybridAdaption instance, not the enclosing settings object.
                    AdaptionSetsChanged(this, e);
                }
            }
            #endregion Events


            #region Properties
           
            /// <summary>
            /// LimitShiftPAWarning starts four Warning and Error pairs, ordered in the file as
            /// Shift PA, Shift PR, Brake PR and Brake PA. Each member of a pair is stored on its
            /// own. Nothing here requires a Warning value to stay below or above its Error partner,
            /// so any relation between them must be enforced by whoever assigns them.
            /// </summary>
            public double LimitShiftPAWarning
            {
                // The getter returns the backing field as stored, with no conversion, rounding or
                // clamping. Reading it never raises the event, so polling these values has no side
                // effect on subscribers.
                get { return fLimitShiftPAWarning; }
                set
                {
                    // The field is written before OnChanged runs, so a handler that reads
                    // LimitShiftPAWarning during the event already sees the new value. Swapping
                    // these two lines would make every handler read the previous value.
                    fLimitShiftPAWarning = value;
                    // Any double is accepted, including negative numbers, zero, infinities and
                    // NaN. For example, assigning 2.5 stores 2.5 and raises one event, and
                    // assigning 2.5 again raises a second event even though nothing changed.
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// LimitShiftPAError is the Error half of the Shift PA pair. Setting both members of
            /// the pair one after the other raises two separate events, and a handler that runs
            /// after the first assignment sees the new Warning value next to the old Error value.
            /// </summary>
            public double LimitShiftPAError
            {
                get { return fLimitShiftPAError; }
                set
                {
                    // Because the value is stored before notification, an exception thrown by a
                    // subscriber does not undo this assignment. The new Error limit stays in
                    // place.
                    fLimitShiftPAError = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// LimitShiftPRWarning starts the Shift PR pair. It follows the same store-then-notify
            /// pattern as the PA pair above and shares the same AdaptionSetsChanged event, so
            /// subscribers cannot tell a PR change from a PA change by the event alone.
            /// </summary>
            public double LimitShiftPRWarning
            {
                get { return fLimitShiftPRWarning; }
                set
                {
                    fLimitShiftPRWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// LimitShiftPRError is the Error half of the Shift PR pair. It has no link to
            /// LimitShiftPRWarning beyond the name, so changing one leaves the other untouched.
            /// </summary>
            public double LimitShiftPRError
            {
                get { return fLimitShiftPRError; }
                set
                {
                    fLimitShiftPRError = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// LimitBrakePRWarning starts the Brake limit pairs. The PR pair comes before the PA
            /// pair here, which is the reverse of the Shift pairs above. Code that maps these by
            /// position, rather than by name, has to respect that order.
            /// </summary>
            public double LimitBrakePRWarning
            {
                get { return fLimitBrakePRWarning; }
                set
                {
                    fLimitBrakePRWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// LimitBrakePRError closes the Brake PR pair. As with every setter in this class,
            /// assigning it raises one event, whatever the value.
            /// </summary>
            public double LimitBrakePRError
            {
                get { return fLimitBrakePRError; }
                set
                {
                    fLimitBrakePRError = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// LimitBrakePAWarning starts the last limit pair, Brake PA. After this pair, the file
            /// holds only Offset values, grouped in sets of fifteen.
            /// </summary>
            public double LimitBrakePAWarning
            {
                get { return fLimitBrakePAWarning; }
                set
                {
                    fLimitBrakePAWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// LimitBrakePAError is the last of the eight limit properties. After it come the
            /// Offset sets, which use underscores and digit suffixes in their names instead of
            /// Warning and Error suffixes.
            /// </summary>
            public double LimitBrakePAError
            {
                get { return fLimitBrakePAError; }
                set
                {
                    fLimitBrakePAError = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// This starts the first Offset set, OffsetWarningBrake_PR. Each set in this class has
            /// the same fifteen-member layout: PM_0 through PM_6, then KD, then NM_0 through NM_6.
            /// The digits are part of each property name, not array indexes, so code has to name
            /// each member to reach it. Adding an eighth PM or NM value means adding a new property
            /// and backing field by hand.
            /// </summary>
            public double OffsetWarningBrake_PR_PM_0
            {
                get { return fOffsetWarningBrake_PR_PM_0; }
                set
                {
                    fOffsetWarningBrake_PR_PM_0 = value;
                    // Assigning all fifteen members of one set in sequence raises fifteen events.
                    // Handlers that react expensively to each event run that many times, and they
                    // see a partly updated set until the last assignment.
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_1
            {
                get { return fOffsetWarningBrake_PR_PM_1; }
                set
                {
                    fOffsetWarningBrake_PR_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_2
            {
                get { return fOffsetWarningBrake_PR_PM_2; }
                set
                {
                    fOffsetWarningBrake_PR_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_3
            {
                get { return fOffsetWarningBrake_PR_PM_3; }
                set
                {
                    fOffsetWarningBrake_PR_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_4
            {
                get { return fOffsetWarningBrake_PR_PM_4; }
                set
                {
                    fOffsetWarningBrake_PR_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_5
            {
                get { return fOffsetWarningBrake_PR_PM_5; }
                set
                {
                    fOffsetWarningBrake_PR_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_PM_6
            {
                get { return fOffsetWarningBrake_PR_PM_6; }
                set
                {
                    fOffsetWarningBrake_PR_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PR_KD sits between the PM and NM members of the Brake PR set. It
            /// is the only member of the set without a digit suffix.
            /// </summary>
            public double OffsetWarningBrake_PR_KD
            {
                get { return fOffsetWarningBrake_PR_KD; }
                set
                {
                    fOffsetWarningBrake_PR_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PR_NM_0 begins the NM half of the Brake PR set. It runs from 0 to
            /// 6, mirroring the PM half above, with the same store-then-notify setter.
            /// </summary>
            public double OffsetWarningBrake_PR_NM_0
            {
                get { return fOffsetWarningBrake_PR_NM_0; }
                set
                {
                    fOffsetWarningBrake_PR_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_NM_1
            {
                get { return fOffsetWarningBrake_PR_NM_1; }
                set
                {
                    fOffsetWarningBrake_PR_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_NM_2
            {
                get { return fOffsetWarningBrake_PR_NM_2; }
                set
                {
                    fOffsetWarningBrake_PR_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_NM_3
            {
                get { return fOffsetWarningBrake_PR_NM_3; }
                set
                {
                    fOffsetWarningBrake_PR_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_NM_4
            {
                get { return fOffsetWarningBrake_PR_NM_4; }
                set
                {
                    fOffsetWarningBrake_PR_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PR_NM_5
            {
                get { return fOffsetWarningBrake_PR_NM_5; }
                set
                {
                    fOffsetWarningBrake_PR_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PR_NM_6 is the fifteenth and last member of the Brake PR set.
            /// </summary>
            public double OffsetWarningBrake_PR_NM_6
            {
                get { return fOffsetWarningBrake_PR_NM_6; }
                set
                {
                    fOffsetWarningBrake_PR_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PA_PM_0 begins the Brake PA set. Its fifteen-member layout
            /// matches the Brake PR set name for name, with PA in place of PR. The two sets are
            /// stored in separate fields, so changing a PR offset never affects the matching PA
            /// offset.
            /// </summary>
            public double OffsetWarningBrake_PA_PM_0
            {
                get { return fOffsetWarningBrake_PA_PM_0; }
                set
                {
                    fOffsetWarningBrake_PA_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_1
            {
                get { return fOffsetWarningBrake_PA_PM_1; }
                set
                {
                    fOffsetWarningBrake_PA_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_2
            {
                get { return fOffsetWarningBrake_PA_PM_2; }
                set
                {
                    fOffsetWarningBrake_PA_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_3
            {
                get { return fOffsetWarningBrake_PA_PM_3; }
                set
                {
                    fOffsetWarningBrake_PA_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_4
            {
                get { return fOffsetWarningBrake_PA_PM_4; }
                set
                {
                    fOffsetWarningBrake_PA_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_5
            {
                get { return fOffsetWarningBrake_PA_PM_5; }
                set
                {
                    fOffsetWarningBrake_PA_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_PM_6
            {
                get { return fOffsetWarningBrake_PA_PM_6; }
                set
                {
                    fOffsetWarningBrake_PA_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PA_KD is the middle member of the Brake PA set, matching
            /// OffsetWarningBrake_PR_KD in the PR set.
            /// </summary>
            public double OffsetWarningBrake_PA_KD
            {
                get { return fOffsetWarningBrake_PA_KD; }
                set
                {
                    fOffsetWarningBrake_PA_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PA_NM_0 begins the NM half of the Brake PA set, NM_0 through
            /// NM_6.
            /// </summary>
            public double OffsetWarningBrake_PA_NM_0
            {
                get { return fOffsetWarningBrake_PA_NM_0; }
                set
                {
                    fOffsetWarningBrake_PA_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_NM_1
            {
                get { return fOffsetWarningBrake_PA_NM_1; }
                set
                {
                    fOffsetWarningBrake_PA_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_NM_2
            {
                get { return fOffsetWarningBrake_PA_NM_2; }
                set
                {
                    fOffsetWarningBrake_PA_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_NM_3
            {
                get { return fOffsetWarningBrake_PA_NM_3; }
                set
                {
                    fOffsetWarningBrake_PA_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_NM_4
            {
                get { return fOffsetWarningBrake_PA_NM_4; }
                set
                {
                    fOffsetWarningBrake_PA_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningBrake_PA_NM_5
            {
                get { return fOffsetWarningBrake_PA_NM_5; }
                set
                {
                    fOffsetWarningBrake_PA_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningBrake_PA_NM_6 closes the Brake PA set. It is the last Brake offset. The
            /// Shift offsets follow.
            /// </summary>
            public double OffsetWarningBrake_PA_NM_6
            {
                get { return fOffsetWarningBrake_PA_NM_6; }
                set
                {
                    fOffsetWarningBrake_PA_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// The Shift offsets start here. There are five sets, named by the digit pairs 1_2,
            /// 2_1, 2_3, 3_2 and 3_4, each with the same fifteen-member PM, KD, NM layout as the
            /// Brake sets. Unlike the Brake offsets, every Shift set carries PA in its name, and
            /// there is no PR counterpart. This first set is 1_2.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_PM_0
            {
                get { return fOffsetWarningShift_PA_1_2_PM_0; }
                set
                {
                    // As in every setter, the field is updated even if a later subscriber fails,
                    // and no earlier value is kept anywhere, so the previous offset cannot be
                    // recovered from this object.
                    fOffsetWarningShift_PA_1_2_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_1
            {
                get { return fOffsetWarningShift_PA_1_2_PM_1; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_2
            {
                get { return fOffsetWarningShift_PA_1_2_PM_2; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_3
            {
                get { return fOffsetWarningShift_PA_1_2_PM_3; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_4
            {
                get { return fOffsetWarningShift_PA_1_2_PM_4; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_5
            {
                get { return fOffsetWarningShift_PA_1_2_PM_5; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_PM_6
            {
                get { return fOffsetWarningShift_PA_1_2_PM_6; }
                set
                {
                    fOffsetWarningShift_PA_1_2_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_1_2_KD is the middle member of the 1_2 set, between PM_6 and
            /// NM_0.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_KD
            {
                get { return fOffsetWarningShift_PA_1_2_KD; }
                set
                {
                    fOffsetWarningShift_PA_1_2_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_1_2_NM_0 begins the NM half of the 1_2 set, running through
            /// NM_6.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_NM_0
            {
                get { return fOffsetWarningShift_PA_1_2_NM_0; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_NM_1
            {
                get { return fOffsetWarningShift_PA_1_2_NM_1; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_NM_2
            {
                get { return fOffsetWarningShift_PA_1_2_NM_2; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_NM_3
            {
                get { return fOffsetWarningShift_PA_1_2_NM_3; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_NM_4
            {
                get { return fOffsetWarningShift_PA_1_2_NM_4; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_1_2_NM_5
            {
                get { return fOffsetWarningShift_PA_1_2_NM_5; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_1_2_NM_6 closes the 1_2 set. The reversed pair, 2_1, follows
            /// as its own independent set.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_NM_6
            {
                get { return fOffsetWarningShift_PA_1_2_NM_6; }
                set
                {
                    fOffsetWarningShift_PA_1_2_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }


            /// <summary>
            /// OffsetWarningShift_PA_2_1_PM_0 begins the 2_1 set. Its digits are the 1_2 digits
            /// reversed, but the values are stored separately. Setting a 1_2 offset leaves the
            /// matching 2_1 offset unchanged.
            /// </summary>
            public double OffsetWarningShift_PA_2_1_PM_0
            {
                get { return fOffsetWarningShift_PA_2_1_PM_0; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_1
            {
                get { return fOffsetWarningShift_PA_2_1_PM_1; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_2
            {
                get { return fOffsetWarningShift_PA_2_1_PM_2; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_3
            {
                get { return fOffsetWarningShift_PA_2_1_PM_3; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_4
            {
                get { return fOffsetWarningShift_PA_2_1_PM_4; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_5
            {
                get { return fOffsetWarningShift_PA_2_1_PM_5; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_PM_6
            {
                get { return fOffsetWarningShift_PA_2_1_PM_6; }
                set
                {
                    fOffsetWarningShift_PA_2_1_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_2_1_KD is the middle member of the 2_1 set.
            /// </summary>
            public double OffsetWarningShift_PA_2_1_KD
            {
                get { return fOffsetWarningShift_PA_2_1_KD; }
                set
                {
                    fOffsetWarningShift_PA_2_1_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_2_1_NM_0 begins the NM half of the 2_1 set.
            /// </summary>
            public double OffsetWarningShift_PA_2_1_NM_0
            {
                get { return fOffsetWarningShift_PA_2_1_NM_0; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_1
            {
                get { return fOffsetWarningShift_PA_2_1_NM_1; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_2
            {
                get { return fOffsetWarningShift_PA_2_1_NM_2; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_3
            {
                get { return fOffsetWarningShift_PA_2_1_NM_3; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_4
            {
                get { return fOffsetWarningShift_PA_2_1_NM_4; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_5
            {
                get { return fOffsetWarningShift_PA_2_1_NM_5; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_1_NM_6
            {
                get { return fOffsetWarningShift_PA_2_1_NM_6; }
                set
                {
                    fOffsetWarningShift_PA_2_1_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }


            /// <summary>
            /// OffsetWarningShift_PA_2_3_PM_0 begins the 2_3 set, the third Shift set. It uses the
            /// same fifteen-member layout and setter pattern as the sets above.
            /// </summary>
            public double OffsetWarningShift_PA_2_3_PM_0
            {
                get { return fOffsetWarningShift_PA_2_3_PM_0; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_1
            {
                get { return fOffsetWarningShift_PA_2_3_PM_1; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_2
            {
                get { return fOffsetWarningShift_PA_2_3_PM_2; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_3
            {
                get { return fOffsetWarningShift_PA_2_3_PM_3; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_4
            {
                get { return fOffsetWarningShift_PA_2_3_PM_4; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_5
            {
                get { return fOffsetWarningShift_PA_2_3_PM_5; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_PM_6
            {
                get { return fOffsetWarningShift_PA_2_3_PM_6; }
                set
                {
                    fOffsetWarningShift_PA_2_3_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_2_3_KD is the middle member of the 2_3 set.
            /// </summary>
            public double OffsetWarningShift_PA_2_3_KD
            {
                get { return fOffsetWarningShift_PA_2_3_KD; }
                set
                {
                    fOffsetWarningShift_PA_2_3_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_2_3_NM_0 begins the NM half of the 2_3 set, NM_0 through NM_6.
            /// </summary>
            public double OffsetWarningShift_PA_2_3_NM_0
            {
                get { return fOffsetWarningShift_PA_2_3_NM_0; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_1
            {
                get { return fOffsetWarningShift_PA_2_3_NM_1; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_2
            {
                get { return fOffsetWarningShift_PA_2_3_NM_2; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_3
            {
                get { return fOffsetWarningShift_PA_2_3_NM_3; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_4
            {
                get { return fOffsetWarningShift_PA_2_3_NM_4; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_5
            {
                get { return fOffsetWarningShift_PA_2_3_NM_5; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_2_3_NM_6
            {
                get { return fOffsetWarningShift_PA_2_3_NM_6; }
                set
                {
                    fOffsetWarningShift_PA_2_3_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// OffsetWarningShift_PA_3_2_PM_0 begins the 3_2 set. Like 2_1 against 1_2, it reverses
            /// the digits of the 2_3 set and holds its own fifteen values.
            /// </summary>
            public double OffsetWarningShift_PA_3_2_PM_0
            {
                get { return fOffsetWarningShift_PA_3_2_PM_0; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_1
            {
                get { return fOffsetWarningShift_PA_3_2_PM_1; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_2
            {
                get { return fOffsetWarningShift_PA_3_2_PM_2; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_3
            {
                get { return fOffsetWarningShift_PA_3_2_PM_3; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_4
            {
                get { return fOffsetWarningShift_PA_3_2_PM_4; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_5
            {
                get { return fOffsetWarningShift_PA_3_2_PM_5; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_PM_6
            {
                get { return fOffsetWarningShift_PA_3_2_PM_6; }
                set
                {
                    fOffsetWarningShift_PA_3_2_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_3_2_KD is the middle member of the 3_2 set.
            /// </summary>
            public double OffsetWarningShift_PA_3_2_KD
            {
                get { return fOffsetWarningShift_PA_3_2_KD; }
                set
                {
                    fOffsetWarningShift_PA_3_2_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_3_2_NM_0 begins the NM half of the 3_2 set.
            /// </summary>
            public double OffsetWarningShift_PA_3_2_NM_0
            {
                get { return fOffsetWarningShift_PA_3_2_NM_0; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_1
            {
                get { return fOffsetWarningShift_PA_3_2_NM_1; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_2
            {
                get { return fOffsetWarningShift_PA_3_2_NM_2; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_3
            {
                get { return fOffsetWarningShift_PA_3_2_NM_3; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_4
            {
                get { return fOffsetWarningShift_PA_3_2_NM_4; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_5
            {
                get { return fOffsetWarningShift_PA_3_2_NM_5; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_2_NM_6
            {
                get { return fOffsetWarningShift_PA_3_2_NM_6; }
                set
                {
                    fOffsetWarningShift_PA_3_2_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }


            /// <summary>
            /// OffsetWarningShift_PA_3_4_PM_0 begins the last Shift set, 3_4. No reversed 4_3 set
            /// follows, so 3_4 has no counterpart the way 1_2 and 2_3 do.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_PM_0
            {
                get { return fOffsetWarningShift_PA_3_4_PM_0; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_1
            {
                get { return fOffsetWarningShift_PA_3_4_PM_1; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_2
            {
                get { return fOffsetWarningShift_PA_3_4_PM_2; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_3
            {
                get { return fOffsetWarningShift_PA_3_4_PM_3; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_4
            {
                get { return fOffsetWarningShift_PA_3_4_PM_4; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_5
            {
                get { return fOffsetWarningShift_PA_3_4_PM_5; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_PM_6
            {
                get { return fOffsetWarningShift_PA_3_4_PM_6; }
                set
                {
                    fOffsetWarningShift_PA_3_4_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_3_4_KD is the middle member of the 3_4 set. Like every KD
            /// member, it sits between PM_6 and NM_0.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_KD
            {
                get { return fOffsetWarningShift_PA_3_4_KD; }
                set
                {
                    fOffsetWarningShift_PA_3_4_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_3_4_NM_0 begins the NM half of the final set.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_NM_0
            {
                get { return fOffsetWarningShift_PA_3_4_NM_0; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_NM_1
            {
                get { return fOffsetWarningShift_PA_3_4_NM_1; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_NM_2
            {
                get { return fOffsetWarningShift_PA_3_4_NM_2; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_NM_3
            {
                get { return fOffsetWarningShift_PA_3_4_NM_3; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_NM_4
            {
                get { return fOffsetWarningShift_PA_3_4_NM_4; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            public double OffsetWarningShift_PA_3_4_NM_5
            {
                get { return fOffsetWarningShift_PA_3_4_NM_5; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            /// <summary>
            /// OffsetWarningShift_PA_3_4_NM_6 is the last property in the class. Any new value
            /// added after it needs its own backing field and must call OnChanged after storing the
            /// value, or subscribers will not learn of its changes.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_NM_6
            {
                get { return fOffsetWarningShift_PA_3_4_NM_6; }
                set
                {
                    fOffsetWarningShift_PA_3_4_NM_6 = value;
                    // Passing EventArgs.Empty here, as everywhere else, means a handler that must
                    // react to this particular offset has to reread the properties it cares about,
                    // because the event carries no name or value.
                    OnChanged(EventArgs.Empty);
                }
            }
            #endregion Properties

        }
    }
}
