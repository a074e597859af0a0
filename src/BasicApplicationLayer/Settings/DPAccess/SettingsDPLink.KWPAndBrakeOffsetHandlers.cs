/*
 * Holds the static WPF dependency-property callbacks that carry values edited on SettingsDPLink
 * into the shared Settings.Instance.AllSettings store and then mark the sender as changed. The
 * changed callbacks for the KWP groups E310, E305, E3002, M300 and M3xx read Kommunikation.KWP,
 * set one member of one group, assign the object back and then set SettingsChangedFlag on the
 * sender. The coerce callbacks check addresses before a value is accepted. E-group addresses are
 * checked against the E3xx start/end range, the M300 address against the M3xx range, and the M3xx
 * start and end so that the M300 address lies between them. When anything throws, a coerce
 * callback logs the exception and returns a fixed number, while the changed callbacks let
 * exceptions propagate. The brake and shift offset callbacks write doubles directly into
 * DIWAAdaptionSets without the read-and-assign-back step.
 */
using System;
using System.Windows;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    /// <summary>
    /// This class links the Settings from the Presentation Layer to the settings of the Data Provider.
    /// </summary>
    public partial class SettingsDPLink : System.Windows.UIElement
    {

        #region OnKWPE310AdrCoerce

        /// <summary>
        /// Ensure that the setted value is between start and end value, if not set the setted value to the start adress.
        /// </summary>
        public static object OnKWPE310AdrCoerce(DependencyObject d, object data)
        {
            // The try covers both the unboxing and the chain of Settings lookups, so a bad value
            // or a missing settings object ends in the catch and never reaches the property system
            // as an exception.
            try
            {
                // Unboxing with (int) requires an object that is a boxed int; a boxed long, short,
                // double or a string throws InvalidCastException here and goes to the catch.
                int val = (int)data;
                // The check is inclusive at both ends and uses the E3xx range, the same one the
                // E305 and E3002 address callbacks test; an accepted value is returned as the
                // original boxed object. Example with start 16 and end 31: 16 and 31 are kept,
                // while 15 and 32 both become 16.
                if (val >= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start && val <= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end)
                    return data;
                else
                    return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
            }
            catch (Exception e)
            {
                // The exception is logged through a fresh Logger and then swallowed, so the
                // property system receives a number in place of an error.
                Logger log = new Logger();
                log.Log(e);
                // Unlike the out-of-range branch above, which returns the range start, a cast
                // failure gives this fixed fallback.
                return (24);
            }
        }

        #endregion

        #region OnKWPE310BaudrateChanged

        /// <summary>
        /// Called after a Baudrate Change Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPE310BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Read, modify, write back: the KWP settings object is fetched, one E310 field is set
            // and the object is assigned back to Kommunikation.KWP. If KWPprotocol is a value
            // type, the local is a copy, and the assignment back is the only step that stores the
            // edit.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // The cast expects e.NewValue to hold a KWPBaudrate; a value of an unrelated type
            // throws, and with no try block here the exception goes back to whatever set the
            // property.
            KWP_Settingss.E310.KWPBaudrate = (KWPBaudrate)e.NewValue;
            // The write-back comes before SettingsChangedFlag is raised on the sender, so the flag
            // never signals a change that Settings does not yet hold. The cast of d to
            // SettingsDPLink assumes this callback is registered only for properties of that
            // class.
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        /// <summary>
        /// Same read, set and write-back sequence as the E310 baudrate callback, storing the new
        /// KWPSecurityAccess value in the E310 group and then flagging the change.
        /// </summary>
        public static void OnKWPE310SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // The cast needs e.NewValue to carry a KWPSecurityAccess value; anything unrelated
            // throws, uncaught.
            KWP_Settingss.E310.SecurityAccess = ((KWPSecurityAccess)e.NewValue);
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The E305 timing callbacks (P2min, P2max, P3min, P3max, P4min and TimingEnable) each
        /// store one value with the same sequence. None of them compares a value with its partner,
        /// so for example a P2min larger than P2max is stored as given.
        /// </summary>
        public static void OnKWPE305P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // (int) unboxing needs a boxed int; a boxed double or a string throws
            // InvalidCastException here with no catch around it.
            KWP_Settingss.E305.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E305.P2max; this callback has no coerce step, so any int is accepted, including
        /// zero or negative values.
        /// </summary>
        public static void OnKWPE305P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E305.P3min with the same read, set, write-back and flag order as the other timing
        /// callbacks.
        /// </summary>
        public static void OnKWPE305P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E305.P3max; like P2max, it is not checked against its min counterpart.
        /// </summary>
        public static void OnKWPE305P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E305.P4min; this group of timing callbacks has no P4max counterpart.
        /// </summary>
        public static void OnKWPE305P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores the E305 TimingEnable switch; the (bool) unboxing throws for any boxed value that
        /// is not a bool, such as the int 0 or 1.
        /// </summary>
        public static void OnKWPE305TimingEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #region OnKWPE305AdrChanged

        /// <summary>
        /// Called after a KWPAdress Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPE305AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Because OnKWPE305AdrCoerce replaces input it rejects, the value written to
            // E305.KWP_Adr may be the E3xx start or that callback's fixed fallback, not
            // necessarily what the user entered.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        #region OnKWPE305AdrCoerce

        /// <summary>
        /// Ensure that the setted value is between start and end value, if not set the setted value to the start adress.
        /// </summary>
        public static object OnKWPE305AdrCoerce(DependencyObject d, object data)
        {
            // The coerce callback runs before OnKWPE305AdrChanged, so the changed handler only
            // ever sees a value that has already passed this range check or been replaced by the
            // range start.
            try
            {
                int val = (int)data;
                // This is the same inclusive E3xx check as the E310 callback. Both bounds are read
                // again from Settings on every call, so the range reflects what was last stored
                // there, not edits still pending in the UI.
                if (val >= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start && val <= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end)
                    return data;
                else
                    return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // The fixed fallback on any exception is the same number the E310 and E3002
                // address callbacks return.
                return (24);
            }
        }

        #endregion

        #region OnKWPE305BaudrateChanged

        /// <summary>
        /// Called after a Baudrate Change Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPE305BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Writes the E305 baudrate back through Kommunikation.KWP; the E305 baudrate is held
            // separately from the E310 and E3002 baudrates.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.KWPBaudrate = (KWPBaudrate)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        /// <summary>
        /// Stores the E305 security-access choice with the same read, set, write-back and flag
        /// order.
        /// </summary>
        public static void OnKWPE305SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E305.SecurityAccess = ((KWPSecurityAccess)e.NewValue);
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The M3xx group holds a baudrate and the start/end address pair that the M3xx and M300
        /// coerce callbacks compare against; this callback stores the baudrate.
        /// </summary>
        public static void OnKWPM3xxBaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M3xx.KWPBaudrate = (KWPBaudrate)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// By the time this runs, OnKWPM3xxStartAdrCoerce has already capped the value, so the
        /// stored start is at most the M300 address and the M3xx end as they were during coercion.
        /// </summary>
        public static void OnKWPM3xxStartAdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // The new start is stored here, and the next calls of OnKWPM3xxEndAdrCoerce and
            // OnKWPM300AdrCoerce read it as their lower bound.
            KWP_Settingss.M3xx.KWPadr_start = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #region OnKWPM3xxStartAdrCoerce

        /// <summary>
        /// Ensure that the setted value is not above the adress of M300 (at most the end adress), if not set the setted value to that adress.
        /// </summary>
        public static object OnKWPM3xxStartAdrCoerce(DependencyObject d, object data)
        {
            // The try covers the unboxing and the settings lookups; any failure is logged and
            // replaced by a fixed number.
            try
            {
                int newData = (int)data;
                // The upper limit starts as the M300 address and is lowered to the M3xx end if
                // that is smaller, so the limit is the smaller of the two. Example: an M300
                // address of 210 and an end of 223 give 210, so 215 becomes 210 and 200 is kept;
                // with an end of 205 the limit becomes 205.
                int newEnd = Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr;
                if (newEnd > Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_end)
                    newEnd = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_end;
                // Only an upper bound applies: any value at or below the limit, including zero or
                // negative numbers, is returned unchanged, and a value above it is replaced by the
                // limit itself, not by the previous start.
                if (newData <= newEnd)
                    return data;
                else
                    return newEnd;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // This fixed number is returned when the cast or a lookup throws and is not
                // derived from the current M300 address or range.
                return 208;
            }
        }

        #endregion

        #region OnKWPM3xxEndAdrCoerce

        /// <summary>
        /// Ensure that the setted value is not below the adress of M300 (at least the start adress), if not set the setted value to that adress.
        /// </summary>
        public static object OnKWPM3xxEndAdrCoerce(DependencyObject d, object data)
        {
            // The try covers the unboxing and the settings lookups, mirroring the start-address
            // callback.
            try
            {
                int newData = (int)data;
                // The lower limit starts as the M300 address and is raised to the M3xx start if
                // that is larger, so the limit is the larger of the two. Example: an M300 address
                // of 208 and a start of 200 give 208, so 205 becomes 208 and 220 is kept; with a
                // start of 212 the limit becomes 212.
                int newStart = Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr;
                if (newStart < Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_start)
                    newStart = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_start;
                // Only a lower bound applies, so large values pass unchanged. Together with the
                // start callback this keeps the start no greater than the M300 address and the end
                // no smaller than it, each time checked against the values stored when the
                // callback runs.
                if (newData >= newStart)
                    return data;
                else
                    return newStart;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // This fixed number is returned on any exception and is not derived from the
                // current start or M300 address.
                return 31;
            }
        }

        #endregion

        /// <summary>
        /// Stores the end address that OnKWPM3xxEndAdrCoerce has already raised to at least the
        /// larger of the M300 address and the start.
        /// </summary>
        public static void OnKWPM3xxEndAdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M3xx.KWPadr_end = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// ScanM3xxArea sits directly on the KWP settings object, not inside one of its groups, but
        /// it is written back the same way before the flag is set.
        /// </summary>
        public static void OnKWPM3xxScanChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // (bool) unboxing throws for any boxed value that is not a bool, and nothing here
            // catches it.
            KWP_Settingss.ScanM3xxArea = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The M300 timing callbacks (P2min, P2max, P3min, P3max, P4min and TimingEnable) follow
        /// the E305 pattern exactly but write into the M300 group.
        /// </summary>
        public static void OnKWPM300P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // Any boxed int is stored without a range or min/max check.
            KWP_Settingss.M300.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores M300.P2max through the same read, set and write-back order.
        /// </summary>
        public static void OnKWPM300P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores M300.P3min; a non-int value throws here without a catch.
        /// </summary>
        public static void OnKWPM300P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores M300.P3max, with no check against P3min.
        /// </summary>
        public static void OnKWPM300P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores M300.P4min the same way.
        /// </summary>
        public static void OnKWPM300P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores the M300 TimingEnable switch; only a boxed bool is accepted by the cast.
        /// </summary>
        public static void OnKWPM300TimingEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #region OnKWPM300AdrChanged

        /// <summary>
        /// Called after a KWPAdress Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPM300AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The M300 address stored here also serves as a bound: both M3xx coerce callbacks read
            // it the next time they run.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // The value arrives after OnKWPM300AdrCoerce, so it is either inside the M3xx range or
            // the fixed number that callback returns.
            KWP_Settingss.M300.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        #region OnKWPM300AdrCoerce

        /// <summary>
        /// Ensure that the setted value is between start and end value, if not set the setted value to the start adress.
        /// </summary>
        public static object OnKWPM300AdrCoerce(DependencyObject d, object data)
        {
            try
            {
                int val = (int)data;
                // Inclusive check against the M3xx start and end. Both the out-of-range branch and
                // the catch return the constant 208, not a bound of the range. Example with start
                // 200 and end 223: 210 is kept and 250 becomes 208.
                if (val >= Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_start && val <= Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_end)
                    return data;
                else
                    return (208);
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // The same constant is used when the cast or a lookup throws, after the exception
                // has been logged.
                return (208);
            }
        }

        #endregion

        #region OnKWPM300BaudrateChanged

        /// <summary>
        /// Called after a Baudrate Change Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPM300BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores the M300 baudrate, held separately from the M3xx baudrate set by
            // OnKWPM3xxBaudrateChanged.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.KWPBaudrate = (KWPBaudrate)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        /// <summary>
        /// Stores the M300 security-access choice through the same read, set and write-back
        /// sequence.
        /// </summary>
        public static void OnKWPM300SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.M300.SecurityAccess = ((KWPSecurityAccess)e.NewValue);
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The E3002 timing callbacks mirror the E305 and M300 ones and write into the E3002 group;
        /// none checks ranges or min/max order.
        /// </summary>
        public static void OnKWPE3002P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            // (int) unboxing requires a boxed int; anything else throws with no catch here.
            KWP_Settingss.E3002.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E3002.P2max with the same sequence.
        /// </summary>
        public static void OnKWPE3002P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E3002.P3min with the same sequence.
        /// </summary>
        public static void OnKWPE3002P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E3002.P3max with the same sequence.
        /// </summary>
        public static void OnKWPE3002P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores E3002.P4min with the same sequence.
        /// </summary>
        public static void OnKWPE3002P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores the E3002 TimingEnable switch; only a boxed bool passes the cast.
        /// </summary>
        public static void OnKWPE3002TimingEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #region OnKWPE3002AdrChanged

        /// <summary>
        /// Called after a KWPAdress Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPE3002AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The address written here has already passed OnKWPE3002AdrCoerce, so it is within the
            // E3xx range, the range start, or that callback's fixed fallback.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        #region OnKWPE3002AdrCoerce

        /// <summary>
        /// Ensure that the setted value is between start and end value, if not set the setted value to the start adress.
        /// </summary>
        public static object OnKWPE3002AdrCoerce(DependencyObject d, object data)
        {
            try
            {
                int val = (int)data;
                // Checked against the E3xx range shared with E310 and E305, inclusive at both
                // ends; a rejected value is replaced by the range start as read at this moment.
                if (val >= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start && val <= Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end)
                    return data;
                else
                    return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // The fixed fallback after logging is the same number the E310 and E305 address
                // callbacks return.
                return (24);
            }
        }

        #endregion

        #region OnKWPE3002BaudrateChanged

        /// <summary>
        /// Called after a Baudrate Change Event to change the underlying DataProvider Settings.
        /// </summary>
        public static void OnKWPE3002BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores the E3002 baudrate through the same read, set and write-back sequence, then
            // flags the change.
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.KWPBaudrate = (KWPBaudrate)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion

        /// <summary>
        /// Stores the E3002 security-access choice the same way.
        /// </summary>
        public static void OnKWPE3002SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KWPprotocol KWP_Settingss = Settings.Instance.AllSettings.Kommunikation.KWP;
            KWP_Settingss.E3002.SecurityAccess = ((KWPSecurityAccess)e.NewValue);
            Settings.Instance.AllSettings.Kommunikation.KWP = KWP_Settingss;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The offset callbacks assign straight to a DIWAAdaptionSets property and then flag the
        /// change, with no local copy and no assignment back of a parent object. The warning-brake
        /// PA values are indexed 0 to 7, one callback each.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // (double) unboxing requires a boxed double; a boxed int, float or decimal throws
            // InvalidCastException, and nothing here catches it.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 1; no range check is applied to the offset.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 2.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 3.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 4.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 5.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 6.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PA index 7, the last of the eight warning-brake PA offsets.
        /// </summary>
        public static void OnOffsetWarningBrake_PA_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The eight warning-brake PR offsets, indexed 0 to 7, follow the PA pattern: a direct
        /// double store followed by the flag.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Any double is stored, including negative values, NaN or infinity, because nothing
            // here checks the value.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 1.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 2.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 3.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 4.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 5.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 6.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for PR index 7.
        /// </summary>
        public static void OnOffsetWarningBrake_PR_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PR_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The eight error-brake PA offsets, indexed 0 to 7, are stored the same way as the warning
        /// offsets but into their own OffsetErrorBrake properties.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A value that is not a boxed double throws here; it is not logged and not replaced by
            // a fallback, unlike in the coerce callbacks.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 1.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 2.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 3.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 4.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 5.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 6.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PA index 7.
        /// </summary>
        public static void OnOffsetErrorBrake_PA_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PA_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The eight error-brake PR offsets, indexed 0 to 7, repeat the direct-store pattern.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Nothing here checks the error offset against the matching warning offset, so either
            // may be larger.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 1.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 2.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 3.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_3 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 4.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_4 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 5.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_5 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 6.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_6 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for error PR index 7.
        /// </summary>
        public static void OnOffsetErrorBrake_PR_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorBrake_PR_M_7 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The warning-shift PA_1_2 offsets, indexed 0 to 2, use the same direct double store and
        /// flag as the brake offsets.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The (double) unboxing again needs an exact boxed double; there is no catch.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_0 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for shift index 1.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_1 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Same direct store for shift index 2; the flag is set right after, as in every other
        /// callback.
        /// </summary>
        public static void OnOffsetWarningShift_PA_1_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_2 = (double)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
    }
}
