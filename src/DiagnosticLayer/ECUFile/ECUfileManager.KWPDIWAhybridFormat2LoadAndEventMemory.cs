/*
 * Loads a stored ECU file in INI form for a hybrid-format parser and exposes its contents through
 * getters, plus two helpers for another parser that fold message states into an overall state and
 * match KWP responses to requests. Either constructor stores the label and hardware type, then
 * runs a loader that opens the INI data, keeps the raw text, builds the replace list and fills
 * each data field in a fixed order. ReadEventMemory reads the event counts from three sections,
 * prefers the EventMemLib section when it exists, and parses each EventN entry from
 * space-separated hex bytes. Each parsed entry is tallied by priority into error, fault, note and
 * early-warning counts. Every Read call depends on objIniFileAccess and mReplaceList being set
 * first.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Classes

        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {

            #region Private Methods

            /// <summary>
            /// Combines the state so far with one message state and returns the more severe result.
            /// Error is sticky, and NotUsed stays NotUsed whatever the message. Warning rises only
            /// to Error, while OK can become Warning or Error. For example, Warning with a Warning
            /// message stays Warning, and OK with an Error message gives Error. Any other state
            /// falls back to OK.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                switch (ActualState)
                {

                    case ScourcerState.Error:
                        return ScourcerState.Error;
                    case ScourcerState.Warning:
                        if (MessageState == SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        return ActualState;
                    case ScourcerState.OK:
                        if (MessageState == SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        if (MessageState == SubClasses.ScourcerMessageState.Warning) return ScourcerState.Warning;
                        return ScourcerState.OK;
                    case ScourcerState.NotUsed:
                        return ScourcerState.NotUsed;
                    default:
                        return ScourcerState.OK;
                }
            }

            /// <summary>
            /// Checks whether a KWP response belongs to the given request
            /// </summary>
            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    // Trimming comes first because the checks below read fixed character
                    // positions, and leading blanks would shift them.
                    Response = Response.Trim();
                    Request = Request.Trim();

                    // The first two characters are read as a hex service id, so request "1A 90"
                    // gives 0x1A = 26 and a matching response must start with 0x5A = 90.
                    int RequestServiceId = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int ResponseServiceId = Convert.ToInt32(Response.Substring(0, 2), 16);

                    // A positive response carries the request service id plus 0x40
                    if (!(RequestServiceId + 64 == ResponseServiceId)) return ResponseTyp.NegativeResponse;

                    // Characters 3 and 4 are the second byte when bytes are separated by single
                    // spaces. So request "1A 90" matches response "5A 90 ..." but not "5A 91 ...".
                    if (Request.Substring(3, 2) != Response.Substring(3, 2)) return ResponseTyp.NegativeResponse;

                    return ResponseTyp.PositiveResponse;
                }
                catch (Exception exc)
                {
                    // A string shorter than five characters, a non-hex prefix or a null argument
                    // throws here. It is logged and reported as a negative response rather than
                    // passed to the caller.
                    objLogger.Log(exc);
                    return ResponseTyp.NegativeResponse;
                }
            }

            #endregion

        }
        internal partial class ECUfileParserDIWAhybridFormat2 : BaseClass
        {

            #region Definitions

            /// <summary>
            /// Every Read method reads through this INI accessor, so each loader creates it before
            /// any section is read.
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            private string strFilename = "";
            private string strNotAvailableString = "n.a.";
            /// <summary>
            /// Holds the characters "[", "]" and the double quote, passed to GetValue when event
            /// entries are read.
            /// </summary>
            private List<string> mReplaceList;
            private ECUHardwareTyp mHardwareTyp;
            /// <summary>
            /// Keeps the raw INI text exactly as the accessor returned it, so
            /// GetOrginalINIFileContent can hand it back unchanged.
            /// </summary>
            private string strOrginalINIFileContent = "";

            // gespeicherte ECU-Daten
            private KWP_DIWAhybrid_EcuEventDataField objEventMemoryRawData;
            private KWP_DIWAhybrid_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWAhybrid_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_DIWAhybrid_ECUSIDDataField objSIDData;
            private KWP_DIWAhybrid_ECUServiceDataField objServiceData;
            private FRAMData objFRAMData;
            /// <summary>
            /// Holds the result of GetFRAMSection. GetFRAMData returns objFRAMData instead, which
            /// both loaders set to null.
            /// </summary>
            private FramRawData RawData;
            private UploadInfromation objUploadInformation;
            private SmartBoxInfo objSmartBoxInfo;

            #endregion

            /// <summary>
            /// All parsing happens here, so the getters below only return fields already filled and
            /// never touch the file again.
            /// </summary>
            public ECUfileParserDIWAhybridFormat2(string Filename, ECUHardwareTyp HardwareTyp)
            {
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Parses INI text held in memory. FilenameAlternativeText is only stored in
            /// strFilename as a label and is not opened.
            /// </summary>
            public ECUfileParserDIWAhybridFormat2(string content, ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }

            /// <summary>
            /// Returns the content of the original file that opened this instance
            /// </summary>
            /// <returns></returns>
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }
            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }
            public UploadInfromation GetUploadInformationData()
            {
                return objUploadInformation;
            }
            public FRAMData GetFRAMData()
            {
                return objFRAMData;
            }
            /// <summary>
            /// Returns what ReadEventMemory built. If that read threw, this is a
            /// default-constructed object.
            /// </summary>
            public KWP_DIWAhybrid_EcuEventDataField GetEventMemory()
            {
                return objEventMemoryRawData;
            }
            public KWP_DIWAhybrid_ECUServiceDataField GetServiceData()
            {
                return objServiceData;
            }
            public KWP_DIWAhybrid_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }
            public KWP_DIWAhybrid_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                return objIdentificationDataScalingList;
            }
            public KWP_DIWAhybrid_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }

            #region Public Methods

            #endregion

            #region Private Methods

            /// <summary>
            /// The order matters: the accessor and the replace list must exist before
            /// ReadEventMemory and the other Read calls run.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new CIniFileAccess(strFilename);

                strOrginalINIFileContent = objIniFileAccess.GetContent();


                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                // Read the FFram data
                RawData = new FramRawData();
                // The result replaces the empty FramRawData created on the line above. Here the
                // section is read using the file name.
                RawData = GetFRAMSection(strFilename, true); // Note : Always a DIWAhybrid

                // Event Memory
                objEventMemoryRawData = ReadEventMemory();

                // Identification data
                objIdentificationDataRaw = ReadIdentdata();

                // Overview Data Identification
                objIdentificationDataScalingList = ReadIdentDataScaling();

                // SID special function data : nicht in Diwaeco4
                objSIDData = null;

                // FRAM data
                objFRAMData = null;

                // Read Service Data
                objServiceData = ReadServiceData();

                // Upload information
                objUploadInformation = ReadUploadInformation();

                // Read SmartBoxInfo
                objSmartBoxInfo = ReadSmartBoxInfo();

            }

            /// <summary>
            /// Mirrors the file-based loader but builds the accessor and the FRAM section from the
            /// content string.
            /// </summary>
            private void LoadECUFile(string content)
            {
                // Built from the string content rather than from the file name.
                objIniFileAccess = new CIniFileAccess(content, false);

                strOrginalINIFileContent = objIniFileAccess.GetContent();


                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                // Read the FFram data
                RawData = new FramRawData();
                // Takes the content string, with an extra false argument that the file-based call
                // does not pass.
                RawData = GetFRAMSection(content, true, false); // Note : Always a DIWAhybrid

                // Event Memory
                objEventMemoryRawData = ReadEventMemory();

                // Identification data
                objIdentificationDataRaw = ReadIdentdata();

                // Overview Data Identification
                objIdentificationDataScalingList = ReadIdentDataScaling();

                // SID special function data : nicht in Diwaeco4
                objSIDData = null;

                // FRAM data
                objFRAMData = null;

                // Read Service Data
                objServiceData = ReadServiceData();

                // Upload information
                objUploadInformation = ReadUploadInformation();

                // Read SmartBoxInfo
                objSmartBoxInfo = ReadSmartBoxInfo();

            }

            /// <summary>
            /// Read the Event memory
            /// </summary>
            /// <returns></returns>
            private KWP_DIWAhybrid_EcuEventDataField ReadEventMemory()
            {
                // Any exception in the body is logged, shown in a message box, and replaced by a
                // default event-data object.
                try
                {
                    KWP_DIWAhybrid_EcuEventDataField NewData = new KWP_DIWAhybrid_EcuEventDataField();
                    string strReadData = "";
                    // The counts stay 0 for every section whose EventAnz key is missing.
                    int StatusNumberOfLib = 0;
                    int StatusNumberOfCurrent = 0;
                    int StatusNumberOfLast = 0;
                    bool isLibPresent = false;

                    //[EventMem]
                    //EventAnz= 2
                    //[EventMemLast]
                    //EventAnz= 2
                    //[EventMemLib]
                    //EventAnz= 

                    //[EventMem]
                    //EventAnz= 0
                    //[EventMemLast]
                    //EventAnz= 0
                    //[EventMemLib]
                    //EventAnz= 0

                    // Evt-Count at current events
                    strReadData = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    // "-1" is the default returned for a missing key. A present but non-numeric
                    // value makes Convert.ToInt32 throw, which reaches the catch block.
                    if (strReadData != "-1") StatusNumberOfCurrent = Convert.ToInt32(strReadData);

                    // Evt-Count at past events
                    strReadData = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strReadData != "-1") StatusNumberOfLast = Convert.ToInt32(strReadData);

                    // Evt-Count at lib events
                    strReadData = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    // Only the lib section records whether it exists. That presence, not just its
                    // count, decides which section the entries come from.
                    if (strReadData != "-1")
                    {
                        StatusNumberOfLib = Convert.ToInt32(strReadData);
                        isLibPresent = true;
                    }

                    // The deleted flag depends on the current count alone, even when lib events
                    // are read later.
                    if (StatusNumberOfCurrent == 0) NewData.EventMemoryIsDeleted = true;
                    else NewData.EventMemoryIsDeleted = false;


                    NewData.StatusNumberOfCurrentEvents = StatusNumberOfCurrent;
                    NewData.StatusNumberOfLastEvents = StatusNumberOfLast;
                    NewData.StatusNumberOfLibEvents = StatusNumberOfLib;

                    // In this packet state, libevents have priority
                    if (StatusNumberOfLib == 0 & isLibPresent)
                    {
                        // The lib section exists but holds zero events, so an empty result comes
                        // back even if EventMem reports events. In that case DataIsValid is true
                        // and ErrorCode is ECUFileDataEmpty.
                        NewData.Entries = null;
                        NewData.NrOfEarlyWarnings = 0;
                        NewData.NrOfEvents = 0;
                        NewData.NrOfErrors = 0;
                        NewData.NrOfFaults = 0;
                        NewData.NrOfNotes = 0;
                        NewData.NrOfPrio1 = 0;
                        NewData.NrOfPrio2 = 0;
                        NewData.NrOfPrio3 = 0;
                        NewData.NrOfPrio4 = 0;
                        NewData.NrOfPrio5 = 0;
                        NewData.NrOfPrio6 = 0;
                        NewData.NrOfPrio7 = 0;
                        NewData.NrOfPrio8 = 0;
                        NewData.DataIsValid = true;
                        NewData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return NewData;
                    }

                    // There is no lib section and no current events, so the result is empty in the
                    // same way. With no lib section and a current count above zero, the code falls
                    // through to EventMem.
                    if (StatusNumberOfCurrent == 0 && !isLibPresent)
                    {
                        // No Header Event Memory file etc.
                        NewData.Entries = null;
                        NewData.NrOfEarlyWarnings = 0;
                        NewData.NrOfEvents = 0;
                        NewData.NrOfErrors = 0;
                        NewData.NrOfFaults = 0;
                        NewData.NrOfNotes = 0;
                        NewData.NrOfPrio1 = 0;
                        NewData.NrOfPrio2 = 0;
                        NewData.NrOfPrio3 = 0;
                        NewData.NrOfPrio4 = 0;
                        NewData.NrOfPrio5 = 0;
                        NewData.NrOfPrio6 = 0;
                        NewData.NrOfPrio7 = 0;
                        NewData.NrOfPrio8 = 0;
                        NewData.DataIsValid = true;
                        NewData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return NewData;

                    }

                    // Read the event memory
                    NewData.Entries = new List<DIWAhybrid_EventMemEntrie>();
                    NewData.NrOfPrio1 = 0; NewData.NrOfPrio2 = 0; NewData.NrOfPrio3 = 0;
                    NewData.NrOfPrio4 = 0; NewData.NrOfPrio5 = 0; NewData.NrOfPrio6 = 0;
                    NewData.NrOfPrio7 = 0; NewData.NrOfPrio8 = 0;
                    NewData.NrOfErrors = 0; NewData.NrOfEarlyWarnings = 0; NewData.NrOfFaults = 0; NewData.NrOfNotes = 0;
                    // This value is overwritten below once the source section has been chosen.
                    NewData.NrOfEvents = StatusNumberOfLib;

                    string strEvtMemRoot = "EventMemLib";
                    int ArchiveCount = StatusNumberOfLib;


                    // Chooses where entries come from. With no lib section and EventMem
                    // EventAnz=2, the loop reads EventMem Event1 and Event2. With a lib section of
                    // 3, it reads EventMemLib Event1 to Event3.
                    if (!isLibPresent) // possible exception can arise out of this: Only user Memory although current memory was not read, for ex.
                    {
                        strEvtMemRoot = "EventMem";
                        ArchiveCount = StatusNumberOfCurrent;
                    }

                    // NrOfEvents is the declared count of the chosen section, not the number of
                    // entries actually parsed.
                    NewData.NrOfEvents = ArchiveCount;

                    // Key numbers start at 1, so index i reads the key "Event(i+1)".
                    for (int i = 0; i < ArchiveCount; i++)
                    {
                        // "???" marks a missing key. The replace list removes brackets and quotes
                        // before the value is trimmed and checked.
                        strReadData = objIniFileAccess.GetValue(strEvtMemRoot, "Event" + (i + 1).ToString(), "???", mReplaceList).Trim();
                        if (strReadData != "???")
                        {
                            // An entry must begin with bytes 57 01, checked on its first five
                            // characters with spaces removed. A value shorter than five characters
                            // throws and ends in the catch block.
                            if (strReadData.Substring(0, 5).Replace(" ", "") == "5701")
                            {
                                string[] strByteArray; int bytelen;
                                // Splitting on single spaces turns each token into one hex byte,
                                // and the array allocated on the next line is replaced by the
                                // Split result.
                                bytelen = strReadData.Split(' ').Length;
                                strByteArray = new string[bytelen];
                                strByteArray = strReadData.Split(' ');
                                // GetEventMemEntrie turns the byte tokens into an entry whose
                                // MussBestandteil.Priority drives the tallies below.
                                DIWAhybrid_EventMemEntrie EveMemEntrie = GetEventMemEntrie(strByteArray);
                                NewData.Entries.Add(EveMemEntrie);
                                // Priorities 1–2 count as errors, 3–4 as faults, 5–7 as notes and
                                // 8 as early warnings. For example, an entry with priority 4
                                // raises NrOfPrio4 and NrOfFaults by one each. Any other priority
                                // is added to Entries but counted in no tally.
                                if (EveMemEntrie.MussBestandteil.Priority == 1) { NewData.NrOfPrio1++; NewData.NrOfErrors++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 2) { NewData.NrOfPrio2++; NewData.NrOfErrors++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 3) { NewData.NrOfPrio3++; NewData.NrOfFaults++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 4) { NewData.NrOfPrio4++; NewData.NrOfFaults++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 5) { NewData.NrOfPrio5++; NewData.NrOfNotes++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 6) { NewData.NrOfPrio6++; NewData.NrOfNotes++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 7) { NewData.NrOfPrio7++; NewData.NrOfNotes++; }
                                if (EveMemEntrie.MussBestandteil.Priority == 8) { NewData.NrOfPrio8++; NewData.NrOfEarlyWarnings++; }
                            }
                            else
                            {
                                // A single entry with the wrong prefix stops the loop. Entries
                                // parsed before it stay in the list, but DataIsValid is false.
                                NewData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                                NewData.DataIsValid = false;
                                return NewData;
                            }

                        }
                        else
                        {
                            // A declared event with no matching key is treated as corruption in
                            // the same way as a bad prefix.
                            NewData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                            NewData.DataIsValid = false;
                            return NewData;
                        }
                    }

                    NewData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    NewData.DataIsValid = true;
                    return NewData;

                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    // A modal message box shows the exception message and stack trace, and the
                    // loader waits until it is closed.
                    System.Windows.Forms.MessageBox.Show(exc.Message.ToString() + exc.StackTrace.ToString());
                    // The caller gets a fresh object with its fields at their default values, not
                    // the partial result.
                    return new KWP_DIWAhybrid_EcuEventDataField();
                }

            }
        }
        #endregion

        #endregion

    }
}
