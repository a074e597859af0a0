/*
 * Binds the application's settings and the user's security state to a WPF element that other UI
 * code can read and listen to. The constructor makes sure one shared security manager exists. It
 * then subscribes handlers to the change events of each settings group and of that manager, and
 * loads all values once. Each handler reloads only the values of the group that changed, raises
 * the routed SettingsChanged event and sets SettingsChangedFlag to true. The full initial load
 * clears that flag again. The public events map onto routed event identifiers through AddHandler
 * and RemoveHandler.
 */
namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    using System;
    using System.Diagnostics;
    using System.Windows;

    using VALLAREX.BasicApplicationLayer.IO.Logging;
    using VALLAREX.BasicApplicationLayer.Security;

    /// <summary>
    /// Klasse zum Zugriff auf die DependencyProperties für
    /// die Benutzerverwaltung
    /// </summary>
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Static, so every instance shares one manager. The first constructed instance creates it,
        /// and later instances reuse it and subscribe to the same SecurityChanged event.
        /// </summary>
        static VALLAREX.BasicApplicationLayer.Security.SecurityManager objSecurity;

        #region CONSTRUCTORS ################################################

        /// <summary>
        ///  Standardkonstruktor. Wird in Subklassen i.d.R. bei der
        ///  Definition aufgerufen
        /// </summary>
        public SettingsDPLink()
        {
            // Any exception from subscribing or loading is logged and swallowed, so the object is
            // still created. Subscriptions made before the failure remain, and the load steps
            // after it are skipped.
            try
            {
                if (objSecurity == null)
                    objSecurity = new SecurityManager();

                // Changed Reporting Events
                Settings.Instance.AllSettings.ReportingSets.ReportinSetsChanged += this.ReportingSets_ReportinSetsChanged;
                Settings.Instance.AllSettings.ApplicationSets.ApplicatonSetsChanged += this.ApplicationSets_ApplicatonSetsChanged;
                Settings.Instance.AllSettings.DIWAAdaptionSets.AdaptionSetsChanged += this.DIWAAdaptionSets_AdaptionSetsChanged;
                Settings.Instance.AllSettings.PathsAndFilesSets.PathSetsChanged += this.PathsAndFilesSets_PathSetsChanged;
                Settings.Instance.AllSettings.ServiceReportClassification.ServiceClassificationChanged += this.ServiceReportClassification_ServiceClassificationChanged;
                // Because objSecurity is static, one security change notifies every instance that
                // has been constructed.
                objSecurity.SecurityChanged += this.ObjSecurity_SecurityChanged;
                Settings.Instance.AllSettings.Kommunikation.CommunicationSetsChanged += this.Kommunikation_CommunicationSetsChanged;

                // Loading runs only after all subscriptions are in place, and LoadAllData ends by
                // clearing SettingsChangedFlag.
                LoadAllData();

            }
            catch (Exception err)
            {
                Logger logger = new Logger();
                logger.Log(err);
                Debug.WriteLine("Settings Dependency Object: " + err.Message);
            }
        }

        /// <summary>
        /// RaiseEvent runs listeners synchronously, so SettingsChanged listeners here run before
        /// the user rights and upgrade settings are reloaded.
        /// </summary>
        private void ObjSecurity_SecurityChanged(object sender, EventArgs e)
        {
            RaiseSettingsChangedEvent();
            LoadUserRights();
            LoadAutomaticRessourceUpgradeSettings();
            this.SettingsChangedFlag = true;

        }

        /// <summary>
        /// Same order as the other handlers: notify, reload only the communication values, then
        /// mark the settings as changed.
        /// </summary>
        private void Kommunikation_CommunicationSetsChanged(object sender, EventArgs e)
        {
            this.RaiseSettingsChangedEvent();
            LoadCommunication();
            this.SettingsChangedFlag = true;
        }

        private void PathsAndFilesSets_PathSetsChanged(object sender, EventArgs e)
        {
            this.RaiseSettingsChangedEvent();
            LoadFolders();
            this.SettingsChangedFlag = true;
        }

        private void DIWAAdaptionSets_AdaptionSetsChanged(object sender, EventArgs e)
        {
            this.RaiseSettingsChangedEvent();
            LoadAdaption();
            this.SettingsChangedFlag = true;
        }

        /// <summary>
        /// Raises SettingsChanged twice per change. The first call runs before LoadUserData and the
        /// second after it, so each listener runs twice.
        /// </summary>
        private void ApplicationSets_ApplicatonSetsChanged(object sender, EventArgs e)
        {
            this.RaiseSettingsChangedEvent();
            LoadUserData();
            this.SettingsChangedFlag = true;
            this.RaiseSettingsChangedEvent();
        }

        /// <summary>
        /// Unlike most handlers, it reloads first and raises afterwards, so listeners already see
        /// the new service report values.
        /// </summary>
        private void ServiceReportClassification_ServiceClassificationChanged(object sender, EventArgs e)
        {
            LoadServiceReport();
            this.SettingsChangedFlag = true;
            this.RaiseSettingsChangedEvent();
        }

        /// <summary>
        /// Listeners are notified before any reporting value is refreshed.
        /// </summary>
        private void ReportingSets_ReportinSetsChanged(object sender, EventArgs e)
        {
            this.RaiseSettingsChangedEvent();

            // The eight priority flags are copied straight from the event memory filter here,
            // while the initial load uses LoadPriorityFilter for them.
            this.ShowPrio1 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio1;
            this.ShowPrio2 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio2;
            this.ShowPrio3 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio3;
            this.ShowPrio4 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio4;
            this.ShowPrio5 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio5;
            this.ShowPrio6 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio6;
            this.ShowPrio7 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio7;
            this.ShowPrio8 = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio8;

            LoadBetriebsdatenSchalter();
            LoadUnitsSchalter();
            LoadEmPageSchalter();
            LoadReportPagesSchalter();
            LoadReportFloatingWindows();
            LoadReportMail();
            LoadReportDeleting();
            // A reporting change also reloads the service report values, so both groups stay
            // current after this event.
            LoadServiceReport();

            this.SettingsChangedFlag = true;
        }

        #endregion // CONSTRUCTORS

        #region EVENTS ##################################################

        /// <summary>
        /// Tritt auf, sobald irgendeine Einstellung geändert wurde.
        /// </summary>
        public event RoutedEventHandler SettingsChanged
        {
            // routed event auf passenden wrapper mappen
            add
            {
                // Stores the delegate in the element's routed handler store under ChangedEvent, so
                // "SettingsChanged +=" works like a plain CLR event.
                AddHandler(ChangedEvent, value);
            }
            remove
            {
                RemoveHandler(ChangedEvent, value);
            }
        }

        /// <summary>
        /// RaiseEvent fills in this element as the source of the arguments before routing them to
        /// handlers registered for ChangedEvent.
        /// </summary>
        private void RaiseSettingsChangedEvent()
        {
            // die zum einsatz kommende routed eventargs instanz wird erzeugt
            RoutedEventArgs args = new RoutedEventArgs(ChangedEvent);

            // und das routed event ausgelöst
            RaiseEvent(args);
        }
        /// <summary>
        /// Tritt auf sobald der Wert der Spracheinstellung geändert wird.
        /// </summary>
        public event RoutedEventHandler SettingsLanguageChanged
        {
            // routed event auf passenden wrapper mappen
            add
            {
                // Registers the handler under LanguageChangedEvent, separately from the general
                // SettingsChanged handlers.
                AddHandler(LanguageChangedEvent, value);
            }
            remove
            {
                RemoveHandler(LanguageChangedEvent, value);
            }
        }

        /// <summary>
        /// Same pattern as RaiseSettingsChangedEvent, but it reaches only SettingsLanguageChanged
        /// listeners.
        /// </summary>
        private void RaiseSettingslanguageChangedEvent()
        {
            // die zum einsatz kommende routed eventargs instanz wird erzeugt
            RoutedEventArgs args = new RoutedEventArgs(LanguageChangedEvent);

            // und das routed event ausgelöst
            RaiseEvent(args);
        }

        /// <summary>
        /// Tritt auf sobald der Wert der Spracheinstellung geändert wird.
        /// </summary>
        public event RoutedEventHandler SettingsLanguageDescChanged
        {
            // routed event auf passenden wrapper mappen
            add
            {
                // Registers under LanguageDescChangedEvent, so these listeners are kept apart from
                // SettingsLanguageChanged listeners even though both have the same summary.
                AddHandler(LanguageDescChangedEvent, value);
            }
            remove
            {
                RemoveHandler(LanguageDescChangedEvent, value);
            }
        }

        /// <summary>
        /// Only listeners registered through SettingsLanguageDescChanged receive this event.
        /// </summary>
        private void RaiseSettingsLanguageDescChangedEvent()
        {
            // die zum einsatz kommende routed eventargs instanz wird erzeugt
            RoutedEventArgs args = new RoutedEventArgs(LanguageDescChangedEvent);

            // und das routed event ausgelöst
            RaiseEvent(args);
        }

        /// <summary>
        /// Tritt auf sobald der Wert der Spracheinstellung geändert wird.
        /// </summary>
        public event RoutedEventHandler SettingsLanguageRtChanged
        {
            // routed event auf passenden wrapper mappen
            add
            {
                // Registers under LanguageRtChangedEvent, the third separate language identifier.
                AddHandler(LanguageRtChangedEvent, value);
            }
            remove
            {
                RemoveHandler(LanguageRtChangedEvent, value);
            }
        }

        /// <summary>
        /// Only listeners registered through SettingsLanguageRtChanged receive this event.
        /// </summary>
        private void RaiseSettingsLanguageRtChangedEvent()
        {
            // die zum einsatz kommende routed eventargs instanz wird erzeugt
            RoutedEventArgs args = new RoutedEventArgs(LanguageRtChangedEvent);

            // und das routed event ausgelöst
            RaiseEvent(args);
        }
        #endregion // EVENTS

        #region METHODEN ################################################
        /// <summary>
        /// Fills every value group in one pass. This is the only place here where
        /// LoadPriorityFilter and LoadLanguages are called, and it raises no SettingsChanged event.
        /// </summary>
        private void LoadAllData()
        {
            LoadPriorityFilter();
            LoadBetriebsdatenSchalter();
            LoadUnitsSchalter();
            LoadEmPageSchalter();
            LoadReportPagesSchalter();
            LoadReportDeleting();
            LoadReportMail();
            LoadReportFloatingWindows();
            LoadAdaption();

            // User data is loaded before user rights, the same order the security handler uses for
            // rights after a change.
            LoadUserData();
            LoadUserRights();

            LoadFolders();
            LoadLanguages();
            LoadCommunication();
            LoadServiceReport();
            LoadAutomaticRessourceUpgradeSettings();

            // Clears the flag last, so a freshly loaded instance counts as unchanged until one of
            // the handlers sets it again.
            this.SettingsChangedFlag = false;
        }
        #endregion
    }
}
