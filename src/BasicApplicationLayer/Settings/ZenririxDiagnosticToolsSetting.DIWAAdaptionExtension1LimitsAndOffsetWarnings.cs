/*
 * Stores double-valued warning and error limits and offset warnings for the nested
 * DIWAAdaptionExtension1 settings type, each exposed as a read/write property over its own field
 * named like the property with an f prefix. Every getter returns its field as is, and every setter
 * stores the incoming value first and then calls OnChanged with EventArgs.Empty, so a handler can
 * already read the new value. The setters do no validation, rounding or equality check: NaN,
 * infinities, negatives and repeated identical values are all stored, and each assignment reaches
 * OnChanged. The members form four warning/error limit pairs and twelve blocks of eight offset
 * warnings, indexed S_0 through S_7.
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
            /// Warning-level member of the Shift PA limit pair. It is independent of
            /// LimitShiftPAError because neither setter reads the other's field. Example: assigning
            /// 2.0 here and 1.0 to LimitShiftPAError leaves both stored exactly as given, so code
            /// that needs the warning below the error must keep that order itself.
            /// </summary>
            public double LimitShiftPAWarning
            {
                get
                {
                    // A plain field read with no computation or caching, so repeated reads return
                    // the same value until a setter runs again.
                    return fLimitShiftPAWarning;
                }

                set
                {
                    // The field is written before OnChanged so that a handler reading
                    // LimitShiftPAWarning during the notification sees the new value. With the two
                    // lines swapped, it would read the old one.
                    fLimitShiftPAWarning = value;
                    // EventArgs.Empty carries no property name or old value, so whatever reacts to
                    // OnChanged cannot tell this assignment from any other setter here and must
                    // re-read the values it cares about.
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Error-level member of the Shift PA pair. Setting both members takes two assignments
            /// and two OnChanged calls, so between them a handler can observe the new warning limit
            /// next to the old error limit, or the reverse.
            /// </summary>
            public double LimitShiftPAError
            {
                get
                {
                    return fLimitShiftPAError;
                }

                set
                {
                    fLimitShiftPAError = value;
                    // Because the assignment comes first, the new value is already stored even if
                    // OnChanged throws, and the property then returns it.
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Warning-level member of the Shift PR pair, built the same way as the PA pair.
            /// Example: two assignments of 0.5 in a row leave the field at 0.5 and run OnChanged
            /// twice, because the setter does not compare against the current value.
            /// </summary>
            public double LimitShiftPRWarning
            {
                get
                {
                    return fLimitShiftPRWarning;
                }

                set
                {
                    fLimitShiftPRWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Error-level member of the Shift PR pair. No relation to LimitShiftPRWarning is
            /// checked, and a negative value such as -1.0 is stored and reported exactly as given.
            /// </summary>
            public double LimitShiftPRError
            {
                get
                {
                    return fLimitShiftPRError;
                }

                set
                {
                    fLimitShiftPRError = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// First of the Brake limits. This group declares PR before PA, the reverse of the
            /// Shift limits above. That matters only to code that walks these properties in
            /// declaration order, not to reads or writes by name.
            /// </summary>
            public double LimitBrakePRWarning
            {
                get
                {
                    return fLimitBrakePRWarning;
                }

                set
                {
                    fLimitBrakePRWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Error-level member of the Brake PR pair, with the same write-then-notify setter. Its
            /// field is separate from LimitShiftPRError, so the Brake and Shift limits never affect
            /// each other.
            /// </summary>
            public double LimitBrakePRError
            {
                get
                {
                    return fLimitBrakePRError;
                }

                set
                {
                    fLimitBrakePRError = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Warning-level member of the Brake PA pair. A value like 0.1 is held as the nearest
            /// double, so elsewhere an exact equality test against a decimal literal compares
            /// against that approximation.
            /// </summary>
            public double LimitBrakePAWarning
            {
                get
                {
                    return fLimitBrakePAWarning;
                }

                set
                {
                    fLimitBrakePAWarning = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Error-level member of the Brake PA pair and the last of the four limit pairs. The
            /// offset warnings that follow use a different naming stem, and they share no fields
            /// with these limits.
            /// </summary>
            public double LimitBrakePAError
            {
                get
                {
                    return fLimitBrakePAError;
                }

                set
                {
                    fLimitBrakePAError = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens a block of eight offset warnings that share the OffsetWarningShift_PA_1_2_M_0
            /// stem and differ only in the S index, from 0 to 7. Each index has its own field, so
            /// changing one leaves the other seven untouched, and updating the whole block takes
            /// eight assignments and eight OnChanged calls.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_M_0_S_0
            {
                get
                {
                    // Returns only the S_0 field of this block. There is no indexer or array over
                    // S_0 to S_7, so code that loops over the indices must name each property.
                    return fOffsetWarningShift_PA_1_2_M_0_S_0;
                }

                set
                {
                    // The same store-then-notify order as the limits. M_0 appears in every offset
                    // name in this class, so only PA or PR, the digit pair and the S index tell
                    // the offsets apart.
                    fOffsetWarningShift_PA_1_2_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 1 of the PA_1_2 block. Assigning it does not touch S_0 or any later index.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_1_2_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_1_2_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Example: setting S_4 to 0.25 changes only fOffsetWarningShift_PA_1_2_M_0_S_4, and a
            /// later read of S_3 still returns whatever S_3 held before.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_1_2_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_1_2_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Last index of the PA_1_2 block. The next property starts the PA_2_1 stem, again with
            /// indices S_0 through S_7.
            /// </summary>
            public double OffsetWarningShift_PA_1_2_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_1_2_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_1_2_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PA_2_1 block, which has the reversed digit pair of PA_1_2. The two blocks
            /// have separate fields, so a value set at PA_1_2 S_0 does not appear at PA_2_1 S_0
            /// unless it is assigned there too.
            /// </summary>
            public double OffsetWarningShift_PA_2_1_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of the PA_2_1 block. Like every setter here, it accepts double.NaN, and
            /// reading it back returns NaN, which compares unequal even to itself.
            /// </summary>
            public double OffsetWarningShift_PA_2_1_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_1_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_2_1_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_2_1_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PA_2_3 block of eight, from S_0 to S_7. It pairs with PA_3_2 below in the
            /// same mirrored way that PA_1_2 pairs with PA_2_1.
            /// </summary>
            public double OffsetWarningShift_PA_2_3_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PA_2_3. Example: assigning double.PositiveInfinity is stored unchanged,
            /// and the following OnChanged call runs with that value already in place.
            /// </summary>
            public double OffsetWarningShift_PA_2_3_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_2_3_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_2_3_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_2_3_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PA_3_2 block, the reversed pair of PA_2_3. Its eight fields are
            /// independent of the PA_2_3 fields.
            /// </summary>
            public double OffsetWarningShift_PA_3_2_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PA_3_2. Each write here triggers its own OnChanged, so setting S_0
            /// through S_7 in sequence produces eight separate notifications, not one.
            /// </summary>
            public double OffsetWarningShift_PA_3_2_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_2_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_3_2_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_3_2_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PA_3_4 block, the fifth of the six PA stems. It mirrors PA_4_3, which
            /// follows.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PA_3_4. Only this property reads or writes its field in the code shown,
            /// so it is the single path for changing this value here.
            /// </summary>
            public double OffsetWarningShift_PA_3_4_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_3_4_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_3_4_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_3_4_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens PA_4_3, the last PA block, with the reversed pair of PA_3_4. Together the six
            /// PA stems hold 48 offset properties.
            /// </summary>
            public double OffsetWarningShift_PA_4_3_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_4_3_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_4_3_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_4_3_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PA_4_3. The value is returned as stored, with no offset, scaling or
            /// clamping applied on read.
            /// </summary>
            public double OffsetWarningShift_PA_4_3_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_4_3_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PA_4_3_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Final PA offset. The PR blocks that follow repeat the same six digit pairs in the
            /// same order, each again with S_0 through S_7.
            /// </summary>
            public double OffsetWarningShift_PA_4_3_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PA_4_3_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PA_4_3_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PR_1_2 block, the PR counterpart of PA_1_2. PA and PR members with the
            /// same digits and index are separate properties with separate fields. Example: setting
            /// PA_1_2 S_0 to 3.0 leaves PR_1_2 S_0 at its previous value.
            /// </summary>
            public double OffsetWarningShift_PR_1_2_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_0;
                }

                set
                {
                    // The order matters for the same reason as in every other setter: the value is
                    // stored before the notification, so a handler never reads a stale value for
                    // the member it was notified about.
                    fOffsetWarningShift_PR_1_2_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_1_2. As with the PA blocks, the setter does not compare this value
            /// against the warning or error limits above.
            /// </summary>
            public double OffsetWarningShift_PR_1_2_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_1_2_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_1_2_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_1_2_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PR_2_1 block, the reversed pair of PR_1_2, with its own eight fields.
            /// </summary>
            public double OffsetWarningShift_PR_2_1_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_2_1. Assigning 0.0 is stored like any other value and still reaches
            /// OnChanged.
            /// </summary>
            public double OffsetWarningShift_PR_2_1_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_1_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_2_1_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_2_1_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens the PR_2_3 block. It mirrors PR_3_2 below and parallels PA_2_3 above, and its
            /// values are independent of both.
            /// </summary>
            public double OffsetWarningShift_PR_2_3_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_2_3. Example: assigning -0.0 stores negative zero, which compares
            /// equal to 0.0 but keeps its sign bit.
            /// </summary>
            public double OffsetWarningShift_PR_2_3_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_2_3_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_2_3_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_2_3_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens PR_3_2, the reversed pair of PR_2_3, indexed S_0 through S_7.
            /// </summary>
            public double OffsetWarningShift_PR_3_2_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_3_2. A reader of this property never sees a half-applied update from
            /// OnChanged, because the field is fully assigned before that call.
            /// </summary>
            public double OffsetWarningShift_PR_3_2_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_2_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_3_2_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_3_2_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens PR_3_4, the fifth PR stem. It pairs with PR_4_3 below.
            /// </summary>
            public double OffsetWarningShift_PR_3_4_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_3_4, accessed only through this property and its f-prefixed field.
            /// </summary>
            public double OffsetWarningShift_PR_3_4_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_3_4_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_3_4_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_3_4_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Opens PR_4_3, the last block, which completes 48 PR offsets alongside the 48 PA
            /// offsets, for 96 offset warnings in all.
            /// </summary>
            public double OffsetWarningShift_PR_4_3_M_0_S_0
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_0;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_4_3_M_0_S_1
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_1;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_4_3_M_0_S_2
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_2;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_4_3_M_0_S_3
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_3;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Index 4 of PR_4_3. Like the others, it stores double.MaxValue or double.MinValue
            /// without change.
            /// </summary>
            public double OffsetWarningShift_PR_4_3_M_0_S_4
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_4;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_4_3_M_0_S_5
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_5;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            public double OffsetWarningShift_PR_4_3_M_0_S_6
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_6;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Last property of the class. Its setter, like the 103 before it, ends by calling
            /// OnChanged with EventArgs.Empty after storing the value.
            /// </summary>
            public double OffsetWarningShift_PR_4_3_M_0_S_7
            {
                get
                {
                    return fOffsetWarningShift_PR_4_3_M_0_S_7;
                }

                set
                {
                    fOffsetWarningShift_PR_4_3_M_0_S_7 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
        }
    }
}
