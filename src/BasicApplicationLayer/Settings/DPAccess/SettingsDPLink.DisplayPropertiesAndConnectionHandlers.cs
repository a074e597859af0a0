using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Windows;
using Protocols = VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    /// <summary>
    /// A Class which connects settings from settingfile to the Dependency propertieys.
    /// </summary>
    public partial class SettingsDPLink : UIElement
    {
        #region UnitUS

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool UnitUS
        {
            // The value comes from the dependency property system, not straight from the store.
            // Any store change that does not go through the property is not reflected here.
            get { return (bool)GetValue(UnitUSProperty); }
            set { SetValue(UnitUSProperty, value); }
        }

        #endregion

        #region UnitDefault

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool UnitDefault
        {
            get { return (bool)GetValue(UnitDefaultProperty); }
            set { SetValue(UnitDefaultProperty, value); }
        }


        #endregion

        #region RuntimeDataAdministratorMode

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool RuntimeDataAdministratorMode
        {
            get { return (bool)GetValue(RuntimeDataAdministratorModeProperty); }
            set { SetValue(RuntimeDataAdministratorModeProperty, value); }
        }


        #endregion

        #region ShowBDValueRaw

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowBDValueRaw
        {
            get { return (bool)GetValue(ShowBDValueRawProperty); }
            set { SetValue(ShowBDValueRawProperty, value); }
        }


        #endregion

        #region ShowBDValueSum

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowBDValueSum
        {
            get { return (bool)GetValue(ShowBDValueSumProperty); }
            set { SetValue(ShowBDValueSumProperty, value); }
        }


        #endregion

        #region ShowBDValuePercentSum

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowBDValuePercentSum
        {
            get
            {
                return (bool)GetValue(ShowBDValuePercentSumProperty);
            }
            set
            {
                SetValue(ShowBDValuePercentSumProperty, value);
            }
        }


        #endregion

        #region ShowBDValuePercentRel

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowBDValuePercentRel
        {
            get
            {
                return (bool)GetValue(ShowBDValuePercentRelProperty);
            }
            set
            {
                SetValue(ShowBDValuePercentRelProperty, value);
            }
        }


        #endregion

        #region ShowBDValuePercentAbs

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowBDValuePercentAbs
        {
            get
            {
                return (bool)GetValue(ShowBDValuePercentAbsProperty);
            }
            set
            {
                SetValue(ShowBDValuePercentAbsProperty, value);
            }
        }


        #endregion

        #region ShowPrio1

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio1
        {
            get { return (bool)GetValue(ShowPrio1Property); }
            set { SetValue(ShowPrio1Property, value); }
        }




        #endregion

        #region ShowPrio2

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio2
        {
            get { return (bool)GetValue(ShowPrio2Property); }
            set { SetValue(ShowPrio2Property, value); }
        }




        #endregion

        #region ShowPrio3

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio3
        {
            get { return (bool)GetValue(ShowPrio3Property); }
            set { SetValue(ShowPrio3Property, value); }
        }


        #endregion

        #region ShowPrio4

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio4
        {
            get { return (bool)GetValue(ShowPrio4Property); }
            set { SetValue(ShowPrio4Property, value); }
        }


        #endregion

        #region ShowPrio5

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio5
        {
            get { return (bool)GetValue(ShowPrio5Property); }
            set { SetValue(ShowPrio5Property, value); }
        }


        #endregion

        #region ShowPrio6

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio6
        {
            get { return (bool)GetValue(ShowPrio6Property); }
            set { SetValue(ShowPrio6Property, value); }
        }


        #endregion

        #region ShowPrio7

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio7
        {
            get { return (bool)GetValue(ShowPrio7Property); }
            set { SetValue(ShowPrio7Property, value); }
        }


        #endregion

        #region ShowPrio8

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool ShowPrio8
        {
            get { return (bool)GetValue(ShowPrio8Property); }
            set { SetValue(ShowPrio8Property, value); }
        }


        #endregion

        #region EventMemFilterIsActive

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool EventMemFilterIsActive
        {
            get { return (bool)GetValue(EventMemFilterIsActiveProperty); }
            set { SetValue(EventMemFilterIsActiveProperty, value); }
        }


        #endregion

        #region LORSpeedLimit

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR LORSpeedLimit
        {
            // The cast needs the exact enum type stored in the property, or unboxing throws.
            get { return (ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR)GetValue(LORSpeedLimitProperty); }
            set { SetValue(LORSpeedLimitProperty, value); }
        }

        #endregion

        #region LORTorqueLimit

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR LORTorqueLimit
        {
            get { return (ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR)GetValue(LORTorqueLimitProperty); }
            set { SetValue(LORTorqueLimitProperty, value); }
        }
        #endregion

        #region TemperatureDataAdministratorMode

        /// <summary> 
        /// Easy access to settingsfile see settingsfile for documentation
        /// </summary>
        public bool TemperatureDataAdministratorMode
        {
            get { return (bool)GetValue(TemperatureDataAdministratorModeProperty); }
            set { SetValue(TemperatureDataAdministratorModeProperty, value); }
        }


        #endregion

        #region Event handlers for each dependency property
        /// <summary>
        /// Eventhandler for a settings is changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Eventhandler for a control language is changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnControlLanguageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The store is written first, then the change flag is set, and only then is the event
            // raised. Listeners therefore read the new language from the store when they react.
            Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage = (LanguageCodesControl)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
            ((SettingsDPLink)d).RaiseSettingslanguageChangedEvent();
        }

        /// <summary>
        /// Eventhandler for a help and description language is changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnDescLanguageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The same order applies here: store, flag, then event, so help and description
            // listeners see the new value.
            Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage = (LanguageCodesHelpDesc)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
            ((SettingsDPLink)d).RaiseSettingsLanguageDescChangedEvent();
        }

        /// <summary>
        /// Eventhandler for a runtime description language is changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnRtLanguageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The same order applies here: store, flag, then event, so runtime description
            // listeners see the new value.
            Settings.Instance.AllSettings.ApplicationSets.ActualRtDescLanguage = (LanguageCodesHelpDesc)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
            ((SettingsDPLink)d).RaiseSettingsLanguageRtChangedEvent();
        }

        #region Connection

        /// <summary>
        /// On Use BlueCom as USB changed.
        /// </summary>
        /// <param name="d">Dependency Object.</param>
        /// <param name="e">Dependency Argument.</param>
        public static void OnUseBlueComInterfaceAsUSBChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Each connection handler copies the new value into the store and sets the change
            // flag. Unboxing needs the exact type, so a binding that supplies another type throws
            // here.
            Settings.Instance.AllSettings.Kommunikation.UseBlueComInterfaceAsUSB = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On Use Samtec Interface Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseSamtecInterfaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseSamtecInterface = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On Use RS232 Interface Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseRS232InterfaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseRS232Interface = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On Use UseSmartCaseInterface Interface Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseUseSmartCaseInterfaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseSmartCase = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On Use UseBlueComInterface Interface Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseBlueComInterfaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseBlueComInterface = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On Blue Com interface port changed (RS232).
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnComPortBlueComInterfaceRSChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The port number is stored as given. No coercion or range check is applied in this
            // handler.
            Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceRS = (int)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On Blue Com interface port changed (USB).
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnComPortBlueComInterfaceUSBChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceUSB = (int)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }



        /// <summary>
        /// On Automatic Start of Communication
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnAutoStartComChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseAutoComStart = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On used RS232 ComPort Interface Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnComPortRS232InterfaceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ComPortRS232Interface = (int)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On used Trace Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnTraceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ActivateTrace = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On used Multi ECU Upload Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnMultiECUuploadChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.MultiECUUpload = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On Compress ECU Event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnCompressECUFilesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.CompressECUFiles = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// on ECU file name seperator changed
        /// </summary>
        public static void OnECUfileNameSeperatorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ECUfileSeperatorString = (ECUfileSeperator)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On User defined dataset selection filter changed.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUserDefinedDatasetSelectionFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The list reference from the property is stored as is. Later changes to the same list
            // object reach the store without this handler running, and without setting the change
            // flag.
            Settings.Instance.AllSettings.Kommunikation.UserDataSetFilter = (System.Collections.Generic.List<FileOpenFilter>)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On used Protocoll Changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseKWPProtocolChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseKWPProtocol = (bool)e.NewValue;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On used Protocoll Changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseUDSProtocolChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseUDSProtocol = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On used Protocoll Changed
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUseISO9141ProtocolChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.UseISO9141 = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On priority change
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnProtocolPriority1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The three priorities are stored independently. Nothing here stops the same protocol
            // being chosen for more than one priority.
            Settings.Instance.AllSettings.Kommunikation.ProtocolPriority1 = (ComProtocolTyp)e.NewValue;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On priority change
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnProtocolPriority2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ProtocolPriority2 = (ComProtocolTyp)e.NewValue;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On priority change
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnProtocolPriority3Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.Kommunikation.ProtocolPriority3 = (ComProtocolTyp)e.NewValue;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion //Connection

        #region Protocol parameter

        #region UDS

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnUDSBaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // UDS is changed by direct assignment through the nested member, unlike the KWP
            // handlers, which copy and reassign the whole block.
            Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate = (UDSBaudrate)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion //UDS

        #region KWP

        /// <summary>
        /// On user defined Tester adr..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPTesterAdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // This is a read-modify-write of the whole KWP block: copy it, change one member, then
            // assign it back so the store's setter runs. If KWPprotocol is a value type, changing
            // the getter's result in place would change only a copy, and the stored settings would
            // stay as they were.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.TesterAdr = (int)e.NewValue;
            // Assigning the block back is what stores the change. Dropping this line would leave
            // the edit on the local copy only.
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Tester present..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPTesterPresentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.TesterPresent = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Tester present..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPActivateTesterPresentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.ActivateTesterPresent = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPUseGeneralKWPBaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            // Whether the general baud rate is used instead of the per-controller rates is decided
            // elsewhere. This handler only stores the flag.
            temp.UseGeneralKWPBaudrate = (bool)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnGeneralKWPBaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.GeneralKWPBaudrate = (KWPBaudrate)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #region E3xx

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3xxBaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The nested E3xx member is changed on the local copy and kept only through the
            // assignment back below. Every other KWP handler follows the same pattern.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3xx.KWPBaudrate = (KWPBaudrate)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Adr....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3xxStartAdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The coercion has already run before this handler, so the new start is never above
            // the lowest controller address or the E3xx end.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3xx.KWPadr_start = (int)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Coercion function fur E3xx Start (smaller E300, E3001, E305, E310 and E3xx end)...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="data"></param>
        public static object OnKWPE3xxStartAdrCoerce(DependencyObject d, object data)
        {
            try
            {
                // The unboxing cast sits inside the try, so a value that is not a boxed int falls
                // into the catch and yields the fixed fallback instead of an exception.
                int temp_data = (int)data;
                // The start may not exceed any single controller address or the E3xx end. It is
                // therefore capped at the lowest of E300, E3001, E305, E310 and the E3xx end,
                // which keeps every controller address at or above the start.
                int smallest_end = Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr;

                if (smallest_end > Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr)
                    smallest_end = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr;

                if (smallest_end > Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr)
                    smallest_end = Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr;

                if (smallest_end > Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr)
                    smallest_end = Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr;

                if (smallest_end > Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end)
                    smallest_end = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end;

                // Example: with E300 at 30, E3001 at 27, E305 at 29, E310 at 28 and the E3xx end
                // at 31, the limit is 27, so a requested start of 29 becomes 27, while 25 passes
                // unchanged.
                if (temp_data > smallest_end) return smallest_end;
                return data;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // Any failure while reading the store or casting is logged, and this fixed value
                // replaces the requested one.
                return 24;
            }
        }

        /// <summary>
        /// On user defined Adr....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3xxEndAdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The coercion has already run, so the new end is never below the highest controller
            // address or the E3xx start.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3xx.KWPadr_end = (int)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Coercion function fur E3xx End (bigger E300, E3001, E305, E310 and E3xx start)...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="data"></param>
        public static object OnKWPE3xxEndAdrCoerce(DependencyObject d, object data)
        {
            try
            {
                int temp_data = (int)data;
                // The end may not fall below any single controller address or the E3xx start. It
                // is therefore raised to at least the highest of E300, E3001, E305, E310 and the
                // E3xx start, which keeps every controller address at or below the end.
                int largest_start = Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr;

                if (largest_start < Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr)
                    largest_start = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr;

                if (largest_start < Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr)
                    largest_start = Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr;

                if (largest_start < Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr)
                    largest_start = Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr;

                if (largest_start < Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start)
                    largest_start = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;

                // Example: with E300 at 25, E3001 at 27, E305 at 26, E310 at 24 and the E3xx start
                // at 24, the limit is 27, so a requested end of 26 becomes 27, while 30 passes
                // unchanged.
                if (temp_data < largest_start) return largest_start;
                return data;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // Any failure is logged, and this fixed value replaces the requested end.
                return 31;
            }
        }
        #endregion //E3xx

        #region E300

        /// <summary>
        /// On user defined P2min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            // The timing values are stored as given. No ordering between the minimum and maximum
            // values is enforced in this file.
            temp.E300.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P2max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P4min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user timing enable...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300TimingEnableChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Adr....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The stored address is already coerced here. A later change of the E3xx bounds does
            // not re-coerce it, because the coercions read the store rather than the other
            // properties.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Coercion function fur E300 (between E3xx start and E3xx end adr)...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="data"></param>
        public static object OnKWPE300AdrCoerce(DependencyObject d, object data)
        {
            try
            {
                // The range is read from the stored E3xx start and end, not from the bound
                // properties. Those bounds must therefore be written back before this coercion can
                // see a new range.
                int temp_data = (int)data;
                // Like the E3xx coercions, an out-of-range address is clamped to the nearer
                // bound of the stored range.
                if (temp_data < Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start) return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
                if (temp_data > Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end) return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end;
                else return data;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // Any failure, including a value that is not a boxed int, is logged and gives the
                // same fixed value.
                return 24;
            }
        }

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.KWPBaudrate = (KWPBaudrate)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Security access...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE300SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E300.SecurityAccess = (KWPSecurityAccess)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion //E300

        #region E3001

        /// <summary>
        /// On user defined P2min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P2max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P4min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user timing enable...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001TimingEnableChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Adr....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Coercion function fur E3001 (between E3xx start and E3xx end adr)...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="data"></param>
        public static object OnKWPE3001AdrCoerce(DependencyObject d, object data)
        {
            try
            {
                int temp_data = (int)data;
                // This works the same as the E300 coercion: any value outside the stored E3xx
                // start and end is clamped to the nearer bound.
                if (temp_data < Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start) return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
                if (temp_data > Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end) return Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end;
                else return data;
            }
            catch (Exception e)
            {
                Logger log = new Logger();
                log.Log(e);
                // Any failure is logged and gives the same fixed value.
                return 24;
            }
        }

        /// <summary>
        /// On user defined Baud..
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001BaudrateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.KWPBaudrate = (KWPBaudrate)e.NewValue;

            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined Security access...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE3001SecurityAccessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E3001.SecurityAccess = (KWPSecurityAccess)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        #endregion //E3001

        #region E310

        /// <summary>
        /// On user defined P2min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310P2minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.P2min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P2max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310P2maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.P2max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310P3minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.P3min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P3max....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310P3maxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.P3max = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }


        /// <summary>
        /// On user defined P4min....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310P4minChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.P4min = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user timing enable...
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310TimingEnableChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.TimingEnable = (bool)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }

        /// <summary>
        /// On user defined Adr....
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnKWPE310AdrChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // No coercion is shown for E310, yet its stored address takes part in both E3xx bound
            // calculations.
            Protocols.KWPprotocol temp = Settings.Instance.AllSettings.Kommunikation.KWP;
            temp.E310.KWP_Adr = (int)e.NewValue;
            Settings.Instance.AllSettings.Kommunikation.KWP = temp;

            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion //E310

        #endregion //KWP

        #endregion //Protocol paramater
        #endregion
    }
}
