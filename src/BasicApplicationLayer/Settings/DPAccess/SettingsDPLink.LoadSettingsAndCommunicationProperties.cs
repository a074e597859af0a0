/*
 * Copies stored application, communication, folder and reporting settings, plus the current user's
 * rights, into WPF dependency properties that a settings view binds to, and writes user edits back
 * to the settings store. Each private Load method reads one group. Most read the
 * Settings.Instance.AllSettings singleton, and the rights readers query objSecurity. The sound
 * callbacks do the reverse: they push a new value into the same singleton and set
 * SettingsChangedFlag on the instance. The four interface setters share one rule through
 * CheckPossibleProtocols, which switches off a protocol once no selected interface can carry it.
 */
using System.Collections.Generic;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Security;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    /// <summary>
    /// Klasse  :   SettingsDPLink / Verbindungsklasse einzelne PC-Einstellungen (Bedienberfläche mit Datenhaltung)
    /// Datum   :   08.06.12
    ///         :   02.07.2012:   Hinzufügen fehlende Settinggrößen für KWP-Verbindung  
    ///         :   08.11.2012:   Hinzufügen wegen Abgleich von System-Settings und Anwender-Settings neuherum. Der Abgleich wird
    ///         :                 via Datenträger vorgenommen.
    /// </summary>
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Rechte laden
        /// </summary>
        private void LoadUserRights()
        {
            // Identity and role flags are copied as plain values at load time, so a later change
            // inside objSecurity only shows here after LoadUserRights runs again.
            UserMail = objSecurity.UserMailAdr;
            UserSecCode = objSecurity.UserSecurityCode;
            UserIsExpert = objSecurity.IsZenririxExpert;
            UserIsDeveloper = objSecurity.IsZenririxDeveloper;
            UserIsLicenceFiled = objSecurity.IsLicenceFiled;

            // Each IsAllowed flag below is the result of asking objSecurity whether one
            // reporting-service key is granted. Together they decide which report pages and
            // administrator modes the view may offer, independent of which pages the user has
            // selected in LoadReportPagesSchalter.
            AdaptionLightsAreAllowed            = objSecurity.AccessReportingService(ALADINReportingService.AdaptionTrafficLights);
            RuntimeDataAdministratorIsAllowed   = objSecurity.AccessReportingService(ALADINReportingService.RuntimeAdministratorMode);
            TemperaturesDataAdministratorIsAllowed = objSecurity.AccessReportingService(ALADINReportingService.TemperatureAdministratorMode);

            // ServiceReportIsAllowed and ReportPageServiceReportIsAllowed query the same key,
            // PageServiceReport. SORTReportIsAllowed and ReportPageSORTIsAllowed both query
            // PageSORT. Each pair therefore holds the same value right after loading.
            ServiceReportIsAllowed          = objSecurity.AccessReportingService(ALADINReportingService.PageServiceReport);
            SORTReportIsAllowed             = objSecurity.AccessReportingService(ALADINReportingService.PageSORT);

            ReportPageAdaptionIsAllowed     = objSecurity.AccessReportingService(ALADINReportingService.PageAdaption);
            ReportPageConfigurationIsAllowed = objSecurity.AccessReportingService(ALADINReportingService.PageConfiguration);
            ReportPageDataSetIsAllowed      = objSecurity.AccessReportingService(ALADINReportingService.PageDataSet);
            ReportPageEOLIsAllowed          = objSecurity.AccessReportingService(ALADINReportingService.PageEOL);
            ReportPageEventIsAllowed        = objSecurity.AccessReportingService(ALADINReportingService.PageEvent);
            ReportPageHistoryIsAllowed      = objSecurity.AccessReportingService(ALADINReportingService.PageHistory);
            ReportPageIdentIsAllowed        = objSecurity.AccessReportingService(ALADINReportingService.PageIdent);
            ReportPageKeydataIsAllowed      = objSecurity.AccessReportingService(ALADINReportingService.PageKeydata);
            ReportPageLIDsIsAllowed         = objSecurity.AccessReportingService(ALADINReportingService.PageLIDs);
            ReportPageOverviewIsAllowed     = objSecurity.AccessReportingService(ALADINReportingService.PageOverview);
            ReportPageRuntimeIsAllowed      = objSecurity.AccessReportingService(ALADINReportingService.PageRuntime);
            ReportPageScourcerIsAllowed     = objSecurity.AccessReportingService(ALADINReportingService.PageScourcer);
            ReportPageServiceIsAllowed      = objSecurity.AccessReportingService(ALADINReportingService.PageService);
            ReportPageServiceReportIsAllowed = objSecurity.AccessReportingService(ALADINReportingService.PageServiceReport);
            ReportPageSORTIsAllowed         = objSecurity.AccessReportingService(ALADINReportingService.PageSORT);
            ReportPageStoptimesIsAllowed    = objSecurity.AccessReportingService(ALADINReportingService.PageStoptimes);
            // The mirror-memory page right is keyed by MirrorMemoryHistoricalStack, and the
            // event-memory filter right by EventCustomisation, rather than by a Page key.
            ReportPageUDSMirrorMemoryIsAllowed = objSecurity.AccessReportingService(ALADINReportingService.MirrorMemoryHistoricalStack);
            EventMemFilterIsAllowed         = objSecurity.AccessReportingService(ALADINReportingService.EventCustomisation);

            // Feature rights go through AccessFeature, not AccessReportingService. The keys come
            // from two enum families: ALADINServiceFeatures for service data and ECU export,
            // ALADINMainFeatures for flashing.
            ServiceDataFeatureIsAllowed         = objSecurity.AccessFeature(ALADINServiceFeatures.ServiceDataFeature);
            FlashFeatureIsAllowed               = objSecurity.AccessFeature(ALADINMainFeatures.FlashFeature);
            DataExportFeatureIsAllowed          = objSecurity.AccessFeature(ALADINServiceFeatures.ECUExcelExportFeature);
        }
        /// <summary>
        /// UserData
        /// </summary>
        private void LoadUserData()
        {
            // Personal data and appearance options all come from ApplicationSets.
            // WriteUserDataWithServiceDataAutomatic is only copied here and is not interpreted.
            UserName                        = Settings.Instance.AllSettings.ApplicationSets.UserFullName;
            UserPhone                       = Settings.Instance.AllSettings.ApplicationSets.UserPhone;
            UserVG                          = Settings.Instance.AllSettings.ApplicationSets.UserVG;
            WriteUserDataWithServiceDataAutomatic = Settings.Instance.AllSettings.ApplicationSets.WriteUserDataWithServiceDataAutomatic;

            // ActivateDefaultBackground is fed from the store member ActivateDefault, so the two
            // names differ on each side of the link.
            ActivateAurora                  = Settings.Instance.AllSettings.ApplicationSets.ActivateAurora;
            ActivateUserImage               = Settings.Instance.AllSettings.ApplicationSets.ActivateUserImage;
            ActivateDefaultBackground       = Settings.Instance.AllSettings.ApplicationSets.ActivateDefault;
            UserBackgroundImage             = Settings.Instance.AllSettings.ApplicationSets.UserImagePath;

            // The three sound values go through the PlaySounds, PlayIndividualSoundFile and
            // IndividualSoundFile wrappers below. Any changed-callback attached to those
            // properties fires only if the loaded value differs from the one the property already
            // holds.
            PlaySounds                      = Settings.Instance.AllSettings.ApplicationSets.PlaySounds;
            PlayIndividualSoundFile         = Settings.Instance.AllSettings.ApplicationSets.PlayIndividualSounds;
            IndividualSoundFile             = Settings.Instance.AllSettings.ApplicationSets.IndividualSoundFile;
        }
        /// <summary>
        /// Set the Languages
        /// </summary>
        private void LoadLanguages()
        {
            // Three separate languages are kept: control text, help descriptions and runtime
            // descriptions. Each is read from its own Actual member.
            SelectedControlLanguage         = Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage;
            SelectedDescLanguage            = Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage;
            SelectedRtLanguage              = Settings.Instance.AllSettings.ApplicationSets.ActualRtDescLanguage;
        }
        /// <summary>
        /// Reads the Kommunikation branch in a fixed order that matters. The four interface flags
        /// are set before the three protocol flags, because every interface setter runs
        /// CheckPossibleProtocols and may clear UseISO9141Protocol or UseUDSProtocol along the way.
        /// The stored protocol flags are assigned afterwards, so they are what remains once loading
        /// is done.
        /// </summary>
        private void LoadCommunication()
        {
            // AutoStartCom mirrors UseAutoComStart. The name differs between this class and the
            // store.
            AutoStartCom                    = Settings.Instance.AllSettings.Kommunikation.UseAutoComStart;
            // The three COM port numbers are copied as plain ints. Which one applies depends on
            // the interface flags that follow.
            ComPortRS232Interface           = Settings.Instance.AllSettings.Kommunikation.ComPortRS232Interface;
            ComPortBlueComInterfaceRS       = Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceRS;
            ComPortBlueComInterfaceUSB      = Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceUSB;
            // Example with the order below: if the store holds false for SmartCase, BlueCom and
            // RS232, the RS232 assignment triggers CheckPossibleProtocols and sets
            // UseISO9141Protocol to false. The check reads the values the other flags hold at that
            // moment, so while the interface flags are still being loaded it may see a mix of old
            // and new values.
            UseSmartCaseInterface           = Settings.Instance.AllSettings.Kommunikation.UseSmartCase;
            UseBlueComInterface             = Settings.Instance.AllSettings.Kommunikation.UseBlueComInterface;
            UseRS232Interface               = Settings.Instance.AllSettings.Kommunikation.UseRS232Interface;
            UseSamtecInterface              = Settings.Instance.AllSettings.Kommunikation.UseSamtecInterface;

            // These upload and file options have no checks of their own. They are copied one by
            // one from Kommunikation.
            UseBlueComInterfaceAsUSB        = Settings.Instance.AllSettings.Kommunikation.UseBlueComInterfaceAsUSB;
            MultiECUupload                  = Settings.Instance.AllSettings.Kommunikation.MultiECUUpload;
            CompressECUFiles                = Settings.Instance.AllSettings.Kommunikation.CompressECUFiles;
            // ECUfileNameSeperator mirrors the store member ECUfileSeperatorString, but it is
            // typed as the ECUfileSeperator enum.
            ECUfileNameSeperator            = Settings.Instance.AllSettings.Kommunikation.ECUfileSeperatorString;

            // The dataset filter list is assigned as a single value, so whatever list instance the
            // store getter returns is what the property holds.
            UserDefinedDatasetSelectionFilter = Settings.Instance.AllSettings.Kommunikation.UserDataSetFilter;

            // UDS has a single baud rate setting. KWP has a general rate plus one rate per
            // controller family, below.
            UDSBaudrate                     = Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate;

            // Tester-present interval, tester address and its on/off switch, plus the general KWP
            // baud rate and the switch that selects it.
            KWPTesterPresent                = Settings.Instance.AllSettings.Kommunikation.KWP.TesterPresent;
            KWPTesterAdr                    = Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr;
            KWPActivateTesterPresent        = Settings.Instance.AllSettings.Kommunikation.KWP.ActivateTesterPresent;
            KWPUseGeneralKWPBaudrate        = Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate;
            KWPGeneralKWPBaudrate           = Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;

            // The E3xx and M3xx families are described by a baud rate and an address range from
            // KWPadr_start to KWPadr_end, not by timing values.
            KWPE3xxBaudrateSetting          = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPBaudrate;
            KWPE3xxStartAdr                 = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;
            KWPE3xxEndAdr                   = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end;

            // Each named KWP variant (E300, E3001, E310, E305, M300, E3002) follows the same
            // nine-value pattern: security access, baud rate, P2 min/max, P3 min/max, P4 min, a
            // timing enable switch and its own KWP address. A new variant needs the same nine
            // assignments plus matching properties.
            KWPE300SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E300.SecurityAccess;
            KWPE300BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWPBaudrate;
            KWPE300P2min = Settings.Instance.AllSettings.Kommunikation.KWP.E300.P2min;
            KWPE300P2max = Settings.Instance.AllSettings.Kommunikation.KWP.E300.P2max;
            KWPE300P3min = Settings.Instance.AllSettings.Kommunikation.KWP.E300.P3min;
            KWPE300P3max = Settings.Instance.AllSettings.Kommunikation.KWP.E300.P3max;
            KWPE300P4min = Settings.Instance.AllSettings.Kommunikation.KWP.E300.P4min;
            KWPE300TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimingEnable;
            KWPE300Adr = Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr;

            KWPE3001SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.SecurityAccess;
            KWPE3001BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWPBaudrate;
            KWPE3001P2min = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P2min;
            KWPE3001P2max = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P2max;
            KWPE3001P3min = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P3min;
            KWPE3001P3max = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P3max;
            KWPE3001P4min = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P4min;
            KWPE3001TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimingEnable;
            KWPE3001Adr = Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr;

            KWPE310SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E310.SecurityAccess;
            KWPE310BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWPBaudrate;
            KWPE310P2min = Settings.Instance.AllSettings.Kommunikation.KWP.E310.P2min;
            KWPE310P2max = Settings.Instance.AllSettings.Kommunikation.KWP.E310.P2max;
            KWPE310P3min = Settings.Instance.AllSettings.Kommunikation.KWP.E310.P3min;
            KWPE310P3max = Settings.Instance.AllSettings.Kommunikation.KWP.E310.P3max;
            KWPE310P4min = Settings.Instance.AllSettings.Kommunikation.KWP.E310.P4min;
            KWPE310TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimingEnable;
            KWPE310Adr = Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr;

            KWPE305SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E305.SecurityAccess;
            KWPE305BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWPBaudrate;
            KWPE305P2min = Settings.Instance.AllSettings.Kommunikation.KWP.E305.P2min;
            KWPE305P2max = Settings.Instance.AllSettings.Kommunikation.KWP.E305.P2max;
            KWPE305P3min = Settings.Instance.AllSettings.Kommunikation.KWP.E305.P3min;
            KWPE305P3max = Settings.Instance.AllSettings.Kommunikation.KWP.E305.P3max;
            KWPE305P4min = Settings.Instance.AllSettings.Kommunikation.KWP.E305.P4min;
            KWPE305TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimingEnable;
            KWPE305Adr = Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr;

            // KWPM3xxScan is read from KWP.ScanM3xxArea, which sits on KWP itself and not inside
            // the M3xx block.
            KWPM3xxBaudrateSetting          = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPBaudrate;
            KWPM3xxStartAdr                 = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_start;
            KWPM3xxEndAdr                   = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_end;
            KWPM3xxScan                     = Settings.Instance.AllSettings.Kommunikation.KWP.ScanM3xxArea;
            KWPM300SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.M300.SecurityAccess;
            KWPM300BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWPBaudrate;
            KWPM300P2min = Settings.Instance.AllSettings.Kommunikation.KWP.M300.P2min;
            KWPM300P2max = Settings.Instance.AllSettings.Kommunikation.KWP.M300.P2max;
            KWPM300P3min = Settings.Instance.AllSettings.Kommunikation.KWP.M300.P3min;
            KWPM300P3max = Settings.Instance.AllSettings.Kommunikation.KWP.M300.P3max;
            KWPM300P4min = Settings.Instance.AllSettings.Kommunikation.KWP.M300.P4min;
            KWPM300TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimingEnable;
            KWPM300Adr = Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr;

            KWPE3002SecurityAccessSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.SecurityAccess;
            KWPE3002BaudrateSetting = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWPBaudrate;
            KWPE3002P2min = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P2min;
            KWPE3002P2max = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P2max;
            KWPE3002P3min = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P3min;
            KWPE3002P3max = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P3max;
            KWPE3002P4min = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P4min;
            KWPE3002TimingEnable = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimingEnable;
            KWPE3002Adr = Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWP_Adr;

            // Trace mirrors the store member ActivateTrace.
            Trace                           = Settings.Instance.AllSettings.Kommunikation.ActivateTrace;

            // These assignments come after all interface flags, so the stored protocol flags
            // replace anything CheckPossibleProtocols cleared while loading. Moving them above the
            // interface lines would let the check's results win instead.
            UseKWPProtocol                  = Settings.Instance.AllSettings.Kommunikation.UseKWPProtocol;
            UseUDSProtocol                  = Settings.Instance.AllSettings.Kommunikation.UseUDSProtocol;
            UseISO9141Protocol              = Settings.Instance.AllSettings.Kommunikation.UseISO9141;

            // The three priority slots are copied as stored. No check is made here that they name
            // different protocols.
            ProtocolPriority1               = Settings.Instance.AllSettings.Kommunikation.ProtocolPriority1;
            ProtocolPriority2               = Settings.Instance.AllSettings.Kommunikation.ProtocolPriority2;
            ProtocolPriority3               = Settings.Instance.AllSettings.Kommunikation.ProtocolPriority3;
        }
        /// <summary>
        /// All nine working folders come from PathsAndFilesSets. The paths are copied as stored,
        /// without checking that they exist.
        /// </summary>
        private void LoadFolders()
        {
            FolderSoftware                  = Settings.Instance.AllSettings.PathsAndFilesSets.PathSoftware;
            FolderDataSet                   = Settings.Instance.AllSettings.PathsAndFilesSets.PathDataSet;
            FolderLoader                    = Settings.Instance.AllSettings.PathsAndFilesSets.PathLoader;
            FolderTemplates                 = Settings.Instance.AllSettings.PathsAndFilesSets.PathServiceTemplates;
            FolderClones                    = Settings.Instance.AllSettings.PathsAndFilesSets.PathECUClone;
            FolderTemp                      = Settings.Instance.AllSettings.PathsAndFilesSets.PathTemp;
            FolderUploads                   = Settings.Instance.AllSettings.PathsAndFilesSets.PathUploads;
            FolderOfficeExports             = Settings.Instance.AllSettings.PathsAndFilesSets.PathOfficeExports;
            FolderTests                     = Settings.Instance.AllSettings.PathsAndFilesSets.PathTest;
        }
        /// <summary>
        /// These are the user's selected report pages, separate from the matching rights loaded in
        /// LoadUserRights. ReportPageMirrorEvent is fed from SelectedPages.MirrorMemory.
        /// </summary>
        private void LoadReportPagesSchalter()
        {
            ReportPageServcice              = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Service;
            ReportPageIdent                 = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Ident;
            ReportPageEvent                 = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Event;
            ReportPageMirrorEvent           = Settings.Instance.AllSettings.ReportingSets.SelectedPages.MirrorMemory;
            ReportPageHistory               = Settings.Instance.AllSettings.ReportingSets.SelectedPages.History;
            ReportPageKeydata               = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Keydata;
            ReportPageRuntime               = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Runtime;
            ReportPageStoptimes             = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Stoptimes;
            ReportPageSORT                  = Settings.Instance.AllSettings.ReportingSets.SelectedPages.SORT;
            ReportPageAdaption              = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Adaption;
            ReportPageDataset               = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Dataset;
            ReportPageConfiguration         = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Configuration;
            ReportPageScourcer              = Settings.Instance.AllSettings.ReportingSets.SelectedPages.Scourcer;
            ReportPageEOL                   = Settings.Instance.AllSettings.ReportingSets.SelectedPages.EOL;
            ReportPageLIDs                  = Settings.Instance.AllSettings.ReportingSets.SelectedPages.LIDs;
            ReportPageServiceReport         = Settings.Instance.AllSettings.ReportingSets.SelectedPages.ServiceReport;
        }
        private void LoadReportFloatingWindows()
        {
            // This one switch decides whether floating report windows stay on top.
            ReportFloatingWindowsTopMost    = Settings.Instance.AllSettings.ReportingSets.ReportFloatingWindowTopMost;
        }
        private void LoadReportMail()
        {
            // The recipient address for ECU files is copied unchanged from ReportingSets.
            EMailAdrECUFileRecipient        = Settings.Instance.AllSettings.ReportingSets.EMailAdrECUFileRecipient;
        }
        private void LoadReportDeleting()
        {
            // ReportDeletingDays comes from the stored setting, while ReportReloadAllowed comes
            // from the RestoreReport right. This single method therefore mixes a preference with a
            // permission.
            ReportDeletingDays              = Settings.Instance.AllSettings.ReportingSets.DaysBeforeReportDeleting;
            ReportReloadAllowed             = objSecurity.AccessReportingService(ALADINReportingService.RestoreReport);
        }
        private void LoadBetriebsdatenSchalter()
        {
            // The five display switches for runtime ("BD") values each map to one RuntimeDataShow
            // member. Several may be on at once, since nothing here makes them exclusive.
            ShowBDValueRaw                  = Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowValueRaw;
            ShowBDValueSum                  = Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowValueSum;
            ShowBDValuePercentSum           = Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentSum;
            ShowBDValuePercentRel           = Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
            ShowBDValuePercentAbs           = Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;

            // RuntimeDataAdministratorMode is read from RuntimeDataSupervisorMode. Whether the
            // user may use it is the separate RuntimeDataAdministratorIsAllowed right.
            RuntimeDataAdministratorMode    = Settings.Instance.AllSettings.ReportingSets.RuntimeDataSupervisorMode;
        }
        private void LoadPriorityFilter()
        {
            // The eight event-memory priority switches are copied one to one from
            // EventMemoryFilter.
            ShowPrio1                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio1;
            ShowPrio2                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio2;
            ShowPrio3                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio3;
            ShowPrio4                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio4;
            ShowPrio5                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio5;
            ShowPrio6                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio6;
            ShowPrio7                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio7;
            ShowPrio8                       = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio8;

            // The filter counts as inactive only when all eight priorities are shown. Example:
            // Prio1 to Prio7 true and Prio8 false gives EventMemFilterIsActive = true, and all
            // eight true gives false.
            if (ShowPrio1 && ShowPrio2 && ShowPrio3 && ShowPrio4 && ShowPrio5 && ShowPrio6 && ShowPrio7 && ShowPrio8)
            {
                EventMemFilterIsActive = false;
            }
            else
            {
                EventMemFilterIsActive = true;
            }
        }
        private void LoadUnitsSchalter()
        {
            // The stored Unit enum is turned into three flags, of which exactly one is true for
            // Basis, SI or US. Any other value matches no case, so all three flags keep whatever
            // they held before.
            switch (Settings.Instance.AllSettings.ApplicationSets.Unit)
            {
                case Units.Basis:
                    UnitDefault             = true;
                    UnitSI                  = false;
                    UnitUS                  = false;
                    break;
                case Units.SI:
                    UnitDefault             = false;
                    UnitSI                  = true;
                    UnitUS                  = false;
                    break;
                case Units.US:
                    UnitDefault             = false;
                    UnitSI                  = false;
                    UnitUS                  = true;
                    break;
            }
        }
        private void LoadEmPageSchalter()
        {
            // The stored event-memory start page is turned into two exclusive flags. A value other
            // than Errors or Overview leaves both flags as they were.
            switch (Settings.Instance.AllSettings.ReportingSets.EMstartPage)
            {
                case EventMemoryStartpage.Errors:
                    ShowErrorPage           = true;
                    ShowOverviewPage        = false;
                    break;
                case EventMemoryStartpage.Overview:
                    ShowErrorPage           = false;
                    ShowOverviewPage        = true;
                    break;
            }
        }
        private void LoadServiceReport()
        {
            // The LOR speed and torque limits come from ServiceReportClassification.
            // TemperatureDataAdministratorMode is grouped here but is read from
            // ReportingSets.TemperaturesSupervisorMode.
            LORSpeedLimit                   = Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit;
            LORTorqueLimit                  = Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit;
            TemperatureDataAdministratorMode= Settings.Instance.AllSettings.ReportingSets.TemperaturesSupervisorMode;
        }
        private void LoadAutomaticRessourceUpgradeSettings()
        {
            // The right is queried through AccessFeatures with an ALADINSpecialServices key. The
            // user's own choice, AutomaticResourceUpgrades, is stored separately in
            // ApplicationSets.
            ResourceUpgradeIsAllowed        = objSecurity.AccessFeatures(ALADINSpecialServices.ResourceUpgrading);
            AutomaticResourceUpgrades       = Settings.Instance.AllSettings.ApplicationSets.AutomaticResourceUpgrades;
        }
        #region SND Settings
        /// <summary>
        /// PlaySounds
        /// </summary>
        public bool PlaySounds
        {
            // Like every wrapper in this class, the getter unboxes the dependency property value.
            // The registered property must therefore hold this CLR type, or the cast throws.
            get { return (bool)GetValue(PlaySoundsProperty); }
            set { SetValue(PlaySoundsProperty, value); }
        }
        /// <summary>
        /// PlayIndividualSoundFile
        /// </summary>
        public bool PlayIndividualSoundFile
        {
            // Chooses between the default sounds and the file named by IndividualSoundFile. The
            // two values are loaded together in LoadUserData.
            get { return (bool)GetValue(PlayIndividualSoundFileProperty); }
            set { SetValue(PlayIndividualSoundFileProperty, value); }
        }
        /// <summary>
        /// IndividualSoundFile
        /// </summary>
        public string IndividualSoundFile
        {
            // Holds a file path string. No existence check is made here or in its changed
            // callback.
            get { return (string)GetValue(IndividualSoundFileProperty); }
            set { SetValue(IndividualSoundFileProperty, value); }
        }
        #endregion
        #region Callbacks
        #region OnIndividualSoundFileChanged
        /// <summary>
        /// WPF calls this only when the value really changes. It writes the new path straight into
        /// ApplicationSets and sets SettingsChangedFlag on the instance, which marks the settings
        /// as changed.
        /// </summary>
        public static void OnIndividualSoundFileChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ApplicationSets.IndividualSoundFile = (string)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion
        #region OnPlaySoundsCallback
        /// <summary>
        /// Same pattern as the other sound callbacks: the store is updated at once, not on save,
        /// and SettingsChangedFlag is raised.
        /// </summary>
        public static void OnPlaySoundsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ApplicationSets.PlaySounds = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion
        #region OnPlayIndividualSoundFileCallback
        /// <summary>
        /// Writes into ApplicationSets.PlayIndividualSounds, whose name differs from the property
        /// name, then raises SettingsChangedFlag.
        /// </summary>
        public static void OnPlayIndividualSoundFileChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ApplicationSets.PlayIndividualSounds = (bool)e.NewValue;
            ((SettingsDPLink)d).SettingsChangedFlag = true;
        }
        #endregion
        #endregion
        #region Communication
        /// <summary>
        /// AutoStartCom - Com starten wenn möglich
        /// </summary>
        public bool AutoStartCom
        {
            // Plain wrapper. Any write-back to Kommunikation has to come from a callback attached
            // at registration, since none is attached in this setter.
            get { return (bool)GetValue(AutoStartComProperty); }
            set { SetValue(AutoStartComProperty, value); }
        }
        /// <summary>
        /// Trace erstellen
        /// </summary>
        public bool Trace
        {
            // Plain wrapper over TraceProperty, loaded from Kommunikation.ActivateTrace.
            get { return (bool)GetValue(TraceProperty); }
            set { SetValue(TraceProperty, value); }
        }
        public bool MultiECUupload
        {
            // Plain wrapper, loaded from Kommunikation.MultiECUUpload.
            get { return (bool)GetValue(MultiECUuploadProperty); }
            set { SetValue(MultiECUuploadProperty, value); }
        }
        public bool CompressECUFiles
        {
            // Plain wrapper, loaded from Kommunikation.CompressECUFiles.
            get { return (bool)GetValue(CompressECUFilesProperty); }
            set { SetValue(CompressECUFilesProperty, value); }
        }
        /// <summary>
        /// ECUfileNameSeperator
        /// </summary>
        public ECUfileSeperator ECUfileNameSeperator
        {
            // Enum-typed wrapper. The stored value must match the ECUfileSeperator type for the
            // cast to work.
            get { return (ECUfileSeperator)GetValue(ECUfileNameSeperatorProperty); }
            set { SetValue(ECUfileNameSeperatorProperty, value); }
        }
        /// <summary>
        /// User Dataset selection filter
        /// </summary>
        public List<FileOpenFilter> UserDefinedDatasetSelectionFilter
        {
            // The list is set and read as a whole. Changing items inside it does not go through
            // SetValue, so WPF raises no property change for such edits.
            get { return (List<FileOpenFilter>)GetValue(UserDefinedDatasetSelectionFilterProperty); }
            set { SetValue(UserDefinedDatasetSelectionFilterProperty, value); }
        }
        /// <summary>
        /// KWP
        /// </summary>
        public bool UseKWPProtocol
        {
            // A protocol switch with no side effects in its setter. It is not among the protocols
            // CheckPossibleProtocols clears.
            get { return (bool)GetValue(UseKWPProtocolProperty); }
            set { SetValue(UseKWPProtocolProperty, value); }
        }
        /// <summary>
        /// UDS
        /// </summary>
        public bool UseUDSProtocol
        {
            // CheckPossibleProtocols sets this to false when neither Samtec nor SmartCase is
            // selected.
            get { return (bool)GetValue(UseUDSProtocolProperty); }
            set { SetValue(UseUDSProtocolProperty, value); }
        }
        /// <summary>
        /// ISO9141
        /// </summary>
        public bool UseISO9141Protocol
        {
            // CheckPossibleProtocols sets this to false when RS232, BlueCom and SmartCase are all
            // off.
            get { return (bool)GetValue(UseISO9141ProtocolProperty); }
            set { SetValue(UseISO9141ProtocolProperty, value); }
        }
        /// <summary>
        /// UDSBaudrate
        /// </summary>
        public UDSBaudrate UDSBaudrate
        {
            get { return (UDSBaudrate)GetValue(UDSBaudrateProperty); }
            set { SetValue(UDSBaudrateProperty, value); }
        }
        /// <summary>
        /// Protocol Priority 1
        /// </summary>
        public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority1
        {
            // The three priority wrappers take the diagnostic layer's ComProtocolTyp enum through
            // its full namespace name.
            get { return (VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp)GetValue(ProtocolPriority1Property); }
            set { SetValue(ProtocolPriority1Property, value); }
        }
        /// <summary>
        /// Protocol Priority 2
        /// </summary>
        public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority2
        {
            get { return (VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp)GetValue(ProtocolPriority2Property); }
            set { SetValue(ProtocolPriority2Property, value); }
        }
        /// <summary>
        /// Protocol Priority 3
        /// </summary>
        public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority3
        {
            get { return (VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp)GetValue(ProtocolPriority3Property); }
            set { SetValue(ProtocolPriority3Property, value); }
        }
        /// <summary>
        /// ComPortRS232Interface
        /// </summary>
        public int ComPortRS232Interface
        {
            // COM port numbers are plain ints, with no range check in these wrappers.
            get { return (int)GetValue(ComPortRS232InterfaceProperty); }
            set { SetValue(ComPortRS232InterfaceProperty, value); }
        }
        /// <summary>
        /// ComPortBlueComInterfaceRS
        /// </summary>
        public int ComPortBlueComInterfaceRS
        {
            get { return (int)GetValue(ComPortBlueComInterfaceRSProperty); }
            set { SetValue(ComPortBlueComInterfaceRSProperty, value); }
        }
        /// <summary>
        /// ComPortBlueComInterfaceUSB
        /// </summary>
        public int ComPortBlueComInterfaceUSB
        {
            get { return (int)GetValue(ComPortBlueComInterfaceUSBProperty); }
            set { SetValue(ComPortBlueComInterfaceUSBProperty, value); }
        }
        /// <summary>
        /// UseBlueComInterface
        /// </summary>
        public bool UseBlueComInterface
        {
            get { return (bool)GetValue(UseBlueComInterfaceProperty); }
            set 
            { 
                // The value is stored first so that CheckPossibleProtocols reads the new state.
                // The check runs only through this CLR setter, and a direct SetValue call, as WPF
                // data binding makes, does not reach it.
                SetValue(UseBlueComInterfaceProperty, value);
                // Check if some protocols are not possible
                CheckPossibleProtocols();
                
            }
        }
        /// <summary>
        /// UseRS232Interface
        /// </summary>
        public bool UseRS232Interface
        {
            get { return (bool)GetValue(UseRS232InterfaceProperty); }
            set 
            { 
                // Same order as the other interface setters: store the value, then re-check which
                // protocols remain possible.
                SetValue(UseRS232InterfaceProperty, value);
                // Check if some protocols are not possible
                CheckPossibleProtocols();
            }
        }
        /// <summary>
        /// UseSamtecInterface
        /// </summary>
        public bool UseSamtecInterface
        {
            get { return (bool)GetValue(UseSamtecInterfaceProperty); }
            set 
            { 
                // Samtec is one of the two interfaces that keep UDS possible. Turning it off with
                // SmartCase also off clears UseUDSProtocol.
                SetValue(UseSamtecInterfaceProperty, value);
                // Check if some protocols are not possible
                CheckPossibleProtocols();
            }
        }
        /// <summary>
        /// UseSmartCaseInterface
        /// </summary>
        public bool UseSmartCaseInterface
        {
            get { return (bool)GetValue(UseSmartCaseInterfaceProperty); }
            set 
            { 
                // SmartCase appears in both conditions of CheckPossibleProtocols. While it is on,
                // neither protocol is cleared.
                SetValue(UseSmartCaseInterfaceProperty, value);
                // Check if some protocols are not possible
                CheckPossibleProtocols();
            }
        }

        /// <summary>
        /// If the seeted network interface is not usable then switch off the not usable protocol
        /// </summary>
        private void CheckPossibleProtocols()
        {
            // ISO9141 (KWP) not possible
            if (UseRS232Interface == false && UseBlueComInterface == false && UseSmartCaseInterface == false)
            {
                // Clearing goes through the CLR setter, so any callback on
                // UseISO9141ProtocolProperty runs. Protocols are only ever turned off here;
                // turning an interface back on does not restore them.
                UseISO9141Protocol = false;
            }
            
            // UDS not possible
            if (UseSamtecInterface == false && UseSmartCaseInterface == false)
            {
                // Example: Samtec false and SmartCase false clears UDS, even if RS232 or BlueCom
                // is on.
                UseUDSProtocol = false;
            }
        }

        /// <summary>
        /// UseBlueComInterfaceAsUSB
        /// </summary>
        public bool UseBlueComInterfaceAsUSB
        {
            // Selects the USB variant of BlueCom, and thus which of the two BlueCom COM port
            // numbers applies. This setter does not run the protocol check.
            get { return (bool)GetValue(UseBlueComInterfaceAsUSBProperty); }
            set { SetValue(UseBlueComInterfaceAsUSBProperty, value); }
        }
        /// <summary>
        /// KWPUseGeneralKWPBaudrate
        /// </summary>
        public bool KWPUseGeneralKWPBaudrate
        {
            // Switches between the general KWP baud rate and the per-family rates loaded in
            // LoadCommunication.
            get { return (bool)GetValue(KWPUseGeneralKWPBaudrateProperty); }
            set { SetValue(KWPUseGeneralKWPBaudrateProperty, value); }
        }
        /// <summary>
        /// KWPGeneralKWPBaudrate
        /// </summary>
        public KWPBaudrate KWPGeneralKWPBaudrate
        {
            // Typed as the KWPBaudrate enum, the same type the stored GeneralKWPBaudrate must have
            // for the cast.
            get { return (KWPBaudrate)GetValue(KWPGeneralKWPBaudrateProperty); }
            set { SetValue(KWPGeneralKWPBaudrateProperty, value); }
        }
        /// <summary>
        /// KWPTesterPresent
        /// </summary>
        public int KWPTesterPresent
        {
            // An int value loaded from KWP.TesterPresent. Whether it is sent depends on
            // KWPActivateTesterPresent.
            get { return (int)GetValue(KWPTesterPresentProperty); }
            set { SetValue(KWPTesterPresentProperty, value); }
        }
        /// <summary>
        /// KWPTesterAdr
        /// </summary>
        public int KWPTesterAdr
        {
            // The tester's own KWP address, as opposed to the controller addresses kept per
            // variant.
            get { return (int)GetValue(KWPTesterAdrProperty); }
            set { SetValue(KWPTesterAdrProperty, value); }
        }
        /// <summary>
        /// KWPActivateTesterPresent
        /// </summary>
        public bool KWPActivateTesterPresent
        {
            // On/off switch for tester-present, stored apart from the TesterPresent value itself.
            get { return (bool)GetValue(KWPActivateTesterPresentProperty); }
            set { SetValue(KWPActivateTesterPresentProperty, value); }
        }
        /// <summary>
        /// KWPE3xxStartAdr
        /// </summary>
        public int KWPE3xxStartAdr
        {
            // Lower end of the E3xx address range, loaded from E3xx.KWPadr_start. Its setter does
            // not compare it with KWPE3xxEndAdr.
            get { return (int)GetValue(KWPE3xxStartAdrProperty); }
            set { SetValue(KWPE3xxStartAdrProperty, value); }
        }
        /// <summary>
        /// KWPE3xxEndAdr
        /// </summary>
        public int KWPE3xxEndAdr
        {
            // Upper end of the E3xx range, loaded from E3xx.KWPadr_end. No ordering against the
            // start address is enforced here.
            get { return (int)GetValue(KWPE3xxEndAdrProperty); }
            set { SetValue(KWPE3xxEndAdrProperty, value); }
        }


        #endregion
    }
}
