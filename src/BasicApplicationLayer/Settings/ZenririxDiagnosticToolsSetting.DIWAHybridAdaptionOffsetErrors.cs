/*
 * Holds a flat set of double-valued offset-error settings on the nested DIWAHybridAdaption class,
 * each exposed as a read/write property over its own backing field named with an "f" prefix. Every
 * setter stores the value first and then calls OnChanged with EventArgs.Empty, so assigning any
 * property has one side effect, and it comes after the new value is in place. The names form
 * groups: brake entries for PR and PA, then shift entries for PA keyed by number pairs such as 1_2
 * and 2_1, each group made of PM-suffixed, KD and NM-suffixed members. No getter computes anything
 * and no setter checks range, sign or equality, so each property returns exactly the last value
 * assigned to it. Both classes are partial, so these members combine with any other declarations
 * of the same types.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{
	public partial class ZenririxDiagnosticToolsSetting : BaseClass
	{
		public partial class DIWAHybridAdaption
		{
			#region DIWA Hybrid Offset
			/// <summary>
			/// Reading returns the stored field with no conversion or caching, and writing keeps
			/// the value as given. For example, assigning 0.25 makes the getter return 0.25, and a
			/// later assignment of -0.1 replaces it outright, with no clamping, rounding or
			/// rejection of negative, NaN or infinite values.
			/// </summary>
			public double OffsetErrorBrake_PR_PM_4
			{
				get { return fOffsetErrorBrake_PR_PM_4; }
				// The field is written before OnChanged runs, so anything reached from that call
				// that reads this property already sees the new value; with the two statements
				// swapped it would see the previous one. There is no comparison with the old
				// value, so assigning 0.25 twice in a row calls OnChanged twice.
				set { fOffsetErrorBrake_PR_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// PM_5 and PM_6 repeat the PM_4 pattern with separate fields; each setter touches only
			/// its own field, so writing one of them never changes another.
			/// </summary>
			public double OffsetErrorBrake_PR_PM_5
			{
				get { return fOffsetErrorBrake_PR_PM_5; }
				set { fOffsetErrorBrake_PR_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_PM_6
			{
				get { return fOffsetErrorBrake_PR_PM_6; }
				set { fOffsetErrorBrake_PR_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// KD carries no index, unlike its PM and NM neighbours, and each group here has a
			/// single KD member placed between its PM members and its NM members.
			/// </summary>
			public double OffsetErrorBrake_PR_KD
			{
				get { return fOffsetErrorBrake_PR_KD; }
				set { fOffsetErrorBrake_PR_KD = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The NM members of this group run from index 0 through 6, seven independent values.
			/// Updating all seven, for instance from a loop or a form, makes seven separate
			/// OnChanged calls, one per assignment, not a single combined notification.
			/// </summary>
			public double OffsetErrorBrake_PR_NM_0
			{
				get { return fOffsetErrorBrake_PR_NM_0; }
				set { fOffsetErrorBrake_PR_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_NM_1
			{
				get { return fOffsetErrorBrake_PR_NM_1; }
				set { fOffsetErrorBrake_PR_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_NM_2
			{
				get { return fOffsetErrorBrake_PR_NM_2; }
				set { fOffsetErrorBrake_PR_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The index is only part of the property name; no member in this file takes an index
			/// argument, so code that chooses an entry by number must name the property directly or
			/// build its own lookup.
			/// </summary>
			public double OffsetErrorBrake_PR_NM_3
			{
				get { return fOffsetErrorBrake_PR_NM_3; }
				set { fOffsetErrorBrake_PR_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_NM_4
			{
				get { return fOffsetErrorBrake_PR_NM_4; }
				set { fOffsetErrorBrake_PR_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_NM_5
			{
				get { return fOffsetErrorBrake_PR_NM_5; }
				set { fOffsetErrorBrake_PR_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PR_NM_6
			{
				get { return fOffsetErrorBrake_PR_NM_6; }
				set { fOffsetErrorBrake_PR_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The PA brake group keeps the PR layout, but its PM members start at index 0, so it
			/// holds PM_0 to PM_6, KD and NM_0 to NM_6, fifteen properties in all, each over its
			/// own field.
			/// </summary>
			public double OffsetErrorBrake_PA_PM_0
			{
				get { return fOffsetErrorBrake_PA_PM_0; }
				set { fOffsetErrorBrake_PA_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_1
			{
				get { return fOffsetErrorBrake_PA_PM_1; }
				set { fOffsetErrorBrake_PA_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_2
			{
				get { return fOffsetErrorBrake_PA_PM_2; }
				set { fOffsetErrorBrake_PA_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_3
			{
				get { return fOffsetErrorBrake_PA_PM_3; }
				set { fOffsetErrorBrake_PA_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_4
			{
				get { return fOffsetErrorBrake_PA_PM_4; }
				set { fOffsetErrorBrake_PA_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_5
			{
				get { return fOffsetErrorBrake_PA_PM_5; }
				set { fOffsetErrorBrake_PA_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_PM_6
			{
				get { return fOffsetErrorBrake_PA_PM_6; }
				set { fOffsetErrorBrake_PA_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// OffsetErrorBrake_PA_KD and OffsetErrorBrake_PR_KD read and write different fields,
			/// so setting the PA value to 2.0 leaves the PR value where it was, and each assignment
			/// raises its own OnChanged call.
			/// </summary>
			public double OffsetErrorBrake_PA_KD
			{
				get { return fOffsetErrorBrake_PA_KD; }
				set { fOffsetErrorBrake_PA_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_0
			{
				get { return fOffsetErrorBrake_PA_NM_0; }
				set { fOffsetErrorBrake_PA_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_1
			{
				get { return fOffsetErrorBrake_PA_NM_1; }
				set { fOffsetErrorBrake_PA_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_2
			{
				get { return fOffsetErrorBrake_PA_NM_2; }
				set { fOffsetErrorBrake_PA_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_3
			{
				get { return fOffsetErrorBrake_PA_NM_3; }
				set { fOffsetErrorBrake_PA_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_4
			{
				get { return fOffsetErrorBrake_PA_NM_4; }
				set { fOffsetErrorBrake_PA_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorBrake_PA_NM_5
			{
				get { return fOffsetErrorBrake_PA_NM_5; }
				set { fOffsetErrorBrake_PA_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// This is the last brake entry; the members after it use the OffsetErrorShift prefix
			/// and insert a pair of numbers between PA and the PM, KD or NM suffix.
			/// </summary>
			public double OffsetErrorBrake_PA_NM_6
			{
				get { return fOffsetErrorBrake_PA_NM_6; }
				set { fOffsetErrorBrake_PA_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Each shift group is keyed by an ordered pair of numbers after PA, and the reversed
			/// pair is a separate group: setting OffsetErrorShift_PA_1_2_PM_0 to 1.5 writes only
			/// its own field, so OffsetErrorShift_PA_2_1_PM_0 keeps its previous value.
			/// </summary>
			public double OffsetErrorShift_PA_1_2_PM_0
			{
				get { return fOffsetErrorShift_PA_1_2_PM_0; }
				set { fOffsetErrorShift_PA_1_2_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_1
			{
				get { return fOffsetErrorShift_PA_1_2_PM_1; }
				set { fOffsetErrorShift_PA_1_2_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_2
			{
				get { return fOffsetErrorShift_PA_1_2_PM_2; }
				set { fOffsetErrorShift_PA_1_2_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_3
			{
				get { return fOffsetErrorShift_PA_1_2_PM_3; }
				set { fOffsetErrorShift_PA_1_2_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_4
			{
				get { return fOffsetErrorShift_PA_1_2_PM_4; }
				set { fOffsetErrorShift_PA_1_2_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_5
			{
				get { return fOffsetErrorShift_PA_1_2_PM_5; }
				set { fOffsetErrorShift_PA_1_2_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_PM_6
			{
				get { return fOffsetErrorShift_PA_1_2_PM_6; }
				set { fOffsetErrorShift_PA_1_2_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// As in the brake groups, the 1_2 pair has exactly one KD entry, so a caller that
			/// needs one KD value per pair reads a different property for each pair.
			/// </summary>
			public double OffsetErrorShift_PA_1_2_KD
			{
				get { return fOffsetErrorShift_PA_1_2_KD; }
				set { fOffsetErrorShift_PA_1_2_KD = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// NM_0 to NM_6 for the 1_2 pair complete a fifteen-member group: seven PM entries, one
			/// KD entry and seven NM entries.
			/// </summary>
			public double OffsetErrorShift_PA_1_2_NM_0
			{
				get { return fOffsetErrorShift_PA_1_2_NM_0; }
				set { fOffsetErrorShift_PA_1_2_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_1
			{
				get { return fOffsetErrorShift_PA_1_2_NM_1; }
				set { fOffsetErrorShift_PA_1_2_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_2
			{
				get { return fOffsetErrorShift_PA_1_2_NM_2; }
				set { fOffsetErrorShift_PA_1_2_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_3
			{
				get { return fOffsetErrorShift_PA_1_2_NM_3; }
				set { fOffsetErrorShift_PA_1_2_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_4
			{
				get { return fOffsetErrorShift_PA_1_2_NM_4; }
				set { fOffsetErrorShift_PA_1_2_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_5
			{
				get { return fOffsetErrorShift_PA_1_2_NM_5; }
				set { fOffsetErrorShift_PA_1_2_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_1_2_NM_6
			{
				get { return fOffsetErrorShift_PA_1_2_NM_6; }
				set { fOffsetErrorShift_PA_1_2_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The 2_1 group mirrors the 1_2 layout member for member, PM_0 to PM_6, KD and NM_0 to
			/// NM_6, yet shares no storage with it, so copying one group into the other means
			/// assigning all fifteen properties one by one.
			/// </summary>
			public double OffsetErrorShift_PA_2_1_PM_0
			{
				get { return fOffsetErrorShift_PA_2_1_PM_0; }
				set { fOffsetErrorShift_PA_2_1_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_1
			{
				get { return fOffsetErrorShift_PA_2_1_PM_1; }
				set { fOffsetErrorShift_PA_2_1_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_2
			{
				get { return fOffsetErrorShift_PA_2_1_PM_2; }
				set { fOffsetErrorShift_PA_2_1_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_3
			{
				get { return fOffsetErrorShift_PA_2_1_PM_3; }
				set { fOffsetErrorShift_PA_2_1_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_4
			{
				get { return fOffsetErrorShift_PA_2_1_PM_4; }
				set { fOffsetErrorShift_PA_2_1_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_5
			{
				get { return fOffsetErrorShift_PA_2_1_PM_5; }
				set { fOffsetErrorShift_PA_2_1_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_PM_6
			{
				get { return fOffsetErrorShift_PA_2_1_PM_6; }
				set { fOffsetErrorShift_PA_2_1_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Like every setter here, this one accepts any double, including zero; a value of 0.0
			/// is stored and reported like any other, with nothing treating it as unset.
			/// </summary>
			public double OffsetErrorShift_PA_2_1_KD
			{
				get { return fOffsetErrorShift_PA_2_1_KD; }
				set { fOffsetErrorShift_PA_2_1_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_0
			{
				get { return fOffsetErrorShift_PA_2_1_NM_0; }
				set { fOffsetErrorShift_PA_2_1_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_1
			{
				get { return fOffsetErrorShift_PA_2_1_NM_1; }
				set { fOffsetErrorShift_PA_2_1_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_2
			{
				get { return fOffsetErrorShift_PA_2_1_NM_2; }
				set { fOffsetErrorShift_PA_2_1_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_3
			{
				get { return fOffsetErrorShift_PA_2_1_NM_3; }
				set { fOffsetErrorShift_PA_2_1_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_4
			{
				get { return fOffsetErrorShift_PA_2_1_NM_4; }
				set { fOffsetErrorShift_PA_2_1_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_5
			{
				get { return fOffsetErrorShift_PA_2_1_NM_5; }
				set { fOffsetErrorShift_PA_2_1_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_1_NM_6
			{
				get { return fOffsetErrorShift_PA_2_1_NM_6; }
				set { fOffsetErrorShift_PA_2_1_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The 2_3 group shares its first number with 2_1 but differs in the second, and since
			/// every member name includes the full pair, no property or field is shared between the
			/// two groups.
			/// </summary>
			public double OffsetErrorShift_PA_2_3_PM_0
			{
				get { return fOffsetErrorShift_PA_2_3_PM_0; }
				set { fOffsetErrorShift_PA_2_3_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_1
			{
				get { return fOffsetErrorShift_PA_2_3_PM_1; }
				set { fOffsetErrorShift_PA_2_3_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_2
			{
				get { return fOffsetErrorShift_PA_2_3_PM_2; }
				set { fOffsetErrorShift_PA_2_3_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_3
			{
				get { return fOffsetErrorShift_PA_2_3_PM_3; }
				set { fOffsetErrorShift_PA_2_3_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_4
			{
				get { return fOffsetErrorShift_PA_2_3_PM_4; }
				set { fOffsetErrorShift_PA_2_3_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_5
			{
				get { return fOffsetErrorShift_PA_2_3_PM_5; }
				set { fOffsetErrorShift_PA_2_3_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_PM_6
			{
				get { return fOffsetErrorShift_PA_2_3_PM_6; }
				set { fOffsetErrorShift_PA_2_3_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Assigning this KD value fires OnChanged even when the new value equals the old one,
			/// so code that reacts to OnChanged cannot assume the value actually changed.
			/// </summary>
			public double OffsetErrorShift_PA_2_3_KD
			{
				get { return fOffsetErrorShift_PA_2_3_KD; }
				set { fOffsetErrorShift_PA_2_3_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_0
			{
				get { return fOffsetErrorShift_PA_2_3_NM_0; }
				set { fOffsetErrorShift_PA_2_3_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_1
			{
				get { return fOffsetErrorShift_PA_2_3_NM_1; }
				set { fOffsetErrorShift_PA_2_3_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_2
			{
				get { return fOffsetErrorShift_PA_2_3_NM_2; }
				set { fOffsetErrorShift_PA_2_3_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_3
			{
				get { return fOffsetErrorShift_PA_2_3_NM_3; }
				set { fOffsetErrorShift_PA_2_3_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_4
			{
				get { return fOffsetErrorShift_PA_2_3_NM_4; }
				set { fOffsetErrorShift_PA_2_3_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_5
			{
				get { return fOffsetErrorShift_PA_2_3_NM_5; }
				set { fOffsetErrorShift_PA_2_3_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_2_3_NM_6
			{
				get { return fOffsetErrorShift_PA_2_3_NM_6; }
				set { fOffsetErrorShift_PA_2_3_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The 3_2 group is the reverse pair of 2_3 and follows the same fifteen-member layout
			/// with its own fields, so the two directions can hold different values side by side.
			/// </summary>
			public double OffsetErrorShift_PA_3_2_PM_0
			{
				get { return fOffsetErrorShift_PA_3_2_PM_0; }
				set { fOffsetErrorShift_PA_3_2_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_1
			{
				get { return fOffsetErrorShift_PA_3_2_PM_1; }
				set { fOffsetErrorShift_PA_3_2_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_2
			{
				get { return fOffsetErrorShift_PA_3_2_PM_2; }
				set { fOffsetErrorShift_PA_3_2_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_3
			{
				get { return fOffsetErrorShift_PA_3_2_PM_3; }
				set { fOffsetErrorShift_PA_3_2_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_4
			{
				get { return fOffsetErrorShift_PA_3_2_PM_4; }
				set { fOffsetErrorShift_PA_3_2_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_5
			{
				get { return fOffsetErrorShift_PA_3_2_PM_5; }
				set { fOffsetErrorShift_PA_3_2_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_PM_6
			{
				get { return fOffsetErrorShift_PA_3_2_PM_6; }
				set { fOffsetErrorShift_PA_3_2_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Reads and writes here are plain field accesses with no lock, so a value set on one
			/// thread and read on another gets no extra ordering from these properties.
			/// </summary>
			public double OffsetErrorShift_PA_3_2_KD
			{
				get { return fOffsetErrorShift_PA_3_2_KD; }
				set { fOffsetErrorShift_PA_3_2_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_0
			{
				get { return fOffsetErrorShift_PA_3_2_NM_0; }
				set { fOffsetErrorShift_PA_3_2_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_1
			{
				get { return fOffsetErrorShift_PA_3_2_NM_1; }
				set { fOffsetErrorShift_PA_3_2_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_2
			{
				get { return fOffsetErrorShift_PA_3_2_NM_2; }
				set { fOffsetErrorShift_PA_3_2_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_3
			{
				get { return fOffsetErrorShift_PA_3_2_NM_3; }
				set { fOffsetErrorShift_PA_3_2_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_4
			{
				get { return fOffsetErrorShift_PA_3_2_NM_4; }
				set { fOffsetErrorShift_PA_3_2_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_5
			{
				get { return fOffsetErrorShift_PA_3_2_NM_5; }
				set { fOffsetErrorShift_PA_3_2_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_2_NM_6
			{
				get { return fOffsetErrorShift_PA_3_2_NM_6; }
				set { fOffsetErrorShift_PA_3_2_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The 3_4 group again holds PM_0 to PM_6, KD and NM_0 to NM_6, and its values are set
			/// independently of the 4_3 group that follows.
			/// </summary>
			public double OffsetErrorShift_PA_3_4_PM_0
			{
				get { return fOffsetErrorShift_PA_3_4_PM_0; }
				set { fOffsetErrorShift_PA_3_4_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_1
			{
				get { return fOffsetErrorShift_PA_3_4_PM_1; }
				set { fOffsetErrorShift_PA_3_4_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_2
			{
				get { return fOffsetErrorShift_PA_3_4_PM_2; }
				set { fOffsetErrorShift_PA_3_4_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_3
			{
				get { return fOffsetErrorShift_PA_3_4_PM_3; }
				set { fOffsetErrorShift_PA_3_4_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_4
			{
				get { return fOffsetErrorShift_PA_3_4_PM_4; }
				set { fOffsetErrorShift_PA_3_4_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_5
			{
				get { return fOffsetErrorShift_PA_3_4_PM_5; }
				set { fOffsetErrorShift_PA_3_4_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_PM_6
			{
				get { return fOffsetErrorShift_PA_3_4_PM_6; }
				set { fOffsetErrorShift_PA_3_4_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Every KD property in the shift groups has the same shape as this one, a single
			/// double per pair, so a pair's value is always looked up by the full property name.
			/// </summary>
			public double OffsetErrorShift_PA_3_4_KD
			{
				get { return fOffsetErrorShift_PA_3_4_KD; }
				set { fOffsetErrorShift_PA_3_4_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_0
			{
				get { return fOffsetErrorShift_PA_3_4_NM_0; }
				set { fOffsetErrorShift_PA_3_4_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_1
			{
				get { return fOffsetErrorShift_PA_3_4_NM_1; }
				set { fOffsetErrorShift_PA_3_4_NM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_2
			{
				get { return fOffsetErrorShift_PA_3_4_NM_2; }
				set { fOffsetErrorShift_PA_3_4_NM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_3
			{
				get { return fOffsetErrorShift_PA_3_4_NM_3; }
				set { fOffsetErrorShift_PA_3_4_NM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_4
			{
				get { return fOffsetErrorShift_PA_3_4_NM_4; }
				set { fOffsetErrorShift_PA_3_4_NM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_5
			{
				get { return fOffsetErrorShift_PA_3_4_NM_5; }
				set { fOffsetErrorShift_PA_3_4_NM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_3_4_NM_6
			{
				get { return fOffsetErrorShift_PA_3_4_NM_6; }
				set { fOffsetErrorShift_PA_3_4_NM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// The 4_3 group starts with PM_0 to PM_6 and KD like the other shift pairs, and its NM
			/// entries NM_0 and NM_1 close the region.
			/// </summary>
			public double OffsetErrorShift_PA_4_3_PM_0
			{
				get { return fOffsetErrorShift_PA_4_3_PM_0; }
				set { fOffsetErrorShift_PA_4_3_PM_0 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_1
			{
				get { return fOffsetErrorShift_PA_4_3_PM_1; }
				set { fOffsetErrorShift_PA_4_3_PM_1 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_2
			{
				get { return fOffsetErrorShift_PA_4_3_PM_2; }
				set { fOffsetErrorShift_PA_4_3_PM_2 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_3
			{
				get { return fOffsetErrorShift_PA_4_3_PM_3; }
				set { fOffsetErrorShift_PA_4_3_PM_3 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_4
			{
				get { return fOffsetErrorShift_PA_4_3_PM_4; }
				set { fOffsetErrorShift_PA_4_3_PM_4 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_5
			{
				get { return fOffsetErrorShift_PA_4_3_PM_5; }
				set { fOffsetErrorShift_PA_4_3_PM_5 = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_PM_6
			{
				get { return fOffsetErrorShift_PA_4_3_PM_6; }
				set { fOffsetErrorShift_PA_4_3_PM_6 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// Setting this value to NaN stores NaN and still calls OnChanged, since the setter has
			/// no validation; any check on the number has to happen before the assignment.
			/// </summary>
			public double OffsetErrorShift_PA_4_3_KD
			{
				get { return fOffsetErrorShift_PA_4_3_KD; }
				set { fOffsetErrorShift_PA_4_3_KD = value; OnChanged(EventArgs.Empty); }
			}

			public double OffsetErrorShift_PA_4_3_NM_0
			{
				get { return fOffsetErrorShift_PA_4_3_NM_0; }
				set { fOffsetErrorShift_PA_4_3_NM_0 = value; OnChanged(EventArgs.Empty); }
			}

			/// <summary>
			/// This is the last member of the region. Any member added next to it should follow the
			/// same pattern: a getter that returns its own backing field and a setter that writes
			/// that field and then calls OnChanged, so it behaves like its neighbours.
			/// </summary>
			public double OffsetErrorShift_PA_4_3_NM_1
			{
				get { return fOffsetErrorShift_PA_4_3_NM_1; }
				set { fOffsetErrorShift_PA_4_3_NM_1 = value; OnChanged(EventArgs.Empty); }
			}
			#endregion
		}
	}
}
