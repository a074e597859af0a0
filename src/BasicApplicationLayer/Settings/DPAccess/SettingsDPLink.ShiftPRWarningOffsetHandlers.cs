namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    using System.Windows;

    /// <summary>
    /// Definiert eine Klasse, die Werte aus und nach diese(n/r) Fenster(n/us) überträgt.
    /// </summary>
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Called when [offset error shift_ P a_3_4 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_3_4_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // WPF calls this static callback after the effective value of the dependency property
            // has changed. It is not called when a set leaves the value equal to the old one, so a
            // write that changes nothing never raises the flag. e.NewValue is the value after any
            // coercion. The unboxing cast requires the property to be registered with type double;
            // a boxed int, float or null throws InvalidCastException here. Because this store
            // comes before the flag, a throw here leaves both the settings and the flag untouched.
            // The value goes into the static shared settings object, not into d, so every
            // SettingsDPLink instance sees and overwrites the same threshold. No range check is
            // made at this point; whatever double the property holds is stored as given.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_3_4 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_3_4_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // d must be a SettingsDPLink. If the second cast throws, this value is already stored
            // but the flag stays unset, so the order of the two lines decides what a failure
            // leaves behind.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_3_4 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_3_4_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The member written must carry the same direction and mode suffix as the property
            // this callback is registered for, here 3_4 mode 7, or one threshold would silently
            // receive another's value.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The 4_3 direction starts again at mode 0. Any change of the effective value runs
            // this callback and raises the flag, including a change made by code that loads stored
            // settings into the property.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Nothing here clears the flag, so going 0.5 to 0.7 and back to 0.5 gives two
            // callbacks and leaves the flag true while the stored value is unchanged.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same store-then-flag order; the double is written without conversion, so the stored
            // threshold has exactly the precision the property held.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Targets the 4_3 mode 3 member only; no other mode of this direction is touched by
            // this callback.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A NaN set twice fires this callback only once, because WPF compares boxed doubles
            // with Equals and NaN equals NaN there.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Mode 5 of direction 4_3; the pairing of callback name and settings member is the
            // only link between them in this file.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast throws for anything but a boxed double, so the registration's property type
            // and default value must both be double.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P a_4_3 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PA_4_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of the 4_3 error thresholds; the warning group for the same directions
            // follows with its own members.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_4_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The warning thresholds use separate OffsetWarningShift members, so changing a
            // warning value never alters the error value for the same direction and mode.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Writes warning 1_2 mode 1 into the shared settings before the flag is raised on the
            // owning instance.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Mode 2 of warning 1_2; it shares nothing with the error member of the same suffix
            // further down.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback runs on the thread that changed the property, so the shared settings
            // are written from that thread.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Mode 4 of warning 1_2; a failed cast leaves both the stored warning and the flag as
            // they were.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Mode 5 of warning 1_2; the member name must match the property this callback is
            // attached to.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Mode 6 of warning 1_2; stored as given, with no comparison against the error
            // threshold of the same mode.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_1_2 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_1_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of warning 1_2; the 2_1 direction follows and has its own set of eight
            // members.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_1_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Direction 2_1 is stored apart from 1_2, so both shift directions between the same
            // gears hold their own warning limits.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 1; the flag only ever goes to true here.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 2; the value is unboxed, so the property must never hold null.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 3; the store precedes the flag so that a throwing store does not
            // mark unsaved changes.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 4; the target must keep the same suffix as the callback.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 5; the shared settings object receives the value for every window
            // at once.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_1 mode 6; an unchanged value never reaches this line, since WPF skips the
            // callback for it.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_1 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_1_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of warning 2_1; direction 2_3 starts again at mode 0.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_1_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 0; this is the first of eight members for this direction.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 1; a coerced value, not the raw set value, is what gets stored.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 2; stored unchanged, with no range check.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 3; d must be the SettingsDPLink that owns the property.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 4; the name suffix ties this callback to exactly one settings
            // member.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 5; a store followed by a flag set, in that order.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 2_3 mode 6; the flag stays set even if the value is later changed back.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_2_3 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_2_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of warning 2_3; the reverse direction 3_2 follows.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_2_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 0; kept apart from warning 2_3, so the two directions between the
            // same gears never overwrite each other.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 1; the property must be registered as double for this unbox to
            // succeed.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 2; the write goes to the static settings, not to d.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 3; the member name must keep direction and mode as in the callback.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 4; a throw here leaves the earlier stored value in place.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 5; the value is taken as given, with no rounding.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_2 mode 6; loading values into the property also reaches this line and
            // raises the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_2 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of warning 3_2; direction 3_4 follows.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 0; this is distinct from the PA 3_4 error members at the top of
            // this file.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 1; a repeated equal value does not reach this line.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 2; the store comes before the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 3; the suffix must match the registered property.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 4; this callback never clears the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 5; the value is unboxed as double, so a null throws.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 3_4 mode 6; it goes to the shared settings used by every instance.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_3_4 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_3_4_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of warning 3_4; direction 4_3 follows.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_3_4_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 0; this is separate from the PA 4_3 error member of the same mode.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 1; the coerced value is what gets stored.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 2; no range check is made at this point.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 3; a failed cast of d leaves this value stored but the flag unset.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 4; the suffix ties this callback to one member.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 5; the store comes before the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Warning 4_3 mode 6; setting NaN twice reaches this line once.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset warning shift_ P r_4_3 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetWarningShift_PR_4_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last warning member; the PR error thresholds follow, starting with 1_2.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 0; error and warning members share a suffix but are stored
            // separately, and no order between them is enforced here.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 1; the unbox requires a double property.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 2; the write goes to the shared settings, not to d.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 3; the target must keep the callback's suffix.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 4; the store precedes the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 5; an equal value does not reach this line.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 1_2 mode 6; the flag stays true once it is set here.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_1_2 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_1_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of error 1_2; direction 2_1 follows.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_1_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 0; this is separate from error 1_2 of the same mode.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 1; the value is stored as given.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 2; a null value throws at the unbox.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 3; the suffix must match the registered property.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 4; the coerced value is what gets stored.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 5; the store comes before the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_1 mode 6; loading values into the property also raises the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_1 _ m_7].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_1_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last mode of error 2_1; direction 2_3 follows.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_1_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_0].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 0; this is separate from warning 2_3 mode 0.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_1].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 1; the property must be registered as double.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_2].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 2; the write goes to the static settings.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_3].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 3; the target must keep the same suffix.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_4].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 4; the store precedes the flag.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_5].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 5; no range check is made at this point.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Called when [offset error shift_ P r_2_3 _ m_6].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnOffsetErrorShift_PR_2_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Error 2_3 mode 6; the flag only ever goes to true here.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
    }
}
