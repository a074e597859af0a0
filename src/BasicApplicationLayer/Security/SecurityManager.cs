/*
 * Decides which application features, reset services, report pages and runtime fields the current
 * user may use, based on one permission state held in a single process-wide SecurityMatrix. The
 * matrix builds that state once, in layers. It reads the stored mail address and code from the
 * user registry, then loads the default profile and, for an expert code, overlays the expert
 * profile. Next it ORs in grants from licence files in the licence folder whose address matches
 * the user. Last, it overwrites most of the state with the server profile when the registry switch
 * is on. SecurityManager instances wrap that shared matrix, answer access queries in which
 * developers pass every Access method, and relay the matrix change event as SecurityChanged.
 * Changing the address or code, importing a licence or changing a flag through its property raises
 * that event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;

namespace VALLAREX.BasicApplicationLayer.Security
{
    /// <summary>
    /// Thin facade over the static matrix: every instance reads and writes the same settings, so a
    /// change made through one instance is seen and announced by all of them.
    /// </summary>
    public class SecurityManager
    {
        /// <summary>
        /// Created by the first SecurityManager constructor and reused by every later instance, so
        /// the registry read, the licence scan and the profile loading happen once per process
        /// rather than once per instance.
        /// </summary>
        private static SecurityMatrix objSecurityMatrix = null;
        /// <summary>
        /// Raised whenever the shared matrix reports a change, including changes made through
        /// another SecurityManager instance, because each instance subscribes to the same matrix
        /// event.
        /// </summary>
        public event SecurityChangedEventHandler SecurityChanged;
        protected virtual void OnSecurityChanged(EventArgs e)
        {
            // Does nothing when no handler is attached; the sender passed on is this manager, not
            // the matrix.
            if (SecurityChanged != null)
                SecurityChanged(this, e);
        }

        /// <summary>
        /// Builds the shared matrix on first use. The matrix constructor catches its own failures,
        /// logs them and falls back to the default profile, so a broken registry or licence folder
        /// still yields a usable manager.
        /// </summary>
        public SecurityManager()
        {
            if (objSecurityMatrix == null)
            {   
                //initialize
                objSecurityMatrix = new SecurityMatrix();
            }
            // Runs for every instance, including the first, so each manager attaches its own
            // handler to the shared matrix and each one receives every change notification.
            objSecurityMatrix.SecurityMatrixChangedEvent += new SecurityMatrixChangedEventHandler(objSecurityMatrix_SecurityMatrixChangedEvent);
        }

        /// <summary>
        /// Relays the matrix event with fresh EventArgs, so SecurityChanged subscribers see this
        /// manager as the sender.
        /// </summary>
        void objSecurityMatrix_SecurityMatrixChangedEvent(object sender, EventArgs e)
        {
            OnSecurityChanged(new EventArgs());
        }

        #region IMPORTALC
        /// <summary>
        /// Copies the given file into the licence folder and merges its grants. The matrix reports
        /// success as a bool, which is dropped here, so a failed copy shows up only in the log.
        /// </summary>
        public void ImportALCFile(string filename)
        {
            objSecurityMatrix.ImportALCFile(filename);
        }
        #endregion

        #region PROPERTYS
        /// <summary>
        /// True only when the registry switch read during construction was "on"; the value is not
        /// read again later.
        /// </summary>
        public bool ServerMode
        {
            get { return objSecurityMatrix.IsServerMode; }
        }

        /// <summary>
        /// Assigning a different address makes the matrix check the stored codes against keys
        /// derived from the new address, save both values to the registry and raise the change
        /// event.
        /// </summary>
        public string UserMailAdr
        {
            get { return objSecurityMatrix.UserMailAdr; }
            set { objSecurityMatrix.UserMailAdr = value; }
        }
        /// <summary>
        /// The getter returns the last accepted code, while the setter only stores a pending code
        /// that is then checked. After assigning a code that matches no key, this property still
        /// returns the previously accepted code.
        /// </summary>
        public string UserSecurityCode
        {
            get { return objSecurityMatrix.UserSecCode; }
            set { objSecurityMatrix.UserSecCode = value; }
        }
        /// <summary>
        /// Set when the stored or entered code equals the level-2 key derived from the mail
        /// address; ReadFromRegisrty sets at most one of the expert and developer flags.
        /// </summary>
        public bool IsZenririxExpert
        {
            get
            {
                return objSecurityMatrix.UserIsExpert;
            }
        }
        /// <summary>
        /// Becomes true once at least one licence for this user has been merged, whether it is
        /// unlimited or not yet expired; after construction nothing sets it back to false.
        /// </summary>
        public bool IsLicenceFiled
        {
            get
            {
                return objSecurityMatrix.UserIsLicenceFiled;
            }
        }
        /// <summary>
        /// Starts true and is cleared by the expert profile, by the server profile or by any
        /// licence file whose address matches the user. Even an expired licence clears it, because
        /// the flag is cleared before the expiry test.
        /// </summary>
        public bool IsDefaultMode
        {
            get
            {
                return objSecurityMatrix.UserIsDefaultMode;
            }
        }
        /// <summary>
        /// Returns the matrix's own dictionary, keyed by licence file name without extension and
        /// holding the expiry date, or a zero DateTime for unlimited licences. Each rescan replaces
        /// it with a new instance, so a held reference does not see later imports; it is null if
        /// construction failed before the first scan.
        /// </summary>
        public Dictionary<string, DateTime> ALCFiles
        {
            get { return objSecurityMatrix.AllLicenceFiles; }
        }
        /// <summary>
        /// False when the clock was found earlier than the last reading stored in the registry.
        /// Time-limited licences are then skipped during scans, while unlimited ones still load.
        /// </summary>
        public bool SystemTimeIsValid
        {
            get { return objSecurityMatrix.SystemTimeIsValid; }
        }
        /// <summary>
        /// Developer status makes every Access method below return true without consulting any
        /// flag.
        /// </summary>
        public bool IsZenririxDeveloper
        {
            get { return objSecurityMatrix.IsDeveloper; }
        }
        #endregion

        #region ACCESS FUNCTIONS
        /// <summary>
        /// Maps each main feature to its flag. An enum value without a case falls through to false,
        /// so a newly added feature stays denied for non-developers until a case is written here.
        /// </summary>
        public bool AccessFeature(ALADINMainFeatures feature)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (feature)
            {
                case ALADINMainFeatures.FlashFeature:
                    return objSecurityMatrix.FlashFeature;
                case ALADINMainFeatures.ServiceFeatures:
                    return objSecurityMatrix.ServiceFeature;
                case ALADINMainFeatures.SettingsFeature:
                    return objSecurityMatrix.SettingsFeature;
                case ALADINMainFeatures.UploadFeature:
                    return objSecurityMatrix.UploadFeature;
                case ALADINMainFeatures.ReportingFeature:
                    return objSecurityMatrix.ReportingFeature;
            }
            return false;
        }

        /// <summary>
        /// Reads the service-feature flags. TIMFeature, SPconfigFeature and EOLFeature here are
        /// separate from the write permissions checked by AccessTIMService,
        /// AccessSPconfigurationService and AccessEOLService. Values without a case return false.
        /// </summary>
        public bool AccessFeature(ALADINServiceFeatures feature)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (feature)
            {
                case ALADINServiceFeatures.ResetFeature:
                    return objSecurityMatrix.ResetFeature;
                case ALADINServiceFeatures.TIMFeature:
                    return objSecurityMatrix.TIMFeature;
                case ALADINServiceFeatures.SPconfigFeature:
                    return objSecurityMatrix.SPconfigFeature;
                case ALADINServiceFeatures.EOLFeature:
                    return objSecurityMatrix.EOLFeature;
                case ALADINServiceFeatures.ActuatorTestFeature:
                    return objSecurityMatrix.ActuatorTestFeature;
                case ALADINServiceFeatures.EventMonitorFeature:
                    return objSecurityMatrix.EventMonitorFeature;
                case ALADINServiceFeatures.TransmissionMonitorFeature:
                    return objSecurityMatrix.TransmissionMonitorFeature;
                case ALADINServiceFeatures.ServiceDataFeature:
                    return objSecurityMatrix.ServiceDataFeature;
                case ALADINServiceFeatures.OilChangeFeature:
                    return objSecurityMatrix.OilChangeFeature;
                case ALADINServiceFeatures.EventListExportFeature:
                    return objSecurityMatrix.EventListExportFeature;
                case ALADINServiceFeatures.TestBoxFeature:
                    return objSecurityMatrix.TestBoxFeature;
                case ALADINServiceFeatures.LogFilesFeature:
                    return objSecurityMatrix.LogFilesFeature;
                case ALADINServiceFeatures.ECUExcelExportFeature:
                    return objSecurityMatrix.ECUExcelExportFeature;
                case ALADINServiceFeatures.GearRangeSelectorTest:
                    return objSecurityMatrix.GearRangeSelectorTest;
                case ALADINServiceFeatures.IOTest:
                    return objSecurityMatrix.IOTest;
                case ALADINServiceFeatures.BrakingTest:
                    return objSecurityMatrix.BrakingTest;
                case ALADINServiceFeatures.ThrottelTest:
                    return objSecurityMatrix.ThrottleTest;
                case ALADINServiceFeatures.SensorTest:
                    return objSecurityMatrix.SensorTest;
                case ALADINServiceFeatures.WarningLampTest:
                    return objSecurityMatrix.WarningLampTest;
                case ALADINServiceFeatures.EcuFileConverterFeature:
                    return objSecurityMatrix.EcuFileConverter;
                case ALADINServiceFeatures.DIWACalculator:
                    return objSecurityMatrix.DIWACalculator;
                case ALADINServiceFeatures.SORTDriving:
                    return objSecurityMatrix.SORTDriver;
            }
            return false;
        }

        /// <summary>
        /// All four driver-assist flags are false in the default, expert and server profiles, so
        /// only a licence file or developer status grants them.
        /// </summary>
        public bool AccessFeature(ALADINiService feature)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (feature)
            {
                case ALADINiService.DriverAssisst:
                    return objSecurityMatrix.iDriverAssisst;
                case ALADINiService.DriverAssisstDetails:
                    return objSecurityMatrix.iDriverAssisstDetails;
                case ALADINiService.DriverAssisstSettings:
                    return objSecurityMatrix.iDriverAssisstSettings;
                case ALADINiService.DriverAssistReporting:
                    return objSecurityMatrix.iDriverAssisstReportingExport;
            }
            return false;
        }

        /// <summary>
        /// Only one special service has a case; any other value is denied for non-developers.
        /// ResourceUpgrades is granted by the expert profile or by a licence file.
        /// </summary>
        public bool AccessFeatures(ALADINSpecialServices feature)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (feature)
            {
                case ALADINSpecialServices.ResourceUpgrading:
                    return objSecurityMatrix.ResourceUpgrades;
            }
            return false;
        }

        /// <summary>
        /// Takes a numeric reset-function id instead of an enum. Ids 1 to 11 and 1024 are mapped;
        /// anything else, such as 0 or 12, returns false.
        /// </summary>
        public bool AccessResetService(int ID)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (ID)
            {
                case 1: //RESETFUNCTION_ID_ADAPTION
                    return objSecurityMatrix.ResetFunctionAdaption;
                case 2://RESETFUNCTION_ID_TIM
                    return objSecurityMatrix.ResetFunctionTIM;
                case 3://RESETFUNCTION_ID_RUNTIMEDATA:
                    return objSecurityMatrix.ResetFunctionRuntimeData;
                case 4://RESETFUNCTION_ID_OILAGING
                    return objSecurityMatrix.ResetFunctionOilAging;
                case 5://: RESETFUNCTION_ID_SERVICEDATA
                    return objSecurityMatrix.ResetFunctionServiceData;
                case 6: //RESETFUNCTION_ID_SPCONFIG
                    return objSecurityMatrix.ResetFunctionSPconfig;
                case 7: //RESETFUNCTION_ID_OILTEMPERATURE
                    return objSecurityMatrix.ResetFunctionOilTrend;
                case 8: //RESETFUNCTION_ID_CLUTCH
                    // Id 8 reads the history flag, which is false in the default, expert and
                    // server profiles, so only a licence file or developer status grants it.
                    return objSecurityMatrix.ResetFunctionHistory;
                case 9: //RESETFUNCTION_ID_SLIP
                    return objSecurityMatrix.ResetFunctionSlip;
                case 10: //RESETFUNCTION_ID_ISO_PROFIL
                    return objSecurityMatrix.ResetFunctionISO;
                case 11://RESETFUNCTION_ID_ADAPTION_APPC
                    return objSecurityMatrix.ResetFunctionAdaptionAppc;
                case 1024://RESETFUNCTION_ID_OILTEMPERATURE_RUNTIME
                    // Id 1024 stands apart from the consecutive ids above; its flag is off by
                    // default, on for experts and off in server mode.
                    return objSecurityMatrix.ResetFunctionOilTemperatureRuntimeData;
            }
            return false;
        }
        /// <summary>
        /// Checks the write permission, not TIMFeature. Both flags default to false and are granted
        /// together by the expert profile, but a licence file can grant either one alone.
        /// </summary>
        public bool AccessTIMService()
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;
            return objSecurityMatrix.WriteTIM;
        }

        /// <summary>
        /// Checks WriteSP, which is separate from SPconfigFeature in AccessFeature; it is granted
        /// by the expert profile or a licence file.
        /// </summary>
        public bool AccessSPconfigurationService()
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;
            return objSecurityMatrix.WriteSP;
        }

        /// <summary>
        /// Checks WriteEOL, which is separate from EOLFeature in AccessFeature; it is granted by
        /// the expert profile or a licence file.
        /// </summary>
        public bool AccessEOLService()
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;
            return objSecurityMatrix.WriteEOL;
        }

        /// <summary>
        /// DrivingReport maps to ReportDriver, which no built-in profile grants. The difference and
        /// fleet reports come with the expert profile.
        /// </summary>
        public bool AccessReportingFeature(ALADINReportingFeatures feature)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (feature)
            {
                case ALADINReportingFeatures.DifferenceReport:
                    return objSecurityMatrix.ReportDifference;
                case ALADINReportingFeatures.FleetReport:
                    return objSecurityMatrix.ReportFleet;
                case ALADINReportingFeatures.DrivingReport:
                    return objSecurityMatrix.ReportDriver;
            }
            return false;
        }

        /// <summary>
        /// Covers report pages, administrator modes, event priorities and individual report
        /// parameters. Each case returns its flag directly except InternInfos, which also depends
        /// on the current mail address.
        /// </summary>
        public bool AccessReportingService(ALADINReportingService service)
        {
            //special security rights for developer 
            if (objSecurityMatrix.IsDeveloper == true) return true;

            switch (service)
            {
                case ALADINReportingService.PageAdaption:
                    return objSecurityMatrix.PageAdaption;
                case ALADINReportingService.PageConfiguration:
                    return objSecurityMatrix.PageConfiguration;
                case ALADINReportingService.PageDataSet:
                    return objSecurityMatrix.PageDataSet;
                case ALADINReportingService.PageEOL:
                    return objSecurityMatrix.PageEOL;
                case ALADINReportingService.PageEvent:
                    return objSecurityMatrix.PageEvent;
                case ALADINReportingService.PageHistory:
                    return objSecurityMatrix.PageHistory;
                case ALADINReportingService.PageIdent:
                    return objSecurityMatrix.PageIdent;
                case ALADINReportingService.PageIdentScaling:
                    return objSecurityMatrix.PageIdentScaling;
                case ALADINReportingService.PageKeydata:
                    return objSecurityMatrix.PageKeydata;
                case ALADINReportingService.PageLIDs:
                    return objSecurityMatrix.PageLIDs;
                case ALADINReportingService.PageOverview:
                    return objSecurityMatrix.PageOverview;
                case ALADINReportingService.PageRuntime:
                    return objSecurityMatrix.PageRuntime;
                case ALADINReportingService.PageScourcer:
                    return objSecurityMatrix.PageScourcer;
                case ALADINReportingService.PageService:
                    return objSecurityMatrix.PageService;
                case ALADINReportingService.PageServiceReport:
                    return objSecurityMatrix.PageServiceReport;
                case ALADINReportingService.PageSORT:
                    return objSecurityMatrix.PageSORT;
                case ALADINReportingService.PageStoptimes:
                    return objSecurityMatrix.PageStoptimes;
                case ALADINReportingService.PageBodeDoor:
                    return objSecurityMatrix.PageBodeDoor;
                case ALADINReportingService.RuntimeAdministratorMode:
                    return objSecurityMatrix.RuntimeAdministratorMode;
                case ALADINReportingService.TemperatureAdministratorMode:
                    return objSecurityMatrix.TemperatureAdministratorMode;
                case ALADINReportingService.ServiceComment:
                    return objSecurityMatrix.ServiceComment;
                case ALADINReportingService.MirrorMemoryHistoricalStack:
                    return objSecurityMatrix.MirrorMemory;
                case ALADINReportingService.InternInfos:
                    // Passes this manager's current mail address, so the answer can change when
                    // the address changes even though the underlying flag does not.
                    return objSecurityMatrix.ShowingInternInfos(UserMailAdr);
                case ALADINReportingService.AdaptionTrafficLights:
                    return objSecurityMatrix.AdaptionTrafficLights;
                case ALADINReportingService.E200atE300Keydata:
                    return objSecurityMatrix.E200atE300Keydata;
                case ALADINReportingService.E200atE300RuntimeData:
                    return objSecurityMatrix.E200atE300RuntimeData;
                case ALADINReportingService.EventPrio1:
                    return objSecurityMatrix.EventPrio1;
                case ALADINReportingService.EventPrio2:
                    return objSecurityMatrix.EventPrio2;
                case ALADINReportingService.EventPrio3:
                    return objSecurityMatrix.EventPrio3;
                case ALADINReportingService.EventPrio4:
                    return objSecurityMatrix.EventPrio4;
                case ALADINReportingService.EventPrio5:
                    return objSecurityMatrix.EventPrio5;
                case ALADINReportingService.EventPrio6:
                    return objSecurityMatrix.EventPrio6;
                case ALADINReportingService.EventPrio7:
                    return objSecurityMatrix.EventPrio7;
                case ALADINReportingService.EventPrio8:
                    return objSecurityMatrix.EventPrio8;
                case ALADINReportingService.EventCustomisation:
                    return objSecurityMatrix.EventCustomizationIsAllowd;
                case ALADINReportingService.AdaptionFleet:
                    return objSecurityMatrix.AdaptionFleet;
                case ALADINReportingService.SpecificParameterTrafficLights:
                    return objSecurityMatrix.SpecificValuesTrafficLights;
                case ALADINReportingService.paramterT100:
                    return objSecurityMatrix.T100;
                case ALADINReportingService.paramterTretarder:
                    return objSecurityMatrix.Tretarder;
                case ALADINReportingService.paramterTsumpMAX:
                    return objSecurityMatrix.TsumpMAX;
                case ALADINReportingService.paramterTretarderMAX:
                    return objSecurityMatrix.TretarderMAX;
                case ALADINReportingService.paramterRB2500:
                    return objSecurityMatrix.RB2500;
                case ALADINReportingService.paramterRB3000:
                    return objSecurityMatrix.RB3000;
                case ALADINReportingService.paramterRB90n2:
                    return objSecurityMatrix.RB90n2;
                case ALADINReportingService.paramterAPPX:
                    return objSecurityMatrix.APPX;
                case ALADINReportingService.paramterG4to3:
                    return objSecurityMatrix.G4to3;
                case ALADINReportingService.paramterV90:
                    return objSecurityMatrix.V90;
                case ALADINReportingService.paramterSORT:
                    return objSecurityMatrix.SORT;
                case ALADINReportingService.paramterPressureReduction:
                    return objSecurityMatrix.PressureReduction;
                case ALADINReportingService.paramterShowFuelCharts:
                    return objSecurityMatrix.ShowFuelCharts;
                case ALADINReportingService.paramterTopoAverage:
                    return objSecurityMatrix.TopoAverage;
                case ALADINReportingService.paramterTopoMaxDownhill:
                    return objSecurityMatrix.TopoMaxDownhill;
                case ALADINReportingService.paramterTopoMaxUphill:
                    return objSecurityMatrix.TopoMaxUphill;
                case ALADINReportingService.parameterTopoDeviation:
                    return objSecurityMatrix.TopoDeviation;
                case ALADINReportingService.paramterLOR:
                    return objSecurityMatrix.LOR;
                case ALADINReportingService.RestoreReport:
                    return objSecurityMatrix.ReloadReport;
            }
            return false;
        }


        /// <summary>
        /// Looks the id up in the runtime-field dictionary; a missing id or a missing dictionary
        /// means no access. With only the default profile, id 35 is true and id 36 is false. With
        /// the expert or server profile, every id from 0 to 999 is true, and ids of 1000 and above
        /// are true only if a licence file lists them.
        /// </summary>
        public bool AccessRuntimeField(int id)
        {
            if (objSecurityMatrix.IsDeveloper == true) return true;

            // Every profile loader creates the dictionary, so it is null only if none of them has
            // run.
            if (objSecurityMatrix.RuntimeAccessDict != null)
            {
                if (objSecurityMatrix.RuntimeAccessDict.ContainsKey(id))
                {
                    return objSecurityMatrix.RuntimeAccessDict[id];
                }
            }
            return false;
        }
        #endregion

        #region SECURITY MATRIX INTERNAL CLASS
        /// <summary>
        /// Holds one flag per permission plus the user's identity, and builds them in layers. The
        /// default, expert and server profiles overwrite the flags, while licence files can only
        /// raise them. Every flag has a public property whose setter raises
        /// SecurityMatrixChangedEvent only when the value changes.
        /// </summary>
        internal class SecurityMatrix
        {
            /// <summary>
            /// SecurityManager instances subscribe here. The event is raised after each code or
            /// address check, after a licence import and for any changed flag property.
            /// </summary>
            public event SecurityMatrixChangedEventHandler SecurityMatrixChangedEvent;
            /// <summary>
            /// Wraps the raise with new EventArgs, so callers inside the class need no argument.
            /// </summary>
            private void SecurityMatrixChanged()
            {
                OnSecurityMatrixChanged(new EventArgs());
            }
            protected virtual void OnSecurityMatrixChanged(EventArgs e)
            {
                if (SecurityMatrixChangedEvent != null)
                    SecurityMatrixChangedEvent(this, e);
            }

            /// <summary>
            /// Registry value names under the security subfolder. SaveToRegistry stores the mail
            /// address under KeySecCodeValueName and the code under KeySecCodeValueCode, both
            /// passed through EncodeRegistryValue.
            /// </summary>
            private string KeySecCodeValueName = "LicenceKey";
            private string KeySecCodeValueCode = "LicenceCode";
            private string KeySecCodeSubFolder = @"Security Area";
            /// <summary>
            /// Stored in the same subfolder as the credentials; CheckServerMode writes "off" here
            /// whenever the value is anything other than "on".
            /// </summary>
            private string ServerModeValueName = "ServerMode";

            //timing informations
            private string KeyTimingValueName = "TimingInformation";
            /// <summary>
            /// Holds the last clock reading in ticks, written by CheckTimeIsValid and
            /// ResetTimingCode.
            /// </summary>
            private string KeyTimingSubFolder = @"Timing Area";
            /// <summary>
            /// Starts true and is recomputed in the constructor before licence files are read,
            /// because LoadFileSettings skips time-limited licences while it is false.
            /// </summary>
            private bool TimingIsValid = true;

            /// <summary>
            /// Set only by CheckServerMode during construction.
            /// </summary>
            private bool bIsServerMode;
            /// <summary>
            /// Role flags. Default mode starts true, expert and developer come from comparing the
            /// code with keys derived from the address, and licence-filed means a matching licence
            /// was merged.
            /// </summary>
            private bool bUserIsDefaultMode;
            private bool bUserIsExpert;
            private bool bUserIsDeveloper;
            private bool bUserIsLicenceFiled;
            private string strUserMailAdr;
            /// <summary>
            /// Pending code last entered through UserSecCode. It differs from strUserSecCode until
            /// CheckNewUserLevel accepts it, and it stays different if it matches no key.
            /// </summary>
            private string strNewUserSecCode;
            private string strUserSecCode; //key level is calc from mail; key level 1 is saved at client; key level 1 can be used to accces special things
            /// <summary>
            /// Created in the constructor and used for every registry read and write in this class.
            /// </summary>
            private IO.RegistryAccessClass regAccess;

            /// <summary>
            /// Absolute path of the licence folder under the application data path; it stays empty
            /// if the constructor fails before resolving it.
            /// </summary>
            private string PathLicenceFiles = "";
            /// <summary>
            /// Rebuilt by each LoadFileSettings call and null until the first scan.
            /// </summary>
            public Dictionary<string, DateTime> AllLicenceFiles = null;
            /// <summary>
            /// Granted only by the expert profile and cleared by the default profile; licence files
            /// and the server profile leave it as it is.
            /// </summary>
            private bool bShowInternInfos = false;
            
            #region FEATURES
            /// <summary>
            /// Each flag below is written by the default, expert and server loaders and merged by
            /// LoadALCFileSecurity, and is read through the property of the same name further down.
            /// </summary>
            private bool bFlashFeature;
            private bool bUploadFeature;
            private bool bServiceFeature;
            private bool bSettingsFeature;
            private bool bReportingFeature;

            private bool bResetFeature;
            private bool bTIMFeature;
            private bool bSPconfigFeature;
            private bool bEOLFeature;
            private bool bActuatorTestFeature;
            private bool bEventMonitorFeature;
            private bool bTransmissionMonitorFeature;
            private bool bServiceDataFeature;
            private bool bOilChangeFeature;

            private bool bEventListExportFeature;
            private bool bTestBoxFeature;
            private bool bLogFilesFeature;
            private bool bECUExcelExportFeature;

            private bool bGearRangeSelectorTest;
            private bool bIOTest;
            private bool bBrakingTest;
            private bool bThrottleTest;
            private bool bSensorTest;
            private bool bWarningLampTest;

            private bool bEcuFileConverter;
            private bool bDIWACalculator;
            private bool bSORTDriver;

            private bool bResetFunctionAdaption;
            private bool bResetFunctionTIM;
            private bool bResetFunctionRuntimeData;
            private bool bResetFunctionOilAging;
            private bool bResetFunctionServiceData;
            private bool bResetFunctionSPconfig;
            private bool bResetFunctionOilTrend;
            private bool bResetFunctionHistory;
            private bool bResetFunctionSlip;
            private bool bResetFunctionISO;
            private bool bResetFunctionAdaptionAppc;
            private bool bResetFunctionOilTemperatureRuntimeData;

            private bool bWriteTIM;
            private bool bWriteSP;
            private bool bWriteEOL;

            private bool bReportDifference;
            private bool bReportFleet;
            private bool bReportDriver;

            private bool bPageSORT;
            private bool bPageAdaption;
            private bool bPageConfiguration;
            private bool bPageDataSet;
            private bool bPageEOL;
            private bool bPageEvent;
            private bool bPageHistory;
            private bool bPageIdent;
            private bool bPageIdentScaling;
            private bool bPageKeydata;
            private bool bPageLIDs;
            private bool bPageOverview;
            private bool bPageRuntime;
            private bool bPageScourcer;
            private bool bPageService;
            private bool bPageStoptimes;
            private bool bPageServiceReport;
            private bool bPageBodeDoor;

            private bool bAdaptionTrafficLights;
            private bool bAdaptionFleet;
            private bool bRuntimeAdministratorMode;

            private bool bE200atE300RuntimeData;
            private bool bE200atE300Keydata;

            private bool bServiceComment;

            private bool bTemperatureAdministratorMode;

            private bool bEventPrio1;
            private bool bEventPrio2;
            private bool bEventPrio3;
            private bool bEventPrio4;
            private bool bEventPrio5;
            private bool bEventPrio6;
            private bool bEventPrio7;
            private bool bEventPrio8;
            private bool bEventCustomizationIsAllowd;

            private bool bSpecificValuesTrafficLights;
            private bool bMirrorMemory;

            private bool bReloadReport;

            private bool bT100;
            private bool bTretarder;
            private bool bTsumpMAX;
            private bool bTretarderMAX;
            private bool bRB2500;
            private bool bRB3000;
            private bool bRB90n2;
            private bool bAPPX;
            private bool bG4to3;
            private bool bV90;
            private bool bSORT;
            private bool bShowFuelCharts;
            private bool bTopoAverage;
            private bool bTopoMaxUphill;
            private bool bTopoMaxDownhill;
            private bool bTopoDeviation;
            private bool bLOR;
            private bool bPressureReduction;

            private bool biDriverAssisst;
            private bool biDriverAssisstDetails;
            private bool biDriverAssisstSettings;
            private bool biDriverAssisstReportingExport;

            private bool bResourceUpgrades;

            /// <summary>
            /// Maps runtime-field ids to access flags. Each profile loader replaces it with a new
            /// dictionary, while licence files only add entries or set them to true.
            /// </summary>
            private Dictionary<int, bool> objRuntimeAccessDict;
            #endregion

            #region CODEING
            /// <summary>
            /// Selects the direction for EncodeRegistryValue. SaveToRegistry passes decode to
            /// produce the marked, substituted form, and ReadFromRegisrty passes encode to strip
            /// the marker and reverse the substitution.
            /// </summary>
            private enum Codien
            {
                decode,
                encode,
            }
            #endregion

            #region CONSTRUCTOR
            /// <summary>
            /// Sets up the licence folder and registry access, then builds the permission state in
            /// the fixed order given by the numbered steps below. Any exception aborts the
            /// remaining steps, and the catch puts the default profile in place.
            /// </summary>
            public SecurityMatrix()
            {
                try
                {
                    // Resolves the Licence folder inside Resources under the application data
                    // path; ImportALCFile copies into this same folder and LoadFileSettings scans
                    // it.
                    ApplicationInformation.CApplicationInformation appl = new ApplicationInformation.CApplicationInformation();
                    string folder = "Licence";
                    string resource = "Resources";
                    resource = System.IO.Path.Combine(appl.ApplicationDataPath, resource);
                    folder = System.IO.Path.Combine(resource, folder);
                    // Creating the folder up front lets Directory.GetFiles in LoadFileSettings run
                    // on the first start without meeting a missing directory.
                    if (!System.IO.Directory.Exists(folder))
                        System.IO.Directory.CreateDirectory(folder);
                    PathLicenceFiles = folder;

                    regAccess = new VALLAREX.BasicApplicationLayer.IO.RegistryAccessClass();
                    // Baseline identity before the registry read: default mode, no licence, no
                    // expert or developer rights and empty credentials.
                    bUserIsDefaultMode = true;
                    bUserIsLicenceFiled = false;
                    bUserIsExpert = false;
                    bUserIsDeveloper = false;
                    strUserMailAdr = "";
                    strUserSecCode = "";
                    strNewUserSecCode = "";


                    // Must run before LoadFileSettings, which checks TimingIsValid. It also stores
                    // the current clock reading in the registry when the clock has not gone
                    // backwards.
                    TimingIsValid = CheckTimeIsValid();


                    //1. Read the values from registry in case it si not the first time use program
                    ReadFromRegisrty();
                    //2. Load the Default Settings (Paramters which are allowed to change for all users)
                    LoadDefaultSettings();         
                    //3. if user is expert load special settings (some paramters are only allowd for expert users)
                    if (bUserIsExpert)
                    {
                        // The expert profile overwrites the defaults loaded just before it, so it
                        // has to come after LoadDefaultSettings. A developer code does not load
                        // it, because developer access is decided per call in SecurityManager.
                        LoadExpertSettings();
                    }
                    //4. load special settings from security file (when available)
                    LoadFileSettings();
                    //5. check for server mode must be last step due load dynamic allowed setting from files
                    bIsServerMode = CheckServerMode();
                    // The server profile overwrites almost every permission flag, including grants
                    // just merged from licence files; bShowInternInfos is the only permission flag
                    // it leaves as it was.
                    if (bIsServerMode) LoadServerModeSettings();

                }
                catch (Exception ex)
                {
                    // Whatever step failed, the user is demoted to the default profile.
                    // Credentials read so far and bIsServerMode keep their current values, and
                    // AllLicenceFiles stays null if the scan had not yet run.
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                    bUserIsExpert = false;
                    bUserIsDeveloper = false;
                    LoadDefaultSettings();
                }
            }
            #endregion

            #region LOAD SECURITY SETTINGS
            /// <summary>
            /// Overwrites every permission flag with the base profile and replaces the runtime
            /// dictionary, so calling it again discards expert and licence grants. It does not
            /// touch the role flags, the credentials or bUserIsDefaultMode.
            /// </summary>
            private void LoadDefaultSettings()
            {
                ///////////////////////////// DEFAULT SECURITY SETTINGS FOR ALL USERS (CAN BE MODIFIED BY KEY LEVEL) /////////////////////////////
                //Main Features
                bFlashFeature = false; //cause it can overwrite ecu-files (not as security risk; otherwise as "user-wrong-operating-risk")
                bUploadFeature = true;
                bServiceFeature = true;
                bSettingsFeature = true;
                bReportingFeature = true;

                //Service Features
                bResetFeature = true;
                bTIMFeature = false; //cause of safety risk
                bSPconfigFeature = false; //cause of safety risk
                bEOLFeature = false; //cause of safety risk
                bActuatorTestFeature = true;
                bEventMonitorFeature = false; //cause it can influcenc the troubleshooting

                bTransmissionMonitorFeature = true;
                bServiceDataFeature = false; //cause of safety risk
                bOilChangeFeature = true;

                //SORT servcie
                bSORTDriver = false;

                //External service
                bEventListExportFeature = false;//cause it can influcenc the troubleshooting
                bTestBoxFeature = false;//cause it can influcenc the troubleshooting
                bLogFilesFeature = false;//cause it can influcenc the troubleshooting
                bECUExcelExportFeature = false;

                //Adjustment Tools
                bEcuFileConverter = false;
                bDIWACalculator = false;

                //ServiceTests
                bGearRangeSelectorTest = false;
                bIOTest = false;
                bBrakingTest = false;
                bThrottleTest = false;
                bSensorTest = false;
                bWarningLampTest = false;

                //Reset Service
                bResetFunctionAdaption = true;
                bResetFunctionTIM = false; //cause of safety risk
                bResetFunctionRuntimeData = false;//cause of safety risk
                bResetFunctionOilAging = false; //cause of safety risk
                bResetFunctionServiceData = false;//cause of safety risk
                bResetFunctionSPconfig = false;//cause of safety risk
                bResetFunctionOilTrend = false;//cause of safety risk
                bResetFunctionHistory = false;//cause of safety risk
                bResetFunctionSlip = true;
                bResetFunctionISO = false;//cause of safety risk
                bResetFunctionAdaptionAppc = true;
                bResetFunctionOilTemperatureRuntimeData = false; //cause of safety risk

                //Write TIM
                bWriteTIM = false; //cause of safety risk
                bWriteSP = false;//cause of safety risk
                bWriteEOL = false; //cause of safety risk

                //Standard Reporting
                bReportDifference = false;
                bReportFleet = false;
                bReportDriver = false;

                //Modules
                bPageSORT = false;
                bPageAdaption = true;
                bPageConfiguration = true;
                bPageDataSet = false;
                bPageEOL = false;
                bPageEvent = true;
                bPageHistory = true;
                bPageIdent = true;
                bPageIdentScaling = true;
                bPageKeydata = true;
                bPageLIDs = true;
                bPageOverview = true;
                bPageRuntime = true;
                bPageScourcer = false;
                bPageService = true;
                bPageStoptimes = true;
                bPageServiceReport = false; //default false because of memory resources
                bPageBodeDoor = false;

                //Adaption
                bAdaptionTrafficLights = false; //security risk for costumer misunderstanding which adaption lights are internal only
                bAdaptionFleet = false;
                bRuntimeAdministratorMode = false; //security risk
                bTemperatureAdministratorMode = false; //security risk

                //Runtime
                bE200atE300RuntimeData = false; //security risk				
                bE200atE300Keydata = false; //security risk	

                //OverAll TC
                bServiceComment = false;
                bMirrorMemory = false;
                bShowInternInfos = false;

                //event prios
                bEventPrio1 = true;
                bEventPrio2 = true;
                bEventPrio3 = false;
                bEventPrio4 = false;
                bEventPrio5 = false;
                bEventPrio6 = false;
                bEventPrio7 = true;
                bEventPrio8 = false;
                bEventCustomizationIsAllowd = false;

                //resore reports
                bReloadReport = false;

                //Runtime Access Fields
                objRuntimeAccessDict = new Dictionary<int, bool>();

                //specicifc baselevel parameter for service function
                bSpecificValuesTrafficLights = false;
                bT100 = false;
                bTretarder = false;
                bTsumpMAX = false;
                bTretarderMAX = false;
                bRB2500 = false;
                bRB3000 = false;
                bRB90n2 = false;
                bAPPX = false;
                bG4to3 = false;
                bV90 = false;
                bSORT = false;
                bPressureReduction = false;
                bShowFuelCharts = false;
                bTopoAverage = false;
                bTopoMaxUphill = false;
                bTopoMaxDownhill = false;
                bTopoDeviation = false;
                bLOR = false;

                biDriverAssisst = false;
                biDriverAssisstDetails = false;
                biDriverAssisstSettings = false;
                biDriverAssisstReportingExport = false;

                bResourceUpgrades = false;

                //for all users read access of these fields always allowed
                objRuntimeAccessDict.Add(35, true);
                // The dictionary was created fresh above, so these Add calls never meet a
                // duplicate key. Ids not listed here, such as 36, make AccessRuntimeField return
                // false for a default user.
                objRuntimeAccessDict.Add(37, true);
                objRuntimeAccessDict.Add(42, true);
                objRuntimeAccessDict.Add(48, true);
                objRuntimeAccessDict.Add(64, true);
                objRuntimeAccessDict.Add(80, true);
                objRuntimeAccessDict.Add(81, true);
                objRuntimeAccessDict.Add(82, true);
                objRuntimeAccessDict.Add(87, true);
                objRuntimeAccessDict.Add(88, true);
                objRuntimeAccessDict.Add(113, true);
                objRuntimeAccessDict.Add(500, true);
                objRuntimeAccessDict.Add(501, true);
            }

            /// <summary>
            /// Sets each flag the default profile sets, using the expert values, and marks the user
            /// as non-default. Some flags stay false even for experts: SORTDriver, LogFilesFeature,
            /// ResetFunctionTIM, ResetFunctionRuntimeData, ResetFunctionHistory, ReportDriver,
            /// PageBodeDoor and the four driver-assist flags.
            /// </summary>
            private void LoadExpertSettings()
            {
                ///////////////////////////// SECURITY SETTINGS FOR EXPERT ONLY /////////////////////////////
                bUserIsDefaultMode = false;

                //Main Features
                bFlashFeature = true; //cause it can overwrite ecu-files (not as security risk; otherwise as "user-wrong-operating-risk")
                bUploadFeature = true;
                bServiceFeature = true;
                bSettingsFeature = true;
                bReportingFeature = true;

                //Service Features
                bResetFeature = true;
                bTIMFeature = true;
                bSPconfigFeature = true;
                bEOLFeature = true;
                bActuatorTestFeature = true;
                bEventMonitorFeature = true;
                bTransmissionMonitorFeature = true;
                bTemperatureAdministratorMode = true;
                bServiceDataFeature = true;
                bOilChangeFeature = true;

                //SORT services
                bSORTDriver = false;

                //External service
                bEventListExportFeature = true;
                bTestBoxFeature = true;
                bLogFilesFeature = false;
                bECUExcelExportFeature = true;

                //ServiceTests
                bGearRangeSelectorTest = true;
                bIOTest = true;
                bBrakingTest = true;
                bThrottleTest = true;
                bSensorTest = true;

                //DIWA
                bWarningLampTest = true;

                //Adjustment Tools
                bEcuFileConverter = true;
                bDIWACalculator = true;

                //Reset Service
                bResetFunctionAdaption = true;
                bResetFunctionTIM = false;
                bResetFunctionRuntimeData = false;
                bResetFunctionOilAging = true;
                bResetFunctionServiceData = true;
                bResetFunctionSPconfig = true;
                bResetFunctionOilTrend = true;
                bResetFunctionHistory = false;
                bResetFunctionSlip = true;
                bResetFunctionISO = true;
                bResetFunctionOilTemperatureRuntimeData = true;
                bResetFunctionAdaptionAppc = true;

                //Write TIM
                bWriteTIM = true;
                bWriteSP = true;
                bWriteEOL = true;

                //Standard Reporting
                bReportDifference = true;
                bReportFleet = true;
                bReportDriver = false;

                //Modules
                bPageSORT = true;
                bPageAdaption = true;
                bPageConfiguration = true;
                bPageDataSet = true;
                bPageEOL = true;
                bPageEvent = true;
                bPageHistory = true;
                bPageIdent = true;
                bPageIdentScaling = true;
                bPageKeydata = true;
                bPageLIDs = true;
                bPageOverview = true;
                bPageRuntime = true;
                bPageScourcer = true;
                bPageService = true;
                bPageStoptimes = true;
                bPageServiceReport = true;
                bPageBodeDoor = false;

                //Adaption
                bAdaptionFleet = true;
                bAdaptionTrafficLights = true;
                bRuntimeAdministratorMode = true;

                //runtime
                bE200atE300RuntimeData = true;
                bE200atE300Keydata = true;

                //OverAll TC
                bServiceComment = true;
                bMirrorMemory = true;
                bShowInternInfos = true;

                //event prio
                bEventPrio1 = true;
                bEventPrio2 = true;
                bEventPrio3 = true;
                bEventPrio4 = true;
                bEventPrio5 = true;
                bEventPrio6 = true;
                bEventPrio7 = true;
                bEventPrio8 = true;
                bEventCustomizationIsAllowd = true;

                //resore reports
                bReloadReport = true;

                //specicifc baselevel parameter for service function
                bSpecificValuesTrafficLights = true;
                bT100 = true;
                bTretarder = true;
                bTsumpMAX = true;
                bTretarderMAX = true;
                bRB2500 = true;
                bRB3000 = true;
                bRB90n2 = true;
                bAPPX = true;
                bG4to3 = true;
                bV90 = true;
                bSORT = true;
                bPressureReduction = true;
                bShowFuelCharts = true;
                bTopoAverage = true;
                bTopoMaxUphill = true;
                bTopoMaxDownhill = true;
                bTopoDeviation = true;
                bLOR = true;

                biDriverAssisst = false;
                biDriverAssisstDetails = false;
                biDriverAssisstSettings = false;
                biDriverAssisstReportingExport = false;

                bResourceUpgrades = true;

                //Runtime Access Fields (enable all fields)
                objRuntimeAccessDict = new Dictionary<int, bool>();
                // Adds ids 0 to 999 to a fresh dictionary, 1000 entries in all, so Add never meets
                // a duplicate. The default ids 500 and 501 fall inside this range, while ids of
                // 1000 and above still need a licence file.
                for (int i = 0; i < 1000; i++)
                {
                    objRuntimeAccessDict.Add(i, true);
                }
            }

            /// <summary>
            /// Rescans the licence folder and merges each matching licence on top of the current
            /// flags without resetting them first. Calling it again, as ImportALCFile does, can
            /// therefore add rights but never remove any. Any exception ends the scan, and whatever
            /// was merged before it stays in effect.
            /// </summary>
            private void LoadFileSettings()
            {
                try
                {
                    // A new dictionary for each scan, so the listing reflects only the licences
                    // merged in this pass.
                    AllLicenceFiles = new Dictionary<string, DateTime>();

                    // Lists top-level files only; subfolders of the licence folder are not
                    // searched.
                    string[] alcFiles = Directory.GetFiles(PathLicenceFiles);

                    foreach (string filename in alcFiles)
                    {
                        // The test is a substring match on the lowercased full path, so both
                        // "A.ALC" and "notes.alc.txt" pass; the file content itself is left to
                        // ReadLicenceFile.
                        if (filename.ToLower().Contains(".alc") == true)
                        {
                            //Check ALC FILE
                            
                            SecurityFileContent securityData = SecurityFileManager.ReadLicenceFile(filename);

                            //is current user correct
                            if (securityData.UserMailAdr.ToLower() == strUserMailAdr.ToLower())
                            {
                                //if you got right filewe do not use default settings
                                bUserIsDefaultMode = false;                               

                                // A zero DateTime marks an unlimited licence. Any other date needs
                                // a valid clock and a date strictly later than the current local
                                // time in ticks. Expired or clock-rejected licences are skipped
                                // silently, but they have already cleared bUserIsDefaultMode just
                                // above.
                                if (securityData.ExpireDate != new DateTime(0))
                                {
                                    //licence is time limited
                                    if (TimingIsValid)
                                    {
                                        //time is valid
                                        if (securityData.ExpireDate.Ticks > DateTime.Now.Ticks)
                                        {
                                            //user expand the default settings
                                            LoadALCFileSecurity(securityData);

                                            //update file list
                                            string filenamenoext = Path.GetFileNameWithoutExtension(filename);
                                            // The key is the file name without its extension, so
                                            // "a.alc" and "a.alcx" both map to "a". The second Add
                                            // then throws, and the catch below ends the scan for
                                            // all remaining files.
                                            AllLicenceFiles.Add(filenamenoext, securityData.ExpireDate);
                                        }
                                        else
                                        {
                                            //licence is expired
                                        }   
                                    }
                                    else
                                    {
                                        //time is invalid
                                        
                                    }
                                }
                                else
                                {
                                    // A licence without an expiry date is merged whatever the
                                    // value of TimingIsValid.
                                    LoadALCFileSecurity(securityData);

                                    //update file list
                                    string filenamenoext = Path.GetFileNameWithoutExtension(filename);
                                    // Unlimited licences are listed with a zero DateTime, the same
                                    // value the expiry test above treats as unlimited.
                                    AllLicenceFiles.Add(filenamenoext, new DateTime(0));
                                }
                            }
                            else
                            {
                                //wrong email filed
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is only logged; the constructor and ImportALCFile carry on as if
                    // the scan had finished.
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                }
            }

            /// <summary>
            /// Server profile: turns off every interactive service, reset and write permission and
            /// every main feature except reporting. It opens every report page except PageBodeDoor
            /// and most report parameters, and replaces the runtime dictionary with ids 0 to 999.
            /// It runs after the licence merge, so it overwrites licence grants.
            /// </summary>
            private void LoadServerModeSettings()
            {
                ///////////////////////////// SECURITY SETTINGS FOR SERVER MODE /////////////////////////////
                bUserIsDefaultMode = false;

                //Main Features
                bFlashFeature = false; //cause it can overwrite ecu-files (not as security risk; otherwise as "user-wrong-operating-risk")
                bUploadFeature = false;
                bServiceFeature = false;
                bSettingsFeature = false;
                bReportingFeature = true;

                //Service Features
                bResetFeature = false;
                bTIMFeature = false;
                bSPconfigFeature = false;
                bEOLFeature = false;
                bActuatorTestFeature = false;
                bEventMonitorFeature = false;
                bTransmissionMonitorFeature = false;
                bServiceDataFeature = false;
                bOilChangeFeature = false;

                //SORT servcie
                bSORTDriver = false;

                //External service
                bEventListExportFeature = false;
                bTestBoxFeature = false;
                bLogFilesFeature = false;
                bECUExcelExportFeature = false;

                //ServiceTests
                bGearRangeSelectorTest = false;
                bIOTest = false;
                bBrakingTest = false;
                bThrottleTest = false;
                bSensorTest = false;
                bWarningLampTest = false;

                //Adjustment Tools
                bEcuFileConverter = false;
                bDIWACalculator = false;

                //Reset Service
                bResetFunctionAdaption = false;
                bResetFunctionTIM = false;
                bResetFunctionRuntimeData = false;
                bResetFunctionOilAging = false;
                bResetFunctionServiceData = false;
                bResetFunctionSPconfig = false;
                bResetFunctionOilTrend = false;
                bResetFunctionHistory = false;
                bResetFunctionSlip = false;
                bResetFunctionISO = false;
                bResetFunctionAdaptionAppc = false;
                bResetFunctionOilTemperatureRuntimeData = false;

                //Write TIM
                bWriteTIM = false;
                bWriteSP = false;
                bWriteEOL = false;

                //Standard Reporting
                bReportDifference = false;
                bReportFleet = false;
                bReportDriver = false;

                //Modules
                bPageSORT = true;
                bPageAdaption = true;
                bPageConfiguration = true;
                bPageDataSet = true;
                bPageEOL = true;
                bPageEvent = true;
                bPageHistory = true;
                bPageIdent = true;
                bPageIdentScaling = true;
                bPageKeydata = true;
                bPageLIDs = true;
                bPageOverview = true;
                bPageRuntime = true;
                bPageScourcer = true;
                bPageService = true;
                bPageStoptimes = true;
                bPageServiceReport = true;
                bPageBodeDoor = false;

                //Adaption
                bAdaptionTrafficLights = true; //security risk for costumer misunderstanding which adaption lights are internal only
                bAdaptionFleet = true;
                bRuntimeAdministratorMode = true; //security risk
                bTemperatureAdministratorMode = true; //security risk

                //Runtime
                bE200atE300RuntimeData = true; //security risk				
                bE200atE300Keydata = true; //security risk	

                //OverAll TC
                bServiceComment = true;
                // Mirror memory stays off in server mode, along with the fuel-chart, topography
                // and LOR parameters below.
                bMirrorMemory = false;

                //event prios
                bEventPrio1 = true;
                bEventPrio2 = true;
                bEventPrio3 = true;
                bEventPrio4 = true;
                bEventPrio5 = true;
                bEventPrio6 = true;
                bEventPrio7 = true;
                bEventPrio8 = true;
                bEventCustomizationIsAllowd = true;

                //resore reports
                bReloadReport = true;

                //specicifc baselevel parameter for service function
                bSpecificValuesTrafficLights = true;
                bT100 = true;
                bTretarder = true;
                bTsumpMAX = true;
                bTretarderMAX = true;
                bRB2500 = true;
                bRB3000 = true;
                bRB90n2 = true;
                bAPPX = true;
                bG4to3 = true;
                bV90 = true;
                bSORT = true;
                bPressureReduction = true;
                bShowFuelCharts = false;
                bTopoAverage = false;
                bTopoMaxUphill = false;
                bTopoMaxDownhill = false;
                bTopoDeviation = false;
                bLOR = false;

                biDriverAssisst = false;
                biDriverAssisstDetails = false;
                biDriverAssisstSettings = false;
                biDriverAssisstReportingExport = false;

                bResourceUpgrades = false;

                //Runtime Access Fields (enable all fields)
                objRuntimeAccessDict = new Dictionary<int, bool>();
                // Uses the same full range as the expert profile; the new dictionary discards any
                // ids added by licence files, including ids of 1000 and above.
                for (int i = 0; i < 1000; i++)
                {
                    objRuntimeAccessDict.Add(i, true);
                }
            }

            /// <summary>
            /// Merges one licence's grants: through CheckValue, each flag becomes true if it was
            /// already true or the file grants it. It also marks the user as licence-filed.
            /// bShowInternInfos is not taken from the file. An exception partway through is logged,
            /// and the flags merged up to that point stay.
            /// </summary>
            private void LoadALCFileSecurity(SecurityFileContent securityData)
            {
                try
                {
                    ///////////////////////////// ALC FILE SECURITY SETTINGS      /////////////////////////////

                    ///////////////////////////// CHANGE DEFAULT OR EXPERT SETTINGS FOR EVERY FEATURE /////////////////////////////

                    bUserIsLicenceFiled = true;
                    //Main Features
                    bFlashFeature = CheckValue(bFlashFeature, securityData.FlashFeature);
                    bUploadFeature = CheckValue(bUploadFeature, securityData.UploadFeature);
                    bServiceFeature = CheckValue(bServiceFeature, securityData.ServiceFeature);
                    bSettingsFeature = CheckValue(bSettingsFeature, securityData.SettingsFeature);
                    bReportingFeature = CheckValue(bReportingFeature, securityData.ReportingFeature);

                    //Service Features
                    bResetFeature = CheckValue(bResetFeature, securityData.ResetFeature);
                    bTIMFeature = CheckValue(bTIMFeature, securityData.TIMFeature);
                    bSPconfigFeature = CheckValue(bSPconfigFeature, securityData.SPconfigFeature);
                    bEOLFeature = CheckValue(bEOLFeature, securityData.EOLFeature);
                    bActuatorTestFeature = CheckValue(bActuatorTestFeature, securityData.ActuatorTestFeature);
                    bEventMonitorFeature = CheckValue(bEventMonitorFeature, securityData.EventMonitorFeature);
                    bTransmissionMonitorFeature = CheckValue(bTransmissionMonitorFeature, securityData.TransmissionMonitorFeature);
                    bServiceDataFeature = CheckValue(bServiceDataFeature, securityData.ServiceDataFeature);
                    bOilChangeFeature = CheckValue(bOilChangeFeature, securityData.OilChangeFeature);

                    //External service
                    bEventListExportFeature = CheckValue(bEventListExportFeature, securityData.EventListExportFeature);
                    bTestBoxFeature = CheckValue(bTestBoxFeature, securityData.TestBoxFeature);
                    bLogFilesFeature = CheckValue(bLogFilesFeature, securityData.LogFilesFeature);
                    bECUExcelExportFeature = CheckValue(bECUExcelExportFeature, securityData.ECUExcelExportFeature);

                    //ServiceTests
                    bGearRangeSelectorTest = CheckValue(bGearRangeSelectorTest, securityData.GearRangeSelectorTest);
                    bIOTest = CheckValue(bIOTest, securityData.IOTest);
                    bBrakingTest = CheckValue(bBrakingTest, securityData.BrakingTest);
                    bThrottleTest = CheckValue(bThrottleTest, securityData.ThrottleTest);
                    // No built-in profile grants SORTDriver, so this merge is the only source of
                    // it for a non-developer.
                    bSORTDriver = CheckValue(bSORTDriver, securityData.SORTDriver);
                    bSensorTest = CheckValue(bSensorTest, securityData.SensorTest);
                    bWarningLampTest = CheckValue(bWarningLampTest, securityData.WarningLampTest);

                    //Adjustment Tools
                    bEcuFileConverter = CheckValue(bEcuFileConverter, securityData.EcuFileConverter);
                    bDIWACalculator = CheckValue(bDIWACalculator, securityData.DIWACalculator);

                    //Reset Service
                    bResetFunctionAdaption = CheckValue(bResetFunctionAdaption, securityData.ResetFunctionAdaption);
                    bResetFunctionTIM = CheckValue(bResetFunctionTIM, securityData.ResetFunctionTIM);
                    bResetFunctionRuntimeData = CheckValue(bResetFunctionRuntimeData, securityData.ResetFunctionRuntimeData);
                    bResetFunctionOilAging = CheckValue(bResetFunctionOilAging, securityData.ResetFunctionOilAging);
                    bResetFunctionServiceData = CheckValue(bResetFunctionServiceData, securityData.ResetFunctionServiceData);
                    bResetFunctionSPconfig = CheckValue(bResetFunctionSPconfig, securityData.ResetFunctionSPconfig);
                    bResetFunctionOilTrend = CheckValue(bResetFunctionOilTrend, securityData.ResetFunctionOilTrend);
                    bResetFunctionHistory = CheckValue(bResetFunctionHistory, securityData.ResetFunctionHistory);
                    bResetFunctionSlip = CheckValue(bResetFunctionSlip, securityData.ResetFunctionSlip);
                    bResetFunctionISO = CheckValue(bResetFunctionISO, securityData.ResetFunctionISO);
                    bResetFunctionAdaptionAppc = CheckValue(bResetFunctionAdaptionAppc, securityData.ResetFunctionAdaptionAppc);
                    bResetFunctionOilTemperatureRuntimeData = CheckValue(bResetFunctionOilTemperatureRuntimeData, securityData.ResetFunctionOilTemperatureRuntimeData);

                    //Write TIM
                    bWriteTIM = CheckValue(bWriteTIM, securityData.WriteTIM);
                    bWriteSP = CheckValue(bWriteSP, securityData.WriteSP);
                    bWriteEOL = CheckValue(bWriteEOL, securityData.WriteEOL);

                    //Standard Reporting
                    bReportDifference = CheckValue(bReportDifference, securityData.ReportDifference);
                    bReportFleet = CheckValue(bReportFleet, securityData.ReportFleet);
                    bReportDriver = CheckValue(bReportDriver, securityData.ReportDriver);

                    //Modules
                    bPageSORT = CheckValue(bPageSORT, securityData.PageSORT);
                    bPageAdaption = CheckValue(bPageAdaption, securityData.PageAdaption);
                    bPageConfiguration = CheckValue(bPageConfiguration, securityData.PageConfiguration);
                    bPageDataSet = CheckValue(bPageDataSet, securityData.PageDataSet);
                    bPageEOL = CheckValue(bPageEOL, securityData.PageEOL);
                    bPageEvent = CheckValue(bPageEvent, securityData.PageEvent);
                    bPageHistory = CheckValue(bPageHistory, securityData.PageHistory);
                    bPageIdent = CheckValue(bPageIdent, securityData.PageIdent);
                    bPageIdentScaling = CheckValue(bPageIdentScaling, securityData.PageIdentScaling);
                    bPageKeydata = CheckValue(bPageKeydata, securityData.PageKeydata);
                    bPageLIDs = CheckValue(bPageLIDs, securityData.PageLIDs);
                    bPageOverview = CheckValue(bPageOverview, securityData.PageOverview);
                    bPageRuntime = CheckValue(bPageRuntime, securityData.PageRuntime);
                    bPageScourcer = CheckValue(bPageScourcer, securityData.PageScourcer);
                    bPageService = CheckValue(bPageService, securityData.PageService);
                    bPageStoptimes = CheckValue(bPageStoptimes, securityData.PageStoptimes);
                    bPageServiceReport = CheckValue(bPageServiceReport, securityData.PageServiceReport);
                    bPageBodeDoor = CheckValue(bPageBodeDoor, securityData.PageBodeDoor);

                    //Adaption
                    bAdaptionTrafficLights = CheckValue(bAdaptionTrafficLights, securityData.AdaptionTrafficLights); //security risk for costumer misunderstanding which adaption lights are internal only
                    bRuntimeAdministratorMode = CheckValue(bRuntimeAdministratorMode, securityData.RuntimeAdministratorMode); //security risk
                    bTemperatureAdministratorMode = CheckValue(bTemperatureAdministratorMode, securityData.TemperatureAdministratorMode); //security risk

                    //runtime
                    bE200atE300RuntimeData = CheckValue(bE200atE300RuntimeData, securityData.E200atE300RuntimeData); //security risk				
                    bE200atE300Keydata = CheckValue(bE200atE300Keydata, securityData.E200atE300Keydata); //security risk	

                    //comments
                    bServiceComment = CheckValue(bServiceComment, securityData.ServiceComment);

                    //mirrormemory
                    bMirrorMemory = CheckValue(bMirrorMemory, securityData.MirrorMemory);

                    //event prios
                    bEventPrio1 = CheckValue(bEventPrio1, securityData.EventPrio1);
                    bEventPrio2 = CheckValue(bEventPrio2, securityData.EventPrio2);
                    bEventPrio3 = CheckValue(bEventPrio3, securityData.EventPrio3);
                    bEventPrio4 = CheckValue(bEventPrio4, securityData.EventPrio4);
                    bEventPrio5 = CheckValue(bEventPrio5, securityData.EventPrio5);
                    bEventPrio6 = CheckValue(bEventPrio6, securityData.EventPrio6);
                    bEventPrio7 = CheckValue(bEventPrio7, securityData.EventPrio7);
                    bEventPrio8 = CheckValue(bEventPrio8, securityData.EventPrio8);
                    bEventCustomizationIsAllowd = CheckValue(bEventCustomizationIsAllowd, securityData.EventCustomizationIsAllowd);

                    //resore reports
                    ReloadReport = CheckValue(bReloadReport, securityData.ReloadReport);

                    // bAdaptionFleet takes the file's AdaptionTrafficFleet entry. The ReloadReport
                    // line above goes through its property rather than the field, so a change
                    // there also raises SecurityMatrixChangedEvent during loading.
                    bAdaptionFleet = CheckValue(bAdaptionFleet, securityData.AdaptionTrafficFleet);

                    // Property names and licence file names differ in places, such as
                    // SpecificParametersTrafficLights, TsumpMax and TretarderMax, so map each flag
                    // by these lines rather than by name when adding one.
                    bSpecificValuesTrafficLights = CheckValue(bSpecificValuesTrafficLights, securityData.SpecificParametersTrafficLights);
                    bT100 = CheckValue(bT100, securityData.T100);
                    bTretarder = CheckValue(bTretarder, securityData.Tretarder);
                    bTsumpMAX = CheckValue(bTsumpMAX, securityData.TsumpMax);
                    bTretarderMAX = CheckValue(bTretarderMAX, securityData.TretarderMax);
                    bRB2500 = CheckValue(bRB2500, securityData.RB2500);
                    bRB3000 = CheckValue(bRB3000, securityData.RB3000);
                    bRB90n2 = CheckValue(bRB90n2, securityData.RB90n2);
                    bAPPX = CheckValue(bAPPX, securityData.APPX);
                    bG4to3 = CheckValue(bG4to3, securityData.G4to3);
                    bV90 = CheckValue(bV90, securityData.V90);
                    bSORT = CheckValue(bSORT, securityData.SORT);
                    bPressureReduction = CheckValue(bPressureReduction, securityData.PressureReduction);
                    bShowFuelCharts = CheckValue(bShowFuelCharts, securityData.ShowFuelCharts);
                    bTopoAverage = CheckValue(bTopoAverage, securityData.TopoAverage);
                    bTopoMaxUphill = CheckValue(bTopoMaxUphill, securityData.TopoMaxUphill);
                    bTopoMaxDownhill = CheckValue(bTopoMaxDownhill, securityData.TopoMaxDownhill);
                    bTopoDeviation = CheckValue(bTopoDeviation, securityData.TopoDeviation);
                    bLOR = CheckValue(bLOR, securityData.LOR);

                    biDriverAssisst = CheckValue(biDriverAssisst, securityData.iDriverAssisst);
                    biDriverAssisstDetails = CheckValue(biDriverAssisstDetails, securityData.iDriverAssisstDetails);
                    biDriverAssisstSettings = CheckValue(biDriverAssisstSettings, securityData.iDriverAssisstSettings);
                    biDriverAssisstReportingExport = CheckValue(biDriverAssisstReportingExport, securityData.iDriverAssisstReportingExport);

                    bResourceUpgrades = CheckValue(bResourceUpgrades, securityData.ResourceUpgrades);

                    ///READ dict
                    foreach (int id in securityData.RuntimeAccessDict.Keys)
                    {
                        // Only true entries are merged, and existing entries are set rather than
                        // added again, so a false entry in a licence never revokes access. For
                        // example, the default ids plus a file holding 35 as false and 1200 as
                        // true leave 35 true and add 1200 as true.
                        if (securityData.RuntimeAccessDict[id])
                        {
                            if (objRuntimeAccessDict.ContainsKey(id))
                            {
                                objRuntimeAccessDict[id] = true;
                            }
                            else
                            {
                                objRuntimeAccessDict.Add(id, true);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                }
            }

            /// <summary>
            /// A logical OR: false and false give false, and every other combination gives true, so
            /// a merge can only widen access.
            /// </summary>
            private bool CheckValue(bool orginalValue, bool updateValue)
            {
                if (orginalValue == true) return true;
                else if (updateValue == true) return true;
                else return false;
            }
            #endregion

            #region LOAD/SAVE EXPERT LEVEL
            /// <summary>
            /// Runs after the mail address or the pending code changes. It first lets the pending
            /// code act as a timing code. If the pending code differs from the accepted one, it is
            /// compared with the level-2 key, for expert, and then the level-3 key, for developer,
            /// of the current address. An accepted expert code rebuilds defaults, expert profile
            /// and licence merges, without the server profile, while a developer code only sets its
            /// flag. Saving and the change event always follow.
            /// </summary>
            private void CheckNewUserLevel()
            {
                //1. test if timing is ok
                ResetTimingCode(strNewUserSecCode);

                //2. test if key level one
                if (strNewUserSecCode != strUserSecCode)
                {
                    // Calculate_Key is not guarded here, so an address with a character outside
                    // its alphabet throws out of the UserMailAdr or UserSecCode setter, after the
                    // setter has already stored the new value.
                    string keyName = Calculate_Key(strUserMailAdr.Trim().ToLower(), 2);
                    // An existing developer is never made an expert by this branch; a code that
                    // fails this test falls through to the developer check below.
                    if (keyName == strNewUserSecCode && bUserIsDeveloper == false)
                    {
                        strUserSecCode = strNewUserSecCode;
                        //1. set user as expert
                        bUserIsExpert = true;
                        //2. load default settings
                        LoadDefaultSettings();
                        //3. load expert settings
                        LoadExpertSettings();
                        //4. load file security
                        LoadFileSettings();
                    }
                    else
                    {
                        // This comparison uses the level-3 table, which is independent of the
                        // address's domain.
                        string keyNameDevelope = Calculate_Key(strUserMailAdr.Trim().ToLower(), 3);
                        if (keyNameDevelope == strNewUserSecCode)
                        {
                            strUserSecCode = strNewUserSecCode;
                            // Accepting a developer code reloads no profile and leaves
                            // bUserIsExpert as it was; its effect comes from the developer check
                            // at the top of each SecurityManager Access method.
                            bUserIsDeveloper = true;
                        }
                    }
                }
                else
                {
                    //no probablems nothing to do
                }

                // Writes the accepted code, not the pending one, together with the current
                // address, so a rejected code leaves the stored code unchanged.
                SaveToRegistry();
                // Raised unconditionally, so subscribers are notified even when the code was
                // rejected or nothing changed.
                SecurityMatrixChanged();
            }

            /// <summary>
            /// Checks if days have elapsed
            /// </summary>
            /// <param name="code">The code String that was given to the client</param>
            private void ResetTimingCode(string code)
            {

                // Compares the given code with the level-1 key of today's UTC date. A match stores
                // the current clock reading and re-runs the clock check, which replaces a stored
                // reading that lay in the future. Licences are not rescanned here. A null code or
                // any other error is logged and ignored.
                try
                {
                    // The date parts come from UTC, while the stored reading below uses local
                    // ticks; only the date feeds the key.
                    DateTime _now = DateTime.UtcNow;
                    int jahr = _now.Year;
                    int monat = _now.Month;
                    int tag = _now.Day;
                    // Year, month and day are written without padding and joined with "at", so a
                    // single-digit month or day gives a shorter string than a two-digit one, and a
                    // different key.
                    string _string = jahr.ToString() + "at" + monat.ToString() + "at" + tag.ToString();
                    // At level 1, each character code is weighted by the string length times one.
                    string newcode = Calculate_Key(_string, 1).ToString();
                    // Both sides are trimmed and lowercased, so surrounding spaces or letter case
                    // in the entered code do not matter.
                    if (newcode.Trim().ToLower() == code.Trim().ToLower())
                    {
                        //write to registry
                        regAccess.SetRegistryISecValue(System.DateTime.Now.Ticks, KeyTimingValueName, KeyTimingSubFolder, true, IO.RegistryKeyBase.User);
                        // Re-evaluated right after the write, so the result reflects the reading
                        // just stored.
                        TimingIsValid = CheckTimeIsValid();
                    }
                }
                catch (Exception ex)
                {
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                }
            }

            /// <summary>
            /// Derives a six-character numeric key from a lowercased, trimmed string and a level.
            /// Each character is swapped for the character at the same position in a level-specific
            /// table, found by its position in strPolyAlpha. The substituted character codes,
            /// weighted by length times level, are added to a fixed offset, and the level digit is
            /// appended before six characters are cut out. Only levels 1, 2 and 3 select a table.
            /// </summary>
            private string Calculate_Key(string UserMail, int iLevel)
            {
                string MailAdr = UserMail;
                int n_key_level = iLevel;
                int key = 0;
                int offset = 200000;
                // Source alphabet: the position of each input character here selects the output
                // character in the chosen table. Characters not in it, such as '!' or '%', are not
                // found.
                string strPolyAlpha = "1234567890@abcdefghijklmnopqrstuvwxyz.+-*#_ ";
                string strPolyCryptLevel1 = "upi9jlkonmvrqf6g7h8a1b2c3d4e5ts@zyxw0.+-*#_ ";
                string strPolyCryptLevel2 = "0@zyxwvutsrqponmlka1b2c3d4e5f6g7h8i9j.+-*#_ ";
                string strPolyCryptLevel2voith = "pof6g7h8i9j.yxwvn0@ze5utsrqmlka1b2c3d4+-*#_ ";
                string strPolyCryptDevelop = "aewqj1b2clf6kpuvi4.+-*#_ 9mon0@zyg7h85rtsx3d";

                string key_string = "";
                string strCrypt = "";
                string return_key = "";

                //choose correct code tabel
                if (n_key_level == 1)
                {
                    strCrypt = strPolyCryptLevel1;
                }

                if (n_key_level == 2)
                {
                    strCrypt = strPolyCryptLevel2;
                    // For level 2, the table depends on whether the address contains a fixed
                    // domain substring, so the expected expert key depends on that substring as
                    // well as on the characters.
                    if (UserMail.ToLower().Contains("@zenririx.com") == false) strCrypt = strPolyCryptLevel2voith;
                }

                if (n_key_level == 3)
                {
                    strCrypt = strPolyCryptDevelop;
                }

                //make it lowercase
                MailAdr = MailAdr.ToLower();
                //del spaces
                MailAdr = MailAdr.Trim();

                // The length is taken after trimming and lowercasing, so it counts exactly the
                // characters that are substituted and also serves as a weight below.
                int max = MailAdr.Length;
                for (int i = 0; i < max; i++)
                {
                    // IndexOf returns -1 for a character missing from strPolyAlpha, and the table
                    // indexer then throws; a level other than 1 to 3 leaves strCrypt empty, so any
                    // non-empty input throws here as well.
                    int index = strPolyAlpha.IndexOf(MailAdr[i]);
                    key_string += strCrypt[index].ToString();
                }


                for (int i = 0; i < max; i++)
                {

                    // Convert.ToInt16 on a char yields its UTF-16 code, so the sum depends on the
                    // codes of the substituted characters. For a 10-character input at level 2, a
                    // substituted character with code 97 adds 97 * 10 * 2 = 1940 to the offset.
                    key = Convert.ToInt16(key_string[i]);
                    key = key * max * n_key_level;
                    offset = offset + key;
                }

                // Appends the level digit and keeps six characters starting at the second. Offset
                // 345678 at level 2 gives "3456782", cut to "456782". Offset 1234567 gives
                // "12345672", cut to "234567", which drops the level digit. The offset starts at
                // 200000 and grows for short inputs, so the string has at least seven characters.
                return_key = offset.ToString() + n_key_level.ToString();
                return_key = return_key.Substring(1, 6);
                // The result holds only digits, so Trim and ToLower leave it unchanged.
                return_key = return_key.Trim();
                return_key = return_key.ToLower();

                return return_key;
            }

            /// <summary>
            /// Stores the accepted code and the current address in the user registry hive, each in
            /// substituted form wrapped in the marker; see EncodeRegistryValue.
            /// </summary>
            private void SaveToRegistry()
            {
                regAccess.SetRegistrySValue(EncodeRegistryValue(strUserSecCode, Codien.decode), KeySecCodeValueCode, KeySecCodeSubFolder, true, IO.RegistryKeyBase.User);
                regAccess.SetRegistrySValue(EncodeRegistryValue(strUserMailAdr, Codien.decode), KeySecCodeValueName, KeySecCodeSubFolder, true, IO.RegistryKeyBase.User);
            }

            /// <summary>
            /// Restores the address and the accepted code from the registry and sets the expert or
            /// developer flag from them; a stored code that matches neither key is discarded. It
            /// sets at most one of the two flags. On any error, all three credential fields are
            /// cleared and the user keeps the default role.
            /// </summary>
            private void ReadFromRegisrty()
            {
                try
                {
                    // Codien.encode reverses the form written by SaveToRegistry; the registry
                    // layer's error and not-available constants come back as empty strings.
                    strUserMailAdr = EncodeRegistryValue(regAccess.GetRegistrySValue(KeySecCodeValueName, KeySecCodeSubFolder, IO.RegistryKeyBase.User).Trim(), Codien.encode);
                    strUserSecCode = EncodeRegistryValue(regAccess.GetRegistrySValue(KeySecCodeValueCode, KeySecCodeSubFolder, IO.RegistryKeyBase.User).Trim(), Codien.encode);
                    // The pending code starts equal to the accepted one, so assigning that same
                    // value through UserSecCode later does not trigger a recheck.
                    strNewUserSecCode = strUserSecCode;

                    //test if user is extended user
                    string keyName = Calculate_Key(strUserMailAdr.Trim().ToLower(), 2);
                    // The expert check runs first; the developer key is tried only when the code
                    // is not the expert key.
                    if (keyName == strUserSecCode)
                    {
                        bUserIsExpert = true;
                    }
                    else
                    {
                        string keyNameDevelope = Calculate_Key(strUserMailAdr.Trim().ToLower(), 3);
                        if (keyNameDevelope == strUserSecCode)
                        {
                            bUserIsDeveloper = true;
                        }
                        else strUserSecCode = "";//no user expert
                    }
                }
                catch (Exception ex)
                {
                    // Clearing the pending code too keeps both codes equal, so the next code
                    // assignment starts from a blank state.
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);

                    strNewUserSecCode = "";
                    strUserSecCode = "";
                    strUserMailAdr = "";
                }
            }

            /// <summary>
            /// Two-way character substitution for registry storage. Codien.decode maps each
            /// character from Lettertable2 to the same position in Codetable2 and wraps the result
            /// in the marker. Codien.encode strips the marker when the value starts with it and
            /// maps back. A character missing from the lookup table makes IndexOf return -1, and
            /// the indexer throws.
            /// </summary>
            private string EncodeRegistryValue(string value, Codien thewayround)
            {
                // Placed at both ends of stored values, so a read can tell a substituted value
                // from one written without it.
                string encodeadd = "%,%";
                string Lettertable2 = "1234567890@abcdefghijklmnopqrstuvwxyz.+-*#_ ABCDEFGHIJKLMNOPQRSTUVWXYZ"; ;
                string Codetable2 = "1DE342vyz.+-*#_ AI8UVdC56mnOPQR9bcKLM0@BHstuFaNSTopqZ7ghiwXxjklrGefJWY";
                string return_key = "";
                int maxindex;

                //check sign (to make sure value is already decoded or not)
                if (thewayround == Codien.encode)
                {
                    // Kept so that a value too short for the prefix check can be restored after
                    // Substring throws.
                    string saveexit = value;
                    try
                    {
                        // Only the leading marker is tested, but three characters are removed from
                        // both ends: "%,%abc%,%" first loses the last three to give "%,%abc", then
                        // the first three to give "abc". A value shorter than three characters
                        // makes Substring throw, which is logged, and the value is restored.
                        if (value.Substring(0, 3) == encodeadd)
                        {
                            value = value.Remove(value.Length - 3);
                            value = value.Substring(3);
                        }
                    }
                    catch (Exception ex)
                    {
                        IO.Logging.Logger logger = new IO.Logging.Logger();
                        logger.Log(ex);
                        value = saveexit;
                    }
                }
                // The length is taken after any marker removal, so the marker characters are never
                // looked up in the tables.
                maxindex = value.Length;
                if (thewayround == Codien.decode)
                {
                    for (int i = 0; i < maxindex; i++)
                    {
                        int index = Lettertable2.IndexOf(value[i]);
                        return_key += Codetable2[index].ToString();
                    }
                    // The marker is added only in this direction, so a value written by
                    // SaveToRegistry always begins and ends with it.
                    return_key = encodeadd + return_key + encodeadd;
                }
                else
                {
                    // Checked after marker removal: these two constants are returned as an empty
                    // string instead of being translated.
                    if (value == VALLAREX.BasicApplicationLayer.Defines.Constants.strError || value == VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable) return "";

                    for (int i = 0; i < maxindex; i++)
                    {
                        // Reverse lookup: the position in Codetable2 selects the character at the
                        // same position in Lettertable2.
                        int index = Codetable2.IndexOf(value[i]);
                        return_key += Lettertable2[index].ToString();
                    }
                }

                return return_key;
            }
            #endregion

            #region SERVER MODE
            /// <summary>
            /// Returns true only for a stored value equal to "on" after trimming and lowercasing,
            /// such as " ON ". Any other value is overwritten with "off", so the setting exists in
            /// the registry after the first start; errors are logged and count as off.
            /// </summary>
            private bool CheckServerMode()
            {
                try
                {
                    string value = regAccess.GetRegistrySValue(ServerModeValueName, KeySecCodeSubFolder, IO.RegistryKeyBase.User).Trim().ToLower();
                    if (value == "on")
                    {
                        return true;
                    }
                    else
                    {
                        regAccess.SetRegistrySValue("off", ServerModeValueName, KeySecCodeSubFolder, true, IO.RegistryKeyBase.User);
                        return false;
                    }
                }
                catch(Exception ex)
                {
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                }
                // Reached only after an exception.
                return false;
            }
            #endregion

            #region PROPERTYS
            /// <summary>
            /// Result of the last clock check; see CheckTimeIsValid.
            /// </summary>
            public bool SystemTimeIsValid
            {
                get { return TimingIsValid; }
            }
            public bool IsDeveloper
            {
                get { return bUserIsDeveloper; }
            }
            public bool IsServerMode
            {
                get { return bIsServerMode; }
            }
            public bool UserIsDefaultMode
            {
                get
                {
                    return bUserIsDefaultMode;
                }
            }
            public string UserMailAdr
            {
                get
                {
                    return strUserMailAdr;
                }
                set
                {
                    // The comparison is ordinal and case-sensitive, so changing only the letter
                    // case counts as a change and reruns CheckNewUserLevel, even though the keys
                    // come from the lowercased address and stay the same.
                    if (strUserMailAdr != value)
                    {
                        strUserMailAdr = value;
                        CheckNewUserLevel();
                    }
                }
            }
            public string UserSecCode
            {
                get
                {
                    return strUserSecCode;
                }
                set
                {
                    // Compared with the pending code rather than the accepted one, so entering the
                    // same rejected code again triggers no recheck.
                    if (strNewUserSecCode != value)
                    {
                        strNewUserSecCode = value;
                        CheckNewUserLevel();
                    }
                }
            }
            /// <summary>
            /// Cleared only on the constructor's failure path; CheckNewUserLevel can set it but
            /// never resets it.
            /// </summary>
            public bool UserIsExpert
            {
                get
                {
                    return bUserIsExpert;
                }
            }
            public bool UserIsLicenceFiled
            {
                get
                {
                    return bUserIsLicenceFiled;
                }
            }

            //FEATURES
            public bool FlashFeature
            {
                // Read by AccessFeature for FlashFeature: false by default, true for experts and
                // false in server mode, and a licence file can only switch it on. Like every flag
                // property below, the setter raises SecurityMatrixChangedEvent only when the value
                // actually changes, and it is the way to change a flag after loading without
                // rerunning a profile.
                get { return bFlashFeature; }
                set
                {
                    if (bFlashFeature != value)
                    {
                        bFlashFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            /// <summary>
            /// Read for UploadFeature; true in the default and expert profiles, false in server
            /// mode.
            /// </summary>
            public bool UploadFeature
            {
                get { return bUploadFeature; }
                set
                {
                    if (bUploadFeature != value)
                    {
                        bUploadFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            /// <summary>
            /// Read for the ServiceFeatures main-feature value; true by default and for experts,
            /// false in server mode.
            /// </summary>
            public bool ServiceFeature
            {
                get { return bServiceFeature; }
                set
                {
                    if (bServiceFeature != value)
                    {
                        bServiceFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            /// <summary>
            /// Read for SettingsFeature; true by default and for experts, false in server mode.
            /// </summary>
            public bool SettingsFeature
            {
                get { return bSettingsFeature; }
                set
                {
                    if (bSettingsFeature != value)
                    {
                        bSettingsFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            /// <summary>
            /// The only main feature left on in server mode; true in every built-in profile.
            /// </summary>
            public bool ReportingFeature
            {
                get { return bReportingFeature; }
                set
                {
                    if (bReportingFeature != value)
                    {
                        bReportingFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            /// <summary>
            /// Read for the DIWACalculator service feature; among the built-in profiles, only the
            /// expert profile grants it.
            /// </summary>
            public bool DIWACalculator
            {
                get { return bDIWACalculator; }
                set
                {
                    if (bDIWACalculator != value)
                    {
                        bDIWACalculator = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //DIWA
            public bool WarningLampTest
            {
                // Read for WarningLampTest; off by default and in server mode, on for experts.
                get { return bWarningLampTest; }
                set
                {
                    if (bWarningLampTest != value)
                    {
                        bWarningLampTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            /// <summary>
            /// Read for the SORTDriving service feature; false in all three built-in profiles.
            /// </summary>
            public bool SORTDriver
            {
                get { return bSORTDriver; }
                set
                {
                    if (bSORTDriver != value)
                    {
                        bSORTDriver = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            /// <summary>
            /// Read for EcuFileConverterFeature; among the built-in profiles, only the expert
            /// profile grants it.
            /// </summary>
            public bool EcuFileConverter
            {
                get { return bEcuFileConverter; }
                set
                {
                    if (bEcuFileConverter != value)
                    {
                        bEcuFileConverter = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //RESET
            public bool ResetFeature
            {
                // Read for ResetFeature; it gates the reset feature as a whole, while
                // AccessResetService checks the individual ResetFunction flags. On by default and
                // for experts, off in server mode.
                get { return bResetFeature; }
                set
                {
                    if (bResetFeature != value)
                    {
                        bResetFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TIMFeature
            {
                // Read for TIMFeature; off by default and in server mode, on for experts.
                get { return bTIMFeature; }
                set
                {
                    if (bTIMFeature != value)
                    {
                        bTIMFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool SPconfigFeature
            {
                // Read for SPconfigFeature; off by default and in server mode, on for experts.
                get { return bSPconfigFeature; }
                set
                {
                    if (bSPconfigFeature != value)
                    {
                        bSPconfigFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EOLFeature
            {
                // Read for EOLFeature; off by default and in server mode, on for experts, and
                // separate from WriteEOL.
                get { return bEOLFeature; }
                set
                {
                    if (bEOLFeature != value)
                    {
                        bEOLFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ActuatorTestFeature
            {
                // Read for ActuatorTestFeature; on by default and for experts, off in server mode.
                get { return bActuatorTestFeature; }
                set
                {
                    if (bActuatorTestFeature != value)
                    {
                        bActuatorTestFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventMonitorFeature
            {
                // Read for EventMonitorFeature; off by default, on for experts, off in server
                // mode.
                get { return bEventMonitorFeature; }
                set
                {
                    if (bEventMonitorFeature != value)
                    {
                        bEventMonitorFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TransmissionMonitorFeature
            {
                // Read for TransmissionMonitorFeature; on by default and for experts, off in
                // server mode.
                get { return bTransmissionMonitorFeature; }
                set
                {
                    if (bTransmissionMonitorFeature != value)
                    {
                        bTransmissionMonitorFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ServiceDataFeature
            {
                // Read for ServiceDataFeature; off by default, on for experts, off in server mode.
                get { return bServiceDataFeature; }
                set
                {
                    if (bServiceDataFeature != value)
                    {
                        bServiceDataFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool OilChangeFeature
            {
                // Read for OilChangeFeature; on by default and for experts, off in server mode.
                get { return bOilChangeFeature; }
                set
                {
                    if (bOilChangeFeature != value)
                    {
                        bOilChangeFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //TEST
            public bool GearRangeSelectorTest
            {
                // Read for GearRangeSelectorTest; off by default and in server mode, on for
                // experts.
                get { return bGearRangeSelectorTest; }
                set
                {
                    if (bGearRangeSelectorTest != value)
                    {
                        bGearRangeSelectorTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool IOTest
            {
                // Read for IOTest; off by default and in server mode, on for experts.
                get { return bIOTest; }
                set
                {
                    if (bIOTest != value)
                    {
                        bIOTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool BrakingTest
            {
                // Read for BrakingTest; off by default and in server mode, on for experts.
                get { return bBrakingTest; }
                set
                {
                    if (bBrakingTest != value)
                    {
                        bBrakingTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ThrottleTest
            {
                // Read for the ThrottelTest enum value; off by default and in server mode, on for
                // experts.
                get { return bThrottleTest; }
                set
                {
                    if (bThrottleTest != value)
                    {
                        bThrottleTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool SensorTest
            {
                // Read for SensorTest; off by default and in server mode, on for experts.
                get { return bSensorTest; }
                set
                {
                    if (bSensorTest != value)
                    {
                        bSensorTest = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            //EXTERN
            public bool EventListExportFeature
            {
                // Read for EventListExportFeature; off by default and in server mode, on for
                // experts.
                get { return bEventListExportFeature; }
                set
                {
                    if (bEventListExportFeature != value)
                    {
                        bEventListExportFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TestBoxFeature
            {
                // Read for TestBoxFeature; off by default and in server mode, on for experts.
                get { return bTestBoxFeature; }
                set
                {
                    if (bTestBoxFeature != value)
                    {
                        bTestBoxFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool LogFilesFeature
            {
                // Read for LogFilesFeature; false in all three built-in profiles, so only a
                // licence file grants it to a non-developer.
                get { return bLogFilesFeature; }
                set
                {
                    if (bLogFilesFeature != value)
                    {
                        bLogFilesFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ECUExcelExportFeature
            {
                // Read for ECUExcelExportFeature; off by default and in server mode, on for
                // experts.
                get { return bECUExcelExportFeature; }
                set
                {
                    if (bECUExcelExportFeature != value)
                    {
                        bECUExcelExportFeature = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //RESET
            public bool ResetFunctionAdaption
            {
                // Read by AccessResetService for id 1; on by default and for experts, off in
                // server mode.
                get { return bResetFunctionAdaption; }
                set
                {
                    if (bResetFunctionAdaption != value)
                    {
                        bResetFunctionAdaption = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ResetFunctionTIM
            {
                // Read for reset id 2; false in all three built-in profiles.
                get { return bResetFunctionTIM; }
                set
                {
                    if (bResetFunctionTIM != value)
                    {
                        bResetFunctionTIM = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionRuntimeData
            {
                // Read for reset id 3; false in all three built-in profiles.
                get { return bResetFunctionRuntimeData; }
                set
                {
                    if (bResetFunctionRuntimeData != value)
                    {
                        bResetFunctionRuntimeData = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionOilAging
            {
                // Read for reset id 4; off by default and in server mode, on for experts.
                get { return bResetFunctionOilAging; }
                set
                {
                    if (bResetFunctionOilAging != value)
                    {
                        bResetFunctionOilAging = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionServiceData
            {
                // Read for reset id 5; off by default and in server mode, on for experts.
                get { return bResetFunctionServiceData; }
                set
                {
                    if (bResetFunctionServiceData != value)
                    {
                        bResetFunctionServiceData = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ResetFunctionSPconfig
            {
                // Read for reset id 6; off by default and in server mode, on for experts.
                get { return bResetFunctionSPconfig; }
                set
                {
                    if (bResetFunctionSPconfig != value)
                    {
                        bResetFunctionSPconfig = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionOilTrend
            {
                // Read for reset id 7; off by default and in server mode, on for experts.
                get { return bResetFunctionOilTrend; }
                set
                {
                    if (bResetFunctionOilTrend != value)
                    {
                        bResetFunctionOilTrend = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionHistory
            {
                // Read for reset id 8; false in all three built-in profiles.
                get { return bResetFunctionHistory; }
                set
                {
                    if (bResetFunctionHistory != value)
                    {
                        bResetFunctionHistory = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionSlip
            {
                // Read for reset id 9; on by default and for experts, off in server mode.
                get { return bResetFunctionSlip; }
                set
                {
                    if (bResetFunctionSlip != value)
                    {
                        bResetFunctionSlip = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ResetFunctionISO
            {
                // Read for reset id 10; off by default and in server mode, on for experts.
                get { return bResetFunctionISO; }
                set
                {
                    if (bResetFunctionISO != value)
                    {
                        bResetFunctionISO = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionAdaptionAppc
            {
                // Read for reset id 11; on by default and for experts, off in server mode.
                get { return bResetFunctionAdaptionAppc; }
                set
                {
                    if (bResetFunctionAdaptionAppc != value)
                    {
                        bResetFunctionAdaptionAppc = value;
                        SecurityMatrixChanged();
                    }

                }
            }
            public bool ResetFunctionOilTemperatureRuntimeData
            {
                // Read for reset id 1024; off by default and in server mode, on for experts.
                get { return bResetFunctionOilTemperatureRuntimeData; }
                set
                {
                    if (bResetFunctionOilTemperatureRuntimeData != value)
                    {
                        bResetFunctionOilTemperatureRuntimeData = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //WRITE
            public bool WriteTIM
            {
                // Read by AccessTIMService; off by default and in server mode, on for experts.
                get { return bWriteTIM; }
                set
                {
                    if (bWriteTIM != value)
                    {
                        bWriteTIM = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool WriteSP
            {
                // Read by AccessSPconfigurationService; off by default and in server mode, on for
                // experts.
                get { return bWriteSP; }
                set
                {
                    if (bWriteSP != value)
                    {
                        bWriteSP = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool WriteEOL
            {
                // Read by AccessEOLService; off by default and in server mode, on for experts.
                get { return bWriteEOL; }
                set
                {
                    if (bWriteEOL != value)
                    {
                        bWriteEOL = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //GUIDED REPORT
            public bool ReportDifference
            {
                // Read by AccessReportingFeature for DifferenceReport; off by default and in
                // server mode, on for experts.
                get { return bReportDifference; }
                set
                {
                    if (bReportDifference != value)
                    {
                        bReportDifference = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ReportFleet
            {
                // Read for FleetReport; off by default and in server mode, on for experts.
                get { return bReportFleet; }
                set
                {
                    if (bReportFleet != value)
                    {
                        bReportFleet = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ReportDriver
            {
                // Read for DrivingReport; false in all three built-in profiles.
                get { return bReportDriver; }
                set
                {
                    if (bReportDriver != value)
                    {
                        bReportDriver = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            //PAGES
            public bool PageSORT
            {
                // The report-page flags are read by AccessReportingService. PageSORT is off by
                // default and on for experts and in server mode.
                get { return bPageSORT; }
                set
                {
                    if (bPageSORT != value)
                    {
                        bPageSORT = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageAdaption
            {
                // On in all three built-in profiles, so only a property assignment turns it off.
                get { return bPageAdaption; }
                set
                {
                    if (bPageAdaption != value)
                    {
                        bPageAdaption = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageConfiguration
            {
                // On in all three built-in profiles.
                get { return bPageConfiguration; }
                set
                {
                    if (bPageConfiguration != value)
                    {
                        bPageConfiguration = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageDataSet
            {
                // Off by default, on for experts and in server mode.
                get { return bPageDataSet; }
                set
                {
                    if (bPageDataSet != value)
                    {
                        bPageDataSet = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageEOL
            {
                // Off by default, on for experts and in server mode.
                get { return bPageEOL; }
                set
                {
                    if (bPageEOL != value)
                    {
                        bPageEOL = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageEvent
            {
                // On in all three built-in profiles.
                get { return bPageEvent; }
                set
                {
                    if (bPageEvent != value)
                    {
                        bPageEvent = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageHistory
            {
                // On in all three built-in profiles.
                get { return bPageHistory; }
                set
                {
                    if (bPageHistory != value)
                    {
                        bPageHistory = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageIdent
            {
                // On in all three built-in profiles.
                get { return bPageIdent; }
                set
                {
                    if (bPageIdent != value)
                    {
                        bPageIdent = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageIdentScaling
            {
                // On in all three built-in profiles.
                get { return bPageIdentScaling; }
                set
                {
                    if (bPageIdentScaling != value)
                    {
                        bPageIdentScaling = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageKeydata
            {
                // On in all three built-in profiles.
                get { return bPageKeydata; }
                set
                {
                    if (bPageKeydata != value)
                    {
                        bPageKeydata = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageLIDs
            {
                // On in all three built-in profiles.
                get { return bPageLIDs; }
                set
                {
                    if (bPageLIDs != value)
                    {
                        bPageLIDs = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageOverview
            {
                // On in all three built-in profiles.
                get { return bPageOverview; }
                set
                {
                    if (bPageOverview != value)
                    {
                        bPageOverview = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageRuntime
            {
                // On in all three built-in profiles.
                get { return bPageRuntime; }
                set
                {
                    if (bPageRuntime != value)
                    {
                        bPageRuntime = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageScourcer
            {
                // Off by default, on for experts and in server mode.
                get { return bPageScourcer; }
                set
                {
                    if (bPageScourcer != value)
                    {
                        bPageScourcer = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageService
            {
                // On in all three built-in profiles.
                get { return bPageService; }
                set
                {
                    if (bPageService != value)
                    {
                        bPageService = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageStoptimes
            {
                // On in all three built-in profiles.
                get { return bPageStoptimes; }
                set
                {
                    if (bPageStoptimes != value)
                    {
                        bPageStoptimes = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageServiceReport
            {
                // Off by default, on for experts and in server mode.
                get { return bPageServiceReport; }
                set
                {
                    if (bPageServiceReport != value)
                    {
                        bPageServiceReport = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PageBodeDoor
            {
                // False in all three built-in profiles; only a licence file or developer status
                // opens this page.
                get { return bPageBodeDoor; }
                set
                {
                    if (bPageBodeDoor != value)
                    {
                        bPageBodeDoor = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool SpecificValuesTrafficLights
            {
                // Read for the SpecificParameterTrafficLights service value and merged from the
                // file's SpecificParametersTrafficLights; off by default, on for experts and in
                // server mode.
                get { return bSpecificValuesTrafficLights; }
                set
                {
                    if (bSpecificValuesTrafficLights != value)
                    {
                        bSpecificValuesTrafficLights = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool T100
            {
                // Read for paramterT100; off by default, on for experts and in server mode.
                get { return bT100; }
                set
                {
                    if (bT100 != value)
                    {
                        bT100 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool Tretarder
            {
                // Read for paramterTretarder; off by default, on for experts and in server mode.
                get { return bTretarder; }
                set
                {
                    if (bTretarder != value)
                    {
                        bTretarder = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TsumpMAX
            {
                // Read for paramterTsumpMAX; off by default, on for experts and in server mode.
                get { return bTsumpMAX; }
                set
                {
                    if (bTsumpMAX != value)
                    {
                        bTsumpMAX = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TretarderMAX
            {
                // Read for paramterTretarderMAX; off by default, on for experts and in server
                // mode.
                get { return bTretarderMAX; }
                set
                {
                    if (bTretarderMAX != value)
                    {
                        bTretarderMAX = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool RB2500
            {
                // Read for paramterRB2500; off by default, on for experts and in server mode.
                get { return bRB2500; }
                set
                {
                    if (bRB2500 != value)
                    {
                        bRB2500 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool RB3000
            {
                // Read for paramterRB3000; off by default, on for experts and in server mode.
                get { return bRB3000; }
                set
                {
                    if (bRB3000 != value)
                    {
                        bRB3000 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool RB90n2
            {
                // Read for paramterRB90n2; off by default, on for experts and in server mode.
                get { return bRB90n2; }
                set
                {
                    if (bRB90n2 != value)
                    {
                        bRB90n2 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool APPX
            {
                // Read for paramterAPPX; off by default, on for experts and in server mode.
                get { return bAPPX; }
                set
                {
                    if (bAPPX != value)
                    {
                        bAPPX = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool G4to3
            {
                // Read for paramterG4to3; off by default, on for experts and in server mode.
                get { return bG4to3; }
                set
                {
                    if (bG4to3 != value)
                    {
                        bG4to3 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool V90
            {
                // Read for paramterV90; off by default, on for experts and in server mode.
                get { return bV90; }
                set
                {
                    if (bV90 != value)
                    {
                        bV90 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool SORT
            {
                // Read for paramterSORT, not for the SORT page or the SORT driver feature; off by
                // default, on for experts and in server mode.
                get { return bSORT; }
                set
                {
                    if (bSORT != value)
                    {
                        bSORT = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ShowFuelCharts
            {
                // Read for paramterShowFuelCharts; on only for experts among the built-in
                // profiles.
                get { return bShowFuelCharts; }
                set
                {
                    if (bShowFuelCharts != value)
                    {
                        bShowFuelCharts = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TopoAverage
            {
                // Read for paramterTopoAverage; on only for experts among the built-in profiles.
                get { return bTopoAverage; }
                set
                {
                    if (bTopoAverage != value)
                    {
                        bTopoAverage = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TopoMaxUphill
            {
                // Read for paramterTopoMaxUphill; on only for experts among the built-in profiles.
                get { return bTopoMaxUphill; }
                set
                {
                    if (bTopoMaxUphill != value)
                    {
                        bTopoMaxUphill = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TopoMaxDownhill
            {
                // Read for paramterTopoMaxDownhill; on only for experts among the built-in
                // profiles.
                get { return bTopoMaxDownhill; }
                set
                {
                    if (bTopoMaxDownhill != value)
                    {
                        bTopoMaxDownhill = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TopoDeviation
            {
                // Read for parameterTopoDeviation, which is spelled differently from its sibling
                // cases; on only for experts among the built-in profiles.
                get { return bTopoDeviation; }
                set
                {
                    if (bTopoDeviation != value)
                    {
                        bTopoDeviation = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool LOR
            {
                // Read for paramterLOR; on only for experts among the built-in profiles.
                get { return bLOR; }
                set
                {
                    if (bLOR != value)
                    {
                        bLOR = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool PressureReduction
            {
                // Read for paramterPressureReduction; off by default, on for experts and in server
                // mode.
                get { return bPressureReduction; }
                set
                {
                    if (bPressureReduction != value)
                    {
                        bPressureReduction = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            public bool iDriverAssisst
            {
                // Read for the DriverAssisst value of ALADINiService; false in all three built-in
                // profiles.
                get { return biDriverAssisst; }
                set
                {
                    if (biDriverAssisst != value)
                    {
                        biDriverAssisst = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool iDriverAssisstDetails
            {
                // Read for DriverAssisstDetails; false in all three built-in profiles.
                get { return biDriverAssisstDetails; }
                set
                {
                    if (biDriverAssisstDetails != value)
                    {
                        biDriverAssisstDetails = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool iDriverAssisstSettings
            {
                // Read for DriverAssisstSettings; false in all three built-in profiles.
                get { return biDriverAssisstSettings; }
                set
                {
                    if (biDriverAssisstSettings != value)
                    {
                        biDriverAssisstSettings = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool iDriverAssisstReportingExport
            {
                // Read for DriverAssistReporting, whose case name is spelled differently from this
                // flag; false in all three built-in profiles.
                get { return biDriverAssisstReportingExport; }
                set
                {
                    if (biDriverAssisstReportingExport != value)
                    {
                        biDriverAssisstReportingExport = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            public bool AdaptionTrafficLights
            {
                // Read for AdaptionTrafficLights; off by default, on for experts and in server
                // mode.
                get { return bAdaptionTrafficLights; }
                set
                {
                    if (bAdaptionTrafficLights != value)
                    {
                        bAdaptionTrafficLights = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool AdaptionFleet
            {
                // Read for AdaptionFleet and merged from the file's AdaptionTrafficFleet; off by
                // default, on for experts and in server mode.
                get { return bAdaptionFleet; }
                set
                {
                    if (bAdaptionFleet != value)
                    {
                        bAdaptionFleet = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool RuntimeAdministratorMode
            {
                // Read for RuntimeAdministratorMode; off by default, on for experts and in server
                // mode.
                get { return bRuntimeAdministratorMode; }
                set
                {
                    if (bRuntimeAdministratorMode != value)
                    {
                        bRuntimeAdministratorMode = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool TemperatureAdministratorMode
            {
                // Read for TemperatureAdministratorMode; the expert profile sets it among the
                // service features. Off by default, on for experts and in server mode.
                get { return bTemperatureAdministratorMode; }
                set
                {
                    if (bTemperatureAdministratorMode != value)
                    {
                        bTemperatureAdministratorMode = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool E200atE300RuntimeData
            {
                // Read for E200atE300RuntimeData; off by default, on for experts and in server
                // mode.
                get { return bE200atE300RuntimeData; }
                set
                {
                    if (bE200atE300RuntimeData != value)
                    {
                        bE200atE300RuntimeData = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool E200atE300Keydata
            {
                // Read for E200atE300Keydata; off by default, on for experts and in server mode.
                get { return bE200atE300Keydata; }
                set
                {
                    if (bE200atE300Keydata != value)
                    {
                        bE200atE300Keydata = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool ServiceComment
            {
                // Read for ServiceComment; off by default, on for experts and in server mode.
                get { return bServiceComment; }
                set
                {
                    if (bServiceComment != value)
                    {
                        bServiceComment = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool MirrorMemory
            {
                // Read for MirrorMemoryHistoricalStack; off by default and in server mode, on for
                // experts.
                get { return bMirrorMemory; }
                set
                {
                    if (bMirrorMemory != value)
                    {
                        bMirrorMemory = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventCustomizationIsAllowd
            {
                // Read for EventCustomisation; off by default, on for experts and in server mode.
                get { return bEventCustomizationIsAllowd; }
                set
                {
                    if (bEventCustomizationIsAllowd != value)
                    {
                        bEventCustomizationIsAllowd = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio1
            {
                // Priority 1 events are visible in all three built-in profiles.
                get { return bEventPrio1; }
                set
                {
                    if (bEventPrio1 != value)
                    {
                        bEventPrio1 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio2
            {
                // Priority 2 events are visible in all three built-in profiles.
                get { return bEventPrio2; }
                set
                {
                    if (bEventPrio2 != value)
                    {
                        bEventPrio2 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio3
            {
                // Off by default, on for experts and in server mode.
                get { return bEventPrio3; }
                set
                {
                    if (bEventPrio3 != value)
                    {
                        bEventPrio3 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio4
            {
                // Off by default, on for experts and in server mode.
                get { return bEventPrio4; }
                set
                {
                    if (bEventPrio4 != value)
                    {
                        bEventPrio4 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio5
            {
                // Off by default, on for experts and in server mode.
                get { return bEventPrio5; }
                set
                {
                    if (bEventPrio5 != value)
                    {
                        bEventPrio5 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio6
            {
                // Off by default, on for experts and in server mode.
                get { return bEventPrio6; }
                set
                {
                    if (bEventPrio6 != value)
                    {
                        bEventPrio6 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio7
            {
                // Priority 7 is the one priority beyond 1 and 2 that the default profile shows.
                get { return bEventPrio7; }
                set
                {
                    if (bEventPrio7 != value)
                    {
                        bEventPrio7 = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            public bool EventPrio8
            {
                // Off by default, on for experts and in server mode.
                get { return bEventPrio8; }
                set
                {
                    if (bEventPrio8 != value)
                    {
                        bEventPrio8 = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            public bool ReloadReport
            {
                // Read for RestoreReport; off by default, on for experts and in server mode.
                // LoadALCFileSecurity also sets it through this property, so a licence grant
                // raises the change event.
                get { return bReloadReport; }
                set
                {
                    if (bReloadReport != value)
                    {
                        bReloadReport = value;
                        SecurityMatrixChanged();
                    }
                }
            }

            /// <summary>
            /// The setter compares references, so filling or changing the existing dictionary in
            /// place raises no change event; only assigning a different instance does.
            /// </summary>
            public Dictionary<int, bool> RuntimeAccessDict
            {
                get { return objRuntimeAccessDict; }
                set
                {
                    if (objRuntimeAccessDict != value)
                    {
                        objRuntimeAccessDict = value;
                        SecurityMatrixChanged();
                    }
                }
            }


            /// <summary>
            /// Copies the file into the licence folder, rescans that folder and raises the change
            /// event; it returns false only when something in the try, in practice the copy,
            /// throws.
            /// </summary>
            public bool ImportALCFile(string filename)
            {
                try
                {
                    // Only the file name is kept, so importing a file whose name already exists in
                    // the licence folder overwrites that licence.
                    string onlyName = System.IO.Path.GetFileName(filename);
                    string target = System.IO.Path.Combine(PathLicenceFiles, onlyName);
                    System.IO.File.Copy(filename, target, true);

                    // Merges on top of the current flags without resetting them, so rights from a
                    // replaced or deleted licence stay in effect until the flags are next rebuilt.
                    LoadFileSettings();
                    SecurityMatrixChanged();
                    // True reflects the copy only: LoadFileSettings catches its own errors, so a
                    // licence for another address, an expired one or an unreadable one still
                    // returns true.
                    return true;
                }
                catch (Exception ex)
                {
                    // Copy failures, such as a missing source file or a target that cannot be
                    // written, end here as false.
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);

                    return false;
                }
            }

            /// <summary>
            /// Grants intern information only when the flag is set, which only the expert profile
            /// does, and the given address is non-empty and does not contain a fixed blocked
            /// substring, compared in lowercase.
            /// </summary>
            public bool ShowingInternInfos(string userMailAdr)
            {
                if (bShowInternInfos == true)
                {
                    //block this information for certain partner users and for unknown users
                    if (userMailAdr.ToLower().Contains("torlalor") || userMailAdr == "")
                    {
                        // Empty addresses and addresses containing the blocked substring get no
                        // intern information, even for experts.
                        return false;
                    }
                    else
                    {
                        // The flag is always true at this point, since the outer check passed.
                        return bShowInternInfos;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Detects a clock set back. The current local ticks must be strictly greater than the
            /// last stored reading, and then the new reading is stored; otherwise the result is
            /// false and the stored value is kept. With a stored reading of 1000 and a current one
            /// of 900, the result is false and 1000 remains until the clock passes it or a valid
            /// daily code is entered.
            /// </summary>
            private bool CheckTimeIsValid()
            {
                try
                {
                    long actTime = System.DateTime.Now.Ticks;
                    long lastTime = regAccess.GetRegistryISecValue(KeyTimingValueName, KeyTimingSubFolder, IO.RegistryKeyBase.User);
                    // When the read yields i32Error, no earlier reading is used: the current ticks
                    // are stored below and the clock counts as valid.
                    if (lastTime != Defines.Constants.i32Error)
                    {
                        if (actTime > lastTime)
                        {
                            //write to registry
                            regAccess.SetRegistryISecValue(actTime, KeyTimingValueName, KeyTimingSubFolder, true, IO.RegistryKeyBase.User);
                            return true;
                        }
                        else
                        {
                            // The stored reading is left untouched, so every later check fails too
                            // until the clock moves past it.
                            return false;
                        }
                    }
                    //write to registry
                    regAccess.SetRegistryISecValue(actTime, KeyTimingValueName, KeyTimingSubFolder, true, IO.RegistryKeyBase.User);
                    return true;
                }
                catch (Exception ex)
                {
                    IO.Logging.Logger logger = new IO.Logging.Logger();
                    logger.Log(ex);
                    // Errors count as a valid clock, so a registry failure does not block
                    // time-limited licences.
                    return true;
                }
            }

            public bool ResourceUpgrades
            {
                // Read by AccessFeatures for ResourceUpgrading; off by default and in server mode,
                // on for experts.
                get { return bResourceUpgrades; }
                set
                {
                    if (bResourceUpgrades != value)
                    {
                        bResourceUpgrades = value;
                        SecurityMatrixChanged();
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Signature of SecurityMatrixChangedEvent; it is declared in SecurityManager, beside the
        /// nested class, where SecurityManager attaches its handler.
        /// </summary>
        public delegate void SecurityMatrixChangedEventHandler(object sender, EventArgs e);
        #endregion
    }
}
