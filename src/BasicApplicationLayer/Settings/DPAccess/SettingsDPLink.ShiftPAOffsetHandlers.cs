/*
 * Copies edits made through dependency properties on a SettingsDPLink into the offset warning and
 * offset error shift values held by the shared Settings singleton. Each static handler has the
 * shape of a WPF PropertyChangedCallback. It unboxes the new value as a double, writes it to the
 * field of Settings.Instance.AllSettings.DIWAAdaptionSets with the same name, and then raises
 * SettingsChangedFlag on the object whose property changed. Data flows one way only, from the
 * dependency property into the settings object, and nothing here reads settings back. The handlers
 * share no state except that singleton and the flag, and none depends on another, so they can run
 * in any order.
 */
namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    using System.Windows;
    
    /// <summary>
    /// This class is mirroring all fields of Settings to have bindable DP
    /// Access to the said properties of class settings.
    /// </summary>
    public partial class SettingsDPLink : UIElement
    {
        #region Dependeny Properties for Settings, Offset Warnings

         /// <summary>
         /// The signature matches System.Windows.PropertyChangedCallback, so WPF can call it after
         /// the effective value of a dependency property changes. The method is static, so it
         /// captures no instance; the owning SettingsDPLink arrives as d, and e carries both the
         /// old and the new value.
         /// </summary>
         public static void OnOffsetWarningShift_PA_1_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // e.NewValue is a boxed object, and the (double) cast unboxes it. That succeeds only
            // for a boxed double: a boxed int or float throws InvalidCastException and null throws
            // NullReferenceException, in either case before the flag is touched.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Example: a bound control moves this property from 0.5 to 1.25. e.NewValue holds a boxed
        /// 1.25, the PA_1_2_M_4 warning field becomes 1.25, and the flag on d turns true, so any
        /// code that reads SettingsChangedFlag sees a pending change.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The chain Settings.Instance.AllSettings.DIWAAdaptionSets is evaluated anew on every
            // call. If AllSettings or DIWAAdaptionSets is replaced, later writes land in the
            // replacement and not in the earlier object.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_1_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The settings field is written before the flag is raised. If the write throws, the
            // flag keeps its old value, so it is never raised for a value that did not arrive.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The handler only ever sets the flag to true and never clears it. Several edits in a row,
        /// to this offset or any other, leave a single true flag, and no handler here resets it.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // e.OldValue is not consulted. The new value overwrites the field whatever it held
            // before, even if some other path had already changed that field since the dependency
            // property last changed.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// WPF runs a PropertyChangedCallback only when the effective value actually changes.
        /// Assigning the same number again, say 2.0 over 2.0, therefore neither rewrites the field
        /// nor raises the flag.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // No range check happens here. Negative numbers, NaN and the infinities are stored
            // exactly as they arrive; a value of -0.75, for instance, reaches the settings object
            // as -0.75.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_2_1 warning group starts here and runs from M_0 through M_7. Each handler name is
        /// "On" plus the exact field it writes, so a handler for another field copies this two-step
        /// body with both names changed together.
        /// </summary>
        public static void OnOffsetWarningShift_PA_2_1_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast of d to SettingsDPLink comes after the settings write. If d were some other
            // DependencyObject, the setting would already hold the new value when
            // InvalidCastException is thrown, and no flag would be raised.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // DependencyObject has thread affinity, so this callback runs on the thread that set
            // the property, normally the UI thread. The singleton is written from that thread
            // without any lock here.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only d's own flag is raised, yet the value goes to a process-wide singleton. If two
            // SettingsDPLink objects are both edited, both write the same fields, and whichever
            // property changed last decides the stored value.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// WPF does not call a change callback for a property's initial default value. So the
        /// default is never pushed through this handler, and the settings field keeps whatever it
        /// held until the first real change.
        /// </summary>
        public static void OnOffsetWarningShift_PA_2_1_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unboxing needs the exact type. A converter that hands the property a boxed double
            // 4.0 works, but one that hands it a boxed int 4 makes this line throw, even though 4
            // fits in a double.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_1_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_2_3 warning group, M_0 through M_7, uses the same two steps. Each call affects
        /// exactly one settings field, so neighbouring fields such as PA_2_1_M_0 and PA_2_3_M_0
        /// never change together through these handlers.
        /// </summary>
        public static void OnOffsetWarningShift_PA_2_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The assignment target must accept a double. If a field were retyped to float, int or
            // decimal, this line would stop compiling without an explicit conversion, so the
            // handlers and DIWAAdaptionSets have to change together.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_2_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_3_2 warning group, M_0 through M_7, begins here and follows the same pattern. The
        /// value is stored bit for bit as the double received, so 0.1 stays the nearest double to
        /// 0.1 and nothing is rounded.
        /// </summary>
        public static void OnOffsetWarningShift_PA_3_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Example: a property change from 1.0 to 0.0 writes 0.0 to the PA_3_2_M_4 warning
            // field and raises the flag. A zero is stored like any other value and is not treated
            // as "unset".
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_3_4 warning group, M_0 through M_7, follows the same pattern. An exception from
        /// either cast propagates out of this callback and so out of the SetValue call that changed
        /// the property.
        /// </summary>
        public static void OnOffsetWarningShift_PA_3_4_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Two handlers never share a field. A change to PA_3_4_M_4 cannot disturb PA_3_4_M_3
            // or PA_3_4_M_5, whatever order WPF delivers the callbacks in.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_3_4_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_3_4_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_4_3 warning group, M_0 through M_7, closes the warning handlers and keeps the
        /// same unbox, store, then flag order as every handler above.
        /// </summary>
        public static void OnOffsetWarningShift_PA_4_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The flag is set even when the new value leaves the settings object equal to its
            // loaded state. Changing 1.0 to 2.0 and back to 1.0 still leaves SettingsChangedFlag
            // true.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetWarningShift_PA_4_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_4_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion

        #region Dependeny Properties for Settings, Offset, Error

        /// <summary>
        /// The error handlers mirror the warning ones but write the OffsetErrorShift fields.
        /// Changing an error shift leaves the warning shift with the same suffix untouched, and
        /// nothing here keeps a warning value and its error value in any order relative to each
        /// other.
        /// </summary>
        public static void OnOffsetErrorShift_PA_1_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Example: an error shift moving from 2.0 to 2.5 stores 2.5 in
            // OffsetErrorShift_PA_1_2_M_0. OffsetWarningShift_PA_1_2_M_0 keeps its value, and the
            // same SettingsChangedFlag on d is raised as for warning edits.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_1_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_1_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_2_1 error group, M_0 through M_7, follows the same pattern. Warning and error
        /// edits feed one flag, so a true flag does not tell which kind of value changed.
        /// </summary>
        public static void OnOffsetErrorShift_PA_2_1_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_1_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_1_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_2_3 error group, M_0 through M_7, starts here. The type and null rules for
        /// e.NewValue apply unchanged: only a boxed double reaches the field.
        /// </summary>
        public static void OnOffsetErrorShift_PA_2_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_2_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_2_3_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_3_2 error group, M_0 through M_7, starts here. Each handler writes its field and
        /// raises the flag, and nothing else changes on either object.
        /// </summary>
        public static void OnOffsetErrorShift_PA_3_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_2_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The PA_3_4 error group starts here with M_0 and runs through M_4, the last handler in
        /// the class.
        /// </summary>
        public static void OnOffsetErrorShift_PA_3_4_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_4_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_4_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_4_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        public static void OnOffsetErrorShift_PA_3_4_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // As everywhere above, e.NewValue is unboxed to a double and stored in the field with
            // the handler's suffix, and only then is the flag raised. Example: 0.3 set on the
            // property becomes OffsetErrorShift_PA_3_4_M_4 = 0.3 with SettingsChangedFlag true.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PA_3_4_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion
    }
}
