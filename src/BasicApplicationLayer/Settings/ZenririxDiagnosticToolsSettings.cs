/*
 * Restores the DIWA adaption settings to their default state in one Reset call. The method first
 * replaces both extension objects with fresh instances, moving this object's change handlers from
 * the old instances to the new ones. It then copies eight shift and brake warning and error
 * limits, plus one shared offset value, from BasicLimits; that offset goes into all 224 warning
 * and error offset fields. Next it sets 112 evaluation flags to a fixed pattern in which 21 are
 * true. OnChanged is called once, only after every value is in place. Nothing read from the
 * object's previous state affects the outcome except the old extension references, which serve
 * only to detach handlers. Two Resets in a row therefore give the same values as one, as long as
 * BasicLimits is unchanged, apart from the extension objects being new instances each time.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// klasse zur Kapselung der Einstellungen für die VALLAREX
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
      public partial class DIWAAdaption
        {
          /// <summary>
          /// berechnet alle verwendeten Grenzen neu.
          /// </summary>
          public void Reset()
          {
            // The old extension is detached before the field is overwritten. Once the reference is
            // replaced there is no way left to remove this handler from it, and any later
            // AdaptionExtension1SetsChanged raised by that old instance would still call into this
            // object. The null check covers the first Reset, when no extension exists yet.
            // Removing a handler that was never added is a no-op for C# events, so the check
            // guards only against the null reference.
            if (objAdaptionExtension1 != null)
              objAdaptionExtension1.AdaptionExtension1SetsChanged -= objAdaptionExtension1_AdaptionExtension1SetsChanged;
            // A new instance replaces the old one on every call, so any sets held by the previous
            // extension are dropped rather than carried over. If this constructor throws, the
            // field still refers to the old instance, whose handler has already been removed, and
            // none of the limits, offsets, flags or the OnChanged call below are reached.
            objAdaptionExtension1 = new DIWAAdaptionExtension1();
            // Subscribing after construction means only changes made to the new instance from here
            // on reach the handler. Because the old subscription was removed above, this object is
            // subscribed to exactly one first extension after Reset, never to two at once.
            objAdaptionExtension1.AdaptionExtension1SetsChanged +=
              objAdaptionExtension1_AdaptionExtension1SetsChanged;

            // Same detach, replace and attach sequence as for the first extension, using
            // AdaptionExtension2SetsChanged and its own handler. The two extensions are handled
            // independently of each other, so a null second extension is handled correctly
            // whatever state the first one is in.
            if (objAdaptionExtension2 != null)
              objAdaptionExtension2.AdaptionExtension2SetsChanged -= objAdaptionExtension2_AdaptionExtension2SetsChanged;
            // Fresh DIWAAdaptionExtension2 instance; as with the first extension, whatever sets
            // the previous instance held are discarded.
            objAdaptionExtension2 = new DIWAAdaptionExtension2();
            // Reattaching keeps changes to the second extension's sets routed to
            // objAdaptionExtension2_AdaptionExtension2SetsChanged until the next Reset swaps the
            // instance out again.
            objAdaptionExtension2.AdaptionExtension2SetsChanged +=
              objAdaptionExtension2_AdaptionExtension2SetsChanged;

            // Shift limits are read from BasicLimits on every Reset rather than cached, so if
            // those values change between calls, the next Reset picks up the current ones. PA and
            // PR each get their own warning and error value, which allows them to be adjusted
            // separately later.
            fLimitShiftPAWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPAWarning;
            fLimitShiftPAError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPAError;
            fLimitShiftPRWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPRWarning;
            fLimitShiftPRError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAShiftPRError;

            // Brake limits follow the same scheme as the shift limits: one warning and one error
            // value each for PR and PA. Together with the four shift limits above, this makes
            // eight limit fields in total.
            fLimitBrakePRWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePRWarning;
            fLimitBrakePRError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePRError;
            fLimitBrakePAWarning = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePAWarning;
            fLimitBrakePAError = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWABrakePAError;

            // From here on, every warning and error offset field receives the single shared
            // LimitDIWAOffset value; there is no per-index or per-transition default. Each group
            // holds eight fields with suffixes M_0 to M_7. Brake groups carry no transition part
            // in their names, while shift groups do.
            fOffsetWarningBrake_PR_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PR_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Brake PA warning offsets, again all equal to LimitDIWAOffset. Together with the PR
            // group above, these are the 16 brake warning offsets.
            fOffsetWarningBrake_PA_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningBrake_PA_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Shift PA warning offsets come in six transition groups: 1_2, 2_1, 2_3, 3_2, 3_4 and
            // 4_3, each with eight fields. This block and the five below it assign 48 values, all
            // the same.
            fOffsetWarningShift_PA_1_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_1_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // The 2_1 group has its own eight fields, separate from 1_2 with the digits swapped,
            // so the two can be set apart later even though Reset gives them the same value.
            fOffsetWarningShift_PA_2_1_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_1_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 2_3 warning offsets, eight fields at LimitDIWAOffset.
            fOffsetWarningShift_PA_2_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_2_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 3_2 group, the digit-swapped counterpart of 2_3, also reset to the shared offset.
            fOffsetWarningShift_PA_3_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 3_4 warning offsets; like every group here, each index from M_0 to M_7 gets the
            // same value, so no index starts out stricter than another.
            fOffsetWarningShift_PA_3_4_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_3_4_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 4_3 group, the last of the six PA transition groups.
            fOffsetWarningShift_PA_4_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PA_4_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Shift PR warning offsets mirror the PA ones: the same six transition groups of eight
            // fields, 48 values, all LimitDIWAOffset. Warning offsets thus total 112 fields, 16
            // for brake and 96 for shift.
            fOffsetWarningShift_PR_1_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_1_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 2_1 warning offsets. They are still assigned here even though every PR 2_1
            // evaluation flag below is set to false.
            fOffsetWarningShift_PR_2_1_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_1_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 2_3 warning offsets, eight fields at the shared value.
            fOffsetWarningShift_PR_2_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_2_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 3_2 warning offsets. All eight indices are set, although only M_0 of this group
            // is enabled among the flags below.
            fOffsetWarningShift_PR_3_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 3_4 warning offsets, eight fields at LimitDIWAOffset.
            fOffsetWarningShift_PR_3_4_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_3_4_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 4_3 warning offsets, the last warning group; the error offsets start next.
            fOffsetWarningShift_PR_4_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetWarningShift_PR_4_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Error offsets repeat the full warning layout field for field, another 112 values,
            // and they also start from LimitDIWAOffset. Right after Reset, each error offset
            // therefore equals its matching warning offset. For example,
            // fOffsetErrorShift_PR_3_4_M_5 and fOffsetWarningShift_PR_3_4_M_5 both hold
            // LimitDIWAOffset until one of them is changed elsewhere.
            fOffsetErrorBrake_PR_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PR_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Brake PA error offsets, eight fields, matching the brake PA warning group.
            fOffsetErrorBrake_PA_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorBrake_PA_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Shift PA error offsets in the same six transition groups as the warning ones; these
            // six blocks assign 48 more values.
            fOffsetErrorShift_PA_1_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_1_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 2_1 error offsets, kept separate from 1_2 in the same way as the warning fields.
            fOffsetErrorShift_PA_2_1_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_1_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 2_3 error offsets at the shared value.
            fOffsetErrorShift_PA_2_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_2_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 3_2 error offsets at the shared value.
            fOffsetErrorShift_PA_3_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 3_4 error offsets at the shared value.
            fOffsetErrorShift_PA_3_4_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_3_4_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PA 4_3 error offsets, the last PA error group.
            fOffsetErrorShift_PA_4_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PA_4_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Shift PR error offsets, six groups of eight fields. Together with the 64 error
            // offsets above, this brings the error total to 112, and the overall offset count to
            // 224.
            fOffsetErrorShift_PR_1_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_1_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 2_1 error offsets. As with the warning group, they are assigned even though this
            // group has no flag enabled below.
            fOffsetErrorShift_PR_2_1_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_1_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 2_3 error offsets at the shared value.
            fOffsetErrorShift_PR_2_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_2_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 3_2 error offsets at the shared value.
            fOffsetErrorShift_PR_3_2_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_2_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 3_4 error offsets at the shared value.
            fOffsetErrorShift_PR_3_4_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_3_4_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // PR 4_3 error offsets, the last offset group; after this block, no offset field holds
            // anything but LimitDIWAOffset.
            fOffsetErrorShift_PR_4_3_M_0 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_1 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_2 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_3 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_4 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_5 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_6 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;
            fOffsetErrorShift_PR_4_3_M_7 = VALLAREX.DiagnosticLayer.AdaptionData.BasicLimits.LimitDIWAOffset;

            // Evaluation flags use a fixed pattern instead of values from BasicLimits, so changes
            // to BasicLimits never alter them. Brake PR has M_1 to M_7 enabled and only M_0
            // disabled, seven of eight, making it the group with the most true flags.
            bEvalutateStateBrake_PR_M_0 = false;
            bEvalutateStateBrake_PR_M_1 = true;
            bEvalutateStateBrake_PR_M_2 = true;
            bEvalutateStateBrake_PR_M_3 = true;
            bEvalutateStateBrake_PR_M_4 = true;
            bEvalutateStateBrake_PR_M_5 = true;
            bEvalutateStateBrake_PR_M_6 = true;
            bEvalutateStateBrake_PR_M_7 = true;

            // Every brake PA flag is false, as are all 48 shift PA flags below. After Reset, no PA
            // group has any index enabled, even though their limits and offsets are still set
            // above.
            bEvalutateStateBrake_PA_M_0 = false;
            bEvalutateStateBrake_PA_M_1 = false;
            bEvalutateStateBrake_PA_M_2 = false;
            bEvalutateStateBrake_PA_M_3 = false;
            bEvalutateStateBrake_PA_M_4 = false;
            bEvalutateStateBrake_PA_M_5 = false;
            bEvalutateStateBrake_PA_M_6 = false;
            bEvalutateStateBrake_PA_M_7 = false;

            // Start of the six shift PA flag groups, all 48 set to false.
            bEvalutateStateShift_PA_1_2_M_0 = false;
            bEvalutateStateShift_PA_1_2_M_1 = false;
            bEvalutateStateShift_PA_1_2_M_2 = false;
            bEvalutateStateShift_PA_1_2_M_3 = false;
            bEvalutateStateShift_PA_1_2_M_4 = false;
            bEvalutateStateShift_PA_1_2_M_5 = false;
            bEvalutateStateShift_PA_1_2_M_6 = false;
            bEvalutateStateShift_PA_1_2_M_7 = false;

            bEvalutateStateShift_PA_2_1_M_0 = false;
            bEvalutateStateShift_PA_2_1_M_1 = false;
            bEvalutateStateShift_PA_2_1_M_2 = false;
            bEvalutateStateShift_PA_2_1_M_3 = false;
            bEvalutateStateShift_PA_2_1_M_4 = false;
            bEvalutateStateShift_PA_2_1_M_5 = false;
            bEvalutateStateShift_PA_2_1_M_6 = false;
            bEvalutateStateShift_PA_2_1_M_7 = false;

            bEvalutateStateShift_PA_2_3_M_0 = false;
            bEvalutateStateShift_PA_2_3_M_1 = false;
            bEvalutateStateShift_PA_2_3_M_2 = false;
            bEvalutateStateShift_PA_2_3_M_3 = false;
            bEvalutateStateShift_PA_2_3_M_4 = false;
            bEvalutateStateShift_PA_2_3_M_5 = false;
            bEvalutateStateShift_PA_2_3_M_6 = false;
            bEvalutateStateShift_PA_2_3_M_7 = false;

            bEvalutateStateShift_PA_3_2_M_0 = false;
            bEvalutateStateShift_PA_3_2_M_1 = false;
            bEvalutateStateShift_PA_3_2_M_2 = false;
            bEvalutateStateShift_PA_3_2_M_3 = false;
            bEvalutateStateShift_PA_3_2_M_4 = false;
            bEvalutateStateShift_PA_3_2_M_5 = false;
            bEvalutateStateShift_PA_3_2_M_6 = false;
            bEvalutateStateShift_PA_3_2_M_7 = false;

            bEvalutateStateShift_PA_3_4_M_0 = false;
            bEvalutateStateShift_PA_3_4_M_1 = false;
            bEvalutateStateShift_PA_3_4_M_2 = false;
            bEvalutateStateShift_PA_3_4_M_3 = false;
            bEvalutateStateShift_PA_3_4_M_4 = false;
            bEvalutateStateShift_PA_3_4_M_5 = false;
            bEvalutateStateShift_PA_3_4_M_6 = false;
            bEvalutateStateShift_PA_3_4_M_7 = false;

            bEvalutateStateShift_PA_4_3_M_0 = false;
            bEvalutateStateShift_PA_4_3_M_1 = false;
            bEvalutateStateShift_PA_4_3_M_2 = false;
            bEvalutateStateShift_PA_4_3_M_3 = false;
            bEvalutateStateShift_PA_4_3_M_4 = false;
            bEvalutateStateShift_PA_4_3_M_5 = false;
            bEvalutateStateShift_PA_4_3_M_6 = false;
            bEvalutateStateShift_PA_4_3_M_7 = false;

            // Among the shift PR groups, 1_2, 2_3 and 3_4 share one pattern: M_3 to M_6 true and
            // M_0 to M_2 plus M_7 false, four of eight per group.
            bEvalutateStateShift_PR_1_2_M_0 = false;
            bEvalutateStateShift_PR_1_2_M_1 = false;
            bEvalutateStateShift_PR_1_2_M_2 = false;
            bEvalutateStateShift_PR_1_2_M_3 = true;
            bEvalutateStateShift_PR_1_2_M_4 = true;
            bEvalutateStateShift_PR_1_2_M_5 = true;
            bEvalutateStateShift_PR_1_2_M_6 = true;
            bEvalutateStateShift_PR_1_2_M_7 = false;

            // PR 2_1 is the only PR shift group left completely disabled.
            bEvalutateStateShift_PR_2_1_M_0 = false;
            bEvalutateStateShift_PR_2_1_M_1 = false;
            bEvalutateStateShift_PR_2_1_M_2 = false;
            bEvalutateStateShift_PR_2_1_M_3 = false;
            bEvalutateStateShift_PR_2_1_M_4 = false;
            bEvalutateStateShift_PR_2_1_M_5 = false;
            bEvalutateStateShift_PR_2_1_M_6 = false;
            bEvalutateStateShift_PR_2_1_M_7 = false;

            // Same M_3 to M_6 pattern as PR 1_2.
            bEvalutateStateShift_PR_2_3_M_0 = false;
            bEvalutateStateShift_PR_2_3_M_1 = false;
            bEvalutateStateShift_PR_2_3_M_2 = false;
            bEvalutateStateShift_PR_2_3_M_3 = true;
            bEvalutateStateShift_PR_2_3_M_4 = true;
            bEvalutateStateShift_PR_2_3_M_5 = true;
            bEvalutateStateShift_PR_2_3_M_6 = true;
            bEvalutateStateShift_PR_2_3_M_7 = false;

            // PR 3_2 and PR 4_3 enable only M_0, the opposite end of the index range from the M_3
            // to M_6 groups.
            bEvalutateStateShift_PR_3_2_M_0 = true;
            bEvalutateStateShift_PR_3_2_M_1 = false;
            bEvalutateStateShift_PR_3_2_M_2 = false;
            bEvalutateStateShift_PR_3_2_M_3 = false;
            bEvalutateStateShift_PR_3_2_M_4 = false;
            bEvalutateStateShift_PR_3_2_M_5 = false;
            bEvalutateStateShift_PR_3_2_M_6 = false;
            bEvalutateStateShift_PR_3_2_M_7 = false;

            // Same M_3 to M_6 pattern as PR 1_2 and PR 2_3.
            bEvalutateStateShift_PR_3_4_M_0 = false;
            bEvalutateStateShift_PR_3_4_M_1 = false;
            bEvalutateStateShift_PR_3_4_M_2 = false;
            bEvalutateStateShift_PR_3_4_M_3 = true;
            bEvalutateStateShift_PR_3_4_M_4 = true;
            bEvalutateStateShift_PR_3_4_M_5 = true;
            bEvalutateStateShift_PR_3_4_M_6 = true;
            bEvalutateStateShift_PR_3_4_M_7 = false;

            // Only M_0 is true, matching PR 3_2. Counting all flags: 7 for brake PR, 4 each for PR
            // 1_2, 2_3 and 3_4, and 1 each for PR 3_2 and 4_3. That makes 7 + 12 + 2 = 21 of the
            // 112 flags true after Reset.
            bEvalutateStateShift_PR_4_3_M_0 = true;
            bEvalutateStateShift_PR_4_3_M_1 = false;
            bEvalutateStateShift_PR_4_3_M_2 = false;
            bEvalutateStateShift_PR_4_3_M_3 = false;
            bEvalutateStateShift_PR_4_3_M_4 = false;
            bEvalutateStateShift_PR_4_3_M_5 = false;
            bEvalutateStateShift_PR_4_3_M_6 = false;
            bEvalutateStateShift_PR_4_3_M_7 = false;
         
            // OnChanged is called once and last, after the extensions, limits, offsets and flags
            // are all assigned, so it is not reached until the defaults are complete. Moving it
            // above any of the assignments would let whatever it notifies run against a partly
            // reset object. The call passes EventArgs.Empty, so the arguments carry no detail
            // about which values changed.
            OnChanged(EventArgs.Empty);
          }
        }
    }
}
