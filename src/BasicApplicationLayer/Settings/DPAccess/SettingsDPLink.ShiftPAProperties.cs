/*
 * Exposes typed CLR properties over dependency properties of this UIElement. They come in three
 * groups: boolean EvalutateStateShift flags and double OffsetWarningShift and OffsetErrorShift
 * values, each keyed by a PA pair and an M index. Every getter reads the effective value through
 * DependencyObject.GetValue and unboxes it, and every setter stores a local value through
 * SetValue, so the state lives in the dependency property store and not in fields of this class.
 * The accessors add no logic. Defaults, validation and change callbacks belong to the matching
 * _Property fields. WPF bindings, styles and animations read and write the store directly, so code
 * added inside these accessors would not run for those updates.
 */
using System.Windows;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement
    {
		#region [PA2-PA3] M1-M7

		/// <summary>
		/// Keeps one flag in the property store, keyed by the
		/// EvalutateStateShift_PA_2_3_M_1_Property object rather than by a backing field. Each
		/// wrapper must name its own _Property field; if a neighbour's field were pasted here, two
		/// wrappers would read and write one shared value.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_1
		{
			// GetValue returns the effective value, which can come from a binding, a style, an
			// animation or the registered default, not only from the last call to the setter. The
			// (bool) cast unboxes that object, so it succeeds only when the stored value is a
			// boxed bool.
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_1_Property); }
			// SetValue stores a local value, which outranks style setters but is still overridden
			// by a running animation. WPF raises no change when the new value equals the current
			// one, so setting true twice in a row produces at most one change notification.
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_1_Property, value); }
		}

		/// <summary>
		/// Follows the same pattern for index M_2. DependencyObject checks dispatcher access in
		/// GetValue and SetValue, so calling either accessor from a thread other than the one that
		/// created this element throws InvalidOperationException.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_2
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_2_Property); }
			// Setting a local value here replaces a OneWay binding on this property. A TwoWay
			// binding stays attached and passes the new value on to its source.
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_2_Property, value); }
		}

		/// <summary>
		/// Like its neighbours, this accessor does no validation. Any rule on this flag has to sit
		/// in the registered property's metadata or validate callback, because the binding engine
		/// never calls this setter.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_3
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_3_Property); }
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_3_Property, value); }
		}

		/// <summary>
		/// To undo a value set through this wrapper, call ClearValue with the _Property field.
		/// Setting false instead leaves a local false in place, and that still hides any style or
		/// default value beneath it.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_4
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_4_Property); }
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_4_Property, value); }
		}

		/// <summary>
		/// Index M_5 works exactly like the other PA_2_3 flags. Reading it after a style change
		/// gives the style's value only while no local value has been set through this setter.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_5
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_5_Property); }
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_5_Property, value); }
		}

		public bool EvalutateStateShift_PA_2_3_M_6
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_6_Property); }
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_6_Property, value); }
		}

		/// <summary>
		/// Last flag of the PA_2_3 group. The index is part of the member name, so code that picks
		/// a flag by a computed index must choose among the _Property fields and call GetValue on
		/// the chosen one.
		/// </summary>
		public bool EvalutateStateShift_PA_2_3_M_7
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_2_3_M_7_Property); }
			set { base.SetValue(EvalutateStateShift_PA_2_3_M_7_Property, value); }
		}

		#endregion

		#region [PA3-PA2] M0-M7

		/// <summary>
		/// Starts the PA_3_2 flags, indexed M_0 to M_7 in this region. Each index maps to its own
		/// registered property, so setting one index never changes another.
		/// </summary>
		public bool EvalutateStateShift_PA_3_2_M_0
		{
			// Both this wrapper and XAML bindings consult the same store, and there is no cached
			// copy that could drift. A value changed through a binding shows up here on the next
			// read.
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_0_Property); }
			// Writes only the local value of this one property. If several flags must change
			// together, the caller has to set each one, and observers see the individual changes
			// one after another.
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_0_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_2_M_1
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_1_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_1_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_2_M_2
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_2_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_2_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_2_M_3
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_3_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_3_Property, value); }
		}

		/// <summary>
		/// Index M_4 of the PA_3_2 flags. The pattern here is the same as in the other flags, so
		/// the notes on precedence, threading and binding above apply unchanged.
		/// </summary>
		public bool EvalutateStateShift_PA_3_2_M_4
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_4_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_4_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_2_M_5
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_5_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_5_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_2_M_6
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_6_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_6_Property, value); }
		}

		/// <summary>
		/// Ends the PA_3_2 flags. Because all sixteen members of the PA_2_3 and PA_3_2 regions
		/// share one pattern, a change to the pattern has to be repeated in every accessor by hand.
		/// </summary>
		public bool EvalutateStateShift_PA_3_2_M_7
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_2_M_7_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_2_M_7_Property, value); }
		}

		#endregion

		#region  [PA3-PA4] M0-M7

		/// <summary>
		/// Starts the PA_3_4 flags, indexed M_0 to M_7. The PA order in the name tells this region
		/// apart from the PA_4_3 flags below, which are separate properties with separate values.
		/// </summary>
		public bool EvalutateStateShift_PA_3_4_M_0
		{
			// If the registered default is never overridden, this getter returns that default.
			// Reading an untouched flag is therefore well defined and does not depend on any prior
			// call to the setter.
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_0_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_0_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_4_M_1
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_1_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_1_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_4_M_2
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_2_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_2_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_4_M_3
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_3_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_3_Property, value); }
		}

		/// <summary>
		/// Index M_4 of the PA_3_4 flags. The setter raises a change only when the value actually
		/// differs, so handlers attached to the property see no event for a redundant write.
		/// </summary>
		public bool EvalutateStateShift_PA_3_4_M_4
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_4_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_4_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_4_M_5
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_5_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_5_Property, value); }
		}

		public bool EvalutateStateShift_PA_3_4_M_6
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_6_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_6_Property, value); }
		}

		/// <summary>
		/// Last flag of the PA_3_4 group, following the same store-backed pattern as its
		/// neighbours.
		/// </summary>
		public bool EvalutateStateShift_PA_3_4_M_7
		{
			get { return (bool)base.GetValue(EvalutateStateShift_PA_3_4_M_7_Property); }
			set { base.SetValue(EvalutateStateShift_PA_3_4_M_7_Property, value); }
		}

		#endregion

		#region [PA4-PA3] M0-M7

		/// <summary>
		/// Starts the PA_4_3 flags, the reverse PA order of the region above. Setting
		/// EvalutateStateShift_PA_4_3_M_0 has no effect on EvalutateStateShift_PA_3_4_M_0, because
		/// each reads its own registered property.
		/// </summary>
		public bool EvalutateStateShift_PA_4_3_M_0
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_0_Property); }
            // As with every setter here, the value is boxed and handed to SetValue. The property
            // system validates the value against the registered type before storing it.
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_0_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_1
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_1_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_1_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_2
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_2_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_2_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_3
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_3_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_3_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_4
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_4_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_4_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_5
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_5_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_5_Property, value); }
        }

		public bool EvalutateStateShift_PA_4_3_M_6
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_6_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_6_Property, value); }
        }

		/// <summary>
		/// Ends the boolean flags. Everything from here on in this file is double-valued.
		/// </summary>
		public bool EvalutateStateShift_PA_4_3_M_7
        {
            get { return (bool)base.GetValue(EvalutateStateShift_PA_4_3_M_7_Property); }
            set { base.SetValue(EvalutateStateShift_PA_4_3_M_7_Property, value); }
        }

        #endregion

        #region [PA1-PA2] M0-M7

		/// <summary>
		/// Starts the double-valued warning offsets. These wrappers check no range, so a negative
		/// value, NaN or infinity reaches SetValue as given and is refused only if the registered
		/// property's validation refuses it.
		/// </summary>
		public double OffsetWarningShift_PA_1_2_M_0
        {
            // The (double) cast unboxes only a boxed double. The property system refuses a boxed
            // int passed to SetValue directly, but this setter accepts an int argument because C#
            // widens it first. For example, setting 5 stores 5.0.
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_0_Property); }
            // Writing the same double twice raises at most one change. Values that differ only in
            // the last digits, such as 0.1 and 0.1000000001, still count as different and each
            // raise a change.
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_3_Property, value); }
        }

		/// <summary>
		/// Index M_4 of the PA_1_2 warning offsets. Like every wrapper here, it returns whatever
		/// the store holds at that moment, including a value pushed by a binding since the last
		/// read.
		/// </summary>
		public double OffsetWarningShift_PA_1_2_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_6_Property, value); }
        }

		public double OffsetWarningShift_PA_1_2_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_1_2_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_1_2_M_7_Property, value); }
        }

        #endregion

        #region [PA2-PA1] M0-M7

		/// <summary>
		/// Starts the PA_2_1 warning offsets, the reverse PA order of the region above. They are
		/// separate properties, so a value set in one direction is not mirrored into the other.
		/// </summary>
		public double OffsetWarningShift_PA_2_1_M_0
        {
            // The result reflects value precedence. An active animation on this property wins over
            // a local value written through the setter, so a read during the animation can differ
            // from what was last set.
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_0_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_3_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_6_Property, value); }
        }

		public double OffsetWarningShift_PA_2_1_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_1_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_1_M_7_Property, value); }
        }

        #endregion

		#region [PA2-PA3] M0-M7

		/// <summary>
		/// Starts the PA_2_3 warning offsets. They share the PA_2_3 and M suffix with the
		/// EvalutateStateShift flags above, but this code does not link them; any relation between
		/// a flag and its offsets lies in code that reads both.
		/// </summary>
		public double OffsetWarningShift_PA_2_3_M_0
        {
            // Reading from a background thread throws before the unboxing cast is reached, because
            // GetValue checks dispatcher access first.
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_0_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_3_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_6_Property, value); }
        }

		public double OffsetWarningShift_PA_2_3_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_2_3_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_2_3_M_7_Property, value); }
        }

        #endregion
		
		#region [PA3-PA2] M0-M7

		/// <summary>
		/// Starts the PA_3_2 warning offsets. Each M index from M_0 to M_7 has its own registered
		/// property and its own value.
		/// </summary>
		public double OffsetWarningShift_PA_3_2_M_0
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_0_Property); }
            // Setting the value here replaces a OneWay binding on this offset. A bound editor that
            // uses TwoWay binding would instead receive the new value.
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_3_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_6_Property, value); }
        }

		public double OffsetWarningShift_PA_3_2_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_2_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_2_M_7_Property, value); }
        }

		#endregion
		
		#region [PA3-PA4] M0-M7

		/// <summary>
		/// Starts the PA_3_4 warning offsets, following the same double pattern with no range check
		/// in the accessors.
		/// </summary>
		public double OffsetWarningShift_PA_3_4_M_0
        {
            // Returns the effective value. Until something sets it, that value is the registered
            // default.
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_0_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_3_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_6_Property, value); }
        }

		public double OffsetWarningShift_PA_3_4_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_3_4_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_3_4_M_7_Property, value); }
        }

		#endregion

		#region [PA4-PA3] M0-M7

		/// <summary>
		/// Starts the PA_4_3 warning offsets, the last warning group. These are kept apart from the
		/// PA_3_4 values above.
		/// </summary>
		public double OffsetWarningShift_PA_4_3_M_0
        {
            // A style setter can supply this value, but only while no local value exists. After
            // the setter below has run once, calling ClearValue on the _Property field lets the
            // style value show through again.
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_0_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_0_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_1
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_1_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_1_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_2
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_2_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_2_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_3
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_3_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_3_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_4
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_4_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_4_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_5
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_5_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_5_Property, value); }
        }

		public double OffsetWarningShift_PA_4_3_M_6
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_6_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_6_Property, value); }
        }

		/// <summary>
		/// Ends the warning offsets. The error offsets that follow cover the PA pairs 1_2, 2_1, 2_3
		/// and 3_2.
		/// </summary>
		public double OffsetWarningShift_PA_4_3_M_7
        {
            get { return (double)base.GetValue(OffsetWarningShift_PA_4_3_M_7_Property); }
            set { base.SetValue(OffsetWarningShift_PA_4_3_M_7_Property, value); }
        }

        #endregion

		#region [PA1-PA2] M0-M7

		/// <summary>
		/// Starts the error offsets, which use the same double pattern as the warning offsets.
		/// Nothing here enforces an order between the warning and error offsets of one PA pair and
		/// M index, so a warning of 5.0 with an error of 3.0 is accepted by both setters.
		/// </summary>
		public double OffsetErrorShift_PA_1_2_M_0
		{
			// Unboxes the stored double. Because the registered type has to match, every object
			// this property holds is a boxed double, so the cast does not depend on what a caller
			// passed to the setter.
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_0_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_0_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_1
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_1_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_1_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_2
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_2_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_2_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_3
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_3_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_3_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_4
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_4_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_4_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_5
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_5_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_5_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_6
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_6_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_6_Property, value); }
		}

		public double OffsetErrorShift_PA_1_2_M_7
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_1_2_M_7_Property); }
			set { base.SetValue(OffsetErrorShift_PA_1_2_M_7_Property, value); }
		}

		#endregion

		#region [PA2-PA1] M0-M7

		/// <summary>
		/// Starts the PA_2_1 error offsets. They are independent of the PA_1_2 error offsets above,
		/// even for the same M index.
		/// </summary>
		public double OffsetErrorShift_PA_2_1_M_0
		{
			// Each read consults the store again; no local copy is held. Repeated reads inside a
			// loop therefore each pay for a property lookup.
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_0_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_0_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_1
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_1_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_1_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_2
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_2_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_2_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_3
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_3_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_3_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_4
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_4_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_4_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_5
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_5_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_5_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_6
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_6_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_6_Property, value); }
		}

		public double OffsetErrorShift_PA_2_1_M_7
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_1_M_7_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_1_M_7_Property, value); }
		}

		#endregion

		#region [PA2-PA3] M0-M7

		/// <summary>
		/// Starts the PA_2_3 error offsets. Like the warning offsets of the same pair, they are not
		/// tied to the EvalutateStateShift_PA_2_3 flags by anything in these accessors.
		/// </summary>
		public double OffsetErrorShift_PA_2_3_M_0
		{
			// The getter does no conversion beyond unboxing, so a value stored as 2.5 is read back
			// as exactly 2.5.
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_0_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_0_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_1
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_1_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_1_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_2
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_2_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_2_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_3
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_3_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_3_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_4
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_4_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_4_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_5
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_5_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_5_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_6
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_6_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_6_Property, value); }
		}

		public double OffsetErrorShift_PA_2_3_M_7
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_2_3_M_7_Property); }
			set { base.SetValue(OffsetErrorShift_PA_2_3_M_7_Property, value); }
		}

		#endregion
		
		#region [PA3-PA2] M0-M7

		/// <summary>
		/// Starts the PA_3_2 error offsets, the last group in this file, indexed M_0 to M_7.
		/// </summary>
		public double OffsetErrorShift_PA_3_2_M_0
		{
			// Like every getter here, this reads the effective value, which a binding, style or
			// animation may have supplied instead of the setter.
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_0_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_0_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_1
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_1_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_1_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_2
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_2_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_2_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_3
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_3_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_3_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_4
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_4_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_4_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_5
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_5_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_5_Property, value); }
		}

		public double OffsetErrorShift_PA_3_2_M_6
		{
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_6_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_6_Property, value); }
		}

		/// <summary>
		/// Last error offset. Its setter, like all others here, passes the value straight to
		/// SetValue with no clamping or rounding.
		/// </summary>
		public double OffsetErrorShift_PA_3_2_M_7
		{
			// Writes a local value only on the element's dispatcher thread. A caller on another
			// thread has to marshal the assignment through the element's Dispatcher first.
			get { return (double)base.GetValue(OffsetErrorShift_PA_3_2_M_7_Property); }
			set { base.SetValue(OffsetErrorShift_PA_3_2_M_7_Property, value); }
		}

		#endregion

	}

}
