/*
 * Provides a WPF control that shows and drives the installation of resource packages, and the
 * nested worker class that does the checking, downloading and unpacking. The control builds one
 * shared UpdateManagerMachine and subscribes to its events. The machine runs one BackgroundWorker
 * at a time, and that worker calls ReportProgress with a state, a version identification or an
 * information text. The worker's ProgressChanged handler sorts these by type and raises the
 * matching event, and the control's handlers copy the values into dependency properties and
 * persist timestamps to the application settings. A run starts with StartResourceChecker or
 * UserInstallResourceFile, stops early at a few checkpoints once StopResourceChecker sets a shared
 * flag, and always ends in the completion handler, which reports Idle and not busy.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.ComponentModel;
using System.Net;
using System.IO;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.OnlineUpdates.ResourceNetworkUpdate
{
    /// <summary>
    /// A WPF control whose dependency properties (State, Progress, version numbers, Info,
    /// timestamps) reflect the shared update machine, so views can bind to them while the work
    /// itself runs on a background worker.
    /// </summary>
    public class ResourcesUpdateManager : Control
    {
        /// <summary>
        /// Delegate, used to define a method handling events, invoked in case of a busy state change of the update manager
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">UpdateManagerBusy_EventArgs received</param>
        public delegate void UpdateManagerMachineBusyStateDelegate(object sender, UpdateManagerBusy_EventArgs e);

        /// <summary>
        /// Delegate, used to define a method handling events, invoked in case of a state change of the update manager
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">UpdateManagerState_EventArgs received</param>
        public delegate void UpdateManagerMachineStateDelegate(object sender, UpdateManagerState_EventArgs e);

        /// <summary>
        /// Delegate, used to define a method handling events, invoked in case of a version change of the installed software of the update manager
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">UpdateManagerVersion_EventArgs received</param>
        public delegate void UpdateManagerMachineVersionDelegate(object sender, UpdateManagerVerion_EventArgs e);

        /// <summary>
        /// Delegate, used to define a method handling events, update manager checked for new version on the defined remote location
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">Time and date of the check</param>
        public delegate void UpdateManagerMachineResourceCheckStartEvent(object sender, TimeDateEvent e);

        /// <summary>
        /// Delegate, used to define a method handling events, update manager updated the software from its remote location
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">Time and date of the update</param>
        public delegate void UpdateManagerMachineResourceUpdatedEvent(object sender, TimeDateEvent e);

        /// <summary>
        /// Delegate, used to define a method handling events, update manager informs about a step of the updating process
        /// </summary>
        /// <param name="sender">Sender of the event, expected, but not always definitely known</param>
        /// <param name="e">Information received</param>
        public delegate void UpdateManagerMachineInformationEvent(object sender, InformationEvent e);

        /// <summary>
        /// Static, so every ResourcesUpdateManager in the process drives and listens to the same
        /// machine and the same BackgroundWorker; the first constructed control creates it.
        /// </summary>
        private static UpdateManagerMachine TheUpdateMachine = null;

        /// <summary>
        /// Logger to log application information
        /// </summary>
        Logger objLogger;

        /// <summary>
        /// Sets initial property values, loads the persisted timestamps, attaches to the shared
        /// machine, and then either starts a check or reads the installed version directly,
        /// depending on the automatic-upgrade setting.
        /// </summary>
        public ResourcesUpdateManager()
        {
            // Each control logs through its own Logger, separate from the one held by the machine.
            objLogger = new Logger();
            //  Set intial values
            State = UpdateState.Idle;
            IsWorking = false;
            // Timestamps come from the persisted settings so the control shows the last known
            // values before any event arrives; the ResourceCheck and ResourceUpdated handlers
            // write them back.
            LastUpdate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.LastResourceUpdateSuccessfullyInstallationDateTime;
            LastResourceCheck = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.LastResourceUpdateSearchDateTime;
            // Info starts empty and is later set by the state and information handlers.
            Info = "";
            //  Start the UpdateManager
            if (TheUpdateMachine == null) TheUpdateMachine = new UpdateManagerMachine();
            // Every constructed control adds its own handlers to the shared machine, so each
            // instance mirrors all events of every run, including runs started by another
            // instance.
            TheUpdateMachine.event_UpdateManagerStateChanged_EventHandler += new UpdateManagerMachineStateDelegate(TheUpdateMachine_event_UpdateManagerStateChanged_EventHandler);
            TheUpdateMachine.event_UpdateManagerVersionChanged_EventHandler += new UpdateManagerMachineVersionDelegate(TheUpdateMachine_event_UpdateManagerVersionChanged_EventHandler);
            TheUpdateMachine.event_UpdateManagerBusyStateChanged_EventHandler += new UpdateManagerMachineBusyStateDelegate(TheUpdateMachine_event_UpdateManagerBusyStateChanged_EventHandler);
            TheUpdateMachine.event_UpdateManagerResourceCheck_EventHandler += new UpdateManagerMachineResourceCheckStartEvent(TheUpdateMachine_event_UpdateManagerResourceCheck_EventHandler);
            TheUpdateMachine.event_UpdateManagerResourceUpdated_EventHandler += new UpdateManagerMachineResourceUpdatedEvent(TheUpdateMachine_event_UpdateManagerResourceUpdated_EventHandler);
            TheUpdateMachine.event_UpdateManagerInformationEvent_EventHandler += new UpdateManagerMachineInformationEvent(TheUpdateMachine_event_UpdateManagerInformationEvent_EventHandler);
            //  Start checking for new updates, depending on AllSets.AutomaticUpgradesAndUpdates
            if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.AutomaticResourceUpgrades)
            {
                // In automatic mode the installed version is not read here: the worker reports it
                // through ReportProgress, which reaches the version handler below.
                TheUpdateMachine.StartResourceChecker();
            }
            else
            {
                // Without automatic upgrades no run starts, so the version is read here once; it
                // stays at 0.0 with the default text when the info file is absent.
                UpdateIdentification VersionID = new UpdateIdentification();
                VersionID.MajorVersion = 0;
                VersionID.MinorVersion = 0;
                VersionID.UpgradeInfo = "No resource packs installed";
                CApplicationInformation appInfo = new CApplicationInformation();
                string TargetPath = appInfo.ApplicationResourceUpgradePath;
                string aPath = System.IO.Path.Combine(TargetPath, "UpgradeInfo.ari");
                if (System.IO.File.Exists(aPath))
                {
                    // GetIdentification also returns a 0.0 identification if the file cannot be
                    // read or parsed, so the display falls back to "0.0" rather than failing the
                    // constructor.
                    VersionID = TheUpdateMachine.GetIdentification(aPath);
                }
                // Each of these two setters calls SetDisplayVersion, so DisplayVersion is updated
                // twice; the final value reflects both numbers.
                MajorVersion = VersionID.MajorVersion;
                MinorVersion = VersionID.MinorVersion;
                Info = VersionID.UpgradeInfo;
            }
        }

        #region Properties


        /// <summary>
        /// Checks if the Update software is running or not
        /// </summary>
        public UpdateState State
        {
            get { return (UpdateState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for State.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty StateProperty =
                    DependencyProperty.Register("State", typeof(UpdateState), typeof(ResourcesUpdateManager), new PropertyMetadata(OnStateChanged));
        /// <summary>
        /// Registered as the property-changed callback for State, but the body is empty; changes
        /// reach the UI only through bindings on the dependency property.
        /// </summary>
        public static void OnStateChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Indicates the process for the current task
        /// </summary>
        public int Progress
        {
            // Holds whatever number came with the last state event: 0 to 100 while extracting, and
            // negative values such as -1 to -5 as error codes when State is Error.
            get { return (int)GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for Progress.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ProgressProperty =
                    DependencyProperty.Register("Progress", typeof(int), typeof(ResourcesUpdateManager), new PropertyMetadata(OnProgressChanged));
        public static void OnProgressChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {

        }


        /// <summary>
        /// Major version number of the installed software
        /// </summary>
        public int MajorVersion
        {
            get { return (int)GetValue(MajorVersionProperty); }
            // Only this CLR setter recomputes DisplayVersion; a binding or SetValue call that
            // writes MajorVersionProperty directly bypasses it and leaves DisplayVersion
            // unchanged.
            set
            {
                SetValue(MajorVersionProperty, value);
                // Example: moving from 2.4 to 3.5 through the version handler sets Major first, so
                // DisplayVersion briefly becomes "3.4" before the Minor setter produces "3.5".
                SetDisplayVersion();
            }
        }
        //  Using a DependencyProperty as the backing store for MajorVersion.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty MajorVersionProperty =
                    DependencyProperty.Register("MajorVersion", typeof(int), typeof(ResourcesUpdateManager), new PropertyMetadata(OnMajorVersionChanged));
        public static void OnMajorVersionChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// Minor version number of the installed software
        /// </summary>
        public int MinorVersion
        {
            get { return (int)GetValue(MinorVersionProperty); }
            // Same rule as MajorVersion: DisplayVersion follows only when this wrapper setter is
            // used.
            set
            {
                SetValue(MinorVersionProperty, value);
                SetDisplayVersion();
            }
        }
        //  Using a DependencyProperty as the backing store for MinorVersion.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty MinorVersionProperty =
                    DependencyProperty.Register("MinorVersion", typeof(int), typeof(ResourcesUpdateManager), new PropertyMetadata(OnMinorVersionChanged));
        public static void OnMinorVersionChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Version string of the installed software which can be shown to the user
        /// </summary>
        public String DisplayVersion
        {
            // Written by SetDisplayVersion as "major.minor", or "n.a" if that formatting throws.
            get { return (string)GetValue(DisplayVersionProperty); }
            set { SetValue(DisplayVersionProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for DisplayVersion.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DisplayVersionProperty =
            DependencyProperty.Register("DisplayVersion", typeof(string), typeof(ResourcesUpdateManager), new PropertyMetadata(OnDisplayVersionChanged));
        public static void OnDisplayVersionChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Indicates wether the update manager is doing his job
        /// </summary>
        public bool IsWorking
        {
            // Set from the machine's busy event: true just before RunWorkerAsync, false in the
            // worker's completion handler.
            get { return (bool)GetValue(IsWorkingProperty); }
            set { SetValue(IsWorkingProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for IsWorking.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsWorkingProperty =
            DependencyProperty.Register("IsWorking", typeof(bool), typeof(ResourcesUpdateManager), new PropertyMetadata(OnIsWorkingChanged));
        public static void OnIsWorkingChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Date and time when the update manager checks if there is a new update
        /// </summary>
        public DateTime LastResourceCheck
        {
            // Updated when a run starts, from the time passed to OnStartUpdate, not when the check
            // finishes.
            get { return (DateTime)GetValue(LastResourceCheckProperty); }
            set { SetValue(LastResourceCheckProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for LastResourceCheck.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty LastResourceCheckProperty =
            DependencyProperty.Register("LastResourceCheck", typeof(DateTime), typeof(ResourcesUpdateManager),  new  PropertyMetadata(OnLastResourceCheckChanged));
        public static void OnLastResourceCheckChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {                        
        }

        /// <summary>
        /// Date of the last successfull installed update
        /// </summary>
        public DateTime LastUpdate
        {
            // Updated only when the worker reports progress 999 with a version, which happens
            // after a downloaded package has been installed; installing a user-chosen file does
            // not change it.
            get { return (DateTime)GetValue(LastUpdateProperty); }
            set { SetValue(LastUpdateProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for LastUpdate.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty LastUpdateProperty =
            DependencyProperty.Register("LastUpdate", typeof(DateTime), typeof(ResourcesUpdateManager), new PropertyMetadata(OnLastUpdateChanged));
        public static void OnLastUpdateChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Resource information string of the installed software
        /// </summary>
        public String Info
        {
            // Replaced by state descriptions, error texts and information messages as the worker
            // reports them; every change made by the handlers is also logged.
            get { return (string)GetValue(InfoProperty); }
            set { SetValue(InfoProperty, value); }
        }
        //  Using a DependencyProperty as the backing store for Info.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty InfoProperty =
            DependencyProperty.Register("Info", typeof(String), typeof(ResourcesUpdateManager), new PropertyMetadata(OnInfoChanged));
        public static void OnInfoChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

        #region Public functions
        /// <summary>
        /// Starts checking for new updates
        /// </summary>
        public void CheckForUpdates()
        {
            // Does nothing while a run is still in progress, because the machine ignores the start
            // request when its worker is busy.
            TheUpdateMachine.StartResourceChecker();
        }

        /// <summary>
        /// Stops checking for new updates
        /// </summary>
        public void StopUpdates()
        {
            // Only sets the stop flag; a running worker notices it at its checkpoints and reports
            // Abort, so the run does not end at once.
            TheUpdateMachine.StopResourceChecker();
        }

        /// <summary>
        /// Installs the determined file
        /// </summary>
        /// <param name="filename">Full pathname of the file to install</param>
        public void InstallFile(String filename)
        {
            // The file is passed to the shared machine and installed in the next run only if its
            // version is higher than the installed one.
            TheUpdateMachine.UserInstallResourceFile(filename);
        }
        #endregion

        #region Private functions
        private void SetDisplayVersion()
        {
            try
            {
                // Example: MajorVersion 2 and MinorVersion 5 give "2.5".
                DisplayVersion = MajorVersion.ToString() + "." + MinorVersion.ToString();
            }
            catch (Exception fault)
            {
                objLogger.Log(fault);
                // Fallback text shown if building the version string throws.
                DisplayVersion = "n.a";
            }

        }
        //  EventHandler to control the actions of the UpdateManager itself
        private void TheUpdateMachine_event_UpdateManagerBusyStateChanged_EventHandler(object sender, UpdateManagerBusy_EventArgs e)
        {
            try
            {
                // Mirrors the machine's busy flag so bound views can show activity.
                IsWorking = e.IsBusy;
            }
            catch (Exception fault)
            {
                objLogger.Log(fault);
            }
        }

        //  EventHandler to inform about some steps during the updating process, where the update manager is idle
        private void TheUpdateMachine_event_UpdateManagerInformationEvent_EventHandler(object sender, InformationEvent e)
        {
            // Information messages replace Info directly, independent of State, and are logged
            // with the same prefix as state changes.
            Info = e.Information;
            objLogger.Log("Resource Upgrade: " + Info, LoggingMessageTyp.Message);
        }

        //  EventHandler to inform about the state of the updating process
        private void TheUpdateMachine_event_UpdateManagerStateChanged_EventHandler(object sender, UpdateManagerState_EventArgs e)
        {
            try
            {
                // Progress is copied along with the state because, for Error, it carries the error
                // code decoded below.
                State = e.TheState;
                Progress = e.Progress;
                // States without a case here, such as Idle and FileCopy, keep the previous Info
                // text, which is then logged again.
                switch (State)
                {
                    case UpdateState.Abort:
                        Info = "Resource upgrade abort";
                        break;
                    case UpdateState.CheckForUpdates:
                        Info = "Check for updates ...";
                        break;
                    case UpdateState.Downloading:
                        Info = "Downloading ...";
                        break;
                    case UpdateState.Error:
                        // Error codes come from the worker: -1 for a general exception or a failed
                        // install, -2 from the access check or the package size check, -3 when
                        // neither the upgrade folder nor the chosen file exists, and -5 for a
                        // WebException.
                        switch (e.Progress)
                        {
                            case -1:
                                Info = "error catch ...";
                                break;
                            case -2:
                                Info = "Resource upgrade not allowed";
                                break;
                            case -3:
                                Info = "Resource upgrade local path not available";
                                break;
                            case -4:
                                Info = "Resource upgrade online path not available";
                                break;
                            case -5:
                                Info = "Server did not allow Download";
                                break;
                            default:
                                Info = "Unknown Error code";
                                break;
                        }
                        break;
                    case UpdateState.Finalize:
                        Info = "Finalize";
                        break;
                }
                // Logged after the switch, so each state event produces one log line, even when
                // Info did not change.
                objLogger.Log("Resource Upgrade: " + Info, LoggingMessageTyp.Message);
            }
            catch (Exception fault)
            {
                objLogger.Log(fault);
            }
        }

        //  EventHandler to inform about versions of the installed software
        private void TheUpdateMachine_event_UpdateManagerVersionChanged_EventHandler(object sender, UpdateManagerVerion_EventArgs e)
        {
            try
            {
                // Both numbers come from the identification reported by the worker, which may be
                // the installed one or one just installed.
                MajorVersion = e.InstalledUpdates.MajorVersion;
                MinorVersion = e.InstalledUpdates.MinorVersion;
                // Redundant with the two setters above but harmless; it produces the same final
                // string.
                SetDisplayVersion();
            }
            catch (Exception fault)
            {
                objLogger.Log(fault);
            }
        }

        /// <summary>
        /// Runs when a run starts, before the worker begins, and persists the start time right
        /// away.
        /// </summary>
        private void TheUpdateMachine_event_UpdateManagerResourceCheck_EventHandler(object sender, TimeDateEvent e)
        {
            LastResourceCheck = e.TimeDate;
            VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.LastResourceUpdateSearchDateTime = e.TimeDate;
            // Settings are saved on every start, so the check time survives a crash during the
            // run.
            VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.SaveSettings();
        }

        /// <summary>
        /// Records and persists the completion time of an installation of a downloaded package.
        /// </summary>
        private void TheUpdateMachine_event_UpdateManagerResourceUpdated_EventHandler(object sender, TimeDateEvent e)
        {
            LastUpdate = e.TimeDate;
            VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.LastResourceUpdateSuccessfullyInstallationDateTime = e.TimeDate;
            VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.SaveSettings();
        }

        #endregion

        #region UpdateManagerMachine

        /// <summary>
        /// UpdateManagerMachine do all the job to search and install new resource packages
        /// </summary>
        internal class UpdateManagerMachine
        {
            //  Members to implement the event handling
            public event UpdateManagerMachineStateDelegate event_UpdateManagerStateChanged_EventHandler;
            /// <summary>
            /// Each event is raised only through its matching protected On* method, which copies
            /// the delegate first and logs handler exceptions.
            /// </summary>
            public event UpdateManagerMachineVersionDelegate event_UpdateManagerVersionChanged_EventHandler;
            public event UpdateManagerMachineBusyStateDelegate event_UpdateManagerBusyStateChanged_EventHandler;
            public event UpdateManagerMachineResourceCheckStartEvent event_UpdateManagerResourceCheck_EventHandler;
            public event UpdateManagerMachineResourceUpdatedEvent event_UpdateManagerResourceUpdated_EventHandler;
            public event UpdateManagerMachineInformationEvent event_UpdateManagerInformationEvent_EventHandler;

            private Logger objLogger;
            public UpdateManagerMachine()
            {
                objLogger = new Logger();
            }

            /// <summary>
            /// Background worker, which checks for new updates
            /// </summary>
            private BackgroundWorker UpdateWorker = null;
            /// <summary>
            /// Shared between the calling thread and the worker thread; Set by StopResourceChecker,
            /// Reset at each start, and checked before installing a chosen file and before each zip
            /// entry.
            /// </summary>
            private System.Threading.ManualResetEventSlim StopMachineRequested = new System.Threading.ManualResetEventSlim(false);

            /// <summary>
            /// Written by the caller and read by the worker thread, hence volatile; an empty string
            /// makes File.Exists return false, which selects the online branch in DoWork.
            /// </summary>
            private volatile String CustomInstallFilename = "";

            /// <summary>
            /// Starts to check for new software
            /// </summary>
            public void StartResourceChecker()
            {
                // The worker is created once and reused for every run; its handlers are attached
                // only in this branch, so they are never added twice.
                if (UpdateWorker == null)
                {
                    UpdateWorker = new BackgroundWorker();
                    UpdateWorker.WorkerReportsProgress = true;
                    UpdateWorker.WorkerSupportsCancellation = true;
                    UpdateWorker.DoWork += new DoWorkEventHandler(UpdateWorker_DoWork);
                    UpdateWorker.ProgressChanged += new ProgressChangedEventHandler(UpdateWorker_ProgressChanged);
                    UpdateWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateWorker_RunWorkerCompleted);
                }
                // A start request during a running check is ignored, so at most one run is active
                // for the whole process.
                if (!UpdateWorker.IsBusy)
                {
                    // Clears any earlier stop request so the new run is not aborted immediately.
                    StopMachineRequested.Reset();
                    // Raised on the calling thread before the worker runs, so LastResourceCheck is
                    // set and saved even if the run later fails.
                    OnStartUpdate(new TimeDateEvent(DateTime.Now));
                    UpdateManagerBusy_EventArgs e = new UpdateManagerBusy_EventArgs(true);
                    OnBusySateChanged(e);
                    // ProgressChanged and RunWorkerCompleted are raised through the
                    // synchronization context captured here, which is what allows the control's
                    // handlers to set dependency properties.
                    UpdateWorker.RunWorkerAsync();
                }

            }

            /// <summary>
            /// Run internally to install a file independent from the defined file on control by the UpdateManagerMachine
            /// </summary>
            /// <param name="filename">fullpathname</param>
            public void UserInstallResourceFile(String filename)
            {
                // If a run is already in progress, the name is stored but no new run starts, and
                // the completion handler of the current run then clears it.
                CustomInstallFilename = filename;
                StartResourceChecker();
            }

            /// <summary>
            /// Stops checking for new software
            /// </summary>
            public void StopResourceChecker()
            {
                // Only a request; nothing waits for the worker to stop.
                StopMachineRequested.Set();
            }

            /// <summary>
            /// Routine perfomed by the background worker
            /// </summary>
            private void UpdateWorker_DoWork(object sender, DoWorkEventArgs e)
            {
                // The worker is used for every status report, because DoWork runs on a pool thread
                // and must not raise the events directly.
                BackgroundWorker worker = sender as BackgroundWorker;
                try
                {
                    SecurityManager security = new SecurityManager();
                    CApplicationInformation appInfo = new CApplicationInformation();
                    // Without access to the resource-upgrading feature the run stops with error
                    // code -2 and skips the final version report.
                    bool Access = security.AccessFeatures(VALLAREX.BasicApplicationLayer.Security.ALADINSpecialServices.ResourceUpgrading);
                    UpdateIdentification VersionID = new UpdateIdentification();
                    VersionID.MajorVersion = 0;
                    VersionID.MinorVersion = 0;
                    VersionID.UpgradeInfo = "No resource packs installed";
                    if (Access)
                    {
                        //  Status einstellen und dem Benutzer zurückmelden, damit er die aktuelle Version des installierten Programmes erfährt
                        worker.ReportProgress(0, VersionID);
                        //  Stati rücksetzen
                        worker.ReportProgress(-1, UpdateState.Idle);
                        //  Bestimmung der Pfade
                        string TargetPath = appInfo.ApplicationResourceUpgradePath;
                        // Folder that the package contents are extracted to; it is also where the
                        // downloaded info file is written before comparison.
                        string LocalResourcesPath = System.IO.Path.Combine(appInfo.ApplicationDataPath, @"Resources\Control");
                        //  Verzeichnis für das Laden neuer Versionen vorhanden ?                        
                        if ((System.IO.Directory.Exists(TargetPath)) || (System.IO.File.Exists(CustomInstallFilename)))
                        {
                            //  Verzeichnis für das Prüfen neuer Versionen vorhanden ?
                            worker.ReportProgress(-1, UpdateState.CheckForUpdates);
                            // Short pause after reporting CheckForUpdates.
                            System.Threading.Thread.Sleep(200);
                            //  So, vorhandene Identifikation auslesen
                            string aPath = System.IO.Path.Combine(TargetPath, "UpgradeInfo.ari");
                            // The installed version is read from UpgradeInfo.ari in the upgrade
                            // folder; without that file it stays 0.0, so any package with a higher
                            // number is accepted.
                            if (System.IO.File.Exists(aPath))
                            {
                                VersionID = GetIdentification(aPath);
                            }
                            // Reports the installed version; the control shows it before any
                            // installation starts.
                            worker.ReportProgress(0, VersionID);
                            //  gegebenenfalls abbrechen
                            if (StopMachineRequested.IsSet)
                            {
                                worker.ReportProgress(-1, UpdateState.Abort);
                                return;
                            }
                            // A user-chosen file takes priority: when it exists, the online check
                            // is skipped for this run.
                            if (System.IO.File.Exists(CustomInstallFilename))
                            {
                                if (StopMachineRequested.IsSet)
                                {
                                    worker.ReportProgress(-1, UpdateState.Abort);
                                    return;
                                }
                                // The chosen file must be an .aup package or an .ari file; other
                                // extensions give 0.0 and are then rejected by the comparison
                                // below.
                                UpdateIdentification NewVersionID = GetIdentification(CustomInstallFilename);
                                // Only a strictly higher major.minor is installed; an equal or
                                // lower version goes to the "not acceptable" message.
                                if (IsFileVersionHigher(NewVersionID, VersionID))
                                {
                                    //  Neue Version verfügbar - neue Version installieren und vorhandene Dateien sicherheitshalber löschen
                                    UpdateInformation InformationText = new UpdateInformation();
                                    InformationText.Info = "Install file: " + CustomInstallFilename;
                                    worker.ReportProgress(-1, InformationText);
                                    // The package is installed into the resource folder, with its
                                    // info file written under the upgrade folder.
                                    UpdateIdentification InstalledUpgradeInfo = InstallFile(CustomInstallFilename, worker, LocalResourcesPath, TargetPath);
                                    // InstallFile returns null on abort or failure and has already
                                    // reported Abort or Error, so the version stays unchanged.
                                    if (InstalledUpgradeInfo != null)
                                    {
                                        VersionID = InstalledUpgradeInfo;
                                        //  Event instantan feuern
                                        worker.ReportProgress(0, VersionID);
                                    }
                                    // Returns the display to CheckForUpdates after the
                                    // installation steps have reported Downloading.
                                    worker.ReportProgress(-1, UpdateState.CheckForUpdates);
                                }
                                else
                                {
                                    //  Keine neue Version verfügbar
                                    UpdateInformation InformationText = new UpdateInformation();
                                    // Builds a message comparing both versions so the log shows
                                    // why the file was rejected.
                                    string aText = "Details: ";
                                    if (NewVersionID != null)
                                    {
                                        aText += "New file version major: " + NewVersionID.MajorVersion;
                                        aText += "   New file version minor: " + NewVersionID.MinorVersion;
                                    }
                                    else aText += "New file version: null";
                                    aText += "   ";
                                    if (VersionID != null)
                                    {
                                        aText += "Actual file version major: " + VersionID.MajorVersion;
                                        aText += "   Actual file version minor: " + VersionID.MinorVersion;
                                    }
                                    else aText += "Actual file version: null";
                                    InformationText.Info = "File not acceptable: " + CustomInstallFilename + "   " + aText;
                                    worker.ReportProgress(-1, InformationText);
                                }
                            }
                            else
                            {
                                //  Laden der Verbindungsinformationen und Vergleich der Versionen, ggf. zusätzlich Download der Daten
                                using (WebClient client = new WebClient())
                                {
                                    // Uses the current user's default credentials for both the
                                    // server and the proxy.
                                    client.Credentials = CredentialCache.DefaultCredentials;
                                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                                    // The small remote info file is fetched first, so the package
                                    // itself is downloaded only when its advertised version is
                                    // higher.
                                    byte[] infoBytes = client.DownloadData("https://updates.example/ALADIN/UpgradeInfo.ari");
                                    String infoPath = System.IO.Path.Combine(LocalResourcesPath, "UpgradeInfo.ari");
                                    // An empty response counts as "no update" and not as an error.
                                    if (infoBytes.Length > 0)
                                    {
                                        if (File.Exists(infoPath))
                                        {
                                            // File.OpenWrite does not truncate an existing file,
                                            // so the old file is deleted first to leave no
                                            // trailing bytes from a longer earlier version.
                                            File.Delete(infoPath);
                                        }
                                        // Creates the folder if absent; doing so for an existing
                                        // folder does nothing.
                                        System.IO.Directory.CreateDirectory(LocalResourcesPath);
                                        using (Stream outstream = File.OpenWrite(infoPath))
                                        {
                                            outstream.Write(infoBytes, 0, infoBytes.Length);
                                            outstream.Close();
                                        }
                                        UpdateIdentification NewVersionID = GetIdentification(infoPath);
                                        // Compares the advertised version with the installed one;
                                        // equal versions do not trigger a download.
                                        if (IsFileVersionHigher(NewVersionID, VersionID))
                                        {
                                            //  Neue Version verfügbar
                                            UpdateInformation InformationText = new UpdateInformation();
                                            InformationText.Info = "Installing new Update file";
                                            worker.ReportProgress(-1, InformationText);
                                            //  Neue Dateien laden
                                            infoBytes = client.DownloadData("https://updates.example/ALADIN/Aladin_RU.aup");
                                            // The downloaded package is stored under a fixed name
                                            // in the upgrade folder, replacing any earlier
                                            // download.
                                            String iotPath = System.IO.Path.Combine(TargetPath, "RU.aup");
                                            // Downloads under 35000000 bytes are not written to
                                            // disk; the run reports Error with code -2 and returns
                                            // without Finalize, though the completion handler
                                            // still reports Idle.
                                            if (infoBytes.Length >= 35000000)
                                            {
                                                if (File.Exists(iotPath))
                                                {
                                                    File.Delete(iotPath);
                                                }
                                                // Signals the file-copy phase; the state handler has
                                                // no text for it, so Info keeps its previous value.
                                                worker.ReportProgress(-1, UpdateState.FileCopy);
                                                System.Threading.Thread.Sleep(250);
                                                using (Stream outstream = File.OpenWrite(iotPath))
                                                {
                                                    outstream.Write(infoBytes, 0, infoBytes.Length);
                                                    outstream.Close();
                                                }
                                                System.Threading.Thread.Sleep(250);
                                                worker.ReportProgress(-1, UpdateState.CheckForUpdates);
                                                // The version is read again from the info file
                                                // inside the package, because it decides the install
                                                // and can differ from the advertised one.
                                                UpdateIdentification NewUpdateVersionID = GetIdentification(iotPath);
                                                if (IsFileVersionHigher(NewUpdateVersionID, VersionID))
                                                {
                                                    //  Neue Version verfügbar - neue Version installieren und vorhandene Dateien sicherheitshalber löschen
                                                    UpdateIdentification InstalledUpgradeInfo = InstallFile(iotPath, worker, LocalResourcesPath, TargetPath);
                                                    // On success progress 999 is reported with the new
                                                    // version; the ProgressChanged handler takes 999 as
                                                    // a finished update and raises the ResourceUpdated
                                                    // event before the version event.
                                                    if (InstalledUpgradeInfo != null)
                                                    {
                                                        VersionID = InstalledUpgradeInfo;
                                                        //  Event instantan feuern
                                                        worker.ReportProgress(999, VersionID);
                                                    }
                                                    worker.ReportProgress(-1, UpdateState.CheckForUpdates);
                                                }
                                            }
                                            else
                                            {
                                                // Ends the run before Finalize; the final version
                                                // report is skipped.
                                                worker.ReportProgress(-2, UpdateState.Error);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            //  Keine neue Version verfügbar
                                            UpdateInformation InformationText = new UpdateInformation();
                                            InformationText.Info = "No new Update available";
                                            worker.ReportProgress(-1, InformationText);
                                        }
                                    }
                                    else
                                    {
                                        UpdateInformation InformationText = new UpdateInformation();
                                        InformationText.Info = "No new Update available";
                                        worker.ReportProgress(-1, InformationText);
                                    }
                                }
                            }
                            //  Beendigung des Prozesses und gegen evtl. spätere Abbrüche wegen InProgress absichern
                            worker.ReportProgress(-1, UpdateState.Finalize);
                            // Short pause so the Finalize state is visible before Idle.
                            System.Threading.Thread.Sleep(200);
                            worker.ReportProgress(-1, UpdateState.Idle);
                        }
                        else worker.ReportProgress(-3, UpdateState.Error);
                    }
                    else
                    {
                        // Returns before the final version report, so the control keeps the
                        // version it had.
                        worker.ReportProgress(-2, UpdateState.Error);
                        return;
                    }
                    // Reached after Idle and also after the -3 error, so the control ends with the
                    // latest known version, 0.0 if none was found.
                    worker.ReportProgress(0, VersionID);
                }
                catch (WebException fault)
                {
                    // Any network failure during either download lands here and is shown as error
                    // code -5.
                    objLogger.Log(fault);
                    worker.ReportProgress(-5, UpdateState.Error);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                    // Other exceptions, such as file access errors while writing downloads, are
                    // shown as error code -1.
                    worker.ReportProgress(-1, UpdateState.Error);
                }
            }

            private void UpdateWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                try
                {
                    // Runs on the captured context and sorts reports by the exact runtime type of
                    // UserState; a null UserState throws and is only logged.
                    int aProgress = e.ProgressPercentage;
                    // GetType comparison matches the exact type only, so a subclass of any of
                    // these types would be ignored.
                    if (e.UserState.GetType() == typeof(UpdateState))
                    {
                        UpdateState state = (UpdateState)e.UserState;
                        UpdateManagerState_EventArgs stateE = new UpdateManagerState_EventArgs();
                        stateE.TheState = state;
                        stateE.Progress = aProgress;
                        OnSateChanged(stateE);
                    }
                    else if (e.UserState.GetType() == typeof(UpdateIdentification))
                    {
                        UpdateIdentification stateV = (UpdateIdentification)e.UserState;
                        UpdateManagerVerion_EventArgs stateVE = new UpdateManagerVerion_EventArgs();
                        stateVE.InstalledUpdates = stateV;
                        // 999 is the marker that an installation from a download completed; other
                        // progress values with a version only update the displayed version.
                        if (e.ProgressPercentage == 999) OnUpdateReady(new TimeDateEvent(DateTime.Now));
                        OnVersionChanged(stateVE);
                    }
                    else if (e.UserState.GetType() == typeof(UpdateInformation))
                    {
                        // Information texts become InformationEvent messages, which set Info
                        // without changing State.
                        UpdateInformation stateV = (UpdateInformation)e.UserState;
                        InformationEvent stateVE = new InformationEvent();
                        stateVE.Information = stateV.Info;
                        OnInformationChanged(stateVE);
                    }
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Runs after every run, including early returns and caught exceptions, so the busy
            /// flag is always cleared.
            /// </summary>
            private void UpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    // Clears the chosen file so the next run checks online unless a new file is
                    // chosen.
                    CustomInstallFilename = "";
                    UpdateManagerState_EventArgs ue = new UpdateManagerState_EventArgs();
                    ue.TheState = UpdateState.Idle;
                    // Progress -1 with Idle leaves Info unchanged, because the state handler has
                    // no case for Idle.
                    ue.Progress = -1;
                    OnSateChanged(ue);
                    UpdateManagerBusy_EventArgs be = new UpdateManagerBusy_EventArgs(false);
                    OnBusySateChanged(be);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Reads the identification from a filename
            /// </summary>
            /// <param name="filename">Name of the file to read</param>
            /// <returns>Identification</returns>
            public UpdateIdentification GetIdentification(String filename)
            {
                try
                {
                    // The format is chosen by extension only, compared case-sensitively, so ".ARI"
                    // falls into the unknown-format branch.
                    FileInfo aFileInfo = new FileInfo(filename);
                    if (aFileInfo.Extension == ".ari")
                    {
                        //  Dateiname für UpgradeInformation
                        object obj = new object();
                        using (System.IO.TextReader reader = new System.IO.StreamReader(filename))
                        {
                            System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                            // DTDs are ignored and no resolver is set, so external entities in the
                            // info file are not fetched.
                            readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                            readerSettings.XmlResolver = null;
                            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, readerSettings))
                            {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(UpdateIdentification));
                                // obj starts as a plain object only as a placeholder; it holds the
                                // deserialized identification when the reader closes.
                                obj = (UpdateIdentification)serializer.Deserialize(xmlReader);
                            }
                        }
                        // Example of the flow: UpgradeInfo.ari in the upgrade folder yields the
                        // installed major and minor numbers used for every comparison in DoWork.
                        return (UpdateIdentification)obj;
                    }
                    else if (aFileInfo.Extension == ".aup")
                    {
                        //  Update-Paket - freigegebenes Update für Resource oder Software
                        FileStream fs = new FileStream(filename, FileMode.Open);
                        // The package is read as a forward-only zip stream; only the embedded info
                        // file is decoded, other entries are skipped.
                        ZipInputStream zipInStream = new ZipInputStream(fs);
                        // Each chunk of the info entry is decoded into text as soon as it is read.
                        byte[] buffer4Write = new byte[4097];
                        int size = 0;
                        string entryName = null;
                        String ConfigFileString = "";
                        ZipEntry anEntry = null;
                        while (true)
                        {
                            anEntry = null;
                            anEntry = zipInStream.GetNextEntry();
                            if (anEntry == null)
                            {
                                break;
                            }
                            entryName = Path.GetFileName(anEntry.Name);
                            // Matching uses the file name only, so an UpgradeInfo.ari in any
                            // folder of the archive is read; if several exist, their texts are
                            // appended together.
                            if (entryName == "UpgradeInfo.ari")
                            {
                                // Each chunk is decoded and trimmed on its own, so whitespace is
                                // removed at every 4097-byte boundary and not only at the ends;
                                // the last read returns 0 bytes and appends nothing.
                                do
                                {
                                    size = zipInStream.Read(buffer4Write, 0, buffer4Write.Length);
                                    UTF8Encoding textInUTF8 = new UTF8Encoding();
                                    String StringInfo = textInUTF8.GetString(buffer4Write, 0, size);
                                    StringInfo = StringInfo.Trim();
                                    ConfigFileString += StringInfo;
                                } while (size > 0);
                            }
                        }
                        zipInStream.Close();
                        fs.Close();
                        // If the archive has no info entry the string stays empty, and the
                        // resulting exception is caught below and turns into the 0.0 default.
                        return (UpdateIdentification)XMLSerializer.Deserialize(typeof(UpdateIdentification), ConfigFileString, false, Encoding.UTF8);
                    }
                    else
                    {
                        Logger alogger = new Logger();
                        alogger.Log("Update Manager unknown format in Upgrade File", LoggingMessageTyp.Warning);
                        // Unknown formats give 0.0, which never counts as higher than an installed
                        // version of 0.0 or more.
                        return new UpdateIdentification() { MajorVersion = 0, MinorVersion = 0, UpgradeInfo = "No resource packs installed" };
                    }

                }
                catch (Exception fault)
                {
                    Logger alogger = new Logger();
                    alogger.Log(fault);
                    // Any read or parse failure also gives the 0.0 default, so callers do not need
                    // to catch here.
                    return new UpdateIdentification() { MajorVersion = 0, MinorVersion = 0, UpgradeInfo = "No resource packs installed" };
                }
            }

            /// <summary>
            /// Checks if a UpdateIdentification is higher or not
            /// </summary>
            /// <param name="higher">Verion to check</param>
            /// <param name="lower">Lower Version</param>
            /// <returns>True, if higher, else false</returns>
            private Boolean IsFileVersionHigher(UpdateIdentification higher, UpdateIdentification lower)
            {
                // Compares major first and then minor; for example 3.0 versus 2.9 is higher, 2.5
                // versus 2.3 is higher, and 2.3 versus 2.3 is not.
                try
                {
                    if (higher.MajorVersion > lower.MajorVersion) return true;
                    else
                    {
                        // Minor is compared only when the majors match, so 2.9 versus 3.0 returns
                        // false.
                        if (higher.MajorVersion == lower.MajorVersion)
                            if (higher.MinorVersion > lower.MinorVersion) return true;
                        return false;
                    }
                }
                catch (Exception fault)
                {
                    // A null on either side throws inside the try and ends here, counted as not
                    // higher.
                    objLogger.Log(fault);
                    return false;
                }
            }

            /// <summary>
            /// Installs the software of a determined file into the directory as passed
            /// </summary>
            /// <param name="file">Filename and path of the file where new software is stored. THis files is expected to be a zipped file.</param>
            /// <param name="worker">The worker doinf the job. This is used to report progress.</param>
            /// <param name="LocalResourcesPath">Directory the resource files are extracted to</param>
            /// <param name="LocalSystemUpgradePath">Directory the upgrade information is stored in</param>
            /// <returns>Identification of the installed package, null on failure or abort</returns>
            private UpdateIdentification InstallFile(String file, BackgroundWorker worker, String LocalResourcesPath, String LocalSystemUpgradePath)
            {
                // Kept outside the try so the finally block can close the archive on every path,
                // including abort and failure.
                ZipFile zipFile = null;
                try
                {
                    // The whole resource folder is removed before extraction, so files from an
                    // earlier package do not remain; after an abort or failure the folder holds
                    // only what was extracted so far.
                    if (System.IO.Directory.Exists(LocalResourcesPath)) System.IO.Directory.Delete(LocalResourcesPath, true);
                    worker.ReportProgress(-1, UpdateState.Downloading);
                    FileStream fs = File.OpenRead(file);
                    // ZipFile needs a seekable stream, unlike the forward-only reader in
                    // GetIdentification; the stream is closed through the archive in the finally
                    // block.
                    zipFile = new ZipFile(fs);

                    // Used only as the divisor for the progress percentage.
                    long entryCount = zipFile.Count;
                    int count = 0;
                    UpdateIdentification anIndentfication = null;
                    String ConfigFileString = "";
                    String ConfigLocalPath = "";
                    foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry anEntry in zipFile)
                    {
                        // Checked before every entry; on a stop request the run reports Abort and
                        // returns null, and DoWork keeps the old version.
                        if (StopMachineRequested.IsSet)
                        {
                            worker.ReportProgress(-1, UpdateState.Abort);
                            return null;
                        }
                        if (anEntry == null)
                        {
                            break;
                        }
                        String entryFileName = Path.GetFileName(anEntry.Name);
                        String aPath = anEntry.Name;
                        byte[] buffer = new byte[4096];
                        Stream zipStream = zipFile.GetInputStream(anEntry);
                        // The info entry is not copied as a file: it is parsed and later written
                        // again as an XML file under the upgrade folder.
                        if (entryFileName == "UpgradeInfo.ari")
                        {
                            // Keeps the entry's relative path inside the upgrade folder and throws
                            // for names that would leave it.
                            ConfigLocalPath = GetEntryPathInFolder(LocalSystemUpgradePath, aPath);
                            String aLocalPath = Path.GetDirectoryName(ConfigLocalPath);
                            // Creates the parent folder if it is missing; an entry at the archive
                            // root uses the upgrade folder itself.
                            if (aLocalPath.Length > 0 && !System.IO.Directory.Exists(aLocalPath)) System.IO.Directory.CreateDirectory(aLocalPath);

                            int size = 0;
                            do
                            {
                                size = zipStream.Read(buffer, 0, buffer.Length);
                                UTF8Encoding textInUTF8 = new UTF8Encoding();
                                String StringInfo = textInUTF8.GetString(buffer, 0, size);
                                StringInfo = StringInfo.Trim();
                                ConfigFileString += StringInfo;
                            } while (size > 0);
                            // The same chunk-wise decoding and trimming as in GetIdentification;
                            // the parsed identification is what this method returns.
                            anIndentfication = (UpdateIdentification)XMLSerializer.Deserialize(typeof(UpdateIdentification), ConfigFileString, false, Encoding.UTF8);
                        }
                        else
                        {
                            // Every other entry keeps its relative path inside the resource
                            // folder; a name that points outside it throws and ends the install
                            // with Error.
                            String LocalPathFileName = GetEntryPathInFolder(LocalResourcesPath, aPath);
                            String LocalPath = Path.GetDirectoryName(LocalPathFileName);
                            if (LocalPath.Length > 0 && !System.IO.Directory.Exists(LocalPath)) System.IO.Directory.CreateDirectory(LocalPath);
                            using (FileStream streamWriter = System.IO.File.Create(LocalPathFileName))
                            {
                                // Copies the entry with the shared 4096-byte buffer; the using
                                // block closes the written file before the next entry.
                                StreamUtils.Copy(zipStream, streamWriter, buffer);
                            }
                        }
                        // Computed before count is incremented, so an archive of four entries
                        // reports 0, 25, 50 and 75, and the final 100 is reported after the loop.
                        long percentComplete = 100 * count / entryCount;
                        count++;
                        worker.ReportProgress((int)percentComplete, UpdateState.Downloading);
                    }
                    //  Create Libs Config File, serialize to local applications folder
                    FileStream stream = new FileStream(ConfigLocalPath, FileMode.Create);
                    System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                    // Writes indented UTF-8 XML without a declaration; GetIdentification reads it
                    // back on the next run as the installed version.
                    settings.OmitXmlDeclaration = true;
                    settings.Indent = true;
                    settings.Encoding = System.Text.Encoding.UTF8;
                    System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
                    // If the archive had no info entry, anIndentfication is null and GetType
                    // throws here, which is also handled by the catch below.
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(anIndentfication.GetType());
                    serializer.Serialize(xmlWriter, anIndentfication);
                    xmlWriter.Close();
                    stream.Close();
                    // Final progress report after the info file is written, followed by a
                    // one-second pause.
                    worker.ReportProgress(100, UpdateState.Downloading);
                    System.Threading.Thread.Sleep(1000);


                    return anIndentfication;
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                    // The Error state with -1 shows "error catch ..." in the control; DoWork
                    // receives null and keeps the old version.
                    worker.ReportProgress(-1, UpdateState.Error);
                    return null;
                }
                finally
                {
                    if (zipFile != null)
                    {
                        // Making the archive the owner of the stream lets Close also close the
                        // FileStream opened above.
                        zipFile.IsStreamOwner = true;
                        zipFile.Close();
                    }
                }
            }

            /// <summary>
            /// Combines a folder with the name of a zip entry and makes sure the result lies within that folder
            /// </summary>
            /// <param name="folder">Folder the entry is extracted to</param>
            /// <param name="entryName">Name of the zip entry</param>
            /// <returns>Full path of the entry inside the folder</returns>
            private static String GetEntryPathInFolder(String folder, String entryName)
            {
                // An empty or null folder means the current directory; full paths resolve "." and
                // ".." segments before the check.
                String baseFull = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
                // Example: folder C:\res with entry sub\a.txt resolves to C:\res\sub\a.txt, while
                // ..\x.txt resolves to C:\x.txt and is rejected below.
                String fullPath = Path.GetFullPath(Path.Combine(baseFull, entryName));
                // The trailing separator keeps a sibling such as C:\res2\a.txt from passing the
                // prefix check for C:\res.
                String prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
                // Comparison ignores case, matching how Windows paths are usually compared.
                if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("Zip entry lies outside of the target folder: " + entryName);
                return fullPath;
            }

            /// <summary>
            /// Raises the busy event; the handler is copied to a local first, so it cannot become
            /// null between the check and the call.
            /// </summary>
            protected virtual void OnBusySateChanged(UpdateManagerBusy_EventArgs Args)
            {
                try
                {
                    // An exception in a subscriber is logged here, and later subscribers in the
                    // list are not called for that event.
                    UpdateManagerMachineBusyStateDelegate e = event_UpdateManagerBusyStateChanged_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Event handling for event_UpdateManagerStateChanged
            /// </summary>
            /// <param name="Args">Necessary event arguments</param>
            protected virtual void OnSateChanged(UpdateManagerState_EventArgs Args)
            {
                // Used both by ProgressChanged and by the completion handler, which always sends a
                // final Idle.
                try
                {
                    UpdateManagerMachineStateDelegate e = event_UpdateManagerStateChanged_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            protected virtual void OnVersionChanged(UpdateManagerVerion_EventArgs Args)
            {
                try
                {
                    // Version events come only from ProgressChanged, when a report carries an
                    // UpdateIdentification.
                    UpdateManagerMachineVersionDelegate e = event_UpdateManagerVersionChanged_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Raised directly from StartResourceChecker on the calling thread, not through the
            /// worker's progress reports.
            /// </summary>
            protected virtual void OnStartUpdate(TimeDateEvent Args)
            {
                try
                {
                    UpdateManagerMachineResourceCheckStartEvent e = event_UpdateManagerResourceCheck_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Raised only for progress 999, immediately before the matching version event.
            /// </summary>
            protected virtual void OnUpdateReady(TimeDateEvent Args)
            {
                try
                {
                    UpdateManagerMachineResourceUpdatedEvent e = event_UpdateManagerResourceUpdated_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }

            /// <summary>
            /// Carries the text of an UpdateInformation report; the control copies it into Info and
            /// logs it.
            /// </summary>
            protected virtual void OnInformationChanged(InformationEvent Args)
            {
                try
                {
                    UpdateManagerMachineInformationEvent e = event_UpdateManagerInformationEvent_EventHandler;
                    if (e != null) e(this, Args);
                }
                catch (Exception fault)
                {
                    objLogger.Log(fault);
                }
            }
        }
        #endregion
    }
}
