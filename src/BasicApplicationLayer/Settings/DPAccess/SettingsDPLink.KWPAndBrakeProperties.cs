/*
 * Exposes typed CLR properties over values kept in the WPF dependency-property system of the
 * settings element. The values cover several device entries, each with an address, a
 * security-access setting, a baud rate, a timing-enable flag and P2/P3/P4 integer values. They
 * also cover a scan range for the M3xx group, three language selections, a settings-changed flag,
 * brake evaluation flags with warning and error offsets for indices 0 to 7 under PA and PR, and
 * shift evaluation flags. Every accessor in this part of the class only forwards to GetValue or
 * SetValue with its identifier. None of them validates, converts or links values, so defaults,
 * coercion and change handling all come from how each identifier is registered.
 */
using System.Windows;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Baud rate for the E3xx group as a whole, stored separately from the per-entry baud rates
        /// that follow. The getter casts the stored object straight to KWPBaudrate, so it relies on
        /// the registered value always having that type. WPF data binding, styles and XAML write
        /// through SetValue on the identifier directly, not through this setter. Logic added to any
        /// setter in this file would therefore be skipped for those writes; a property-changed
        /// callback on the identifier runs in both cases.
        /// </summary>
        public KWPBaudrate KWPE3xxBaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE3xxBaudrateSettingProperty); }
            set { SetValue(KWPE3xxBaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Address of the E300 entry as a plain int. The wrapper checks no range, so zero, a
        /// negative number or a value above any bus limit passes unchanged to SetValue. Because the
        /// getter unboxes to int, a null stored value would throw rather than read as zero.
        /// </summary>
        public int KWPE300Adr
        {
            get { return (int)GetValue(KWPE300AdrProperty); }
            set { SetValue(KWPE300AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for the E300 entry, cast to KWPSecurityAccess on read. Like every
        /// other member here, it belongs to the element and is reached through
        /// DependencyObject.GetValue/SetValue. Those calls must run on the thread that owns the
        /// element; from another thread they throw InvalidOperationException, so background code
        /// has to marshal through the Dispatcher.
        /// </summary>
        public KWPSecurityAccess KWPE300SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPE300SecurityAccessSettingProperty); }
            set { SetValue(KWPE300SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for E300, held apart from KWPE3xxBaudrateSetting. Nothing in this
        /// code makes one follow or override the other, so writing one leaves the other as it was.
        /// </summary>
        public KWPBaudrate KWPE300BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE300BaudrateSettingProperty); }
            set { SetValue(KWPE300BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for E300. It is not tied to the P2/P3/P4 values below, so setting it
        /// to false leaves those numbers stored and readable, and setting it to true does not reset
        /// them.
        /// </summary>
        public bool KWPE300TimingEnable
        {
            get { return (bool)GetValue(KWPE300TimingEnableProperty); }
            set { SetValue(KWPE300TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for E300. The wrapper does not compare it with KWPE300P2max. For
        /// example, P2min = 50 with P2max = 25 is stored exactly as given, and any ordering rule
        /// must come from the identifier's coercion or from the caller.
        /// </summary>
        public int KWPE300P2min
        {
            get { return (int)GetValue(KWPE300P2minProperty); }
            set { SetValue(KWPE300P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for E300, read by unboxing to int. A write that stores the same value
        /// as before does not count as a change in the dependency-property system, so no change
        /// notification fires for it.
        /// </summary>
        public int KWPE300P2max
        {
            get { return (int)GetValue(KWPE300P2maxProperty); }
            set { SetValue(KWPE300P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for E300, paired with KWPE300P3max. As with P2, no ordering between the
        /// two is enforced here.
        /// </summary>
        public int KWPE300P3min
        {
            get { return (int)GetValue(KWPE300P3minProperty); }
            set { SetValue(KWPE300P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for E300, stored independently of P3min and of the timing-enable flag.
        /// </summary>
        public int KWPE300P3max
        {
            get { return (int)GetValue(KWPE300P3maxProperty); }
            set { SetValue(KWPE300P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for E300; this entry exposes P4 as a minimum only, with no matching max
        /// property.
        /// </summary>
        public int KWPE300P4min
        {
            get { return (int)GetValue(KWPE300P4minProperty); }
            set { SetValue(KWPE300P4minProperty, value); }
        }

        /// <summary>
        /// Address of the E3001 entry. This starts a block with the same nine members in the same
        /// order as E300, each bound to its own identifier, so values for different entries never
        /// share storage.
        /// </summary>
        public int KWPE3001Adr
        {
            get { return (int)GetValue(KWPE3001AdrProperty); }
            set { SetValue(KWPE3001AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for E3001, cast to KWPSecurityAccess and independent of the E300
        /// value.
        /// </summary>
        public KWPSecurityAccess KWPE3001SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPE3001SecurityAccessSettingProperty); }
            set { SetValue(KWPE3001SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for E3001, separate from both the E3xx group rate and the other
        /// entries' rates.
        /// </summary>
        public KWPBaudrate KWPE3001BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE3001BaudrateSettingProperty); }
            set { SetValue(KWPE3001BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for E3001; like the other entries, it does not gate or clear the P
        /// values that follow.
        /// </summary>
        public bool KWPE3001TimingEnable
        {
            get { return (bool)GetValue(KWPE3001TimingEnableProperty); }
            set { SetValue(KWPE3001TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for E3001, with no check against KWPE3001P2max in this code.
        /// </summary>
        public int KWPE3001P2min
        {
            get { return (int)GetValue(KWPE3001P2minProperty); }
            set { SetValue(KWPE3001P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for E3001.
        /// </summary>
        public int KWPE3001P2max
        {
            get { return (int)GetValue(KWPE3001P2maxProperty); }
            set { SetValue(KWPE3001P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for E3001, with no ordering check against P3max.
        /// </summary>
        public int KWPE3001P3min
        {
            get { return (int)GetValue(KWPE3001P3minProperty); }
            set { SetValue(KWPE3001P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for E3001.
        /// </summary>
        public int KWPE3001P3max
        {
            get { return (int)GetValue(KWPE3001P3maxProperty); }
            set { SetValue(KWPE3001P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for E3001, the last of this entry's nine members.
        /// </summary>
        public int KWPE3001P4min
        {
            get { return (int)GetValue(KWPE3001P4minProperty); }
            set { SetValue(KWPE3001P4minProperty, value); }
        }

        /// <summary>
        /// Address of the E310 entry, opening another nine-member block laid out exactly like E300.
        /// When adding an entry, copy the whole block and give every accessor its own identifier.
        /// Reusing an identifier from another entry would make two properties read and write the
        /// same stored value.
        /// </summary>
        public int KWPE310Adr
        {
            get { return (int)GetValue(KWPE310AdrProperty); }
            set { SetValue(KWPE310AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for E310.
        /// </summary>
        public KWPSecurityAccess KWPE310SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPE310SecurityAccessSettingProperty); }
            set { SetValue(KWPE310SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for E310.
        /// </summary>
        public KWPBaudrate KWPE310BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE310BaudrateSettingProperty); }
            set { SetValue(KWPE310BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for E310, not linked to the E310 P values.
        /// </summary>
        public bool KWPE310TimingEnable
        {
            get { return (bool)GetValue(KWPE310TimingEnableProperty); }
            set { SetValue(KWPE310TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for E310; as elsewhere, min greater than max is accepted by the
        /// wrapper.
        /// </summary>
        public int KWPE310P2min
        {
            get { return (int)GetValue(KWPE310P2minProperty); }
            set { SetValue(KWPE310P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for E310.
        /// </summary>
        public int KWPE310P2max
        {
            get { return (int)GetValue(KWPE310P2maxProperty); }
            set { SetValue(KWPE310P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for E310.
        /// </summary>
        public int KWPE310P3min
        {
            get { return (int)GetValue(KWPE310P3minProperty); }
            set { SetValue(KWPE310P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for E310.
        /// </summary>
        public int KWPE310P3max
        {
            get { return (int)GetValue(KWPE310P3maxProperty); }
            set { SetValue(KWPE310P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for E310, again with no P4 maximum.
        /// </summary>
        public int KWPE310P4min
        {
            get { return (int)GetValue(KWPE310P4minProperty); }
            set { SetValue(KWPE310P4minProperty, value); }
        }

        /// <summary>
        /// Address of the E305 entry, opening the same nine-member layout once more.
        /// </summary>
        public int KWPE305Adr
        {
            get { return (int)GetValue(KWPE305AdrProperty); }
            set { SetValue(KWPE305AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for E305.
        /// </summary>
        public KWPSecurityAccess KWPE305SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPE305SecurityAccessSettingProperty); }
            set { SetValue(KWPE305SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for E305.
        /// </summary>
        public KWPBaudrate KWPE305BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE305BaudrateSettingProperty); }
            set { SetValue(KWPE305BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for E305.
        /// </summary>
        public bool KWPE305TimingEnable
        {
            get { return (bool)GetValue(KWPE305TimingEnableProperty); }
            set { SetValue(KWPE305TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for E305.
        /// </summary>
        public int KWPE305P2min
        {
            get { return (int)GetValue(KWPE305P2minProperty); }
            set { SetValue(KWPE305P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for E305.
        /// </summary>
        public int KWPE305P2max
        {
            get { return (int)GetValue(KWPE305P2maxProperty); }
            set { SetValue(KWPE305P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for E305.
        /// </summary>
        public int KWPE305P3min
        {
            get { return (int)GetValue(KWPE305P3minProperty); }
            set { SetValue(KWPE305P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for E305.
        /// </summary>
        public int KWPE305P3max
        {
            get { return (int)GetValue(KWPE305P3maxProperty); }
            set { SetValue(KWPE305P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for E305.
        /// </summary>
        public int KWPE305P4min
        {
            get { return (int)GetValue(KWPE305P4minProperty); }
            set { SetValue(KWPE305P4minProperty, value); }
        }

        /// <summary>
        /// Scan flag for the M3xx group, stored next to a start and end address. The wrapper does
        /// not clear or check the range when the flag changes, so the addresses keep their values
        /// whether scanning is on or off.
        /// </summary>
        public bool KWPM3xxScan
        {
            get { return (bool)GetValue(KWPM3xxScanProperty); }
            set { SetValue(KWPM3xxScanProperty, value); }
        }

        /// <summary>
        /// Start address of the M3xx scan range. No relation to KWPM3xxEndAdr is enforced here. For
        /// example, start = 10 and end = 5 are both stored unchanged, so any code walking the range
        /// must handle an empty or reversed span itself.
        /// </summary>
        public int KWPM3xxStartAdr
        {
            get { return (int)GetValue(KWPM3xxStartAdrProperty); }
            set { SetValue(KWPM3xxStartAdrProperty, value); }
        }

        /// <summary>
        /// End address of the M3xx scan range, an unchecked int like the start address.
        /// </summary>
        public int KWPM3xxEndAdr
        {
            get { return (int)GetValue(KWPM3xxEndAdrProperty); }
            set { SetValue(KWPM3xxEndAdrProperty, value); }
        }

        /// <summary>
        /// Baud rate for the M3xx group as a whole, the counterpart of KWPE3xxBaudrateSetting and
        /// separate from the per-entry KWPM300BaudrateSetting.
        /// </summary>
        public KWPBaudrate KWPM3xxBaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPM3xxBaudrateSettingProperty); }
            set { SetValue(KWPM3xxBaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Address of the M300 entry, with the same nine-member layout as the E-entries. It is
        /// independent of the M3xx scan range: an address outside start..end is still accepted.
        /// </summary>
        public int KWPM300Adr
        {
            get { return (int)GetValue(KWPM300AdrProperty); }
            set { SetValue(KWPM300AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for M300.
        /// </summary>
        public KWPSecurityAccess KWPM300SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPM300SecurityAccessSettingProperty); }
            set { SetValue(KWPM300SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for M300, not tied to KWPM3xxBaudrateSetting.
        /// </summary>
        public KWPBaudrate KWPM300BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPM300BaudrateSettingProperty); }
            set { SetValue(KWPM300BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for M300.
        /// </summary>
        public bool KWPM300TimingEnable
        {
            get { return (bool)GetValue(KWPM300TimingEnableProperty); }
            set { SetValue(KWPM300TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for M300.
        /// </summary>
        public int KWPM300P2min
        {
            get { return (int)GetValue(KWPM300P2minProperty); }
            set { SetValue(KWPM300P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for M300.
        /// </summary>
        public int KWPM300P2max
        {
            get { return (int)GetValue(KWPM300P2maxProperty); }
            set { SetValue(KWPM300P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for M300.
        /// </summary>
        public int KWPM300P3min
        {
            get { return (int)GetValue(KWPM300P3minProperty); }
            set { SetValue(KWPM300P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for M300.
        /// </summary>
        public int KWPM300P3max
        {
            get { return (int)GetValue(KWPM300P3maxProperty); }
            set { SetValue(KWPM300P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for M300.
        /// </summary>
        public int KWPM300P4min
        {
            get { return (int)GetValue(KWPM300P4minProperty); }
            set { SetValue(KWPM300P4minProperty, value); }
        }

        /// <summary>
        /// Address of the E3002 entry, another nine-member block like E300 and E3001.
        /// </summary>
        public int KWPE3002Adr
        {
            get { return (int)GetValue(KWPE3002AdrProperty); }
            set { SetValue(KWPE3002AdrProperty, value); }
        }

        /// <summary>
        /// Security-access choice for E3002.
        /// </summary>
        public KWPSecurityAccess KWPE3002SecurityAccessSetting
        {
            get { return (KWPSecurityAccess)GetValue(KWPE3002SecurityAccessSettingProperty); }
            set { SetValue(KWPE3002SecurityAccessSettingProperty, value); }
        }

        /// <summary>
        /// Per-entry baud rate for E3002.
        /// </summary>
        public KWPBaudrate KWPE3002BaudrateSetting
        {
            get { return (KWPBaudrate)GetValue(KWPE3002BaudrateSettingProperty); }
            set { SetValue(KWPE3002BaudrateSettingProperty, value); }
        }

        /// <summary>
        /// Timing-enable flag for E3002.
        /// </summary>
        public bool KWPE3002TimingEnable
        {
            get { return (bool)GetValue(KWPE3002TimingEnableProperty); }
            set { SetValue(KWPE3002TimingEnableProperty, value); }
        }

        /// <summary>
        /// Minimum P2 value for E3002.
        /// </summary>
        public int KWPE3002P2min
        {
            get { return (int)GetValue(KWPE3002P2minProperty); }
            set { SetValue(KWPE3002P2minProperty, value); }
        }

        /// <summary>
        /// Maximum P2 value for E3002.
        /// </summary>
        public int KWPE3002P2max
        {
            get { return (int)GetValue(KWPE3002P2maxProperty); }
            set { SetValue(KWPE3002P2maxProperty, value); }
        }

        /// <summary>
        /// Minimum P3 value for E3002.
        /// </summary>
        public int KWPE3002P3min
        {
            get { return (int)GetValue(KWPE3002P3minProperty); }
            set { SetValue(KWPE3002P3minProperty, value); }
        }

        /// <summary>
        /// Maximum P3 value for E3002.
        /// </summary>
        public int KWPE3002P3max
        {
            get { return (int)GetValue(KWPE3002P3maxProperty); }
            set { SetValue(KWPE3002P3maxProperty, value); }
        }

        /// <summary>
        /// Minimum P4 value for E3002, closing the per-entry blocks.
        /// </summary>
        public int KWPE3002P4min
        {
            get { return (int)GetValue(KWPE3002P4minProperty); }
            set { SetValue(KWPE3002P4minProperty, value); }
        }

        /// <summary>
        /// Selected control language, typed as LanguageCodesControl. The description and Rt
        /// selections below use LanguageCodesHelpDesc instead, so copying a value between this
        /// property and those needs a conversion.
        /// </summary>
        public LanguageCodesControl SelectedControlLanguage
        {
            get { return (LanguageCodesControl)GetValue(SelectedControlLanguageProperty); }
            set { SetValue(SelectedControlLanguageProperty, value); }
        }

        /// <summary>
        /// Selected description language, of the same type as SelectedRtLanguage but stored under
        /// its own identifier, so the two can differ.
        /// </summary>
        public LanguageCodesHelpDesc SelectedDescLanguage
        {
            get { return (LanguageCodesHelpDesc)GetValue(SelectedDescLanguageProperty); }
            set { SetValue(SelectedDescLanguageProperty, value); }
        }

        /// <summary>
        /// Selected Rt language, independent of the description language even though both share
        /// LanguageCodesHelpDesc.
        /// </summary>
        public LanguageCodesHelpDesc SelectedRtLanguage
        {
            get { return (LanguageCodesHelpDesc)GetValue(SelectedRtLanguageProperty); }
            set { SetValue(SelectedRtLanguageProperty, value); }
        }

        /// <summary>
        /// Flag that marks the settings as changed. No accessor in this file sets or clears it when
        /// another value changes. Whatever keeps it current has to do so explicitly, through this
        /// setter or through a callback on the other identifiers.
        /// </summary>
        public bool SettingsChangedFlag
        {
            get { return (bool)GetValue(SettingsChangedFlagProperty); }
            set { SetValue(SettingsChangedFlagProperty, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 0. Brake settings run as eight indices, 0 to 7, for
        /// each of PA and PR, across three kinds: evaluation flags, warning offsets and error
        /// offsets. Changing the number of indices means adding or removing an accessor in each of
        /// those six groups.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_0
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_0_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_0_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 1.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_1
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_1_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_1_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 2.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_2
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_2_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_2_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 3.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_3
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_3_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_3_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 4.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_4
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_4_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_4_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 5.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_5
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_5_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_5_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 6.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_6
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_6_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_6_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PA index 7, the last PA flag.
        /// </summary>
        public bool EvalutateStateBrake_PA_M_7
        {
            get { return (bool)GetValue(EvalutateStateBrake_PA_M_7_Property); }
            set { SetValue(EvalutateStateBrake_PA_M_7_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 0, starting the PR set of eight flags that mirrors
        /// PA.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_0
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_0_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_0_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 1.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_1
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_1_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_1_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 2.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_2
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_2_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_2_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 3.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_3
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_3_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_3_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 4.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_4
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_4_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_4_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 5.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_5
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_5_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_5_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 6.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_6
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_6_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_6_Property, value); }
        }

        /// <summary>
        /// Brake evaluation flag for PR index 7.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_7
        {
            get { return (bool)GetValue(EvalutateStateBrake_PR_M_7_Property); }
            set { SetValue(EvalutateStateBrake_PR_M_7_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 0, stored as double. The wrapper passes any double through,
        /// including negative values, NaN and infinities. It also does not link this offset to the
        /// evaluation flag of the same index, so the offset stays stored while that flag is false.
        /// </summary>
        public double OffsetWarningBrake_PA_M_0
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_0_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_0_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 1.
        /// </summary>
        public double OffsetWarningBrake_PA_M_1
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_1_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_1_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 2.
        /// </summary>
        public double OffsetWarningBrake_PA_M_2
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_2_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_2_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 3.
        /// </summary>
        public double OffsetWarningBrake_PA_M_3
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_3_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_3_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 4.
        /// </summary>
        public double OffsetWarningBrake_PA_M_4
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_4_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_4_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 5.
        /// </summary>
        public double OffsetWarningBrake_PA_M_5
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_5_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_5_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 6.
        /// </summary>
        public double OffsetWarningBrake_PA_M_6
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_6_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_6_Property, value); }
        }

        /// <summary>
        /// Warning offset for PA index 7.
        /// </summary>
        public double OffsetWarningBrake_PA_M_7
        {
            get { return (double)GetValue(OffsetWarningBrake_PA_M_7_Property); }
            set { SetValue(OffsetWarningBrake_PA_M_7_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 0, the first of eight PR warning offsets that match the PA
        /// set.
        /// </summary>
        public double OffsetWarningBrake_PR_M_0
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_0_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_0_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 1.
        /// </summary>
        public double OffsetWarningBrake_PR_M_1
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_1_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_1_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 2.
        /// </summary>
        public double OffsetWarningBrake_PR_M_2
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_2_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_2_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 3.
        /// </summary>
        public double OffsetWarningBrake_PR_M_3
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_3_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_3_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 4.
        /// </summary>
        public double OffsetWarningBrake_PR_M_4
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_4_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_4_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 5.
        /// </summary>
        public double OffsetWarningBrake_PR_M_5
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_5_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_5_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 6.
        /// </summary>
        public double OffsetWarningBrake_PR_M_6
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_6_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_6_Property, value); }
        }

        /// <summary>
        /// Warning offset for PR index 7.
        /// </summary>
        public double OffsetWarningBrake_PR_M_7
        {
            get { return (double)GetValue(OffsetWarningBrake_PR_M_7_Property); }
            set { SetValue(OffsetWarningBrake_PR_M_7_Property, value); }
        }

        /// <summary>
        /// Error offset for PA index 0. The PA error-offset identifiers end in _PAoperty, while
        /// every other group ends in _Property. Any rename has to change the identifier declaration
        /// and both accessors together, or the code stops compiling. No ordering against the
        /// warning offset of the same index is enforced here.
        /// </summary>
        public double OffsetErrorBrake_PA_M_0
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_0_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_0_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 1.
        /// </summary>
        public double OffsetErrorBrake_PA_M_1
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_1_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_1_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 2.
        /// </summary>
        public double OffsetErrorBrake_PA_M_2
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_2_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_2_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 3.
        /// </summary>
        public double OffsetErrorBrake_PA_M_3
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_3_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_3_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 4.
        /// </summary>
        public double OffsetErrorBrake_PA_M_4
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_4_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_4_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 5.
        /// </summary>
        public double OffsetErrorBrake_PA_M_5
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_5_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_5_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 6.
        /// </summary>
        public double OffsetErrorBrake_PA_M_6
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_6_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_6_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PA index 7.
        /// </summary>
        public double OffsetErrorBrake_PA_M_7
        {
            get { return (double)GetValue(OffsetErrorBrake_PA_M_7_PAoperty); }
            set { SetValue(OffsetErrorBrake_PA_M_7_PAoperty, value); }
        }

        /// <summary>
        /// Error offset for PR index 0. The PR error identifiers use the usual _Property suffix,
        /// unlike the PA ones above.
        /// </summary>
        public double OffsetErrorBrake_PR_M_0
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_0_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_0_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 1.
        /// </summary>
        public double OffsetErrorBrake_PR_M_1
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_1_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_1_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 2.
        /// </summary>
        public double OffsetErrorBrake_PR_M_2
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_2_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_2_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 3.
        /// </summary>
        public double OffsetErrorBrake_PR_M_3
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_3_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_3_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 4.
        /// </summary>
        public double OffsetErrorBrake_PR_M_4
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_4_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_4_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 5.
        /// </summary>
        public double OffsetErrorBrake_PR_M_5
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_5_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_5_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 6.
        /// </summary>
        public double OffsetErrorBrake_PR_M_6
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_6_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_6_Property, value); }
        }

        /// <summary>
        /// Error offset for PR index 7.
        /// </summary>
        public double OffsetErrorBrake_PR_M_7
        {
            get { return (double)GetValue(OffsetErrorBrake_PR_M_7_Property); }
            set { SetValue(OffsetErrorBrake_PR_M_7_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 at index 0. Shift flags are grouped by a pair of
        /// numbers in the name and then by index, each its own bool. The 1_2 and 2_1 groups are
        /// separate members, so writing one never affects the other.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_0
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_0_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_0_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 1.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_1
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_1_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_1_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 2.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_2
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_2_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_2_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 3.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_3
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_3_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_3_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 4.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_4
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_4_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_4_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 5.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_5
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_5_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_5_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 6.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_6
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_6_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_6_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 1_2 index 7.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_7
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_1_2_M_7_Property); }
            set { SetValue(EvalutateStateShift_PA_1_2_M_7_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 0, starting the 2_1 set of eight flags that
        /// mirrors the 1_2 set.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_0
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_0_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_0_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 1.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_1
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_1_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_1_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 2.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_2
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_2_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_2_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 3.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_3
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_3_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_3_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 4.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_4
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_4_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_4_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 5.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_5
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_5_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_5_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 6.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_6
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_6_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_6_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_1 index 7.
        /// </summary>
        public bool EvalutateStateShift_PA_2_1_M_7
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_1_M_7_Property); }
            set { SetValue(EvalutateStateShift_PA_2_1_M_7_Property, value); }
        }

        /// <summary>
        /// Shift evaluation flag for PA 2_3 index 0, the first accessor of the 2_3 group, following
        /// the same bool pattern as the 1_2 and 2_1 groups.
        /// </summary>
        public bool EvalutateStateShift_PA_2_3_M_0
        {
            get { return (bool)GetValue(EvalutateStateShift_PA_2_3_M_0_Property); }
            set { SetValue(EvalutateStateShift_PA_2_3_M_0_Property, value); }
        }
    }
}
