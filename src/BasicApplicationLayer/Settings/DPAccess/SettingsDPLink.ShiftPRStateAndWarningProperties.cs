using System.Windows;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess {
    public partial class SettingsDPLink : UIElement {

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_0 {
            // SettingsDPLink stores every setting as a dependency property so that editors can
            // bind to it. These CLR members are thin wrappers around that storage. Each getter
            // unboxes the stored object, so the property must be registered with type double and a
            // default boxed as a double. A default of 0.0 reads back as 0.0, but an int 0 would
            // make this cast throw InvalidCastException.
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_0_Property);
            // Bindings, styles and the XAML loader write through SetValue directly and skip this
            // setter. Any reaction to a change therefore belongs in the property's change
            // callback, not here. No range check is done here, so NaN and infinities reach
            // SetValue unchanged.
            set => SetValue(OffsetErrorShift_PA_3_4_M_0_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_1 {
            // GetValue returns the effective value, not just the local one. A coerce callback or a
            // running animation can make it differ from the last value set.
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_1_Property);
            // Like every setter in this class, this must run on the thread that created the
            // object. SetValue on a UIElement from another thread throws
            // InvalidOperationException.
            set => SetValue(OffsetErrorShift_PA_3_4_M_1_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_2 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_2_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_2_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_3 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_3_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_3_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_4 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_4_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_4_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_5 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_5_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_5_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_6 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_6_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_6_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 3-4
        /// </summary>
        public double OffsetErrorShift_PA_3_4_M_7 {
            get => (double)GetValue(OffsetErrorShift_PA_3_4_M_7_Property);
            set => SetValue(OffsetErrorShift_PA_3_4_M_7_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_0 {
            // The suffix M_0 to M_7 picks one of the eight channels. This block uses the same
            // channel order as PA 3-4. Error offsets exist only for the stage pairs 3-4 and 4-3,
            // while switches and warning offsets cover six PR stage pairs.
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_0_Property);
            // Assigning a value equal to the current one leaves the property unchanged and raises
            // no change notification, so bound editors see no update.
            set => SetValue(OffsetErrorShift_PA_4_3_M_0_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_1 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_1_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_1_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_2 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_2_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_2_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_3 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_3_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_3_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_4 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_4_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_4_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_5 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_5_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_5_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_6 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_6_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_6_Property, value);
        }

        /// <summary>
        /// Offset error shift for PA 4-3
        /// </summary>
        public double OffsetErrorShift_PA_4_3_M_7 {
            get => (double)GetValue(OffsetErrorShift_PA_4_3_M_7_Property);
            set => SetValue(OffsetErrorShift_PA_4_3_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_0 {
            // The switches unbox the same way as the offsets. The registered type must be bool and
            // the default a boxed bool, or this cast throws.
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_0_Property);
            // SetValue checks the value against the registered type, so a value of any other type
            // is rejected with ArgumentException and the property keeps its old value.
            set => SetValue(EvalutateStateShift_PR_1_2_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 1-2
        /// </summary>
        public bool EvalutateStateShift_PR_1_2_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_1_2_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_1_2_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_0 {
            // Each stage pair and channel has its own property. Changing a PR 2-1 switch does not
            // touch the PR 1-2 switch of the same channel.
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_0_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-1
        /// </summary>
        public bool EvalutateStateShift_PR_2_1_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_1_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_2_1_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_0 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_0_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 2-3
        /// </summary>
        public bool EvalutateStateShift_PR_2_3_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_2_3_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_2_3_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_0 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_0_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-2
        /// </summary>
        public bool EvalutateStateShift_PR_3_2_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_2_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_3_2_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_0 {
            // The PR 3-4 and PR 4-3 switches relate to the PA 3-4 and PA 4-3 error offsets by name
            // only. Nothing in this class links their values.
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_0_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 3-4
        /// </summary>
        public bool EvalutateStateShift_PR_3_4_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_3_4_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_3_4_M_7_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_0 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_0_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_0_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_1 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_1_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_1_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_2 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_2_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_2_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_3 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_3_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_3_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_4 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_4_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_4_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_5 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_5_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_5_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_6 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_6_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_6_Property, value);
        }

        /// <summary>
        /// Evaluates state shift for PR 4-3
        /// </summary>
        public bool EvalutateStateShift_PR_4_3_M_7 {
            get => (bool)GetValue(EvalutateStateShift_PR_4_3_M_7_Property);
            set => SetValue(EvalutateStateShift_PR_4_3_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_0 {
            // Warning offsets are doubles and follow the same unboxing rule as the error offsets.
            // A value that was never set reads back as the registered default.
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_0_Property);
            // Nothing here ties a warning offset to the error offset or the switch of the same
            // channel. Each value is stored and read on its own, so no order between them is kept
            // by this class.
            set => SetValue(OffsetWarningShift_PR_1_2_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_6_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 1-2
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_7 {
            get => (double)GetValue(OffsetWarningShift_PR_1_2_M_7_Property);
            set => SetValue(OffsetWarningShift_PR_1_2_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_0 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_0_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_6_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-1
        /// </summary>
        public double OffsetWarningShift_PR_2_1_M_7 {
            get => (double)GetValue(OffsetWarningShift_PR_2_1_M_7_Property);
            set => SetValue(OffsetWarningShift_PR_2_1_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_0 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_0_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_6_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 2-3
        /// </summary>
        public double OffsetWarningShift_PR_2_3_M_7 {
            get => (double)GetValue(OffsetWarningShift_PR_2_3_M_7_Property);
            set => SetValue(OffsetWarningShift_PR_2_3_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_0 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_0_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_6_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-2
        /// </summary>
        public double OffsetWarningShift_PR_3_2_M_7 {
            get => (double)GetValue(OffsetWarningShift_PR_3_2_M_7_Property);
            set => SetValue(OffsetWarningShift_PR_3_2_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_0 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_0_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_6_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 3-4
        /// </summary>
        public double OffsetWarningShift_PR_3_4_M_7 {
            get => (double)GetValue(OffsetWarningShift_PR_3_4_M_7_Property);
            set => SetValue(OffsetWarningShift_PR_3_4_M_7_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_0 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_0_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_0_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_1 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_1_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_1_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_2 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_2_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_2_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_3 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_3_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_3_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_4 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_4_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_4_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_5 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_5_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_5_Property, value);
        }

        /// <summary>
        /// Offset warning shift for PR 4-3
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_6 {
            get => (double)GetValue(OffsetWarningShift_PR_4_3_M_6_Property);
            set => SetValue(OffsetWarningShift_PR_4_3_M_6_Property, value);
        }
    }
}
