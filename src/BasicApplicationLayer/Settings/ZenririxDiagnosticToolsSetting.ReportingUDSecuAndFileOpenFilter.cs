/*
 * Keeps editable settings in three places. The nested Reporting class picks report pages,
 * event-memory priority filters, run-time display options and report file settings, and raises one
 * change event when Reset or a setter touches them. UDSecu holds diagnostic addressing, service
 * switches and per-service timeouts as strings. FileOpenFilter pairs a label with a file pattern.
 * Reporting.Reset takes most page and filter defaults from a SecurityManager, while LoadServerMode
 * switches nearly everything on without consulting it, and UDSecu raises each timeout to a
 * per-service minimum when it is set.
 */
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        #region -- Class 1 (ApplicationSettings) --
        #region -- Events --
        /// <summary>
        /// All of these delegates share the standard (sender, EventArgs) shape. Within this file
        /// only ReportChangedEventHandler is bound to an event, Reporting.ReportinSetsChanged.
        /// </summary>
        public delegate void CommunicationChangedEventHandler(object sender, System.EventArgs e);
        public delegate void CommunicationChangesSavedEventHandler(object sender, System.EventArgs e);
        public delegate void AdaptionChangedEventHandler(object sender, System.EventArgs e);
        public delegate void AdaptionExtension1ChangedEventHandler(object sender, System.EventArgs e);
        public delegate void AdaptionExtension2ChangedEventHandler(object sender, System.EventArgs e);
        public delegate void ApplicationChangedEventHandler(object sender, System.EventArgs e);
        public delegate void ReportChangedEventHandler(object sender, System.EventArgs e);
        public delegate void ServiceClassificationChangedEventHandler(object sender, System.EventArgs e);
        public delegate void PathsChangedEventHandler(object sender, System.EventArgs e);
        #endregion
        #region -- Enumerations --
        #region Class Service Report --

        /// <summary>
        /// Sixteen speed classes with default ordinals 0 to 15, stepping by 200 rpm from 600 to
        /// 3400, plus an open-ended top class. The Description text carries the label shown to
        /// users, e.g. RPM_1200 reads "to 1200 rpm".
        /// </summary>
        public enum ClassificationSpeedLOR
        {
            [Description("to 600 rpm")]
            RPM_600,
            [Description("to 800 rpm")]
            RPM_800,
            [Description("to 1000 rpm")]
            RPM_1000,
            [Description("to 1200 rpm")]
            RPM_1200,
            [Description("to 1400 rpm")]
            RPM_1400,
            [Description("to 1600 rpm")]
            RPM_1600,
            [Description("to 1800 rpm")]
            RPM_1800,
            [Description("to 2000 rpm")]
            RPM_2000,
            [Description("to 2200 rpm")]
            RPM_2200,
            [Description("to 2400 rpm")]
            RPM_2400,
            [Description("to 2600 rpm")]
            RPM_2600,
            [Description("to 2800 rpm")]
            RPM_2800,
            [Description("to 3000 rpm")]
            RPM_3000,
            [Description("to 3200 rpm")]
            RPM_3200,
            [Description("to 3400 rpm")]
            RPM_3400,
            /// <summary>
            /// Catch-all class above the last bounded step, labelled "more than" instead of "to".
            /// </summary>
            [Description("more than 3400 rpm")]
            RPM_3400_more
        };

        /// <summary>
        /// Sixteen torque classes with ordinals 0 to 15 in 125 Nm steps. Each Description gives
        /// only the lower bound, e.g. Nm_250_375 reads "from 250 Nm", and the last class,
        /// Nm_1875_more, is open-ended.
        /// </summary>
        public enum ClassificationTorqueLOR
        {
            [Description("from 0 Nm")]
            Nm_0_125,
            [Description("from 125 Nm")]
            Nm_125_250,
            [Description("from 250 Nm")]
            Nm_250_375,
            [Description("from 375 Nm")]
            Nm_375_500,
            [Description("from 500 Nm")]
            Nm_500_625,
            [Description("from 625 Nm")]
            Nm_625_750,
            [Description("from 750 Nm")]
            Nm_750_875,
            [Description("from 875 Nm")]
            Nm_875_1000,
            [Description("from 1000 Nm")]
            Nm_1000_1125,
            [Description("from 1125 Nm")]
            Nm_1125_1250,
            [Description("from 1250 Nm")]
            Nm_1250_1375,
            [Description("from 1375 Nm")]
            Nm_1375_1500,
            [Description("from 1500 Nm")]
            Nm_1500_625,
            [Description("from 1625 Nm")]
            Nm_1625_1750,
            [Description("from 1750 Nm")]
            Nm_1750_1875,
            [Description("from 1875 Nm")]
            Nm_1875_more
        };
        #endregion
        #endregion
        /// <summary>
        /// Report settings object. Reset and every setter end by calling OnChanged, except
        /// EMstartPage when the value is unchanged, so listeners can persist or refresh after each
        /// edit. LoadServerMode is the one mutating method that raises nothing.
        /// </summary>
        public class Reporting
        {
            #region -- Constructors --
            /// <summary>
            /// Reset runs here before any handler can be attached, so its OnChanged call finds
            /// ReportinSetsChanged null and fires nothing. The object still starts with the
            /// security-derived defaults.
            /// </summary>
            public Reporting()
            {
                Reset();
            }
            #endregion
            #region -- Events --
            /// <summary>
            /// Raised through OnChanged with this instance as sender and EventArgs.Empty, so
            /// handlers get no hint of which setting changed.
            /// </summary>
            public event ReportChangedEventHandler ReportinSetsChanged;
            #endregion
            #region -- Methods --
            /// <summary>
            /// Rebuilds the settings from scratch. Page and priority flags take whatever
            /// AccessReportingService returns for the matching reporting service, the remaining
            /// fields get fixed defaults, and one change event is raised at the end. New
            /// SelectedReportPages and CustomeEventMemory instances replace the old ones, so
            /// references obtained earlier from SelectedPages or EventMemoryFilter no longer belong
            /// to this object.
            /// </summary>
            public void Reset()
            {
                // One manager instance answers all the access queries below.
                SecurityManager objSecurity = new SecurityManager();
                // set Default values
                strEMailAdrECUFileRecipient = "ecufiles@vendor.example";
                objSelectedPages = new SelectedReportPages();
                objSelectedPages.Adaption = objSecurity.AccessReportingService(ALADINReportingService.PageAdaption);
                objSelectedPages.Configuration = objSecurity.AccessReportingService(ALADINReportingService.PageConfiguration);
                objSelectedPages.Dataset = objSecurity.AccessReportingService(ALADINReportingService.PageDataSet);
                objSelectedPages.EOL = objSecurity.AccessReportingService(ALADINReportingService.PageEOL);
                objSelectedPages.Event = objSecurity.AccessReportingService(ALADINReportingService.PageEvent);
                objSelectedPages.History = objSecurity.AccessReportingService(ALADINReportingService.PageHistory);
                objSelectedPages.Ident = objSecurity.AccessReportingService(ALADINReportingService.PageIdent);
                objSelectedPages.Keydata = objSecurity.AccessReportingService(ALADINReportingService.PageKeydata);
                objSelectedPages.LIDs = objSecurity.AccessReportingService(ALADINReportingService.PageLIDs);
                objSelectedPages.Overview = objSecurity.AccessReportingService(ALADINReportingService.PageOverview);
                objSelectedPages.Runtime = objSecurity.AccessReportingService(ALADINReportingService.PageRuntime);
                objSelectedPages.Scourcer = objSecurity.AccessReportingService(ALADINReportingService.PageScourcer);
                objSelectedPages.Service = objSecurity.AccessReportingService(ALADINReportingService.PageService);
                objSelectedPages.SORT = objSecurity.AccessReportingService(ALADINReportingService.PageSORT);
                objSelectedPages.Stoptimes = objSecurity.AccessReportingService(ALADINReportingService.PageStoptimes);
                objSelectedPages.ServiceReport = objSecurity.AccessReportingService(ALADINReportingService.PageServiceReport);
                // MirrorMemory is keyed to the historical-stack service instead of a Page entry
                // like the flags above it.
                objSelectedPages.MirrorMemory = objSecurity.AccessReportingService(ALADINReportingService.MirrorMemoryHistoricalStack);
                // save eventmemory detail infos
                objCustomizedEventMem = new CustomeEventMemory();
                // Priority flags are loaded the same way, but bEventMemoryIsCustomized is then set
                // to false whatever priorities came back. Only the EventMemoryFilter setter
                // evaluates the priority pattern.
                objCustomizedEventMem.Prio1 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio1);
                objCustomizedEventMem.Prio2 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio2);
                objCustomizedEventMem.Prio3 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio3);
                objCustomizedEventMem.Prio4 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio4);
                objCustomizedEventMem.Prio5 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio5);
                objCustomizedEventMem.Prio6 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio6);
                objCustomizedEventMem.Prio7 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio7);
                objCustomizedEventMem.Prio8 = objSecurity.AccessReportingService(ALADINReportingService.EventPrio8);
                // all events checked?
                bEventMemoryIsCustomized = false;
                // show scaling table?
                bShowIdentScalingTabel = objSecurity.AccessReportingService(ALADINReportingService.PageIdentScaling);
                // access Supervisor functions?
                bRuntimeDataSupervisorMode = objSecurity.AccessReportingService(ALADINReportingService.RuntimeAdministratorMode);
                // The scaling-table flag and both supervisor modes are access-derived as well, so
                // their values after Reset follow what the SecurityManager answers.
                bTemperaturesSupervisorMode = objSecurity.AccessReportingService(ALADINReportingService.TemperatureAdministratorMode);

                // Run Time Analysis settings
                bBDshowValueSum = true;
                // Run-time display defaults: value sum, percent sum and absolute percent are on,
                // while relative percent and raw values are off.
                bBDshowPercentSum = true;
                bBDshowPercentRel = false;
                bBDshowPercentAbs = true;
                bBDshowValueRaw = false;

                // Eventmemory
                startingPageEM = EventMemoryStartpage.Errors;

                // Run Time Analysis report file templates
                strRuntimeAnalysisFileA = Constants.strError;
                // All four template settings start as Constants.strError, so reading them before
                // any assignment yields that value, not null or empty.
                strRuntimeAnalysisFileB = Constants.strError;
                strRuntimeAnalysisFileC = Constants.strError;
                strRuntimeAnalysisFileD = Constants.strError;

                // report screen settings
                bReportFloatingWindowTopMost = true;
                // Report retention starts at one day.
                iDaysBeforeReportDeleting = 1;

                // rise event
                OnChanged(System.EventArgs.Empty);
            }
            /// <summary>
            /// Server profile: turns on every page except MirrorMemory, all eight event priorities
            /// and all five run-time display options, without asking the SecurityManager. It raises
            /// no change event and leaves supervisor modes, scaling table, template settings,
            /// recipient and retention days untouched, so those keep whatever Reset or a setter
            /// last gave them.
            /// </summary>
            public void LoadServerMode()
            {
                // set Default values
                objSelectedPages = new SelectedReportPages();
                objSelectedPages.Adaption = true;
                objSelectedPages.Configuration = true;
                objSelectedPages.Dataset = true;
                objSelectedPages.EOL = true;
                objSelectedPages.Event = true;
                objSelectedPages.History = true;
                objSelectedPages.Ident = true;
                objSelectedPages.Keydata = true;
                objSelectedPages.LIDs = true;
                objSelectedPages.Overview = true;
                objSelectedPages.Runtime = true;
                objSelectedPages.Scourcer = true;
                objSelectedPages.Service = true;
                objSelectedPages.SORT = true;
                objSelectedPages.Stoptimes = true;
                objSelectedPages.ServiceReport = true;
                objSelectedPages.MirrorMemory = false;
                // save eventmemory detail infos
                objCustomizedEventMem = new CustomeEventMemory();
                // The EventMemoryFilter setter is bypassed here. bEventMemoryIsCustomized is
                // stored as false directly, although that setter's rule would yield true for all
                // eight priorities on.
                objCustomizedEventMem.Prio1 = true;
                objCustomizedEventMem.Prio2 = true;
                objCustomizedEventMem.Prio3 = true;
                objCustomizedEventMem.Prio4 = true;
                objCustomizedEventMem.Prio5 = true;
                objCustomizedEventMem.Prio6 = true;
                objCustomizedEventMem.Prio7 = true;
                objCustomizedEventMem.Prio8 = true;
                // all events checked?
                bEventMemoryIsCustomized = false;
                // Run Time Analysis settings
                bBDshowValueSum = true;
                bBDshowPercentSum = true;
                // Relative percent and raw values are on here, the two display options Reset
                // leaves off.
                bBDshowPercentRel = true;
                bBDshowPercentAbs = true;
                bBDshowValueRaw = true;
                // Eventmemory
                startingPageEM = EventMemoryStartpage.Errors;
                // report screen settings
                bReportFloatingWindowTopMost = true;
            }
            #endregion
            #region -- Attributes --
            /// <summary>
            /// Backing fields for the properties below, which mostly store the value and then
            /// notify.
            /// </summary>
            private SelectedReportPages objSelectedPages;
            private CustomeEventMemory objCustomizedEventMem;
            private bool bRuntimeDataSupervisorMode;
            private bool bTemperaturesSupervisorMode;
            /// <summary>
            /// Meant to say whether the priority filter departs from the pattern tested in the
            /// EventMemoryFilter setter. Only that setter computes it, while Reset and
            /// LoadServerMode store false.
            /// </summary>
            private bool bEventMemoryIsCustomized;
            private EventMemoryStartpage startingPageEM;
            private bool bBDshowValueRaw;
            private bool bBDshowValueSum;
            private bool bBDshowPercentSum;
            private bool bBDshowPercentRel;
            private bool bBDshowPercentAbs;
            private bool bShowIdentScalingTabel;
            private string strRuntimeAnalysisFileA;
            private string strRuntimeAnalysisFileB;
            private string strRuntimeAnalysisFileC;
            private string strRuntimeAnalysisFileD;
            private string strEMailAdrECUFileRecipient;
            private bool bReportFloatingWindowTopMost;
            private int iDaysBeforeReportDeleting;
            #endregion
            #region -- Properties --
            /// <summary>
            /// This is the only setter that compares first. Assigning the current start page raises
            /// nothing, while every other setter raises the event even for an unchanged value.
            /// </summary>
            public EventMemoryStartpage EMstartPage
            {
                get { return startingPageEM; }
                set
                {
                    if (startingPageEM != value)
                    {
                        startingPageEM = value;
                        // rise event
                        OnChanged(System.EventArgs.Empty);
                    }
                }
            }
            /// <summary>
            /// Stored as given with no format check, so null and empty are accepted.
            /// </summary>
            public string EMailAdrECUFileRecipient
            {
                get { return strEMailAdrECUFileRecipient; }
                set
                {
                    strEMailAdrECUFileRecipient = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            /// <summary>
            /// The four template setters store any string, including null, and notify
            /// unconditionally.
            /// </summary>
            public string RuntimeAnalysisFileA
            {
                get { return strRuntimeAnalysisFileA; }
                set
                {
                    strRuntimeAnalysisFileA = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public string RuntimeAnalysisFileB
            {
                get { return strRuntimeAnalysisFileB; }
                set
                {
                    strRuntimeAnalysisFileB = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public string RuntimeAnalysisFileC
            {
                get { return strRuntimeAnalysisFileC; }
                set
                {
                    strRuntimeAnalysisFileC = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public string RuntimeAnalysisFileD
            {
                get { return strRuntimeAnalysisFileD; }
                set
                {
                    strRuntimeAnalysisFileD = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            /// <summary>
            /// Read-only and derived only when EventMemoryFilter is assigned. Toggling Prio flags
            /// on the object returned by that getter leaves this value stale until a filter object
            /// is assigned again.
            /// </summary>
            public bool EventMemoryIsCustomized
            {
                get { return bEventMemoryIsCustomized; }
            }
            /// <summary>
            /// Replaces the whole page selection. Edits made through the returned object's own
            /// members don't pass through this setter, so OnChanged isn't called for them.
            /// </summary>
            public SelectedReportPages SelectedPages
            {
                get { return objSelectedPages; }
                set
                {
                    objSelectedPages = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public CustomeEventMemory EventMemoryFilter
            {
                get { return objCustomizedEventMem; }
                set
                {
                    // The new filter is stored before it is classified. A null value therefore
                    // leaves the field null, throws NullReferenceException at the test below, and
                    // raises no event.
                    objCustomizedEventMem = value;
                    // Uncustomized means exactly Prio1, Prio2 and Prio7 on with Prio3 to Prio6 and
                    // Prio8 off. Any other mix, e.g. also turning on Prio3, sets the flag to true.
                    if ((objCustomizedEventMem.Prio1 == true && objCustomizedEventMem.Prio2 == true) && 
                        (objCustomizedEventMem.Prio3 == false && objCustomizedEventMem.Prio4 == false && objCustomizedEventMem.Prio5 == false && objCustomizedEventMem.Prio6 == false) && 
                        (objCustomizedEventMem.Prio7 == true && objCustomizedEventMem.Prio8 == false))
                    {
                        bEventMemoryIsCustomized = false;
                    }
                    else
                    {
                        bEventMemoryIsCustomized = true;
                    }
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool ShowScalingTable
            {
                get { return bShowIdentScalingTabel; }
                set
                {
                    bShowIdentScalingTabel = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            /// <summary>
            /// From here on, each setter stores the value and raises the event with no comparison
            /// or range check.
            /// </summary>
            public bool RuntimeDataSupervisorMode
            {
                get { return bRuntimeDataSupervisorMode; }
                set {
                    bRuntimeDataSupervisorMode = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool TemperaturesSupervisorMode
            {
                get { return bTemperaturesSupervisorMode; }
                set
                {
                    bTemperaturesSupervisorMode = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            // Run Time Analysis settings
            public bool RuntimeDataShowValueSum
            {
                get { return bBDshowValueSum; }
                set
                {
                    bBDshowValueSum = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool RuntimeDataShowPercentSum
            {
                get { return bBDshowPercentSum; }
                set
                {
                    bBDshowPercentSum = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool RuntimeDataShowPercentRel
            {
                get { return bBDshowPercentRel; }
                set
                {
                    bBDshowPercentRel = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool RuntimeDataShowPercentAbs
            {
                get { return bBDshowPercentAbs; }
                set
                {
                    bBDshowPercentAbs = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool RuntimeDataShowValueRaw
            {
                get { return bBDshowValueRaw; }
                set
                {
                    bBDshowValueRaw = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            public bool ReportFloatingWindowTopMost
            {
                get { return bReportFloatingWindowTopMost; }
                set
                {
                    bReportFloatingWindowTopMost = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            /// <summary>
            /// Any int is stored, including zero or negative values.
            /// </summary>
            public int DaysBeforeReportDeleting
            {
                get { return iDaysBeforeReportDeleting; }
                set
                {
                    iDaysBeforeReportDeleting = value;
                    // rise event
                    OnChanged(System.EventArgs.Empty);
                }
            }
            #endregion

            /// <summary>
            /// The null check skips raising when nobody has subscribed, as happens during
            /// construction.
            /// </summary>
            protected virtual void OnChanged(System.EventArgs e)
            {
                if (ReportinSetsChanged != null)
                {
                    ReportinSetsChanged(this, e);
                }
            }
        }
        #endregion
    }
    #region -- Class Secu via Diag ---
    /// <summary>
    /// Diagnostic communication settings, mostly kept as strings. Nothing here parses the
    /// addresses, reboot value or fill byte, so their format is left to whatever code consumes
    /// them. Unlike Reporting, this class raises no change events.
    /// </summary>
    public class UDSecu
    {
        #region -- Konstruktor --
        public UDSecu()
        {
            Reset();
        }
        #endregion
        #region -- Attribute --
        // ECU Diag Solution address - help address
        private string strECUPhysicalAdr;
        // Local Tester address - Discard Address
        private string strTesterPhysicalAdr;
        // Broadcast address functional request
        private string strTesterFunctionalAdr;
        // Reboot time
        private string strReboot;
        // Outfill Byte
        private string strFillbyte;

        /// <summary>
        /// Switches for the enabled diagnostic services. Reset turns on single request, upload and
        /// download and leaves job off.
        /// </summary>
        private bool bUSeFillByte;
        private bool bServiceSingleRequest;
        private bool bServiceUpload;
        private bool bServiceDownload;
        private bool bServiceJob;

        /// <summary>
        /// Timeouts are held as text; the setters parse them to enforce the minimums below.
        /// </summary>
        private string strTimeout_ServiceSingleRequest;
        private string strTimeout_ServiceDownload;
        private string strTimeout_ServiceUpload;
        private string strTimeout_ServiceJob;

        private bool bServiceDownload_Complete_Sequence;

        /// <summary>
        /// Lower bounds that serve both as Reset defaults and as floors in the timeout setters.
        /// Field initializers run before the constructor body, so Reset already sees these values.
        /// </summary>
        private int iMINTimeoutServiceJob = 30000;
        private int iMINTimeoutServiceUpload = 3600000;
        private int iMINTimeoutServiceDownload = 3600000;
        private int iMINTimeoutServiceSingleRequest = 2000;

        private List<string> strDIDlist;
        #endregion
        #region -- Methods --
        /// <summary>
        /// Restores defaults and also replaces DIDlist with a new empty list. A list reference
        /// taken before the call keeps its old entries and is no longer the one this object holds.
        /// </summary>
        public void Reset()
        {
            // Defaults are kept as literal text, suffix included, and are stored without
            // validation or conversion.
            strECUPhysicalAdr = "0x18DAF103h";
            strTesterPhysicalAdr = "0x18DA03F1h";
            strTesterFunctionalAdr = "0x18DBFFF1h";
            strReboot = "300";
            strFillbyte = "0xFFh";

            this.bUSeFillByte = false;
            this.bServiceSingleRequest = true;
            this.bServiceUpload = true;
            this.bServiceDownload = true;
            this.bServiceJob = false;

            // Each timeout starts at its own minimum, e.g. single request "2000" and upload
            // "3600000".
            this.strTimeout_ServiceSingleRequest = iMINTimeoutServiceSingleRequest.ToString();
            this.strTimeout_ServiceDownload = iMINTimeoutServiceDownload.ToString();
            this.strTimeout_ServiceUpload = iMINTimeoutServiceUpload.ToString();
            this.strTimeout_ServiceJob = iMINTimeoutServiceJob.ToString();

            this.strDIDlist = new List<string>();

            this.bServiceDownload_Complete_Sequence = true;
        }
        #endregion
        #region -- Properties --
        /// <summary>
        /// The setter keeps the given reference, null included, without copying, so later changes
        /// to that list show up here.
        /// </summary>
        public List<string> DIDlist
        {
            get { return strDIDlist; }
            set { strDIDlist = value; }
        }
        public string ECUPhysicalAdr
        {
            get { return strECUPhysicalAdr; }
            set { strECUPhysicalAdr = value; }
        }
        public string TesterPhysicalAdr
        {
            get { return strTesterPhysicalAdr; }
            set { strTesterPhysicalAdr = value; }
        }
        public string TesterFunctionalAdr
        {
            get { return strTesterFunctionalAdr; }
            set { strTesterFunctionalAdr = value; }
        }
        public string Reboot
        {
            get { return strReboot; }
            set { strReboot = value; }
        }
        public string Fillbyte
        {
            get { return strFillbyte; }
            set { strFillbyte = value; }
        }
        public bool UseFillByte
        {
            get { return bUSeFillByte; }
            set { bUSeFillByte = value; }
        }
        public bool ServiceSingleRequest
        {
            get { return bServiceSingleRequest; }
            set { bServiceSingleRequest = value; }
        }
        public bool ServiceUpload
        {
            get { return bServiceUpload; }
            set { bServiceUpload = value; }
        }
        public bool ServiceDownload
        {
            get { return bServiceDownload; }
            set { bServiceDownload = value; }
        }
        public bool ServiceJob
        {
            get { return bServiceJob; }
            set { bServiceJob = value; }
        }
        /// <summary>
        /// The raw text is stored first and then clamped: "1500" parses to 1500, which is below
        /// 2000, so it becomes "2000", while "5000" stays. Null converts to 0 through
        /// Convert.ToInt32 and is clamped to "2000". Text that doesn't parse as an int, such as
        /// "abc" or a number beyond Int32 range, is logged and kept unchanged.
        /// </summary>
        public string Timeout_ServiceSingleRequest
        {
            get { return strTimeout_ServiceSingleRequest; }
            set
            {
                strTimeout_ServiceSingleRequest = value;
                try
                {
                    if (Convert.ToInt32(value) < iMINTimeoutServiceSingleRequest)
                    {
                        strTimeout_ServiceSingleRequest = iMINTimeoutServiceSingleRequest.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // A new Logger records the exception and the setter returns normally, so the
                    // caller sees no error and the unparsed text remains.
                    Logger log = new Logger();
                    log.Log(ex);
                    strTimeout_ServiceSingleRequest = value;
                }
            }
        }
        /// <summary>
        /// Same clamping with a floor of 3600000, so "60000" is raised to "3600000".
        /// </summary>
        public string Timeout_ServiceDownload
        {
            get { return strTimeout_ServiceDownload; }
            set
            {
                strTimeout_ServiceDownload = value;
                try
                {
                    if (Convert.ToInt32(value) < iMINTimeoutServiceDownload)
                    {
                        strTimeout_ServiceDownload = iMINTimeoutServiceDownload.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Logger log = new Logger();
                    log.Log(ex);
                    strTimeout_ServiceDownload = value;
                }
            }
        }
        /// <summary>
        /// Same scheme with the 3600000 upload floor; null or empty text parses to 0 and is raised
        /// to the floor.
        /// </summary>
        public string Timeout_ServiceUpload
        {
            get { return strTimeout_ServiceUpload; }
            set
            {
                strTimeout_ServiceUpload = value;
                try
                {
                    if (Convert.ToInt32(value) < iMINTimeoutServiceUpload)
                    {
                        strTimeout_ServiceUpload = iMINTimeoutServiceUpload.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Logger log = new Logger();
                    log.Log(ex);
                    strTimeout_ServiceUpload = value;
                }
            }
        }
        /// <summary>
        /// Same scheme with a 30000 floor: "10000" becomes "30000" and "45000" is kept.
        /// </summary>
        public string Timeout_ServiceJob
        {
            get { return strTimeout_ServiceJob; }
            set
            {
                strTimeout_ServiceJob = value;
                try
                {
                    if (Convert.ToInt32(value) < iMINTimeoutServiceJob)
                    {
                        strTimeout_ServiceJob = iMINTimeoutServiceJob.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Logger log = new Logger();
                    log.Log(ex);
                    strTimeout_ServiceJob = value;
                }
            }
        }
        /// <summary>
        /// Plain flag with no notification, set to true by Reset.
        /// </summary>
        public bool ServiceDownload_Complete_Sequence
        {
            get { return bServiceDownload_Complete_Sequence; }
            set { bServiceDownload_Complete_Sequence = value; }
        }

        #endregion

    }
    #endregion
    #region -- Class for single entries --
    /// <summary>
    /// Label and file pattern for an open or save dialog. Both start as empty strings instead of
    /// null, and the setters accept any value, null included.
    /// </summary>
    public class FileOpenFilter
    {
        #region -- Constructor --
        public FileOpenFilter()
        {
            this.strName = string.Empty;
            this.strFilter = string.Empty;
        }
        #endregion
        #region -- Variables --
        private string strName;
        private string strFilter;
        #endregion
        #region -- Propteries --
        /// <summary>
        /// Anzuzeigender Name im Öffnen/Speicher-Dialog
        /// </summary>
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }
        /// <summary>
        /// Filter für die einzublendenden Dateien 
        /// Bsp. *.zws
        /// </summary>
        public string Filter
        {
            get { return strFilter; }
            set { strFilter = value; }
        }
        #endregion
    }
    #endregion
}
