/*
 * Parses an ECU file stored as INI-style sections into data objects, and adds two small helpers to
 * a sibling parser class. The Format2 parser does all its work in its constructor. It builds one
 * CIniFileAccess reader from a file name or from given text, runs every Read method in a fixed
 * order, and caches each result in a field that the public getters return. The event memory reader
 * chooses the section that holds the event lines and checks each line's prefix. It converts each
 * line into 93 numbers with ConvertHexToDezEventData and files the rows into one table for all
 * events plus one table per event type. Problems while reading event memory are logged and turned
 * into an error result marked invalid instead of being thrown.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Converter = VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {

        #region Classes
        internal partial class ECUfileParserDIWA5Format1:BaseClass
        {
            #region Methods

            /// <summary>
            /// Returns the more severe of the running state and one message's state, so it can be
            /// folded over many messages. Error and NotUsed absorb any message. Warning rises only
            /// to Error. OK takes on the message's Warning or Error. For example, OK with a Warning
            /// message gives Warning, and folding an Error message next gives Error.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                // Any state value not named below falls to the default branch and yields OK,
                // whatever the message state is.
                switch (ActualState)
                {
                    case ScourcerState.Error:
                        return ScourcerState.Error;
                    case ScourcerState.Warning:
                        if (MessageState == SubClasses.ScourcerMessageState.Error)
                            return ScourcerState.Error;
                        else
                            return ScourcerState.Warning;
                    case ScourcerState.OK:
                        if (MessageState == SubClasses.ScourcerMessageState.Error)
                            return ScourcerState.Error;
                        if (MessageState == SubClasses.ScourcerMessageState.Warning)
                            return ScourcerState.Warning;
                        else
                            return ScourcerState.OK;
                    // NotUsed stays NotUsed even when an Error message arrives, so a sensor marked
                    // unused never turns into an error here.
                    case ScourcerState.NotUsed:
                        return ScourcerState.NotUsed;
                    // Reached only for state values outside the four handled cases.
                    default:
                        return ScourcerState.OK;
                }
            }

            /// <summary>
            /// Classifies a KWP reply as positive only when its first byte is the request's first
            /// byte plus 0x40 and the second byte of both strings matches. Both strings are
            /// expected as hex bytes separated by single spaces.
            /// </summary>
            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    int RequestValue;
                    int ResponseValue;

                    Response = Response.Trim();
                    Request = Request.Trim();

                    // Only the first two characters are read as hex, so a lower-case or upper-case
                    // first byte both work, but a request shorter than two characters throws.
                    RequestValue = Convert.ToInt32(Request.Trim().Substring(0, 2), 16);
                    ResponseValue = Convert.ToInt32(Response.Trim().Substring(0, 2), 16);

                    // Worked example: a request "21 05" has first byte 0x21, and 0x21 + 0x40 =
                    // 0x61, so only a reply starting with "61" can pass this check.
                    if (RequestValue + 0x40 != ResponseValue)
                        return ResponseTyp.NegativeResponse;

                    // Characters 3 and 4 are the second byte when the bytes are separated by
                    // single spaces. For the example above, "61 05 ..." passes and "61 06 ..." is
                    // negative. Strings shorter than five characters throw here.
                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return ResponseTyp.NegativeResponse;

                    return ResponseTyp.PositiveResponse;
                }
                catch (Exception ex)
                {
                    // Any parse or length failure is logged and reported as a negative reply, so
                    // callers never see an exception from this method.
                    objLogger.Log(ex);
                    return ResponseTyp.NegativeResponse;
                }
            }
            #endregion Methods
        }

        internal partial class ECUfileParserDIWA5Format2:BaseClass
        {
            #region Variables

            /// <summary>
            /// A single reader shared by every Read method. It must be created before any of them
            /// run.
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            /// <summary>
            /// List passed to GetValue when event lines are read. It is built in LoadECUFile before
            /// the first Read call.
            /// </summary>
            private List<string> mReplaceList;
            /// <summary>
            /// Holds the real path in the file constructor and only a caller-supplied label in the
            /// content constructor.
            /// </summary>
            private string strFilename = "";

            private ECUHardwareTyp mHardwareTyp;

            /// <summary>
            /// The fields from here down are filled once by LoadECUFile and then handed out
            /// unchanged by the getters.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField objEventMemoryRawData;
            private KWP_DIWA5_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
            private KWP_DIWA5_ECUServiceDataField objServiceData;
            private KWP_DIWA5_ECUHistoryDataField objHistoryData;
            private KWP_DIWA5_ECUAdaptionDataField objAdaptionData;
            private KWP_DIWA5_ECUScourcerDataField objScourcerData;
            private KWP_DIWA5_ECUSIDDataField objSIDData;
            private KWP_DIWA5_ECUDataSetDataField objDataSetData;

            private FRAMData objFRAMData;
            /// <summary>
            /// Result of GetFRAMSection, set before the Read methods run.
            /// </summary>
            private FramRawData RawData;
            private GPScoordinates objGPS;
            private SmartBoxInfo objSmartBoxInfo;
            private UploadInfromation objUploadInformation;
            /// <summary>
            /// Full text the reader loaded, kept so it can be returned as the file was read.
            /// </summary>
            private string strOrginalINIFileContent;
            private string strNotAvailableString = "n.a.";

            #endregion Variables

            #region Constructor

            /// <summary>
            /// Loads and parses the file at the given path immediately. When the constructor
            /// returns, every getter has its value.
            /// </summary>
            public ECUfileParserDIWA5Format2(string Filename, ECUHardwareTyp HardwareTyp)
            {
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Parses text already in memory. The third argument is stored only as a label in place
            /// of a file name.
            /// </summary>
            public ECUfileParserDIWA5Format2(string content, ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }

            #endregion Constructor

            #region Public methods

            /// <summary>
            /// This and the following getters return the objects the constructor cached. Nothing is
            /// re-read from the file when they are called.
            /// </summary>
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            public UploadInfromation GetUploadInfromationData()
            {
                return objUploadInformation;
            }

            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }

            public GPScoordinates GetGPSData()
            {
                return objGPS;
            }

            public FRAMData GetFRAMData()
            {
                return objFRAMData;
            }

            public KWP_DIWA5_EcuEventDataField GetEventMemory()
            {
                return objEventMemoryRawData;
            }

            public KWP_DIWA5_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }

            public KWP_DIWA5_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                return objIdentificationDataScalingList;
            }

            public KWP_DIWA5_ECURuntimeDataField GetRuntimeData()
            {
                return objRuntimeData;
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

            public KWP_DIWA5_ECUScourcerDataField GetScourcerData()
            {
                return objScourcerData;
            }

            public KWP_DIWA5_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }

            public KWP_DIWA5_ECUDataSetDataField GetDataSetData()
            {
                return objDataSetData;
            }

            #endregion Public methods

            #region Private methods
            /// <summary>
            /// Parses from a file path. The steps must stay in this order, because the reader and
            /// the replace list are used by the Read calls that follow. CalculateAccelerationData
            /// runs last, after every structure has been read.
            /// </summary>
            private void LoadECUFile()
            {
                // Opening the file happens here, so a missing or unreadable file surfaces from the
                // constructor.
                objIniFileAccess = new CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                // The list holds the two square brackets and the double quote character.
                mReplaceList = new List<string> { "[", "]", '"'.ToString() };
                RawData = new FramRawData();
                // The FRAM section is read straight from the path again, apart from the shared
                // reader.
                RawData = GetFRAMSection(strFilename, true);
                objEventMemoryRawData = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objIdentificationDataScalingList = ReadIdentDataScaling();
                objRuntimeData = ReadRuntimeData();
                objServiceData = ReadServiceData();
                objHistoryData = ReadHistoryData();
                objAdaptionData = ReadAdaptionData();
                objScourcerData = ReadScourcerData();
                objSIDData = ReadSIDData();
                objDataSetData = ReadDataSetData();
                objFRAMData = ReadFRAMData();
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                // Called after all Read methods, so it sees every field already filled.
                CalculateAccelerationData();
            }

            /// <summary>
            /// Same sequence as the path-based overload, but it feeds the in-memory text to both
            /// the reader and GetFRAMSection. Keep the two overloads in step when adding a new Read
            /// call.
            /// </summary>
            private void LoadECUFile(string content)
            {
                // The second argument selects this reader constructor for the content overload
                // instead of the path one.
                objIniFileAccess = new CIniFileAccess(content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string> { "[", "]", '"'.ToString() };
                RawData = new FramRawData();
                // The extra false argument pairs with the content form, matching the reader built
                // above.
                RawData = GetFRAMSection(content, true, false);
                objEventMemoryRawData = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objIdentificationDataScalingList = ReadIdentDataScaling();
                objRuntimeData = ReadRuntimeData();
                objServiceData = ReadServiceData();
                objHistoryData = ReadHistoryData();
                objAdaptionData = ReadAdaptionData();
                objScourcerData = ReadScourcerData();
                objSIDData = ReadSIDData();
                objDataSetData = ReadDataSetData();
                objFRAMData = ReadFRAMData();
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                CalculateAccelerationData();
            }
            #region Read ECU structures
            /// <summary>
            /// Reads the event memory into rows of 93 columns each, one row per listed
            /// event. Column 92 of each row holds the event's 1-based position in the file. Events
            /// are sorted by their type byte: 1-2 go to errors, 3-4 to faults, 5, 6 and 8 to notes,
            /// and 7 to early warnings.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField ReadEventMemory()
            {
                // These 10-row arrays are placeholders only. Every path that uses them reallocates
                // them with the real row count below.
                uint[,] ResultIndex = new uint[10, 93];
                uint[,] ResultComfort = new uint[10, 93];
                uint[,] ResultChassis = new uint[10, 93];
                uint[,] ResultNote = new uint[10, 93];
                uint[,] ResultVerfiy = new uint[10, 93];
                string strANZ = "";
                int Anz = 0;
                int Anz2 = 0;
                int Anz3 = 0;
                int EventType = 0;
                int ComfortCounter = 0;
                int IndexCounter = 0;
                int NoteCounter = 0;
                int VerifyCounter = 0;
                int CounterEvents = 0;
                bool LibIsUsed = false;
                try
                {   
                    
                    
                    // A missing key returns "-1" and leaves the count at 0. A present but
                    // non-numeric value throws and goes to the catch block.
                    strANZ = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (strANZ != "-1")
                        Anz = Convert.ToInt32(strANZ);

                    strANZ = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strANZ != "-1")
                        Anz3 = Convert.ToInt32(strANZ);

                    // A count in the Lib section decides the source, even when it is 0. A Lib
                    // count of 0 then yields an empty result, whatever the EventMem count is.
                    strANZ = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strANZ != "-1")
                    {
                        Anz2 = Convert.ToInt32(strANZ);
                        LibIsUsed = true;
                    }

                    // An empty result has zero counts, null arrays and DataIsValid true. Consumers
                    // must handle the null arrays.
                    if (Anz2 == 0 && LibIsUsed == true)
                        return CreateEmptyEventData();

                    if (Anz == 0 && LibIsUsed == false)
                        return CreateEmptyEventData();

                    // Example: EventMemLib EventAnz=3 reads Event1 to Event3 from EventMemLib.
                    // With no Lib count and EventMem EventAnz=2, Event1 and Event2 are read from
                    // EventMem.
                    string EventSectionName = "EventMemLib";
                    int UsedEventAnzCount = Anz2;
                    if (!LibIsUsed)
                    {
                        EventSectionName = "EventMem";
                        UsedEventAnzCount = Anz;
                    }
                    // A negative count gives zero rows, and the loop below does not run.
                    int RowCount = Math.Max(UsedEventAnzCount, 0);
                    ResultIndex = new uint[RowCount, 93];
                    ResultComfort = new uint[RowCount, 93];
                    ResultChassis = new uint[RowCount, 93];
                    ResultNote = new uint[RowCount, 93];
                    ResultVerfiy = new uint[RowCount, 93];

                    // eventCounter and CounterEvents always equal counter + 1 and counter here,
                    // because any missing or bad line returns before they fall behind.
                    int eventCounter = 1;

                    for (int counter = 0; counter < UsedEventAnzCount; counter++)
                    {
                        // Keys are 1-based, so loop index 0 reads "Event1".
                        strANZ = objIniFileAccess.GetValue(EventSectionName, "Event" + (counter + 1), "???", mReplaceList);
                        if (strANZ != "???")
                        {
                            strANZ = strANZ.Trim();
                            // Every line must begin with "57 01". Any other prefix turns the whole
                            // event memory into an error result. A line shorter than five
                            // characters throws and is handled by the catch block.
                            if (strANZ.Substring(0, 5) != "57 01")  // Fehler 787013 Fehlerbehandlung, falsche Systemdiagnoseanwort kam als Eventspeicher an!!!!
                            {
                                return CreateErrorEventData();
                            }
                            uint[] EventsDec;
                            EventsDec = ConvertHexToDezEventData(strANZ);

                            // Byte 5 is the event type. Values outside 1 to 8 are forced to 8, so
                            // unknown types are counted as notes.
                            if (EventsDec[5] > 8 || EventsDec[5] < 1) 
                                EventsDec[5] = 8;
                            EventType = Convert.ToInt32(EventsDec[5]);
                            // Runs over all 93 decoded values. Because the position write follows
                            // the data write in every pass, column 92 ends up holding the 1-based
                            // position and not the last decoded value.
                            for (int indexer = 0; indexer < EventsDec.Length; indexer++)
                            {
                                ResultIndex[counter, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                // Column 92 gets the event's 1-based position in the section, for
                                // example 3 for Event3.
                                ResultIndex[counter, 92] = Convert.ToUInt32(counter + 1);
                                if (EventType == 1 || EventType == 2)
                                {
                                    // Category tables are packed: each uses its own counter as the
                                    // row, so the third error-type event lands in row 2 even if it
                                    // is the seventh event overall.
                                    ResultComfort[ComfortCounter, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                    ResultComfort[ComfortCounter, 92] = Convert.ToUInt32(counter + 1);
                                }
                                if (EventType == 3 || EventType == 4)
                                {
                                    ResultChassis[IndexCounter, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                    ResultChassis[IndexCounter, 92] = Convert.ToUInt32(counter + 1);
                                }
                                if (EventType == 5 || EventType == 6 || EventType == 8)
                                {
                                    ResultNote[NoteCounter, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                    ResultNote[NoteCounter, 92] = Convert.ToUInt32(counter + 1);
                                }
                                if (EventType == 7)
                                {
                                    ResultVerfiy[VerifyCounter, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                    ResultVerfiy[VerifyCounter, 92] = Convert.ToUInt32(eventCounter);
                                }
                                // Since CounterEvents equals counter at this point, this writes
                                // the same row and values as the first write in the loop.
                                ResultIndex[CounterEvents, indexer] = Convert.ToUInt32(EventsDec[indexer]);
                                ResultIndex[CounterEvents, 92] = Convert.ToUInt32(eventCounter);
                            }

                            // Counters rise only after the row is written, so each one gives the
                            // next free row of its table.
                            eventCounter++;
                            CounterEvents++;

                            // The type checks match the routing above. Types 1 to 8 fall in
                            // exactly one branch, so the category counts add up to CounterEvents.
                            if (EventType == 1 || EventType == 2)
                                ComfortCounter++;

                            if (EventType == 3 || EventType == 4)
                                IndexCounter++;

                            if (EventType == 5 || EventType == 6 || EventType == 8)
                                NoteCounter++;

                            if (EventType == 7)
                                VerifyCounter++;

                        } // if (strANZ != "???")
                        else
                        {
                            // A missing EventN key, read as "???", makes the whole result an error
                            // even if earlier lines were fine.
                            return CreateErrorEventData();
                        }

                    } // for (int counter=0; counter < UsedEventAnzCount; counter++)



                    KWP_DIWA5_EcuEventDataField objEventData = new KWP_DIWA5_EcuEventDataField();

                    objEventData.NumberOfErrors = Convert.ToUInt32(ComfortCounter);
                    objEventData.NumberOfFaults = Convert.ToUInt32(IndexCounter);
                    objEventData.NumberOfNotes = Convert.ToUInt32(NoteCounter);
                    objEventData.NumberOfEvents = Convert.ToUInt32(CounterEvents);
                    objEventData.NumberOfEarlyWarnings = Convert.ToUInt32(VerifyCounter);

                    // Current and Last come from the raw section counts. The Lib status is the
                    // number of lines actually parsed, not the EventMemLib count.
                    objEventData.StatusNumberOfCurrentEvents = Convert.ToUInt32(Anz);
                    objEventData.StatusNumberOfLastEvents = Convert.ToUInt32(Anz3);
                    objEventData.StatusNumberOfLibEvents = Convert.ToUInt32(CounterEvents);

                    // Final arrays are sized to the counts actually reached, so no empty rows are
                    // handed out.
                    objEventData.ArrayOfEvents = new uint[CounterEvents, 93];
                    objEventData.ArrayOfErrors = new uint[ComfortCounter, 93];
                    objEventData.ArrayOfFaults = new uint[IndexCounter, 93];
                    objEventData.ArrayOfNotes = new uint[NoteCounter, 93];
                    objEventData.ArrayOfEarlyWarnings = new uint[VerifyCounter, 93];

                    KWP_DIWA5_EcuEventDataField ReturnValue = objEventData;

                    // Each category count is at most CounterEvents, so one loop over all events
                    // with the i guards copies every category table in full.
                    for (int i = 0; i < CounterEvents; i++)
                    {
                        for (int j = 0; j < 93; j++)
                        {
                            ReturnValue.ArrayOfEvents[i, j] = ResultIndex[i, j];

                            if (i < IndexCounter)
                                ReturnValue.ArrayOfFaults[i, j] = ResultChassis[i, j];

                            if (i < ComfortCounter)
                                ReturnValue.ArrayOfErrors[i, j] = ResultComfort[i, j];

                            if (i < NoteCounter)
                                ReturnValue.ArrayOfNotes[i, j] = ResultNote[i, j];
                            if (i < VerifyCounter)
                                ReturnValue.ArrayOfEarlyWarnings[i, j] = ResultVerfiy[i, j];
                        }
                    }

                    // Set only after every line has parsed and been copied.
                    ReturnValue.DataIsValid = true;
                    return ReturnValue;

                }// try
                catch (Exception ex)
                {
                    // The exception is logged first. The nested try then decides whether the
                    // failure matches a known empty layout.
                    objLogger.Log(ex);
                    try
                    {
                        int valueExists = 0;
                        // Special case: EventMem reports exactly one event while the first
                        // EventMemLib line is blank once commas are made spaces and the text is
                        // trimmed. This is treated as a valid empty memory.
                        string valueExistsStr = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                        if (valueExistsStr != "-1")
                            valueExists = Convert.ToInt32(valueExistsStr);
                        if (valueExists == 1)
                        {
                            valueExistsStr = objIniFileAccess.GetValue("EventMemLib", "Event1", "???", mReplaceList);
                            // Commas are turned into spaces before trimming, so a line made only
                            // of commas and spaces also counts as blank.
                            valueExistsStr = valueExistsStr.Replace(',', ' ');
                            valueExistsStr = valueExistsStr.Trim();

                            // A missing EventMemLib Event1 returns "???", which is not blank, so
                            // that case falls through to the error result.
                            if (valueExistsStr.Trim() == "")
                            {
                                KWP_DIWA5_EcuEventDataField objEventData = new KWP_DIWA5_EcuEventDataField();

                                objEventData.NumberOfErrors = 0;
                                objEventData.NumberOfFaults = 0;
                                objEventData.NumberOfNotes = 0;
                                objEventData.NumberOfEvents = 0;
                                objEventData.NumberOfEarlyWarnings = 0;

                                objEventData.StatusNumberOfCurrentEvents = 0;
                                objEventData.StatusNumberOfLastEvents = 0;
                                objEventData.StatusNumberOfLibEvents = 0;

                                // Unlike CreateEmptyEventData, this path returns zero-row arrays
                                // instead of null ones.
                                objEventData.ArrayOfEvents = new uint[0, 93];
                                objEventData.ArrayOfErrors = new uint[0, 93];
                                objEventData.ArrayOfFaults = new uint[0, 93];
                                objEventData.ArrayOfNotes = new uint[0, 93];
                                objEventData.ArrayOfEarlyWarnings = new uint[0, 93];
                                objEventData.DataIsValid = true;
                                return objEventData;
                            }
                        }

                        // Every other failure, including a count other than 1, gives the error
                        // result.
                        return CreateErrorEventData();

                    }
                    catch (Exception ex2)
                    {
                        objLogger.Log(ex2);
                        return CreateErrorEventData();
                    }
                }
            }

            /// <summary>
            /// Result for a section with no events. All counts are zero, all arrays are null and
            /// the data is marked valid.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField CreateEmptyEventData()
            {
                uint[,] uint_value = null;
                KWP_DIWA5_EcuEventDataField objTemp = new KWP_DIWA5_EcuEventDataField()
                {
                    NumberOfErrors = 0,
                    NumberOfEvents = 0,
                    NumberOfFaults = 0,
                    NumberOfNotes = 0,
                    NumberOfEarlyWarnings = 0,
                    StatusNumberOfCurrentEvents = 0,
                    StatusNumberOfLastEvents = 0,
                    StatusNumberOfLibEvents = 0,
                    ArrayOfErrors = uint_value,
                    ArrayOfEvents = uint_value,
                    ArrayOfFaults = uint_value,
                    ArrayOfNotes = uint_value,
                    ArrayOfEarlyWarnings = uint_value,
                    DataIsValid = true
                };
                return objTemp;
            }

            /// <summary>
            /// Result for unreadable event data. Every count set here carries Constants.Ui32Error,
            /// the arrays are null, DataIsValid is false and ErrorCode is ECUFileDataCorrupt.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField CreateErrorEventData()
            {
                uint[,] uint_value = null;
                KWP_DIWA5_EcuEventDataField objTemp = new KWP_DIWA5_EcuEventDataField()
                {
                    NumberOfErrors = Constants.Ui32Error,
                    NumberOfEvents = Constants.Ui32Error,
                    NumberOfFaults = Constants.Ui32Error,
                    NumberOfNotes = Constants.Ui32Error,

                    StatusNumberOfCurrentEvents = Constants.Ui32Error,
                    StatusNumberOfLastEvents = Constants.Ui32Error,
                    StatusNumberOfLibEvents = Constants.Ui32Error,

                    ArrayOfErrors = uint_value,
                    ArrayOfEvents = uint_value,
                    ArrayOfFaults = uint_value,
                    ArrayOfNotes = uint_value,

                    DataIsValid = false,
                    ErrorCode = ErrorHandling.ECUFileDataCorrupt
                };
                return objTemp;
            }

            /// <summary>
            /// Convert the HEX-String Events to 93 DEC- Events. Events length are 93 because it identifies the events 
            /// correct.
            /// </summary>
            /// <param name="EventStringHex">Reads the String section (hex events) from eventmemory. Note:If 
            /// event index is not correct set, or hex events are not correctly written, 
            /// it can lead to program crashes.</param>
            /// <returns>Array of integer with 93 events.</returns>
            public uint[] ConvertHexToDezEventData(string EventStringHex)
            {
                // The size 93 matches the column count of the event tables, including column 92,
                // which ReadEventMemory overwrites with the position.
                uint[] Events = new uint[93];
                string[] strEvents = new string[EventStringHex.Split(' ').Length];
                // Splitting on a single space means tokens must be separated by exactly one space.
                // Two spaces create an empty token that shifts every later field.
                strEvents = EventStringHex.Split(' ');

                // Tokens 0 and 1 are not decoded. They are the prefix that ReadEventMemory checks
                // before calling this method.
                Events[0] = Converter.Converter.sHex2UINT32(strEvents[2] + strEvents[3], Endian.big); //First (1)
                Events[1] = Converter.Converter.sHex2UINT32(strEvents[4], Endian.big);   //Second (2)
                // Multi-byte fields join their tokens in file order before conversion. Only the
                // first two fields use big-endian, and all later fields use little-endian.
                Events[2] = Converter.Converter.sHex2UINT32(strEvents[5] + strEvents[6], Endian.little);  //Third (3)
                Events[3] = Converter.Converter.sHex2UINT32(strEvents[7], Endian.little);  //4
                Events[4] = Converter.Converter.sHex2UINT32(strEvents[8], Endian.little);  //5
                Events[5] = Converter.Converter.sHex2UINT32(strEvents[9], Endian.little);  //6
                Events[6] = Converter.Converter.sHex2UINT32(strEvents[10] + strEvents[11], Endian.little);  //7
                Events[7] = Converter.Converter.sHex2UINT32(strEvents[12], Endian.little);  //8
                // Four-token fields are read as one 32-bit value.
                Events[8] = Converter.Converter.sHex2UINT32(strEvents[13] + strEvents[14] + strEvents[15] + strEvents[16], Endian.little);  //9
                Events[9] = Converter.Converter.sHex2UINT32(strEvents[17] + strEvents[18] + strEvents[19] + strEvents[20], Endian.little);  //10
                Events[10] = Converter.Converter.sHex2UINT32(strEvents[21] + strEvents[22] + strEvents[23] + strEvents[24], Endian.little);  //11

                Events[11] = Converter.Converter.sHex2UINT32(strEvents[25] + strEvents[26] + strEvents[27] + strEvents[28], Endian.little);  //12
                Events[12] = Converter.Converter.sHex2UINT32(strEvents[29] + strEvents[30], Endian.little);  //13
                Events[13] = Converter.Converter.sHex2UINT32(strEvents[31] + strEvents[32], Endian.little);  //14
                Events[14] = Converter.Converter.sHex2UINT32(strEvents[33] + strEvents[34], Endian.little);  //15
                Events[15] = Converter.Converter.sHex2UINT32(strEvents[35] + strEvents[36], Endian.little);  //16
                Events[16] = Converter.Converter.sHex2UINT32(strEvents[37] + strEvents[38], Endian.little);  //17
                Events[17] = Converter.Converter.sHex2UINT32(strEvents[39], Endian.little);  //18
                Events[18] = Converter.Converter.sHex2UINT32(strEvents[40], Endian.little);  //19

                Events[19] = Converter.Converter.sHex2UINT32(strEvents[41], Endian.little);  //20
                Events[20] = Converter.Converter.sHex2UINT32(strEvents[42] + strEvents[43], Endian.little);  //21
                Events[21] = Converter.Converter.sHex2UINT32(strEvents[44], Endian.little);  //22
                Events[22] = Converter.Converter.sHex2UINT32(strEvents[45], Endian.little);  //23
                Events[23] = Converter.Converter.sHex2UINT32(strEvents[46], Endian.little);  //24
                Events[24] = Converter.Converter.sHex2UINT32(strEvents[47], Endian.little);  //25
                Events[25] = Converter.Converter.sHex2UINT32(strEvents[48], Endian.little);  //26
                Events[26] = Converter.Converter.sHex2UINT32(strEvents[49], Endian.little);  //27
                Events[27] = Converter.Converter.sHex2UINT32(strEvents[50], Endian.little);  //28
                Events[28] = Converter.Converter.sHex2UINT32(strEvents[51], Endian.little);  //29
                Events[29] = Converter.Converter.sHex2UINT32(strEvents[52], Endian.little);  //30
                Events[30] = Converter.Converter.sHex2UINT32(strEvents[53], Endian.little);  //31
                Events[31] = Converter.Converter.sHex2UINT32(strEvents[54], Endian.little);  //32
                Events[32] = Converter.Converter.sHex2UINT32(strEvents[55], Endian.little);  //33
                Events[33] = Converter.Converter.sHex2UINT32(strEvents[56] + strEvents[57], Endian.little);  //34
                Events[34] = Converter.Converter.sHex2UINT32(strEvents[58] + strEvents[59], Endian.little);  //35
                Events[35] = Converter.Converter.sHex2UINT32(strEvents[60] + strEvents[61], Endian.little);  //36
                Events[36] = Converter.Converter.sHex2UINT32(strEvents[62] + strEvents[63], Endian.little);  //37
                Events[37] = Converter.Converter.sHex2UINT32(strEvents[64] + strEvents[65] + strEvents[66] + strEvents[67], Endian.little);  //38
                Events[38] = Converter.Converter.sHex2UINT32(strEvents[68] + strEvents[69] + strEvents[70] + strEvents[71], Endian.little);  //39
                Events[39] = Converter.Converter.sHex2UINT32(strEvents[72], Endian.little);  //40
                Events[40] = Converter.Converter.sHex2UINT32(strEvents[73], Endian.little);  //41
                Events[41] = Converter.Converter.sHex2UINT32(strEvents[74], Endian.little);  //42
                Events[42] = Converter.Converter.sHex2UINT32(strEvents[75], Endian.little);  //43
                Events[43] = Converter.Converter.sHex2UINT32(strEvents[76], Endian.little);  //44
                Events[44] = Converter.Converter.sHex2UINT32(strEvents[77], Endian.little);  //45
                Events[45] = Converter.Converter.sHex2UINT32(strEvents[78], Endian.little);  //46
                Events[46] = Converter.Converter.sHex2UINT32(strEvents[79], Endian.little);  //47
                Events[47] = Converter.Converter.sHex2UINT32(strEvents[80], Endian.little);  //48
                Events[48] = Converter.Converter.sHex2UINT32(strEvents[81], Endian.little);  //49
                Events[49] = Converter.Converter.sHex2UINT32(strEvents[82], Endian.little);  //50
                Events[50] = Converter.Converter.sHex2UINT32(strEvents[83], Endian.little);  //51
                // Fixed fields use tokens 2 to 85, so a line with fewer than 86 tokens throws
                // before this point. That exception is not caught here and reaches the caller.
                Events[51] = Converter.Converter.sHex2UINT32(strEvents[84] + strEvents[85], Endian.little);  //52
                //NHTSA event is variable. Set it separate
                try
                {
                    // Variable tail: each pair of tokens from 84 upward fills one value from index
                    // 51. Index 51 is written again from the same two tokens, this time with the
                    // extra false argument.
                    int NHTSACounter = 0;
                    for (int i = 51; i < 93; i++)
                    {
                        // Stops when the second token of a pair is missing. Example: 90 tokens (0
                        // to 89) fill indexes 51, 52 and 53 from tokens 84 to 89, stop at index
                        // 54, and leave 54 to 92 at 0. Filling up to index 92 needs 168 tokens.
                        if (85 + NHTSACounter >= strEvents.Length) break;
                        // Each step moves two tokens forward: index 51 reads tokens 84 and 85,
                        // index 52 reads 86 and 87, and so on.
                        Events[i] = Converter.Converter.sHex2UINT32(strEvents[84 + NHTSACounter] + strEvents[85 + NHTSACounter], Endian.little, false);
                        NHTSACounter = NHTSACounter + 2;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // On a conversion failure the whole tail from index 51 is marked with
                    // Constants.Ui32Error, including values already converted, while the fixed
                    // fields 0 to 50 keep their values.
                    for (int i = 51; i < 93; i++)
                    {
                        Events[i] = Constants.Ui32Error;
                    }
                }
                // Unfilled tail entries stay 0.
                return Events;
            }
            #endregion Read ECU structures
            #endregion Private methods
        }
        #endregion Classes
    }
}
