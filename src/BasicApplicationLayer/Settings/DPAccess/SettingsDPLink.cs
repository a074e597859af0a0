/*
 * Holds the application's settings as WPF dependency properties on one UIElement subclass, so UI
 * elements can bind to them by name and routed events can bubble up from an instance. Every member
 * is a static field. The DependencyProperty and RoutedEvent fields are registered once, in textual
 * order, when the type is first touched, and each instance then keeps its own values and falls
 * back to the registered defaults. The class declares no methods and no CLR wrapper properties, so
 * code reads and writes values with GetValue and SetValue on these fields, and attaches to or
 * raises the events with AddHandler and RaiseEvent. No registration supplies a change, coerce or
 * validate callback, so setting a value fires no event and checks no range; any link between two
 * settings has to be kept by the calling code.
 */
using System;
using System.Windows;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.BasicApplicationLayer.Settings.DPChange;


namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    /// <summary>
    /// Deriving from UIElement gives each instance a dependency-property value store plus the
    /// RaiseEvent and AddHandler calls that the routed events below rely on. Because it is a
    /// DispatcherObject, an instance may only be read or written on the thread that created it.
    /// GetValue or SetValue called from another thread throws InvalidOperationException, so
    /// background code has to go through the instance's Dispatcher.
    /// </summary>
    public class SettingsDPLink : UIElement
    {

                /// <summary>
                /// The field is static and has no access modifier, so it is private, and one
                /// reference is shared by every SettingsDPLink instance rather than held per
                /// instance. It has no initializer, so it is null until some code assigns it.
                /// </summary>
                static VALLAREX.BasicApplicationLayer.Security.SecurityManager objSecurity;

        /// <summary>
        /// This Boolean is registered without metadata, so it starts as false on every instance.
        /// The registration does nothing when the value is set: switching it to true neither raises
        /// ChangedEvent nor clears itself later, so whoever sets the flag also has to reset it.
        /// </summary>
        public static readonly DependencyProperty SettingsChangedFlagProperty = DependencyProperty.Register("SettingsChangedFlag", typeof(Boolean), typeof(SettingsDPLink));

        #region E V E N T S

        /// <summary>
        /// Registered with the Bubble strategy and the plain RoutedEventHandler signature. There is
        /// no CLR event wrapper, so listeners attach with AddHandler(SettingsDPLink.ChangedEvent,
        /// handler) and senders call RaiseEvent with a RoutedEventArgs built on this field.
        /// Bubbling starts at the raising element and walks up the element tree; an instance that
        /// sits in no tree only reaches handlers attached to itself. Registering the name "Changed"
        /// a second time for this owner type would throw during type initialization.
        /// </summary>
        public static readonly RoutedEvent ChangedEvent = EventManager.RegisterRoutedEvent("Changed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SettingsDPLink));
        /// <summary>
        /// The three language events are registered apart from the three Selected...Language
        /// properties below, and nothing connects them. Setting SelectedControlLanguage does not
        /// raise LanguageChangedEvent, so code that changes a language must raise the matching
        /// event itself if listeners are to hear about it.
        /// </summary>
        public static readonly RoutedEvent LanguageChangedEvent = EventManager.RegisterRoutedEvent("LanguageChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SettingsDPLink));
        /// <summary>
        /// Uses the same Bubble strategy and handler type as LanguageChangedEvent. One
        /// RoutedEventHandler method can therefore be attached to all three language events and
        /// tell them apart by reading RoutedEventArgs.RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent LanguageDescChangedEvent = EventManager.RegisterRoutedEvent("LanguageDescChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SettingsDPLink));
        /// <summary>
        /// The event system keys on the registered name "LanguageRtChanged", not on the field name.
        /// That name must stay unique among the routed events owned by SettingsDPLink, or
        /// registration throws the first time the type is used.
        /// </summary>
        public static readonly RoutedEvent LanguageRtChangedEvent = EventManager.RegisterRoutedEvent("LanguageRtChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SettingsDPLink));
        #endregion

        #region G E N E R A L      S E T T I N G S

        /// <summary>
        /// A Boolean without metadata, so it starts as false and sounds are off until something
        /// sets PlaySounds to true. PlayIndividualSoundFile on the next line also starts as false,
        /// for the same reason.
        /// </summary>
        public static readonly DependencyProperty PlaySoundsProperty = DependencyProperty.Register("PlaySounds", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// At the property level this switch is independent of PlaySounds; any combination of the
        /// two is stored. A rule that one depends on the other, such as an individual file only
        /// playing when sounds are on, is left to the code that reads them.
        /// </summary>
        public static readonly DependencyProperty PlayIndividualSoundFileProperty = DependencyProperty.Register("PlayIndividualSoundFile", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// The default is the empty string rather than null, so a reader can use string members
        /// such as Length on an untouched instance without checking for null. A caller can still
        /// set null explicitly, because a String property accepts it.
        /// </summary>
        public static readonly DependencyProperty IndividualSoundFileProperty = DependencyProperty.Register("IndividualSoundFile", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(""));
        
        /// <summary>
        /// The three language selections start as the literal text "Unknown", not null or empty. A
        /// consumer that tests for "no language chosen yet" must compare against that text;
        /// String.IsNullOrEmpty returns false on an untouched instance.
        /// </summary>
        public static readonly DependencyProperty SelectedControlLanguageProperty = DependencyProperty.Register("SelectedControlLanguage", typeof(String), typeof(SettingsDPLink), new PropertyMetadata("Unknown"));
        /// <summary>
        /// Shares the "Unknown" default with the control and Rt language properties, but each of
        /// the three holds its own value, so choosing one language does not change the others.
        /// </summary>
        public static readonly DependencyProperty SelectedDescLanguageProperty = DependencyProperty.Register("SelectedDescLanguage", typeof(String), typeof(SettingsDPLink), new PropertyMetadata("Unknown"));
        /// <summary>
        /// Any string is accepted, because the registration has no validation; a value that names
        /// no known language is stored exactly as given.
        /// </summary>
        public static readonly DependencyProperty SelectedRtLanguageProperty = DependencyProperty.Register("SelectedRtLanguage", typeof(String), typeof(SettingsDPLink), new PropertyMetadata("Unknown"));

        /// <summary>
        /// Each folder default starts with a backslash and names a single segment. Plain
        /// concatenation keeps the base: C:\Data plus \Update_Files gives C:\Data\Update_Files.
        /// Path.Combine treats the leading backslash as rooted, so Path.Combine(@"C:\Data",
        /// @"\Update_Files") returns just \Update_Files and the base is dropped.
        /// </summary>
        public static readonly DependencyProperty FolderUploadsProperty = DependencyProperty.Register("FolderUploads", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Update_Files"));
        /// <summary>
        /// Same one-segment form with a leading backslash. A value set later replaces the default
        /// per instance and is not checked for being a valid path.
        /// </summary>
        public static readonly DependencyProperty FolderSoftwareProperty = DependencyProperty.Register("FolderSoftware", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Software"));
        /// <summary>
        /// Stored as a verbatim string, so the backslash is a literal character and not an escape
        /// sequence.
        /// </summary>
        public static readonly DependencyProperty FolderDataSetProperty = DependencyProperty.Register("FolderDataSet", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Measurements"));
        public static readonly DependencyProperty FolderLoaderProperty = DependencyProperty.Register("FolderLoader", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Loader_Binaries"));
        /// <summary>
        /// Unlike the other folder defaults, this one has an underscore right after the backslash.
        /// The string is stored exactly as written, so code that compares folder names must use the
        /// exact text.
        /// </summary>
        public static readonly DependencyProperty FolderOfficeExportsProperty = DependencyProperty.Register("FolderOfficeExports", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\_RM_Tool_Report"));
        public static readonly DependencyProperty FolderTestsProperty = DependencyProperty.Register("FolderTests", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Test_Report"));
        public static readonly DependencyProperty FolderTemplatesProperty = DependencyProperty.Register("FolderTemplates", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Templates"));
        /// <summary>
        /// A plain String with a default, like the other folder entries. Setting it on one instance
        /// leaves other instances and the registered default unchanged.
        /// </summary>
        public static readonly DependencyProperty FolderClonesProperty = DependencyProperty.Register("FolderClones", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Calibration_Files"));
        /// <summary>
        /// Same one-segment, leading-backslash form as the other folder defaults. Nothing in the
        /// registration checks that a later value keeps the leading backslash, so concatenation
        /// with a value that lacks it joins the two without a separator.
        /// </summary>
        public static readonly DependencyProperty FolderTempProperty = DependencyProperty.Register("FolderTemp", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(@"\Temp"));

        /// <summary>
        /// A Boolean with no metadata, so it starts as false.
        /// </summary>
        public static readonly DependencyProperty AutoStartComProperty = DependencyProperty.Register("AutoStartCom", typeof(Boolean), typeof(SettingsDPLink));

        /// <summary>
        /// Three COM port numbers stored as Int32. The RS232 entry and the USB entry have no
        /// metadata and start at 0, while the RS entry on the next line starts at 8, so an
        /// untouched instance reports port 0 for two of the three. No validation callback is
        /// registered, so negative or very large numbers are stored as given.
        /// </summary>
        public static readonly DependencyProperty ComPortRS232InterfaceProperty = DependencyProperty.Register("ComPortRS232Interface", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The only COM port setting with an explicit default, 8. It is written as an int literal,
        /// which matches the registered Int32 type exactly, as Register requires of a default
        /// value.
        /// </summary>
        public static readonly DependencyProperty ComPortBlueComInterfaceRSProperty = DependencyProperty.Register("ComPortBlueComInterfaceRS", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(8));
        /// <summary>
        /// Registered without metadata, so it reads 0 until it is set.
        /// </summary>
        public static readonly DependencyProperty ComPortBlueComInterfaceUSBProperty = DependencyProperty.Register("ComPortBlueComInterfaceUSB", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// All five Use...Interface switches default to false, so an untouched instance has no
        /// interface selected. They are separate properties with no coercion between them: setting
        /// one to true does not clear the others, and any rule of one interface at a time has to be
        /// kept by the code that sets them.
        /// </summary>
        public static readonly DependencyProperty UseSmartCaseInterfaceProperty = DependencyProperty.Register("UseSmartCaseInterface", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// An explicit false default, which is the same value a Boolean gets with no metadata.
        /// Writing it out only makes the starting state visible.
        /// </summary>
        public static readonly DependencyProperty UseBlueComInterfaceProperty = DependencyProperty.Register("UseBlueComInterface", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// An independent switch with default false; setting it changes none of the other interface
        /// flags or the COM port numbers.
        /// </summary>
        public static readonly DependencyProperty UseRS232InterfaceProperty = DependencyProperty.Register("UseRS232Interface", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty UseSamtecInterfaceProperty = DependencyProperty.Register("UseSamtecInterface", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Related by name to UseBlueComInterface and ComPortBlueComInterfaceUSB, but at the
        /// property level it is one more independent Boolean that defaults to false.
        /// </summary>
        public static readonly DependencyProperty UseBlueComInterfaceAsUSBProperty = DependencyProperty.Register("UseBlueComInterfaceAsUSB", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
    
        /// <summary>
        /// One of the few Booleans in this region that defaults to true, so Trace reads true on a
        /// fresh instance unless it is turned off explicitly.
        /// </summary>
        public static readonly DependencyProperty TraceProperty = DependencyProperty.Register("Trace", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(true));
        /// <summary>
        /// MultiECUupload here and CompressECUFiles on the next line have no metadata, so both
        /// start as false.
        /// </summary>
        public static readonly DependencyProperty MultiECUuploadProperty = DependencyProperty.Register("MultiECUupload", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty CompressECUFilesProperty = DependencyProperty.Register("CompressECUFiles", typeof(Boolean), typeof(SettingsDPLink));
  
        /// <summary>
        /// Defaults to a single underscore. Any string is accepted, so a longer separator or an
        /// empty string is stored as given, and code that splits or joins names with it works with
        /// whatever was set.
        /// </summary>
        public static readonly DependencyProperty ECUfileNameSeperatorProperty = DependencyProperty.Register("ECUfileNameSeperator", typeof(String), typeof(SettingsDPLink), new PropertyMetadata("_"));
        /// <summary>
        /// Empty string by default, so an untouched filter reads "" rather than null.
        /// </summary>
        public static readonly DependencyProperty UserDefinedDatasetSelectionFilterProperty = DependencyProperty.Register("UserDefinedDatasetSelectionFilter", typeof(String), typeof(SettingsDPLink), new PropertyMetadata(""));

        #endregion


        #region P R O T O C O L

        /// <summary>
        /// All three protocol switches default to true, so a fresh instance has every protocol
        /// enabled. Each switch is independent, and turning one off does not change the others or
        /// the priority values below.
        /// </summary>
        public static readonly DependencyProperty UseKWPProtocolProperty = DependencyProperty.Register("UseKWPProtocol", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(true));
        /// <summary>
        /// Default true, like its two neighbours. An explicit PropertyMetadata is needed here,
        /// because without it a Boolean would start as false.
        /// </summary>
        public static readonly DependencyProperty UseUDSProtocolProperty = DependencyProperty.Register("UseUDSProtocol", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(true));
        /// <summary>
        /// Same true default. Turning all three off is accepted, since there is no coercion that
        /// keeps at least one on.
        /// </summary>
        public static readonly DependencyProperty UseISO9141ProtocolProperty = DependencyProperty.Register("UseISO9141Protocol", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(true));

        /// <summary>
        /// Properties detailing the priority of the protocols, i.e. which protocol should be used first when attempting to detect the protocol.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority1Property = DependencyProperty.Register("ProtocolPriority1", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// With ProtocolPriority1 at 0, this one at 1 and ProtocolPriority3 at 2, the defaults hold
        /// each of the values 0, 1 and 2 exactly once. The registration adds no coercion, so
        /// setting ProtocolPriority2 to 0 leaves two priorities equal; keeping the three distinct
        /// is up to whoever writes them.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority2Property = DependencyProperty.Register("ProtocolPriority2", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1));
        /// <summary>
        /// Int32 default 2. Any Int32, including a negative one, is stored without a check.
        /// </summary>
        public static readonly DependencyProperty ProtocolPriority3Property = DependencyProperty.Register("ProtocolPriority3", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(2));

        /// <summary>
        /// UDS-Geschwindigkeit
        /// </summary>
        public static readonly DependencyProperty UDSBaudrateProperty = DependencyProperty.Register("UDSBaudrate", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(10400));
        
        /// <summary>
        /// KWP TesterPresent
        /// </summary>
        public static readonly DependencyProperty KWPTesterPresentProperty = DependencyProperty.Register("KWPTesterPresent", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Int32 with no metadata, so it defaults to 0. The KWPTesterPresent switch above and
        /// KWPActivateTesterPresent below are plain Booleans that default to false, and nothing
        /// here ties them to this address.
        /// </summary>
        public static readonly DependencyProperty KWPTesterAdrProperty = DependencyProperty.Register("KWPTesterAdr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Separate from KWPTesterPresent: both are Booleans that default to false, and setting one
        /// leaves the other as it was.
        /// </summary>
        public static readonly DependencyProperty KWPActivateTesterPresentProperty = DependencyProperty.Register("KWPActivateTesterPresent", typeof(Boolean), typeof(SettingsDPLink));

        /// <summary>
        /// KWP Grundgeschwindigkeit
        /// </summary>
        public static readonly DependencyProperty KWPUseGeneralKWPBaudrateProperty = DependencyProperty.Register("KWPUseGeneralKWPBaudrate", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Defaults to 10417, a different number from the UDSBaudrate default of 10400. The two are
        /// separate properties, so changing one does not affect the other. The
        /// KWPUseGeneralKWPBaudrate switch above starts as false and does not alter this value when
        /// it is toggled.
        /// </summary>
        public static readonly DependencyProperty KWPGeneralKWPBaudrateProperty = DependencyProperty.Register("KWPGeneralKWPBaudrate", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(10417));
        
        /// <summary>
        /// KWP1281 Timings: E3 (Uses the general KWP-Baudrate: KWPUseGeneralKWPBaudrate)
        /// </summary>
        public static readonly DependencyProperty KWPE3xxBaudrateSettingProperty = DependencyProperty.Register("KWPE3xxBaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// KWPE3xxStartAdr defaults to 7 and KWPE3xxEndAdr to 126. Counting both ends, the default
        /// span holds 120 values (126 - 7 + 1). Nothing checks that the start stays at or below the
        /// end, so a start of 130 with an end of 126 is stored without complaint.
        /// </summary>
        public static readonly DependencyProperty KWPE3xxStartAdrProperty = DependencyProperty.Register("KWPE3xxStartAdr", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7));
        /// <summary>
        /// Int32 default 126. The same pair of defaults, 7 and 126, appears again for the M3xx
        /// range further down, but the two ranges are separate properties and setting one leaves
        /// the other alone.
        /// </summary>
        public static readonly DependencyProperty KWPE3xxEndAdrProperty = DependencyProperty.Register("KWPE3xxEndAdr", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(126));

        /// <summary>
        /// The first of six groups (E300, E3001, E310, E305, M300 and E3002) that share one layout:
        /// P2min, P2max, P3min, P3max, P4min, BaudrateSetting, SecurityAccessSetting, Adr and
        /// TimingEnable, with the same defaults in each group. Changing a default in one group
        /// leaves the other five as they are, so a change meant for all groups has to be made six
        /// times.
        /// </summary>
        public static readonly DependencyProperty KWPE300P2minProperty = DependencyProperty.Register("KWPE300P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// P2min defaults to 25 and P2max to 50, so in the default pair the min is below the max.
        /// Neither registration looks at the other, so a later P2min above P2max is stored as
        /// given.
        /// </summary>
        public static readonly DependencyProperty KWPE300P2maxProperty = DependencyProperty.Register("KWPE300P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        /// <summary>
        /// P3min defaults to 1000 and P3max to 7000. As with the P2 pair, no coercion keeps the min
        /// at or below the max.
        /// </summary>
        public static readonly DependencyProperty KWPE300P3minProperty = DependencyProperty.Register("KWPE300P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        /// <summary>
        /// Int32 default 7000. The registered type is Int32, so a value from a wider source such as
        /// a long has to be converted before SetValue, or SetValue throws ArgumentException.
        /// </summary>
        public static readonly DependencyProperty KWPE300P3maxProperty = DependencyProperty.Register("KWPE300P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        /// <summary>
        /// P4min has an explicit default of 0, which is the same value an Int32 property gets with
        /// no metadata at all.
        /// </summary>
        public static readonly DependencyProperty KWPE300P4minProperty = DependencyProperty.Register("KWPE300P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// BaudrateSetting and SecurityAccessSetting on the next line both default to 4, the same
        /// number as KWPE3xxBaudrateSetting. All three are independent properties.
        /// </summary>
        public static readonly DependencyProperty KWPE300BaudrateSettingProperty = DependencyProperty.Register("KWPE300BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// Int32 default 4. It is kept per group, so a different value can be set for each group.
        /// </summary>
        public static readonly DependencyProperty KWPE300SecurityAccessSettingProperty = DependencyProperty.Register("KWPE300SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// Registered without metadata, so the address reads 0 until it is set. It is the only
        /// member of the group without an explicit default.
        /// </summary>
        public static readonly DependencyProperty KWPE300AdrProperty = DependencyProperty.Register("KWPE300Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// TimingEnable defaults to false in every group. The timing values above keep their
        /// defaults whether this switch is on or off; the property system neither hides nor resets
        /// them.
        /// </summary>
        public static readonly DependencyProperty KWPE300TimingEnableProperty = DependencyProperty.Register("KWPE300TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        
        /// <summary>
        /// The E3001 group has the same nine settings and defaults as the E300 group, for example
        /// P2min 25 and P3max 7000. It uses its own registered names, so each group can be set
        /// independently.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P2minProperty = DependencyProperty.Register("KWPE3001P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// Default 50, the same as KWPE300P2max. Writing one does not change the other.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P2maxProperty = DependencyProperty.Register("KWPE3001P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        /// <summary>
        /// Default 1000; no check ties it to KWPE3001P3max on the next line.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P3minProperty = DependencyProperty.Register("KWPE3001P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        public static readonly DependencyProperty KWPE3001P3maxProperty = DependencyProperty.Register("KWPE3001P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        /// <summary>
        /// An explicit 0 default, identical to the value that no metadata would give.
        /// </summary>
        public static readonly DependencyProperty KWPE3001P4minProperty = DependencyProperty.Register("KWPE3001P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// Defaults to 4, matching the baud rate setting of every other group in this region.
        /// </summary>
        public static readonly DependencyProperty KWPE3001BaudrateSettingProperty = DependencyProperty.Register("KWPE3001BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        public static readonly DependencyProperty KWPE3001SecurityAccessSettingProperty = DependencyProperty.Register("KWPE3001SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// No metadata, so the address starts at 0, as in the E300 group.
        /// </summary>
        public static readonly DependencyProperty KWPE3001AdrProperty = DependencyProperty.Register("KWPE3001Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Boolean default false, stated explicitly.
        /// </summary>
        public static readonly DependencyProperty KWPE3001TimingEnableProperty = DependencyProperty.Register("KWPE3001TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// The E310 group follows the same layout. The registered names differ only in the digits
        /// after KWPE, so a typo there registers a separate property instead of failing, and a
        /// binding path with the wrong digits does not reach this one.
        /// </summary>
        public static readonly DependencyProperty KWPE310P2minProperty = DependencyProperty.Register("KWPE310P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// Default 50 against a P2min of 25 on the line above; a later value is not compared with
        /// its partner.
        /// </summary>
        public static readonly DependencyProperty KWPE310P2maxProperty = DependencyProperty.Register("KWPE310P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        public static readonly DependencyProperty KWPE310P3minProperty = DependencyProperty.Register("KWPE310P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        /// <summary>
        /// Default 7000; the same number as the other groups' P3max, but stored separately.
        /// </summary>
        public static readonly DependencyProperty KWPE310P3maxProperty = DependencyProperty.Register("KWPE310P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        public static readonly DependencyProperty KWPE310P4minProperty = DependencyProperty.Register("KWPE310P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// BaudrateSetting defaults to 4, like every other group in this region.
        /// </summary>
        public static readonly DependencyProperty KWPE310BaudrateSettingProperty = DependencyProperty.Register("KWPE310BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// SecurityAccessSetting defaults to 4; any Int32 is accepted.
        /// </summary>
        public static readonly DependencyProperty KWPE310SecurityAccessSettingProperty = DependencyProperty.Register("KWPE310SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// No default metadata, so the address is 0 until set.
        /// </summary>
        public static readonly DependencyProperty KWPE310AdrProperty = DependencyProperty.Register("KWPE310Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// An explicit false, the same as a Boolean without metadata.
        /// </summary>
        public static readonly DependencyProperty KWPE310TimingEnableProperty = DependencyProperty.Register("KWPE310TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        
        /// <summary>
        /// The E305 group, again with the same nine settings and defaults. Its values are
        /// independent of the E300, E3001 and E310 groups.
        /// </summary>
        public static readonly DependencyProperty KWPE305P2minProperty = DependencyProperty.Register("KWPE305P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// Default 50; no coercion against KWPE305P2min.
        /// </summary>
        public static readonly DependencyProperty KWPE305P2maxProperty = DependencyProperty.Register("KWPE305P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        public static readonly DependencyProperty KWPE305P3minProperty = DependencyProperty.Register("KWPE305P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        /// <summary>
        /// Default 7000, paired with a P3min default of 1000 on the line before.
        /// </summary>
        public static readonly DependencyProperty KWPE305P3maxProperty = DependencyProperty.Register("KWPE305P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        public static readonly DependencyProperty KWPE305P4minProperty = DependencyProperty.Register("KWPE305P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// Default 4, independent of the general KWP baud rate value above.
        /// </summary>
        public static readonly DependencyProperty KWPE305BaudrateSettingProperty = DependencyProperty.Register("KWPE305BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        public static readonly DependencyProperty KWPE305SecurityAccessSettingProperty = DependencyProperty.Register("KWPE305SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// Registered without metadata, so it defaults to 0.
        /// </summary>
        public static readonly DependencyProperty KWPE305AdrProperty = DependencyProperty.Register("KWPE305Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// TimingEnable for this group, default false.
        /// </summary>
        public static readonly DependencyProperty KWPE305TimingEnableProperty = DependencyProperty.Register("KWPE305TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));


        /// <summary>
        /// KWP1281 Timings: M3 and M2 (Uses the general KWP-Baudrate: KWPUseGeneralKWPBaudrate)
        /// </summary>
        public static readonly DependencyProperty KWPM3xxBaudrateSettingProperty = DependencyProperty.Register("KWPM3xxBaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// KWPM3xxStartAdr defaults to 7 and KWPM3xxEndAdr to 126, mirroring the E3xx range values.
        /// They are still separate properties, so editing the E3xx range leaves these unchanged.
        /// </summary>
        public static readonly DependencyProperty KWPM3xxStartAdrProperty = DependencyProperty.Register("KWPM3xxStartAdr", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7));
        /// <summary>
        /// Int32 default 126; nothing checks that it stays at or above KWPM3xxStartAdr.
        /// </summary>
        public static readonly DependencyProperty KWPM3xxEndAdrProperty = DependencyProperty.Register("KWPM3xxEndAdr", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(126));
        /// <summary>
        /// KWPM3xxScan has an explicit false default. No callback connects it to the start and end
        /// values above, so setting it changes neither of them.
        /// </summary>
        public static readonly DependencyProperty KWPM3xxScanProperty = DependencyProperty.Register("KWPM3xxScan", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// The M300 group repeats the nine-setting layout of the E groups, with the same defaults:
        /// 25, 50, 1000, 7000, 0, 4, 4, an address of 0 and a disabled TimingEnable.
        /// </summary>
        public static readonly DependencyProperty KWPM300P2minProperty = DependencyProperty.Register("KWPM300P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// Default 50; any Int32 is accepted.
        /// </summary>
        public static readonly DependencyProperty KWPM300P2maxProperty = DependencyProperty.Register("KWPM300P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        public static readonly DependencyProperty KWPM300P3minProperty = DependencyProperty.Register("KWPM300P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        /// <summary>
        /// Default 7000, no range check.
        /// </summary>
        public static readonly DependencyProperty KWPM300P3maxProperty = DependencyProperty.Register("KWPM300P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        public static readonly DependencyProperty KWPM300P4minProperty = DependencyProperty.Register("KWPM300P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// Default 4, the same as the KWPM3xxBaudrateSetting default, but stored separately.
        /// </summary>
        public static readonly DependencyProperty KWPM300BaudrateSettingProperty = DependencyProperty.Register("KWPM300BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        public static readonly DependencyProperty KWPM300SecurityAccessSettingProperty = DependencyProperty.Register("KWPM300SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// No metadata, so the address reads 0 on a fresh instance.
        /// </summary>
        public static readonly DependencyProperty KWPM300AdrProperty = DependencyProperty.Register("KWPM300Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Boolean default false; enabling it does not change the timing values in this group.
        /// </summary>
        public static readonly DependencyProperty KWPM300TimingEnableProperty = DependencyProperty.Register("KWPM300TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// This group follows the M300 group, under the M3/M2 heading, but its registered names
        /// begin with KWPE3002. Code that binds to or looks up these settings must use that exact
        /// prefix.
        /// </summary>
        public static readonly DependencyProperty KWPE3002P2minProperty = DependencyProperty.Register("KWPE3002P2min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(25));
        /// <summary>
        /// Default 50, identical to the other groups' P2max defaults.
        /// </summary>
        public static readonly DependencyProperty KWPE3002P2maxProperty = DependencyProperty.Register("KWPE3002P2max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(50));
        public static readonly DependencyProperty KWPE3002P3minProperty = DependencyProperty.Register("KWPE3002P3min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(1000));
        /// <summary>
        /// Default 7000; the P3 pair here is independent of the E300 pair, even though the names
        /// are close.
        /// </summary>
        public static readonly DependencyProperty KWPE3002P3maxProperty = DependencyProperty.Register("KWPE3002P3max", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(7000));
        public static readonly DependencyProperty KWPE3002P4minProperty = DependencyProperty.Register("KWPE3002P4min", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(0));
        /// <summary>
        /// Default 4; any Int32 is stored as given.
        /// </summary>
        public static readonly DependencyProperty KWPE3002BaudrateSettingProperty = DependencyProperty.Register("KWPE3002BaudrateSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        public static readonly DependencyProperty KWPE3002SecurityAccessSettingProperty = DependencyProperty.Register("KWPE3002SecurityAccessSetting", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata(4));
        /// <summary>
        /// No metadata, so 0 until it is set.
        /// </summary>
        public static readonly DependencyProperty KWPE3002AdrProperty = DependencyProperty.Register("KWPE3002Adr", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Boolean default false, stated explicitly like the other TimingEnable entries.
        /// </summary>
        public static readonly DependencyProperty KWPE3002TimingEnableProperty = DependencyProperty.Register("KWPE3002TimingEnable", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        #endregion


        #region U S E R
        
        /// <summary>
        /// The user strings are registered without metadata and so default to null, unlike
        /// IndividualSoundFile and the filter string above, which default to "". Code that reads
        /// UserName, UserPhone, UserVG, UserBackgroundImage, UserMail or UserSecCode from a fresh
        /// instance gets null and must handle it before calling string members.
        /// </summary>
        public static readonly DependencyProperty UserNameProperty = DependencyProperty.Register("UserName", typeof(String), typeof(SettingsDPLink));
        /// <summary>
        /// A String with a null default; the value is not checked for format.
        /// </summary>
        public static readonly DependencyProperty UserPhoneProperty = DependencyProperty.Register("UserPhone", typeof(String), typeof(SettingsDPLink));
        /// <summary>
        /// A null default as well. The name is used as registered.
        /// </summary>
        public static readonly DependencyProperty UserVGProperty = DependencyProperty.Register("UserVG", typeof(String), typeof(SettingsDPLink));
        /// <summary>
        /// A Boolean with no metadata, so it starts as false.
        /// </summary>
        public static readonly DependencyProperty WriteUserDataWithServiceDataAutomaticProperty = DependencyProperty.Register("WriteUserDataWithServiceDataAutomatic", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Holds a string with a null default. Nothing here checks that it names an existing file.
        /// </summary>
        public static readonly DependencyProperty UserBackgroundImageProperty = DependencyProperty.Register("UserBackgroundImage", typeof(String), typeof(SettingsDPLink));
        /// <summary>
        /// ActivateAurora, ActivateUserImage and ActivateDefaultBackground all default to false, so
        /// on a fresh instance none of them is on. None of them is switched off when another is
        /// set, so all three can be true at once unless the caller keeps them apart.
        /// </summary>
        public static readonly DependencyProperty ActivateAuroraProperty = DependencyProperty.Register("ActivateAurora", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// An independent Boolean; setting it does not change UserBackgroundImage or the other
        /// background switches.
        /// </summary>
        public static readonly DependencyProperty ActivateUserImageProperty = DependencyProperty.Register("ActivateUserImage", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ActivateDefaultBackgroundProperty = DependencyProperty.Register("ActivateDefaultBackground", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// A String with a null default; any text is accepted.
        /// </summary>
        public static readonly DependencyProperty UserMailProperty = DependencyProperty.Register("UserMail", typeof(String), typeof(SettingsDPLink));
        /// <summary>
        /// A String with no metadata, so it is null until set. Like every value here, it lives only
        /// in the instance's value store, and any persistence is up to the calling code.
        /// </summary>
        public static readonly DependencyProperty UserSecCodeProperty = DependencyProperty.Register("UserSecCode", typeof(String), typeof(SettingsDPLink));

        /// <summary>
        /// UserIsExpert, UserIsDeveloper and UserIsLicenceFiled all default to false and are
        /// independent of each other.
        /// </summary>
        public static readonly DependencyProperty UserIsExpertProperty = DependencyProperty.Register("UserIsExpert", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// A Boolean with no metadata, so it starts as false.
        /// </summary>
        public static readonly DependencyProperty UserIsDeveloperProperty = DependencyProperty.Register("UserIsDeveloper", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Same: false by default, and the registered name must be matched exactly, including its
        /// spelling.
        /// </summary>
        public static readonly DependencyProperty UserIsLicenceFiledProperty = DependencyProperty.Register("UserIsLicenceFiled", typeof(Boolean), typeof(SettingsDPLink));

        //properties for individualresource download
        public static readonly DependencyProperty ServiceDataFeatureIsAllowedProperty = DependencyProperty.Register("ServiceDataFeatureIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// The ...IsAllowed switches are Booleans without metadata, so every one starts as false on
        /// a fresh instance. A feature therefore reads as not allowed until some code sets its
        /// switch to true.
        /// </summary>
        public static readonly DependencyProperty FlashFeatureIsAllowedProperty = DependencyProperty.Register("FlashFeatureIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; it is independent of the other permission flags.
        /// </summary>
        public static readonly DependencyProperty DataExportFeatureIsAllowedProperty = DependencyProperty.Register("DataExportFeatureIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. The registered name ends in AreAllowed rather than IsAllowed, so a name
        /// built by pattern would not find it.
        /// </summary>
        public static readonly DependencyProperty AdaptionLightsAreAllowedProperty = DependencyProperty.Register("AdaptionLightsAreAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; it is not linked to RuntimeDataAdministratorMode further down, which
        /// keeps its own Int32 value.
        /// </summary>
        public static readonly DependencyProperty RuntimeDataAdministratorIsAllowedProperty = DependencyProperty.Register("RuntimeDataAdministratorIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; it is not linked to TemperatureDataAdministratorMode at the end of the
        /// class.
        /// </summary>
        public static readonly DependencyProperty TemperaturesDataAdministratorIsAllowedProperty = DependencyProperty.Register("TemperaturesDataAdministratorIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. It is separate from ReportPageServiceReportIsAllowed below, even though
        /// the names overlap.
        /// </summary>
        public static readonly DependencyProperty ServiceReportIsAllowedProperty = DependencyProperty.Register("ServiceReportIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; the registered name starts with the uppercase letters SORT.
        /// </summary>
        public static readonly DependencyProperty SORTReportIsAllowedProperty = DependencyProperty.Register("SORTReportIsAllowed", typeof(Boolean), typeof(SettingsDPLink));

        /// <summary>
        /// The ReportPage...IsAllowed flags also default to false. They are separate from the
        /// ReportPage... flags in the reports region: setting an IsAllowed flag does not change the
        /// matching page flag, and the reverse is also true.
        /// </summary>
        public static readonly DependencyProperty ReportPageAdaptionIsAllowedProperty = DependencyProperty.Register("ReportPageAdaptionIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageConfigurationIsAllowedProperty = DependencyProperty.Register("ReportPageConfigurationIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// The registered name spells DataSet with an uppercase S, while the page flag in the
        /// reports region spells it Dataset. Name lookup is case-sensitive, so the two spellings
        /// are not interchangeable.
        /// </summary>
        public static readonly DependencyProperty ReportPageDataSetIsAllowedProperty = DependencyProperty.Register("ReportPageDataSetIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageEOLIsAllowedProperty = DependencyProperty.Register("ReportPageEOLIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; no callback connects it to ReportPageEvent.
        /// </summary>
        public static readonly DependencyProperty ReportPageEventIsAllowedProperty = DependencyProperty.Register("ReportPageEventIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageHistoryIsAllowedProperty = DependencyProperty.Register("ReportPageHistoryIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageIdentIsAllowedProperty = DependencyProperty.Register("ReportPageIdentIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; the registered name is used as written.
        /// </summary>
        public static readonly DependencyProperty ReportPageKeydataIsAllowedProperty = DependencyProperty.Register("ReportPageKeydataIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageLIDsIsAllowedProperty = DependencyProperty.Register("ReportPageLIDsIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. It has no counterpart ReportPageOverview flag in the reports region; the
        /// separate ShowOverviewPage flag further down is not linked to it.
        /// </summary>
        public static readonly DependencyProperty ReportPageOverviewIsAllowedProperty = DependencyProperty.Register("ReportPageOverviewIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageRuntimeIsAllowedProperty = DependencyProperty.Register("ReportPageRuntimeIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// The registered name uses the spelling Scourcer, which matches the ReportPageScourcer
        /// flag below. Any lookup by name must use this spelling.
        /// </summary>
        public static readonly DependencyProperty ReportPageScourcerIsAllowedProperty = DependencyProperty.Register("ReportPageScourcerIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageServiceIsAllowedProperty = DependencyProperty.Register("ReportPageServiceIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. It is distinct from ReportPageServiceIsAllowed on the line above.
        /// </summary>
        public static readonly DependencyProperty ReportPageServiceReportIsAllowedProperty = DependencyProperty.Register("ReportPageServiceReportIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageSORTIsAllowedProperty = DependencyProperty.Register("ReportPageSORTIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        public static readonly DependencyProperty ReportPageStoptimesIsAllowedProperty = DependencyProperty.Register("ReportPageStoptimesIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. This name speaks of UDSMirrorMemory, while the page flag in the reports
        /// region is ReportPageMirrorEvent, so a pairing by name does not line up for this entry.
        /// </summary>
        public static readonly DependencyProperty ReportPageUDSMirrorMemoryIsAllowedProperty = DependencyProperty.Register("ReportPageUDSMirrorMemoryIsAllowed", typeof(Boolean), typeof(SettingsDPLink));

        /// <summary>
        /// Default false. It is separate from EventMemFilterIsActive in the filter region; allowing
        /// the filter does not activate it.
        /// </summary>
        public static readonly DependencyProperty EventMemFilterIsAllowedProperty = DependencyProperty.Register("EventMemFilterIsAllowed", typeof(Boolean), typeof(SettingsDPLink));
    
        /// <summary>
        /// AutomaticResourceUpgrades and ResourceUpgradeIsAllowed on the next line both default to
        /// false and are independent, so the automatic switch can be true while the permission is
        /// false.
        /// </summary>
        public static readonly DependencyProperty AutomaticResourceUpgradesProperty = DependencyProperty.Register("AutomaticResourceUpgrades", typeof(Boolean), typeof(SettingsDPLink));
        /// <summary>
        /// Default false, with no coercion against AutomaticResourceUpgrades.
        /// </summary>
        public static readonly DependencyProperty ResourceUpgradeIsAllowedProperty = DependencyProperty.Register("ResourceUpgradeIsAllowed", typeof(Boolean), typeof(SettingsDPLink));

        #endregion


        #region R E P O R T S
        /// <summary>
        /// An explicit false default.
        /// </summary>
        public static readonly DependencyProperty ReportFloatingWindowsTopMostProperty = DependencyProperty.Register("ReportFloatingWindowsTopMost", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// The registered name is "ReportPageServcice", with the letters as written. A binding path
        /// of ReportPageService would not resolve, and it only loosely pairs with
        /// ReportPageServiceIsAllowed.
        /// </summary>
        public static readonly DependencyProperty ReportPageServciceProperty = DependencyProperty.Register("ReportPageServcice", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false, like every page flag in this region.
        /// </summary>
        public static readonly DependencyProperty ReportPageIdentProperty = DependencyProperty.Register("ReportPageIdent", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; it is independent of ReportPageEventIsAllowed.
        /// </summary>
        public static readonly DependencyProperty ReportPageEventProperty = DependencyProperty.Register("ReportPageEvent", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false. There is no ReportPageMirrorEventIsAllowed entry, so a permission lookup
        /// built from this name by pattern finds nothing.
        /// </summary>
        public static readonly DependencyProperty ReportPageMirrorEventProperty = DependencyProperty.Register("ReportPageMirrorEvent", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// Default false. It is a different property from ReportPageServcice above, even though
        /// both names contain Service.
        /// </summary>
        public static readonly DependencyProperty ReportPageServiceReportProperty = DependencyProperty.Register("ReportPageServiceReport", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ReportPageHistoryProperty = DependencyProperty.Register("ReportPageHistory", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ReportPageKeydataProperty = DependencyProperty.Register("ReportPageKeydata", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; it is not linked to the ShowBDValue flags in the runtime region.
        /// </summary>
        public static readonly DependencyProperty ReportPageRuntimeProperty = DependencyProperty.Register("ReportPageRuntime", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ReportPageStoptimesProperty = DependencyProperty.Register("ReportPageStoptimes", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; its name matches ReportPageSORTIsAllowed apart from the suffix.
        /// </summary>
        public static readonly DependencyProperty ReportPageSORTProperty = DependencyProperty.Register("ReportPageSORT", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// Default false. An explicit PropertyMetadata(false) gives the same start as no metadata.
        /// </summary>
        public static readonly DependencyProperty ReportPageAdaptionProperty = DependencyProperty.Register("ReportPageAdaption", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// The registered name spells Dataset with a lowercase s; ReportPageDataSetIsAllowed above
        /// uses an uppercase S.
        /// </summary>
        public static readonly DependencyProperty ReportPageDatasetProperty = DependencyProperty.Register("ReportPageDataset", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// Default false; independent of ReportPageConfigurationIsAllowed.
        /// </summary>
        public static readonly DependencyProperty ReportPageConfigurationProperty = DependencyProperty.Register("ReportPageConfiguration", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Uses the same Scourcer spelling as its IsAllowed counterpart.
        /// </summary>
        public static readonly DependencyProperty ReportPageScourcerProperty = DependencyProperty.Register("ReportPageScourcer", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ReportPageEOLProperty = DependencyProperty.Register("ReportPageEOL", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; the last of the page flags.
        /// </summary>
        public static readonly DependencyProperty ReportPageLIDsProperty = DependencyProperty.Register("ReportPageLIDs", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// UnitSI defaults to true and UnitUS and UnitDefault to false, so exactly one is true on a
        /// fresh instance. Nothing keeps it that way: setting UnitUS to true leaves UnitSI true
        /// until something clears it.
        /// </summary>
        public static readonly DependencyProperty UnitSIProperty = DependencyProperty.Register("UnitSI", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(true));
        /// <summary>
        /// An explicit false default; it is not coerced against UnitSI.
        /// </summary>
        public static readonly DependencyProperty UnitUSProperty = DependencyProperty.Register("UnitUS", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; all three unit flags can be false together if a caller clears UnitSI.
        /// </summary>
        public static readonly DependencyProperty UnitDefaultProperty = DependencyProperty.Register("UnitDefault", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// ShowErrorPage and ShowOverviewPage both start as false and are independent of each other
        /// and of the report page flags.
        /// </summary>
        public static readonly DependencyProperty ShowErrorPageProperty = DependencyProperty.Register("ShowErrorPage", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowOverviewPageProperty = DependencyProperty.Register("ShowOverviewPage", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// The default is a fixed string that starts with the @ sign and has nothing before it, so
        /// on its own it is not a complete recipient. Any string is accepted, with no format check.
        /// </summary>
        public static readonly DependencyProperty EMailAdrECUFileRecipientProperty = DependencyProperty.Register("EMailAdrECUFileRecipient", typeof(String), typeof(SettingsDPLink), new PropertyMetadata("@company.example"));
                
        /// <summary>
        /// Int32 default 0, written as (Int32)0. Register checks that the default's runtime type
        /// equals the property type; new PropertyMetadata(0L) would fail, because a long is not an
        /// Int32.
        /// </summary>
        public static readonly DependencyProperty ReportDeletingDaysProperty = DependencyProperty.Register("ReportDeletingDays", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata((Int32)0)); 
        /// <summary>
        /// Boolean default false.
        /// </summary>
        public static readonly DependencyProperty ReportReloadAllowedProperty = DependencyProperty.Register("ReportReloadAllowed", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false)); 

        #endregion
        #region R U N T I M E
        /// <summary>
        /// The five ShowBDValue switches all start as false and are independent, so several display
        /// options can be on at the same time.
        /// </summary>
        public static readonly DependencyProperty ShowBDValueRawProperty = DependencyProperty.Register("ShowBDValueRaw", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false; there is no coercion against ShowBDValueRaw.
        /// </summary>
        public static readonly DependencyProperty ShowBDValueSumProperty = DependencyProperty.Register("ShowBDValueSum", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// Default false, stated explicitly.
        /// </summary>
        public static readonly DependencyProperty ShowBDValuePercentSumProperty = DependencyProperty.Register("ShowBDValuePercentSum", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowBDValuePercentRelProperty = DependencyProperty.Register("ShowBDValuePercentRel", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));
        /// <summary>
        /// The last of the five display switches, default false. Turning all five off is accepted.
        /// </summary>
        public static readonly DependencyProperty ShowBDValuePercentAbsProperty = DependencyProperty.Register("ShowBDValuePercentAbs", typeof(Boolean), typeof(SettingsDPLink), new PropertyMetadata(false));

        /// <summary>
        /// RuntimeDataAdministratorMode stores the TAB-Index of stop-times administrator tab-control. It not responds to changes
        /// </summary>
        public static readonly DependencyProperty RuntimeDataAdministratorModeProperty = DependencyProperty.Register("RuntimeDataAdministratorMode", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata((Int32)0)); 
        #endregion
       
#region F I L T E R
        /// <summary>	
        /// Identifies the SettingsDPLink.ShowPrio1Property dependency property.	
        /// gibt den DP-Wert für die Stoppzeiten-Prioritäten wieder	
        /// </summary>	
        public static readonly DependencyProperty ShowPrio1Property = DependencyProperty.Register("ShowPrio1", typeof(bool), typeof(SettingsDPLink));
        /// <summary>
        /// The ShowPrio1 to ShowPrio8 flags have no metadata, so all eight start as false. They are
        /// numbered 1 to 8, unlike the M_0 to M_7 indices in the temperature region, which start at
        /// 0.
        /// </summary>
        public static readonly DependencyProperty ShowPrio2Property = DependencyProperty.Register("ShowPrio2", typeof(bool), typeof(SettingsDPLink));
        /// <summary>
        /// Default false. Each priority flag is a separate property, and setting one leaves the
        /// rest unchanged.
        /// </summary>
        public static readonly DependencyProperty ShowPrio3Property = DependencyProperty.Register("ShowPrio3", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty ShowPrio4Property = DependencyProperty.Register("ShowPrio4", typeof(bool), typeof(SettingsDPLink));
        /// <summary>
        /// Default false; no callback links the priority flags to each other.
        /// </summary>
        public static readonly DependencyProperty ShowPrio5Property = DependencyProperty.Register("ShowPrio5", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty ShowPrio6Property = DependencyProperty.Register("ShowPrio6", typeof(bool), typeof(SettingsDPLink));
        public static readonly DependencyProperty ShowPrio7Property = DependencyProperty.Register("ShowPrio7", typeof(bool), typeof(SettingsDPLink));
        /// <summary>
        /// The highest priority flag. There is no ShowPrio9, so a name built from a ninth index
        /// finds no property.
        /// </summary>
        public static readonly DependencyProperty ShowPrio8Property = DependencyProperty.Register("ShowPrio8", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// Registered across two lines, as a Boolean with no metadata, so the default is false. It
        /// is independent of EventMemFilterIsAllowed: being active and being allowed are stored
        /// separately.
        /// </summary>
        public static readonly DependencyProperty EventMemFilterIsActiveProperty =
            DependencyProperty.Register("EventMemFilterIsActive", typeof(bool), typeof(SettingsDPLink));

        /// <summary>
        /// A plain private static Boolean, not a dependency property. One value is shared by every
        /// instance, it cannot be a binding target, and changing it raises no notification. It
        /// starts as false.
        /// </summary>
        private static bool PrioFilterTocken = false;

#endregion

#region Temperatures

        /// <summary>	
        /// Identifies the SettingsDPLink.LimitPAProperty dependency property.	
        /// gibt den DP-Wert für die Soll-Ist-Grenze des PA wieder	
        /// </summary>	
        public static readonly DependencyProperty LimitShiftPAWarningProperty = DependencyProperty.Register("LimitShiftPAWarning", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));
        /// <summary>
        /// The float defaults are written as (float)20.0 because Register requires the default's
        /// runtime type to equal the property type. A bare 20.0 is a double and would make Register
        /// throw ArgumentException, which would break static initialization of the whole type.
        /// </summary>
        public static readonly DependencyProperty LimitShiftPAErrorProperty = DependencyProperty.Register("LimitShiftPAError", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));

        /// <summary>	
        /// Identifies the SettingsDPLink.LimitPRProperty dependency property.	
        /// gibt den DP-Wert für die Soll-Ist-Grenze des PR wieder	
        /// </summary>	
        public static readonly DependencyProperty LimitShiftPRWarningProperty = DependencyProperty.Register("LimitShiftPRWarning", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)10.0));
        /// <summary>
        /// LimitShiftPRWarning defaults to 10 and LimitShiftPRError to 20. Every other warning and
        /// error limit pair here starts at 20 and 20, so on a fresh instance the PA shift and brake
        /// warning limits equal their error limits.
        /// </summary>
        public static readonly DependencyProperty LimitShiftPRErrorProperty = DependencyProperty.Register("LimitShiftPRError", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));

        /// <summary>
        /// The four brake limits default to 20. No check keeps a warning limit at or below its
        /// error limit, so any float combination, including NaN, is stored.
        /// </summary>
        public static readonly DependencyProperty LimitBrakePRWarningProperty = DependencyProperty.Register("LimitBrakePRWarning", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));
        /// <summary>
        /// Float default 20, written with a cast to float so the metadata type matches.
        /// </summary>
        public static readonly DependencyProperty LimitBrakePRErrorProperty = DependencyProperty.Register("LimitBrakePRError", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));
        /// <summary>
        /// Default 20; it is independent of the PR brake limits above.
        /// </summary>
        public static readonly DependencyProperty LimitBrakePAWarningProperty = DependencyProperty.Register("LimitBrakePAWarning", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));
        /// <summary>
        /// Default 20. Together with LimitBrakePAWarning, a fresh instance has the same number for
        /// both.
        /// </summary>
        public static readonly DependencyProperty LimitBrakePAErrorProperty = DependencyProperty.Register("LimitBrakePAError", typeof(float), typeof(SettingsDPLink),
            new PropertyMetadata((float)20.0));

        //Dependency Properties für Grenzwerte bei der Verbrennungsmotorkühlung
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_0_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_0", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// OffsetWarningBrake_PA_M_0 to _7 are floats without metadata, so each starts at 0. The
        /// index runs from 0 to 7, giving eight properties; a composed name with index 8 resolves
        /// to nothing.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_1_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_1", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f. Each index is its own property, so setting index 1 leaves index 0 unchanged.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_2_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_3_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_4_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_4", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, the sixth of eight indices.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_5_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_6_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The highest index of the PA warning group, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PA_M_7_Property = DependencyProperty.Register("OffsetWarningBrake_PA_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR warning brake offsets repeat the PA layout: eight floats, M_0 to M_7, each
        /// defaulting to 0.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_0_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_1_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_2_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_2", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f; it is not linked to OffsetWarningBrake_PA_M_3.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_3_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_4_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_5_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_6_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The last PR warning index, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningBrake_PR_M_7_Property = DependencyProperty.Register("OffsetWarningBrake_PR_M_7", typeof(float), typeof(SettingsDPLink));

        //Dependency Properties für Grenzwerte bei der Antriebsmotorkühlung
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_0_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_0", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// These field names end in _PAoperty, but the registered names are
        /// OffsetErrorBrake_PA_M_n, the same pattern as the other groups. Bindings and
        /// DependencyPropertyDescriptor.FromName go by the registered name and work as for the PR
        /// group. Reflection that looks for a field named OffsetErrorBrake_PA_M_0_Property returns
        /// null, because the field is called ..._PAoperty.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_1_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_1", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The registered name is OffsetErrorBrake_PA_M_1 and the float defaults to 0.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_2_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_3_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_4_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_4", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f. The field name again ends in _PAoperty, while the registered name does not.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_5_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_6_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The last entry in the group, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PA_M_7_PAoperty = DependencyProperty.Register("OffsetErrorBrake_PA_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR error offsets use the usual _Property field suffix. The eight floats start at 0.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_0_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_1_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_2_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_2", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f; it is independent of the PA error offset with the same index.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_3_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_4_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_5_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_6_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The highest PR error index, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorBrake_PR_M_7_Property = DependencyProperty.Register("OffsetErrorBrake_PR_M_7", typeof(float), typeof(SettingsDPLink));

        //Dependency Properties für 3 Showalertimage-Status bei der Antriebsmotorkühlung
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_0_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_0", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// EvalutateStateBrake_PA_M_n are Int32 values without metadata, so each starts at 0. The
        /// registration places no limit on the range, so values outside the three states named in
        /// the comment above are stored as given. The spelling Evalutate is part of the registered
        /// name and must be matched exactly.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_1_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_1", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Int32 default 0, the third of eight PA brake states.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_2_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_3_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_3", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_4_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_4", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0; each index holds its own state.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_5_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_6_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The last PA brake state, default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PA_M_7_Property = DependencyProperty.Register("EvalutateStateBrake_PA_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR brake states mirror the PA ones: eight Int32 values, M_0 to M_7, each starting at
        /// 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_0_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_1_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_2_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_2", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0; it is not linked to EvalutateStateBrake_PA_M_3.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_3_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_3", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_4_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_5_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_6_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The last PR brake state, default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateBrake_PR_M_7_Property = DependencyProperty.Register("EvalutateStateBrake_PR_M_7", typeof(Int32), typeof(SettingsDPLink));

        //Dependency Properties für 3 Showalertimage-Status bei der Schaltung xyf
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_0", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The shift state groups use six name pairs (1_2, 2_1, 2_3, 3_2, 3_4 and 4_3), each with
        /// M_0 to M_7. That gives 48 Int32 states for PA here and 48 for PR further down. A
        /// composed name such as "EvalutateStateShift_PA_" + "2_3" + "_M_" + 5 gives
        /// EvalutateStateShift_PA_2_3_M_5, which is registered below; a pair such as 1_3 is not
        /// registered at all.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Int32 default 0, index 4 of the 1_2 pair.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The last index of the 1_2 pair, default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_1_2_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_1_2_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_1 pair holds eight Int32 states, each starting at 0. It is separate from the 1_2
        /// pair, even though the digits are the same in reverse order.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0; any Int32 is accepted.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_1_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_1_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_3 pair, eight more Int32 states with a default of 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0, index 4 of the 2_3 pair.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_2_3_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_2_3_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_2 pair holds eight Int32 states, each 0 until set.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0; no coercion limits the value.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_2_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_2_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_4 pair, eight Int32 states starting at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0, index 4 of the 3_4 pair.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_3_4_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_3_4_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The 4_3 pair, the last of the six PA state groups, eight Int32 values defaulting to 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_3", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The final PA shift state: pair 4_3, index 7, default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PA_4_3_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PA_4_3_M_7", typeof(Int32), typeof(SettingsDPLink));

        //Dependency Properties für Grenzwerte bei der Schaltung xyf
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_0", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The PA shift warning offsets follow the same six pairs and eight indices: 48 floats,
        /// each 0f until set. Because there is no metadata, a fresh instance reads exactly 0 for
        /// every warning offset.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, pair 1_2 at index 4.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, the last index of the 1_2 warning pair.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_1_2_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_1_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_1 warning offsets, eight floats starting at 0.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f; it is independent of the matching 1_2 entry.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_1_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_1_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_3 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f. SetValue with a double instead of a float throws ArgumentException, because
        /// the registered type is float.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_2_3_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_2_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_2 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, index 4.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_2_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_4 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_3_4_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_3_4_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 4_3 warning offsets, the last PA warning group, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The final PA warning offset: pair 4_3, index 7.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PA_4_3_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PA_4_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PA shift error offsets repeat the 48-property layout of the warning offsets. Each
        /// float starts at 0, so on a fresh instance each error offset equals its warning offset,
        /// and nothing keeps the two apart.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_2", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, pair 1_2 at index 3.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The last index of the 1_2 error pair, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_1_2_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_1_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_1 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_1_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_1_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 2_3 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f; the registered name is the key the property system uses.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_2_3_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_2_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_2 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_2_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 3_4 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_3_4_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_3_4_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The 4_3 error offsets, the last PA error group, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The final PA error offset: pair 4_3, index 7, default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PA_4_3_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PA_4_3_M_7", typeof(float), typeof(SettingsDPLink));


        //Dependency Properties für 3 Showalertimage-Status bei der Schaltung xyf
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_0", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The PR shift states mirror the PA shift states: the same six pairs and eight indices, 48
        /// Int32 values each starting at 0. A PR entry and the PA entry with the same pair and
        /// index are separate properties.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Int32 default 0, pair 1_2 at index 4.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The last index of the PR 1_2 pair, default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_1_2_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_1_2_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_1 states, eight Int32 values starting at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_1_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_1_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_3 states, eight Int32 values at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0; any Int32 is stored.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_2_3_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_2_3_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_2 states, eight Int32 values at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_2_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_2_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_4 states, eight Int32 values at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_3", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_6", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_3_4_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_3_4_M_7", typeof(Int32), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 4_3 states, the last PR state group, eight Int32 values at 0.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_0_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_0", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_1_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_1", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_2_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_2", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_3_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_3", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_4_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_4", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_5_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_5", typeof(Int32), typeof(SettingsDPLink));
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_6_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_6", typeof(Int32), typeof(SettingsDPLink));
        /// <summary>
        /// The final PR shift state: pair 4_3, index 7.
        /// </summary>
        public static readonly DependencyProperty EvalutateStateShift_PR_4_3_M_7_Property = DependencyProperty.Register("EvalutateStateShift_PR_4_3_M_7", typeof(Int32), typeof(SettingsDPLink));

        //Dependency Properties für Grenzwerte bei der Schaltung xyf
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_0", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The PR shift warning offsets, 48 floats in the same six-pair, eight-index layout, each
        /// 0f on a fresh instance.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, pair 1_2 at index 4.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The last index of the PR 1_2 warning pair.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_1_2_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_1_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_1 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_1_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_1_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_3 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_2_3_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_2_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_2 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_2_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_4 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_3_4_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_3_4_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 4_3 warning offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_0_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_1_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_2_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_3_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_4_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_5_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_6_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The final PR warning offset: pair 4_3, index 7.
        /// </summary>
        public static readonly DependencyProperty OffsetWarningShift_PR_4_3_M_7_Property = DependencyProperty.Register("OffsetWarningShift_PR_4_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR shift error offsets, the last 48-float block. Like the others, each starts at 0f
        /// and has no coercion against its warning counterpart.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f, pair 1_2 at index 4.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The last index of the PR 1_2 error pair.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_1_2_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_1_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_1 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_1_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_1_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 2_3 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_2_3_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_2_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_2 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_2_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_2_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 3_4 error offsets, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_3", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// Default 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_6", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_3_4_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_3_4_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// The PR 4_3 error offsets, the last group of the block, eight floats at 0f.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_0_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_0", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_1_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_1", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_2_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_2", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_3_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_3", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_4_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_4", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_5_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_5", typeof(float), typeof(SettingsDPLink));
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_6_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_6", typeof(float), typeof(SettingsDPLink));
        /// <summary>
        /// The highest pair and index of the PR error block. Together with the other blocks, the
        /// shift region holds 96 states, 96 warning offsets and 96 error offsets across PA and PR.
        /// </summary>
        public static readonly DependencyProperty OffsetErrorShift_PR_4_3_M_7_Property = DependencyProperty.Register("OffsetErrorShift_PR_4_3_M_7", typeof(float), typeof(SettingsDPLink));

        /// <summary>
        /// LORSpeedLimit and LORTorqueLimit on the next line both default to 100. The cast to float
        /// is needed for the same type-matching rule as the other limits: a double default would
        /// make registration throw.
        /// </summary>
        public static readonly DependencyProperty LORSpeedLimitProperty = DependencyProperty.Register("LORSpeedLimit", typeof(float), typeof(SettingsDPLink), new PropertyMetadata((float)100.0));
        /// <summary>
        /// Float default 100; it is independent of LORSpeedLimit, and no check relates it to any
        /// other limit.
        /// </summary>
        public static readonly DependencyProperty LORTorqueLimitProperty = DependencyProperty.Register("LORTorqueLimit", typeof(float), typeof(SettingsDPLink), new PropertyMetadata((float)100.0));

        /// <summary>	
        /// Identifies the SettingsDPLink.TemperatureDataAdministratorModeProperty dependency property.	
        /// gibt den DP-Wert für temperaturen Administrator wieder	
        /// </summary>
        public static readonly DependencyProperty TemperatureDataAdministratorModeProperty = DependencyProperty.Register("TemperatureDataAdministratorMode", typeof(Int32), typeof(SettingsDPLink), new PropertyMetadata((Int32)0));// enthält den Tab-Index der aktuell gewählten Registerkarte im Temperaturen-Adminstratorfensters

#endregion
    }
}
