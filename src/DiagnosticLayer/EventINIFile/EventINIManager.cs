/*
 * Looks up the descriptive texts for diagnostic event codes in a language-specific INI file and
 * returns them as EventINIDesciprtionData objects. The file name comes from the project type and
 * the control language, taken from the settings or from the constructor, and a copy in the
 * ProgramData folder is preferred over the one in the install folder. Each event code becomes six
 * hex digits: the first four address location-wide keys, and the full six address per-event keys
 * in the "Event" section. The INI reader is cached together with the file name it was opened for,
 * so repeated lookups on the same file reuse it. Failures are logged and give a default, invalid
 * object, or null from the batch overloads.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Settings;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    public class EventINIManager : BaseClass, IEventINIManager
    {
        /// <summary>
        /// Fixed at construction and built into the file name, so the language cannot change for
        /// the lifetime of the instance.
        /// </summary>
        LanguageCodesControl ActualControlLanguage;
        /// <summary>
        /// The reader and the path it was opened for form one cache pair and must always be updated
        /// together.
        /// </summary>
        CIniFileAccess MyINIReader = null;
        string MyINIFile = null;

        #region Constructors

        /// <summary>
        /// Declare a new EventINIManager using the language set in the Programm Settings
        /// </summary>
        public EventINIManager()
        {
            // The setting is read only once, so later changes to it are not seen by this instance.
            ActualControlLanguage = Settings.Instance.AllSettings.ApplicationSets.ActualControlLanguage;
        }

        /// <summary>
        /// Declare a new EventINIManager using the passed language
        /// </summary>
        public EventINIManager(LanguageCodesControl language)
        {
            ActualControlLanguage = language;
        }

        #endregion

        #region IEventINIManager methods

        /// <summary>
        /// Core single-event overload that every other overload ends in. EmptyMarker is passed to
        /// the reader as the default for missing keys and also replaces error or empty description
        /// parts. Each key of ReplaceList is substituted by its value in the read texts.
        /// </summary>
        public EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, Dictionary<string, string> ReplaceList, string EmptyMarker)
        {
            try
            {
                EventINIDesciprtionData EventINIData = new EventINIDesciprtionData();
                string strEvent_IniFile = GetEventINIFilename(ProjectTyp);
                // If the file is missing, the else branch returns a default object with
                // DataIsValid false.
                if (System.IO.File.Exists(strEvent_IniFile))
                {
                    // The reader is kept while later calls ask for the same file.
                    if (MyINIReader == null || MyINIFile != strEvent_IniFile) { MyINIReader = new CIniFileAccess(strEvent_IniFile); MyINIFile = strEvent_IniFile; }

                    // "X6" gives uppercase hex padded to six digits; for example, 74548 gives
                    // "012334", so the location is "0123" and the type is "34". Negative codes or
                    // codes above 0xFFFFFF give more digits, and Substring then takes the first
                    // four and the fifth and sixth of those.
                    var EventCodeHex = EventCode.ToString("X6");                // EventCode as 6 Hex Digits
                    var LocationCodeHex = EventCodeHex.Substring(0, 4);         // LocationCode 4 Hex Digits
                    var TypeCodeHex = EventCodeHex.Substring(4, 2);             // TypeCode 2 Hex Digits

                    // For "012334" this gives "0123__LC". The per-event keys that follow are
                    // "012334_A" through "012334_H".
                    var LocationKey = LocationCodeHex + "__LC"; // locationkey
                    var TypeKey = EventCodeHex + "_A";        // error type key
                    var CauseKey = EventCodeHex + "_B";

                    var ConditionKey = EventCodeHex + "_C";
                    var SystemreactionKey = EventCodeHex + "_D";
                    var TaskKey = EventCodeHex + "_E";
                    var SetConditionKey = EventCodeHex + "_F";
                    var TestConditionKey = EventCodeHex + "_G";
                    var VersioninformationKey = EventCodeHex + "_H";

                    // These location-wide keys hold the identifier list (S1) and unit list (S2),
                    // with entries separated by '|'.
                    var systemdescriptionidentifier =  LocationCodeHex + "__S1";
                    var systemdescriptionunit       =  LocationCodeHex + "__S2";

                    EventINIData.FaultCodeHex = EventCodeHex;
                    EventINIData.FaultLocation = MyINIReader.GetValue("Event", LocationKey, EmptyMarker, ReplaceList);
                    EventINIData.FaultType = MyINIReader.GetValue("Event", TypeKey, EmptyMarker, ReplaceList);
                    EventINIData.Instruction = MyINIReader.GetValue("Event", ConditionKey, EmptyMarker, ReplaceList);
                    EventINIData.PossibleCauses = MyINIReader.GetValue("Event", CauseKey, EmptyMarker, ReplaceList);
                    EventINIData.SetConditions = MyINIReader.GetValue("Event", SetConditionKey, EmptyMarker, ReplaceList); ;
                    EventINIData.SystemResponse = MyINIReader.GetValue("Event", SystemreactionKey, EmptyMarker, ReplaceList);
                    EventINIData.TestConditions = MyINIReader.GetValue("Event", TestConditionKey, EmptyMarker, ReplaceList);
                    EventINIData.VersionsInformation = MyINIReader.GetValue("Event", VersioninformationKey, EmptyMarker, ReplaceList);
                    EventINIData.ToDoLocation = MyINIReader.GetValue("Event", TaskKey, EmptyMarker, ReplaceList);
                    // Parses base 16, so "0123" becomes 291 and "34" becomes 52.
                    EventINIData.LocationCode = Convert.ToInt32(LocationCodeHex, 16);
                    EventINIData.TypeCode = Convert.ToInt32(TypeCodeHex, 16);
                    EventINIData.LocationCodeHex = LocationCodeHex;

                    // An inner try, so a failure while building the descriptions only nulls
                    // SystemDescription. The other fields are kept and DataIsValid is still set to
                    // true.
                    try     // get the descriptions
                    {
                        // Read with no default and no replacements, so both the error constant and
                        // the not-available constant are checked below before any parsing.
                        var identifiersString = MyINIReader.GetValue("Event", systemdescriptionidentifier);
                        var unitString  = MyINIReader.GetValue("Event", systemdescriptionunit);

                        string[] identifiers = null;
                        string[] unit = null;

                        if (identifiersString != VALLAREX.BasicApplicationLayer.Defines.Constants.strError && identifiersString != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                        {
                            if (unitString != VALLAREX.BasicApplicationLayer.Defines.Constants.strError && unitString != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            {
                                // A '|' counts only after the first character; "Speed|Temp" yields
                                // two identifiers, while "|Temp" is treated as one single entry.
                                if (identifiersString.IndexOf('|') > 0)
                                {
                                    if (unitString.IndexOf('|') > 0)
                                    {
                                        identifiers = new string[identifiersString.Split('|').Length];
                                        unit = new string[unitString.Split('|').Length];
                                        identifiers = identifiersString.Split('|');
                                        unit = unitString.Split('|');
                                    }
                                    else
                                    {
                                        // When there are several identifiers but the unit string
                                        // has no '|', the unit text read from the file is dropped
                                        // and every unit becomes "-".
                                        identifiers = new string[identifiersString.Split('|').Length];
                                        identifiers = identifiersString.Split('|');
                                        unit = new string[identifiers.Length];
                                        for (int j = 0; j < unit.Length; j++) unit[j] = "-";
                                    }
                                }
                                else
                                {
                                    // With a single identifier the unit string is taken whole,
                                    // even if it contains '|'.
                                    identifiers = new string[1];
                                    unit = new string[1];
                                    identifiers[0] = identifiersString;
                                    unit[0] = unitString;
                                }

                                // The counts must match or no entries are added; for example, 3
                                // identifiers with 2 units leave the list empty.
                                if (identifiers.Length == unit.Length)
                                {
                                    int cnt = unit.Length;
                                    string hexcode = LocationCodeHex;
                                    for (int i = 0; i < cnt; i++)
                                    {
                                        SystemDescriptionEntrie DiscriptionEntry = new SystemDescriptionEntrie();
                                        // Error or empty parts become EmptyMarker; other parts get
                                        // each replacement applied in dictionary order and are
                                        // then trimmed.
                                        if (identifiers[i] == VALLAREX.BasicApplicationLayer.Defines.Constants.strError) DiscriptionEntry.Identifier = EmptyMarker;
                                        else if (identifiers[i] == "") DiscriptionEntry.Identifier = EmptyMarker;
                                        else
                                        {
                                            if (ReplaceList != null)
                                                foreach (var item in ReplaceList.Keys)
                                                   identifiers[i]= identifiers[i].Replace(item, ReplaceList[item]);

                                            identifiers[i] = identifiers[i].Trim();
                                            DiscriptionEntry.Identifier = identifiers[i];
                                        }

                                        if (unit[i] == VALLAREX.BasicApplicationLayer.Defines.Constants.strError) DiscriptionEntry.Unit = EmptyMarker;
                                        else if (unit[i] == "") DiscriptionEntry.Unit = EmptyMarker;

                                        else
                                        {
                                            if (ReplaceList != null)
                                                foreach (var item in ReplaceList.Keys)
                                                    unit[i] = unit[i].Replace(item, ReplaceList[item]);

                                            unit[i] = unit[i].Trim();
                                            DiscriptionEntry.Unit = unit[i];
                                        }
                                        // Description keys use a one-based, two-digit index: with
                                        // location "0123", the first entry reads "0123_T01" and
                                        // the twelfth reads "0123_T12".
                                        DiscriptionEntry.Description = MyINIReader.GetValue("Event", hexcode + "_T" + (i + 1).ToString("D2"), EmptyMarker, ReplaceList);
                                        EventINIData.SystemDescription.Add(DiscriptionEntry);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger MyLogger = new Logger();
                        MyLogger.Log(ex);
                        // Callers must handle a null list here, unlike the empty list a default
                        // object carries.
                        EventINIData.SystemDescription = null;
                    }
                    EventINIData.DataIsValid = true;
                    return EventINIData;
                }
                else return new EventINIDesciprtionData();
            }
            catch (Exception ex)
            {
                // Any exception, for example from creating the reader, yields a fresh invalid
                // object instead of the partly filled one.
                objLogger.Log(ex);
                return new EventINIDesciprtionData();
            }
        }

        /// <summary>
        /// Turns the list into replacements that map each string to a single space. A null list
        /// gives a null dictionary, meaning no replacements. A duplicate string makes Add throw,
        /// and that exception is not caught here.
        /// </summary>
        public EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, string EmptyMarker, List<string> ReplaceList)
        {
            var ReplaceDictionary = new Dictionary<string, string>();
            if (ReplaceList == null)
                ReplaceDictionary = null;
            else
                foreach (var item in ReplaceList)
                    ReplaceDictionary.Add(item, " ");
                
            return GetEventINIData(EventCode, HardwareTyp, ProjectTyp, ReplaceDictionary, EmptyMarker);
        }

        public EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp)
        {
            // Uses no replacements and the error constant as the marker for missing values.
            return GetEventINIData(EventCode, HardwareTyp, ProjectTyp, null, VALLAREX.BasicApplicationLayer.Defines.Constants.strError);
        }

        /// <summary>
        /// An empty list gives an empty dictionary. A duplicate code makes Add throw, so the
        /// exception is logged and the whole result is null; a null list ends the same way.
        /// </summary>
        public Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp)
        {
            try
            {
                Dictionary<int, EventINIDesciprtionData> MyDictionary = new Dictionary<int, EventINIDesciprtionData>();

                foreach (int EvtCode in EventCodes)
                {
                    EventINIDesciprtionData MyINIData = GetEventINIData(EvtCode, HardwareTyp, ProjectTyp);
                    MyDictionary.Add(EvtCode, MyINIData);
                }

                return MyDictionary;
            }
            catch (Exception ex)
            { 
                objLogger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Same batch behaviour, delegating to the list-based single overload, whose dictionary
        /// conversion may also throw inside this try.
        /// </summary>
        public Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, string EmptyMarker, List<string> ReplaceList)
        {
            try
            {
                Dictionary<int, EventINIDesciprtionData> MyDictionary = new Dictionary<int, EventINIDesciprtionData>();

                foreach (int EvtCode in EventCodes)
                {
                    EventINIDesciprtionData MyINIData = GetEventINIData(EvtCode, HardwareTyp, ProjectTyp, EmptyMarker, ReplaceList);
                    MyDictionary.Add(EvtCode, MyINIData);
                }

                return MyDictionary;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Same batch behaviour, passing the replacement dictionary straight through to the core
        /// overload.
        /// </summary>
        public Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp,Dictionary<string, string> ReplaceList, string EmptyMarker)
        {
            try
            {
                Dictionary<int, EventINIDesciprtionData> MyDictionary = new Dictionary<int, EventINIDesciprtionData>();

                foreach (int EvtCode in EventCodes)
                {
                    EventINIDesciprtionData MyINIData = GetEventINIData(EvtCode, HardwareTyp, ProjectTyp, ReplaceList, EmptyMarker);
                    MyDictionary.Add(EvtCode, MyINIData);
                }

                return MyDictionary;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the file name as the base name, the language enum's name and the extension.
        /// DIWA_6, DIWA_5 and DIWA_5H all share the DIWA5 base name. For any other project type
        /// FileName stays "", so both combined paths point at the folders themselves.
        /// </summary>
        public string GetEventINIFilename(ProjectTyp ProjectTyp)
        {
            var InstallPathEventINI = FileNameMapping.Instance.PathEventINIFilesProgramFiles;
            var Event_IniPathProgramData = FileNameMapping.Instance.PathEventINIFilesProgramData;
            string FileName = "";

            if (ProjectTyp == ProjectTyp.DIWA_6)
                FileName = ResourceFileMapping.EventINI_Name_DIWA5 + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.DIWA_5)
                FileName = ResourceFileMapping.EventINI_Name_DIWA5 + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.DIWA_5H) 
               FileName = ResourceFileMapping.EventINI_Name_DIWA5 + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.DIWA_3) 
                FileName = ResourceFileMapping.EventINI_Name_DIWA3E3xx + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.DIWA_3_E2) 
                FileName = ResourceFileMapping.EventINI_Name_DIWA3E2xx + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.VIAB) 
                FileName = ResourceFileMapping.EventINI_Name_VIAB + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            if (ProjectTyp == ProjectTyp.DIWAhybrid) 
                FileName = ResourceFileMapping.EventINI_Name_DIWAhybrid + ActualControlLanguage.ToString() + ResourceFileMapping.EventINI_Extension;

            // The ProgramData copy wins when it exists. Otherwise the install-folder path is
            // returned unchecked, and GetEventINIData then tests it itself.
            string InstallPath = System.IO.Path.Combine(Event_IniPathProgramData, FileName);
            if (System.IO.File.Exists(InstallPath))
            {
                return InstallPath;
            }
            else return System.IO.Path.Combine(InstallPathEventINI, FileName);
        }

        #endregion
    }
}
