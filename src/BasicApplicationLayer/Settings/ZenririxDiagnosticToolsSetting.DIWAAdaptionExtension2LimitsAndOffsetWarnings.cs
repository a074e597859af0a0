/*
 * Holds double-valued limit and offset settings for the nested DIWAAdaptionExtension2 class:
 * warning/error limits, plus offsets named by Shift, PA or PR, a digit pair and an M number. Each
 * property reads and writes its own f-prefixed field with no computation. Every setter first
 * stores the value and then calls OnChanged(EventArgs.Empty), so one assignment yields exactly one
 * OnChanged call. No setter compares against the old value or checks a range, so reassigning the
 * same number still calls OnChanged, and negative, NaN or infinite values are stored as given.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace VALLAREX.BasicApplicationLayer.Settings
{
	public partial class ZenririxDiagnosticToolsSetting : BaseClass
	{
		/// <summary>
		/// Einstellungen zur Behandlung des DIWA-Adaptionen in OPC --> Nachbearbeitung von Schwingungsamplituden (Aufmessung)
		/// </summary>
		public partial class DIWAAdaptionExtension2
		{
        	/// <summary>
        	/// LimitShiftPAWarning and LimitShiftPAError form one pair, and the same warning/error
        	/// pattern repeats for Shift PR, Brake PR and Brake PA below, giving eight limits in
        	/// all. The two values of a pair live in separate fields and nothing ties them
        	/// together. Assigning Warning = 5.0 and then Error = 3.0 stores both, so code that
        	/// grades a value against them has to handle an error limit below the warning limit.
        	/// </summary>
        	public double LimitShiftPAWarning { get { return fLimitShiftPAWarning; } set { fLimitShiftPAWarning = value; OnChanged(EventArgs.Empty); } }
        	/// <summary>
        	/// The field is written before OnChanged runs, so a handler that reads
        	/// LimitShiftPAError during that call already sees the new value. If OnChanged throws,
        	/// the assignment stays in place, because nothing restores the old value.
        	/// </summary>
        	public double LimitShiftPAError { get { return fLimitShiftPAError; } set { fLimitShiftPAError = value; OnChanged(EventArgs.Empty); } }		
		
        	/// <summary>
        	/// Same shape as the Shift PA pair but with its own pair of fields, so changing a PR
        	/// limit leaves the PA limits and every offset below untouched.
        	/// </summary>
        	public double LimitShiftPRWarning { get { return fLimitShiftPRWarning; } set { fLimitShiftPRWarning = value; OnChanged(EventArgs.Empty); } }
        	/// <summary>
        	/// LimitShiftPRError, like each Error limit here, is not required to exceed its Warning
        	/// partner; any ordering between the two is up to the code that reads them.
        	/// </summary>
        	public double LimitShiftPRError { get { return fLimitShiftPRError; } set { fLimitShiftPRError = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// Brake limits are listed PR before PA, the reverse of the Shift pairs above, so pair
        	/// them by name rather than by position.
        	/// </summary>
        	public double LimitBrakePRWarning { get { return fLimitBrakePRWarning; } set { fLimitBrakePRWarning = value; OnChanged(EventArgs.Empty); } }
        	public double LimitBrakePRError { get { return fLimitBrakePRError; } set { fLimitBrakePRError = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// LimitBrakePAWarning and LimitBrakePAError close the limit set. Like every setter in
        	/// this class, each one calls OnChanged even when the value is identical, so writing
        	/// all eight limits back unchanged still produces eight calls.
        	/// </summary>
        	public double LimitBrakePAWarning { get { return fLimitBrakePAWarning; } set { fLimitBrakePAWarning = value; OnChanged(EventArgs.Empty); } }
        	public double LimitBrakePAError { get { return fLimitBrakePAError; } set { fLimitBrakePAError = value; OnChanged(EventArgs.Empty); } }
		
        	/// <summary>
        	/// Offset warnings for Shift PA start here. Names follow OffsetWarningShift_PA_a_b_M_n,
        	/// and each a_b group holds seven values for n = 8 through 14; this first group is 1_2.
        	/// Every name maps to its own field, so OffsetWarningShift_PA_1_2_M_9 is not derived
        	/// from M_8 or any neighbour, and changing one leaves the other six of the group as
        	/// they were.
        	/// </summary>
        	public double OffsetWarningShift_PA_1_2_M_8 { get { return fOffsetWarningShift_PA_1_2_M_8; } set { fOffsetWarningShift_PA_1_2_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_1_2_M_9 { get { return fOffsetWarningShift_PA_1_2_M_9; } set { fOffsetWarningShift_PA_1_2_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_1_2_M_10 { get { return fOffsetWarningShift_PA_1_2_M_10; } set { fOffsetWarningShift_PA_1_2_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_1_2_M_11 { get { return fOffsetWarningShift_PA_1_2_M_11; } set { fOffsetWarningShift_PA_1_2_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_1_2_M_12 { get { return fOffsetWarningShift_PA_1_2_M_12; } set { fOffsetWarningShift_PA_1_2_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_1_2_M_13 { get { return fOffsetWarningShift_PA_1_2_M_13; } set { fOffsetWarningShift_PA_1_2_M_13 = value; OnChanged(EventArgs.Empty); } }
        	/// <summary>
        	/// M_14 is the last of the seven in this group; the next group starts again at M_8, and
        	/// no M outside 8 to 14 is declared here.
        	/// </summary>
        	public double OffsetWarningShift_PA_1_2_M_14 { get { return fOffsetWarningShift_PA_1_2_M_14; } set { fOffsetWarningShift_PA_1_2_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// Group 2_1 reverses the digits of 1_2 and has its own seven fields. Setting
        	/// OffsetWarningShift_PA_1_2_M_10 = 0.4 leaves OffsetWarningShift_PA_2_1_M_10 at
        	/// whatever it held before.
        	/// </summary>
        	public double OffsetWarningShift_PA_2_1_M_8 { get { return fOffsetWarningShift_PA_2_1_M_8; } set { fOffsetWarningShift_PA_2_1_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_9 { get { return fOffsetWarningShift_PA_2_1_M_9; } set { fOffsetWarningShift_PA_2_1_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_10 { get { return fOffsetWarningShift_PA_2_1_M_10; } set { fOffsetWarningShift_PA_2_1_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_11 { get { return fOffsetWarningShift_PA_2_1_M_11; } set { fOffsetWarningShift_PA_2_1_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_12 { get { return fOffsetWarningShift_PA_2_1_M_12; } set { fOffsetWarningShift_PA_2_1_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_13 { get { return fOffsetWarningShift_PA_2_1_M_13; } set { fOffsetWarningShift_PA_2_1_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_1_M_14 { get { return fOffsetWarningShift_PA_2_1_M_14; } set { fOffsetWarningShift_PA_2_1_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// Group 2_3 for PA. The PA warning block runs through the pairs 1_2, 2_1, 2_3, 3_2,
        	/// 3_4 and 4_3, each digit pair appearing in both orders, which gives 6 × 7 = 42 PA
        	/// warning offsets.
        	/// </summary>
        	public double OffsetWarningShift_PA_2_3_M_8 { get { return fOffsetWarningShift_PA_2_3_M_8; } set { fOffsetWarningShift_PA_2_3_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_9 { get { return fOffsetWarningShift_PA_2_3_M_9; } set { fOffsetWarningShift_PA_2_3_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_10 { get { return fOffsetWarningShift_PA_2_3_M_10; } set { fOffsetWarningShift_PA_2_3_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_11 { get { return fOffsetWarningShift_PA_2_3_M_11; } set { fOffsetWarningShift_PA_2_3_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_12 { get { return fOffsetWarningShift_PA_2_3_M_12; } set { fOffsetWarningShift_PA_2_3_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_13 { get { return fOffsetWarningShift_PA_2_3_M_13; } set { fOffsetWarningShift_PA_2_3_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_2_3_M_14 { get { return fOffsetWarningShift_PA_2_3_M_14; } set { fOffsetWarningShift_PA_2_3_M_14 = value; OnChanged(EventArgs.Empty); } }
		
        	/// <summary>
        	/// Group 3_2 mirrors 2_3. As in every group, each of its seven setters calls OnChanged
        	/// once, so filling the whole group triggers seven calls, one after each stored value.
        	/// </summary>
        	public double OffsetWarningShift_PA_3_2_M_8 { get { return fOffsetWarningShift_PA_3_2_M_8; } set { fOffsetWarningShift_PA_3_2_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_9 { get { return fOffsetWarningShift_PA_3_2_M_9; } set { fOffsetWarningShift_PA_3_2_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_10 { get { return fOffsetWarningShift_PA_3_2_M_10; } set { fOffsetWarningShift_PA_3_2_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_11 { get { return fOffsetWarningShift_PA_3_2_M_11; } set { fOffsetWarningShift_PA_3_2_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_12 { get { return fOffsetWarningShift_PA_3_2_M_12; } set { fOffsetWarningShift_PA_3_2_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_13 { get { return fOffsetWarningShift_PA_3_2_M_13; } set { fOffsetWarningShift_PA_3_2_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_2_M_14 { get { return fOffsetWarningShift_PA_3_2_M_14; } set { fOffsetWarningShift_PA_3_2_M_14 = value; OnChanged(EventArgs.Empty); } }
				
        	/// <summary>
        	/// Group 3_4 for PA. Values are stored exactly as given, so a negative or zero offset
        	/// is kept as it is, and any meaning of the sign is left to the code that reads these
        	/// properties.
        	/// </summary>
        	public double OffsetWarningShift_PA_3_4_M_8 { get { return fOffsetWarningShift_PA_3_4_M_8; } set { fOffsetWarningShift_PA_3_4_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_9 { get { return fOffsetWarningShift_PA_3_4_M_9; } set { fOffsetWarningShift_PA_3_4_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_10 { get { return fOffsetWarningShift_PA_3_4_M_10; } set { fOffsetWarningShift_PA_3_4_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_11 { get { return fOffsetWarningShift_PA_3_4_M_11; } set { fOffsetWarningShift_PA_3_4_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_12 { get { return fOffsetWarningShift_PA_3_4_M_12; } set { fOffsetWarningShift_PA_3_4_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_13 { get { return fOffsetWarningShift_PA_3_4_M_13; } set { fOffsetWarningShift_PA_3_4_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_3_4_M_14 { get { return fOffsetWarningShift_PA_3_4_M_14; } set { fOffsetWarningShift_PA_3_4_M_14 = value; OnChanged(EventArgs.Empty); } }
				
        	/// <summary>
        	/// Group 4_3 is the last PA warning group and mirrors 3_4.
        	/// </summary>
        	public double OffsetWarningShift_PA_4_3_M_8 { get { return fOffsetWarningShift_PA_4_3_M_8; } set { fOffsetWarningShift_PA_4_3_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_9 { get { return fOffsetWarningShift_PA_4_3_M_9; } set { fOffsetWarningShift_PA_4_3_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_10 { get { return fOffsetWarningShift_PA_4_3_M_10; } set { fOffsetWarningShift_PA_4_3_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_11 { get { return fOffsetWarningShift_PA_4_3_M_11; } set { fOffsetWarningShift_PA_4_3_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_12 { get { return fOffsetWarningShift_PA_4_3_M_12; } set { fOffsetWarningShift_PA_4_3_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_13 { get { return fOffsetWarningShift_PA_4_3_M_13; } set { fOffsetWarningShift_PA_4_3_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PA_4_3_M_14 { get { return fOffsetWarningShift_PA_4_3_M_14; } set { fOffsetWarningShift_PA_4_3_M_14 = value; OnChanged(EventArgs.Empty); } }
		
        	/// <summary>
        	/// The PR warning block repeats the PA layout exactly: the same six digit pairs in the
        	/// same order, each with M_8 to M_14, for another 42 properties. PR and PA use distinct
        	/// fields, so OffsetWarningShift_PR_1_2_M_8 and OffsetWarningShift_PA_1_2_M_8 can hold
        	/// different values, and updating one has no effect on the other.
        	/// </summary>
        	public double OffsetWarningShift_PR_1_2_M_8 { get { return fOffsetWarningShift_PR_1_2_M_8; } set { fOffsetWarningShift_PR_1_2_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_9 { get { return fOffsetWarningShift_PR_1_2_M_9; } set { fOffsetWarningShift_PR_1_2_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_10 { get { return fOffsetWarningShift_PR_1_2_M_10; } set { fOffsetWarningShift_PR_1_2_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_11 { get { return fOffsetWarningShift_PR_1_2_M_11; } set { fOffsetWarningShift_PR_1_2_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_12 { get { return fOffsetWarningShift_PR_1_2_M_12; } set { fOffsetWarningShift_PR_1_2_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_13 { get { return fOffsetWarningShift_PR_1_2_M_13; } set { fOffsetWarningShift_PR_1_2_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_1_2_M_14 { get { return fOffsetWarningShift_PR_1_2_M_14; } set { fOffsetWarningShift_PR_1_2_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// PR group 2_1, the reverse of 1_2, with its own seven fields.
        	/// </summary>
        	public double OffsetWarningShift_PR_2_1_M_8 { get { return fOffsetWarningShift_PR_2_1_M_8; } set { fOffsetWarningShift_PR_2_1_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_9 { get { return fOffsetWarningShift_PR_2_1_M_9; } set { fOffsetWarningShift_PR_2_1_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_10 { get { return fOffsetWarningShift_PR_2_1_M_10; } set { fOffsetWarningShift_PR_2_1_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_11 { get { return fOffsetWarningShift_PR_2_1_M_11; } set { fOffsetWarningShift_PR_2_1_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_12 { get { return fOffsetWarningShift_PR_2_1_M_12; } set { fOffsetWarningShift_PR_2_1_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_13 { get { return fOffsetWarningShift_PR_2_1_M_13; } set { fOffsetWarningShift_PR_2_1_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_1_M_14 { get { return fOffsetWarningShift_PR_2_1_M_14; } set { fOffsetWarningShift_PR_2_1_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// PR group 2_3. Like all offsets it is a double, so a fractional value such as 0.25 is
        	/// kept without rounding, and nothing here converts or scales the input.
        	/// </summary>
        	public double OffsetWarningShift_PR_2_3_M_8 { get { return fOffsetWarningShift_PR_2_3_M_8; } set { fOffsetWarningShift_PR_2_3_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_9 { get { return fOffsetWarningShift_PR_2_3_M_9; } set { fOffsetWarningShift_PR_2_3_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_10 { get { return fOffsetWarningShift_PR_2_3_M_10; } set { fOffsetWarningShift_PR_2_3_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_11 { get { return fOffsetWarningShift_PR_2_3_M_11; } set { fOffsetWarningShift_PR_2_3_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_12 { get { return fOffsetWarningShift_PR_2_3_M_12; } set { fOffsetWarningShift_PR_2_3_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_13 { get { return fOffsetWarningShift_PR_2_3_M_13; } set { fOffsetWarningShift_PR_2_3_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_2_3_M_14 { get { return fOffsetWarningShift_PR_2_3_M_14; } set { fOffsetWarningShift_PR_2_3_M_14 = value; OnChanged(EventArgs.Empty); } }
		
        	/// <summary>
        	/// PR group 3_2 mirrors 2_3.
        	/// </summary>
        	public double OffsetWarningShift_PR_3_2_M_8 { get { return fOffsetWarningShift_PR_3_2_M_8; } set { fOffsetWarningShift_PR_3_2_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_9 { get { return fOffsetWarningShift_PR_3_2_M_9; } set { fOffsetWarningShift_PR_3_2_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_10 { get { return fOffsetWarningShift_PR_3_2_M_10; } set { fOffsetWarningShift_PR_3_2_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_11 { get { return fOffsetWarningShift_PR_3_2_M_11; } set { fOffsetWarningShift_PR_3_2_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_12 { get { return fOffsetWarningShift_PR_3_2_M_12; } set { fOffsetWarningShift_PR_3_2_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_13 { get { return fOffsetWarningShift_PR_3_2_M_13; } set { fOffsetWarningShift_PR_3_2_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_2_M_14 { get { return fOffsetWarningShift_PR_3_2_M_14; } set { fOffsetWarningShift_PR_3_2_M_14 = value; OnChanged(EventArgs.Empty); } }
				
        	/// <summary>
        	/// PR group 3_4. The getter returns the stored field directly, so two reads with no
        	/// assignment in between give the same value, and reading never calls OnChanged.
        	/// </summary>
        	public double OffsetWarningShift_PR_3_4_M_8 { get { return fOffsetWarningShift_PR_3_4_M_8; } set { fOffsetWarningShift_PR_3_4_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_9 { get { return fOffsetWarningShift_PR_3_4_M_9; } set { fOffsetWarningShift_PR_3_4_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_10 { get { return fOffsetWarningShift_PR_3_4_M_10; } set { fOffsetWarningShift_PR_3_4_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_11 { get { return fOffsetWarningShift_PR_3_4_M_11; } set { fOffsetWarningShift_PR_3_4_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_12 { get { return fOffsetWarningShift_PR_3_4_M_12; } set { fOffsetWarningShift_PR_3_4_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_13 { get { return fOffsetWarningShift_PR_3_4_M_13; } set { fOffsetWarningShift_PR_3_4_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_3_4_M_14 { get { return fOffsetWarningShift_PR_3_4_M_14; } set { fOffsetWarningShift_PR_3_4_M_14 = value; OnChanged(EventArgs.Empty); } }
				
        	/// <summary>
        	/// PR group 4_3 completes the PR warnings, bringing the two warning blocks to 84
        	/// offsets.
        	/// </summary>
        	public double OffsetWarningShift_PR_4_3_M_8 { get { return fOffsetWarningShift_PR_4_3_M_8; } set { fOffsetWarningShift_PR_4_3_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_9 { get { return fOffsetWarningShift_PR_4_3_M_9; } set { fOffsetWarningShift_PR_4_3_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_10 { get { return fOffsetWarningShift_PR_4_3_M_10; } set { fOffsetWarningShift_PR_4_3_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_11 { get { return fOffsetWarningShift_PR_4_3_M_11; } set { fOffsetWarningShift_PR_4_3_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_12 { get { return fOffsetWarningShift_PR_4_3_M_12; } set { fOffsetWarningShift_PR_4_3_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_13 { get { return fOffsetWarningShift_PR_4_3_M_13; } set { fOffsetWarningShift_PR_4_3_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetWarningShift_PR_4_3_M_14 { get { return fOffsetWarningShift_PR_4_3_M_14; } set { fOffsetWarningShift_PR_4_3_M_14 = value; OnChanged(EventArgs.Empty); } }
		
        	/// <summary>
        	/// Error offsets start here, named OffsetErrorShift instead of OffsetWarningShift,
        	/// again with one field per property. This block declares PA only, with the pairs 1_2,
        	/// 2_1 and 2_3 and M_8 to M_14 each, so 21 values. An error offset and the warning
        	/// offset with the same suffix are separate fields, for example
        	/// OffsetErrorShift_PA_1_2_M_8 and OffsetWarningShift_PA_1_2_M_8, and nothing checks
        	/// one against the other.
        	/// </summary>
        	public double OffsetErrorShift_PA_1_2_M_8 { get { return fOffsetErrorShift_PA_1_2_M_8; } set { fOffsetErrorShift_PA_1_2_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_9 { get { return fOffsetErrorShift_PA_1_2_M_9; } set { fOffsetErrorShift_PA_1_2_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_10 { get { return fOffsetErrorShift_PA_1_2_M_10; } set { fOffsetErrorShift_PA_1_2_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_11 { get { return fOffsetErrorShift_PA_1_2_M_11; } set { fOffsetErrorShift_PA_1_2_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_12 { get { return fOffsetErrorShift_PA_1_2_M_12; } set { fOffsetErrorShift_PA_1_2_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_13 { get { return fOffsetErrorShift_PA_1_2_M_13; } set { fOffsetErrorShift_PA_1_2_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_1_2_M_14 { get { return fOffsetErrorShift_PA_1_2_M_14; } set { fOffsetErrorShift_PA_1_2_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// Error group 2_1 for PA. Like the warning groups, it is independent of its 1_2
        	/// counterpart.
        	/// </summary>
        	public double OffsetErrorShift_PA_2_1_M_8 { get { return fOffsetErrorShift_PA_2_1_M_8; } set { fOffsetErrorShift_PA_2_1_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_9 { get { return fOffsetErrorShift_PA_2_1_M_9; } set { fOffsetErrorShift_PA_2_1_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_10 { get { return fOffsetErrorShift_PA_2_1_M_10; } set { fOffsetErrorShift_PA_2_1_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_11 { get { return fOffsetErrorShift_PA_2_1_M_11; } set { fOffsetErrorShift_PA_2_1_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_12 { get { return fOffsetErrorShift_PA_2_1_M_12; } set { fOffsetErrorShift_PA_2_1_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_13 { get { return fOffsetErrorShift_PA_2_1_M_13; } set { fOffsetErrorShift_PA_2_1_M_13 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_1_M_14 { get { return fOffsetErrorShift_PA_2_1_M_14; } set { fOffsetErrorShift_PA_2_1_M_14 = value; OnChanged(EventArgs.Empty); } }

        	/// <summary>
        	/// Error group 2_3 for PA, seven values from M_8 to M_14.
        	/// </summary>
        	public double OffsetErrorShift_PA_2_3_M_8 { get { return fOffsetErrorShift_PA_2_3_M_8; } set { fOffsetErrorShift_PA_2_3_M_8 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_3_M_9 { get { return fOffsetErrorShift_PA_2_3_M_9; } set { fOffsetErrorShift_PA_2_3_M_9 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_3_M_10 { get { return fOffsetErrorShift_PA_2_3_M_10; } set { fOffsetErrorShift_PA_2_3_M_10 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_3_M_11 { get { return fOffsetErrorShift_PA_2_3_M_11; } set { fOffsetErrorShift_PA_2_3_M_11 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_3_M_12 { get { return fOffsetErrorShift_PA_2_3_M_12; } set { fOffsetErrorShift_PA_2_3_M_12 = value; OnChanged(EventArgs.Empty); } }
        	public double OffsetErrorShift_PA_2_3_M_13 { get { return fOffsetErrorShift_PA_2_3_M_13; } set { fOffsetErrorShift_PA_2_3_M_13 = value; OnChanged(EventArgs.Empty); } }
        	/// <summary>
        	/// OffsetErrorShift_PA_2_3_M_14 is the last member declared here. With it, these
        	/// declarations come to 113 settings: 8 limits, 84 warning offsets and 21 error
        	/// offsets. Every one is a double with the same store-then-OnChanged setter.
        	/// </summary>
        	public double OffsetErrorShift_PA_2_3_M_14 { get { return fOffsetErrorShift_PA_2_3_M_14; } set { fOffsetErrorShift_PA_2_3_M_14 = value; OnChanged(EventArgs.Empty); } }
		}
	}
}
