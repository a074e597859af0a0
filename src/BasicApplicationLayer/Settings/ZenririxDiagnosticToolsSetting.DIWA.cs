/*
 * Holds a flat set of Double offset values inside the nested DIWAAdaption class of
 * ZenririxDiagnosticToolsSetting, each exposed as a read/write property over its own backing
 * field. Every setter stores the incoming value first and then calls OnChanged with
 * EventArgs.Empty, so whatever OnChanged does runs after the field already holds the new number.
 * No setter compares against the old value or checks a range, so equal, negative, NaN or infinite
 * values are all stored and all followed by a notification. The 113 properties fall into
 * warning-shift, error-brake and error-shift groups, and no property reads or depends on any
 * other.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// DIWA Parameter of SoftSETT project 
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting
    {

        public partial class DIWAAdaption
        {

            /// <summary>
            /// The only warning-shift member with the 3_4 digit pair in this class. Like every
            /// property below it, it owns one field and shares no state with its neighbours, so
            /// writing it never alters another offset.
            /// </summary>
            public Double OffsetWarningShift_PR_3_4_M_7
            {
                // Returns the stored Double unchanged, with no scaling, clamping or rounding:
                // after a set of 0.25 this getter yields exactly 0.25.
                get { return fOffsetWarningShift_PR_3_4_M_7; }
                // The field is assigned before OnChanged runs, so code reached from OnChanged that
                // reads this property already sees the new value; reversing the two statements
                // would hand it the previous one.
                set { fOffsetWarningShift_PR_3_4_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Start of the eight warning-shift offsets for the 4_3 pair, indexed M_0 through M_7.
            /// The index exists only in the name, so code that selects an offset by number must map
            /// 0..7 to the matching property itself.
            /// </summary>
            public Double OffsetWarningShift_PR_4_3_M_0
            {
                // Reading never calls OnChanged, so the getter can be polled repeatedly without
                // producing notifications.
                get { return fOffsetWarningShift_PR_4_3_M_0; }
                // No equality check precedes the notification: writing 1.0 when the field already
                // holds 1.0 still stores it and still calls OnChanged once.
                set { fOffsetWarningShift_PR_4_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Index 1 of the 4_3 warning set. Any Double is accepted, including zero, negatives
            /// and NaN, because the setter performs no validation of its own.
            /// </summary>
            public Double OffsetWarningShift_PR_4_3_M_1
            {
                get { return fOffsetWarningShift_PR_4_3_M_1; }
                // Each write produces exactly one OnChanged call, so a loop that sets all eight
                // 4_3 warning values triggers eight separate notifications rather than one batched
                // call.
                set { fOffsetWarningShift_PR_4_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Index 2 of the 4_3 warning set; its value is independent of indices 1 and 3, so no
            /// ordering between neighbouring indices is enforced.
            /// </summary>
            public Double OffsetWarningShift_PR_4_3_M_2
            {
                get { return fOffsetWarningShift_PR_4_3_M_2; }
                // EventArgs.Empty carries no data, so OnChanged receives no indication of which
                // property changed or what the old value was; it has to treat every call as a
                // change somewhere in this class.
                set { fOffsetWarningShift_PR_4_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetWarningShift_PR_4_3_M_3
            {
                get { return fOffsetWarningShift_PR_4_3_M_3; }
                // If OnChanged throws, the new value is already in the field and stays there,
                // since nothing restores the previous value before the exception leaves the
                // setter.
                set { fOffsetWarningShift_PR_4_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetWarningShift_PR_4_3_M_4
            {
                get { return fOffsetWarningShift_PR_4_3_M_4; }
                // A setter invoked from inside OnChanged calls OnChanged again, because every
                // setter here notifies unconditionally after storing.
                set { fOffsetWarningShift_PR_4_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetWarningShift_PR_4_3_M_5
            {
                get { return fOffsetWarningShift_PR_4_3_M_5; }
                // Setting a value to itself, for example reassigning the current reading, is not a
                // no-op: it still reaches OnChanged.
                set { fOffsetWarningShift_PR_4_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetWarningShift_PR_4_3_M_6
            {
                get { return fOffsetWarningShift_PR_4_3_M_6; }
                // Assigning a value and reading it back yields the identical Double bits; the
                // property adds no conversion step between the setter and the getter.
                set { fOffsetWarningShift_PR_4_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last of the 4_3 warning offsets. The next group switches from Warning to Error while
            /// keeping the Double type and the same get/set pattern.
            /// </summary>
            public Double OffsetWarningShift_PR_4_3_M_7
            {
                get { return fOffsetWarningShift_PR_4_3_M_7; }
                // Same store-then-notify order as every other setter, so this final warning value
                // follows the same notification rule as the first.
                set { fOffsetWarningShift_PR_4_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// First error-brake offset for PR. Brake names carry no digit pair, only the M index
            /// from 0 to 7, giving eight PR brake properties.
            /// </summary>
            public Double OffsetErrorBrake_PR_M_0
            {
                // Returns whatever was last written, or the field's default value if nothing has
                // been assigned yet.
                get { return fOffsetErrorBrake_PR_M_0; }
                // Double.PositiveInfinity is stored as is and then reported through OnChanged; any
                // range limit has to be enforced by the caller before assigning.
                set { fOffsetErrorBrake_PR_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PR_M_1
            {
                get { return fOffsetErrorBrake_PR_M_1; }
                // Writing index 1 leaves indices 0 and 2 untouched, since each brake offset has
                // its own field.
                set { fOffsetErrorBrake_PR_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PR_M_2
            {
                get { return fOffsetErrorBrake_PR_M_2; }
                // Because OnChanged follows the assignment directly, the field and the
                // notification stay in step for single writes.
                set { fOffsetErrorBrake_PR_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PR_M_3
            {
                get { return fOffsetErrorBrake_PR_M_3; }
                set { fOffsetErrorBrake_PR_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Index 4 of the PR brake set; the value keeps full Double precision, so 0.1 + 0.2
            /// stored here reads back as that same sum, not a rounded 0.3.
            /// </summary>
            public Double OffsetErrorBrake_PR_M_4
            {
                get { return fOffsetErrorBrake_PR_M_4; }
                set { fOffsetErrorBrake_PR_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PR_M_5
            {
                get { return fOffsetErrorBrake_PR_M_5; }
                // The notification always uses EventArgs.Empty, so a receiver cannot distinguish a
                // brake change from a shift change by its arguments.
                set { fOffsetErrorBrake_PR_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PR_M_6
            {
                get { return fOffsetErrorBrake_PR_M_6; }
                set { fOffsetErrorBrake_PR_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Final PR brake offset; the following block repeats indices 0 to 7 for PA.
            /// </summary>
            public Double OffsetErrorBrake_PR_M_7
            {
                get { return fOffsetErrorBrake_PR_M_7; }
                set { fOffsetErrorBrake_PR_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Error-brake offsets for PA mirror the PR block index for index, yet each is a
            /// separate field, so writing OffsetErrorBrake_PA_M_0 leaves OffsetErrorBrake_PR_M_0
            /// unchanged.
            /// </summary>
            public Double OffsetErrorBrake_PA_M_0
            {
                get { return fOffsetErrorBrake_PA_M_0; }
                // A stored NaN comes back from the getter as NaN, and because NaN never equals
                // itself, a caller comparing old and new values will always see a difference.
                set { fOffsetErrorBrake_PA_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_1
            {
                get { return fOffsetErrorBrake_PA_M_1; }
                set { fOffsetErrorBrake_PA_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_2
            {
                get { return fOffsetErrorBrake_PA_M_2; }
                // Negative offsets pass straight through: setting -2.5 stores -2.5 and calls
                // OnChanged once, with no sign check.
                set { fOffsetErrorBrake_PA_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_3
            {
                get { return fOffsetErrorBrake_PA_M_3; }
                set { fOffsetErrorBrake_PA_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_4
            {
                get { return fOffsetErrorBrake_PA_M_4; }
                // Assignment and notification are the only two statements, so nothing else in this
                // class is recalculated when this value changes.
                set { fOffsetErrorBrake_PA_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_5
            {
                get { return fOffsetErrorBrake_PA_M_5; }
                set { fOffsetErrorBrake_PA_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorBrake_PA_M_6
            {
                get { return fOffsetErrorBrake_PA_M_6; }
                set { fOffsetErrorBrake_PA_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last PA brake offset, closing the sixteen brake properties, eight for PR and eight
            /// for PA.
            /// </summary>
            public Double OffsetErrorBrake_PA_M_7
            {
                get { return fOffsetErrorBrake_PA_M_7; }
                // Same unconditional notify as the other brake setters; assigning the default
                // value still counts as a change.
                set { fOffsetErrorBrake_PA_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA error-shift offsets begin here with the 1_2 pair. This PA section covers six
            /// pairs, 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3, eight indices each, 48 properties in all.
            /// </summary>
            public Double OffsetErrorShift_PA_1_2_M_0
            {
                get { return fOffsetErrorShift_PA_1_2_M_0; }
                // Every PA shift setter follows the same two steps, so changing the notification
                // behaviour means editing each of the 48 setters, not one shared helper.
                set { fOffsetErrorShift_PA_1_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_1
            {
                get { return fOffsetErrorShift_PA_1_2_M_1; }
                set { fOffsetErrorShift_PA_1_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_2
            {
                get { return fOffsetErrorShift_PA_1_2_M_2; }
                set { fOffsetErrorShift_PA_1_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_3
            {
                get { return fOffsetErrorShift_PA_1_2_M_3; }
                // Double.MaxValue is accepted and stored; no clamping or overflow check is applied
                // on the way in.
                set { fOffsetErrorShift_PA_1_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_4
            {
                get { return fOffsetErrorShift_PA_1_2_M_4; }
                set { fOffsetErrorShift_PA_1_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_5
            {
                get { return fOffsetErrorShift_PA_1_2_M_5; }
                set { fOffsetErrorShift_PA_1_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_1_2_M_6
            {
                get { return fOffsetErrorShift_PA_1_2_M_6; }
                set { fOffsetErrorShift_PA_1_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last index of the PA 1_2 set; the following group reverses the digits.
            /// </summary>
            public Double OffsetErrorShift_PA_1_2_M_7
            {
                get { return fOffsetErrorShift_PA_1_2_M_7; }
                set { fOffsetErrorShift_PA_1_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// The 2_1 pair is a separate group from 1_2, since digit order matters in these names:
            /// OffsetErrorShift_PA_2_1_M_0 and OffsetErrorShift_PA_1_2_M_0 hold independent values.
            /// </summary>
            public Double OffsetErrorShift_PA_2_1_M_0
            {
                get { return fOffsetErrorShift_PA_2_1_M_0; }
                set { fOffsetErrorShift_PA_2_1_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_1
            {
                get { return fOffsetErrorShift_PA_2_1_M_1; }
                set { fOffsetErrorShift_PA_2_1_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_2
            {
                get { return fOffsetErrorShift_PA_2_1_M_2; }
                // Reading this property has no dependency on any other offset, so groups can be
                // loaded in any order.
                set { fOffsetErrorShift_PA_2_1_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_3
            {
                get { return fOffsetErrorShift_PA_2_1_M_3; }
                set { fOffsetErrorShift_PA_2_1_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_4
            {
                get { return fOffsetErrorShift_PA_2_1_M_4; }
                set { fOffsetErrorShift_PA_2_1_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_5
            {
                get { return fOffsetErrorShift_PA_2_1_M_5; }
                set { fOffsetErrorShift_PA_2_1_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_6
            {
                get { return fOffsetErrorShift_PA_2_1_M_6; }
                set { fOffsetErrorShift_PA_2_1_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_1_M_7
            {
                get { return fOffsetErrorShift_PA_2_1_M_7; }
                set { fOffsetErrorShift_PA_2_1_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 2_3 group, indices 0 to 7; its reverse pair, 3_2, follows directly after it.
            /// </summary>
            public Double OffsetErrorShift_PA_2_3_M_0
            {
                get { return fOffsetErrorShift_PA_2_3_M_0; }
                set { fOffsetErrorShift_PA_2_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_1
            {
                get { return fOffsetErrorShift_PA_2_3_M_1; }
                set { fOffsetErrorShift_PA_2_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_2
            {
                get { return fOffsetErrorShift_PA_2_3_M_2; }
                set { fOffsetErrorShift_PA_2_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_3
            {
                get { return fOffsetErrorShift_PA_2_3_M_3; }
                // Writing the same number repeatedly, for example 3.0 three times, produces three
                // OnChanged calls, because the setter never compares values.
                set { fOffsetErrorShift_PA_2_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_4
            {
                get { return fOffsetErrorShift_PA_2_3_M_4; }
                set { fOffsetErrorShift_PA_2_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_5
            {
                get { return fOffsetErrorShift_PA_2_3_M_5; }
                set { fOffsetErrorShift_PA_2_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_6
            {
                get { return fOffsetErrorShift_PA_2_3_M_6; }
                set { fOffsetErrorShift_PA_2_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_2_3_M_7
            {
                get { return fOffsetErrorShift_PA_2_3_M_7; }
                set { fOffsetErrorShift_PA_2_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 3_2 group, eight indices, with the same independent-field layout as the groups
            /// above.
            /// </summary>
            public Double OffsetErrorShift_PA_3_2_M_0
            {
                get { return fOffsetErrorShift_PA_3_2_M_0; }
                set { fOffsetErrorShift_PA_3_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_1
            {
                get { return fOffsetErrorShift_PA_3_2_M_1; }
                set { fOffsetErrorShift_PA_3_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_2
            {
                get { return fOffsetErrorShift_PA_3_2_M_2; }
                set { fOffsetErrorShift_PA_3_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_3
            {
                get { return fOffsetErrorShift_PA_3_2_M_3; }
                // The getter and setter touch only this one field, so assigning index 3 here has
                // no effect on index 3 of the PR 3_2 group.
                set { fOffsetErrorShift_PA_3_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_4
            {
                get { return fOffsetErrorShift_PA_3_2_M_4; }
                set { fOffsetErrorShift_PA_3_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_5
            {
                get { return fOffsetErrorShift_PA_3_2_M_5; }
                set { fOffsetErrorShift_PA_3_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_6
            {
                get { return fOffsetErrorShift_PA_3_2_M_6; }
                set { fOffsetErrorShift_PA_3_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_2_M_7
            {
                get { return fOffsetErrorShift_PA_3_2_M_7; }
                set { fOffsetErrorShift_PA_3_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 3_4 group, eight indices; unlike the warning section, the error section has a
            /// full 3_4 set.
            /// </summary>
            public Double OffsetErrorShift_PA_3_4_M_0
            {
                get { return fOffsetErrorShift_PA_3_4_M_0; }
                set { fOffsetErrorShift_PA_3_4_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_1
            {
                get { return fOffsetErrorShift_PA_3_4_M_1; }
                set { fOffsetErrorShift_PA_3_4_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_2
            {
                get { return fOffsetErrorShift_PA_3_4_M_2; }
                set { fOffsetErrorShift_PA_3_4_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_3
            {
                get { return fOffsetErrorShift_PA_3_4_M_3; }
                // Assignment happens before notification, so code reached from OnChanged sees 3_4
                // index 3 already updated.
                set { fOffsetErrorShift_PA_3_4_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_4
            {
                get { return fOffsetErrorShift_PA_3_4_M_4; }
                set { fOffsetErrorShift_PA_3_4_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_5
            {
                get { return fOffsetErrorShift_PA_3_4_M_5; }
                set { fOffsetErrorShift_PA_3_4_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_6
            {
                get { return fOffsetErrorShift_PA_3_4_M_6; }
                set { fOffsetErrorShift_PA_3_4_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_3_4_M_7
            {
                get { return fOffsetErrorShift_PA_3_4_M_7; }
                set { fOffsetErrorShift_PA_3_4_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PA 4_3 group, the last PA shift pair; the PR shift section that follows has no 4_3
            /// group.
            /// </summary>
            public Double OffsetErrorShift_PA_4_3_M_0
            {
                get { return fOffsetErrorShift_PA_4_3_M_0; }
                set { fOffsetErrorShift_PA_4_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_1
            {
                get { return fOffsetErrorShift_PA_4_3_M_1; }
                set { fOffsetErrorShift_PA_4_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_2
            {
                get { return fOffsetErrorShift_PA_4_3_M_2; }
                set { fOffsetErrorShift_PA_4_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_3
            {
                get { return fOffsetErrorShift_PA_4_3_M_3; }
                // No validation on write: zero, negatives and non-finite Doubles are all stored
                // for this index as given.
                set { fOffsetErrorShift_PA_4_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_4
            {
                get { return fOffsetErrorShift_PA_4_3_M_4; }
                set { fOffsetErrorShift_PA_4_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_5
            {
                get { return fOffsetErrorShift_PA_4_3_M_5; }
                set { fOffsetErrorShift_PA_4_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PA_4_3_M_6
            {
                get { return fOffsetErrorShift_PA_4_3_M_6; }
                set { fOffsetErrorShift_PA_4_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Final PA shift offset, closing the 48 PA error-shift properties.
            /// </summary>
            public Double OffsetErrorShift_PA_4_3_M_7
            {
                get { return fOffsetErrorShift_PA_4_3_M_7; }
                set { fOffsetErrorShift_PA_4_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR error-shift offsets begin here. This section has five pairs, 1_2, 2_1, 2_3, 3_2
            /// and 3_4, with eight indices each, 40 properties in all.
            /// </summary>
            public Double OffsetErrorShift_PR_1_2_M_0
            {
                get { return fOffsetErrorShift_PR_1_2_M_0; }
                set { fOffsetErrorShift_PR_1_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_1
            {
                get { return fOffsetErrorShift_PR_1_2_M_1; }
                set { fOffsetErrorShift_PR_1_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_2
            {
                get { return fOffsetErrorShift_PR_1_2_M_2; }
                set { fOffsetErrorShift_PR_1_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_3
            {
                get { return fOffsetErrorShift_PR_1_2_M_3; }
                // The stored value is returned untouched by the getter; any unit conversion has to
                // happen in the calling code.
                set { fOffsetErrorShift_PR_1_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_4
            {
                get { return fOffsetErrorShift_PR_1_2_M_4; }
                set { fOffsetErrorShift_PR_1_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_5
            {
                get { return fOffsetErrorShift_PR_1_2_M_5; }
                set { fOffsetErrorShift_PR_1_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_6
            {
                get { return fOffsetErrorShift_PR_1_2_M_6; }
                set { fOffsetErrorShift_PR_1_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_1_2_M_7
            {
                get { return fOffsetErrorShift_PR_1_2_M_7; }
                set { fOffsetErrorShift_PR_1_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 2_1 group, independent of PR 1_2 and of PA 2_1 despite the matching digits and
            /// indices.
            /// </summary>
            public Double OffsetErrorShift_PR_2_1_M_0
            {
                get { return fOffsetErrorShift_PR_2_1_M_0; }
                set { fOffsetErrorShift_PR_2_1_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_1
            {
                get { return fOffsetErrorShift_PR_2_1_M_1; }
                set { fOffsetErrorShift_PR_2_1_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_2
            {
                get { return fOffsetErrorShift_PR_2_1_M_2; }
                set { fOffsetErrorShift_PR_2_1_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_3
            {
                get { return fOffsetErrorShift_PR_2_1_M_3; }
                // Each write triggers one OnChanged call, so updating all eight PR 2_1 values
                // sends eight notifications.
                set { fOffsetErrorShift_PR_2_1_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_4
            {
                get { return fOffsetErrorShift_PR_2_1_M_4; }
                set { fOffsetErrorShift_PR_2_1_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_5
            {
                get { return fOffsetErrorShift_PR_2_1_M_5; }
                set { fOffsetErrorShift_PR_2_1_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_6
            {
                get { return fOffsetErrorShift_PR_2_1_M_6; }
                set { fOffsetErrorShift_PR_2_1_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_1_M_7
            {
                get { return fOffsetErrorShift_PR_2_1_M_7; }
                set { fOffsetErrorShift_PR_2_1_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 2_3 group, indices 0 to 7; the same name pattern with PA instead of PR refers to
            /// a different field.
            /// </summary>
            public Double OffsetErrorShift_PR_2_3_M_0
            {
                get { return fOffsetErrorShift_PR_2_3_M_0; }
                set { fOffsetErrorShift_PR_2_3_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_1
            {
                get { return fOffsetErrorShift_PR_2_3_M_1; }
                set { fOffsetErrorShift_PR_2_3_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_2
            {
                get { return fOffsetErrorShift_PR_2_3_M_2; }
                set { fOffsetErrorShift_PR_2_3_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_3
            {
                get { return fOffsetErrorShift_PR_2_3_M_3; }
                // If OnChanged throws here, the new value stays stored, because the assignment has
                // already completed.
                set { fOffsetErrorShift_PR_2_3_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_4
            {
                get { return fOffsetErrorShift_PR_2_3_M_4; }
                set { fOffsetErrorShift_PR_2_3_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_5
            {
                get { return fOffsetErrorShift_PR_2_3_M_5; }
                set { fOffsetErrorShift_PR_2_3_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_6
            {
                get { return fOffsetErrorShift_PR_2_3_M_6; }
                set { fOffsetErrorShift_PR_2_3_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_2_3_M_7
            {
                get { return fOffsetErrorShift_PR_2_3_M_7; }
                set { fOffsetErrorShift_PR_2_3_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 3_2 group, eight indices, laid out in the same field-per-property way as every
            /// group in this class.
            /// </summary>
            public Double OffsetErrorShift_PR_3_2_M_0
            {
                get { return fOffsetErrorShift_PR_3_2_M_0; }
                set { fOffsetErrorShift_PR_3_2_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_1
            {
                get { return fOffsetErrorShift_PR_3_2_M_1; }
                set { fOffsetErrorShift_PR_3_2_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_2
            {
                get { return fOffsetErrorShift_PR_3_2_M_2; }
                set { fOffsetErrorShift_PR_3_2_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_3
            {
                get { return fOffsetErrorShift_PR_3_2_M_3; }
                // Reading index 3 never triggers OnChanged; only a write does.
                set { fOffsetErrorShift_PR_3_2_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_4
            {
                get { return fOffsetErrorShift_PR_3_2_M_4; }
                set { fOffsetErrorShift_PR_3_2_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_5
            {
                get { return fOffsetErrorShift_PR_3_2_M_5; }
                set { fOffsetErrorShift_PR_3_2_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_6
            {
                get { return fOffsetErrorShift_PR_3_2_M_6; }
                set { fOffsetErrorShift_PR_3_2_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_2_M_7
            {
                get { return fOffsetErrorShift_PR_3_2_M_7; }
                set { fOffsetErrorShift_PR_3_2_M_7 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// PR 3_4 group, the last group in this class; it completes indices 0 to 7 for this
            /// pair in the error section.
            /// </summary>
            public Double OffsetErrorShift_PR_3_4_M_0
            {
                get { return fOffsetErrorShift_PR_3_4_M_0; }
                set { fOffsetErrorShift_PR_3_4_M_0 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_1
            {
                get { return fOffsetErrorShift_PR_3_4_M_1; }
                set { fOffsetErrorShift_PR_3_4_M_1 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_2
            {
                get { return fOffsetErrorShift_PR_3_4_M_2; }
                set { fOffsetErrorShift_PR_3_4_M_2 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_3
            {
                get { return fOffsetErrorShift_PR_3_4_M_3; }
                // NaN or infinity written here is stored and reported just like a finite value,
                // with no filtering.
                set { fOffsetErrorShift_PR_3_4_M_3 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_4
            {
                get { return fOffsetErrorShift_PR_3_4_M_4; }
                set { fOffsetErrorShift_PR_3_4_M_4 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_5
            {
                get { return fOffsetErrorShift_PR_3_4_M_5; }
                set { fOffsetErrorShift_PR_3_4_M_5 = value; OnChanged(EventArgs.Empty); }
            }

            public Double OffsetErrorShift_PR_3_4_M_6
            {
                get { return fOffsetErrorShift_PR_3_4_M_6; }
                set { fOffsetErrorShift_PR_3_4_M_6 = value; OnChanged(EventArgs.Empty); }
            }

            /// <summary>
            /// Last property in the class, closing the PR error-shift section at index 7.
            /// </summary>
            public Double OffsetErrorShift_PR_3_4_M_7
            {
                get { return fOffsetErrorShift_PR_3_4_M_7; }
                // Same store-then-notify order as all other setters, so code reached from
                // OnChanged sees this value updated.
                set { fOffsetErrorShift_PR_3_4_M_7 = value; OnChanged(EventArgs.Empty); }
            }
        }
    }
}
