/*
 * Builds a DIWAAdaptionAnalysisExtension2 in its starting state from a DIWAAdaption settings
 * object. That object is either passed in or, through the parameterless constructor, taken from
 * the Settings singleton. The constructor clears two availability flags, sets the status to
 * NotAvailable and copies eight shift and brake limit values. It then creates 180
 * DIWAAdaptionValue objects from triples read off AdaptionSettings.AdaptionExtension2: 96 for the
 * M8_S0 to M8_S7 entries and 84 for the M8 to M14 entries, split evenly between PA and PR over the
 * six groups 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3. Finally it marks 90 shift counters with
 * Constants.i32NotAvailable and sets 14 pressure-curve fields to -1.
 */
using System;
using System.Xml.Serialization;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
   public partial class DIWAAdaptionAnalysisExtension2
      {
      /// <summary>
      /// Constructor with the offsets of the global settings (Settings.Instance.AllSettings.DIWAAdaptionSets)
      /// </summary>
      public DIWAAdaptionAnalysisExtension2() : this(Settings.Instance.AllSettings.DIWAAdaptionSets) { }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="AdaptionSettings">Settings-Object with Offset-values</param>
      public DIWAAdaptionAnalysisExtension2(ZenririxDiagnosticToolsSetting.DIWAAdaption AdaptionSettings)
      {
        // The first three assignments use no settings at all. A new instance therefore starts with
        // both extension flags false and the status NotAvailable, whichever settings object was
        // supplied. This constructor never changes them afterwards.
        bIsExtensionAvailable = false;
        // This second flag is kept separately from bIsExtensionAvailable. Both start false, and
        // nothing here ties one to the other, so each must be set on its own.
        bIsAP0ExtensionAvailable = false;
        // DIWAAdaptionStatus.NotAvailable is the starting status for every instance built through
        // either constructor. The parameterless one chains here through this(...), so it gets the
        // same starting status.
        objStatus = DIWAAdaptionStatus.NotAvailable;
        // This is the first access to the AdaptionSettings parameter. If null is passed, a
        // NullReferenceException is thrown here, before any limit or adaption value is stored. The
        // parameterless constructor instead reads Settings.Instance.AllSettings.DIWAAdaptionSets
        // at the moment of construction.
        iLimitShiftPAWarning = AdaptionSettings.LimitShiftPAWarning;
        // The shift limits come in warning and error pairs for PA and for PR. Each pair is copied
        // as it stands, and the constructor does not check that the warning value and the error
        // value are in any particular order.
        iLimitShiftPAError = AdaptionSettings.LimitShiftPAError;
        // PR shift limits are taken from their own settings members, separate from the PA ones
        // above. Changing a PA setting therefore leaves these values unchanged.
        iLimitShiftPRWarning = AdaptionSettings.LimitShiftPRWarning;
        // This is the error counterpart of the PR shift warning limit above. It is read once,
        // here, and not re-read from the settings object later in this constructor.
        iLimitShiftPRError = AdaptionSettings.LimitShiftPRError;
        // The brake limits are assigned PR first and then PA, the reverse of the shift limits. No
        // assignment depends on another, so this order has no effect on the result.
        iLimitBrakePRWarning = AdaptionSettings.LimitBrakePRWarning;
        // The PR brake error limit is copied directly from AdaptionSettings. Like the other seven
        // limits, it is stored before any AdaptionExtension2 member is touched.
        iLimitBrakePRError = AdaptionSettings.LimitBrakePRError;
        // The PA brake warning limit is copied as it stands. No default replaces it and no range
        // check is applied, so whatever the settings hold becomes the instance's value.
        iLimitBrakePAWarning = AdaptionSettings.LimitBrakePAWarning;
        // This is the last of the eight top-level limits. From the next statement on, every value
        // comes from AdaptionSettings.AdaptionExtension2. If that member is null, construction
        // fails with a NullReferenceException after these limits have been stored, and no instance
        // is returned.
        iLimitBrakePAError = AdaptionSettings.LimitBrakePAError;

        // M8
        objShift_PA_1_2_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_0);
        // Every DIWAAdaptionValue is built from three arguments in a fixed order: the warning
        // offset, the error offset, then the EvalutateState value. The field suffix M8_Sn maps to
        // the settings suffix M_8_S_n. For example, objShift_PA_1_2_M8_S1 takes
        // OffsetWarningShift_PA_1_2_M_8_S_1, OffsetErrorShift_PA_1_2_M_8_S_1 and
        // EvalutateStateShift_PA_1_2_M_8_S_1.
        objShift_PA_1_2_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_1);
        // All three arguments on each line must share the same group and S index. The compiler
        // cannot catch a mismatched index, because every offset member in a family has the same
        // type.
        objShift_PA_1_2_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_2);
        objShift_PA_1_2_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_3);
        // The S index runs from 0 through 7 in every M8 group, giving exactly eight values per
        // group. This block for the PA 1_2 group ends with S7.
        objShift_PA_1_2_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_4);
        objShift_PA_1_2_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_5);
        objShift_PA_1_2_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_6);
        // Any S index added to one group has to be added to all twelve PA and PR groups and to the
        // matching counter block further down. Otherwise the groups no longer have the same shape.
        objShift_PA_1_2_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8_S_7);

        // The PA 2_1 group follows the same eight-entry S0 to S7 pattern. Each field reads the
        // three settings members whose names carry _2_1_M_8_S_n, with n equal to the field's own S
        // index.
        objShift_PA_2_1_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_0);
        objShift_PA_2_1_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_1);
        objShift_PA_2_1_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_2);
        objShift_PA_2_1_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_3);
        // For S4 in this group, the arguments are OffsetWarningShift_PA_2_1_M_8_S_4,
        // OffsetErrorShift_PA_2_1_M_8_S_4 and EvalutateStateShift_PA_2_1_M_8_S_4, in that order.
        objShift_PA_2_1_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_4);
        objShift_PA_2_1_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_5);
        objShift_PA_2_1_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_6);
        objShift_PA_2_1_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8_S_7);

        // The PA 2_3 group is built here. Its counters, iShiftCounter_2_3_M8_S0 to S7, are set
        // later in the constructor and are shared in name with the PR 2_3 group.
        objShift_PA_2_3_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_0);
        objShift_PA_2_3_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_1);
        objShift_PA_2_3_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_2);
        objShift_PA_2_3_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_3);
        objShift_PA_2_3_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_4);
        objShift_PA_2_3_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_5);
        objShift_PA_2_3_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_6);
        objShift_PA_2_3_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8_S_7);

        // The PA 3_2 group. Besides its M8_S entries and M8 to M14 entries, the 3_2 group is one
        // of only two groups that also receive pressure-curve fields at the end of the
        // constructor.
        objShift_PA_3_2_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_0);
        objShift_PA_3_2_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_1);
        objShift_PA_3_2_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_2);
        objShift_PA_3_2_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_3);
        objShift_PA_3_2_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_4);
        objShift_PA_3_2_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_5);
        objShift_PA_3_2_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_6);
        objShift_PA_3_2_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8_S_7);

        // The PA 3_4 group. Its eight entries are read from settings members named with
        // _3_4_M_8_S_n, and no entry depends on any other.
        objShift_PA_3_4_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_0);
        objShift_PA_3_4_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_1);
        objShift_PA_3_4_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_2);
        objShift_PA_3_4_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_3);
        objShift_PA_3_4_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_4);
        objShift_PA_3_4_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_5);
        objShift_PA_3_4_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_6);
        objShift_PA_3_4_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8_S_7);
        
        // The PA 4_3 group is the last PA block of the M8_S series. Like 3_2, the 4_3 group also
        // has pressure-curve fields set to -1 further down.
        objShift_PA_4_3_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_0);
        objShift_PA_4_3_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_1);
        objShift_PA_4_3_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_2);
        objShift_PA_4_3_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_3);
        objShift_PA_4_3_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_4);
        objShift_PA_4_3_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_5);
        objShift_PA_4_3_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_6);
        objShift_PA_4_3_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8_S_7);

        // The PR blocks mirror the PA blocks group for group and index for index. They differ only
        // in reading the Shift_PR_ settings members instead of Shift_PA_, so a PR entry and a PA
        // entry with the same suffix can carry different offsets.
        objShift_PR_1_2_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_0);
        objShift_PR_1_2_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_1);
        objShift_PR_1_2_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_2);
        objShift_PR_1_2_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_3);
        // The PR 1_2 S4 entry reads OffsetWarningShift_PR_1_2_M_8_S_4,
        // OffsetErrorShift_PR_1_2_M_8_S_4 and EvalutateStateShift_PR_1_2_M_8_S_4. It is
        // independent of the PA 1_2 S4 object built above.
        objShift_PR_1_2_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_4);
        objShift_PR_1_2_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_5);
        objShift_PR_1_2_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_6);
        objShift_PR_1_2_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8_S_7);

        // The PR 2_1 group, with eight entries from S0 to S7, each built from its own warning,
        // error and EvalutateState triple.
        objShift_PR_2_1_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_0);
        objShift_PR_2_1_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_1);
        objShift_PR_2_1_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_2);
        objShift_PR_2_1_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_3);
        objShift_PR_2_1_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_4);
        objShift_PR_2_1_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_5);
        objShift_PR_2_1_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_6);
        objShift_PR_2_1_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8_S_7);

        // The PR 2_3 group. Together with the PA 2_3 block, it accounts for sixteen of the 96 M8_S
        // value objects.
        objShift_PR_2_3_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_0);
        objShift_PR_2_3_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_1);
        objShift_PR_2_3_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_2);
        objShift_PR_2_3_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_3);
        objShift_PR_2_3_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_4);
        objShift_PR_2_3_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_5);
        objShift_PR_2_3_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_6);
        objShift_PR_2_3_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8_S_7);

        // The PR 3_2 group. Its M8_S entries come from settings members with the _PR_3_2_M_8_S_n
        // suffix.
        objShift_PR_3_2_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_0);
        objShift_PR_3_2_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_1);
        objShift_PR_3_2_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_2);
        objShift_PR_3_2_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_3);
        objShift_PR_3_2_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_4);
        objShift_PR_3_2_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_5);
        objShift_PR_3_2_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_6);
        objShift_PR_3_2_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8_S_7);

        // The PR 3_4 group, built the same way as the PA 3_4 block but from the PR settings
        // members.
        objShift_PR_3_4_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_0);
        objShift_PR_3_4_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_1);
        objShift_PR_3_4_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_2);
        objShift_PR_3_4_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_3);
        objShift_PR_3_4_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_4);
        objShift_PR_3_4_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_5);
        objShift_PR_3_4_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_6);
        objShift_PR_3_4_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8_S_7);
        
        // The PR 4_3 group. This is the twelfth and last M8_S block, which brings the M8_S value
        // objects to 96.
        objShift_PR_4_3_M8_S0 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_0, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_0);
        objShift_PR_4_3_M8_S1 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_1, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_1);
        objShift_PR_4_3_M8_S2 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_2, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_2);
        objShift_PR_4_3_M8_S3 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_3, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_3);
        objShift_PR_4_3_M8_S4 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_4, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_4);
        objShift_PR_4_3_M8_S5 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_5, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_5);
        objShift_PR_4_3_M8_S6 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_6, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_6);
        objShift_PR_4_3_M8_S7 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8_S_7, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8_S_7);

        // Counters are named by group, M and S only, with no PA or PR part. One counter therefore
        // exists for each pair of PA and PR value objects with the same suffix. Every counter
        // starts at Constants.i32NotAvailable, not at a numeric start value.
        iShiftCounter_1_2_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M8_S3 = Constants.i32NotAvailable;
        // The shared Constants.i32NotAvailable is used rather than a literal, so these counters
        // carry the same marker as anything else that uses that constant.
        iShiftCounter_1_2_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M8_S6 = Constants.i32NotAvailable;
        // This block for the 1_2 group holds eight counters, S0 to S7, to match the eight 1_2
        // value objects in each of the PA and PR blocks.
        iShiftCounter_1_2_M8_S7 = Constants.i32NotAvailable;

        // The 2_1 counters, one for each S index, all set to the not-available marker.
        iShiftCounter_2_1_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S3 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S6 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M8_S7 = Constants.i32NotAvailable;

        // The 2_3 counters. Their order among the other assignments does not matter, because none
        // of them reads another field.
        iShiftCounter_2_3_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S3 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S6 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M8_S7 = Constants.i32NotAvailable;

        // The 3_2 counters, eight in all, matching the PA and PR 3_2 M8_S value objects.
        iShiftCounter_3_2_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S3 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S6 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M8_S7 = Constants.i32NotAvailable;

        // The 3_4 counters, each marked not available until a value is assigned to it.
        iShiftCounter_3_4_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S3 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S6 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M8_S7 = Constants.i32NotAvailable;

        // The 4_3 counters. This is the last of the six M8_S counter blocks, 48 counters in total.
        iShiftCounter_4_3_M8_S0 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S1 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S2 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S3 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S4 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S5 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M8_S6 = Constants.i32NotAvailable;
        // From here on, the constructor switches to a second family keyed only by M, from M8 to
        // M14. Its fields and settings members have no S part.
        iShiftCounter_4_3_M8_S7 = Constants.i32NotAvailable;

        // objShift_PA_1_2_M8 is a different field from the objShift_PA_1_2_M8_Sn fields above, and
        // it reads different settings: OffsetWarningShift_PA_1_2_M_8, without an _S_ suffix. The
        // mapping is field Mk to settings M_k, with the same warning, error and EvalutateState
        // argument order as before.
        objShift_PA_1_2_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_8);
        // For M9 in this group, the three arguments are OffsetWarningShift_PA_1_2_M_9,
        // OffsetErrorShift_PA_1_2_M_9 and EvalutateStateShift_PA_1_2_M_9.
        objShift_PA_1_2_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_9);
        objShift_PA_1_2_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_10);
        objShift_PA_1_2_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_11);
        objShift_PA_1_2_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_12);
        objShift_PA_1_2_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_13);
        // Each group in this family has seven entries, M8 through M14, one fewer than the eight S
        // entries per group above.
        objShift_PA_1_2_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_1_2_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_1_2_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_1_2_M_14);

        // The PA 2_1 group of the M family, with seven entries from M8 to M14 read from the
        // settings members ending in _2_1_M_k.
        objShift_PA_2_1_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_8);
        objShift_PA_2_1_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_9);
        objShift_PA_2_1_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_10);
        objShift_PA_2_1_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_11);
        objShift_PA_2_1_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_12);
        objShift_PA_2_1_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_13);
        objShift_PA_2_1_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_1_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_1_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_1_M_14);

        // The PA 2_3 group of the M family. Each line here uses the same group and M number in all
        // three of its arguments.
        objShift_PA_2_3_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_8);
        objShift_PA_2_3_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_9);
        objShift_PA_2_3_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_10);
        objShift_PA_2_3_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_11);
        objShift_PA_2_3_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_12);
        objShift_PA_2_3_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_13);
        objShift_PA_2_3_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_2_3_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_2_3_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_2_3_M_14);

        // The PA 3_2 group of the M family. Its M8 to M14 numbers match the seven
        // fShiftPressureCurve_3_2 fields set at the end of the constructor.
        objShift_PA_3_2_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_8);
        objShift_PA_3_2_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_9);
        objShift_PA_3_2_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_10);
        objShift_PA_3_2_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_11);
        objShift_PA_3_2_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_12);
        objShift_PA_3_2_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_13);
        objShift_PA_3_2_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_2_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_2_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_2_M_14);

        // The PA 3_4 group of the M family, seven entries with no pressure-curve counterpart in
        // this constructor.
        objShift_PA_3_4_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_8);
        objShift_PA_3_4_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_9);
        objShift_PA_3_4_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_10);
        objShift_PA_3_4_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_11);
        objShift_PA_3_4_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_12);
        objShift_PA_3_4_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_13);
        objShift_PA_3_4_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_3_4_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_3_4_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_3_4_M_14);

        // The PA 4_3 group of the M family. Its seven M numbers match the fShiftPressureCurve_4_3
        // fields set at the end.
        objShift_PA_4_3_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_8);
        objShift_PA_4_3_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_9);
        objShift_PA_4_3_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_10);
        objShift_PA_4_3_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_11);
        objShift_PA_4_3_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_12);
        objShift_PA_4_3_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_13);
        objShift_PA_4_3_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PA_4_3_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PA_4_3_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PA_4_3_M_14);

        // The PR blocks of the M family mirror the PA blocks and read the Shift_PR_ members with
        // the same group and M suffixes. Together the two sides make 84 value objects.
        objShift_PR_1_2_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_8);
        objShift_PR_1_2_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_9);
        objShift_PR_1_2_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_10);
        objShift_PR_1_2_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_11);
        // For M12 in this group, the arguments are OffsetWarningShift_PR_1_2_M_12,
        // OffsetErrorShift_PR_1_2_M_12 and EvalutateStateShift_PR_1_2_M_12.
        objShift_PR_1_2_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_12);
        objShift_PR_1_2_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_13);
        objShift_PR_1_2_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_1_2_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_1_2_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_1_2_M_14);

        // The PR 2_1 group of the M family, seven entries from M8 to M14.
        objShift_PR_2_1_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_8);
        objShift_PR_2_1_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_9);
        objShift_PR_2_1_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_10);
        objShift_PR_2_1_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_11);
        objShift_PR_2_1_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_12);
        objShift_PR_2_1_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_13);
        objShift_PR_2_1_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_1_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_1_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_1_M_14);

        // The PR 2_3 group of the M family, each entry built from its own offset and
        // EvalutateState triple.
        objShift_PR_2_3_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_8);
        objShift_PR_2_3_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_9);
        objShift_PR_2_3_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_10);
        objShift_PR_2_3_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_11);
        objShift_PR_2_3_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_12);
        objShift_PR_2_3_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_13);
        objShift_PR_2_3_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_2_3_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_2_3_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_2_3_M_14);

        // The PR 3_2 group of the M family. Its entries are separate objects from the PA 3_2
        // entries with the same M number.
        objShift_PR_3_2_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_8);
        objShift_PR_3_2_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_9);
        objShift_PR_3_2_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_10);
        objShift_PR_3_2_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_11);
        objShift_PR_3_2_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_12);
        objShift_PR_3_2_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_13);
        objShift_PR_3_2_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_2_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_2_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_2_M_14);

        // The PR 3_4 group of the M family, seven entries.
        objShift_PR_3_4_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_8);
        objShift_PR_3_4_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_9);
        objShift_PR_3_4_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_10);
        objShift_PR_3_4_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_11);
        objShift_PR_3_4_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_12);
        objShift_PR_3_4_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_13);
        objShift_PR_3_4_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_3_4_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_3_4_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_3_4_M_14);

        // The PR 4_3 group is the last value-object block. After it, every objShift field assigned
        // in this constructor is non-null unless a DIWAAdaptionValue constructor throws.
        objShift_PR_4_3_M8 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_8, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_8, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_8);
        objShift_PR_4_3_M9 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_9, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_9, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_9);
        objShift_PR_4_3_M10 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_10, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_10, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_10);
        objShift_PR_4_3_M11 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_11, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_11, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_11);
        objShift_PR_4_3_M12 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_12, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_12, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_12);
        objShift_PR_4_3_M13 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_13, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_13, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_13);
        // This is the 180th and final DIWAAdaptionValue created here: 96 in the M8_S family plus
        // 84 in the M family.
        objShift_PR_4_3_M14 = new DIWAAdaptionValue(AdaptionSettings.AdaptionExtension2.OffsetWarningShift_PR_4_3_M_14, AdaptionSettings.AdaptionExtension2.OffsetErrorShift_PR_4_3_M_14, AdaptionSettings.AdaptionExtension2.EvalutateStateShift_PR_4_3_M_14);

        // The M-family counters follow the same rule as the S-family counters. There is one
        // counter per group and M number, shared in name by PA and PR, and each starts at
        // Constants.i32NotAvailable.
        iShiftCounter_1_2_M8 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M9 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M10 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M11 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M12 = Constants.i32NotAvailable;
        iShiftCounter_1_2_M13 = Constants.i32NotAvailable;
        // Each M-family counter block has seven entries, M8 to M14, matching the seven value
        // objects per group.
        iShiftCounter_1_2_M14 = Constants.i32NotAvailable;

        // The 2_1 counters of the M family, all set to the not-available marker.
        iShiftCounter_2_1_M8 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M9 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M10 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M11 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M12 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M13 = Constants.i32NotAvailable;
        iShiftCounter_2_1_M14 = Constants.i32NotAvailable;

        // The 2_3 counters of the M family.
        iShiftCounter_2_3_M8 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M9 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M10 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M11 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M12 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M13 = Constants.i32NotAvailable;
        iShiftCounter_2_3_M14 = Constants.i32NotAvailable;

        // The 3_2 counters of the M family. This group also has pressure-curve fields assigned
        // below.
        iShiftCounter_3_2_M8 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M9 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M10 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M11 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M12 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M13 = Constants.i32NotAvailable;
        iShiftCounter_3_2_M14 = Constants.i32NotAvailable;

        // The 3_4 counters of the M family.
        iShiftCounter_3_4_M8 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M9 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M10 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M11 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M12 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M13 = Constants.i32NotAvailable;
        iShiftCounter_3_4_M14 = Constants.i32NotAvailable;

        // The 4_3 counters of the M family. This is the last counter block, which brings the
        // counters to 90 in total: 48 in the S family and 42 in the M family.
        iShiftCounter_4_3_M8 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M9 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M10 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M11 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M12 = Constants.i32NotAvailable;
        iShiftCounter_4_3_M13 = Constants.i32NotAvailable;
        // After this line, every counter set in this constructor holds Constants.i32NotAvailable.
        iShiftCounter_4_3_M14 = Constants.i32NotAvailable;

        // The pressure-curve fields are set to the double literal -1d rather than to
        // Constants.i32NotAvailable. Any check for an unset pressure curve must therefore compare
        // with -1, not with the counter marker. Only the 3_2 and 4_3 groups get such fields here,
        // for M8 to M14.
        fShiftPressureCurve_3_2_M8 = -1d;
        fShiftPressureCurve_3_2_M9 = -1d;
        fShiftPressureCurve_3_2_M10 = -1d;
        fShiftPressureCurve_3_2_M11 = -1d;
        fShiftPressureCurve_3_2_M12 = -1d;
        fShiftPressureCurve_3_2_M13 = -1d;
        // This is the last of the seven 3_2 pressure-curve fields, matching M14 of the 3_2 value
        // objects.
        fShiftPressureCurve_3_2_M14 = -1d;

        // The seven 4_3 pressure-curve fields are set to -1 in the same way as the 3_2 ones. The
        // 4_3 group is the only other group that has pressure-curve fields in this constructor.
        fShiftPressureCurve_4_3_M8 = -1d;
        fShiftPressureCurve_4_3_M9 = -1d;
        fShiftPressureCurve_4_3_M10 = -1d;
        fShiftPressureCurve_4_3_M11 = -1d;
        fShiftPressureCurve_4_3_M12 = -1d;
        fShiftPressureCurve_4_3_M13 = -1d;
        // This is the last assignment of the constructor. Once it runs, the instance holds the
        // flags, status, eight limits, 180 adaption values, 90 counters and 14 pressure-curve
        // fields described above.
        fShiftPressureCurve_4_3_M14 = -1d;
        }
   }
}
