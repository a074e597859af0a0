using System;
using System.Linq;
using System.IO;
using System.Windows;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Resources;
using VALLAREX.BasicApplicationLayer.Settings;
using System.Diagnostics;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO.XML;

namespace VALLAREX.BasicApplicationLayer.IO
{
    /// <summary>
    /// Singleton that exposes every folder and file name the tool uses. All values are worked out
    /// once, when the first instance is created, by InternalFilenameMapping.
    /// </summary>
    public sealed class FileNameMapping
    {
        #region singleton help class

        /* see http://msdn.microsoft.com/de-de/library/system.lazy.aspx */

        /// <summary>
        /// On mapping the internal data object will be saved.
        /// </summary>
        private static InternalFilenameMapping objInternalDataobject = null;
        #endregion
        //{$REGION properties}
        /// <summary>
        /// Gets the instance of this class. See singleton design pattern.
        /// </summary>
        public static FileNameMapping Instance
        {
            get
            {
                // The Lazy runs InitFileNameMapping once, so LoadPathsAndFilenames also runs once.
                // That matters because it turns the relative names in InternalFilenameMapping into
                // full paths in place.
                lock (lazy)
                {
                    return lazy.Value;
                }
            }
        }
        //{$ENDREGION}

        //{$REGION singleton help class
        /// <summary>
        /// Lazy instance
        /// </summary>
        private static readonly Lazy<FileNameMapping> lazy = new Lazy<FileNameMapping>(() => InitFileNameMapping());

        /// <summary>
        /// Returns the instance of the singleton class
        /// </summary>
        /// <returns>the instance of the singleton class</returns>
        private static FileNameMapping InitFileNameMapping()
        {
            return new FileNameMapping();
        }

        //{$ENDREGION}

        //{$REGION public methods

        /// <summary>
        /// Construct the class. 
        /// </summary>
        private FileNameMapping()
        {
            // Creating the mapping creates folders under program data, and may write DTD files
            // there, as a side effect of the first Instance access.
            objInternalDataobject = new InternalFilenameMapping();
        }

        //{$ENDREGION}

        #region public properties

        /// <summary>
        /// The program data folder to the intern info configuration files.
        /// </summary>
        [Category("Behavior"), Description("Program Data Intern Infos")]
        public string PathInternInfos
        {
            get { return objInternalDataobject.PathToInternInfos; }
        }

        /// <summary>
        /// The folder of the help system in the current help language.
        /// </summary>
        [Category("Behavior"), Description("Program Data Help System")]
        public string PathHelpSystem
        {
            // Not cached: every read rebuilds the path from the current help language in the
            // settings.
            get { return objInternalDataobject.PathHelpSystem; }
        }

        /// <summary>
        /// The program files folder to the data set description files.
        /// </summary>
        [Category("Behavior"), Description("Program Files Data Set Description")]
        public string PathDataSetDescriptionFilesProgramFiles
        {
            get { return objInternalDataobject.PathProgramFilesDataSetDescriptionFiles; }
        }

        /// <summary>
        /// The program data folder to the data set description files.
        /// </summary>
        [Category("Behavior"), Description("Program Data Data Set Description")]
        public string PathDataSetDescriptionFilesProgramData
        {
            get { return objInternalDataobject.PathProgramDataDataSetDescriptionFiles; }
        }

        /// <summary>
        /// The current e200 event configuration file.
        /// </summary>
        [Category("Behavior"), Description("Reporter")]
        public string FilenameE200_EventXML
        {
            // Worked out again on every read from the current control and help languages, so a
            // language change takes effect without restarting.
            get { return objInternalDataobject.FilenameE200_EventXML; }
        }

        /// <summary>
        /// The reset functions configuration file.
        /// </summary>
        [Category("Behavior"), Description("ResetFunctions")]
        public string FilenameResetFunctionsXML
        {
            get { return objInternalDataobject.FilenameResetFunctionsXML; }
        }

        /// <summary>
        /// The uds configuration file.
        /// </summary>
        [Category("Behavior"), Description("UDSConfiguration")]
        public string FilenameUDSConfigurationDIWAXML
        {
            get { return objInternalDataobject.FilenameUDSspecificationDIWAXML; }
        }

        /// <summary>
        /// The TIM functions configuration file.
        /// </summary>
        [Category("Behavior"), Description("TIMFunctions")]
        public string FilenameTIMFunctionsXML
        {
            get { return objInternalDataobject.FilenameTIMFunctionsXML; }
        }

        /// <summary>
        /// The intern information configuration file.
        /// </summary>
        [Category("Behavior"), Description("PDIinternInformationconfiguration")]
        public string FilenameInternInformation
        {
            get { return objInternalDataobject.FilenameInternInformation; }
        }

        /// <summary>
        /// The german BD axles data file.
        /// </summary>
        [Category("Behavior"), Description("BD axles Data")]
        public string FilenameReporterRuntimeXML
        {
            get { return objInternalDataobject.FilenameReporterRuntimeXML_DE; }
        }

        /// <summary>
        /// The english BD axles data file.
        /// </summary>
        [Category("Behavior"), Description("BD axles Data")]
        public string FilenameReporterRuntimeXML_EN
        {
            get { return objInternalDataobject.FilenameReporterRuntimeXML_EN; }
        }

        /// <summary>
        /// The program files folder path for description files.
        /// </summary>
        [Category("Behavior"), Description("Application Control path in program files")]
        public string PathDescFilesProgramFiles
        {
            get { return objInternalDataobject.PathProgramFilesDescFiles; }
        }

        /// <summary>
        /// The program files folder path for EOL files.
        /// </summary>
        [Category("Behavior"), Description("path EOL in Program Files")]
        public string PathEOLFilesProgramFiles
        {
            get { return objInternalDataobject.PathEOLFilesProgramFiles; }
        }

        /// <summary>
        /// The program data folder path for EOL files.
        /// </summary>
        [Category("Behavior"), Description("path EOL in Program Data")]
        public string PathEOLFilesProgramData
        {
            get { return objInternalDataobject.PathEOLFilesProgramData; }
        }

        /// <summary>
        /// The program data folder path for EventTab files.
        /// </summary>
        [Category("Behavior"), Description("path EventTabs in Program Data")]
        public string PathEventTabFilesProgramData
        {
            get { return objInternalDataobject.PathEventTabFilesProgramData; }
        }

        /// <summary>
        /// The program files folder path for EventTab files.
        /// </summary>
        [Category("Behavior"), Description("path EventTabs in Program Files")]
        public string PathEventTabFilesProgramFiles
        {
            get { return objInternalDataobject.PathEventTabFilesProgramFiles; }
        }

        /// <summary>
        /// Path to the UDS Tab-File to read the UDS-Functions
        /// </summary>
        [Category("Behavior"), Description("path to UDSTab in ProgramFiles or ProgramData")]
        public string PathUDSTabFile
        {
            // Checked on every read: the program data copy wins while it exists, otherwise the
            // program files path is returned whether or not that file exists.
            get { return objInternalDataobject.PathUDSTabFile; }
        }

        /// <summary>
        /// The program data folder path for VDD files.
        /// </summary>
        [Category("Behavior"), Description("path VDDs in Program Data")]
        public string PathVDDFilesProgramData
        {
            get { return objInternalDataobject.PathVDDFilesProgramData; }
        }

        /// <summary>
        /// The program files folder path for VDD files.
        /// </summary>
        [Category("Behavior"), Description("path VDDs in Program Files")]
        public string PathVDDFilesProgramFiles
        {
            get { return objInternalDataobject.PathVDDFilesProgramFiles; }
        }

        /// <summary>
        /// The folder of the DIWA troubleshooting.
        /// </summary>
        [Category("Behavior"), Description("path DIWA TroubleShooting in Program Data")]
        public string PathDIWATroubleShooting
        {
            get { return objInternalDataobject.PathDIWATroubleShooting; }
        }

        /// <summary>
        /// The program data folder path for Event INI files.
        /// </summary>
        [Category("Behavior"), Description("path Event INIs in Program Data")]
        public string PathEventINIFilesProgramData
        {
            get { return objInternalDataobject.PathEventINIFilesProgramData; }
        }

        /// <summary>
        /// The program files folder path for Event INI files.
        /// </summary>
        [Category("Behavior"), Description("path Event INIs in Program Files")]
        public string PathEventINIFilesProgramFiles
        {
            get { return objInternalDataobject.PathEventINIFilesProgramFiles; }
        }

        /// <summary>
        /// The installed zuord tab, which is used to generate data into diwa event3 file
        /// </summary>
        [Category("Behavior"), Description("E200LookUptable")]
        public string FilenameE200ZuordTabInstalled
        {
            get { return objInternalDataobject.FilenameE200ZuordTab; }
        }

        /// <summary>
        /// The program files folder path for datasets.
        /// </summary>
        [Category("Behavior"), Description("Application dataset path in program files")]
        public string PathProgFilesDataSet
        {
            get { return objInternalDataobject.PathProgFilesDataSet; }
        }

        /// <summary>
        /// The program files folder path for software.
        /// </summary>
        [Category("Behavior"), Description("Application software path in program files")]
        public string PathProgFilesSoftware
        {
            get { return objInternalDataobject.PathProgFilesSoftware; }
        }

        /// <summary>
        /// The program files folder path for loader.
        /// </summary>
        [Category("Behavior"), Description("Application loader path in program files")]
        public string PathProgFilesLoader
        {
            get { return objInternalDataobject.PathProgFilesLoader; }
        }

        /// <summary>
        /// The program data folder path for datasets.
        /// </summary>
        [Category("Behavior"), Description("Application dataset path in program data")]
        public string PathProgDataDataSet
        {
            get { return objInternalDataobject.PathProgDataDataSet; }
        }

        /// <summary>
        /// The program data folder path for software.
        /// </summary>
        [Category("Behavior"), Description("Application software path in program data")]
        public string PathProgDataSoftware
        {
            get { return objInternalDataobject.PathProgDataSoftware; }
        }

        /// <summary>
        /// The program data folder path for loader.
        /// </summary>
        [Category("Behavior"), Description("Application loader path in program data")]
        public string PathProgDataLoader
        {
            get { return objInternalDataobject.PathProgDataLoader; }
        }

        /// <summary>
        /// The program data folder ecu reports at the local machine.
        /// </summary>
        [Category("Behavior"), Description("Application reports path in program data")]
        public string PathReports
        {
            get { return objInternalDataobject.PathReports; }
        }

        #region PDI update center
        /// <summary>
        /// Gets the pdi countries file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - countries")]
        public string PathPDICountries
        {
            get { return objInternalDataobject.FilenamePDICountriesXML; }
        }

        /// <summary>
        /// Gets the pdi lubricants file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - lubricants")]
        public string PathPDILubricants
        {
            get { return objInternalDataobject.FilenamePDILubricantsXML; }
        }

        /// <summary>
        /// Gets the pdi tyres file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - tyres")]
        public string PathPDITyres
        {
            get { return objInternalDataobject.FilenamePDITyresXML; }
        }

        /// <summary>
        /// Gets the pdi vehicle applications file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - vehicle applications")]
        public string PathPDIVehicleApplications
        {
            get { return objInternalDataobject.FilenamePDIVehicleApplicationsXML; }
        }

        /// <summary>
        /// Gets the pdi vehicle configuration file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - vehicle config")]
        public string PathPDIVehicleConfig
        {
            get { return objInternalDataobject.FilenamePDIVehiclesConfiguration; }
        }

        /// <summary>
        /// Gets the pdi vehicle models file
        /// </summary>
        [Category("Behavior"), Description("Service data resources - vehicle models")]
        public string PathPDIVehicleModels
        {
            get { return objInternalDataobject.FilenamePDIVehicleModelsXML; }
        }
        #endregion

        #endregion

        #region class InternalFilenameMapping
        /// <summary>
        /// Holds all path values in static fields. Each field starts as a relative folder or file
        /// name, and LoadPathsAndFilenames replaces it with a full path. Because the fields are
        /// static, a second instance would combine the already absolute values again.
        /// </summary>
        internal class InternalFilenameMapping
        {
            #region private data
            //{$REGION private data
            private CApplicationInformation objAppInfo;

            private static string strFilenameReporterRuntimeXML_DE;
            private static string strFilenameReporterRuntimeXML_EN;
            private static string strFilenameE200_EventXML;
            private static string strFilenameInternInformation;
            private static string strFilenamePDIVehiclesFZX;
            private static string strFilenamePDILubricantsXML;
            private static string strFilenamePDICountriesXML;
            private static string strFilenamePDITyresXML;
            private static string strFilenamePDIVehicleApplicationsXML;
            private static string strFilenamePDIVehicleModelsXML;
            private static string strFilenameE200LookUpTableXML;
            private static string strFilenameUDSspecificationDIWAXML;
            private static string strFilenameResetFunctionsXML;
            private static string strFilenameTIMFunctionsXML;

            private static string strPathProgramFilesResources = "Resources";
            private static string strPathProgramDataResources = "Resources";
            private static string strPathProgramFilesFixResources = "Resources";
            private static string strPathProgramFilesControlFiles = "Control";
            private static string strPathProgramDataControlFiles = "Control";
            private static string strPathE200DataTableProgramFiles = "codTable";
            private static string strPathProgramFilesDescFiles = "DESC";
            private static string strPathLanguageFilesProgFiles = "Language";
            private static string strPathLanguageFilesProgData = "Language";
            private static string strPathEventINIFilesProgramFiles = "Event";
            private static string strPathEventINIFilesProgramData = "Event";
            private static string strPathVDDFilesProgramFiles = "VDD";
            private static string strPathVDDFilesProgramData = "VDD";
            private static string strPathEventTabFilesProgramFiles = "EventTab";
            private static string strPathEventTabFilesProgramData = "EventTab";
            private static string strPathUDSTabFileProgramFiles = "UDSTab.evt";
            private static string strPathUDSTabFileProgramData = "UDSTab.evt";
            private static string strPathEOLFilesProgramFiles = "EOL";
            private static string strPathEOLFilesProgramData = "EOL";
            private static string strPathResetFunctionsFilesProgramFiles = "ResetFunctions";
            private static string strPathResetFunctionsFilesProgramData = "ResetFunctions";
            private static string strPathUDSdefinitionFilesProgramFiles = "UDS";
            private static string strPathUDSdefinitionFilesProgramData = "UDS";
            private static string strPathTIMFilesProgramFiles = "TIMFunctions";
            private static string strPathTIMFilesProgramData = "TIMFunctions";
            private static string strPathPDIProgramFiles = "PDI";
            private static string strPathPDIFilesProgramData = "PDI";
            private static string strPathDataFilesProgramFiles = "Data";
            private static string strPathDataFilesProgramData = "Data";
            private static string strPathServiceDataProgramFiles = "ServiceData";
            private static string strPathServiceDataProgramData = "ServiceData";
            private static string strPathProgramFilesDataSetDescriptionFiles = "DESC\\_Common\\DS";
            private static string strPathProgramDataDataSetDescriptionFiles = "_Common\\DS";
            private static string strPathHelpSystem = "\\ProgHelp\\";
            private static string strPathDIWATroubleShooting = "Zenririx DIWA Troubleshooting";
            private static string strPathProgFilesDataSet = "Resources\\Control\\DataSet";
            private static string strPathProgFilesSoftware = "Resources\\Control\\Software";
            private static string strPathProgFilesLoader = "Resources\\Control\\Loader";
            private static string strPathProgDataDataSet = "Resources\\Control\\DataSet";
            private static string strPathProgDataSoftware = "Resources\\Control\\Software";
            private static string strPathProgDataLoader = "Resources\\Control\\Loader";
            private static string strPathReports = "Zenririx_ECU_Reports";
            private static string strPathToInternInformation = "Resources\\Control\\Infos";
            //{$ENDREGION}
            #endregion

            #region private methods

            //{$REGION private methods

            #region GetHelpLink
            public void GetNewHelpLink()
            {
                // Uses the absolute DESC folder, so this is only correct after
                // LoadPathsAndFilenames. With help language "en" the result is <program
                // files>\Resources\DESC\ProgHelp\en\ and ends in a separator.
                strPathHelpSystem = Path.Combine(strPathProgramFilesDescFiles, "ProgHelp\\" + Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage + "\\");
            }
            #endregion GetHelpLink

            /// <summary>
            /// Constructor of the class without parameters.
            /// </summary>
            public InternalFilenameMapping()
            {
                // A failure is only logged and not rethrown, so the singleton still exists. Fields
                // set before the failure hold full paths, and the rest keep their relative
                // defaults or stay null.
                try
                {
                    objAppInfo = new CApplicationInformation();
                    LoadPathsAndFilenames();
                }
                catch (System.Exception e)
                {
                    System.Diagnostics.Debug.WriteLine("Exception: " + e.Message + " ST: " + e.StackTrace);

                    Logger objLogger = new Logger();
                    objLogger.Log(e);
                }
            }

            /// <summary>
            /// Loads all usefull paths and filenames on initializing the class.
            /// </summary>
            private void LoadPathsAndFilenames()
            {
                // The troubleshooting folder sits below the company folder in the 32-bit program
                // files folder, not below the application's own program files path.
                string strPathCommon = Constants.ProgramFilesx86().ToString();
                strPathCommon = Path.Combine(strPathCommon, objAppInfo.ApplicationCompanyName);

                strPathDIWATroubleShooting  = System.IO.Path.Combine(strPathCommon, "Zenririx DIWA Troubleshooting");

                // Each root is combined before its child folders. Every later Combine reads the
                // field already replaced above, so moving a line up makes it combine with a
                // relative name.
                strPathProgramFilesResources = System.IO.Path.Combine(objAppInfo.ProgramFilesPath, strPathProgramFilesResources);
                strPathProgramDataResources = System.IO.Path.Combine(objAppInfo.ApplicationDataPath, strPathProgramDataResources);
                strPathProgramFilesFixResources = System.IO.Path.Combine(objAppInfo.ProgramFilesPathFixResources, strPathProgramFilesFixResources);
                // Program data folders are created here, before anything is read or written there.
                // The program files side is never created.
                if (!Directory.Exists(strPathProgramDataResources))
                    Directory.CreateDirectory(strPathProgramDataResources);
                
                strPathProgramFilesControlFiles = System.IO.Path.Combine(strPathProgramFilesResources, strPathProgramFilesControlFiles);
                strPathProgramDataControlFiles = System.IO.Path.Combine(strPathProgramDataResources, strPathProgramDataControlFiles);
                if (!Directory.Exists(strPathProgramDataControlFiles))
                    Directory.CreateDirectory(strPathProgramDataControlFiles);

                strPathProgramFilesDescFiles = System.IO.Path.Combine(strPathProgramFilesResources, strPathProgramFilesDescFiles);

                strPathLanguageFilesProgFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathLanguageFilesProgFiles);
                strPathLanguageFilesProgData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathLanguageFilesProgData);
                if (!Directory.Exists(strPathLanguageFilesProgData))
                    Directory.CreateDirectory(strPathLanguageFilesProgData);

                strPathEventINIFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathEventINIFilesProgramFiles);
                strPathEventINIFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathEventINIFilesProgramData);
                if (!Directory.Exists(strPathEventINIFilesProgramData))
                    Directory.CreateDirectory(strPathEventINIFilesProgramData);

                strPathVDDFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathVDDFilesProgramFiles);
                strPathVDDFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathVDDFilesProgramData);
                if (!Directory.Exists(strPathVDDFilesProgramData))
                    Directory.CreateDirectory(strPathVDDFilesProgramData);

                strPathEventTabFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathEventTabFilesProgramFiles);
                strPathEventTabFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathEventTabFilesProgramData);
                if (!Directory.Exists(strPathEventTabFilesProgramData))
                    Directory.CreateDirectory(strPathEventTabFilesProgramData);

                // The UDS tab file lives in the Event folder, so this must stay after the Event
                // folders are made absolute.
                strPathUDSTabFileProgramFiles = System.IO.Path.Combine(strPathEventINIFilesProgramFiles, strPathUDSTabFileProgramFiles);
                strPathUDSTabFileProgramData = System.IO.Path.Combine(strPathEventINIFilesProgramData, strPathUDSTabFileProgramData);

                strPathEOLFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathEOLFilesProgramFiles);
                strPathEOLFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathEOLFilesProgramData);
                if (!Directory.Exists(strPathEOLFilesProgramData))
                    Directory.CreateDirectory(strPathEOLFilesProgramData);

                strPathResetFunctionsFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathResetFunctionsFilesProgramFiles);
                strPathResetFunctionsFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathResetFunctionsFilesProgramData);
                if (!Directory.Exists(strPathResetFunctionsFilesProgramData))
                    Directory.CreateDirectory(strPathResetFunctionsFilesProgramData);

                strPathUDSdefinitionFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathUDSdefinitionFilesProgramFiles);
                strPathUDSdefinitionFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathUDSdefinitionFilesProgramData);
                if (!Directory.Exists(strPathUDSdefinitionFilesProgramData))
                    Directory.CreateDirectory(strPathUDSdefinitionFilesProgramData);

                strPathPDIProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathPDIProgramFiles);
                strPathPDIFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathPDIFilesProgramData);
                if (!Directory.Exists(strPathPDIFilesProgramData))
                    Directory.CreateDirectory(strPathPDIFilesProgramData);

                strPathTIMFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathTIMFilesProgramFiles);
                strPathTIMFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathTIMFilesProgramData);
                if (!Directory.Exists(strPathTIMFilesProgramData))
                    Directory.CreateDirectory(strPathTIMFilesProgramData);

                strPathDataFilesProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathDataFilesProgramFiles);
                strPathDataFilesProgramData  = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathDataFilesProgramData);
                if (!Directory.Exists(strPathDataFilesProgramData))
                    Directory.CreateDirectory(strPathDataFilesProgramData);

                strPathE200DataTableProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathE200DataTableProgramFiles);

                // Data set descriptions use the fixed resources root, not the normal program files
                // resources root.
                strPathProgramFilesDataSetDescriptionFiles = System.IO.Path.Combine(strPathProgramFilesFixResources, strPathProgramFilesDataSetDescriptionFiles);
                // The program data copy sits below the product's Resources folder (the code names no other root).
                strPathProgramDataDataSetDescriptionFiles = System.IO.Path.Combine(strPathProgramDataResources, strPathProgramDataDataSetDescriptionFiles);

                strPathServiceDataProgramFiles = System.IO.Path.Combine(strPathProgramFilesControlFiles, strPathServiceDataProgramFiles);
                strPathServiceDataProgramData = System.IO.Path.Combine(strPathProgramDataControlFiles, strPathServiceDataProgramData);

                // Default without a language. PathHelpSystem replaces it with the language folder
                // on every read.
                strPathHelpSystem = System.IO.Path.Combine(strPathProgramFilesDescFiles, "ProgHelp\\");

                // first get all filenames and pathnames matters to data
                strFilenameReporterRuntimeXML_DE = GetLanguageFile(LanguageCodesControl.de, "VDTBDaxels_");
                strFilenameReporterRuntimeXML_EN = GetLanguageFile(LanguageCodesControl.en, "VDTBDaxels_");

                // Always the English file. FilenameE200_EventXML reads GetCurrentEventXMLFilename
                // instead of this value.
                strFilenameE200_EventXML = GetDefaultEventXMLFilename("diwa3_event_");
                strFilenameResetFunctionsXML = GetResetFunctionsConfigurationFile("VALLAREXResetFunctionsDefinition.xml");
                strFilenameTIMFunctionsXML = GetTIMFunctionsConfigurationFile("VDTTIMFunctionsDefinition.xml");
                strFilenameUDSspecificationDIWAXML = GetUDSConfigurationFile("VDTUDSSpecificationDIWA.xml");

                strFilenameInternInformation = GetPDIFile("Informations.xml");
                strFilenamePDIVehiclesFZX = GetPDIFile("Vehicles.vdx");
                strFilenamePDILubricantsXML = GetPDIFile("Lubricants.xml");
                strFilenamePDICountriesXML = GetPDIFile("Countries.xml");
                strFilenamePDITyresXML = GetPDIFile("Tyres.xml");
                strFilenamePDIVehicleApplicationsXML = GetPDIFile("VehicleApplications.xml");
                strFilenamePDIVehicleModelsXML = GetPDIFile("VehicleModels.xml");
                
                // Both DTD files get the same embedded Language resource. An existing file is
                // never overwritten, so an edited DTD survives restarts.
                string newLangDTDPathProgData = System.IO.Path.Combine(strPathLanguageFilesProgData, "Language.DTD");
                string newEventDTDPathProgData = System.IO.Path.Combine(strPathEventINIFilesProgramData, "Language.DTD");
                
                //write language DTD to programfilesdata if not exist
                if (!File.Exists(newLangDTDPathProgData))
                    File.WriteAllText(newLangDTDPathProgData, VALLAREX.BasicApplicationLayer.IO.Resources.SystemResources.Language);
                
                //write language DTD to programfilesdata if not exist
                if (!File.Exists(newEventDTDPathProgData))
                    File.WriteAllText(newEventDTDPathProgData, VALLAREX.BasicApplicationLayer.IO.Resources.SystemResources.Language);

                //now get files from common data
                strFilenameE200LookUpTableXML = System.IO.Path.Combine(strPathE200DataTableProgramFiles, "Zuord.tabx");

                // second get all pathnames regarding Program Data Folder
                strPathProgFilesDataSet = System.IO.Path.Combine(objAppInfo.ProgramFilesPath, strPathProgFilesDataSet);
                strPathProgFilesSoftware = System.IO.Path.Combine(objAppInfo.ProgramFilesPath, strPathProgFilesSoftware);
                strPathProgFilesLoader = System.IO.Path.Combine(objAppInfo.ProgramFilesPath, strPathProgFilesLoader);
                strPathProgDataDataSet = System.IO.Path.Combine(objAppInfo.ApplicationDataPath, strPathProgDataDataSet);
                strPathProgDataSoftware = System.IO.Path.Combine(objAppInfo.ApplicationDataPath, strPathProgDataSoftware);
                strPathProgDataLoader = System.IO.Path.Combine(objAppInfo.ApplicationDataPath, strPathProgDataLoader);
                strPathToInternInformation = System.IO.Path.Combine(objAppInfo.ApplicationDataPath, strPathToInternInformation);

                // create directories in Program Data, if these does not exist
                if (!Directory.Exists(strPathProgDataDataSet))
                    Directory.CreateDirectory(strPathProgDataDataSet);

                if (!Directory.Exists(strPathProgDataSoftware))
                    Directory.CreateDirectory(strPathProgDataSoftware);

                if (!Directory.Exists(strPathProgDataLoader))
                    Directory.CreateDirectory(strPathProgDataLoader);

                if (!Directory.Exists(strPathToInternInformation))
                    Directory.CreateDirectory(strPathToInternInformation);

                // Only combined, not created here.
                strPathReports = Path.Combine(objAppInfo.ApplicationDataPath, strPathReports);
                System.Diagnostics.Debug.WriteLine("FileNameManager was created.");
            }

            #region GetLanguageFile
            /// <summary>
            /// Picks between the program files copy and the program data copy of
            /// &lt;filename&gt;&lt;lang&gt;.xml. If only one exists, that one is used. If both
            /// exist, the higher major version wins, then the higher minor version. Equal versions
            /// go to program data. For example, 2.3 in program files and 2.5 in program data gives
            /// the program data file. An empty string means neither exists.
            /// </summary>
            private string GetLanguageFile(LanguageCodesControl lang, string filename)
            {
                string temp1 = System.IO.Path.Combine(strPathLanguageFilesProgFiles, filename + lang + ".xml");
                string temp2 = System.IO.Path.Combine(strPathLanguageFilesProgData, filename + lang + ".xml");
                if (File.Exists(temp1) && !File.Exists(temp2))
                    return temp1; // file exists only in programm files
                else if (File.Exists(temp1) && File.Exists(temp2))
                {
                    // Both files are opened only when both exist, so GetVersion is never called on
                    // a missing file.
                    XMLReader progFilesXMLReader = new XMLReader(temp1);
                    XMLReader progDataXMLReader = new XMLReader(temp2);

                    XMLReader.XMLFileVersion progFilesVersion = progFilesXMLReader.GetVersion();
                    XMLReader.XMLFileVersion progDataVersion = progDataXMLReader.GetVersion();

                    if (progFilesVersion.MajorVersion > progDataVersion.MajorVersion)
                        return temp1;
                    else if (progFilesVersion.MajorVersion < progDataVersion.MajorVersion)
                        return temp2;
                    else
                    {
                        if (progFilesVersion.MinorVersion > progDataVersion.MinorVersion)
                            return temp1;
                        else if (progFilesVersion.MinorVersion < progDataVersion.MinorVersion)
                            return temp2;
                        else return temp2;
                    }
                }
                else
                {
                    if (File.Exists(temp2))
                    {
                        return temp2;
                    }
                    else
                        return ""; // no file exists				
                }
            }
            #endregion

            #region GetCurrentEventXMLFilename
            /// <summary>
            /// Looks for &lt;Filename&gt;&lt;lang&gt;.xml in both event folders. It tries the
            /// current control language first, then two fallbacks. Their order depends on the help
            /// language: German help tries de before en, otherwise en comes before de. For example,
            /// with control language fr and help de, it tries fr, then de, then en.
            /// </summary>
            private string GetCurrentEventXMLFilename(string Filename)
            {
                LanguageCodesControl appLang, fileLang;
                LanguageCodesControl aktLang = Settings.Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage;
                LanguageCodesControl lang2 = LanguageCodesControl.en;
                LanguageCodesControl lang3 = LanguageCodesControl.de;
                if (Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage == LanguageCodesHelpDesc.de)
                {
                    lang2 = LanguageCodesControl.de;
                    lang3 = LanguageCodesControl.en;
                }
                // appLang records which language the program files candidate actually has. If all
                // three are missing, it is left on the last fallback.
                string temp1 = System.IO.Path.Combine(strPathEventINIFilesProgramFiles, Filename + aktLang + ".xml");
                appLang = Settings.Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage;
                if (!File.Exists(temp1))
                {
                    temp1 = System.IO.Path.Combine(strPathEventINIFilesProgramFiles, Filename + lang2 + ".xml");
                    appLang = lang2;
                }
                if (!File.Exists(temp1))
                {
                    temp1 = System.IO.Path.Combine(strPathEventINIFilesProgramFiles, Filename + lang3 + ".xml");
                    appLang = lang3;
                }

                // Same search in program data. fileLang records the language of the chosen
                // candidate.
                string temp2 = System.IO.Path.Combine(strPathEventINIFilesProgramData, Filename + aktLang + ".xml");
                fileLang = Settings.Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage;
                if (!File.Exists(temp2))
                {
                    temp2 = System.IO.Path.Combine(strPathEventINIFilesProgramData, Filename + lang2 + ".xml");
                    fileLang = lang2;
                }
                if (!File.Exists(temp2))
                {
                    temp2 = System.IO.Path.Combine(strPathEventINIFilesProgramData, Filename + lang3 + ".xml");
                    fileLang = lang3;
                }

                if (File.Exists(temp1) && !File.Exists(temp2))
                    return temp1; // file exists only in programm files
                else if (File.Exists(temp1) && File.Exists(temp2))
                {
                    // Versions are compared only when both copies have the same language. On a
                    // tie, program data wins, as in GetLanguageFile.
                    if (fileLang == appLang)
                    {
                        XMLReader progFilesXMLReader = new XMLReader(temp1);
                        XMLReader progDataXMLReader = new XMLReader(temp2);

                        XMLReader.XMLFileVersion progFilesVersion = progFilesXMLReader.GetVersion();
                        XMLReader.XMLFileVersion progDataVersion = progDataXMLReader.GetVersion();

                        if (progFilesVersion.MajorVersion > progDataVersion.MajorVersion)
                            return temp1;
                        else if (progFilesVersion.MajorVersion < progDataVersion.MajorVersion)
                            return temp2;
                        else
                        {
                            if (progFilesVersion.MinorVersion > progDataVersion.MinorVersion)
                                return temp1;
                            else if (progFilesVersion.MinorVersion < progDataVersion.MinorVersion)
                                return temp2;
                            else return temp2;
                        }
                    }
                    else
                    {
                        // If the languages differ, language priority beats version. The copy in
                        // the current control language wins, then the first fallback, then the
                        // second. Program files wins within the same rank.
                        if (appLang == aktLang)
                            return temp1;
                        else if (fileLang == aktLang)
                            return temp2;
                        else if (appLang == lang2)
                            return temp1;
                        else if (fileLang == lang2)
                            return temp2;
                        else if (appLang == lang3)
                            return temp1;
                        else if (fileLang == lang3)
                            return temp2;
                        else
                            return temp1;
                    }
                
                }
                else if (File.Exists(temp2))
                    return temp2; // file exists only in program data (as GetLanguageFile)
                else
                    return temp1; // no file exists
            }
            #endregion

            /// <summary>
            /// Returns an empty string rather than a path when the English file is missing.
            /// </summary>
            private string GetDefaultEventXMLFilename(string Filename)
            {
                string temp1 = System.IO.Path.Combine(strPathEventINIFilesProgramFiles, Filename + LanguageCodesControl.en + ".xml");
                if (!File.Exists(temp1))
                {
                    return ""; // no file exists
                }
                else
                    return temp1;
            }

            #region GetConfigurationFile
            /// <summary>
            /// Program data is preferred. Otherwise the program files path is returned even if that
            /// file does not exist. An empty string only appears when building the path throws.
            /// </summary>
            private string GetResetFunctionsConfigurationFile(string filename)
            {
                try
                {
                    string temp2 = System.IO.Path.Combine(strPathResetFunctionsFilesProgramData, filename);
                    if (!File.Exists(temp2))
                    {
                        temp2 = System.IO.Path.Combine(strPathResetFunctionsFilesProgramFiles, filename);
                    }
                    return temp2;
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    return "";
                }
            }
            #endregion

            #region GetConfigurationFile
            /// <summary>
            /// Same rule as the reset functions file: program data first, then the program files
            /// path, whether or not it exists.
            /// </summary>
            private string GetTIMFunctionsConfigurationFile(string filename)
            {
                try
                {
                    string temp2 = System.IO.Path.Combine(strPathTIMFilesProgramData, filename);
                    if (!File.Exists(temp2))
                    {
                        temp2 = System.IO.Path.Combine(strPathTIMFilesProgramFiles, filename);
                    }
                    return temp2;
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    return "";
                }
            }
            #endregion
            

            #region GetConfigurationFile
            /// <summary>
            /// Same rule as the reset functions file: program data first, then the program files
            /// path, whether or not it exists.
            /// </summary>
            private string GetUDSConfigurationFile(string filename)
            {
                try
                {
                    string temp2 = System.IO.Path.Combine(strPathUDSdefinitionFilesProgramData, filename);
                    if (!File.Exists(temp2))
                    {
                        temp2 = System.IO.Path.Combine(strPathUDSdefinitionFilesProgramFiles, filename);
                    }
                    return temp2;
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    return "";
                }
            }
            #endregion

            #region GetPDIFile
            /// <summary>
            /// Used for all PDI files: a program data copy overrides the installed one, otherwise
            /// the program files path is returned unchecked.
            /// </summary>
            private string GetPDIFile(string filename)
            {
                try
                {
                    string temp2 = System.IO.Path.Combine(strPathPDIFilesProgramData, filename);
                    if (!File.Exists(temp2))
                    {
                        temp2 = System.IO.Path.Combine(strPathPDIProgramFiles, filename);
                    }
                    return temp2;
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    return "";
                }
            }
            #endregion
            //{$ENDREGION}

            //{$ENDREGION}
            #endregion

            #region getter

            //{$REGION getter

            /// <summary>
            /// The program data folder program data at the local machine to the intern info configuration file.
            /// </summary>
            [Category("Behavior"), Description("PathToInternInfos")]
            public string PathToInternInfos
            {
                get
                {
                    return strPathToInternInformation;
                }
            }

            /// <summary>
            /// The zuord tab, which is used to generate data into diwa event3 file
            /// </summary>
            [Category("Behavior"), Description("E200LookUptable")]
            public string FilenameE200ZuordTab
            {
                get { return strFilenameE200LookUpTableXML; }
            }

            #region XMLFile InternInformation
            /// <summary>
            /// filename of the intern information configuration file.
            /// </summary>
            [Category("Behavior"), Description("InternalInformationFile")]
            public string FilenameInternInformation
            {
                get { return strFilenameInternInformation; }
            }
            #endregion

            #region XMLFile PDIconfigurationFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDIVehiclesConfiguration
            {
                get { return strFilenamePDIVehiclesFZX; }
            }
            #endregion

            #region XMLFile PDIConfigLubrFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDILubricantsXML
            {
                get { return strFilenamePDILubricantsXML; }
            }
            #endregion

            #region XMLFile PDIConfigCountriesFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDICountriesXML
            {
                get { return strFilenamePDICountriesXML; }
            }
            #endregion

            #region XMLFile PDIConfigTyresFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDITyresXML
            {
                get { return strFilenamePDITyresXML; }
            }
            #endregion

            #region XMLFile PDIConfigVehicleAppFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDIVehicleApplicationsXML
            {
                get { return strFilenamePDIVehicleApplicationsXML; }
            }
            #endregion

            #region XMLFile PDIConfigVehicleModelsFile
            /// <summary>
            /// gets the filenames of pdi configuration file
            /// </summary>
            [Category("Behavior"), Description("PDIconfigurationFile")]
            public string FilenamePDIVehicleModelsXML
            {
                get { return strFilenamePDIVehicleModelsXML; }
            }
            #endregion

            #region XMLFile UDSconfigurationFile
            /// <summary>
            /// gets the filenames of uds configuration file
            /// </summary>
            [Category("Behavior"), Description("TIMFunctions")]
            public string FilenameUDSspecificationDIWAXML
            {
                get { return strFilenameUDSspecificationDIWAXML; }
            }
            #endregion

            #region XMLFile TIMFunctions
            /// <summary>
            /// gets the filenames of TIM functions configuration file
            /// </summary>
            [Category("Behavior"), Description("TIMFunctions")]
            public string FilenameTIMFunctionsXML
            {
                get { return strFilenameTIMFunctionsXML; }
            }
            #endregion

            #region XMLFile ResetFunctions
            /// <summary>
            /// gets the filenames of reset functions configuration file
            /// </summary>
            [Category("Behavior"), Description("ResetFunctions")]
            public string FilenameResetFunctionsXML
            {
                get { return strFilenameResetFunctionsXML; }
            }
            #endregion

            /// <summary>
            /// The DIWA troubleshooting folder below the company folder in program files.
            /// </summary>
            [Category("Behavior"), Description("Program Data Help System")]
            public string PathDIWATroubleShooting
            {
                get { return strPathDIWATroubleShooting; }
            }

            /// <summary>
            /// The program data folder for helping system.
            /// </summary>
            [Category("Behavior"), Description("Program Data Help System")]
            public string PathHelpSystem
            {
                get
                {
                    // Rebuilds the path before each read so it follows the current help language.
                    GetNewHelpLink();
                    return strPathHelpSystem;
                }
            }

            /// <summary>
            /// The program data folder service data at the local machine.
            /// </summary>
            [Category("Behavior"), Description("Program Data Service Data")]
            public string PathServiceDataProgramData
            {
                get
                {
                    return strPathServiceDataProgramData;
                }
            }

            /// <summary>
            /// The program files folder service data at the local machine.
            /// </summary>
            [Category("Behavior"), Description("Program Files Service Data")]
            public string PathServiceDataProgramFiles
            {
                get
                {
                    return strPathServiceDataProgramFiles;
                }
            }

            /// <summary>
            /// The program files folder at the local machine to the data set description files.
            /// </summary>
            [Category("Behavior"), Description("Program Files Data Set Description")]
            public string PathProgramFilesDataSetDescriptionFiles
            {
                get { return strPathProgramFilesDataSetDescriptionFiles; }
            }

            /// <summary>
            /// The program data folder at the local machine to the data set description files.
            /// </summary>
            [Category("Behavior"), Description("Program Data Data Set Description")]
            public string PathProgramDataDataSetDescriptionFiles
            {
                get { return strPathProgramDataDataSetDescriptionFiles; }
            }

            /// <summary>
            /// The program data folder at the local machine to the e200 configuration file.
            /// </summary>
            [Category("Behavior"), Description("Reporter")]
            public string FilenameE200_EventXML
            {
                // Not the value stored at construction: the file is chosen again on each read with
                // the current language settings.
                get { return GetCurrentEventXMLFilename("diwa3_event_"); }
            }

            /// <summary>
            /// The german BD axles data file.
            /// </summary>
            [Category("Behavior"), Description("BD axles Data")]
            public string FilenameReporterRuntimeXML_DE
            {
                get { return strFilenameReporterRuntimeXML_DE; }
            }

            /// <summary>
            /// The english BD axles data file.
            /// </summary>
            [Category("Behavior"), Description("BD axles Data")]
            public string FilenameReporterRuntimeXML_EN
            {
                get { return strFilenameReporterRuntimeXML_EN; }
            }

            /// <summary>
            /// The program data folder path for data files.
            /// </summary>
            [Category("Behavior"), Description("path Data in Program Data")]
            public string PathDataFilesProgramData
            {
                get { return strPathDataFilesProgramData; }
            }

            /// <summary>
            /// The program files folder path for data files.
            /// </summary>
            [Category("Behavior"), Description("path Data in Program Files")]
            public string PathDataFilesProgramFiles
            {
                get { return strPathDataFilesProgramFiles; }
            }

            /// <summary>
            /// The program files folder path for EOL files.
            /// </summary>
            [Category("Behavior"), Description("path EOL in Program Files")]
            public string PathEOLFilesProgramFiles
            {
                get { return strPathEOLFilesProgramFiles; }
            }

            /// <summary>
            /// The program data folder path for EOL files.
            /// </summary>
            [Category("Behavior"), Description("path EOL in Program Data")]
            public string PathEOLFilesProgramData
            {
                get { return strPathEOLFilesProgramData; }
            }

            /// <summary>
            /// The program data folder path for EventTab files.
            /// </summary>
            [Category("Behavior"), Description("path EventTabs in Program Data")]
            public string PathEventTabFilesProgramData
            {
                get { return strPathEventTabFilesProgramData; }
            }

            /// <summary>
            /// Path to the UDS Tab-File to read the UDS-Functions
            /// </summary>
            [Category("Behavior"), Description("path EventTabs in Program Data")]
            public string PathUDSTabFile
            {
                get
                {
                    // Evaluated on every read, so a file copied into program data later takes over
                    // without restarting.
                    if (File.Exists(strPathUDSTabFileProgramData))
                    {
                        return strPathUDSTabFileProgramData;
                    }
                    else
                    {
                        return strPathUDSTabFileProgramFiles;
                    }
                }
            }


            /// <summary>
            /// The program files folder path for EventTab files.
            /// </summary>
            [Category("Behavior"), Description("path EventTabs in Program Files")]
            public string PathEventTabFilesProgramFiles
            {
                get { return strPathEventTabFilesProgramFiles; }
            }

            /// <summary>
            /// The program data folder path for VDD files.
            /// </summary>
            [Category("Behavior"), Description("path VDDs in Program Data")]
            public string PathVDDFilesProgramData
            {
                get { return strPathVDDFilesProgramData; }
            }

            /// <summary>
            /// The program files folder path for VDD files.
            /// </summary>
            [Category("Behavior"), Description("path VDDs in Program Files")]
            public string PathVDDFilesProgramFiles
            {
                get { return strPathVDDFilesProgramFiles; }
            }

            /// <summary>
            /// The program data folder path for Event INI files.
            /// </summary>
            [Category("Behavior"), Description("path Event INIs in Program Data")]
            public string PathEventINIFilesProgramData
            {
                get { return strPathEventINIFilesProgramData; }
            }

            /// <summary>
            /// The program files folder path for Event INI files.
            /// </summary>
            [Category("Behavior"), Description("path Event INIs in Program Files")]
            public string PathEventINIFilesProgramFiles
            {
                get { return strPathEventINIFilesProgramFiles; }
            }

            /// <summary>
            /// The program files folder language file.
            /// </summary>
            [Category("Behavior"), Description("Application language files")]
            public string PathLanguageFilesProgramFiles
            {
                get { return strPathLanguageFilesProgFiles; }
            }

            /// <summary>
            /// The program files folder path for resources in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application Resources path in program files")]
            public string PathProgramFilesResources
            {
                get { return strPathProgramFilesResources; }
            }

            /// <summary>
            /// The program data folder path for resources in the program data folder.
            /// </summary>
            [Category("Behavior"), Description("Application Resources path in program data")]
            public string PathProgramDataResources
            {
                get { return strPathProgramDataResources; }
            }

            /// <summary>
            /// The program files folder path for control files in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application Control path in program files")]
            public string PathProgramFilesControlFiles
            {
                get { return strPathProgramFilesControlFiles; }
            }

            /// <summary>
            /// The program data folder path for control files in the program data folder.
            /// </summary>
            [Category("Behavior"), Description("Application Control path in program data")]
            public string PathProgramDataControlFiles
            {
                get { return strPathProgramDataControlFiles; }
            }

            /// <summary>
            /// The program files folder path for description files in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application Control path in program files")]
            public string PathProgramFilesDescFiles
            {
                get { return strPathProgramFilesDescFiles; }
            }

            /// <summary>
            /// The program files folder path for datasets in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application dataset path in program files")]
            public string PathProgFilesDataSet
            {
                get { return strPathProgFilesDataSet; }
            }

            /// <summary>
            /// The program files folder path for software in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application software path in program files")]
            public string PathProgFilesSoftware
            {
                get { return strPathProgFilesSoftware; }
            }

            /// <summary>
            /// The program files folder path for loader in the program files folder.
            /// </summary>
            [Category("Behavior"), Description("Application loader path in program files")]
            public string PathProgFilesLoader
            {
                get { return strPathProgFilesLoader; }
            }

            /// <summary>
            /// The program data folder path for dataset in the program data folder.
            /// </summary>
            [Category("Behavior"), Description("Application dataset path in program data")]
            public string PathProgDataDataSet
            {
                get { return strPathProgDataDataSet; }
            }

            /// <summary>
            /// The program data folder path for software in the program data folder.
            /// </summary>
            [Category("Behavior"), Description("Application software path in program data")]
            public string PathProgDataSoftware
            {
                get { return strPathProgDataSoftware; }
            }

            /// <summary>
            /// The program data folder path for loader in the program data folder.
            /// </summary>
            [Category("Behavior"), Description("Application loader path in program data")]
            public string PathProgDataLoader
            {
                get { return strPathProgDataLoader; }
            }

            /// <summary>
            /// The program data folder ecu reports at the local machine.
            /// </summary>
            [Category("Behavior"), Description("Application reports path in program data")]
            public string PathReports
            {
                get { return strPathReports; }
            }

            //{$ENDREGION setter and getter}
            #endregion

        
        }
        #endregion


        #region check filename
        /// <summary>
        /// Prüft ob ein Dateiname gegebenenfalls mit Pfad existiert. Der Dateiname wird vorher von URI Muster befreit !
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool CheckFile(string filename)
        {
            filename = filename.Replace("file:////", "  ");
            filename = filename.Trim();
            return File.Exists(filename);
        }
        #endregion
    }
}
