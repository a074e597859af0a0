using System;
using System.Linq;
using System.IO;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Diese Klasse ist für das Handling der ECU-Files zuständig
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Load DIWA5H data

        /// <summary>
        /// Loads a DIWA5H file from strFilename. Header values come from objIniFileAccess, which
        /// must already be opened on this same file. DataIsValid is set true once all steps return;
        /// any parser exception goes straight to the caller with no partial result.
        /// </summary>
        private KWP_DIWA5H_ECUFile LoadDIWA5HData()
        {
            //1. erzeugen des Basisfiles
            KWP_DIWA5H_ECUFile ecuFile = new KWP_DIWA5H_ECUFile
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };

            //generate serialized software version number
            ecuFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(ecuFile.Software);

            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            // The comparison is exact and case-sensitive: only the string "2" counts as extended.
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            // Only "2" in ALADIN/FormatType selects the extended parser; any other value, a
            // missing key or different text such as " 2" falls to the standard parser.
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // The standard parser's file has no FRAM block, so FRAMData is set below to a
                // fixed placeholder (valid, not available, empty) instead of being parsed; only
                // this branch fills DeltaData.
                ECUfileParserDIWA5HFormat1 ecuData = new ECUfileParserDIWA5HFormat1(strFilename, ecuFile.HardwareTyp);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //12. parsen fram data
                ecuFile.FRAMData = new FRAMData { DataIsValid = true, DataIsAvailable = false, CompleteFRAM = "" };

                //13. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //16. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // The extended parser reads FRAM data from the file but has no delta step, so
                // DeltaData keeps its default for this format.
                ECUfileParserDIWA5HFormat2 ecuData = new ECUfileParserDIWA5HFormat2(strFilename, ecuFile.HardwareTyp);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                // 11. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //12. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();


                //13. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();


                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        /// <summary>
        /// Loads DIWA5H data from text in memory. FilenameAlternativeString is used as the display
        /// name, and is taken as a real path only when that file exists.
        /// </summary>
        private KWP_DIWA5H_ECUFile LoadDIWA5HData(string content, string FilenameAlternativeString)
        {

            //1. erzeugen des Basisfiles
            KWP_DIWA5H_ECUFile ecuFile = new KWP_DIWA5H_ECUFile
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // When no file of that name exists, the path fields stay empty and BasicFilename keeps
            // the given string unchanged.
            if (File.Exists(FilenameAlternativeString))
            {
                ecuFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                ecuFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                ecuFile.FullPath = FilenameAlternativeString;
            }

            // The header is read from objIniFileAccess, not from content; if that object holds a
            // different file, header and body will not match.
            ecuFile.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            ecuFile.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            ecuFile.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            ecuFile.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);

            //generate serialized software version number
            ecuFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(ecuFile.Software);

            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            // The format decision uses objIniFileAccess, while the parser below reads content;
            // both have to come from the same source.
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // The three-argument constructor parses the supplied text; the file name is passed
                // along only as a label.
                ECUfileParserDIWA5HFormat1 ecuData = new ECUfileParserDIWA5HFormat1(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //12. parsen fram data
                ecuFile.FRAMData = new FRAMData { DataIsValid = true, DataIsAvailable = false, CompleteFRAM = "" };

                //13. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //16. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // Extended branch: FRAM is parsed from content and DeltaData is not filled.
                ECUfileParserDIWA5HFormat2 ecuData = new ECUfileParserDIWA5HFormat2(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                // 11. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //12. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();


                //13. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();


                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        #endregion

        #region Load DIWA3_E310 data

        /// <summary>
        /// Loads an E310 file from strFilename; this is the same flow as DIWA5H but with E310
        /// parsers. GPS is read after the Smart Box step, which has no effect because each step
        /// only assigns its own property.
        /// </summary>
        private KWP_DIWA3_E310_ECUFile LoadDIWA3_E310Data()
        {
            //1. erzeugen des Basisfiles
            KWP_DIWA3_E310_ECUFile ecuFile = new KWP_DIWA3_E310_ECUFile
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };

            //generate serialized software version number
            ecuFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(ecuFile.Software);


            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            // Only "2" gives the extended format; any other value gives standard.
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            // The standard branch uses a fixed FRAM placeholder and fills DeltaData; the extended
            // branch parses FRAM and leaves DeltaData at its default.
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // The standard-format parser reads from the path in strFilename.
                ECUfileParserDIWA3E310Format1 ecuData = new ECUfileParserDIWA3E310Format1(strFilename, ecuFile.HardwareTyp);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen fram data
                ecuFile.FRAMData = new FRAMData { DataIsValid = true, DataIsAvailable = false, CompleteFRAM = "" };

                //12. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //13. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //14. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //15. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // The extended parser also reads from the path; no Delta step follows.
                ECUfileParserDIWA3E310Format2 ecuData = new ECUfileParserDIWA3E310Format2(strFilename, ecuFile.HardwareTyp);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();

                //12. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //12. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //13. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //14. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        /// <summary>
        /// Loads E310 data from text in memory. The file name is only a label unless that file
        /// exists; the header still comes from objIniFileAccess.
        /// </summary>
        private KWP_DIWA3_E310_ECUFile LoadDIWA3_E310Data(string content, string FilenameAlternativeString)
        {
            //1. erzeugen des Basisfiles
            KWP_DIWA3_E310_ECUFile ecuFile = new KWP_DIWA3_E310_ECUFile
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // Path fields are filled only when the name points to an existing file; otherwise they
            // stay empty.
            if (File.Exists(FilenameAlternativeString))
            {
                ecuFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                ecuFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                ecuFile.FullPath = FilenameAlternativeString;
            }
            ecuFile.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            ecuFile.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            ecuFile.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            ecuFile.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);

            //generate serialized software version number
            ecuFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(ecuFile.Software);


            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            // Same exact "2" test as in the other loaders.
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // The parser reads content; the name is passed along for labeling only.
                ECUfileParserDIWA3E310Format1 ecuData = new ECUfileParserDIWA3E310Format1(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen fram data
                ecuFile.FRAMData = new FRAMData { DataIsValid = true, DataIsAvailable = false, CompleteFRAM = "" };

                //12. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                // 13. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //16. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // Extended branch: FRAM is parsed and there is no delta step.
                ECUfileParserDIWA3E310Format2 ecuData = new ECUfileParserDIWA3E310Format2(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Service data
                ecuFile.ServiceData = ecuData.GetServiceData();

                //6. parsen History data
                ecuFile.HistoryData = ecuData.GetHistoryData();

                //7. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //8. parsen Scourcer data
                ecuFile.ScourcerData = ecuData.GetScourcerData();

                //9. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //10. parsen Dataset data
                ecuFile.DataSetData = ecuData.GetDataSetData();

                //11. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();

                //12. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                // 13. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //14. parsen Upload Information
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //15. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        #endregion

        #region Load DIWA3_E200 data

        /// <summary>
        /// Loads an E200 file from strFilename. Unlike the DIWA5H and E310 loaders, SoftwareVersion
        /// is not derived from Software here, so it keeps its default.
        /// </summary>
        private KWP_DIWA3_E200_ECUFile LoadDIWA3_E200Data()
        {
            //1. erzeugen des Basisfiles
            KWP_DIWA3_E200_ECUFile ecuFile = new KWP_DIWA3_E200_ECUFile
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };


            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            // Both branches build ECUfileParserDIWA3E200Format1, so the format value only decides
            // whether DeltaData is filled; it stays unset for standard-format files.
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                ECUfileParserDIWA3E200Format1 ecuData = new ECUfileParserDIWA3E200Format1(strFilename, ecuFile.HardwareTyp);

                //1. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //2. parsen Event memory 
                ecuFile.EventMemoryData = ecuData.GetEventMemoryData();

                //3. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Digital IO
                ecuFile.DigitalIO = ecuData.GetDigitalIO();

                //6. parsen Shift Programm
                ecuFile.SPConfiguration = ecuData.GetShiftProgramConfiguration();

                //7. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //8. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //9. parsen Upload Information 
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //10. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //11. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // The same parser type as in the extended branch, called with the same steps minus
                // the delta step.
                ECUfileParserDIWA3E200Format1 ecuData = new ECUfileParserDIWA3E200Format1(strFilename, ecuFile.HardwareTyp);

                //1. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //2. parsen Event memory 
                ecuFile.EventMemoryData = ecuData.GetEventMemoryData();

                //3. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Digital IO
                ecuFile.DigitalIO = ecuData.GetDigitalIO();

                //6. parsen Shift Programm
                ecuFile.SPConfiguration = ecuData.GetShiftProgramConfiguration();

                //7. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //8. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //9. parsen Upload Information 
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //10. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();
            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        /// <summary>
        /// Loads E200 data from supplied text; the header values come from objIniFileAccess, which
        /// must already hold this content. SoftwareVersion is not set here either.
        /// </summary>
        private KWP_DIWA3_E200_ECUFile LoadDIWA3_E200Data(string content, string FilenameAlternativeString)
        {
            //1. erzeugen des Basisfiles
            KWP_DIWA3_E200_ECUFile ecuFile = new KWP_DIWA3_E200_ECUFile
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // An existing file switches from the plain label to real path parts.
            if (File.Exists(FilenameAlternativeString))
            {
                ecuFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                ecuFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                ecuFile.FullPath = FilenameAlternativeString;
            }
            ecuFile.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            ecuFile.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            ecuFile.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            ecuFile.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);


            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            // As in the disk loader, the format only decides whether DeltaData is read.
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                ECUfileParserDIWA3E200Format1 ecuData = new ECUfileParserDIWA3E200Format1(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //2. parsen Event memory 
                ecuFile.EventMemoryData = ecuData.GetEventMemoryData();

                //3. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Digital IO
                ecuFile.DigitalIO = ecuData.GetDigitalIO();

                //6. parsen Shift Programm
                ecuFile.SPConfiguration = ecuData.GetShiftProgramConfiguration();

                //7. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //8. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //9. parsen Upload Information 
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //10. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

                //11. Delta
                ecuFile.DeltaData = ecuData.GetDeltaInformationData();
            }
            else
            {
                // Same parser and steps as the extended branch, minus DeltaData.
                ECUfileParserDIWA3E200Format1 ecuData = new ECUfileParserDIWA3E200Format1(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //2. parsen Event memory 
                ecuFile.EventMemoryData = ecuData.GetEventMemoryData();

                //3. parsen Adaption data
                ecuFile.AdaptionData = ecuData.GetAdaptionData();

                //4. parsen Runtime data
                ecuFile.RuntimeData = ecuData.GetRuntimeData();

                //5. parsen Digital IO
                ecuFile.DigitalIO = ecuData.GetDigitalIO();

                //6. parsen Shift Programm
                ecuFile.SPConfiguration = ecuData.GetShiftProgramConfiguration();

                //7. parsen GPS Data
                ecuFile.GPS = ecuData.GetGPSData();

                //8. parsen Smart Box Data
                ecuFile.SmartBoxInfoData = ecuData.GetSmartBoxData();

                //9. parsen Upload Information 
                ecuFile.UploadInformationData = ecuData.GetUploadInformationData();

                //10. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();
            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        #endregion

        #region Load VIAB data

        /// <summary>
        /// Loads a VIAB file from strFilename. DataIsValid ends up true even for the standard
        /// format, where every section is only an empty placeholder.
        /// </summary>
        private KWP_VIAB_ECUFile LoadVIABData()
        {
            //1. erzeugen des Basisfiles
            KWP_VIAB_ECUFile ecuFile = new KWP_VIAB_ECUFile
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };

            //2. auslesen des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            //es macht Sinn die Formate neu zu deffinieren, da alle Sachen, die im Format 1 noch drin waren
            //im Format 2 nicht mehr enthalten sind

            //im Format 2 sind alle Eintrage im Format 2 enthalten
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // Standard-format VIAB files are not parsed at all: each section gets an empty
                // instance so callers never see null, and FRAMData here keeps its constructor
                // defaults rather than the explicit valid/unavailable values used for DIWA files.
                ecuFile.EventMemory = new KWP_VIAB_EcuEventDataField();
                ecuFile.IdentificationData = new KWP_VIAB_EcuIdentDataField();
                ecuFile.IdentificationDataScalingList = new KWP_VIAB_EcuIdentScalingDataField();
                ecuFile.SIDData = new KWP_VIAB_ECUSIDDataField();
                ecuFile.FRAMData = new FRAMData();
                ecuFile.OrginalECUFileContent = "";
            }
            else
            {
                // Only the extended VIAB format is parsed; runtime, service, history, GPS and
                // upload sections are not part of the VIAB file object.
                ECUfileParserVIABFormat2 ecuData = new ECUfileParserVIABFormat2(strFilename, ecuFile.HardwareTyp);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //5. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //6. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();

                //7. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        /// <summary>
        /// Loads VIAB data from supplied text; the header values still come from objIniFileAccess,
        /// so that object must already hold this same content before the call.
        /// </summary>
        private KWP_VIAB_ECUFile LoadVIABData(string content, string FilenameAlternativeString)
        {
            //1. erzeugen des Basisfiles
            KWP_VIAB_ECUFile ecuFile = new KWP_VIAB_ECUFile
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // Same path handling as in the other loaders that read from text.
            if (File.Exists(FilenameAlternativeString))
            {
                ecuFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                ecuFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                ecuFile.FullPath = FilenameAlternativeString;
            }
            ecuFile.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            ecuFile.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            ecuFile.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            ecuFile.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);


            //2. auslesn des Fileformats
            string strFormattype = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (strFormattype == "2")
                ecuFile.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                ecuFile.FileFormat = ECUfileFormat.FormatTypStandard;

            //3. parsen des Datums
            ecuFile.DateTime = GetTimeDate();

            //4. auslesen des ECU-Typs
            ecuFile.ProjectTyp = GetECUFileProject();

            //5. auslesen der Hardware
            ecuFile.HardwareTyp = GetECUFileHardware();

            //es macht Sinn die Formate neu zu deffinieren, da alle Sachen, die im Format 1 noch drin waren
            //im Format 2 nicht mehr enthalten sind

            //im Format 2 sind alle Eintrage im Format 2 enthalten
            if (ecuFile.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                // Same empty placeholders as in the disk loader; the supplied content is never
                // read for standard-format VIAB data.
                ecuFile.EventMemory = new KWP_VIAB_EcuEventDataField();
                ecuFile.IdentificationData = new KWP_VIAB_EcuIdentDataField();
                ecuFile.IdentificationDataScalingList = new KWP_VIAB_EcuIdentScalingDataField();
                ecuFile.SIDData = new KWP_VIAB_ECUSIDDataField();
                ecuFile.FRAMData = new FRAMData();
                ecuFile.OrginalECUFileContent = "";
            }
            else
            {
                // Only extended VIAB content is actually parsed from the text.
                ECUfileParserVIABFormat2 ecuData = new ECUfileParserVIABFormat2(content, ecuFile.HardwareTyp, FilenameAlternativeString);

                //1. parsen Eventmemory data
                ecuFile.EventMemory = ecuData.GetEventMemory();

                //2. parsen Identification data
                ecuFile.IdentificationData = ecuData.GetIdentificationData();

                //3. parsen Identification data scaling list
                ecuFile.IdentificationDataScalingList = ecuData.GetIdentificationDataScalingList();

                //5. parsen SID Data
                ecuFile.SIDData = ecuData.GetSIDData();

                //6. parsen fram data
                ecuFile.FRAMData = ecuData.GetFRAMData();

                //7. Orginal Inhalt
                ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            }

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            //return ergebnisdatei
            return ecuFile;
        }


        #endregion


        #region Load Retarder data

        /// <summary>
        /// Builds a Retarder_ECUFile from the file in strFilename. ProjectTyp is always Retarder
        /// and FileFormat is always Standard, whatever the file holds.
        /// </summary>
        private Retarder_ECUFile LoadRetarderData()
        {
            //1. erzeugen des Basisfiles
            Retarder_ECUFile ecuFile = new Retarder_ECUFile
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("WinDia", "Version", NotAvailableString, ReplaceList),
                User = objIniFileAccess.GetValue("WinDia", "Benutzername", NotAvailableString, ReplaceList),
                Software = objIniFileAccess.GetValue("Ident", "Softwareversion", NotAvailableString, ReplaceList),
                Dataset = objIniFileAccess.GetValue("Ident", "Datensatz", NotAvailableString, ReplaceList),
                FileFormat = ECUfileFormat.FormatTypStandard
            };

            //3. parsen des Datums
            string strTime = objIniFileAccess.GetValue("WinDia", "Zeit", NotAvailableString, ReplaceList);

            // The retarder files use the "WinDia" and "Ident" sections and pass ReplaceList on
            // each read, unlike the "ALADIN" reads in the KWP loaders, so the date and time are
            // parsed here instead of through GetTimeDate.
            string strDate = objIniFileAccess.GetValue("WinDia", "Datum", NotAvailableString, ReplaceList);
            try
            {
                // Date must be "year-month-day" with '-' separators; a missing part throws
                // IndexOutOfRangeException and a non-number throws FormatException, and both fall
                // into the catch below, which leaves DateTime at tick 0.
                int iYear = Convert.ToInt32(strDate.Split('-')[0]);
                int iMonth = Convert.ToInt32(strDate.Split('-')[1]);
                int iDay = Convert.ToInt32(strDate.Split('-')[2]);

                // Time must be "hour:minute:second" with ':' separators. When the "Zeit" key is
                // missing, the NotAvailableString default has no ':' so indexing [1] throws and
                // the catch sets tick 0.
                int iHour = Convert.ToInt32(strTime.Split(':')[0]);
                int iMinute = Convert.ToInt32(strTime.Split(':')[1]);
                int iSec = Convert.ToInt32(strTime.Split(':')[2]);

                // This range check lets through values such as day 31 in a 30-day month, hour 24
                // or minute/second 60; the DateTime constructor then throws
                // ArgumentOutOfRangeException, which the catch turns into tick 0.
                if ((iYear > 0) && (0 < iMonth) && (iMonth < 13) && (0 < iDay) && (iDay < 32) && (-1 < iHour) && (iHour < 25) && (-1 < iMinute) && (iMinute < 61) && (-1 < iSec) && (iSec < 61))
                    ecuFile.DateTime = new DateTime(iYear, iMonth, iDay, iHour, iMinute, iSec);
                else
                    ecuFile.DateTime = new DateTime(0);
            }
            catch (Exception Ex)
            {
                // A bad date never stops the load: the exception is only logged and the file stays
                // usable with DateTime(0) as the "no date" marker.
                objLogger.Log(Ex);
                ecuFile.DateTime = new DateTime(0);
            }

            //4. auslesen des ECU-Typs
            //5.auslesn der Hardware
            //das File ist immer ein Retarder
            ecuFile.ProjectTyp = ProjectTyp.Retarder;

            //erste mögliche annahme der Hardware
            string strHardware = objIniFileAccess.GetValue("Ident", "HardwareKennung", NotAvailableString);
            // The hardware read passes no ReplaceList, unlike the other retarder reads, so the raw
            // value is tested against the markers.
            if (strHardware != NotAvailableString)
            {
                // The order of these substring tests decides the result when a code matches more
                // than one; anything unmatched becomes Unknown but the file is still parsed.
                if (strHardware.Contains("RCM"))
                    ecuFile.HardwareTyp = ECUHardwareTyp.RCM;
                else if (strHardware.Contains("VERA.D.G"))
                    ecuFile.HardwareTyp = ECUHardwareTyp.Vera_DAG;
                else if (strHardware.Contains("VERA.S.G"))
                    ecuFile.HardwareTyp = ECUHardwareTyp.Vera_S;
                else
                    ecuFile.HardwareTyp = ECUHardwareTyp.Unknown;
            }
            else
            {
                ecuFile.HardwareTyp = ECUHardwareTyp.Unknown;
            }

            // Only identification data and the raw INI content are filled for retarders; every
            // other section of Retarder_ECUFile stays at its default.
            ECUfileParserRetarderFormat1 ecuData = new ECUfileParserRetarderFormat1(strFilename, ecuFile.HardwareTyp);
            ecuFile.IdentificationData = ecuData.GetIdentificationData();

            // The raw INI text is kept alongside the parsed identification data.
            ecuFile.OrginalECUFileContent = ecuData.GetOrginalINIFileContent();

            //Alles erfolgreich geparst damit gültig
            ecuFile.DataIsValid = true;

            // DataIsValid is set true even when the date fell back to tick 0 or the hardware is
            // Unknown.
            return ecuFile;
        }

        #endregion
    }
}
