/*
 * Registers, as static fields, the WPF dependency properties behind one settings object, plus four
 * bubbling routed events. The settings cover sound, language, folders, communication interfaces,
 * protocol choice, per-ECU KWP timing and addresses, user data, feature permissions, report pages,
 * display filters, the shift and brake limit, offset and state grids, and two LOR classifications.
 * The identifiers are shared, while each instance holds its own values. A value being set passes
 * the property's coerce callback, where one is registered (folders and addresses), and reaches its
 * static changed callback only if the stored value actually differs. All these initializers run
 * before the static constructor, which makes sure the shared security manager exists.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Settings.DPAccess;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement
    {
        #region Static method to (auto)initialize all references and events within this class
        // Otherweise these references will be empty whenever this class is used within the SDKView.exe (used by the SDK package).
        static SettingsDPLink()
        {
            // Static field initializers run in textual order before this body, and that includes
            // every DependencyProperty.Register call in this file. So by the time the try block
            // starts, every identifier below is already registered. An exception thrown by one of
            // those registrations is not covered by this try, for example a name already
            // registered for this owner type or a default whose type does not match. It surfaces
            // as a TypeInitializationException on first use of the class.
            try
            {
                // objSecurity is a static reference shared by all instances, and the null test
                // keeps any value it already holds. The runtime runs a static constructor at most
                // once per application domain, so this branch builds the SecurityManager once at
                // most. If that constructor throws, objSecurity keeps its previous value (null
                // when nothing assigned it) and is not retried here.
                if (objSecurity == null)
                    objSecurity = new VALLAREX.BasicApplicationLayer.Security.SecurityManager();
            }
            catch (Exception ex)
            {
                // A Logger is created only on the failure path, so a normal start allocates none.
                // Catching the exception lets type initialization finish, which keeps all the
                // dependency properties of the class usable even when the security manager could
                // not be built. Code that later dereferences objSecurity then meets whatever value
                // it held before the failed attempt, null if it was never set.
                Logger classLogger = new Logger();
                // If Log throws, that exception leaves the static constructor unhandled. The
                // runtime then marks the type as failed, and every later access to SettingsDPLink
                // throws TypeInitializationException, not only access to objSecurity.
                classLogger.Log(ex);
            }
        }
        #endregion

        #region Events and Properties
        /// <summary>
        /// The metadata sets only a callback, so the default is default(bool), which is false. WPF
        /// compares old and new values with Equals for value types, so OnSettingsChanged runs only
        /// when the flag really flips. Setting true and then true again runs it once. The sequence
        /// true, false, true runs it three times, and e.NewValue tells each call's direction.
        /// </summary>
        public static readonly DependencyProperty SettingsChangedFlagProperty =
            DependencyProperty.Register("SettingsChangedFlag", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnSettingsChanged)));

        // Event to be used by other dependency properties in this class
        #region Changed Event
        // Provide CLR accessors for the event
        // Using a RoutedEvent
        public static readonly RoutedEvent ChangedEvent =
            EventManager.RegisterRoutedEvent("Changed",
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler),
                typeof(SettingsDPLink));
        #endregion

        #region language changed event
        // Provide CLR accessors for the event
        // Using a RoutedEvent
        public static readonly RoutedEvent LanguageChangedEvent =
            EventManager.RegisterRoutedEvent("LanguageChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler),
                typeof(SettingsDPLink));
        #endregion

        #region language description changed event
        // Provide CLR accessors for the event
        // Using a RoutedEvent
        public static readonly RoutedEvent LanguageDescChangedEvent =
            EventManager.RegisterRoutedEvent("LanguageDescChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler),
                typeof(SettingsDPLink));
        #endregion

        #region language runtime description changed event
        // Provide CLR accessors for the event
        // Using a RoutedEvent
        public static readonly RoutedEvent LanguageRtChangedEvent =
            EventManager.RegisterRoutedEvent("LanguageRtChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler),
                typeof(SettingsDPLink));
        #endregion

        #region sound settings DP properties
        /// <summary>
        /// PlaySounds and PlayIndividualSoundFile are separate bools, both false on a fresh
        /// instance, each with its own callback. The metadata ties neither to the other.
        /// PlayIndividualSoundFile can hold true while PlaySounds holds false, and setting one
        /// never runs the other's callback. Code that needs both has to read both.
        /// </summary>
        public static readonly DependencyProperty PlaySoundsProperty =
            DependencyProperty.Register("PlaySounds", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnPlaySoundsPropertyChanged)));
        /// <summary>
        /// Loading a saved false into PlayIndividualSoundFile on a fresh instance is not a change,
        /// because false is already the effective default. OnPlayIndividualSoundFileChanged
        /// therefore does not run for it, and a callback that prepares state on change is skipped
        /// for that load.
        /// </summary>
        public static readonly DependencyProperty PlayIndividualSoundFileProperty =
            DependencyProperty.Register("PlayIndividualSoundFile", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnPlayIndividualSoundFileChanged)));
        /// <summary>
        /// A string property with no declared default starts as null, not as an empty string. WPF
        /// compares strings with Equals, so assigning the same text twice runs
        /// OnIndividualSoundFileChanged once. Moving between null and "" counts as a change and
        /// runs it.
        /// </summary>
        public static readonly DependencyProperty IndividualSoundFileProperty =
            DependencyProperty.Register("IndividualSoundFile", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnIndividualSoundFileChanged)));
        #endregion

        #region language settings DP properties
        /// <summary>
        /// The control language is stored as a LanguageCodesControl enum. The untouched default is
        /// the enum member whose value is 0, and OnControlLanguageChanged does not run for that
        /// default. Enum values compare by value, so selecting the language already stored is
        /// silent.
        /// </summary>
        public static readonly DependencyProperty SelectedControlLanguageProperty =
            DependencyProperty.Register("SelectedControlLanguage", typeof(LanguageCodesControl), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnControlLanguageChanged)));
        /// <summary>
        /// SelectedDescLanguage and SelectedRtLanguage both use the LanguageCodesHelpDesc enum but
        /// are two properties with two callbacks. Each instance therefore holds two independent
        /// values, and both start at that enum's 0 member.
        /// </summary>
        public static readonly DependencyProperty SelectedDescLanguageProperty =
          DependencyProperty.Register("SelectedDescLanguage", typeof(LanguageCodesHelpDesc), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnDescLanguageChanged)));
        /// <summary>
        /// Setting SelectedDescLanguage never changes SelectedRtLanguage through these
        /// registrations, and the reverse is true as well. Each one reaches only its own callback,
        /// OnDescLanguageChanged or OnRtLanguageChanged.
        /// </summary>
        public static readonly DependencyProperty SelectedRtLanguageProperty =
          DependencyProperty.Register("SelectedRtLanguage", typeof(LanguageCodesHelpDesc), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnRtLanguageChanged)));
        #endregion
        #region user path settings DP properties
        /// <summary>
        /// The nine folder properties each declare an explicit "" default and both a changed and a
        /// coerce callback. On SetValue, WPF first passes the proposed string to
        /// OnFolderUploadsCoerce, and whatever that returns becomes the stored value.
        /// OnFolderUploadsChanged runs only if the returned string differs from the previous one.
        /// So a coerce result equal to the old value makes the set silent, even when the caller
        /// passed different text.
        /// </summary>
        public static readonly DependencyProperty FolderUploadsProperty = DependencyProperty.Register("FolderUploads", typeof(string), typeof(SettingsDPLink),
        new PropertyMetadata("", new PropertyChangedCallback(OnFolderUploadsChanged), new CoerceValueCallback(OnFolderUploadsCoerce)));

        /// <summary>
        /// Because of the explicit "" default, a fresh instance reads an empty string here, not
        /// null, so a test for an unset folder sees length 0. The coerce callback is not consulted
        /// for the untouched default. It runs on SetValue, on ClearValue, or when CoerceValue is
        /// called for this property.
        /// </summary>
        public static readonly DependencyProperty FolderSoftwareProperty = DependencyProperty.Register("FolderSoftware", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderSoftwareChanged), new CoerceValueCallback(OnFolderSoftwareCoerce)));

        /// <summary>
        /// The change callback for FolderDataSet only ever sees values that have already passed
        /// OnFolderDataSetCoerce. The NewValue in its event args is the coerced string, which can
        /// differ from the string the caller passed to SetValue.
        /// </summary>
        public static readonly DependencyProperty FolderDataSetProperty = DependencyProperty.Register("FolderDataSet", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderDataSetChanged), new CoerceValueCallback(OnFolderDataSetCoerce)));

        /// <summary>
        /// If OnFolderLoaderCoerce returns DependencyProperty.UnsetValue, WPF rejects the set. The
        /// previous effective value stays in place and OnFolderLoaderChanged is not called.
        /// </summary>
        public static readonly DependencyProperty FolderLoaderProperty = DependencyProperty.Register("FolderLoader", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderLoaderChanged), new CoerceValueCallback(OnFolderLoaderCoerce)));

        /// <summary>
        /// Folder values are per instance. Two SettingsDPLink objects each hold their own
        /// FolderOfficeExports string, and coercing or changing it on one never calls back for the
        /// other. Only the static DependencyProperty identifier is shared between them.
        /// </summary>
        public static readonly DependencyProperty FolderOfficeExportsProperty = DependencyProperty.Register("FolderOfficeExports", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderOfficeExportsChanged), new CoerceValueCallback(OnFolderOfficeExportsCoerce)));

        /// <summary>
        /// SettingsDPLink derives from UIElement, which is a DispatcherObject. Setting FolderTests,
        /// like any property here, must therefore happen on the thread that created the instance. A
        /// SetValue from another thread throws InvalidOperationException before coercion runs.
        /// </summary>
        public static readonly DependencyProperty FolderTestsProperty = DependencyProperty.Register("FolderTests", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderTestsChanged), new CoerceValueCallback(OnFolderTestsCoerce)));

        /// <summary>
        /// The default "" is a string literal and matches the registered type. WPF checks this
        /// match during Register, so a default of another type would make registration, and with it
        /// static initialization of the class, fail.
        /// </summary>
        public static readonly DependencyProperty FolderTemplatesProperty = DependencyProperty.Register("FolderTemplates", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderTemplatesChanged), new CoerceValueCallback(OnFolderTemplatesCoerce)));

        /// <summary>
        /// Assigning "" to FolderClones on a fresh instance still runs OnFolderClonesCoerce. Unless
        /// that returns something other than "", the stored value equals the default and
        /// OnFolderClonesChanged is not called. The first value that differs after coercion is what
        /// triggers the change callback.
        /// </summary>
        public static readonly DependencyProperty FolderClonesProperty = DependencyProperty.Register("FolderClones", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderClonesChanged), new CoerceValueCallback(OnFolderClonesCoerce)));

        /// <summary>
        /// FolderTemp is the last of the nine folder properties. ClearValue on any of them drops
        /// the local value and coerces the "" default again. If the result differs from what was
        /// stored, it runs the change callback with that coerced default as NewValue.
        /// </summary>
        public static readonly DependencyProperty FolderTempProperty = DependencyProperty.Register("FolderTemp", typeof(string), typeof(SettingsDPLink),
       new PropertyMetadata("", new PropertyChangedCallback(OnFolderTempChanged), new CoerceValueCallback(OnFolderTempCoerce)));
        #endregion

        #region Communication Settings

        /// <summary>
        /// AutoStartCom starts false. Settings loaded from storage that equal the defaults do not
        /// reach their callbacks at all: a stored false written into a fresh instance leaves the
        /// effective value unchanged, so OnAutoStartComChanged does not run. Only a true reaches
        /// it.
        /// </summary>
        public static readonly DependencyProperty AutoStartComProperty =
        DependencyProperty.Register("AutoStartCom", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAutoStartComChanged)));

        /// <summary>
        /// The COM port numbers are plain ints with default 0 and no coerce or validate callback,
        /// so any int, including 0 or a negative number, is stored as given.
        /// OnComPortRS232InterfaceChanged receives exactly that value in e.NewValue.
        /// </summary>
        public static readonly DependencyProperty ComPortRS232InterfaceProperty =
        DependencyProperty.Register("ComPortRS232Interface", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnComPortRS232InterfaceChanged)));
        /// <summary>
        /// The BlueCom port has two slots, this RS one and the USB one below. Switching
        /// UseBlueComInterfaceAsUSB does not move a number between them through these
        /// registrations, so each slot keeps its own last value.
        /// </summary>
        public static readonly DependencyProperty ComPortBlueComInterfaceRSProperty =
        DependencyProperty.Register("ComPortBlueComInterfaceRS", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnComPortBlueComInterfaceRSChanged)));
        /// <summary>
        /// The USB slot also starts at 0. Setting it explicitly to 0 on a fresh instance is
        /// therefore not a change, and OnComPortBlueComInterfaceUSBChanged does not run.
        /// </summary>
        public static readonly DependencyProperty ComPortBlueComInterfaceUSBProperty =
        DependencyProperty.Register("ComPortBlueComInterfaceUSB", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnComPortBlueComInterfaceUSBChanged)));

        /// <summary>
        /// The property is registered as UseSmartCaseInterface while its callback is
        /// OnUseUseSmartCaseInterfaceChanged. The callback is bound here by method name at compile
        /// time, and bindings resolve the registered string. A rename therefore has to keep the
        /// Register string, the field and the method reference in step.
        /// </summary>
        public static readonly DependencyProperty UseSmartCaseInterfaceProperty =
        DependencyProperty.Register("UseSmartCaseInterface", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseUseSmartCaseInterfaceChanged)));

        /// <summary>
        /// The four interface flags, SmartCase, BlueCom, RS232 and Samtec, are separate bools that
        /// all start false. The metadata makes them neither exclusive nor dependent, so several may
        /// hold true together unless their callbacks write the others.
        /// </summary>
        public static readonly DependencyProperty UseBlueComInterfaceProperty =
        DependencyProperty.Register("UseBlueComInterface", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseBlueComInterfaceChanged)));

        /// <summary>
        /// UseRS232Interface and ComPortRS232Interface are stored independently. The port number
        /// keeps its value while this flag is false, and flipping the flag runs only
        /// OnUseRS232InterfaceChanged, not the port callback.
        /// </summary>
        public static readonly DependencyProperty UseRS232InterfaceProperty =
        DependencyProperty.Register("UseRS232Interface", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseRS232InterfaceChanged)));

        /// <summary>
        /// UseSamtecInterface has no port-number property among these registrations. It is a single
        /// bool with its own callback and is false on a fresh instance.
        /// </summary>
        public static readonly DependencyProperty UseSamtecInterfaceProperty =
        DependencyProperty.Register("UseSamtecInterface", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseSamtecInterfaceChanged)));

        /// <summary>
        /// UseBlueComInterfaceAsUSB is separate from UseBlueComInterface. Read together, the two
        /// give four combinations, and the registrations exclude none of them. With both false by
        /// default, a fresh instance reports the combination where neither is set.
        /// </summary>
        public static readonly DependencyProperty UseBlueComInterfaceAsUSBProperty =
        DependencyProperty.Register("UseBlueComInterfaceAsUSB", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseBlueComInterfaceAsUSBChanged)));

        /// <summary>
        /// Until a local value is set, Trace reads the metadata default false, which every instance
        /// shares. Only a SetValue that moves the effective value to true, or back, can raise
        /// OnTraceChanged.
        /// </summary>
        public static readonly DependencyProperty TraceProperty =
        DependencyProperty.Register("Trace", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnTraceChanged)));

        public static readonly DependencyProperty MultiECUuploadProperty =
        DependencyProperty.Register("MultiECUupload", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnMultiECUuploadChanged)));

        public static readonly DependencyProperty CompressECUFilesProperty =
        DependencyProperty.Register("CompressECUFiles", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnCompressECUFilesChanged)));

        /// <summary>
        /// ECUfileNameSeperator is typed as the ECUfileSeperator enum, so its default is that
        /// enum's 0 member. The field, the registered name and the callback all use the spelling
        /// Seperator, and a binding path has to match it exactly.
        /// </summary>
        public static readonly DependencyProperty ECUfileNameSeperatorProperty =
        DependencyProperty.Register("ECUfileNameSeperator", typeof(ECUfileSeperator), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnECUfileNameSeperatorChanged)));

        /// <summary>
        /// The filter list is a reference type with no declared default, so it starts as null. For
        /// reference types other than string, WPF decides on a change by reference identity. Adding
        /// a FileOpenFilter to the list already stored raises no callback. Assigning a new list
        /// instance, even one holding the same filters, does raise one.
        /// </summary>
        public static readonly DependencyProperty UserDefinedDatasetSelectionFilterProperty =
        DependencyProperty.Register("UserDefinedDatasetSelectionFilter", typeof(List<FileOpenFilter>), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserDefinedDatasetSelectionFilterChanged)));
        #endregion

        #region OBD-Network settings DP properties

        // The following 3 dependency properties define what protocols are selected by the user
        public static readonly DependencyProperty UseKWPProtocolProperty =
        DependencyProperty.Register("UseKWPProtocol", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseKWPProtocolChanged)));
        /// <summary>
        /// UseUDSProtocol and the two flags beside it are independent bools, each with its own
        /// callback. All three start false, so a fresh instance reports no protocol flag as set.
        /// </summary>
        public static readonly DependencyProperty UseUDSProtocolProperty =
        DependencyProperty.Register("UseUDSProtocol", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseUDSProtocolChanged)));
        /// <summary>
        /// Setting UseISO9141Protocol true leaves UseKWPProtocol and UseUDSProtocol unchanged. It
        /// also does not reorder the three priority slots below, which are stored as separate
        /// values.
        /// </summary>
        public static readonly DependencyProperty UseISO9141ProtocolProperty =
        DependencyProperty.Register("UseISO9141Protocol", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUseISO9141ProtocolChanged)));
        /// <summary>
        /// Each priority slot is of type ComProtocolTyp and starts at that enum's 0 member, so on a
        /// fresh instance all three slots hold the same value. There is no coerce callback to keep
        /// them distinct. Giving two slots the same protocol is stored as is, and each slot's
        /// callback sees only its own slot.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority1Property =
        DependencyProperty.Register("ProtocolPriority1", typeof(ComProtocolTyp), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnProtocolPriority1Changed)));
        /// <summary>
        /// Setting slot 1 to the value slot 2 already holds runs OnProtocolPriority1Changed only,
        /// and never OnProtocolPriority2Changed. Slot 2's stored value is untouched by that set.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority2Property =
        DependencyProperty.Register("ProtocolPriority2", typeof(ComProtocolTyp), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnProtocolPriority2Changed)));
        /// <summary>
        /// Swapping two slots takes two sets. Between them the two slots briefly hold the same
        /// protocol, and each set runs its own slot's callback. A callback that reads the other
        /// slots with GetValue can therefore observe that intermediate state.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority3Property =
        DependencyProperty.Register("ProtocolPriority3", typeof(ComProtocolTyp), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnProtocolPriority3Changed)));

        // UDS Standard, baudrate                
        public static readonly DependencyProperty UDSBaudrateProperty =
        DependencyProperty.Register("UDSBaudrate", typeof(UDSBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUDSBaudrateChanged)));
        /// <summary>
        /// KWPTesterPresent is an int starting at 0 with no coercion. Its on/off companion
        /// KWPActivateTesterPresent is a separate bool, so the stored int stays as it is while the
        /// activation flag is false.
        /// </summary>
        public static readonly DependencyProperty KWPTesterPresentProperty =
        DependencyProperty.Register("KWPTesterPresent", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPTesterPresentChanged)));
        /// <summary>
        /// KWPTesterAdr is a plain int defaulting to 0 and has no coerce callback. This differs
        /// from the ECU address properties further down, which declare explicit defaults and coerce
        /// callbacks.
        /// </summary>
        public static readonly DependencyProperty KWPTesterAdrProperty =
        DependencyProperty.Register("KWPTesterAdr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPTesterAdrChanged)));
        /// <summary>
        /// Toggling KWPActivateTesterPresent runs only OnKWPActivateTesterPresentChanged.
        /// KWPTesterPresent and KWPTesterAdr keep their values and their callbacks are not called.
        /// </summary>
        public static readonly DependencyProperty KWPActivateTesterPresentProperty =
        DependencyProperty.Register("KWPActivateTesterPresent", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPActivateTesterPresentChanged)));

        // for all KWP 2000 ECUs the general or exclusive baudrate
        public static readonly DependencyProperty KWPUseGeneralKWPBaudrateProperty =
        DependencyProperty.Register("KWPUseGeneralKWPBaudrate", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPUseGeneralKWPBaudrateChanged)));
        /// <summary>
        /// The field is KWPGeneralKWPBaudrateProperty, but the name registered with WPF is
        /// GeneralKWPBaudrate. XAML bindings and e.Property.Name in the callback use
        /// GeneralKWPBaudrate, while C# code passes this field to GetValue and SetValue. Its on/off
        /// partner, KWPUseGeneralKWPBaudrate, is a separate bool with its own callback.
        /// </summary>
        public static readonly DependencyProperty KWPGeneralKWPBaudrateProperty =
        DependencyProperty.Register("GeneralKWPBaudrate", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnGeneralKWPBaudrateChanged)));

        // KWP 2000 STD, E3xx = 0x9258
        public static readonly DependencyProperty KWPE3xxBaudrateSettingProperty =
        DependencyProperty.Register("KWPE3xxBaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3xxBaudrateChanged)));
        /// <summary>
        /// The start address of the E3xx range has an explicit default of 24 and a coerce callback.
        /// The literal 24 is an int, matching the registered type, whereas a long or byte default
        /// would make Register throw during type initialization. A fresh instance reads 24 here and
        /// 31 for the end address below, without either coerce callback having run.
        /// </summary>
        public static readonly DependencyProperty KWPE3xxStartAdrProperty =
        DependencyProperty.Register("KWPE3xxStartAdr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE3xxStartAdrChanged), new CoerceValueCallback(OnKWPE3xxStartAdrCoerce)));
        /// <summary>
        /// The end address defaults to 31. Start and end are coerced by separate callbacks, and WPF
        /// coerces only the property being set. If OnKWPE3xxStartAdrCoerce reads the end value, a
        /// new end does not re-check the start until CoerceValue is called for
        /// KWPE3xxStartAdrProperty.
        /// </summary>
        public static readonly DependencyProperty KWPE3xxEndAdrProperty =
        DependencyProperty.Register("KWPE3xxEndAdr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(31, new PropertyChangedCallback(OnKWPE3xxEndAdrChanged), new CoerceValueCallback(OnKWPE3xxEndAdrCoerce)));
        /// <summary>
        /// The E300 entry has five timing ints: P2min, P2max, P3min, P3max and P4min. They have
        /// default 0 and only change callbacks, so a fresh instance reports 0 for every timing
        /// value. The registration imposes no min/max ordering, so P2min can be stored above P2max,
        /// and each set reaches only its own callback.
        /// </summary>
        public static readonly DependencyProperty KWPE300P2minProperty =
        DependencyProperty.Register("KWPE300P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300P2minChanged)));
        public static readonly DependencyProperty KWPE300P2maxProperty =
        DependencyProperty.Register("KWPE300P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300P2maxChanged)));
        public static readonly DependencyProperty KWPE300P3minProperty =
        DependencyProperty.Register("KWPE300P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300P3minChanged)));
        /// <summary>
        /// Editing a min/max pair such as P3min and P3max takes two sets and runs two callbacks.
        /// Between them the pair holds the new value of one and the old value of the other, which a
        /// callback reading both with GetValue would see.
        /// </summary>
        public static readonly DependencyProperty KWPE300P3maxProperty =
        DependencyProperty.Register("KWPE300P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300P3maxChanged)));
        public static readonly DependencyProperty KWPE300P4minProperty =
        DependencyProperty.Register("KWPE300P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300P4minChanged)));
        /// <summary>
        /// The E300 baud rate is its own KWPBaudrate value, separate from GeneralKWPBaudrate and
        /// from the E3xx group setting. All three start at the enum's 0 member, and these
        /// registrations only store them without choosing which one applies.
        /// </summary>
        public static readonly DependencyProperty KWPE300BaudrateSettingProperty =
        DependencyProperty.Register("KWPE300BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300BaudrateChanged)));
        /// <summary>
        /// Security access for E300 is a KWPSecurityAccess enum whose default is its 0 member. Each
        /// per-ECU entry, E300, E3001, E310, E305, M300 and E3002, carries its own value of this
        /// kind with its own callback.
        /// </summary>
        public static readonly DependencyProperty KWPE300SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPE300SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300SecurityAccessChanged)));
        /// <summary>
        /// The E300 address defaults to 24, the same as the E3xx start address, and has its own
        /// coerce callback. The default is not coerced until a value is set, cleared or re-coerced,
        /// so the 24 read from a fresh instance has not passed OnKWPE300AdrCoerce.
        /// </summary>
        public static readonly DependencyProperty KWPE300AdrProperty =
        DependencyProperty.Register("KWPE300Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE300AdrChanged), new CoerceValueCallback(OnKWPE300AdrCoerce)));
        /// <summary>
        /// KWPE300TimingEnable is a bool defaulting to false. The five timing ints above keep their
        /// stored values whether it is true or false, because no registration here links them to
        /// it.
        /// </summary>
        public static readonly DependencyProperty KWPE300TimingEnableProperty =
        DependencyProperty.Register("KWPE300TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE300TimingEnableChanged)));


        // KWP 2000 Old, E3xx = 9200
        public static readonly DependencyProperty KWPE3001P2minProperty =
        DependencyProperty.Register("KWPE3001P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001P2minChanged)));
        /// <summary>
        /// The E3001 entry repeats the E300 layout with its own fields and callbacks. Every timing
        /// int starts at 0, and a value set on KWPE3001P2max never reaches an E300 callback.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P2maxProperty =
        DependencyProperty.Register("KWPE3001P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001P2maxChanged)));
        public static readonly DependencyProperty KWPE3001P3minProperty =
        DependencyProperty.Register("KWPE3001P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001P3minChanged)));
        public static readonly DependencyProperty KWPE3001P3maxProperty =
        DependencyProperty.Register("KWPE3001P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001P3maxChanged)));
        /// <summary>
        /// As in every per-ECU entry, P4 has only a minimum here. There is no P4max registration to
        /// pair with KWPE3001P4min.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P4minProperty =
        DependencyProperty.Register("KWPE3001P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001P4minChanged)));
        /// <summary>
        /// KWPE3001BaudrateSetting and KWPE300BaudrateSetting share the KWPBaudrate enum type but
        /// are stored separately. Changing one leaves the other, and its callback, untouched.
        /// </summary>
        public static readonly DependencyProperty KWPE3001BaudrateSettingProperty =
        DependencyProperty.Register("KWPE3001BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001BaudrateChanged)));
        public static readonly DependencyProperty KWPE3001SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPE3001SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001SecurityAccessChanged)));
        /// <summary>
        /// KWPE3001Adr also defaults to 24. On a fresh instance E300, E3001, E310, E305 and E3002
        /// therefore all report address 24. The entries only diverge once values are set and pass
        /// each entry's own coerce callback.
        /// </summary>
        public static readonly DependencyProperty KWPE3001AdrProperty =
        DependencyProperty.Register("KWPE3001Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE3001AdrChanged), new CoerceValueCallback(OnKWPE3001AdrCoerce)));
        public static readonly DependencyProperty KWPE3001TimingEnableProperty =
        DependencyProperty.Register("KWPE3001TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3001TimingEnableChanged)));

        // KWP 2000, E3xx, E310
        public static readonly DependencyProperty KWPE310P2minProperty =
        DependencyProperty.Register("KWPE310P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310P2minChanged)));
        /// <summary>
        /// The E310 entry mirrors the same nine settings: five timing ints, a baud rate, a security
        /// access value, an address with coercion and a timing flag. Each has its own callback, and
        /// every timing int again starts at 0.
        /// </summary>
        public static readonly DependencyProperty KWPE310P2maxProperty =
        DependencyProperty.Register("KWPE310P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310P2maxChanged)));
        public static readonly DependencyProperty KWPE310P3minProperty =
        DependencyProperty.Register("KWPE310P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310P3minChanged)));
        public static readonly DependencyProperty KWPE310P3maxProperty =
        DependencyProperty.Register("KWPE310P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310P3maxChanged)));
        public static readonly DependencyProperty KWPE310P4minProperty =
        DependencyProperty.Register("KWPE310P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310P4minChanged)));
        /// <summary>
        /// KWPE310BaudrateSetting is stored independently of GeneralKWPBaudrate and
        /// KWPUseGeneralKWPBaudrate. Which rate is used is not decided by these registrations,
        /// which hold both values side by side.
        /// </summary>
        public static readonly DependencyProperty KWPE310BaudrateSettingProperty =
        DependencyProperty.Register("KWPE310BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310BaudrateChanged)));
        public static readonly DependencyProperty KWPE310SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPE310SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310SecurityAccessChanged)));
        /// <summary>
        /// The default is 24 as for the other E3xx entries. A SetValue of 24 on a fresh instance
        /// still runs OnKWPE310AdrCoerce. Only if that returns something other than 24 does
        /// OnKWPE310AdrChanged follow.
        /// </summary>
        public static readonly DependencyProperty KWPE310AdrProperty =
        DependencyProperty.Register("KWPE310Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE310AdrChanged), new CoerceValueCallback(OnKWPE310AdrCoerce)));
        public static readonly DependencyProperty KWPE310TimingEnableProperty =
        DependencyProperty.Register("KWPE310TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE310TimingEnableChanged)));

        // KWP 2000, E3xx, E305
        public static readonly DependencyProperty KWPE305P2minProperty =
        DependencyProperty.Register("KWPE305P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305P2minChanged)));
        /// <summary>
        /// E305 is the fourth E3xx entry with the same nine settings. Its timing defaults are 0,
        /// like those of the other entries, so before any value is loaded nothing distinguishes it
        /// from E300, E3001 or E310.
        /// </summary>
        public static readonly DependencyProperty KWPE305P2maxProperty =
        DependencyProperty.Register("KWPE305P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305P2maxChanged)));
        public static readonly DependencyProperty KWPE305P3minProperty =
        DependencyProperty.Register("KWPE305P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305P3minChanged)));
        public static readonly DependencyProperty KWPE305P3maxProperty =
        DependencyProperty.Register("KWPE305P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305P3maxChanged)));
        public static readonly DependencyProperty KWPE305P4minProperty =
        DependencyProperty.Register("KWPE305P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305P4minChanged)));
        public static readonly DependencyProperty KWPE305BaudrateSettingProperty =
        DependencyProperty.Register("KWPE305BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305BaudrateChanged)));
        public static readonly DependencyProperty KWPE305SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPE305SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305SecurityAccessChanged)));
        /// <summary>
        /// The default 24 is an int literal in the metadata. For this value-typed property it is
        /// held once as a boxed object in the metadata, and it is read by every instance that has
        /// no value of its own.
        /// </summary>
        public static readonly DependencyProperty KWPE305AdrProperty =
        DependencyProperty.Register("KWPE305Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE305AdrChanged), new CoerceValueCallback(OnKWPE305AdrCoerce)));
        public static readonly DependencyProperty KWPE305TimingEnableProperty =
        DependencyProperty.Register("KWPE305TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE305TimingEnableChanged)));


        // KWP 2000 STD, M3xx = 0x9258 or uds            
        public static readonly DependencyProperty KWPM3xxBaudrateSettingProperty =
        DependencyProperty.Register("KWPM3xxBaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM3xxBaudrateChanged)));
        /// <summary>
        /// The M3xx group has its own address range, with defaults 208 to 239, separate from the
        /// E3xx range of 24 to 31. As with E3xx, start and end are coerced independently. The
        /// metadata does not order them, so any ordering has to come from OnKWPM3xxStartAdrCoerce
        /// and OnKWPM3xxEndAdrCoerce.
        /// </summary>
        public static readonly DependencyProperty KWPM3xxStartAdrProperty =
        DependencyProperty.Register("KWPM3xxStartAdr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(208, new PropertyChangedCallback(OnKWPM3xxStartAdrChanged), new CoerceValueCallback(OnKWPM3xxStartAdrCoerce)));
        /// <summary>
        /// Until values are set, a fresh instance reports the full 208 to 239 range. Neither coerce
        /// callback nor change callback has run for it at that point.
        /// </summary>
        public static readonly DependencyProperty KWPM3xxEndAdrProperty =
        DependencyProperty.Register("KWPM3xxEndAdr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(239, new PropertyChangedCallback(OnKWPM3xxEndAdrChanged), new CoerceValueCallback(OnKWPM3xxEndAdrCoerce)));
        // Nur beim Automatik-Test relevant:
        public static readonly DependencyProperty KWPM3xxScanProperty =
        DependencyProperty.Register("KWPM3xxScan", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM3xxScanChanged)));

        /// <summary>
        /// The M300 entry follows the E3xx per-ECU layout: five timing ints, a baud rate, security
        /// access, an address and a timing flag. Its timing ints start at 0 like all the others.
        /// </summary>
        public static readonly DependencyProperty KWPM300P2minProperty =
        DependencyProperty.Register("KWPM300P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300P2minChanged)));
        public static readonly DependencyProperty KWPM300P2maxProperty =
        DependencyProperty.Register("KWPM300P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300P2maxChanged)));
        public static readonly DependencyProperty KWPM300P3minProperty =
        DependencyProperty.Register("KWPM300P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300P3minChanged)));
        public static readonly DependencyProperty KWPM300P3maxProperty =
        DependencyProperty.Register("KWPM300P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300P3maxChanged)));
        public static readonly DependencyProperty KWPM300P4minProperty =
        DependencyProperty.Register("KWPM300P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300P4minChanged)));
        /// <summary>
        /// M300 keeps a baud rate of its own, apart from KWPM3xxBaudrateSetting, the group value
        /// registered above the M3xx address range. The two start equal at the enum's 0 member and
        /// change independently.
        /// </summary>
        public static readonly DependencyProperty KWPM300BaudrateSettingProperty =
        DependencyProperty.Register("KWPM300BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300BaudrateChanged)));
        public static readonly DependencyProperty KWPM300SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPM300SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300SecurityAccessChanged)));
        /// <summary>
        /// The M300 address defaults to 208, the M3xx start address, and not to 24 as the E3xx
        /// entries do. Setting the M3xx range bounds does not re-coerce it, because WPF coerces
        /// only the property being set unless CoerceValue is called for another one.
        /// </summary>
        public static readonly DependencyProperty KWPM300AdrProperty =
        DependencyProperty.Register("KWPM300Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(208, new PropertyChangedCallback(OnKWPM300AdrChanged), new CoerceValueCallback(OnKWPM300AdrCoerce)));
        public static readonly DependencyProperty KWPM300TimingEnableProperty =
        DependencyProperty.Register("KWPM300TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPM300TimingEnableChanged)));

        // KWP 2000, E3xx, E300, 2
        public static readonly DependencyProperty KWPE3002P2minProperty =
        DependencyProperty.Register("KWPE3002P2min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002P2minChanged)));
        /// <summary>
        /// The E3002 entry returns to the E3xx pattern. Its timing ints start at 0, and each of its
        /// nine settings reaches only its own callback.
        /// </summary>
        public static readonly DependencyProperty KWPE3002P2maxProperty =
        DependencyProperty.Register("KWPE3002P2max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002P2maxChanged)));
        public static readonly DependencyProperty KWPE3002P3minProperty =
        DependencyProperty.Register("KWPE3002P3min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002P3minChanged)));
        public static readonly DependencyProperty KWPE3002P3maxProperty =
        DependencyProperty.Register("KWPE3002P3max", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002P3maxChanged)));
        public static readonly DependencyProperty KWPE3002P4minProperty =
        DependencyProperty.Register("KWPE3002P4min", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002P4minChanged)));
        public static readonly DependencyProperty KWPE3002BaudrateSettingProperty =
        DependencyProperty.Register("KWPE3002BaudrateSetting", typeof(KWPBaudrate), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002BaudrateChanged)));
        public static readonly DependencyProperty KWPE3002SecurityAccessSettingProperty =
        DependencyProperty.Register("KWPE3002SecurityAccessSetting", typeof(KWPSecurityAccess), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002SecurityAccessChanged)));
        /// <summary>
        /// KWPE3002Adr is the fifth per-ECU address with default 24 and a coerce callback,
        /// alongside E300, E3001, E310 and E305. M300 is the one per-ECU address here that starts
        /// at 208.
        /// </summary>
        public static readonly DependencyProperty KWPE3002AdrProperty =
        DependencyProperty.Register("KWPE3002Adr", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(24, new PropertyChangedCallback(OnKWPE3002AdrChanged), new CoerceValueCallback(OnKWPE3002AdrCoerce)));
        public static readonly DependencyProperty KWPE3002TimingEnableProperty =
        DependencyProperty.Register("KWPE3002TimingEnable", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnKWPE3002TimingEnableChanged)));
        #endregion

        #region User DP properties

        /// <summary>
        /// The user strings UserName, UserPhone, UserVG, UserMail, UserSecCode and
        /// UserBackgroundImage register no default, so each starts as null. A callback runs when
        /// text that differs is assigned. Assigning null over null, or a string equal to the stored
        /// one, runs nothing.
        /// </summary>
        public static readonly DependencyProperty UserNameProperty =
        DependencyProperty.Register("UserName", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserNameChanged)));
        /// <summary>
        /// UserPhone accepts any string or null, because no coerce or validate callback is
        /// registered. OnUserPhoneChanged receives the string as given.
        /// </summary>
        public static readonly DependencyProperty UserPhoneProperty =
        DependencyProperty.Register("UserPhone", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserPhoneChanged)));
        public static readonly DependencyProperty UserVGProperty =
        DependencyProperty.Register("UserVG", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserVGChanged)));

        /// <summary>
        /// WriteUserDataWithServiceDataAutomatic is a bool starting false. Only a flip of its
        /// stored value calls OnWriteUserDataWithServiceDataAutomaticChanged, and the user strings
        /// above are not written by this registration.
        /// </summary>
        public static readonly DependencyProperty WriteUserDataWithServiceDataAutomaticProperty =
        DependencyProperty.Register("WriteUserDataWithServiceDataAutomatic", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnWriteUserDataWithServiceDataAutomaticChanged)));
        /// <summary>
        /// UserBackgroundImage is stored separately from the three background switches below.
        /// Changing the image path flips none of them and runs only OnUserBackgroundImageChanged.
        /// </summary>
        public static readonly DependencyProperty UserBackgroundImageProperty =
        DependencyProperty.Register("UserBackgroundImage", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserBackgroundImageChanged)));

        /// <summary>
        /// ActivateAurora, ActivateUserImage and ActivateDefaultBackground are three independent
        /// bools, all false on a fresh instance. The metadata does not make setting one clear the
        /// others, so any such coupling has to happen in their callbacks.
        /// </summary>
        public static readonly DependencyProperty ActivateAuroraProperty =
        DependencyProperty.Register("ActivateAurora", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnActivateAuroraChanged)));

        public static readonly DependencyProperty ActivateUserImageProperty =
        DependencyProperty.Register("ActivateUserImage", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnActivateUserImageChanged)));

        public static readonly DependencyProperty ActivateDefaultBackgroundProperty =
        DependencyProperty.Register("ActivateDefaultBackground", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnActivateDefaultBackgroundChanged)));

        /// <summary>
        /// UserMail is a separate string from EMailAdrECUFileRecipient in the report settings.
        /// Changing one does not update the other, and each runs only its own callback.
        /// </summary>
        public static readonly DependencyProperty UserMailProperty =
        DependencyProperty.Register("UserMail", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserMailChanged)));
        /// <summary>
        /// UserSecCode is held like the other user strings: null at first, with no coercion, and
        /// stored as the string given.
        /// </summary>
        public static readonly DependencyProperty UserSecCodeProperty =
        DependencyProperty.Register("UserSecCode", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserSecCodeChanged)));
        /// <summary>
        /// OnUserIsExpertChanged serves three properties: UserIsExpert, UserIsDeveloper and
        /// UserIsLicenceFiled. WPF passes the property that changed in e.Property, so the shared
        /// method can tell which of the three flipped. Without that, it sees only an old and a new
        /// bool.
        /// </summary>
        public static readonly DependencyProperty UserIsExpertProperty =
        DependencyProperty.Register("UserIsExpert", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserIsExpertChanged)));
        /// <summary>
        /// Setting UserIsDeveloper to true on a fresh instance calls OnUserIsExpertChanged with
        /// e.Property equal to UserIsDeveloperProperty, OldValue false and NewValue true.
        /// </summary>
        public static readonly DependencyProperty UserIsDeveloperProperty =
        DependencyProperty.Register("UserIsDeveloper", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserIsExpertChanged)));
        /// <summary>
        /// UserIsLicenceFiled completes the trio. Each of the three keeps its own stored value, and
        /// only the callback method is shared among them.
        /// </summary>
        public static readonly DependencyProperty UserIsLicenceFiledProperty =
        DependencyProperty.Register("UserIsLicenceFiled", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUserIsExpertChanged)));
        #endregion

        #region Menu Control
        /// <summary>
        /// ServiceDataFeatureIsAllowed, FlashFeatureIsAllowed, DataExportFeatureIsAllowed and
        /// AdaptionLightsAreAllowed all route to OnAdaptionLightsChanged. Setting
        /// FlashFeatureIsAllowed to true calls that method with e.Property equal to
        /// FlashFeatureIsAllowedProperty. That argument is the only way the method learns which of
        /// the four changed.
        /// </summary>
        public static readonly DependencyProperty ServiceDataFeatureIsAllowedProperty =
        DependencyProperty.Register("ServiceDataFeatureIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAdaptionLightsChanged)));
        public static readonly DependencyProperty FlashFeatureIsAllowedProperty =
        DependencyProperty.Register("FlashFeatureIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAdaptionLightsChanged)));
        public static readonly DependencyProperty DataExportFeatureIsAllowedProperty =
        DependencyProperty.Register("DataExportFeatureIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAdaptionLightsChanged)));
        /// <summary>
        /// Of the four flags that share OnAdaptionLightsChanged, this is the one whose name matches
        /// the callback. If all four are switched in turn, the method runs four times, once per
        /// flag that actually flips.
        /// </summary>
        public static readonly DependencyProperty AdaptionLightsAreAllowedProperty =
        DependencyProperty.Register("AdaptionLightsAreAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAdaptionLightsChanged)));
        /// <summary>
        /// RuntimeDataAdministratorIsAllowed is a permission flag with its own callback, separate
        /// from RuntimeDataAdministratorMode further down. Both start false, and neither metadata
        /// refers to the other.
        /// </summary>
        public static readonly DependencyProperty RuntimeDataAdministratorIsAllowedProperty =
        DependencyProperty.Register("RuntimeDataAdministratorIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnRuntimeDataAdministratorChanged)));
        /// <summary>
        /// The temperatures permission is likewise separate from TemperatureDataAdministratorMode,
        /// the last registration in this file. Each has its own callback.
        /// </summary>
        public static readonly DependencyProperty TemperaturesDataAdministratorIsAllowedProperty =
        DependencyProperty.Register("TemperaturesDataAdministratorIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnTemperaturesDataAdministratorIsAllowedChanged)));
        /// <summary>
        /// ServiceReportIsAllowed and SORTReportIsAllowed are permission flags with callbacks. The
        /// ReportPage...IsAllowed flags below have none.
        /// </summary>
        public static readonly DependencyProperty ServiceReportIsAllowedProperty =
        DependencyProperty.Register("ServiceReportIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnServiceReportIsAllowedChanged)));
        public static readonly DependencyProperty SORTReportIsAllowedProperty =
        DependencyProperty.Register("SORTReportIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnSORTReportIsAllowedChanged)));

        /// <summary>
        /// The ReportPage...IsAllowed flags use an empty PropertyMetadata, which means default
        /// false and no callback. Setting them therefore calls nothing in this class. Their values
        /// are read through GetValue or bindings, and bindings are updated by WPF's own property
        /// change tracking.
        /// </summary>
        public static readonly DependencyProperty ReportPageAdaptionIsAllowedProperty =
        DependencyProperty.Register("ReportPageAdaptionIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageConfigurationIsAllowedProperty =
        DependencyProperty.Register("ReportPageConfigurationIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageDataSetIsAllowedProperty =
        DependencyProperty.Register("ReportPageDataSetIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageEOLIsAllowedProperty =
        DependencyProperty.Register("ReportPageEOLIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageEventIsAllowedProperty =
        DependencyProperty.Register("ReportPageEventIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageHistoryIsAllowedProperty =
        DependencyProperty.Register("ReportPageHistoryIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageIdentIsAllowedProperty =
        DependencyProperty.Register("ReportPageIdentIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageKeydataIsAllowedProperty =
        DependencyProperty.Register("ReportPageKeydataIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageLIDsIsAllowedProperty =
        DependencyProperty.Register("ReportPageLIDsIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        /// <summary>
        /// There are seventeen ReportPage...IsAllowed flags, from Adaption to UDSMirrorMemory. They
        /// do not correspond one to one with the sixteen ReportPage display flags further down:
        /// Overview and UDSMirrorMemory appear only here, and MirrorEvent appears only there.
        /// </summary>
        public static readonly DependencyProperty ReportPageOverviewIsAllowedProperty =
        DependencyProperty.Register("ReportPageOverviewIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageRuntimeIsAllowedProperty =
        DependencyProperty.Register("ReportPageRuntimeIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageScourcerIsAllowedProperty =
        DependencyProperty.Register("ReportPageScourcerIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageServiceIsAllowedProperty =
        DependencyProperty.Register("ReportPageServiceIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageServiceReportIsAllowedProperty =
        DependencyProperty.Register("ReportPageServiceReportIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageSORTIsAllowedProperty =
        DependencyProperty.Register("ReportPageSORTIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageStoptimesIsAllowedProperty =
        DependencyProperty.Register("ReportPageStoptimesIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        public static readonly DependencyProperty ReportPageUDSMirrorMemoryIsAllowedProperty =
        DependencyProperty.Register("ReportPageUDSMirrorMemoryIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());

        /// <summary>
        /// EventMemFilterIsAllowed has no callback, while EventMemFilterIsActive further down has
        /// one. The permission and the active state are stored as two independent values.
        /// </summary>
        public static readonly DependencyProperty EventMemFilterIsAllowedProperty =
        DependencyProperty.Register("EventMemFilterIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        /// <summary>
        /// AutomaticResourceUpgrades has a callback, while ResourceUpgradeIsAllowed below has none.
        /// Turning automatic upgrades on does not change the permission flag through these
        /// registrations.
        /// </summary>
        public static readonly DependencyProperty AutomaticResourceUpgradesProperty =
        DependencyProperty.Register("AutomaticResourceUpgrades", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnAutomaticResourceUpgradesChanged)));
        public static readonly DependencyProperty ResourceUpgradeIsAllowedProperty =
        DependencyProperty.Register("ResourceUpgradeIsAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata());
        #endregion

        #region Report Configuration
        /// <summary>
        /// ReportFloatingWindowsTopMost starts false and has its own callback. Like every report
        /// option here, it is stored per SettingsDPLink instance, so two instances can hold
        /// different values.
        /// </summary>
        public static readonly DependencyProperty ReportFloatingWindowsTopMostProperty =
        DependencyProperty.Register("ReportFloatingWindowsTopMost", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportFloatingWindowsTopMostChanged)));

        /// <summary>
        /// Each of the sixteen ReportPage display flags has its own callback, unlike the IsAllowed
        /// permission flags above. The spelling ReportPageServcice is the same in the field, the
        /// registered name and OnReportPageServciceChanged, so a binding must use it exactly.
        /// </summary>
        public static readonly DependencyProperty ReportPageServciceProperty =
        DependencyProperty.Register("ReportPageServcice", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageServciceChanged)));
        public static readonly DependencyProperty ReportPageIdentProperty =
        DependencyProperty.Register("ReportPageIdent", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageIdentChanged)));

        public static readonly DependencyProperty ReportPageEventProperty =
        DependencyProperty.Register("ReportPageEvent", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageEventChanged)));
        /// <summary>
        /// ReportPageMirrorEvent has no IsAllowed counterpart, and these registrations map no
        /// permission flag onto it.
        /// </summary>
        public static readonly DependencyProperty ReportPageMirrorEventProperty =
        DependencyProperty.Register("ReportPageMirrorEvent", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageMirrorEventChanged)));
        public static readonly DependencyProperty ReportPageServiceReportProperty =
        DependencyProperty.Register("ReportPageServiceReport", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageServiceReportChanged)));
        public static readonly DependencyProperty ReportPageHistoryProperty =
        DependencyProperty.Register("ReportPageHistory", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageHistoryChanged)));
        public static readonly DependencyProperty ReportPageKeydataProperty =
        DependencyProperty.Register("ReportPageKeydata", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageKeydataChanged)));
        public static readonly DependencyProperty ReportPageRuntimeProperty =
        DependencyProperty.Register("ReportPageRuntime", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageRuntimeChanged)));
        public static readonly DependencyProperty ReportPageStoptimesProperty =
        DependencyProperty.Register("ReportPageStoptimes", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageStoptimesChanged)));
        public static readonly DependencyProperty ReportPageSORTProperty =
        DependencyProperty.Register("ReportPageSORT", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageSORTChanged)));
        public static readonly DependencyProperty ReportPageAdaptionProperty =
        DependencyProperty.Register("ReportPageAdaption", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageAdaptionChanged)));
        public static readonly DependencyProperty ReportPageDatasetProperty =
        DependencyProperty.Register("ReportPageDataset", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageDatasetChanged)));
        public static readonly DependencyProperty ReportPageConfigurationProperty =
        DependencyProperty.Register("ReportPageConfiguration", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageConfigurationChanged)));
        /// <summary>
        /// ReportPageScourcer keeps that spelling in its field, registered name and callback,
        /// matching ReportPageScourcerIsAllowed in the permission group.
        /// </summary>
        public static readonly DependencyProperty ReportPageScourcerProperty =
        DependencyProperty.Register("ReportPageScourcer", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageScourcerChanged)));
        public static readonly DependencyProperty ReportPageEOLProperty =
        DependencyProperty.Register("ReportPageEOL", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageEOLChanged)));
        public static readonly DependencyProperty ReportPageLIDsProperty =
        DependencyProperty.Register("ReportPageLIDs", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportPageLIDsChanged)));

        /// <summary>
        /// UnitSI, UnitUS and UnitDefault are three bools, all false on a fresh instance. The
        /// metadata links none of them. Setting UnitSI to true leaves UnitUS and UnitDefault as
        /// they are unless OnUnitSIChanged writes them.
        /// </summary>
        public static readonly DependencyProperty UnitSIProperty =
        DependencyProperty.Register("UnitSI", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUnitSIChanged)));
        public static readonly DependencyProperty UnitUSProperty =
        DependencyProperty.Register("UnitUS", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUnitUSChanged)));
        public static readonly DependencyProperty UnitDefaultProperty =
        DependencyProperty.Register("UnitDefault", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnUnitDefaultChanged)));

        /// <summary>
        /// The callbacks for ShowErrorPage and ShowOverviewPage are named OnEMStartpageErrorChanged
        /// and OnEMStartpageOverviewChanged, so a search for the property name will not find them.
        /// The two flags are stored separately and both start false.
        /// </summary>
        public static readonly DependencyProperty ShowErrorPageProperty =
        DependencyProperty.Register("ShowErrorPage", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnEMStartpageErrorChanged)));
        public static readonly DependencyProperty ShowOverviewPageProperty =
        DependencyProperty.Register("ShowOverviewPage", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnEMStartpageOverviewChanged)));
        /// <summary>
        /// The ECU file recipient address is a string starting as null. Its metadata has no
        /// coercion or format check, so any text, including an empty string, is stored as given.
        /// </summary>
        public static readonly DependencyProperty EMailAdrECUFileRecipientProperty =
        DependencyProperty.Register("EMailAdrECUFileRecipient", typeof(string), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnEMailAdrECUFileRecipientChanged)));

        /// <summary>
        /// ReportDeletingDays is an int with default 0 and no coercion. Negative numbers are stored
        /// as given, and 0 is what a fresh instance reports without any callback having run.
        /// </summary>
        public static readonly DependencyProperty ReportDeletingDaysProperty =
        DependencyProperty.Register("ReportDeletingDays", typeof(int), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportDeletingDaysChanged)));
        public static readonly DependencyProperty ReportReloadAllowedProperty =
        DependencyProperty.Register("ReportReloadAllowed", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnReportReloadAllowedChanged)));
        #endregion

        /// <summary>
        /// ShowBDValueRaw, Sum, PercentSum, PercentRel and PercentAbs are five independent bools
        /// starting false. The callback for PercentAbs is named OnShowBDValuePercentAbs, without
        /// the Changed suffix the other four use.
        /// </summary>
        public static readonly DependencyProperty ShowBDValueRawProperty =
        DependencyProperty.Register("ShowBDValueRaw", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowBDValueRawChanged)));
        public static readonly DependencyProperty ShowBDValueSumProperty =
        DependencyProperty.Register("ShowBDValueSum", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowBDValueSumChanged)));
        public static readonly DependencyProperty ShowBDValuePercentSumProperty =
        DependencyProperty.Register("ShowBDValuePercentSum", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowBDValuePercentSumChanged)));
        public static readonly DependencyProperty ShowBDValuePercentRelProperty =
        DependencyProperty.Register("ShowBDValuePercentRel", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowBDValuePercentRelChanged)));
        public static readonly DependencyProperty ShowBDValuePercentAbsProperty =
        DependencyProperty.Register("ShowBDValuePercentAbs", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowBDValuePercentAbs)));
        public static readonly DependencyProperty RuntimeDataAdministratorModeProperty =
        DependencyProperty.Register("RuntimeDataAdministratorMode", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnRuntimeDataAdministratorModeChanged)));

        /// <summary>
        /// ShowPrio1 through ShowPrio8 are eight bools with default false and a callback each, so
        /// all eight read false on a fresh instance. Each callback sees only its own slot: setting
        /// all eight to true takes eight sets and runs eight separate callbacks.
        /// </summary>
        public static readonly DependencyProperty ShowPrio1Property =
        DependencyProperty.Register("ShowPrio1", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio1Changed)));
        public static readonly DependencyProperty ShowPrio2Property =
        DependencyProperty.Register("ShowPrio2", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio2Changed)));
        public static readonly DependencyProperty ShowPrio3Property =
        DependencyProperty.Register("ShowPrio3", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio3Changed)));
        public static readonly DependencyProperty ShowPrio4Property =
        DependencyProperty.Register("ShowPrio4", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio4Changed)));
        public static readonly DependencyProperty ShowPrio5Property =
        DependencyProperty.Register("ShowPrio5", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio5Changed)));
        public static readonly DependencyProperty ShowPrio6Property =
        DependencyProperty.Register("ShowPrio6", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio6Changed)));
        public static readonly DependencyProperty ShowPrio7Property =
        DependencyProperty.Register("ShowPrio7", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio7Changed)));
        public static readonly DependencyProperty ShowPrio8Property =
        DependencyProperty.Register("ShowPrio8", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnShowPrio8Changed)));
        /// <summary>
        /// EventMemFilterIsActive is stored independently of the eight ShowPrio flags. Changing a
        /// ShowPrio value neither flips it nor re-evaluates it through these registrations.
        /// </summary>
        public static readonly DependencyProperty EventMemFilterIsActiveProperty =
        DependencyProperty.Register("EventMemFilterIsActive", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnEventMemFilterIsActiveChanged)));

        /// <summary>
        /// PrioFilterTocken is an ordinary public static field, not a dependency property. It holds
        /// one value shared by all instances and threads and starts false. It has no change
        /// callback, no binding support and no dispatcher check, so writing to it notifies nothing.
        /// </summary>
        public static bool PrioFilterTocken = false;

        /// <summary>
        /// The eight Limit values are doubles defaulting to 0.0: a warning and an error value each
        /// for Shift PA, Shift PR, Brake PR and Brake PA. Their callbacks, named without a Changed
        /// suffix, run when the stored double changes, for example from 0.0 to 1.5. Setting 1.50
        /// after 1.5 stores the same double and is silent.
        /// </summary>
        public static readonly DependencyProperty LimitShiftPAWarningProperty =
        DependencyProperty.Register("LimitShiftPAWarning", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitShiftPAWarning)));
        public static readonly DependencyProperty LimitShiftPAErrorProperty =
        DependencyProperty.Register("LimitShiftPAError", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitShiftPAError)));
        public static readonly DependencyProperty LimitShiftPRWarningProperty =
        DependencyProperty.Register("LimitShiftPRWarning", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitShiftPRWarning)));
        public static readonly DependencyProperty LimitShiftPRErrorProperty =
        DependencyProperty.Register("LimitShiftPRError", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitShiftPRError)));
        /// <summary>
        /// No coercion ties a warning limit to its error limit. LimitBrakePRWarning and
        /// LimitBrakePRError accept any doubles in any order, and each reaches only its own
        /// callback.
        /// </summary>
        public static readonly DependencyProperty LimitBrakePRWarningProperty =
        DependencyProperty.Register("LimitBrakePRWarning", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitBrakePRWarning)));
        public static readonly DependencyProperty LimitBrakePRErrorProperty =
        DependencyProperty.Register("LimitBrakePRError", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitBrakePRError)));
        public static readonly DependencyProperty LimitBrakePAWarningProperty =
        DependencyProperty.Register("LimitBrakePAWarning", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitBrakePAWarning)));
        public static readonly DependencyProperty LimitBrakePAErrorProperty =
        DependencyProperty.Register("LimitBrakePAError", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnLimitBrakePAError)));

        /// <summary>
        /// The brake offset grid registers PA and PR warning and error offsets for slots M_0 to
        /// M_7. That is eight doubles per row and four rows, 32 properties in all, each defaulting
        /// to 0.0 with its own callback. The slot number is part of each registered name, for
        /// example OffsetWarningBrake_PA_M_3.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_0_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_0)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_1_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_1)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_2_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_2)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_3_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_3)));
        /// <summary>
        /// Changing OffsetWarningBrake_PA_M_4 calls OnOffsetWarningBrake_PA_M_4 only. M_3 and M_5
        /// keep their values, so a callback that needs neighbouring slots has to read them with
        /// GetValue.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_4_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_4)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_5_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_5)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_6_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_6)));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_7_Property =
        DependencyProperty.Register("OffsetWarningBrake_PA_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PA_M_7)));

        /// <summary>
        /// The PR warning row mirrors the PA row with eight callbacks of its own. A PA offset and
        /// the PR offset with the same slot number are unrelated properties that both start at 0.0.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_0_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_0)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_1_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_1)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_2_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_2)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_3_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_3)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_4_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_4)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_5_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_5)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_6_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_6)));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_7_Property =
        DependencyProperty.Register("OffsetWarningBrake_PR_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningBrake_PR_M_7)));

        /// <summary>
        /// In the PA error row the fields end in _PAoperty, while the registered names end in the
        /// slot number. For example, the field OffsetErrorBrake_PA_M_0_PAoperty registers
        /// OffsetErrorBrake_PA_M_0. C# code has to use the _PAoperty field names, while bindings
        /// and e.Property.Name use the registered names.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_0_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_0)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_1_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_1)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_2_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_2)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_3_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_3)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_4_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_4)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_5_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_5)));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_6_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_6)));
        /// <summary>
        /// This is the last of the eight _PAoperty fields. The PR error row that follows uses the
        /// _Property suffix again.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_7_PAoperty =
        DependencyProperty.Register("OffsetErrorBrake_PA_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PA_M_7)));

        /// <summary>
        /// The four brake offset rows differ in field naming: warning PA, warning PR and error PR
        /// end in _Property, and error PA ends in _PAoperty. The registered names follow one
        /// pattern throughout.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_0_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_0)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_1_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_1)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_2_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_2)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_3_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_3)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_4_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_4)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_5_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_5)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_6_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_6)));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_7_Property =
        DependencyProperty.Register("OffsetErrorBrake_PR_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorBrake_PR_M_7)));

        /// <summary>
        /// The EvalutateState properties are registered without metadata: default false, with no
        /// changed callback and no coerce callback. Setting one stores the bool and updates
        /// bindings but calls nothing in this class. The spelling Evalutate is part of every
        /// registered name.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_0_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_1_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_2_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_3_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_3", typeof(bool), typeof(SettingsDPLink));
        /// <summary>
        /// EvalutateStateBrake_PA_M_4 uses the same slot numbering as the brake offsets, but the
        /// registrations do not connect the two. Setting the state leaves OffsetWarningBrake_PA_M_4
        /// as it is, and changing the offset leaves this state unchanged.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_4_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_5_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_6_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_7_Property =
        DependencyProperty.Register("EvalutateStateBrake_PA_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The PR brake state row holds eight more bools without callbacks, M_0 to M_7. Together
        /// with the PA row there are 16 brake state flags.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_0_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_1_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_2_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_3_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_4_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_5_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_6_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_7_Property =
        DependencyProperty.Register("EvalutateStateBrake_PR_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The PA shift state grid covers six transitions, 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3, each
        /// with slots M_0 to M_7. That makes 48 bools without callbacks, all false on a fresh
        /// instance.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_1 row is independent of the 1_2 row. EvalutateStateShift_PA_2_1_M_0 and
        /// EvalutateStateShift_PA_1_2_M_0 are two stored values, and setting one leaves the other
        /// as it was.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The 4_3 row is the last PA state row. The warning and error offset grids that follow use
        /// the same six transitions and eight slots.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The PA shift warning offsets are six transitions times eight slots, 48 doubles
        /// defaulting to 0.0, each bound to its own callback, for example
        /// OffsetWarningShift_PA_1_2_M_0 to OnOffsetWarningShift_PA_1_2_M_0. Changing transition
        /// 1_2, slot 0 from 0.0 to 2.5 runs that one callback with OldValue 0.0 and NewValue 2.5.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_1_2_M_7)));

        /// <summary>
        /// Because 1_2 and 2_1 are separate rows, writing every slot of both takes 16 sets and can
        /// trigger up to 16 callbacks, one for each slot whose value actually changes.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_1_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_2_3_M_7)));

        /// <summary>
        /// Each callback here sees only one double. A callback that compares the warning and error
        /// offsets of the same transition and slot, such as OffsetWarningShift_PA_3_2_M_0 and
        /// OffsetErrorShift_PA_3_2_M_0, has to read the other value with GetValue.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_2_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_3_4_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PA_4_3_M_7)));

        /// <summary>
        /// The PA shift error offsets repeat the warning grid one for one: 48 doubles with matching
        /// transition and slot names, default 0.0 and separate callbacks. No coercion keeps an
        /// error offset above or below its warning counterpart.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_1_2_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_1_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_2_3_M_7)));

        /// <summary>
        /// Across PA and PR, shifting has 96 state flags, 96 warning offsets and 96 error offsets.
        /// Each is registered once under its own name, and a second Register call with any of these
        /// names on this owner type would throw ArgumentException.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_2_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_3_4_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PA_4_3_M_7)));
        #region PR-related

        /// <summary>
        /// The PR shift states repeat the PA state grid with PR in every name: 48 bools with no
        /// metadata, default false and no callback.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// Slots of EvalutateStateShift_PR_3_2 are independent of those of
        /// EvalutateStateShift_PA_3_2. The PA state and the PR state for the same transition and
        /// slot are two separate values.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_7", typeof(bool), typeof(SettingsDPLink));

        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_0_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_0", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_1_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_1", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_2_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_2", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_3_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_4_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_4", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_5_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_6_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_7_Property =
        DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_7", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// The PR shift warning offsets are 48 doubles with default 0.0 and one callback each. Each
        /// field name pairs with the callback of the same stem, On plus the registered name, which
        /// helps match fields to methods when editing a row.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_1_2_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_1_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_2_3_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_2_M_7)));

        /// <summary>
        /// Every double here starts at 0.0, so a fresh instance reads 0.0 for all 48 PR warning
        /// offsets. Loading a saved 0.0 into any of them calls no callback, because the effective
        /// value does not change.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_3_4_M_7)));

        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_0_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_0)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_1_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_1)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_2_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_2)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_3_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_3)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_4_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_4)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_5_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_5)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_6_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_6)));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_7_Property =
        DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetWarningShift_PR_4_3_M_7)));

        /// <summary>
        /// The PR shift error offsets complete the grid with 48 doubles. Their callbacks are named
        /// On plus the registered name, for example OnOffsetErrorShift_PR_1_2_M_0.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_1_2_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_1_M_7)));

        /// <summary>
        /// For these value-typed grids WPF compares old and new values with Equals. Setting NaN
        /// over a stored NaN counts as no change, and so does moving between 0.0 and -0.0, so
        /// neither case produces a callback.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_2_3_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_2_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_6)));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_3_4_M_7)));

        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_0_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_0", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_0)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_1_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_1", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_1)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_2_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_2", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_2)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_3_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_3", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_3)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_4_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_4", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_4)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_5_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_5", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_5)));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_6_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_6", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_6)));
        /// <summary>
        /// This is the last of the shift grid. All 192 shift offset doubles and 96 shift state
        /// bools are registered before the LOR and temperature settings below.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_7_Property =
        DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_7", typeof(double), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnOffsetErrorShift_PR_4_3_M_7)));
        #endregion



        #region LOR limits

        /// <summary>
        /// The type is fully qualified because ZenririxDiagnosticToolsSetting is one of several
        /// imported namespaces. If it is a class, the default is null; if it is an enum, the
        /// default is its member with value 0. Either way no callback runs for the default.
        /// </summary>
        public static readonly DependencyProperty LORSpeedLimitProperty =
        DependencyProperty.Register("LORSpeedLimit", typeof(ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(LORSpeedLimitChanged)));

        /// <summary>
        /// The torque classification uses the same fully qualified ZenririxDiagnosticToolsSetting
        /// namespace as the speed one. Its callback, LORTorqueLimitChanged, has no On prefix. Speed
        /// and torque are separate values, so changing one never runs the other's callback.
        /// </summary>
        public static readonly DependencyProperty LORTorqueLimitProperty =
        DependencyProperty.Register("LORTorqueLimit", typeof(ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(LORTorqueLimitChanged)));
        #endregion

        /// <summary>
        /// TemperatureDataAdministratorMode is the last static initializer in this file. It is a
        /// bool starting false, and the static constructor body runs only after it has been
        /// registered.
        /// </summary>
        public static readonly DependencyProperty TemperatureDataAdministratorModeProperty =
        DependencyProperty.Register("TemperatureDataAdministratorMode", typeof(bool), typeof(SettingsDPLink), new PropertyMetadata(new PropertyChangedCallback(OnTemperatureDataAdministratorModeChanged)));
        #endregion
    }
}
