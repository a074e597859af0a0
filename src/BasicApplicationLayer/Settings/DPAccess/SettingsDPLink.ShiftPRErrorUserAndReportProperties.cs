/*
 * Exposes typed get/set wrappers over WPF dependency properties on SettingsDPLink for shift and
 * brake limits, per-channel shift offsets, user and licence details, feature and report-page
 * permission flags, working folders and report display options. Each getter reads the value from
 * the object's dependency-property store with GetValue and casts it to the declared type, and each
 * setter writes it back with SetValue. Bindings, change notification and default values therefore
 * come from the property registrations, not from these accessors. Three setters add logic:
 * LimitShiftPAWarning sets SettingsChangedFlag before storing, and UserMail and UserSecCode ignore
 * values that are empty after trimming. Because the store belongs to a UIElement, every read and
 * write must happen on the thread that owns the object.
 */
using System.Windows;


namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement 
    { 

        /// <summary>
        /// A double setting with the same accessor shape as the OffsetErrorShift properties below,
        /// but with its own dependency property. It is therefore independent of
        /// OffsetErrorShift_PR_4_3_M_7: writing one never changes the other.
        /// </summary>
        public double OffsetWarningShift_PR_4_3_M_7
        {
            // The (double) cast unboxes the stored object, so it only works if the registered
            // value is a boxed double. A null stored value would throw NullReferenceException, and
            // a boxed int or float would throw InvalidCastException rather than converting.
            get { return (double)GetValue(OffsetWarningShift_PR_4_3_M_7_Property); }
            // SetValue only raises the dependency-property change notification when the effective
            // value actually changes. Assigning 1.5 when 1.5 is already stored updates nothing and
            // notifies nobody. SetValue must also be called on the owning dispatcher thread, or
            // WPF throws InvalidOperationException.
            set { SetValue(OffsetWarningShift_PR_4_3_M_7_Property, value); }
        }

        /// <summary>
        /// The OffsetErrorShift accessors come in six PR groups (1_2, 2_1, 2_3, 3_2, 3_4, 4_3),
        /// each with M_0 through M_7, giving 48 doubles. None of the setters checks range or sign.
        /// Negative values, zero, NaN or infinity are all stored exactly as given.
        /// </summary>
        public double OffsetErrorShift_PR_1_2_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_1_2_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_6_Property, value); }
        }
        /// <summary>
        /// M_7 closes the 1_2 group. As with every offset here, the getter and setter use only the
        /// _Property field that matches their own name, so a copy-paste slip in a field name would
        /// silently alias two settings.
        /// </summary>
        public double OffsetErrorShift_PR_1_2_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_1_2_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_1_2_M_7_Property, value); }
        }

        /// <summary>
        /// The 2_1 group mirrors 1_2 with the digits swapped. Nothing in these accessors links the
        /// two groups, so a value written to OffsetErrorShift_PR_1_2_M_0 is not reflected in
        /// OffsetErrorShift_PR_2_1_M_0.
        /// </summary>
        public double OffsetErrorShift_PR_2_1_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_2_1_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_6_Property, value); }
        }
        public double OffsetErrorShift_PR_2_1_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_1_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_2_1_M_7_Property, value); }
        }
        /// <summary>
        /// The 2_3 group follows the same eight-member pattern, M_0 to M_7. Each member reads and
        /// writes only its own dependency property.
        /// </summary>
        public double OffsetErrorShift_PR_2_3_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_2_3_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_6_Property, value); }
        }
        public double OffsetErrorShift_PR_2_3_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_2_3_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_2_3_M_7_Property, value); }
        }
        /// <summary>
        /// The 3_2 group, the swapped-digit counterpart of 2_3, is stored independently in the same
        /// way.
        /// </summary>
        public double OffsetErrorShift_PR_3_2_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_3_2_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_6_Property, value); }
        }
        public double OffsetErrorShift_PR_3_2_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_2_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_3_2_M_7_Property, value); }
        }
        /// <summary>
        /// The 3_4 group again holds eight independent doubles with no validation in the setters.
        /// </summary>
        public double OffsetErrorShift_PR_3_4_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_3_4_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_6_Property, value); }
        }
        public double OffsetErrorShift_PR_3_4_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_3_4_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_3_4_M_7_Property, value); }
        }
        /// <summary>
        /// The 4_3 group is the last of the six. Its M_7 entry shares its suffix with
        /// OffsetWarningShift_PR_4_3_M_7 but uses a separate property field.
        /// </summary>
        public double OffsetErrorShift_PR_4_3_M_0
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_0_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_0_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_1
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_1_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_1_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_2
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_2_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_2_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_3
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_3_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_3_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_4
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_4_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_4_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_5
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_5_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_5_Property, value); }
        }

        public double OffsetErrorShift_PR_4_3_M_6
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_6_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_6_Property, value); }
        }
        /// <summary>
        /// This is the error value for 4_3 M_7. The warning value with the same suffix is
        /// OffsetWarningShift_PR_4_3_M_7, declared at the top.
        /// </summary>
        public double OffsetErrorShift_PR_4_3_M_7
        {
            get { return (double)GetValue(OffsetErrorShift_PR_4_3_M_7_Property); }
            set { SetValue(OffsetErrorShift_PR_4_3_M_7_Property, value); }
        }
        /// <summary>
        /// This is the only limit whose setter also marks the settings as changed. The other seven
        /// limit accessors only call SetValue.
        /// </summary>
        public double LimitShiftPAWarning
        {
            get { return (double)GetValue(LimitShiftPAWarningProperty); }
            // SettingsChangedFlag is set before SetValue and without comparing old and new values.
            // Reassigning the current value, say 2.0 over 2.0, still sets the flag even though
            // SetValue notifies nothing. If SetValue throws, the flag has already been set. WPF
            // bindings and XAML write through SetValue directly, so changes made that way skip the
            // flag.
            set { SettingsChangedFlag = true; SetValue(LimitShiftPAWarningProperty, value); }
        }

        /// <summary>
        /// Nothing here enforces an order between a warning limit and its error limit.
        /// LimitShiftPAWarning may be stored larger than LimitShiftPAError.
        /// </summary>
        public double LimitShiftPAError
        {
            get { return (double)GetValue(LimitShiftPAErrorProperty); }
            set { SetValue(LimitShiftPAErrorProperty, value); }
        }

        /// <summary>
        /// The PR shift limits behave like the PA ones, but neither setter touches
        /// SettingsChangedFlag.
        /// </summary>
        public double LimitShiftPRWarning
        {
            get { return (double)GetValue(LimitShiftPRWarningProperty); }
            set { SetValue(LimitShiftPRWarningProperty, value); }
        }

        public double LimitShiftPRError
        {
            get { return (double)GetValue(LimitShiftPRErrorProperty); }
            set { SetValue(LimitShiftPRErrorProperty, value); }
        }

        /// <summary>
        /// The brake limits come as warning/error pairs for PR and PA. They are plain stores with
        /// the same unboxing rules as the offsets.
        /// </summary>
        public double LimitBrakePRWarning
        {
            get { return (double)GetValue(LimitBrakePRWarningProperty); }
            set { SetValue(LimitBrakePRWarningProperty, value); }
        }

        public double LimitBrakePRError
        {
            get { return (double)GetValue(LimitBrakePRErrorProperty); }
            set { SetValue(LimitBrakePRErrorProperty, value); }
        }

        public double LimitBrakePAWarning
        {
            get { return (double)GetValue(LimitBrakePAWarningProperty); }
            set { SetValue(LimitBrakePAWarningProperty, value); }
        }

        public double LimitBrakePAError
        {
            get { return (double)GetValue(LimitBrakePAErrorProperty); }
            set { SetValue(LimitBrakePAErrorProperty, value); }
        }

        /// <summary>
        /// The string getters use a reference cast, so a null stored value comes back as null
        /// instead of throwing. UserName, UserPhone and UserVG accept any string, including null or
        /// whitespace, unlike UserMail further down.
        /// </summary>
        public string UserName
        {
            get { return (string)GetValue(UserNameProperty); }
            set { SetValue(UserNameProperty, value); }
        }
        public string UserPhone
        {
            get { return (string)GetValue(UserPhoneProperty); }
            set { SetValue(UserPhoneProperty, value); }
        }
        public string UserVG
        {
            get { return (string)GetValue(UserVGProperty); }
            set { SetValue(UserVGProperty, value); }
        }
        /// <summary>
        /// This flag is a plain stored bool. Any decision about writing user data alongside service
        /// data lives in whichever code reads it.
        /// </summary>
        public bool WriteUserDataWithServiceDataAutomatic
        {
            get { return (bool)GetValue(WriteUserDataWithServiceDataAutomaticProperty); }
            set { SetValue(WriteUserDataWithServiceDataAutomaticProperty, value); }
        }
        /// <summary>
        /// The image value is stored exactly as given. The setter does not check whether it names
        /// an existing file.
        /// </summary>
        public string UserBackgroundImage
        {
            get { return (string)GetValue(UserBackgroundImageProperty); }
            set { SetValue(UserBackgroundImageProperty, value); }
        }
        /// <summary>
        /// ActivateAurora, ActivateUserImage and ActivateDefaultBackground are three separate
        /// flags. Setting one true does not clear the others, so callers that treat them as a
        /// choice of one must clear the rest themselves.
        /// </summary>
        public bool ActivateAurora
        {
            get { return (bool)GetValue(ActivateAuroraProperty); }
            set { SetValue(ActivateAuroraProperty, value); }
        }

        public bool ActivateUserImage
        {
            get { return (bool)GetValue(ActivateUserImageProperty); }
            set { SetValue(ActivateUserImageProperty, value); }
        }

        public bool ActivateDefaultBackground
        {
            get { return (bool)GetValue(ActivateDefaultBackgroundProperty); }
            set { SetValue(ActivateDefaultBackgroundProperty, value); }
        }

        //Licence

        public bool ResourceUpgradeIsAllowed
        {
            // The licence flags are only stored here. Setting one true grants nothing by itself;
            // its effect depends on code that reads the value.
            get { return (bool)GetValue(ResourceUpgradeIsAllowedProperty); }
            set { SetValue(ResourceUpgradeIsAllowedProperty, value); }
        }

        /// <summary>
        /// AutomaticResourceUpgrades is not tied to ResourceUpgradeIsAllowed in these accessors. It
        /// can be true while ResourceUpgradeIsAllowed is false.
        /// </summary>
        public bool AutomaticResourceUpgrades
        {
            get { return (bool)GetValue(AutomaticResourceUpgradesProperty); }
            set { SetValue(AutomaticResourceUpgradesProperty, value); }
        }

        public bool DataExportFeatureIsAllowed
        {
            get { return (bool)GetValue(DataExportFeatureIsAllowedProperty); }
            set { SetValue(DataExportFeatureIsAllowedProperty, value); }
        }

        public bool FlashFeatureIsAllowed
        {
            get { return (bool)GetValue(FlashFeatureIsAllowedProperty); }
            set { SetValue(FlashFeatureIsAllowedProperty, value); }
        }

        public bool ServiceDataFeatureIsAllowed
        {
            get { return (bool)GetValue(ServiceDataFeatureIsAllowedProperty); }
            set { SetValue(ServiceDataFeatureIsAllowedProperty, value); }
        }

        /// <summary>
        /// Like the other licence flags, EventMemFilterIsAllowed needs its bool cast to succeed. A
        /// registration with a null default or non-bool default would make the getter throw.
        /// </summary>
        public bool EventMemFilterIsAllowed
        {
            get { return (bool)GetValue(EventMemFilterIsAllowedProperty); }
            set { SetValue(EventMemFilterIsAllowedProperty, value); }
        }

        //Reports

        public bool ReportPageAdaptionIsAllowed
        {
            // The ReportPage...IsAllowed flags form one group of permissions. The ReportPage...
            // flags without that suffix, declared further down, form a separate group of display
            // options. No accessor here keeps the two groups consistent.
            get { return (bool)GetValue(ReportPageAdaptionIsAllowedProperty); }
            set { SetValue(ReportPageAdaptionIsAllowedProperty, value); }
        }
        public bool ReportPageConfigurationIsAllowed
        {
            get { return (bool)GetValue(ReportPageConfigurationIsAllowedProperty); }
            set { SetValue(ReportPageConfigurationIsAllowedProperty, value); }
        }
        public bool ReportPageDataSetIsAllowed
        {
            get { return (bool)GetValue(ReportPageDataSetIsAllowedProperty); }
            set { SetValue(ReportPageDataSetIsAllowedProperty, value); }
        }
        public bool ReportPageEOLIsAllowed
        {
            get { return (bool)GetValue(ReportPageEOLIsAllowedProperty); }
            set { SetValue(ReportPageEOLIsAllowedProperty, value); }
        }
        public bool ReportPageEventIsAllowed
        {
            get { return (bool)GetValue(ReportPageEventIsAllowedProperty); }
            set { SetValue(ReportPageEventIsAllowedProperty, value); }
        }
        public bool ReportPageHistoryIsAllowed
        {
            get { return (bool)GetValue(ReportPageHistoryIsAllowedProperty); }
            set { SetValue(ReportPageHistoryIsAllowedProperty, value); }
        }
        public bool ReportPageIdentIsAllowed
        {
            get { return (bool)GetValue(ReportPageIdentIsAllowedProperty); }
            set { SetValue(ReportPageIdentIsAllowedProperty, value); }
        }
        public bool ReportPageKeydataIsAllowed
        {
            get { return (bool)GetValue(ReportPageKeydataIsAllowedProperty); }
            set { SetValue(ReportPageKeydataIsAllowedProperty, value); }
        }
        public bool ReportPageLIDsIsAllowed
        {
            get { return (bool)GetValue(ReportPageLIDsIsAllowedProperty); }
            set { SetValue(ReportPageLIDsIsAllowedProperty, value); }
        }
        public bool ReportPageOverviewIsAllowed
        {
            get { return (bool)GetValue(ReportPageOverviewIsAllowedProperty); }
            set { SetValue(ReportPageOverviewIsAllowedProperty, value); }
        }
        public bool ReportPageRuntimeIsAllowed
        {
            get { return (bool)GetValue(ReportPageRuntimeIsAllowedProperty); }
            set { SetValue(ReportPageRuntimeIsAllowedProperty, value); }
        }
        /// <summary>
        /// The name is used as it stands. It must match ReportPageScourcerIsAllowedProperty exactly
        /// for the accessor to reach the right storage.
        /// </summary>
        public bool ReportPageScourcerIsAllowed
        {
            get { return (bool)GetValue(ReportPageScourcerIsAllowedProperty); }
            set { SetValue(ReportPageScourcerIsAllowedProperty, value); }
        }
        public bool ReportPageServiceIsAllowed
        {
            get { return (bool)GetValue(ReportPageServiceIsAllowedProperty); }
            set { SetValue(ReportPageServiceIsAllowedProperty, value); }
        }
        public bool ReportPageServiceReportIsAllowed
        {
            get { return (bool)GetValue(ReportPageServiceReportIsAllowedProperty); }
            set { SetValue(ReportPageServiceReportIsAllowedProperty, value); }
        }
        public bool ReportPageSORTIsAllowed
        {
            get { return (bool)GetValue(ReportPageSORTIsAllowedProperty); }
            set { SetValue(ReportPageSORTIsAllowedProperty, value); }
        }
        public bool ReportPageStoptimesIsAllowed
        {
            get { return (bool)GetValue(ReportPageStoptimesIsAllowedProperty); }
            set { SetValue(ReportPageStoptimesIsAllowedProperty, value); }
        }

        /// <summary>
        /// ReportPageUDSMirrorMemoryIsAllowed is a separate permission with the same plain get/set
        /// as its neighbours.
        /// </summary>
        public bool ReportPageUDSMirrorMemoryIsAllowed
        {
            get { return (bool)GetValue(ReportPageUDSMirrorMemoryIsAllowedProperty); }
            set { SetValue(ReportPageUDSMirrorMemoryIsAllowedProperty, value); }
        }
        
        /// <summary>
        /// These permission flags sit outside the ReportPage naming scheme but are stored the same
        /// way, one dependency property each.
        /// </summary>
        public bool AdaptionLightsAreAllowed
        {
            get { return (bool)GetValue(AdaptionLightsAreAllowedProperty); }
            set { SetValue(AdaptionLightsAreAllowedProperty, value); }
        }

        public bool RuntimeDataAdministratorIsAllowed
        {
            get { return (bool)GetValue(RuntimeDataAdministratorIsAllowedProperty); }
            set { SetValue(RuntimeDataAdministratorIsAllowedProperty, value); }
        }

        public bool TemperaturesDataAdministratorIsAllowed
        {
            get { return (bool)GetValue(TemperaturesDataAdministratorIsAllowedProperty); }
            set { SetValue(TemperaturesDataAdministratorIsAllowedProperty, value); }
        }

        /// <summary>
        /// ServiceReportIsAllowed and ReportPageServiceReportIsAllowed are different properties.
        /// Writing one leaves the other unchanged.
        /// </summary>
        public bool ServiceReportIsAllowed
        {
            get { return (bool)GetValue(ServiceReportIsAllowedProperty); }
            set { SetValue(ServiceReportIsAllowedProperty, value); }
        }

        public bool SORTReportIsAllowed
        {
            get { return (bool)GetValue(SORTReportIsAllowedProperty); }
            set { SetValue(SORTReportIsAllowedProperty, value); }
        }

        /// <summary>
        /// Unlike the other string accessors, the setter for this one filters its input.
        /// </summary>
        public string UserMail
        {
            get { return (string)GetValue(UserMailProperty); }
            // The value is stored only if it is non-empty after trimming. Assigning "  " keeps the
            // previous address, while " a@b " is stored untrimmed, spaces included. A null value
            // makes Trim() throw NullReferenceException before anything is stored. Bindings
            // calling SetValue directly bypass this check.
            set { if (value.Trim() != "") { SetValue(UserMailProperty, value); } }
        }
        /// <summary>
        /// The same trimmed-empty guard applies here. An empty or whitespace-only code cannot
        /// replace a stored one through this accessor, and null throws.
        /// </summary>
        public string UserSecCode
        {
            get { return (string)GetValue(UserSecCodeProperty); }
            set { if (value.Trim() != "") { SetValue(UserSecCodeProperty, value); } }
        }
        /// <summary>
        /// This is a plain bool store. The setter does not check it against UserMail or
        /// UserSecCode.
        /// </summary>
        public bool UserIsLicenceFiled
        {
            get { return (bool)GetValue(UserIsLicenceFiledProperty); }
            set { SetValue(UserIsLicenceFiledProperty, value); }
        }
        /// <summary>
        /// UserIsExpert and UserIsDeveloper are independent flags. Both, either or neither may be
        /// true.
        /// </summary>
        public bool UserIsExpert
        {
            get { return (bool)GetValue(UserIsExpertProperty); }
            set { SetValue(UserIsExpertProperty, value); }
        }
        public bool UserIsDeveloper
        {
            get { return (bool)GetValue(UserIsDeveloperProperty); }
            set { SetValue(UserIsDeveloperProperty, value); }
        }

        /// <summary>
        /// None of the folder setters validates its path or normalises trailing separators. Null
        /// and empty strings are stored as given.
        /// </summary>
        public string FolderUploads
        {
            get { return (string)GetValue(FolderUploadsProperty); }
            set { SetValue(FolderUploadsProperty, value); }
        }
        public string FolderSoftware
        {
            get { return (string)GetValue(FolderSoftwareProperty); }
            set { SetValue(FolderSoftwareProperty, value); }
        }
        public string FolderDataSet
        {
            get { return (string)GetValue(FolderDataSetProperty); }
            set { SetValue(FolderDataSetProperty, value); }
        }
        public string FolderLoader
        {
            get { return (string)GetValue(FolderLoaderProperty); }
            set { SetValue(FolderLoaderProperty, value); }
        }
        public string FolderOfficeExports
        {
            get { return (string)GetValue(FolderOfficeExportsProperty); }
            set { SetValue(FolderOfficeExportsProperty, value); }
        }
        public string FolderTests
        {
            get { return (string)GetValue(FolderTestsProperty); }
            set { SetValue(FolderTestsProperty, value); }
        }
        public string FolderTemplates
        {
            get { return (string)GetValue(FolderTemplatesProperty); }
            set { SetValue(FolderTemplatesProperty, value); }
        }
        public string FolderClones
        {
            get { return (string)GetValue(FolderClonesProperty); }
            set { SetValue(FolderClonesProperty, value); }
        }
        public string FolderTemp
        {
            get { return (string)GetValue(FolderTempProperty); }
            set { SetValue(FolderTempProperty, value); }
        }
        /// <summary>
        /// This recipient is stored without the trim check that UserMail applies, so an empty or
        /// whitespace value replaces the previous one.
        /// </summary>
        public string EMailAdrECUFileRecipient
        {
            get { return (string)GetValue(EMailAdrECUFileRecipientProperty); }
            set { SetValue(EMailAdrECUFileRecipientProperty, value); }
        }

        /// <summary>
        /// The setter stores any int, including zero or negative values. How those values are
        /// interpreted depends on the code that reads ReportDeletingDays.
        /// </summary>
        public int ReportDeletingDays
        {
            // The (int) cast is an unbox, so the registered default and any stored value must be a
            // boxed int. A long or double would throw InvalidCastException.
            get { return (int)GetValue(ReportDeletingDaysProperty); }
            set { SetValue(ReportDeletingDaysProperty, value); }
        }

        /// <summary>
        /// These two are plain bool stores. Setting ReportFloatingWindowsTopMost does not itself
        /// change any open window; code reading the value must apply it.
        /// </summary>
        public bool ReportReloadAllowed
        {
            get { return (bool)GetValue(ReportReloadAllowedProperty); }
            set { SetValue(ReportReloadAllowedProperty, value); }
        }
        public bool ReportFloatingWindowsTopMost
        {
            get { return (bool)GetValue(ReportFloatingWindowsTopMostProperty); }
            set { SetValue(ReportFloatingWindowsTopMostProperty, value); }
        }
        //**********************ReportPageDisplay*********************************************
        public bool ReportPageServiceReport
        {
            // These flags choose which report pages are shown. They are separate from the
            // ReportPage...IsAllowed permissions, so a page can be switched on here while its
            // permission flag is false.
            get { return (bool)GetValue(ReportPageServiceReportProperty); }
            set { SetValue(ReportPageServiceReportProperty, value); }
        }
        /// <summary>
        /// The name is used as it stands. It is a different property from ReportPageServiceReport
        /// above and from ReportPageServiceIsAllowed.
        /// </summary>
        public bool ReportPageServcice
        {
            get { return (bool)GetValue(ReportPageServciceProperty); }
            set { SetValue(ReportPageServciceProperty, value); }
        }
        public bool ReportPageIdent
        {
            get { return (bool)GetValue(ReportPageIdentProperty); }
            set { SetValue(ReportPageIdentProperty, value); }
        }       
        public bool ReportPageEvent
        {
            get { return (bool)GetValue(ReportPageEventProperty); }
            set { SetValue(ReportPageEventProperty, value); }
        }
        /// <summary>
        /// ReportPageMirrorEvent is stored independently of ReportPageEvent. Enabling one does not
        /// enable the other.
        /// </summary>
        public bool ReportPageMirrorEvent
        {
            get { return (bool)GetValue(ReportPageMirrorEventProperty); }
            set { SetValue(ReportPageMirrorEventProperty, value); }
        }
        public bool ReportPageHistory
        {
            get { return (bool)GetValue(ReportPageHistoryProperty); }
            set { SetValue(ReportPageHistoryProperty, value); }
        }
        public bool ReportPageKeydata
        {
            get { return (bool)GetValue(ReportPageKeydataProperty); }
            set { SetValue(ReportPageKeydataProperty, value); }
        }
        public bool ReportPageRuntime
        {
            get { return (bool)GetValue(ReportPageRuntimeProperty); }
            set { SetValue(ReportPageRuntimeProperty, value); }
        }
        public bool ReportPageStoptimes
        {
            get { return (bool)GetValue(ReportPageStoptimesProperty); }
            set { SetValue(ReportPageStoptimesProperty, value); }
        }
        public bool ReportPageSORT
        {
            get { return (bool)GetValue(ReportPageSORTProperty); }
            set { SetValue(ReportPageSORTProperty, value); }
        }
        public bool ReportPageAdaption
        {
            get { return (bool)GetValue(ReportPageAdaptionProperty); }
            set { SetValue(ReportPageAdaptionProperty, value); }
        }
        public bool ReportPageDataset
        {
            get { return (bool)GetValue(ReportPageDatasetProperty); }
            set { SetValue(ReportPageDatasetProperty, value); }
        }
        public bool ReportPageConfiguration
        {
            get { return (bool)GetValue(ReportPageConfigurationProperty); }
            set { SetValue(ReportPageConfigurationProperty, value); }
        }
        /// <summary>
        /// The spelling matches ReportPageScourcerIsAllowed, but the two remain separate stored
        /// values.
        /// </summary>
        public bool ReportPageScourcer
        {
            get { return (bool)GetValue(ReportPageScourcerProperty); }
            set { SetValue(ReportPageScourcerProperty, value); }
        }
        public bool ReportPageEOL
        {
            get { return (bool)GetValue(ReportPageEOLProperty); }
            set { SetValue(ReportPageEOLProperty, value); }
        }
        public bool ReportPageLIDs
        {
            get { return (bool)GetValue(ReportPageLIDsProperty); }
            set { SetValue(ReportPageLIDsProperty, value); }
        }
        /// <summary>
        /// ShowErrorPage and ShowOverviewPage are separate from the ReportPage display flags, and
        /// each keeps its own stored bool.
        /// </summary>
        public bool ShowErrorPage
        {
            get { return (bool)GetValue(ShowErrorPageProperty); }
            set { SetValue(ShowErrorPageProperty, value); }
        }
        public bool ShowOverviewPage
        {
            get { return (bool)GetValue(ShowOverviewPageProperty); }
            set { SetValue(ShowOverviewPageProperty, value); }
        }
        /// <summary>
        /// This bool is only stored here. Any unit conversion based on it happens wherever the
        /// value is read.
        /// </summary>
        public bool UnitSI
        {
            get { return (bool)GetValue(UnitSIProperty); }
            set { SetValue(UnitSIProperty, value); }
        }        
    }
}
