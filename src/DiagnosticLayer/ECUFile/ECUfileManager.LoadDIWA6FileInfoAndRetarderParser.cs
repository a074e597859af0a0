/*
 * Turns diagnostic INI data into typed file objects for two formats: retarder files and DIWA 6 UDS
 * files. Each loader first fills header fields (names, tool version, user, software, dataset, time
 * stamp, hardware type) from the manager's objIniFileAccess. It then builds a nested parser that
 * opens the same file or content on its own and copies the parsed sections out through getters.
 * The GetECUFile* helpers classify a file by project, format and hardware, mostly through
 * GetMultiPossiblityValue, which searches keys across all sections. The event filter maps an event
 * priority to a per-user flag in the global settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Load ECU files

        /// <summary>
        /// Builds a retarder file object from INI text in content. The header values are read from
        /// the manager's objIniFileAccess, not from content, so that instance has to hold the same
        /// file before this call for header and body to agree.
        /// </summary>
        private Retarder_ECUFile LoadRetarderData(string content, string FilenameAlternativeString)
        {
            // FilenameAlternativeString may be a display caption rather than a path, so it is kept
            // as-is by default with empty path fields.
            Retarder_ECUFile objECUFile = new Retarder_ECUFile() { BasicFilename = FilenameAlternativeString, BasicPath = "", FullPath = "" };
            // Only an existing path is split, e.g. "C:\data\a.ini" gives BasicFilename "a.ini",
            // BasicPath "C:\data" and FullPath the whole string.
            if (File.Exists(FilenameAlternativeString))
            {
                objECUFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                objECUFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                objECUFile.FullPath = FilenameAlternativeString;
            }
            // Each lookup gets NotAvailableString as its fallback, so a missing key leaves that
            // text in the field instead of an empty string.
            objECUFile.ToolVersion = objIniFileAccess.GetValue("WinDia", "Version", NotAvailableString, ReplaceList);
            objECUFile.User = objIniFileAccess.GetValue("WinDia", "Benutzername", NotAvailableString, ReplaceList);
            objECUFile.Software = objIniFileAccess.GetValue("Ident", "Softwareversion", NotAvailableString, ReplaceList);
            objECUFile.Dataset = objIniFileAccess.GetValue("Ident", "Datensatz", NotAvailableString, ReplaceList);
            // The format is fixed to standard for retarder files and is not read from the file.
            objECUFile.FileFormat = ECUfileFormat.FormatTypStandard;

            // Date and time are read as text and parsed in the try below; date parts are taken as
            // year-month-day split on '-', and time as hour:minute:second split on ':'.
            string strTime = objIniFileAccess.GetValue("WinDia", "Zeit", NotAvailableString, ReplaceList);
            string strDate = objIniFileAccess.GetValue("WinDia", "Datum", NotAvailableString, ReplaceList);
            try
            {
                // If the date is the fallback text or lacks separators, Split yields fewer than
                // three parts and the index access throws, which lands in the catch.
                string[] dateParts = strDate.Split('-');
                int year = Convert.ToInt32(dateParts[0]);
                int month = Convert.ToInt32(dateParts[1]);
                int day = Convert.ToInt32(dateParts[2]);
                string[] timeParts = strTime.Split(':');
                int hour = Convert.ToInt32(timeParts[0]);
                int minute = Convert.ToInt32(timeParts[1]);
                int second = Convert.ToInt32(timeParts[2]);
                // The range check is coarse and does not know month lengths; a day that passes
                // here but does not exist in that month makes the DateTime constructor throw,
                // which is also caught.
                if (year > 0 && month > 0 && month < 13 && day > 0 && day < 32 && hour >= 0 && hour < 25 && minute >= 0 && minute < 61 && second >= 0 && second < 61)
                    objECUFile.DateTime = new DateTime(year, month, day, hour, minute, second);
                else
                    objECUFile.DateTime = new DateTime(0L);
            }
            catch (Exception ex)
            {
                // Any parse failure is logged and the time stamp falls back to zero ticks
                // (DateTime.MinValue), the same marker used for out-of-range values.
                objLogger.Log(ex);
                objECUFile.DateTime = new DateTime(0L);
            }

            objECUFile.ProjectTyp = ProjectTyp.Retarder;

            // Unlike the lookups above, no replace list is passed here, so the raw value is
            // tested.
            string strHardware = objIniFileAccess.GetValue("Ident", "HardwareKennung", NotAvailableString);
            if (strHardware != NotAvailableString)
            {
                // Substring tests run in this order and the first hit wins, so a value containing
                // both "RCM" and a VERA marker is classed as RCM.
                if (strHardware.Contains("RCM"))
                    objECUFile.HardwareTyp = ECUHardwareTyp.RCM;
                else if (strHardware.Contains("VERA.D.G"))
                    objECUFile.HardwareTyp = ECUHardwareTyp.Vera_DAG;
                else if (strHardware.Contains("VERA.S.G"))
                    objECUFile.HardwareTyp = ECUHardwareTyp.Vera_S;
                else
                    objECUFile.HardwareTyp = ECUHardwareTyp.Unknown;
            }
            else
            {
                objECUFile.HardwareTyp = ECUHardwareTyp.Unknown;
            }

            // The parser gets the hardware type derived above and reads its own copy of content;
            // only identification data and the original text are taken from it.
            ECUfileParserRetarderFormat1 objParser = new ECUfileParserRetarderFormat1(content, objECUFile.HardwareTyp, FilenameAlternativeString);
            objECUFile.IdentificationData = objParser.GetIdentificationData();
            objECUFile.OrginalECUFileContent = objParser.GetOrginalINIFileContent();
            // The file object is marked valid whatever the parser found; the identification record
            // carries its own DataIsValid and ErrorCode.
            objECUFile.DataIsValid = true;
            return objECUFile;
        }

        /// <summary>
        /// Loads a DIWA 6 UDS file from the path in the manager's strFilename; header values come
        /// from the manager's objIniFileAccess, which therefore has to be opened on that same file.
        /// </summary>
        private UDS_DIWA6_ECUFile LoadDIWA6DataUDS()
        {
            UDS_DIWA6_ECUFile objECUFile = new UDS_DIWA6_ECUFile()
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };
            // The serialized software version is derived from the Software string just set, so
            // this line must follow the initializer.
            objECUFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFile.Software);
            objECUFile.DateTime = GetTimeDate();
            objECUFile.ProjectTyp = ProjectTyp.DIWA_6;
            // Hardware is resolved before the parser is built because the parser constructor takes
            // it as input.
            objECUFile.HardwareTyp = GetECUFileHardware();

            // The parser opens strFilename again and runs every section reader in its constructor;
            // the getters below only return cached results, so their order here does not matter.
            ECUfileParserDIWA6Format3 objParser = new ECUfileParserDIWA6Format3(strFilename, objECUFile.HardwareTyp);
            objECUFile.UploadInformationData = objParser.GetUploadInformationData();
            objECUFile.EventMemory = objParser.GetEventMemory();
            objECUFile.IdentificationData = objParser.GetIdentificationData();
            objECUFile.RuntimeData = objParser.GetRuntimeData();
            objECUFile.ServiceData = objParser.GetServiceData();
            objECUFile.AdaptionData = objParser.GetAdaptionData();
            objECUFile.HistoryData = objParser.GetHistoryData();
            objECUFile.DataSetData = objParser.GetDataSetData();
            objECUFile.ScourcerData = objParser.GetScourcerData();
            objECUFile.SIDData = objParser.GetSIDData();
            objECUFile.DataIsValid = true;
            return objECUFile;
        }

        /// <summary>
        /// Same as the path-based overload, but the parser reads the given content, and name fields
        /// follow the caption-or-path rule also used in LoadRetarderData.
        /// </summary>
        private UDS_DIWA6_ECUFile LoadDIWA6DataUDS(string content, string FilenameAlternativeString)
        {
            UDS_DIWA6_ECUFile objECUFile = new UDS_DIWA6_ECUFile() { BasicFilename = FilenameAlternativeString, BasicPath = "", FullPath = "" };
            if (File.Exists(FilenameAlternativeString))
            {
                objECUFile.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                objECUFile.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                objECUFile.FullPath = FilenameAlternativeString;
            }
            objECUFile.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            objECUFile.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            objECUFile.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            objECUFile.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);
            objECUFile.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFile.Software);
            objECUFile.DateTime = GetTimeDate();
            objECUFile.ProjectTyp = ProjectTyp.DIWA_6;
            objECUFile.HardwareTyp = GetECUFileHardware();

            // The content overload of the parser also extracts the FRAM raw section from content,
            // which the path overload does not do.
            ECUfileParserDIWA6Format3 objParser = new ECUfileParserDIWA6Format3(content, objECUFile.HardwareTyp, FilenameAlternativeString);
            objECUFile.UploadInformationData = objParser.GetUploadInformationData();
            objECUFile.EventMemory = objParser.GetEventMemory();
            objECUFile.IdentificationData = objParser.GetIdentificationData();
            objECUFile.RuntimeData = objParser.GetRuntimeData();
            objECUFile.ServiceData = objParser.GetServiceData();
            objECUFile.AdaptionData = objParser.GetAdaptionData();
            objECUFile.HistoryData = objParser.GetHistoryData();
            objECUFile.DataSetData = objParser.GetDataSetData();
            objECUFile.ScourcerData = objParser.GetScourcerData();
            objECUFile.SIDData = objParser.GetSIDData();
            objECUFile.DataIsValid = true;
            return objECUFile;
        }

        #endregion

        #region File information

        /// <summary>
        /// Classifies the loaded file by project. The presence of a "WinDia" section is checked
        /// before "TheObject" and overrides it.
        /// </summary>
        private ProjectTyp GetECUFileProject()
        {
            // Hardware is fetched up front because only the "DIWA.3" case needs it, to tell
            // E200-family boards apart.
            ECUHardwareTyp hardware = GetECUFileHardware();
            if (objIniFileAccess.CheckSection("WinDia"))
                return ProjectTyp.Retarder;

            string strObject = GetMultiPossiblityValue("TheObject");
            // Matching is exact and case-sensitive; an empty or unknown "TheObject" value,
            // including a missing key, falls to NONE.
            switch (strObject)
            {
                case "DIWA.5":
                    return ProjectTyp.DIWA_5;
                case "DIWA.5H":
                    return ProjectTyp.DIWA_5H;
                case "VIAB":
                    return ProjectTyp.VIAB;
                case "DIWA.3":
                    // Any of the three E200 variants turns DIWA.3 into DIWA_3_E2, e.g. "DIWA.3"
                    // with E200H5 hardware; other hardware stays DIWA_3.
                    if (hardware == ECUHardwareTyp.E200 || hardware == ECUHardwareTyp.E200H4 || hardware == ECUHardwareTyp.E200H5)
                        return ProjectTyp.DIWA_3_E2;
                    return ProjectTyp.DIWA_3;
                case "DIWAhybrid":
                    return ProjectTyp.DIWAhybrid;
                default:
                    return ProjectTyp.NONE;
            }
        }

        /// <summary>
        /// Maps the "FormatType" value to a format. Trim lets " 3 " count as "3", and a missing key
        /// yields "" and so the standard format.
        /// </summary>
        private ECUfileFormat GetECUFileFormat()
        {
            string strFormat = GetMultiPossiblityValue("FormatType").Trim();
            if (strFormat == "3")
                return ECUfileFormat.FormatTypExtendedUDS;
            else if (strFormat == "2")
                return ECUfileFormat.FormatTypExtended;
            else
                return ECUfileFormat.FormatTypStandard;
        }

        /// <summary>
        /// Resolves the hardware type from "TheHardware", or failing that from the prefix of
        /// "TheSoftware".
        /// </summary>
        private ECUHardwareTyp GetECUFileHardware()
        {
            string strHardware = GetMultiPossiblityValue("TheHardware");
            if (strHardware == "")
            {
                strHardware = GetMultiPossiblityValue("TheSoftware");
                // The prefix is cut only when the first '-' sits at index 3 or later, e.g.
                // "E300-12.3" gives "E300", while "AB-1" keeps the whole string and ends as
                // Unknown.
                if (strHardware != "" && strHardware.IndexOf('-') >= 3)
                {
                    strHardware = strHardware.Substring(0, strHardware.IndexOf('-'));
                }
            }

            // Exact matches are tested before the E200 substring test, so "E200/H4" and "E200/H5"
            // get their own types while any other string containing "E200" maps to plain E200.
            if (strHardware == "E300.1") return ECUHardwareTyp.E300_1;
            else if (strHardware == "E300") return ECUHardwareTyp.E300;
            else if (strHardware == "E300.2") return ECUHardwareTyp.E300_2;
            else if (strHardware == "E310") return ECUHardwareTyp.E310;
            else if (strHardware == "E305") return ECUHardwareTyp.E305;
            else if (strHardware == "E200/H4") return ECUHardwareTyp.E200H4;
            else if (strHardware == "E200/H5") return ECUHardwareTyp.E200H5;
            else if (strHardware.IndexOf("E200") >= 0) return ECUHardwareTyp.E200;
            else if (strHardware == "M300") return ECUHardwareTyp.M300;
            else return ECUHardwareTyp.Unknown;
        }

        /// <summary>
        /// Builds the file time stamp from "TheTime" and "TheDate"; every failure path returns zero
        /// ticks rather than throwing.
        /// </summary>
        private DateTime GetTimeDate()
        {
            string strTime = GetMultiPossiblityValue("TheTime");
            string strDate = GetMultiPossiblityValue("TheDate");
            // Error and not-available markers are rejected, and a missing key gives "", which has
            // no separator and also fails this guard.
            if (strDate != Constants.strError && strDate != Constants.strNotAvailable
                && strTime != Constants.strError && strTime != Constants.strNotAvailable
                && (strDate.Contains('-') || strDate.Contains('.'))
                && strTime.Contains(':'))
            {
                try
                {
                    int year, month, day;
                    // Two date layouts are accepted: year-month-day with '-' and day.month.year
                    // with '.'; if both characters appear, '-' wins.
                    if (strDate.Contains('-'))
                    {
                        string[] dateParts = strDate.Split('-');
                        year = Convert.ToInt32(dateParts[0]);
                        month = Convert.ToInt32(dateParts[1]);
                        day = Convert.ToInt32(dateParts[2]);
                    }
                    else
                    {
                        string[] dateParts = strDate.Split('.');
                        day = Convert.ToInt32(dateParts[0]);
                        month = Convert.ToInt32(dateParts[1]);
                        year = Convert.ToInt32(dateParts[2]);
                    }
                    string[] timeParts = strTime.Split(':');
                    int hour = Convert.ToInt32(timeParts[0]);
                    int minute = Convert.ToInt32(timeParts[1]);
                    int second = Convert.ToInt32(timeParts[2]);
                    // Same coarse range check as in LoadRetarderData; a day that does not exist in
                    // its month passes here and is caught when DateTime throws.
                    if (year > 0 && month > 0 && month < 13 && day > 0 && day < 32 && hour >= 0 && hour < 25 && minute >= 0 && minute < 61 && second >= 0 && second < 61)
                        return new DateTime(year, month, day, hour, minute, second);
                    return new DateTime(0L);
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new DateTime(0L);
                }
            }
            else
                return new DateTime(0L);
        }

        /// <summary>
        /// Returns the first non-empty value whose key equals Key, scanning the item list
        /// GetAllValues returns for an empty section name; empty values are skipped so a later
        /// duplicate with content can still win. Returns "" when nothing matches. The full list is
        /// fetched again on every call.
        /// </summary>
        private string GetMultiPossiblityValue(string Key)
        {
            string strValue = "";
            List<IniItem> items = objIniFileAccess.GetAllValues("", ReplaceList);
            foreach (IniItem item in items)
            {
                // Key comparison is ordinal and case-sensitive.
                if (item.Key == Key && item.Value != "")
                {
                    strValue = item.Value;
                    break;
                }
            }
            return strValue;
        }

        /// <summary>
        /// Same search, but "" is replaced by the caller's fallback, so callers never see an empty
        /// result.
        /// </summary>
        private string GetMultiPossiblityValue(string Key, string NotAvailableString)
        {
            string strValue = GetMultiPossiblityValue(Key);
            if (strValue == "")
                strValue = NotAvailableString;
            return strValue;
        }

        #endregion

        #region Event filter

        /// <summary>
        /// When the event carries no valid priority it is always shown; only valid priorities are
        /// checked against the filter.
        /// </summary>
        private bool CheckEventIsAllowedForUser(int priority, bool PriorityInfoValid)
        {
            if (PriorityInfoValid)
                return CheckEventIsAllowedForUser(priority);
            else
                return true;
        }

        /// <summary>
        /// Looks up the user's event-memory filter flag for priorities 1 to 8; any other priority,
        /// such as 0 or 9, is hidden.
        /// </summary>
        private bool CheckEventIsAllowedForUser(int priority)
        {
            try
            {
                // The settings are read on every call, so a change to the filter takes effect for
                // the next event.
                var filter = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter;
                switch (priority)
                {
                    case 1: return filter.Prio1;
                    case 2: return filter.Prio2;
                    case 3: return filter.Prio3;
                    case 4: return filter.Prio4;
                    case 5: return filter.Prio5;
                    case 6: return filter.Prio6;
                    case 7: return filter.Prio7;
                    case 8: return filter.Prio8;
                    default: return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the settings chain is logged and the event is
                // hidden.
                objLogger.Log(ex);
                return false;
            }
        }

        #endregion

        #region ECUfileParserRetarderFormat1

        /// <summary>
        /// Parses the retarder INI format. Each constructor loads and parses at once, and the
        /// getters return the cached results.
        /// </summary>
        internal class ECUfileParserRetarderFormat1 : BaseClass
        {
            #region Variables

            ///<summary>Access to VALLAREX.BasicApplicationLayer.IO.CIniFileAccess class</summary>
            VALLAREX.BasicApplicationLayer.IO.CIniFileAccess objIniFileAccess = null;

            /// <summary>
            /// Holds either a real path or caption text; only the path constructor opens it as a
            /// file.
            /// </summary>
            string strFilename = "";
            /// <summary>
            /// Built in LoadECUFile before any read, since every GetValue call in this class passes
            /// it.
            /// </summary>
            List<string> mReplaceList = null;
            VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp mHardwareTyp;

            Retarder_EcuIdentDataField objIDentificationData = null;
            /// <summary>
            /// Used only by CreateErrorIdentData; the normal read path uses
            /// Constants.strNotAvailable as its fallback instead.
            /// </summary>
            string strNotAvailableString = "n.a.";
            string strOrginalINIFileContent = "";
            #endregion

            #region Construktoren

            /// <summary>
            /// Opens the file at Filename; parsing runs inside the constructor.
            /// </summary>
            public ECUfileParserRetarderFormat1(string Filename, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp)
            {
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Parses the given text; FilenameAlternativeText is only stored and is never opened.
            /// </summary>
            public ECUfileParserRetarderFormat1(string content, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }
            #endregion

            #region Rückgabe von Daten

            /// <summary>
            /// Returns the text as CIniFileAccess.GetContent gave it at load time.
            /// </summary>
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            public Retarder_EcuIdentDataField GetIdentificationData()
            {
                return objIDentificationData;
            }
            #endregion

            /// <summary>
            /// Opens the INI by path, keeps its full text, builds the replace list, then reads the
            /// identification block; the list must exist before ReadIdentdata runs.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                objIDentificationData = ReadIdentdata();
            }

            /// <summary>
            /// Same steps as the path variant, but the INI reader is built from the text with its
            /// second argument false.
            /// </summary>
            private void LoadECUFile(string content)
            {
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                objIDentificationData = ReadIdentdata();
            }

            /// <summary>
            /// Reads every identification field from the "Ident" section; a missing key yields
            /// Constants.strNotAvailable, and any exception swaps in the error record.
            /// </summary>
            private Retarder_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    Retarder_EcuIdentDataField objIdentField = new Retarder_EcuIdentDataField();
                    string mSection = "Ident";
                    objIdentField.ArticlNumber = objIniFileAccess.GetValue(mSection, "Artikelnummer", Constants.strNotAvailable, mReplaceList);
                    objIdentField.CustomerCode = objIniFileAccess.GetValue(mSection, "SachnummerKunde", Constants.strNotAvailable, mReplaceList);
                    objIdentField.CustomerProject = objIniFileAccess.GetValue(mSection, "KundeProjekt", Constants.strNotAvailable, mReplaceList);
                    objIdentField.Dataset = objIniFileAccess.GetValue(mSection, "Datensatz", Constants.strNotAvailable, mReplaceList);
                    objIdentField.HardwareInfo = objIniFileAccess.GetValue(mSection, "HardwareKennung", Constants.strNotAvailable, mReplaceList);
                    objIdentField.HardwareManufacturingDate = objIniFileAccess.GetValue(mSection, "HardwareHerstelldatum", Constants.strNotAvailable, mReplaceList);
                    objIdentField.HardwareNumber = objIniFileAccess.GetValue(mSection, "HardwareNummer", Constants.strNotAvailable, mReplaceList);
                    objIdentField.KuehltempAbschaltung = objIniFileAccess.GetValue(mSection, "KuehltempAbschaltung", Constants.strNotAvailable, mReplaceList);
                    objIdentField.MaxTorque = objIniFileAccess.GetValue(mSection, "MaxMoment", Constants.strNotAvailable, mReplaceList);
                    objIdentField.ProgrammingDate = objIniFileAccess.GetValue(mSection, "KodierDatum", Constants.strNotAvailable, mReplaceList);
                    objIdentField.RetarderHochtrieb = objIniFileAccess.GetValue(mSection, "RetarderHochtrieb", Constants.strNotAvailable, mReplaceList);
                    objIdentField.RetarderTyp = objIniFileAccess.GetValue(mSection, "Retardertyp", Constants.strNotAvailable, mReplaceList);
                    objIdentField.SerialNumber = objIniFileAccess.GetValue(mSection, "Seriennummer", Constants.strNotAvailable, mReplaceList);
                    objIdentField.SoftwareVersion = objIniFileAccess.GetValue(mSection, "Softwareversion", Constants.strNotAvailable, mReplaceList);
                    objIdentField.DataIsValid = true;
                    return objIdentField;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentData();
                }
            }

            /// <summary>
            /// Fallback record: every field set to "n.a.", DataIsValid false and ErrorCode set to
            /// ECUFileDataCorrupt, so callers can tell it from a real read.
            /// </summary>
            private Retarder_EcuIdentDataField CreateErrorIdentData()
            {
                Retarder_EcuIdentDataField objIdentField = new Retarder_EcuIdentDataField();
                objIdentField.ArticlNumber = strNotAvailableString;
                objIdentField.CustomerCode = strNotAvailableString;
                objIdentField.CustomerProject = strNotAvailableString;
                objIdentField.Dataset = strNotAvailableString;
                objIdentField.HardwareInfo = strNotAvailableString;
                objIdentField.HardwareManufacturingDate = strNotAvailableString;
                objIdentField.HardwareNumber = strNotAvailableString;
                objIdentField.KuehltempAbschaltung = strNotAvailableString;
                objIdentField.MaxTorque = strNotAvailableString;
                objIdentField.ProgrammingDate = strNotAvailableString;
                objIdentField.RetarderHochtrieb = strNotAvailableString;
                objIdentField.RetarderTyp = strNotAvailableString;
                objIdentField.SerialNumber = strNotAvailableString;
                objIdentField.SoftwareVersion = strNotAvailableString;
                objIdentField.DataIsValid = false;
                objIdentField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return objIdentField;
            }

            /// <summary>
            /// Parses the "Scaling" value of "IdentMem" as space-separated hex bytes. It must start
            /// with 5A 81 and end with FF; records start at index 2, and each record's first byte
            /// is its own length and moves Count to the next record. E.g. "5A 81 03 10 02 FF":
            /// offset 3, identifier 10, size1 02, sizes 2 and 3 blank, then Count 5 ends the loop.
            /// </summary>
            private KWP_VIAB_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string strScalingLine = "";
                    string[] strScallingArray;
                    int iLength = 0;
                    // A missing key yields "???", which does not end in "FF" and so produces the
                    // error record.
                    strScalingLine = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    // Trimming makes sure the first and last tokens are real bytes and not empty
                    // strings from outer spaces.
                    strScalingLine = strScalingLine.Trim();
                    iLength = strScalingLine.Split(' ').Length;
                    strScallingArray = new String[iLength];
                    strScallingArray = strScalingLine.Split(' ');
                    KWP_IdentDataScalingValue objIdentScalignValue = new KWP_IdentDataScalingValue();
                    KWP_VIAB_EcuIdentScalingDataField objField = new KWP_VIAB_EcuIdentScalingDataField();
                    objField.ScalingList = new List<KWP_IdentDataScalingValue>();
                    int Count = 2;
                    int offset = 0;
                    // The trailing FF marker is checked before the header, so a value without it
                    // is rejected early.
                    if (strScallingArray[strScallingArray.Length - 1] != "FF") return CreateErrorIdentDataScaling();
                    if (strScallingArray[0] == "5A" && strScallingArray[1] == "81")
                    {
                        string strIdent = "";
                        int IdxCount = 0;
                        do
                        {
                            objIdentScalignValue = new KWP_IdentDataScalingValue();
                            // Formatting with X2 normalizes bytes to two upper-case digits (e.g.
                            // "a" becomes "0A"), which keeps identifier comparisons and the
                            // "Ident" key names consistent.
                            offset = Convert.ToInt32(strScallingArray[Count], 16);
                            objIdentScalignValue.strOffset = offset.ToString("X2");
                            objIdentScalignValue.strIdentifier = Convert.ToInt32(strScallingArray[Count + 1], 16).ToString("X2");
                            objIdentScalignValue.strScalingSize1 = Convert.ToInt32(strScallingArray[Count + 2], 16).ToString("X2");
                            // Only records at least 4 bytes long carry a second size byte, and
                            // only those of 5 or more a third; otherwise a blank is stored.
                            if (offset >= 4) objIdentScalignValue.strScalingSize2 = Convert.ToInt32(strScallingArray[Count + 3], 16).ToString("X2"); else objIdentScalignValue.strScalingSize2 = " ";
                            if (offset >= 5) objIdentScalignValue.strScalingSize3 = Convert.ToInt32(strScallingArray[Count + 4], 16).ToString("X2"); else objIdentScalignValue.strScalingSize3 = " ";
                            // IdxCount counts consecutive records with the same identifier and
                            // resets when it changes.
                            if (strIdent == objIdentScalignValue.strIdentifier)
                            {
                                IdxCount++;
                            }
                            else
                                IdxCount = 0;
                            strIdent = objIdentScalignValue.strIdentifier;
                            string value = objIniFileAccess.GetValue("IdentMem", "Ident" + objIdentScalignValue.strIdentifier, "", mReplaceList);
                            if (value.IndexOf(',') > 0)
                            {
                                // A value listing several entries is split on commas and the
                                // IdxCount-th part is taken, e.g. two records with identifier 20
                                // and "Ident20" = "A,B" get "A" then "B"; a comma at index 0 does
                                // not trigger the split.
                                value = value.Split(',')[IdxCount];
                            }
                            objIdentScalignValue.strValue = value.Trim();
                            objField.ScalingList.Add(objIdentScalignValue);
                            // Advances by the record length so that the next iteration reads the
                            // next record's length byte.
                            Count += offset;
                        }
                        while (Count < strScallingArray.Length - 1);
                        objField.DataIsValid = true;
                        return objField;
                    }
                    else return CreateErrorIdentDataScaling();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentDataScaling();
                }
            }

            /// <summary>
            /// Error record with no list, DataIsValid false and ErrorCode set to
            /// ECUFileDataCorrupt.
            /// </summary>
            private KWP_VIAB_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_VIAB_EcuIdentScalingDataField objField = new KWP_VIAB_EcuIdentScalingDataField();
                objField.DataIsValid = false;
                objField.ScalingList = null;
                objField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return objField;
            }
        }
        #endregion

        #region  ECUfileParserDIWA6Format3

        private partial class ECUfileParserDIWA6Format3 : BaseClass
        {
            #region Variables

            ///<summary>Access to VALLAREX.BasicApplicationLayer.IO.CIniFileAccess class</summary>
            VALLAREX.BasicApplicationLayer.IO.CIniFileAccess objIniFileAccess = null;

            /// <summary>
            /// Built in LoadFile before the section reads that follow it.
            /// </summary>
            List<String> mReplaceList = null;
            VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp mHardwareTyp;

            /// <summary>
            /// The fields below are filled once by LoadFile during construction; the getters return
            /// them as-is, null until loading has run.
            /// </summary>
            UDS_DIWA6_EcuIdentDataField objIdentificationDataRaw = null;
            UDS_DIWA6_EventMemory objEventMemory = null;
            UploadInfromation objUploadInformation = null;
            KWP_DIWA5_ECURuntimeDataField objRuntimeData = null;
            KWP_DIWA5_ECUServiceDataField objServiceData = null;
            KWP_DIWA5_ECUHistoryDataField objHistoryData = null;
            KWP_DIWA5_ECUAdaptionDataField objAdaptionData = null;

            KWP_DIWA5_ECUScourcerDataField objScourcerData = null;
            KWP_DIWA6_ECUSIDDataField objSIDData = null;
            KWP_DIWA5_ECUDataSetDataField objDataSetData = null;

            string strFilename = "";
            string strOrginalINIFileContent = "";

            /// <summary>
            /// Filled only in the content constructor path; the path constructor leaves it
            /// unassigned.
            /// </summary>
            FramRawData RawData;
            #endregion

            #region Construktoren

            /// <summary>
            /// Opens the file at Filename and parses every section in the constructor.
            /// </summary>
            public ECUfileParserDIWA6Format3(string Filename, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp)
            {
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Parses the given text; the alternative text is only stored.
            /// </summary>
            public ECUfileParserDIWA6Format3(string content, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }
            #endregion

            #region Get Ident-Data
            /// <summary>
            /// The getters below only return results cached during construction; none of them
            /// parses anything.
            /// </summary>
            public KWP_DIWA6_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }

            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            public KWP_DIWA5_ECUScourcerDataField GetScourcerData()
            {
                return objScourcerData;
            }
            public KWP_DIWA5_ECURuntimeDataField GetRuntimeData()
            {
                return objRuntimeData;
            }

            public UploadInfromation GetUploadInformationData()
            {
                return objUploadInformation;
            }

            public UDS_DIWA6_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }

            public UDS_DIWA6_EventMemory GetEventMemory()
            {
                return objEventMemory;
            }

            public KWP_DIWA5_ECUServiceDataField GetServiceData()
            {
                return objServiceData;
            }

            public KWP_DIWA5_ECUHistoryDataField GetHistoryData()
            {
                return objHistoryData;
            }

            public KWP_DIWA5_ECUAdaptionDataField GetAdaptionData()
            {
                return objAdaptionData;
            }

            public KWP_DIWA5_ECUDataSetDataField GetDataSetData()
            {
                return objDataSetData;
            }

            #endregion

            /// <summary>
            /// Path variant: keeps the full text and parses, without extracting the FRAM section.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                LoadFile();
            }

            /// <summary>
            /// Content variant: also extracts the FRAM section from the raw text before any section
            /// is parsed.
            /// </summary>
            private void LoadECUFile(string content)
            {
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                RawData = new FramRawData();
                // The instance created just above is replaced by the result of GetFRAMSection; it
                // is done before LoadFile so RawData is set when the section reads run.
                RawData = GetFRAMSection(content, true, false);

                LoadFile();
            }

            /// <summary>
            /// Builds the replace list, then runs each section reader once in a fixed order and
            /// stores its result in the matching field.
            /// </summary>
            private void LoadFile()
            {
                // Must come first, since the Read methods that follow are given this list.
                mReplaceList = new List<string>()
                {
                    "[",
                    "]",
                    '"'.ToString()
                };

                // Each result is stored in its field, so a later call to any getter returns the
                // value computed here.
                objEventMemory = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objUploadInformation = ReadUploadInformation();
                objRuntimeData = ReadRuntimeData();
                objServiceData = ReadServiceData();
                objHistoryData = ReadHistoryData();
                objAdaptionData = ReadAdaptionData();
                objDataSetData = ReadDataSetData();
                objScourcerData = ReadScourcerData();
                objSIDData = ReadSIDData();
            }
        }

        #endregion
    }
}
