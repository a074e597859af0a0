/*
 * Runs a threshold check over every shift and brake adaption entry of a hybrid adaption analysis
 * and records one overall status on it. GetAdaptionAnalysis walks the entries in a fixed order and
 * hands each one, with its warning and error limits, to CheckStatus. It writes the returned entry
 * back in place and threads a single local status through every call by reference. The brake PA
 * entries skip CheckStatus and are instead marked NotAvailable and valid. After the last call the
 * accumulated status becomes the analysis's own Status; any exception is logged and a fresh,
 * default analysis is returned instead.
 */
using System;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
	public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
	{
		#region Manager_Methods

		/// <summary>
		/// Takes the analysis that carries both the raw adaption entries and their limits, and on
		/// success returns that same object after updating it. The limits are read from the object
		/// itself, so they must be filled in before this call; the method never sets or changes
		/// them. On failure the return value is a different object from the argument, so callers
		/// should use the returned value rather than the one they passed in.
		/// </summary>
		private DIWA5HybridAdaptionAnalysis GetAdaptionAnalysis(DIWA5HybridAdaptionAnalysis Returndata)
		{
			// The whole pass sits in one try block, so a throw from any CheckStatus call or
			// property access abandons the remaining entries and the final Status assignment. In
			// that case the caller receives the fresh object built in the catch rather than the
			// argument.
			try
			{
				// Starts at OK and is the only status shared across the pass: each CheckStatus
				// call gets it by ref and can change it. The value it holds after the last brake
				// PR check is what lands in Returndata.Status, so if no call changes it, the
				// analysis ends up OK.
				DIWAAdaptionStatus returnstatus = DIWAAdaptionStatus.OK;
				//Shifting PA_1_2
				Returndata.Shift_PA_1_2_M0_PM = CheckStatus(Returndata.Shift_PA_1_2_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// Each shift entry is checked against the shared PA limits, and the returned entry
				// replaces the stored one. The PA_1_2 block starting just above runs M0 to M6 PM,
				// then M_KD, then M0 to M6 NM, fifteen calls in all, and every other shift block
				// repeats that same fifteen-entry layout.
				Returndata.Shift_PA_1_2_M1_PM = CheckStatus(Returndata.Shift_PA_1_2_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M2_PM = CheckStatus(Returndata.Shift_PA_1_2_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M3_PM = CheckStatus(Returndata.Shift_PA_1_2_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M4_PM = CheckStatus(Returndata.Shift_PA_1_2_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M5_PM = CheckStatus(Returndata.Shift_PA_1_2_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M6_PM = CheckStatus(Returndata.Shift_PA_1_2_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// M_KD sits between the PM and NM runs and gets exactly the same limits as its
				// neighbours; no single entry in a shift block has a limit of its own.
				Returndata.Shift_PA_1_2_M_KD = CheckStatus(Returndata.Shift_PA_1_2_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// The NM run reuses the PA warning and error limits of the PM run, so changing
				// LimitShiftPAWarning or LimitShiftPAError moves the thresholds for both runs at
				// once.
				Returndata.Shift_PA_1_2_M0_NM = CheckStatus(Returndata.Shift_PA_1_2_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M1_NM = CheckStatus(Returndata.Shift_PA_1_2_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M2_NM = CheckStatus(Returndata.Shift_PA_1_2_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M3_NM = CheckStatus(Returndata.Shift_PA_1_2_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M4_NM = CheckStatus(Returndata.Shift_PA_1_2_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_1_2_M5_NM = CheckStatus(Returndata.Shift_PA_1_2_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// Without the assignment, a call would still be able to alter returnstatus, but
				// the stored entry would no longer be replaced by what CheckStatus returns, so the
				// entry and the overall status could disagree.
				Returndata.Shift_PA_1_2_M6_NM = CheckStatus(Returndata.Shift_PA_1_2_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				//Shifting PA_2_1
				Returndata.Shift_PA_2_1_M0_PM = CheckStatus(Returndata.Shift_PA_2_1_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// The PA_2_1 block uses the same LimitShiftPA pair as PA_1_2; once it finishes, 30
				// shift entries have been through CheckStatus, and each could have changed
				// returnstatus.
				Returndata.Shift_PA_2_1_M1_PM = CheckStatus(Returndata.Shift_PA_2_1_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M2_PM = CheckStatus(Returndata.Shift_PA_2_1_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M3_PM = CheckStatus(Returndata.Shift_PA_2_1_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M4_PM = CheckStatus(Returndata.Shift_PA_2_1_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M5_PM = CheckStatus(Returndata.Shift_PA_2_1_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M6_PM = CheckStatus(Returndata.Shift_PA_2_1_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// Each call reads and writes only its own entry, so within a block the entries do
				// not depend on one another; the only thing handed from one call to the next is
				// returnstatus.
				Returndata.Shift_PA_2_1_M_KD = CheckStatus(Returndata.Shift_PA_2_1_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M0_NM = CheckStatus(Returndata.Shift_PA_2_1_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M1_NM = CheckStatus(Returndata.Shift_PA_2_1_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M2_NM = CheckStatus(Returndata.Shift_PA_2_1_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M3_NM = CheckStatus(Returndata.Shift_PA_2_1_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M4_NM = CheckStatus(Returndata.Shift_PA_2_1_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M5_NM = CheckStatus(Returndata.Shift_PA_2_1_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_1_M6_NM = CheckStatus(Returndata.Shift_PA_2_1_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				//Shifting PA_2_3
				Returndata.Shift_PA_2_3_M0_PM = CheckStatus(Returndata.Shift_PA_2_3_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// PA_2_3 block: another fifteen entries against the PA limits. Nothing loops over
				// the blocks, so an entry without its own CheckStatus line is neither checked nor
				// counted in the overall status.
				Returndata.Shift_PA_2_3_M1_PM = CheckStatus(Returndata.Shift_PA_2_3_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M2_PM = CheckStatus(Returndata.Shift_PA_2_3_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M3_PM = CheckStatus(Returndata.Shift_PA_2_3_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M4_PM = CheckStatus(Returndata.Shift_PA_2_3_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M5_PM = CheckStatus(Returndata.Shift_PA_2_3_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M6_PM = CheckStatus(Returndata.Shift_PA_2_3_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// The PA_2_3 M_KD entry uses the shared PA limits like the rest of its block.
				Returndata.Shift_PA_2_3_M_KD = CheckStatus(Returndata.Shift_PA_2_3_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M0_NM = CheckStatus(Returndata.Shift_PA_2_3_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M1_NM = CheckStatus(Returndata.Shift_PA_2_3_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M2_NM = CheckStatus(Returndata.Shift_PA_2_3_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M3_NM = CheckStatus(Returndata.Shift_PA_2_3_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M4_NM = CheckStatus(Returndata.Shift_PA_2_3_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M5_NM = CheckStatus(Returndata.Shift_PA_2_3_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_2_3_M6_NM = CheckStatus(Returndata.Shift_PA_2_3_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				//Shifting PA_3_2
				Returndata.Shift_PA_3_2_M0_PM = CheckStatus(Returndata.Shift_PA_3_2_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// PA_3_2 block; when it ends, 60 of the 90 PA shift checks have run.
				Returndata.Shift_PA_3_2_M1_PM = CheckStatus(Returndata.Shift_PA_3_2_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M2_PM = CheckStatus(Returndata.Shift_PA_3_2_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M3_PM = CheckStatus(Returndata.Shift_PA_3_2_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M4_PM = CheckStatus(Returndata.Shift_PA_3_2_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M5_PM = CheckStatus(Returndata.Shift_PA_3_2_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M6_PM = CheckStatus(Returndata.Shift_PA_3_2_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// The limits are taken straight from Returndata on every line, so if
				// LimitShiftPAWarning and LimitShiftPAError were never filled in on the incoming
				// object, this and every other PA check use whatever values the object holds by
				// default.
				Returndata.Shift_PA_3_2_M_KD = CheckStatus(Returndata.Shift_PA_3_2_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M0_NM = CheckStatus(Returndata.Shift_PA_3_2_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M1_NM = CheckStatus(Returndata.Shift_PA_3_2_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M2_NM = CheckStatus(Returndata.Shift_PA_3_2_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M3_NM = CheckStatus(Returndata.Shift_PA_3_2_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M4_NM = CheckStatus(Returndata.Shift_PA_3_2_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M5_NM = CheckStatus(Returndata.Shift_PA_3_2_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_2_M6_NM = CheckStatus(Returndata.Shift_PA_3_2_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				//Shifting PA_3_4
				Returndata.Shift_PA_3_4_M0_PM = CheckStatus(Returndata.Shift_PA_3_4_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// PA_3_4 block, same layout and limits. Every argument except the entry comes from
				// Returndata, so apart from returnstatus the method keeps no state of its own
				// between calls.
				Returndata.Shift_PA_3_4_M1_PM = CheckStatus(Returndata.Shift_PA_3_4_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M2_PM = CheckStatus(Returndata.Shift_PA_3_4_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M3_PM = CheckStatus(Returndata.Shift_PA_3_4_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M4_PM = CheckStatus(Returndata.Shift_PA_3_4_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M5_PM = CheckStatus(Returndata.Shift_PA_3_4_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M6_PM = CheckStatus(Returndata.Shift_PA_3_4_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M_KD = CheckStatus(Returndata.Shift_PA_3_4_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M0_NM = CheckStatus(Returndata.Shift_PA_3_4_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M1_NM = CheckStatus(Returndata.Shift_PA_3_4_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M2_NM = CheckStatus(Returndata.Shift_PA_3_4_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M3_NM = CheckStatus(Returndata.Shift_PA_3_4_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M4_NM = CheckStatus(Returndata.Shift_PA_3_4_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M5_NM = CheckStatus(Returndata.Shift_PA_3_4_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_3_4_M6_NM = CheckStatus(Returndata.Shift_PA_3_4_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				//Shifting PA_4_3
				Returndata.Shift_PA_4_3_M0_PM = CheckStatus(Returndata.Shift_PA_4_3_M0_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// PA_4_3 closes the PA shift blocks: six blocks of fifteen entries make 90
				// CheckStatus calls against the PA limits.
				Returndata.Shift_PA_4_3_M1_PM = CheckStatus(Returndata.Shift_PA_4_3_M1_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M2_PM = CheckStatus(Returndata.Shift_PA_4_3_M2_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M3_PM = CheckStatus(Returndata.Shift_PA_4_3_M3_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M4_PM = CheckStatus(Returndata.Shift_PA_4_3_M4_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M5_PM = CheckStatus(Returndata.Shift_PA_4_3_M5_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M6_PM = CheckStatus(Returndata.Shift_PA_4_3_M6_PM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M_KD = CheckStatus(Returndata.Shift_PA_4_3_M_KD, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M0_NM = CheckStatus(Returndata.Shift_PA_4_3_M0_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M1_NM = CheckStatus(Returndata.Shift_PA_4_3_M1_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M2_NM = CheckStatus(Returndata.Shift_PA_4_3_M2_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M3_NM = CheckStatus(Returndata.Shift_PA_4_3_M3_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M4_NM = CheckStatus(Returndata.Shift_PA_4_3_M4_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				Returndata.Shift_PA_4_3_M5_NM = CheckStatus(Returndata.Shift_PA_4_3_M5_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);
				// Last PA shift entry. From the next block on the PR limits apply, so a PA line
				// copied into a PR block without renaming its limits would check a PR entry
				// against PA thresholds.
				Returndata.Shift_PA_4_3_M6_NM = CheckStatus(Returndata.Shift_PA_4_3_M6_NM, Returndata.LimitShiftPAWarning, Returndata.LimitShiftPAError, ref returnstatus);

				//Shifting Point PR_1_2
				Returndata.Shift_PR_1_2_M0_PM = CheckStatus(Returndata.Shift_PR_1_2_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_1_2 block: same fifteen-entry layout as the PA blocks, but every call passes
				// LimitShiftPRWarning and LimitShiftPRError. PR shift entries are therefore judged
				// by a separate threshold pair from PA shift entries.
				Returndata.Shift_PR_1_2_M1_PM = CheckStatus(Returndata.Shift_PR_1_2_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M2_PM = CheckStatus(Returndata.Shift_PR_1_2_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M3_PM = CheckStatus(Returndata.Shift_PR_1_2_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M4_PM = CheckStatus(Returndata.Shift_PR_1_2_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M5_PM = CheckStatus(Returndata.Shift_PR_1_2_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M6_PM = CheckStatus(Returndata.Shift_PR_1_2_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// The PR M_KD entry shares its block's PR limits, just as the PA M_KD entries
				// share the PA limits.
				Returndata.Shift_PR_1_2_M_KD = CheckStatus(Returndata.Shift_PR_1_2_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M0_NM = CheckStatus(Returndata.Shift_PR_1_2_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M1_NM = CheckStatus(Returndata.Shift_PR_1_2_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M2_NM = CheckStatus(Returndata.Shift_PR_1_2_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M3_NM = CheckStatus(Returndata.Shift_PR_1_2_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M4_NM = CheckStatus(Returndata.Shift_PR_1_2_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M5_NM = CheckStatus(Returndata.Shift_PR_1_2_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_1_2_M6_NM = CheckStatus(Returndata.Shift_PR_1_2_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				//Shifting PR_2_1
				Returndata.Shift_PR_2_1_M0_PM = CheckStatus(Returndata.Shift_PR_2_1_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_2_1 block. returnstatus is never reset between blocks, so it still carries
				// whatever the 90 PA checks and the PR_1_2 checks left in it.
				Returndata.Shift_PR_2_1_M1_PM = CheckStatus(Returndata.Shift_PR_2_1_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M2_PM = CheckStatus(Returndata.Shift_PR_2_1_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M3_PM = CheckStatus(Returndata.Shift_PR_2_1_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M4_PM = CheckStatus(Returndata.Shift_PR_2_1_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M5_PM = CheckStatus(Returndata.Shift_PR_2_1_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M6_PM = CheckStatus(Returndata.Shift_PR_2_1_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M_KD = CheckStatus(Returndata.Shift_PR_2_1_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M0_NM = CheckStatus(Returndata.Shift_PR_2_1_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M1_NM = CheckStatus(Returndata.Shift_PR_2_1_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M2_NM = CheckStatus(Returndata.Shift_PR_2_1_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M3_NM = CheckStatus(Returndata.Shift_PR_2_1_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M4_NM = CheckStatus(Returndata.Shift_PR_2_1_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M5_NM = CheckStatus(Returndata.Shift_PR_2_1_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_1_M6_NM = CheckStatus(Returndata.Shift_PR_2_1_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				//Shifting PR_2_3
				Returndata.Shift_PR_2_3_M0_PM = CheckStatus(Returndata.Shift_PR_2_3_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_2_3 block with the same PR limit pair; reaching here, 120 shift entries have
				// been checked in total.
				Returndata.Shift_PR_2_3_M1_PM = CheckStatus(Returndata.Shift_PR_2_3_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M2_PM = CheckStatus(Returndata.Shift_PR_2_3_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M3_PM = CheckStatus(Returndata.Shift_PR_2_3_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M4_PM = CheckStatus(Returndata.Shift_PR_2_3_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M5_PM = CheckStatus(Returndata.Shift_PR_2_3_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M6_PM = CheckStatus(Returndata.Shift_PR_2_3_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M_KD = CheckStatus(Returndata.Shift_PR_2_3_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M0_NM = CheckStatus(Returndata.Shift_PR_2_3_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M1_NM = CheckStatus(Returndata.Shift_PR_2_3_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M2_NM = CheckStatus(Returndata.Shift_PR_2_3_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M3_NM = CheckStatus(Returndata.Shift_PR_2_3_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M4_NM = CheckStatus(Returndata.Shift_PR_2_3_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M5_NM = CheckStatus(Returndata.Shift_PR_2_3_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_2_3_M6_NM = CheckStatus(Returndata.Shift_PR_2_3_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				//Shifting PR_3_2
				Returndata.Shift_PR_3_2_M0_PM = CheckStatus(Returndata.Shift_PR_3_2_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_3_2 block; after it, 60 PR shift entries and 150 shift entries overall have
				// been through CheckStatus.
				Returndata.Shift_PR_3_2_M1_PM = CheckStatus(Returndata.Shift_PR_3_2_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M2_PM = CheckStatus(Returndata.Shift_PR_3_2_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M3_PM = CheckStatus(Returndata.Shift_PR_3_2_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M4_PM = CheckStatus(Returndata.Shift_PR_3_2_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M5_PM = CheckStatus(Returndata.Shift_PR_3_2_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M6_PM = CheckStatus(Returndata.Shift_PR_3_2_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M_KD = CheckStatus(Returndata.Shift_PR_3_2_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M0_NM = CheckStatus(Returndata.Shift_PR_3_2_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M1_NM = CheckStatus(Returndata.Shift_PR_3_2_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M2_NM = CheckStatus(Returndata.Shift_PR_3_2_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M3_NM = CheckStatus(Returndata.Shift_PR_3_2_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M4_NM = CheckStatus(Returndata.Shift_PR_3_2_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M5_NM = CheckStatus(Returndata.Shift_PR_3_2_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_2_M6_NM = CheckStatus(Returndata.Shift_PR_3_2_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				//Shifting PR_3_4
				Returndata.Shift_PR_3_4_M0_PM = CheckStatus(Returndata.Shift_PR_3_4_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_3_4 block, again with the PR limits; only the last block's names differ from
				// the block above.
				Returndata.Shift_PR_3_4_M1_PM = CheckStatus(Returndata.Shift_PR_3_4_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M2_PM = CheckStatus(Returndata.Shift_PR_3_4_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M3_PM = CheckStatus(Returndata.Shift_PR_3_4_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M4_PM = CheckStatus(Returndata.Shift_PR_3_4_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M5_PM = CheckStatus(Returndata.Shift_PR_3_4_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M6_PM = CheckStatus(Returndata.Shift_PR_3_4_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// Like every other shift line, the result overwrites the entry it was read from,
				// so the stored entry changes with each pass.
				Returndata.Shift_PR_3_4_M_KD = CheckStatus(Returndata.Shift_PR_3_4_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M0_NM = CheckStatus(Returndata.Shift_PR_3_4_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M1_NM = CheckStatus(Returndata.Shift_PR_3_4_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M2_NM = CheckStatus(Returndata.Shift_PR_3_4_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M3_NM = CheckStatus(Returndata.Shift_PR_3_4_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M4_NM = CheckStatus(Returndata.Shift_PR_3_4_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M5_NM = CheckStatus(Returndata.Shift_PR_3_4_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_3_4_M6_NM = CheckStatus(Returndata.Shift_PR_3_4_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				//Shifting PR_4_3
				Returndata.Shift_PR_4_3_M0_PM = CheckStatus(Returndata.Shift_PR_4_3_M0_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				// PR_4_3 closes the shift checks. Twelve blocks of fifteen give 180 shift entries
				// run through CheckStatus before any brake entry is touched.
				Returndata.Shift_PR_4_3_M1_PM = CheckStatus(Returndata.Shift_PR_4_3_M1_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M2_PM = CheckStatus(Returndata.Shift_PR_4_3_M2_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M3_PM = CheckStatus(Returndata.Shift_PR_4_3_M3_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M4_PM = CheckStatus(Returndata.Shift_PR_4_3_M4_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M5_PM = CheckStatus(Returndata.Shift_PR_4_3_M5_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M6_PM = CheckStatus(Returndata.Shift_PR_4_3_M6_PM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M_KD = CheckStatus(Returndata.Shift_PR_4_3_M_KD, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M0_NM = CheckStatus(Returndata.Shift_PR_4_3_M0_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M1_NM = CheckStatus(Returndata.Shift_PR_4_3_M1_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M2_NM = CheckStatus(Returndata.Shift_PR_4_3_M2_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M3_NM = CheckStatus(Returndata.Shift_PR_4_3_M3_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M4_NM = CheckStatus(Returndata.Shift_PR_4_3_M4_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M5_NM = CheckStatus(Returndata.Shift_PR_4_3_M5_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				Returndata.Shift_PR_4_3_M6_NM = CheckStatus(Returndata.Shift_PR_4_3_M6_NM, Returndata.LimitShiftPRWarning, Returndata.LimitShiftPRError, ref returnstatus);
				
				//Set the Brake PA Status
				Returndata.Brake_PA_M0.Status = DIWAAdaptionStatus.NotAvailable;
				// Together with M0 just above, the brake PA entries are the only ones not handed
				// to CheckStatus. Their Status is fixed at NotAvailable, and because returnstatus
				// is not passed, they never change the overall analysis status; no brake PA limit
				// is read anywhere in this method.
				Returndata.Brake_PA_M1.Status = DIWAAdaptionStatus.NotAvailable;
				Returndata.Brake_PA_M2.Status = DIWAAdaptionStatus.NotAvailable;
				Returndata.Brake_PA_M3.Status = DIWAAdaptionStatus.NotAvailable;
				Returndata.Brake_PA_M4.Status = DIWAAdaptionStatus.NotAvailable;
				Returndata.Brake_PA_M5.Status = DIWAAdaptionStatus.NotAvailable;
				Returndata.Brake_PA_M6.Status = DIWAAdaptionStatus.NotAvailable;
				// M7 is included, so the brake PA run covers eight entries, one more than the M0
				// to M6 range inside each shift block.
				Returndata.Brake_PA_M7.Status = DIWAAdaptionStatus.NotAvailable;

				//Set the Brake PA DataIsValid
				Returndata.Brake_PA_M0.DataIsValid = true;
				// Together with M0 just above, DataIsValid is set to true on every brake PA entry
				// whatever the incoming data held. If any Brake_PA member were null, these
				// accesses would throw, and the pass would end in the catch.
				Returndata.Brake_PA_M1.DataIsValid = true;
				Returndata.Brake_PA_M2.DataIsValid = true;
				Returndata.Brake_PA_M3.DataIsValid = true;
				Returndata.Brake_PA_M4.DataIsValid = true;
				Returndata.Brake_PA_M5.DataIsValid = true;
				Returndata.Brake_PA_M6.DataIsValid = true;
				// After this line, both flags are set on all eight brake PA entries, independent
				// of the checks before or after.
				Returndata.Brake_PA_M7.DataIsValid = true;
				//Set the Brake PR Status
				Returndata.Brake_PR_M0 = CheckStatus(Returndata.Brake_PR_M0, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				// Brake PR entries M0 to M7 go through CheckStatus with their own LimitBrakePR
				// pair, so unlike brake PA entries they can change returnstatus. With these eight
				// entries, 188 calls in total feed the overall status.
				Returndata.Brake_PR_M1 = CheckStatus(Returndata.Brake_PR_M1, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				Returndata.Brake_PR_M2 = CheckStatus(Returndata.Brake_PR_M2, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				Returndata.Brake_PR_M3 = CheckStatus(Returndata.Brake_PR_M3, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				Returndata.Brake_PR_M4 = CheckStatus(Returndata.Brake_PR_M4, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				Returndata.Brake_PR_M5 = CheckStatus(Returndata.Brake_PR_M5, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				Returndata.Brake_PR_M6 = CheckStatus(Returndata.Brake_PR_M6, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);
				// Last check of the pass. A CheckStatus line placed after the Status assignment
				// below would still update its entry, but the analysis status would no longer
				// reflect it.
				Returndata.Brake_PR_M7 = CheckStatus(Returndata.Brake_PR_M7, Returndata.LimitBrakePRWarning, Returndata.LimitBrakePRError, ref returnstatus);

				// The accumulated status is copied onto the analysis only after all 188 checks, so
				// it reflects the whole pass; on the exception path this line never runs.
				Returndata.Status = returnstatus;
				// Returns the same object that came in, now holding the replaced entries and the
				// overall Status.
				return Returndata;
			}
			catch (Exception ex)
			{
				// Logs the exception through the class's objLogger. Nothing is rethrown, so a
				// caller can only notice a failure by inspecting the returned object.
				objLogger.Log(ex);
				// The fresh analysis carries only what its constructor sets, including its Status
				// and limits. The caller gets neither the partly checked entries nor the status
				// gathered before the throw, because returnstatus is a local that is discarded
				// here.
				return (new DIWA5HybridAdaptionAnalysis());
			}
		}

		#endregion
	}
}
