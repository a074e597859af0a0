/*
 * Holds one block of numeric tuning values for the nested DIWAHybridAdaption settings class: 109
 * double properties, each a thin wrapper over its own backing field. Reading a property only
 * returns the field. Writing stores the value first and then calls OnChanged with EventArgs.Empty,
 * so every write produces one notification whether or not the value changed. The properties form
 * seven groups of fifteen, one prefixed PA_4_3 and six prefixed PR with a digit pair, followed by
 * four OffsetErrorBrake_PR_PM values. No property depends on another, and no call order between
 * them is required.
 */
using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows;
using System.Xml.Serialization;
using Timer = System.Timers.Timer;

namespace VALLAREX.BasicApplicationLayer.Settings
{
	public partial class ZenririxDiagnosticToolsSetting : BaseClass
	{
		public partial class DIWAHybridAdaption
		{
			/// <summary>
			/// Opens the PA_4_3 group. Its fifteen members run PM_0 through PM_6, then KD, then
			/// NM_0 through NM_6, and every OffsetWarningShift group below repeats exactly that
			/// order and shape. The trailing digits are part of each name, not an index, so code
			/// that wants the third PM value of this group must name OffsetWarningShift_PA_4_3_PM_2
			/// directly; there is no collection to loop over.
			/// </summary>
			public double OffsetWarningShift_PA_4_3_PM_0
			{
				// The getter has no side effects: it hands back whatever the last setter stored
				// and raises nothing. A listener may therefore read any property while handling
				// OnChanged without triggering another notification.
				get { return fOffsetWarningShift_PA_4_3_PM_0; }
				// These are public get/set properties of a public type. When XmlSerializer,
				// imported above, deserializes this type, it writes each one through this setter,
				// so loading a stored document raises OnChanged once for every element it assigns.
				set
				{
					// The field is written before OnChanged runs, so code reacting to the
					// notification that reads OffsetWarningShift_PA_4_3_PM_0 already gets the new
					// value. Because of this order, if OnChanged throws, the new value stays
					// stored even though the caller sees the exception.
					fOffsetWarningShift_PA_4_3_PM_0 = value;
					// No equality check guards this call, so assigning 2.5 to a property that
					// already holds 2.5 still raises OnChanged once. EventArgs.Empty says nothing
					// about which property changed, so a handler cannot tell from its argument
					// which of the 109 values was written.
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_1
			{
				get { return fOffsetWarningShift_PA_4_3_PM_1; }
				set
				{
					// The value is stored exactly as given, with no range or sign check. Negative
					// numbers, zero, double.NaN and the infinities all pass through and are
					// reported through OnChanged like any other value.
					fOffsetWarningShift_PA_4_3_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_2
			{
				get { return fOffsetWarningShift_PA_4_3_PM_2; }
				set
				{
					// Each assignment raises exactly one notification. Filling all fifteen values
					// of a group therefore raises fifteen OnChanged calls in a row, because this
					// code does no batching or suspension.
					fOffsetWarningShift_PA_4_3_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_3
			{
				get { return fOffsetWarningShift_PA_4_3_PM_3; }
				set
				{
					fOffsetWarningShift_PA_4_3_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_4
			{
				// The getter returns the double by value, so changing the number held by the
				// caller does not touch the stored setting until it is assigned back through the
				// setter.
				get { return fOffsetWarningShift_PA_4_3_PM_4; }
				set
				{
					fOffsetWarningShift_PA_4_3_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_5
			{
				get { return fOffsetWarningShift_PA_4_3_PM_5; }
				set
				{
					fOffsetWarningShift_PA_4_3_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_PM_6
			{
				get { return fOffsetWarningShift_PA_4_3_PM_6; }
				set
				{
					fOffsetWarningShift_PA_4_3_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// KD is the single member of its group without a numeric suffix, and it sits between
			/// the PM run and the NM run; unlike PM_n and NM_n it has no numbered siblings.
			/// </summary>
			public double OffsetWarningShift_PA_4_3_KD
			{
				get { return fOffsetWarningShift_PA_4_3_KD; }
				set
				{
					fOffsetWarningShift_PA_4_3_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// NM_0 starts the second numbered run of the group. The run matches PM_0 to PM_6 in
			/// count, seven values numbered 0 through 6, but it is stored in separate fields, so
			/// writing a PM value never changes its NM counterpart.
			/// </summary>
			public double OffsetWarningShift_PA_4_3_NM_0
			{
				get { return fOffsetWarningShift_PA_4_3_NM_0; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_1
			{
				get { return fOffsetWarningShift_PA_4_3_NM_1; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_2
			{
				get { return fOffsetWarningShift_PA_4_3_NM_2; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_3
			{
				get { return fOffsetWarningShift_PA_4_3_NM_3; }
				set
				{
					// The type is plain double rather than a nullable, so a value can never be
					// absent. An unset setting cannot be told apart from a stored 0.0 through this
					// property.
					fOffsetWarningShift_PA_4_3_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_4
			{
				get { return fOffsetWarningShift_PA_4_3_NM_4; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_5
			{
				get { return fOffsetWarningShift_PA_4_3_NM_5; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PA_4_3_NM_6
			{
				get { return fOffsetWarningShift_PA_4_3_NM_6; }
				set
				{
					fOffsetWarningShift_PA_4_3_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// Begins the PR_1_2 group, the first of six PR groups with the same fifteen-member
			/// layout as PA_4_3; the PR pairs that follow are 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3.
			/// </summary>
			public double OffsetWarningShift_PR_1_2_PM_0
			{
				get { return fOffsetWarningShift_PR_1_2_PM_0; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_1
			{
				get { return fOffsetWarningShift_PR_1_2_PM_1; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_2
			{
				get { return fOffsetWarningShift_PR_1_2_PM_2; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_3
			{
				get { return fOffsetWarningShift_PR_1_2_PM_3; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_4
			{
				get { return fOffsetWarningShift_PR_1_2_PM_4; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_5
			{
				get { return fOffsetWarningShift_PR_1_2_PM_5; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_PM_6
			{
				get { return fOffsetWarningShift_PR_1_2_PM_6; }
				set
				{
					fOffsetWarningShift_PR_1_2_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// The KD value of the PR_1_2 group is independent of OffsetWarningShift_PA_4_3_KD, so
			/// the same setting intended for several groups has to be assigned to each property
			/// separately, raising one notification per assignment.
			/// </summary>
			public double OffsetWarningShift_PR_1_2_KD
			{
				get { return fOffsetWarningShift_PR_1_2_KD; }
				set
				{
					fOffsetWarningShift_PR_1_2_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_0
			{
				get { return fOffsetWarningShift_PR_1_2_NM_0; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_1
			{
				get { return fOffsetWarningShift_PR_1_2_NM_1; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_2
			{
				get { return fOffsetWarningShift_PR_1_2_NM_2; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_3
			{
				get { return fOffsetWarningShift_PR_1_2_NM_3; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_4
			{
				get { return fOffsetWarningShift_PR_1_2_NM_4; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_5
			{
				get { return fOffsetWarningShift_PR_1_2_NM_5; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_1_2_NM_6
			{
				get { return fOffsetWarningShift_PR_1_2_NM_6; }
				set
				{
					fOffsetWarningShift_PR_1_2_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// PR_2_1 uses the reversed digit pair of PR_1_2, but the two groups share no fields.
			/// Setting OffsetWarningShift_PR_2_1_PM_0 to 1.0 leaves OffsetWarningShift_PR_1_2_PM_0
			/// at whatever it held before.
			/// </summary>
			public double OffsetWarningShift_PR_2_1_PM_0
			{
				get { return fOffsetWarningShift_PR_2_1_PM_0; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_1
			{
				get { return fOffsetWarningShift_PR_2_1_PM_1; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_2
			{
				get { return fOffsetWarningShift_PR_2_1_PM_2; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_3
			{
				get { return fOffsetWarningShift_PR_2_1_PM_3; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_4
			{
				get { return fOffsetWarningShift_PR_2_1_PM_4; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_5
			{
				get { return fOffsetWarningShift_PR_2_1_PM_5; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_PM_6
			{
				get { return fOffsetWarningShift_PR_2_1_PM_6; }
				set
				{
					fOffsetWarningShift_PR_2_1_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_KD
			{
				get { return fOffsetWarningShift_PR_2_1_KD; }
				set
				{
					// A compound update such as OffsetWarningShift_PR_2_1_KD += 0.5 calls the
					// getter once and this setter once. If the stored value was 1.0, the field
					// becomes 1.5 and OnChanged is raised a single time.
					fOffsetWarningShift_PR_2_1_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_0
			{
				get { return fOffsetWarningShift_PR_2_1_NM_0; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_1
			{
				get { return fOffsetWarningShift_PR_2_1_NM_1; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_2
			{
				get { return fOffsetWarningShift_PR_2_1_NM_2; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_3
			{
				get { return fOffsetWarningShift_PR_2_1_NM_3; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_4
			{
				get { return fOffsetWarningShift_PR_2_1_NM_4; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_5
			{
				get { return fOffsetWarningShift_PR_2_1_NM_5; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_1_NM_6
			{
				get { return fOffsetWarningShift_PR_2_1_NM_6; }
				set
				{
					fOffsetWarningShift_PR_2_1_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// PR_2_3 starts the fourth fifteen-member group. Counting from the top, its PM_0 is
			/// the 46th OffsetWarningShift property (3 × 15 + 1), and its NM_6 is the 60th.
			/// </summary>
			public double OffsetWarningShift_PR_2_3_PM_0
			{
				get { return fOffsetWarningShift_PR_2_3_PM_0; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_1
			{
				get { return fOffsetWarningShift_PR_2_3_PM_1; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_2
			{
				get { return fOffsetWarningShift_PR_2_3_PM_2; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_3
			{
				get { return fOffsetWarningShift_PR_2_3_PM_3; }
				set
				{
					// Exchanging two values, for example PM_2 and PM_3 through a temporary, takes
					// two setter calls and raises two notifications. Between them, a listener sees
					// both properties holding the same value.
					fOffsetWarningShift_PR_2_3_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_4
			{
				get { return fOffsetWarningShift_PR_2_3_PM_4; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_5
			{
				get { return fOffsetWarningShift_PR_2_3_PM_5; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_PM_6
			{
				get { return fOffsetWarningShift_PR_2_3_PM_6; }
				set
				{
					fOffsetWarningShift_PR_2_3_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_KD
			{
				get { return fOffsetWarningShift_PR_2_3_KD; }
				set
				{
					fOffsetWarningShift_PR_2_3_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_0
			{
				get { return fOffsetWarningShift_PR_2_3_NM_0; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_1
			{
				get { return fOffsetWarningShift_PR_2_3_NM_1; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_2
			{
				get { return fOffsetWarningShift_PR_2_3_NM_2; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_3
			{
				get { return fOffsetWarningShift_PR_2_3_NM_3; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_4
			{
				get { return fOffsetWarningShift_PR_2_3_NM_4; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_5
			{
				get { return fOffsetWarningShift_PR_2_3_NM_5; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_2_3_NM_6
			{
				get { return fOffsetWarningShift_PR_2_3_NM_6; }
				set
				{
					fOffsetWarningShift_PR_2_3_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// PR_3_2 pairs with PR_2_3 the same way PR_2_1 pairs with PR_1_2: the digits are
			/// reversed, but storage and notifications are separate.
			/// </summary>
			public double OffsetWarningShift_PR_3_2_PM_0
			{
				get { return fOffsetWarningShift_PR_3_2_PM_0; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_1
			{
				get { return fOffsetWarningShift_PR_3_2_PM_1; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_2
			{
				get { return fOffsetWarningShift_PR_3_2_PM_2; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_3
			{
				get { return fOffsetWarningShift_PR_3_2_PM_3; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_4
			{
				get { return fOffsetWarningShift_PR_3_2_PM_4; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_5
			{
				get { return fOffsetWarningShift_PR_3_2_PM_5; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_PM_6
			{
				get { return fOffsetWarningShift_PR_3_2_PM_6; }
				set
				{
					fOffsetWarningShift_PR_3_2_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_KD
			{
				get { return fOffsetWarningShift_PR_3_2_KD; }
				set
				{
					// A double keeps about 15 to 17 significant decimal digits, so a value such as
					// 0.1 is stored as the nearest binary double. A later exact comparison against
					// a decimal literal should allow for that rounding.
					fOffsetWarningShift_PR_3_2_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_0
			{
				get { return fOffsetWarningShift_PR_3_2_NM_0; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_1
			{
				get { return fOffsetWarningShift_PR_3_2_NM_1; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_2
			{
				get { return fOffsetWarningShift_PR_3_2_NM_2; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_3
			{
				get { return fOffsetWarningShift_PR_3_2_NM_3; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_4
			{
				get { return fOffsetWarningShift_PR_3_2_NM_4; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_5
			{
				get { return fOffsetWarningShift_PR_3_2_NM_5; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_2_NM_6
			{
				get { return fOffsetWarningShift_PR_3_2_NM_6; }
				set
				{
					fOffsetWarningShift_PR_3_2_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// PR_3_4 is the sixth group, and its fifteen setters behave like every group above. A
			/// change to the property pattern here needs matching edits in all seven groups to keep
			/// them consistent.
			/// </summary>
			public double OffsetWarningShift_PR_3_4_PM_0
			{
				get { return fOffsetWarningShift_PR_3_4_PM_0; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_1
			{
				get { return fOffsetWarningShift_PR_3_4_PM_1; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_2
			{
				get { return fOffsetWarningShift_PR_3_4_PM_2; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_3
			{
				get { return fOffsetWarningShift_PR_3_4_PM_3; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_4
			{
				get { return fOffsetWarningShift_PR_3_4_PM_4; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_5
			{
				get { return fOffsetWarningShift_PR_3_4_PM_5; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_PM_6
			{
				get { return fOffsetWarningShift_PR_3_4_PM_6; }
				set
				{
					fOffsetWarningShift_PR_3_4_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_KD
			{
				get { return fOffsetWarningShift_PR_3_4_KD; }
				set
				{
					fOffsetWarningShift_PR_3_4_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_0
			{
				get { return fOffsetWarningShift_PR_3_4_NM_0; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_1
			{
				get { return fOffsetWarningShift_PR_3_4_NM_1; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_2
			{
				get { return fOffsetWarningShift_PR_3_4_NM_2; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_3
			{
				get { return fOffsetWarningShift_PR_3_4_NM_3; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_4
			{
				get { return fOffsetWarningShift_PR_3_4_NM_4; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_5
			{
				get { return fOffsetWarningShift_PR_3_4_NM_5; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_3_4_NM_6
			{
				get { return fOffsetWarningShift_PR_3_4_NM_6; }
				set
				{
					fOffsetWarningShift_PR_3_4_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// PR_4_3 has the same digit pair as the PA_4_3 group at the top, yet the PR and PA
			/// prefixes select different fields. OffsetWarningShift_PR_4_3_KD and
			/// OffsetWarningShift_PA_4_3_KD are unrelated values.
			/// </summary>
			public double OffsetWarningShift_PR_4_3_PM_0
			{
				get { return fOffsetWarningShift_PR_4_3_PM_0; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_1
			{
				get { return fOffsetWarningShift_PR_4_3_PM_1; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_2
			{
				get { return fOffsetWarningShift_PR_4_3_PM_2; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_3
			{
				get { return fOffsetWarningShift_PR_4_3_PM_3; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_4
			{
				get { return fOffsetWarningShift_PR_4_3_PM_4; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_5
			{
				get { return fOffsetWarningShift_PR_4_3_PM_5; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_PM_6
			{
				get { return fOffsetWarningShift_PR_4_3_PM_6; }
				set
				{
					fOffsetWarningShift_PR_4_3_PM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_KD
			{
				get { return fOffsetWarningShift_PR_4_3_KD; }
				set
				{
					fOffsetWarningShift_PR_4_3_KD = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_0
			{
				get { return fOffsetWarningShift_PR_4_3_NM_0; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_1
			{
				get { return fOffsetWarningShift_PR_4_3_NM_1; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_2
			{
				get { return fOffsetWarningShift_PR_4_3_NM_2; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_3
			{
				get { return fOffsetWarningShift_PR_4_3_NM_3; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_4
			{
				get { return fOffsetWarningShift_PR_4_3_NM_4; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_4 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetWarningShift_PR_4_3_NM_5
			{
				get { return fOffsetWarningShift_PR_4_3_NM_5; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_5 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// NM_6 closes the last OffsetWarningShift group, bringing the warning-shift properties
			/// to 105 in total (7 groups × 15).
			/// </summary>
			public double OffsetWarningShift_PR_4_3_NM_6
			{
				get { return fOffsetWarningShift_PR_4_3_NM_6; }
				set
				{
					fOffsetWarningShift_PR_4_3_NM_6 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			/// <summary>
			/// The OffsetErrorBrake_PR properties depart from the group layout. There are only
			/// four, numbered PM_0 to PM_3, with no KD member, no NM run and no digit pair, but
			/// their setters notify through the same OnChanged call.
			/// </summary>
			public double OffsetErrorBrake_PR_PM_0
			{
				get { return fOffsetErrorBrake_PR_PM_0; }
				set
				{
					fOffsetErrorBrake_PR_PM_0 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetErrorBrake_PR_PM_1
			{
				get { return fOffsetErrorBrake_PR_PM_1; }
				set
				{
					fOffsetErrorBrake_PR_PM_1 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetErrorBrake_PR_PM_2
			{
				get { return fOffsetErrorBrake_PR_PM_2; }
				set
				{
					fOffsetErrorBrake_PR_PM_2 = value;
					OnChanged(EventArgs.Empty);
				}
			}
			public double OffsetErrorBrake_PR_PM_3
			{
				get { return fOffsetErrorBrake_PR_PM_3; }
				set
				{
					// The final property stores before notifying, like every other setter here.
					// Code that updates the four brake values together can assign them in any
					// order, but it gets four separate notifications rather than one.
					fOffsetErrorBrake_PR_PM_3 = value;
					OnChanged(EventArgs.Empty);
				}
			}
		}
	}
}
