/*
 * Keeps the limit and offset values of one adaption as double properties and turns every change
 * into a single notification. Each setter stores its value in a backing field and then calls
 * OnChanged, which raises AdaptionSetsChanged with this object as sender. The two handlers for the
 * extensions pass whatever event they receive through the same OnChanged path. A listener on
 * AdaptionSetsChanged is therefore told about edits made here and about any relayed extension
 * change. Getters only read fields, and no incoming value is compared, clamped or checked.
 */
using System;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Security.Cryptography;

using VALLAREX.BasicApplicationLayer;

namespace VALLAREX.BasicApplicationLayer.Settings
{
	public partial class ZenririxDiagnosticToolsSetting : BaseClass
	{
		public partial class DIWAAdaption
		{
			/// <summary>
			/// Passes a change from the first extension on to this object's listeners. The incoming
			/// EventArgs is forwarded unchanged, but the sender seen by AdaptionSetsChanged
			/// listeners becomes this DIWAAdaption rather than the original sender. Listeners
			/// therefore can't tell from the sender alone whether a value here or in an extension
			/// changed.
			/// </summary>
			private void objAdaptionExtension1_AdaptionExtension1SetsChanged(object sender, System.EventArgs e)
            {
                OnChanged(e);
            }
			/// <summary>
			/// Same relay for the second extension. Because both handlers and all setters share
			/// OnChanged, any override of OnChanged also affects events coming from the extensions.
			/// </summary>
			private void objAdaptionExtension2_AdaptionExtension2SetsChanged(object sender, System.EventArgs e)
            {
                OnChanged(e);
            }
            /// <summary>
            /// Every setter and both relay handlers raise AdaptionSetsChanged through this method.
            /// Being protected virtual, a derived class can override it to add work before or after
            /// the event. An override that never calls the base version stops all notifications
            /// from this class, including relayed ones.
            /// </summary>
            protected virtual void OnChanged(System.EventArgs e)
            {
                // With no subscribers the event is null and nothing is invoked. Setting properties
                // before anyone subscribes is therefore silent and doesn't throw. If a subscriber
                // throws, the exception leaves through OnChanged and the setter that called it,
                // but the field was already assigned.
                if (AdaptionSetsChanged != null)
                    AdaptionSetsChanged(this, e);
            }

			/// <summary>
			/// The getter returns the stored extension reference as it is, so edits made through
			/// that reference don't pass through this setter. Assigning a new object, or null,
			/// stores it and raises the change event once with EventArgs.Empty.
			/// </summary>
			public DIWAAdaptionExtension1 AdaptionExtension1{
				get {return objAdaptionExtension1;}
				set {objAdaptionExtension1 = value; OnChanged(System.EventArgs.Empty);}}
			/// <summary>
			/// Same pattern as the first extension: store the reference, then notify once. The
			/// setter only assigns the field and raises the event.
			/// </summary>
			public DIWAAdaptionExtension2 AdaptionExtension2{
				get {return objAdaptionExtension2;}
				set {objAdaptionExtension2 = value; OnChanged(System.EventArgs.Empty);}}

			/*
			 * Limit values definitions
			 */
			public double LimitShiftPAWarning{
				// Limits come in Warning and Error pairs for ShiftPA, ShiftPR, BrakePR and
				// BrakePA, eight properties in all. Any double is stored as given, so negative
				// values, NaN, infinity, or a warning limit above its error limit are all accepted
				// here. Any ordering between a pair has to be kept by whoever sets or reads these
				// values.
				get {return fLimitShiftPAWarning;}
				// Example: setting LimitShiftPAWarning to 2.5 stores 2.5 in fLimitShiftPAWarning
				// and then invokes each AdaptionSetsChanged handler with (this, EventArgs.Empty);
				// a later read returns 2.5. Assigning 2.5 again raises the event again, because
				// the setter doesn't compare old and new values.
				set {fLimitShiftPAWarning = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitShiftPAError{
				get {return fLimitShiftPAError;}
				// The error limit is independent of the warning limit above it. Changing one never
				// adjusts the other, and each assignment raises its own event.
				set {fLimitShiftPAError = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitShiftPRWarning{
				get {return fLimitShiftPRWarning;}
				set {fLimitShiftPRWarning = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitShiftPRError{
				get {return fLimitShiftPRError;}
				set {fLimitShiftPRError = value; OnChanged(System.EventArgs.Empty);}}
			/// <summary>
			/// Brake limits follow the same pattern as the shift limits. They are listed PR before
			/// PA, while the shift limits list PA first. The order of declaration has no effect on
			/// behaviour, since each property reads and writes only its own field.
			/// </summary>
			public double LimitBrakePRWarning{
				get {return fLimitBrakePRWarning;}
				set {fLimitBrakePRWarning = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitBrakePRError{
				get {return fLimitBrakePRError;}
				// Setting all eight limits one after another raises eight separate
				// AdaptionSetsChanged events. A listener that reacts to each event sees
				// intermediate states, for example a new warning limit paired with the old error
				// limit.
				set {fLimitBrakePRError = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitBrakePAWarning{
				get {return fLimitBrakePAWarning;}
				set {fLimitBrakePAWarning = value; OnChanged(System.EventArgs.Empty);}}
			public double LimitBrakePAError{
				get {return fLimitBrakePAError;}
				set {fLimitBrakePAError = value; OnChanged(System.EventArgs.Empty);}}

			/*
			 * Offset values definitions
			 */
			public double OffsetWarningBrake_PR_M_0{
				// Offsets are grouped by name into runs indexed _M_0 upward. Each index has its
				// own field and property rather than an array entry, so there is no indexer. Code
				// that chooses an offset by a number must map that number to the matching property
				// name itself. Adding an index means adding a field and a property with the same
				// get/set pattern.
				get {return fOffsetWarningBrake_PR_M_0;}
				// Like the limits, each offset setter raises one event per assignment, even when
				// the value is unchanged. Loading a complete group of eight brake PR offsets one
				// by one fires eight notifications.
				set {fOffsetWarningBrake_PR_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_1{
				get {return fOffsetWarningBrake_PR_M_1;}
				set {fOffsetWarningBrake_PR_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_2{
				get {return fOffsetWarningBrake_PR_M_2;}
				set {fOffsetWarningBrake_PR_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_3{
				get {return fOffsetWarningBrake_PR_M_3;}
				set {fOffsetWarningBrake_PR_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_4{
				get {return fOffsetWarningBrake_PR_M_4;}
				// Every property in a group has the same shape. Copying a line to add a new index
				// must change both the field in the getter and the field in the setter, or reads
				// and writes will go to different values.
				set {fOffsetWarningBrake_PR_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_5{
				get {return fOffsetWarningBrake_PR_M_5;}
				set {fOffsetWarningBrake_PR_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_6{
				get {return fOffsetWarningBrake_PR_M_6;}
				set {fOffsetWarningBrake_PR_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PR_M_7{
				get {return fOffsetWarningBrake_PR_M_7;}
				set {fOffsetWarningBrake_PR_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// Brake PA offsets mirror the brake PR group index for index, _M_0 through _M_7. They
			/// are stored in separate fields, so BrakePA and BrakePR offsets with the same index
			/// never share a value.
			/// </summary>
			public double OffsetWarningBrake_PA_M_0{
				get {return fOffsetWarningBrake_PA_M_0;}
				set {fOffsetWarningBrake_PA_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_1{
				get {return fOffsetWarningBrake_PA_M_1;}
				set {fOffsetWarningBrake_PA_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_2{
				get {return fOffsetWarningBrake_PA_M_2;}
				set {fOffsetWarningBrake_PA_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_3{
				get {return fOffsetWarningBrake_PA_M_3;}
				set {fOffsetWarningBrake_PA_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_4{
				get {return fOffsetWarningBrake_PA_M_4;}
				set {fOffsetWarningBrake_PA_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_5{
				get {return fOffsetWarningBrake_PA_M_5;}
				set {fOffsetWarningBrake_PA_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_6{
				get {return fOffsetWarningBrake_PA_M_6;}
				set {fOffsetWarningBrake_PA_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningBrake_PA_M_7{
				get {return fOffsetWarningBrake_PA_M_7;}
				set {fOffsetWarningBrake_PA_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// Shift offsets are split by the number pair in their name. The PA groups come first,
			/// with pairs 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3, and then the PR groups. Each group holds
			/// its own fields, indexed _M_0 through _M_7 in the PA groups.
			/// </summary>
			public double OffsetWarningShift_PA_1_2_M_0{
				get {return fOffsetWarningShift_PA_1_2_M_0;}
				set {fOffsetWarningShift_PA_1_2_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_1{
				get {return fOffsetWarningShift_PA_1_2_M_1;}
				set {fOffsetWarningShift_PA_1_2_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_2{
				get {return fOffsetWarningShift_PA_1_2_M_2;}
				set {fOffsetWarningShift_PA_1_2_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_3{
				get {return fOffsetWarningShift_PA_1_2_M_3;}
				set {fOffsetWarningShift_PA_1_2_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_4{
				get {return fOffsetWarningShift_PA_1_2_M_4;}
				set {fOffsetWarningShift_PA_1_2_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_5{
				get {return fOffsetWarningShift_PA_1_2_M_5;}
				set {fOffsetWarningShift_PA_1_2_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_6{
				get {return fOffsetWarningShift_PA_1_2_M_6;}
				set {fOffsetWarningShift_PA_1_2_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_1_2_M_7{
				get {return fOffsetWarningShift_PA_1_2_M_7;}
				set {fOffsetWarningShift_PA_1_2_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// The 2_1 group is independent of 1_2 even though the digits are reversed. Writing
			/// OffsetWarningShift_PA_1_2_M_0 leaves OffsetWarningShift_PA_2_1_M_0 unchanged, and
			/// each write raises its own event.
			/// </summary>
			public double OffsetWarningShift_PA_2_1_M_0{
				get {return fOffsetWarningShift_PA_2_1_M_0;}
				set {fOffsetWarningShift_PA_2_1_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_1{
				get {return fOffsetWarningShift_PA_2_1_M_1;}
				set {fOffsetWarningShift_PA_2_1_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_2{
				get {return fOffsetWarningShift_PA_2_1_M_2;}
				set {fOffsetWarningShift_PA_2_1_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_3{
				get {return fOffsetWarningShift_PA_2_1_M_3;}
				set {fOffsetWarningShift_PA_2_1_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_4{
				get {return fOffsetWarningShift_PA_2_1_M_4;}
				set {fOffsetWarningShift_PA_2_1_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_5{
				get {return fOffsetWarningShift_PA_2_1_M_5;}
				set {fOffsetWarningShift_PA_2_1_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_6{
				get {return fOffsetWarningShift_PA_2_1_M_6;}
				set {fOffsetWarningShift_PA_2_1_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_1_M_7{
				get {return fOffsetWarningShift_PA_2_1_M_7;}
				set {fOffsetWarningShift_PA_2_1_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PA offsets for the 2_3 pair, with the same store-then-notify behaviour and no range
			/// check on the stored double.
			/// </summary>
			public double OffsetWarningShift_PA_2_3_M_0{
				get {return fOffsetWarningShift_PA_2_3_M_0;}
				set {fOffsetWarningShift_PA_2_3_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_1{
				get {return fOffsetWarningShift_PA_2_3_M_1;}
				set {fOffsetWarningShift_PA_2_3_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_2{
				get {return fOffsetWarningShift_PA_2_3_M_2;}
				set {fOffsetWarningShift_PA_2_3_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_3{
				get {return fOffsetWarningShift_PA_2_3_M_3;}
				set {fOffsetWarningShift_PA_2_3_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_4{
				get {return fOffsetWarningShift_PA_2_3_M_4;}
				set {fOffsetWarningShift_PA_2_3_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_5{
				get {return fOffsetWarningShift_PA_2_3_M_5;}
				set {fOffsetWarningShift_PA_2_3_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_6{
				get {return fOffsetWarningShift_PA_2_3_M_6;}
				set {fOffsetWarningShift_PA_2_3_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_2_3_M_7{
				get {return fOffsetWarningShift_PA_2_3_M_7;}
				set {fOffsetWarningShift_PA_2_3_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PA offsets for the 3_2 pair, kept apart from the 2_3 group above.
			/// </summary>
			public double OffsetWarningShift_PA_3_2_M_0{
				get {return fOffsetWarningShift_PA_3_2_M_0;}
				set {fOffsetWarningShift_PA_3_2_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_1{
				get {return fOffsetWarningShift_PA_3_2_M_1;}
				set {fOffsetWarningShift_PA_3_2_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_2{
				get {return fOffsetWarningShift_PA_3_2_M_2;}
				set {fOffsetWarningShift_PA_3_2_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_3{
				get {return fOffsetWarningShift_PA_3_2_M_3;}
				set {fOffsetWarningShift_PA_3_2_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_4{
				get {return fOffsetWarningShift_PA_3_2_M_4;}
				set {fOffsetWarningShift_PA_3_2_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_5{
				get {return fOffsetWarningShift_PA_3_2_M_5;}
				set {fOffsetWarningShift_PA_3_2_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_6{
				get {return fOffsetWarningShift_PA_3_2_M_6;}
				set {fOffsetWarningShift_PA_3_2_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_2_M_7{
				get {return fOffsetWarningShift_PA_3_2_M_7;}
				set {fOffsetWarningShift_PA_3_2_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PA offsets for the 3_4 pair, eight independent values.
			/// </summary>
			public double OffsetWarningShift_PA_3_4_M_0{
				get {return fOffsetWarningShift_PA_3_4_M_0;}
				set {fOffsetWarningShift_PA_3_4_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_1{
				get {return fOffsetWarningShift_PA_3_4_M_1;}
				set {fOffsetWarningShift_PA_3_4_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_2{
				get {return fOffsetWarningShift_PA_3_4_M_2;}
				set {fOffsetWarningShift_PA_3_4_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_3{
				get {return fOffsetWarningShift_PA_3_4_M_3;}
				set {fOffsetWarningShift_PA_3_4_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_4{
				get {return fOffsetWarningShift_PA_3_4_M_4;}
				set {fOffsetWarningShift_PA_3_4_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_5{
				get {return fOffsetWarningShift_PA_3_4_M_5;}
				set {fOffsetWarningShift_PA_3_4_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_6{
				get {return fOffsetWarningShift_PA_3_4_M_6;}
				set {fOffsetWarningShift_PA_3_4_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_3_4_M_7{
				get {return fOffsetWarningShift_PA_3_4_M_7;}
				set {fOffsetWarningShift_PA_3_4_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PA offsets for the 4_3 pair, the last PA shift group in this file.
			/// </summary>
			public double OffsetWarningShift_PA_4_3_M_0{
				get {return fOffsetWarningShift_PA_4_3_M_0;}
				set {fOffsetWarningShift_PA_4_3_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_1{
				get {return fOffsetWarningShift_PA_4_3_M_1;}
				set {fOffsetWarningShift_PA_4_3_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_2{
				get {return fOffsetWarningShift_PA_4_3_M_2;}
				set {fOffsetWarningShift_PA_4_3_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_3{
				get {return fOffsetWarningShift_PA_4_3_M_3;}
				set {fOffsetWarningShift_PA_4_3_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_4{
				get {return fOffsetWarningShift_PA_4_3_M_4;}
				set {fOffsetWarningShift_PA_4_3_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_5{
				get {return fOffsetWarningShift_PA_4_3_M_5;}
				set {fOffsetWarningShift_PA_4_3_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_6{
				get {return fOffsetWarningShift_PA_4_3_M_6;}
				set {fOffsetWarningShift_PA_4_3_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PA_4_3_M_7{
				get {return fOffsetWarningShift_PA_4_3_M_7;}
				set {fOffsetWarningShift_PA_4_3_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PR shift offsets repeat the PA naming pair by pair. OffsetWarningShift_PR_1_2_M_3
			/// and OffsetWarningShift_PA_1_2_M_3 are distinct values in distinct fields, and
			/// setting one doesn't touch the other.
			/// </summary>
			public double OffsetWarningShift_PR_1_2_M_0{
				get {return fOffsetWarningShift_PR_1_2_M_0;}
				set {fOffsetWarningShift_PR_1_2_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_1{
				get {return fOffsetWarningShift_PR_1_2_M_1;}
				set {fOffsetWarningShift_PR_1_2_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_2{
				get {return fOffsetWarningShift_PR_1_2_M_2;}
				set {fOffsetWarningShift_PR_1_2_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_3{
				get {return fOffsetWarningShift_PR_1_2_M_3;}
				set {fOffsetWarningShift_PR_1_2_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_4{
				get {return fOffsetWarningShift_PR_1_2_M_4;}
				set {fOffsetWarningShift_PR_1_2_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_5{
				get {return fOffsetWarningShift_PR_1_2_M_5;}
				set {fOffsetWarningShift_PR_1_2_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_6{
				get {return fOffsetWarningShift_PR_1_2_M_6;}
				set {fOffsetWarningShift_PR_1_2_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_1_2_M_7{
				get {return fOffsetWarningShift_PR_1_2_M_7;}
				set {fOffsetWarningShift_PR_1_2_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PR offsets for the 2_1 pair, independent of the PR 1_2 group despite the reversed
			/// digits.
			/// </summary>
			public double OffsetWarningShift_PR_2_1_M_0{
				get {return fOffsetWarningShift_PR_2_1_M_0;}
				set {fOffsetWarningShift_PR_2_1_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_1{
				get {return fOffsetWarningShift_PR_2_1_M_1;}
				set {fOffsetWarningShift_PR_2_1_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_2{
				get {return fOffsetWarningShift_PR_2_1_M_2;}
				set {fOffsetWarningShift_PR_2_1_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_3{
				get {return fOffsetWarningShift_PR_2_1_M_3;}
				set {fOffsetWarningShift_PR_2_1_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_4{
				get {return fOffsetWarningShift_PR_2_1_M_4;}
				set {fOffsetWarningShift_PR_2_1_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_5{
				get {return fOffsetWarningShift_PR_2_1_M_5;}
				set {fOffsetWarningShift_PR_2_1_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_6{
				get {return fOffsetWarningShift_PR_2_1_M_6;}
				set {fOffsetWarningShift_PR_2_1_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_1_M_7{
				get {return fOffsetWarningShift_PR_2_1_M_7;}
				set {fOffsetWarningShift_PR_2_1_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PR offsets for the 2_3 pair. Each setter assigns first and notifies second, so a
			/// listener reading the property inside its handler already sees the new value.
			/// </summary>
			public double OffsetWarningShift_PR_2_3_M_0{
				get {return fOffsetWarningShift_PR_2_3_M_0;}
				set {fOffsetWarningShift_PR_2_3_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_1{
				get {return fOffsetWarningShift_PR_2_3_M_1;}
				set {fOffsetWarningShift_PR_2_3_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_2{
				get {return fOffsetWarningShift_PR_2_3_M_2;}
				set {fOffsetWarningShift_PR_2_3_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_3{
				get {return fOffsetWarningShift_PR_2_3_M_3;}
				set {fOffsetWarningShift_PR_2_3_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_4{
				get {return fOffsetWarningShift_PR_2_3_M_4;}
				set {fOffsetWarningShift_PR_2_3_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_5{
				get {return fOffsetWarningShift_PR_2_3_M_5;}
				set {fOffsetWarningShift_PR_2_3_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_6{
				get {return fOffsetWarningShift_PR_2_3_M_6;}
				set {fOffsetWarningShift_PR_2_3_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_2_3_M_7{
				get {return fOffsetWarningShift_PR_2_3_M_7;}
				set {fOffsetWarningShift_PR_2_3_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PR offsets for the 3_2 pair, with the same one-field-per-index layout as every other
			/// group.
			/// </summary>
			public double OffsetWarningShift_PR_3_2_M_0{
				get {return fOffsetWarningShift_PR_3_2_M_0;}
				set {fOffsetWarningShift_PR_3_2_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_1{
				get {return fOffsetWarningShift_PR_3_2_M_1;}
				set {fOffsetWarningShift_PR_3_2_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_2{
				get {return fOffsetWarningShift_PR_3_2_M_2;}
				set {fOffsetWarningShift_PR_3_2_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_3{
				get {return fOffsetWarningShift_PR_3_2_M_3;}
				set {fOffsetWarningShift_PR_3_2_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_4{
				get {return fOffsetWarningShift_PR_3_2_M_4;}
				set {fOffsetWarningShift_PR_3_2_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_5{
				get {return fOffsetWarningShift_PR_3_2_M_5;}
				set {fOffsetWarningShift_PR_3_2_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_6{
				get {return fOffsetWarningShift_PR_3_2_M_6;}
				set {fOffsetWarningShift_PR_3_2_M_6 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_2_M_7{
				get {return fOffsetWarningShift_PR_3_2_M_7;}
				set {fOffsetWarningShift_PR_3_2_M_7 = value; OnChanged(System.EventArgs.Empty);}}

			/// <summary>
			/// PR offsets for the 3_4 pair. As everywhere in this class, each assignment stores the
			/// value and then raises AdaptionSetsChanged through OnChanged.
			/// </summary>
			public double OffsetWarningShift_PR_3_4_M_0{
				get {return fOffsetWarningShift_PR_3_4_M_0;}
				set {fOffsetWarningShift_PR_3_4_M_0 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_1{
				get {return fOffsetWarningShift_PR_3_4_M_1;}
				set {fOffsetWarningShift_PR_3_4_M_1 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_2{
				get {return fOffsetWarningShift_PR_3_4_M_2;}
				set {fOffsetWarningShift_PR_3_4_M_2 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_3{
				get {return fOffsetWarningShift_PR_3_4_M_3;}
				set {fOffsetWarningShift_PR_3_4_M_3 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_4{
				get {return fOffsetWarningShift_PR_3_4_M_4;}
				set {fOffsetWarningShift_PR_3_4_M_4 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_5{
				get {return fOffsetWarningShift_PR_3_4_M_5;}
				set {fOffsetWarningShift_PR_3_4_M_5 = value; OnChanged(System.EventArgs.Empty);}}
			public double OffsetWarningShift_PR_3_4_M_6{
				get {return fOffsetWarningShift_PR_3_4_M_6;}
				// The final setter follows the same sequence as the rest: assign the field, then
				// notify. A handler that throws propagates out of this assignment, but the new
				// value stays stored.
				set {fOffsetWarningShift_PR_3_4_M_6 = value; OnChanged(System.EventArgs.Empty);}}
		}
	}
}
