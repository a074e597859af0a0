/*
 * Declares, inside the nested partial DIWAHybridAdaption of ZenririxDiagnosticToolsSetting, a long
 * run of public bool properties, each a thin wrapper over its own b-prefixed field. Reading a
 * property just returns that field. Writing stores the value and then calls OnChanged with
 * EventArgs.Empty, so each write produces a notification, even one that repeats the current value.
 * The properties fall into a Brake_PA set, Shift_PA sets for the pairs 1_2, 2_1, 2_3, 3_2, 3_4 and
 * 4_3, and a Shift_PR_1_2 set. No property touches another property's field, so the only thing
 * they share is the OnChanged call.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{   
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAHybridAdaption
        {
			/// <summary>
			/// The Brake_PA set starts here and holds fifteen flags in this order: PM_0 through
			/// PM_6, then KD, then NM_0 through NM_6. Each Shift_PA set below repeats the same
			/// fifteen-member layout, with a pair of digits inserted after PA. A flag's place
			/// within its set can therefore be read from its suffix alone.
			/// </summary>
			public bool EvalutateStateBrake_PA_PM_0 
			{ 
				// The getter has no side effects and raises nothing, so polling these flags never
				// triggers a notification. It returns whatever the last setter call left in the
				// field. If any code in the class writes the field directly, that write is
				// returned too, but it never reaches OnChanged.
				get { return bEvalutateStateBrake_PA_PM_0; } 
				set 
				{ 
					// The field is written before OnChanged runs, so any code reached from
					// OnChanged that reads EvalutateStateBrake_PA_PM_0 already sees the new value.
					// Swapping these two lines would hand that code the old value instead.
					bEvalutateStateBrake_PA_PM_0 = value; 
					// No equality check guards this call, so assigning true to a flag that is
					// already true still calls OnChanged. For example, two consecutive assignments
					// of true produce two notifications, while the stored value changes at most
					// once.
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// Each flag is independent: setting PM_1 leaves PM_0 and PM_2 untouched. Nothing in
			/// this class keeps the PM series mutually exclusive, so any combination of the seven
			/// PM flags can be stored, including all of them or none.
			/// </summary>
			public bool EvalutateStateBrake_PA_PM_1 
			{ 
				get { return bEvalutateStateBrake_PA_PM_1; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_1 = value; 
					// The call is unqualified inside a nested class, so C# resolves OnChanged
					// either to a member of DIWAHybridAdaption or to a static member of an
					// enclosing type. An instance member of ZenririxDiagnosticToolsSetting would
					// not be reachable here without an instance.
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_PM_2 
			{ 
				get { return bEvalutateStateBrake_PA_PM_2; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_PM_3 
			{ 
				get { return bEvalutateStateBrake_PA_PM_3; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_3 = value; 
					// The notification carries System.EventArgs.Empty, which holds no data.
					// Whatever receives it cannot learn from the arguments which flag was written
					// or what value it got, and has to read the properties again.
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_PM_4 
			{ 
				get { return bEvalutateStateBrake_PA_PM_4; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_4 = value; 
					// The field assignment comes first, so if OnChanged throws, the new value
					// stays stored. The caller then sees an exception even though the flag has
					// already changed.
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_PM_5 
			{ 
				get { return bEvalutateStateBrake_PA_PM_5; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_PM_6 
			{ 
				get { return bEvalutateStateBrake_PA_PM_6; }
				set 
				{ 
					bEvalutateStateBrake_PA_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// KD is a single flag between the PM and NM series of the Brake_PA set. Unlike those
			/// series it has no numeric suffix, so each set has exactly one.
			/// </summary>
			public bool EvalutateStateBrake_PA_KD 
			{ 
				get { return bEvalutateStateBrake_PA_KD; }
				set 
				{ 
					bEvalutateStateBrake_PA_KD = value; 
					// Like the numbered flags, KD notifies on each assignment. Code that sets a
					// whole set at once, for example all fifteen Brake_PA flags, triggers fifteen
					// OnChanged calls rather than one.
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// The NM series mirrors the PM series with the same indices 0 to 6. NM_0 and PM_0 are
			/// separate fields, and setting one has no effect on the other.
			/// </summary>
			public bool EvalutateStateBrake_PA_NM_0 
			{ 
				get { return bEvalutateStateBrake_PA_NM_0; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_NM_1 
			{ 
				get { return bEvalutateStateBrake_PA_NM_1; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_NM_2 
			{ 
				get { return bEvalutateStateBrake_PA_NM_2; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_NM_3 
			{ 
				get { return bEvalutateStateBrake_PA_NM_3; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_NM_4 
			{ 
				get { return bEvalutateStateBrake_PA_NM_4; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateBrake_PA_NM_5 
			{ 
				get { return bEvalutateStateBrake_PA_NM_5; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// NM_6 closes the Brake_PA set. The next flag starts the Shift sets, whose names add a
			/// pair of digits, here 1_2, between PA and the suffix.
			/// </summary>
			public bool EvalutateStateBrake_PA_NM_6 
			{ 
				get { return bEvalutateStateBrake_PA_NM_6; }
				set 
				{ 
					bEvalutateStateBrake_PA_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the first Shift_PA set, for the pair 1_2, and it follows the fifteen-member
			/// layout of Brake_PA. EvalutateStateShift_PA_1_2_PM_0 sits in the same position as
			/// EvalutateStateBrake_PA_PM_0 but keeps its own field.
			/// </summary>
			public bool EvalutateStateShift_PA_1_2_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_1_2_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// Each Shift_PA set has its own KD, so the Brake_PA KD and this 1_2 KD can hold
			/// different values at the same time.
			/// </summary>
			public bool EvalutateStateShift_PA_1_2_KD 
			{ 
				get { return bEvalutateStateShift_PA_1_2_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_1_2_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the last flag of the 1_2 set. To add a flag in the same style, give it its
			/// own bool field, then assign that field first and call OnChanged after it, so the new
			/// flag notifies like the others.
			/// </summary>
			public bool EvalutateStateShift_PA_1_2_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_1_2_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_1_2_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// The 2_1 set is separate from the 1_2 set, because the digit order matters.
			/// EvalutateStateShift_PA_2_1_PM_0 and EvalutateStateShift_PA_1_2_PM_0 read and write
			/// different fields.
			/// </summary>
			public bool EvalutateStateShift_PA_2_1_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_2_1_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_KD 
			{ 
				get { return bEvalutateStateShift_PA_2_1_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_1; }
				set 
				{ 
					// As a worked case, setting this flag to true and then back to false calls
					// OnChanged twice, even though the stored value ends where it began. Anything
					// reacting to the notifications sees both calls.
					bEvalutateStateShift_PA_2_1_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_1_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_2_1_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_2_1_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the set for the pair 2_3, again laid out as PM_0 to PM_6, then KD, then NM_0
			/// to NM_6.
			/// </summary>
			public bool EvalutateStateShift_PA_2_3_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_2_3_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_KD 
			{ 
				get { return bEvalutateStateShift_PA_2_3_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_2_3_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_2_3_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_2_3_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the set for 3_2, the reverse of the 3_4 set below. As with 1_2 and 2_1, the
			/// reversed pair has its own fifteen fields.
			/// </summary>
			public bool EvalutateStateShift_PA_3_2_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_3_2_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// The fields behind these properties carry the same names with a b prefix. Searching
			/// for a b-prefixed name finds each place in the class that touches a flag without
			/// going through its setter, and so without notifying.
			/// </summary>
			public bool EvalutateStateShift_PA_3_2_KD 
			{ 
				get { return bEvalutateStateShift_PA_3_2_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_2_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_3_2_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_3_2_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the set for 3_4. It shares nothing with the 3_2 set, so a change to a flag
			/// of one pair never changes the matching flag of the reversed pair.
			/// </summary>
			public bool EvalutateStateShift_PA_3_4_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_3_4_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_KD 
			{ 
				get { return bEvalutateStateShift_PA_3_4_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_3_4_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_3_4_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_3_4_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This is the set for 4_3, the last Shift_PA set. After it, the names switch from PA
			/// to PR.
			/// </summary>
			public bool EvalutateStateShift_PA_4_3_PM_0 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_1 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_2 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_3 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_4 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_5 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_PM_6 
			{ 
				get { return bEvalutateStateShift_PA_4_3_PM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_PM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_KD 
			{ 
				// Notification is per property. A caller that sets flags in several sets, say
				// EvalutateStateShift_PA_3_4_KD and then EvalutateStateShift_PA_4_3_KD, gets one
				// OnChanged call for each, in the order the assignments run.
				get { return bEvalutateStateShift_PA_4_3_KD; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_KD = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_0 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_0; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_1 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_1; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_2 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_2; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_3 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_3; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_4 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_4; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_4 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_5 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_5; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_5 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PA_4_3_NM_6 
			{ 
				get { return bEvalutateStateShift_PA_4_3_NM_6; }
				set 
				{ 
					bEvalutateStateShift_PA_4_3_NM_6 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// This Shift_PR set for the pair 1_2 uses the same naming scheme as the Shift_PA sets.
			/// PR and PA flags with the same digits and suffix are still separate fields. Here the
			/// set runs from PM_0 to PM_3.
			/// </summary>
			public bool EvalutateStateShift_PR_1_2_PM_0 
			{ 
				get { return bEvalutateStateShift_PR_1_2_PM_0; }
				set 
				{ 
					bEvalutateStateShift_PR_1_2_PM_0 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PR_1_2_PM_1 
			{ 
				get { return bEvalutateStateShift_PR_1_2_PM_1; }
				set 
				{ 
					bEvalutateStateShift_PR_1_2_PM_1 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			public bool EvalutateStateShift_PR_1_2_PM_2 
			{ 
				get { return bEvalutateStateShift_PR_1_2_PM_2; }
				set 
				{ 
					bEvalutateStateShift_PR_1_2_PM_2 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}

			/// <summary>
			/// PM_3 is the last property declared in this class body. It uses the same
			/// store-then-notify setter as the rest, so the rules above apply to it unchanged.
			/// </summary>
			public bool EvalutateStateShift_PR_1_2_PM_3 
			{ 
				get { return bEvalutateStateShift_PR_1_2_PM_3; }
				set 
				{ 
					bEvalutateStateShift_PR_1_2_PM_3 = value; 
					OnChanged(System.EventArgs.Empty);
				}
			}
        }
    }
    
}
