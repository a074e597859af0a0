/*
 * Turns a diagnostic ECU file in INI form, read from a path or from text already in memory, into a
 * set of data-field objects that are built once during construction and then handed out by
 * getters. Each constructor stores its label and hardware type and calls a LoadECUFile overload.
 * That overload creates the shared INI accessor, keeps the raw content, builds the character list
 * used for the event lookups, fetches the FRAM section, and then runs every Read method in a fixed
 * sequence. The event-memory reader decodes each hex event line into a 93-slot row and sorts the
 * rows into per-type tables. A small nested parser compares a KWP request with its response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Public Class ecufileManager
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region variables
        /// <summary>
        /// Defines the class for the Viab Format version 2.0
        /// </summary>
        internal partial class ECUfileParserVIABFormat2 : BaseClass
        {
            /// <summary>
            /// Both strings are expected to be space-separated hex bytes. Characters 0–1 hold the
            /// first byte and characters 3–4 hold the second byte. The result is positive only when
            /// the response's first byte equals the request's first byte plus 0x40 and the second
            /// byte text matches. For example, request "21 01" and response "61 01" give 0x21 +
            /// 0x40 = 0x61, so the result is positive.
            /// </summary>
            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    int iReq = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int iRes = Convert.ToInt32(Response.Substring(0, 2), 16);

                    if (iReq + 0x40 != iRes)
                        return ResponseTyp.NegativeResponse;

                    // This is an ordinal string comparison, so hex case matters: "0a" and "0A"
                    // count as different and yield a negative response.
                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return ResponseTyp.NegativeResponse;

                    return ResponseTyp.PositiveResponse;
                }
                catch (Exception ex)
                {
                    // Any exception, such as a string shorter than five characters or non-hex
                    // text, is logged and reported as a negative response rather than thrown.
                    objLogger.Log(ex);
                    return ResponseTyp.NegativeResponse;
                }
            }
        }
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {
            #region variables

            /// <summary>
            /// This accessor is shared by every Read method. It must be assigned before any of them
            /// runs, which both LoadECUFile overloads do first.
            /// </summary>
            private BasicApplicationLayer.IO.CIniFileAccess objIniFileAccess;
            /// <summary>
            /// Holds the bracket and quote characters that are passed with each event-line lookup
            /// in ReadEventMemory.
            /// </summary>
            private List<string> mReplaceList;
            private ECUHardwareTyp mHardwareTyp;
            private String strFilename = "";
            private string strNotAvailableString = "n.a.";
            private KWP_DIWA3_E310_EcuEventDataField objEventMemoryRawData;
            private KWP_DIWA3_E310_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWA3_E310_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_DIWA3_E310_ECURuntimeDataField objRuntimeData;
            private KWP_DIWA3_E310_ECUServiceDataField objServiceData;
            private KWP_DIWA3_E310_ECUHistoryDataField objHistoryData;
            private KWP_DIWA3_E310_ECUAdaptionDataField objAdaptionData;
            private KWP_DIWA3_E310_ECUScourcerDataField objScourcerData;
            private KWP_DIWA3_E310_ECUSIDDataField objSIDData;
            private KWP_DIWA3_E310_ECUDataSetDataField objDataSetData;
            private FRAMData objFRAMData;
            /// <summary>
            /// Receives the FRAM section from GetFRAMSection. It is assigned before the Read calls
            /// begin.
            /// </summary>
            private FramRawData RawData;
            private GPScoordinates objGPS;
            private SmartBoxInfo objSmartBoxInfo;
            private UploadInfromation objUploadInformation;
            /// <summary>
            /// Holds the whole INI text as read, returned unchanged by GetOrginalINIFileContent.
            /// </summary>
            private string strOrginalINIFileContent = "";

            #endregion variables

            #region public methods

            /// <summary>
            /// Creates a new instance of the ecuFileParserDIWA3E310Format2 class. Supports DIWA 3/ DIWA 4 and VIAB files
            /// </summary>
            public ECUfileParserDIWA3E310Format2(String Filename, ECUHardwareTyp HardwareTyp)
            {
                // All parsing happens inside the constructor, so a constructed instance already
                // holds every result. Failures inside ReadEventMemory surface as error data, not
                // as exceptions from here.
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;

                LoadECUFile();
            }

            /// <summary>
            /// This overload parses INI text passed in directly. Since there is no path, the
            /// alternative text is stored in strFilename in its place.
            /// </summary>
            public ECUfileParserDIWA3E310Format2(String Content, ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;

                LoadECUFile(Content);
            }

            /// <summary>
            /// This getter and those below do no work of their own. Each returns the field filled
            /// during construction, so repeated calls return the same instance.
            /// </summary>
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            public UploadInfromation GetUploadInformationData()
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

            public KWP_DIWA3_E310_EcuEventDataField GetEventMemory()
            {
                return objEventMemoryRawData;
            }

            public KWP_DIWA3_E310_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }

            public KWP_DIWA3_E310_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                return objIdentificationDataScalingList;
            }

            public KWP_DIWA3_E310_ECURuntimeDataField GetRuntimeData()
            {
                return objRuntimeData;
            }

            public KWP_DIWA3_E310_ECUServiceDataField GetServiceData()
            {
                return objServiceData;
            }

            public KWP_DIWA3_E310_ECUHistoryDataField GetHistoryData()
            {
                return objHistoryData;
            }

            public KWP_DIWA3_E310_ECUAdaptionDataField GetAdaptionData()
            {
                return objAdaptionData;
            }

            public KWP_DIWA3_E310_ECUScourcerDataField GetScourcerData()
            {
                return objScourcerData;
            }

            public KWP_DIWA3_E310_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }

            public KWP_DIWA3_E310_ECUDataSetDataField GetDataSetData()
            {
                return objDataSetData;
            }

            #endregion public methods

            #region private methods

            private void LoadECUFile()
            {
                // The accessor opens the file at strFilename, and its content is captured at once
                // for GetOrginalINIFileContent.
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                // The list must exist before ReadEventMemory runs, because each event lookup
                // passes it to GetValue.
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                RawData = new FramRawData();

                // This call passes the file path, while the content-based overload below passes
                // the text plus an extra false argument.
                RawData = GetFRAMSection(strFilename, true);

                #region fill ECU class with data

                // Every Read method below reads through objIniFileAccess, so these calls must stay
                // after the accessor and replace list are set up.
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

                #endregion fill ECU class with data
            }

            private void LoadECUFile(String Content)
            {
                // The accessor is built from the supplied text rather than from a file path.
                objIniFileAccess = new BasicApplicationLayer.IO.CIniFileAccess(Content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                RawData = new FramRawData();

                // The FRAM section is taken from the same text that was given to the accessor.
                RawData = GetFRAMSection(Content, true, false);

                #region fill ECU class with data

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

                #endregion fill ECU class with data
            }

            #region EventMemory

            /// <summary>
            /// Reads the Eventmemory of the (DIWA 4 / VIAB) ECU-File
            /// </summary>
            private KWP_DIWA3_E310_EcuEventDataField ReadEventMemory()
            {
                // The method chooses a section, decodes each EventN line of it, and copies the
                // rows into exactly sized tables. Any exception, such as a non-numeric EventAnz,
                // an event line shorter than five characters, or one with fewer than 86 hex
                // tokens, is logged and yields error data with DataIsValid false.
                try
                {
                    uint[,] ArrayOfEvents = new uint[10, 93];
                    uint[,] ArrayOfErrors = new uint[10, 93];
                    uint[,] ArrayOfFaults = new uint[10, 93];
                    uint[,] ArrayOfNotes = new uint[10, 93];
                    uint[,] ArrayOfEarlyWarnings = new uint[10, 93];

                    String strValue = "";

                    uint[] uiEventData;
                    int iCurrentEventNumber = 0; //event memory header
                    int iLibEventNumber = 0; //eventmemory lib
                    int iLastEventNumber = 0; //eventmemory browse
                    int iEventCountHex;
                    int iEventCountErrors = 0;
                    int iEventCountFaults = 0;
                    int iEventCountNotes = 0;
                    int iEventCountEvents = 0;
                    int iEventCountEarlyWarnings = 0;
                    bool blnLibEventmemoryFromFramDownload = false;

                    // A missing key returns the "-1" default, which leaves the count at 0. A
                    // present but non-numeric value throws and ends in error data.
                    strValue = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (strValue != "-1")
                        iCurrentEventNumber = Convert.ToInt32(strValue);

                    strValue = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strValue != "-1")
                        iLastEventNumber = Convert.ToInt32(strValue);

                    // The presence of an EventAnz key in EventMemLib alone decides that the lib
                    // section is used, even when EventMem also has events.
                    strValue = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strValue != "-1")
                    {
                        iLibEventNumber = Convert.ToInt32(strValue);
                        blnLibEventmemoryFromFramDownload = true;
                    }

                    // An empty but valid result is returned when the chosen section reports zero
                    // events. This path also applies when none of the sections has a count at all.
                    if (iLibEventNumber == 0 & blnLibEventmemoryFromFramDownload == true)
                        return CreateEmptyEventData();

                    if (iCurrentEventNumber == 0 & blnLibEventmemoryFromFramDownload == false)
                        return CreateEmptyEventData();

                    String strEventSection = "EventMemLib";
                    int iActualNoOfEvents = iLibEventNumber;
                    if (blnLibEventmemoryFromFramDownload == false)
                    { strEventSection = "EventMem"; iActualNoOfEvents = iCurrentEventNumber; }

                    // The temporary tables get at least 10 rows. Every category table is as tall
                    // as the total event count, because no category can hold more rows than there
                    // are events.
                    int iArrayRows = Math.Max(10, iActualNoOfEvents);
                    ArrayOfEvents = new uint[iArrayRows, 93];
                    ArrayOfErrors = new uint[iArrayRows, 93];
                    ArrayOfFaults = new uint[iArrayRows, 93];
                    ArrayOfNotes = new uint[iArrayRows, 93];
                    ArrayOfEarlyWarnings = new uint[iArrayRows, 93];

                    // This counter advances once per decoded event, and any failure returns early.
                    // It therefore always equals i + 1 when used below.
                    int iCounter = 1; //Dummy für Event-Nummer

                    for (int i = 0; i < iActualNoOfEvents; ++i)
                    {
                        // Keys are numbered from 1 (Event1 to EventN). A missing line returns the
                        // "???" default and makes the whole result error data.
                        strValue = objIniFileAccess.GetValue(strEventSection, "Event" + (i + 1).ToString(), "???", mReplaceList);
                        if (strValue != "???")
                        {
                            strValue = strValue.Trim();
                            // Each event line must start with the "57 01" response bytes. A line
                            // shorter than five characters throws here, and the catch turns that
                            // into error data.
                            if (strValue.Substring(0, 5) != "57 01")
                            {
                                //Daten sind erst ungültig wenn die 57 01 Response nicht am anfang
                                return CreateErrorEventData();
                            }

                            uiEventData = ConvertHexToDezEventData(strValue);

                            // The type comes from hex token 9. Any value outside 1–8 becomes 8, so
                            // such events are counted as notes. For example, a type of 0 or 12 is
                            // stored as 8.
                            if (uiEventData[5] > 8 | uiEventData[5] < 1) uiEventData[5] = 8;
                            int iType = Convert.ToInt32(uiEventData[5]);

                            #region EventMemory

                            // Column 92 of each row ends up holding the event's 1-based position
                            // in the section. The number is written after the data on every pass,
                            // including j = 92, which overwrites the decoded value in that slot.
                            for (int j = 0; j < uiEventData.Length; ++j)
                            {
                                ArrayOfEvents[i, j] = Convert.ToUInt32(uiEventData[j]);
                                ArrayOfEvents[i, 92] = Convert.ToUInt32(i + 1);

                                // Types 1 and 2 are errors, 3 and 4 are faults, 5, 6 and 8 are
                                // notes, and 7 is an early warning. Every event also goes to the
                                // events table.
                                if (iType == 1 | iType == 2)
                                {
                                    ArrayOfErrors[iEventCountErrors, j] = Convert.ToUInt32(uiEventData[j]);
                                    ArrayOfErrors[iEventCountErrors, 92] = Convert.ToUInt32(i + 1);
                                }

                                if (iType == 3 | iType == 4)
                                {
                                    ArrayOfFaults[iEventCountFaults, j] = Convert.ToUInt32(uiEventData[j]);
                                    ArrayOfFaults[iEventCountFaults, 92] = Convert.ToUInt32(i + 1);
                                }

                                if (iType == 5 | iType == 6 | iType == 8)
                                {
                                    ArrayOfNotes[iEventCountNotes, j] = Convert.ToUInt32(uiEventData[j]);
                                    ArrayOfNotes[iEventCountNotes, 92] = Convert.ToUInt32(i + 1);
                                }

                                if (iType == 7)
                                {
                                    //EarlyWarning
                                    ArrayOfEarlyWarnings[iEventCountEarlyWarnings, j] = Convert.ToUInt32(uiEventData[j]);
                                    ArrayOfEarlyWarnings[iEventCountEarlyWarnings, 92] = Convert.ToUInt32(iCounter);
                                }

                                {
                                    ArrayOfEvents[iEventCountEvents, j] = Convert.ToUInt32(uiEventData[j]);
                                    ArrayOfEvents[iEventCountEvents, 92] = Convert.ToUInt32(iCounter);
                                }
                            }
                            #endregion

                            // The counters advance only after the row is filled, so the next event
                            // of the same type lands in the next row. For example, types 1, 3, 7
                            // and 2 give two error rows (event numbers 1 and 4), one fault row,
                            // one early-warning row and four event rows.
                            iCounter = iCounter + 1;//Dummy für Event-Nummer
                            iEventCountEvents = iEventCountEvents + 1;

                            if (iType == 1 | iType == 2)
                                iEventCountErrors = iEventCountErrors + 1;
                            if (iType == 3 | iType == 4)
                                iEventCountFaults = iEventCountFaults + 1;
                            if (iType == 5 | iType == 6 | iType == 8)
                                iEventCountNotes = iEventCountNotes + 1;
                            if (iType == 7)
                                iEventCountEarlyWarnings = iEventCountEarlyWarnings + 1;
                        }
                        else
                        {
                            //file structure damaged
                            return CreateErrorEventData();
                        }
                    }

                    KWP_DIWA3_E310_EcuEventDataField EventData = new KWP_DIWA3_E310_EcuEventDataField();
                    EventData.NumberOfErrors = Convert.ToUInt32(iEventCountErrors);
                    EventData.NumberOfFaults = Convert.ToUInt32(iEventCountFaults);
                    EventData.NumberOfNotes = Convert.ToUInt32(iEventCountNotes);
                    EventData.NumberOfEvents = Convert.ToUInt32(iEventCountEvents);
                    EventData.NumberOfEarlyWarnings = Convert.ToUInt32(iEventCountEarlyWarnings);
                    // The current and last counts come straight from the EventMem and EventMemLast
                    // headers. The lib count is the number of lines actually decoded, whichever
                    // section was read.
                    EventData.StatusNumberOfCurrentEvents = Convert.ToUInt32(iCurrentEventNumber);
                    EventData.StatusNumberOfLastEvents = Convert.ToUInt32(iLastEventNumber);
                    EventData.StatusNumberOfLibEvents = Convert.ToUInt32(iEventCountEvents);

                    // The returned tables have exactly one row per counted event, so a category
                    // with no events gets a zero-row array rather than null.
                    EventData.ArrayOfEvents = new uint[iEventCountEvents, 93];
                    EventData.ArrayOfErrors = new uint[iEventCountErrors, 93];
                    EventData.ArrayOfFaults = new uint[iEventCountFaults, 93];
                    EventData.ArrayOfNotes = new uint[iEventCountNotes, 93];
                    EventData.ArrayOfEarlyWarnings = new uint[iEventCountEarlyWarnings, 93];

                    // Looping over the total event count covers every category, because each
                    // category count is at most that total.
                    for (int i = 0; i < iEventCountEvents; ++i)
                    {
                        for (int j = 0; j < 93; ++j)
                        {
                            EventData.ArrayOfEvents[i, j] = ArrayOfEvents[i, j];

                            if (i < iEventCountFaults)
                                EventData.ArrayOfFaults[i, j] = ArrayOfFaults[i, j];

                            if (i < iEventCountErrors)
                                EventData.ArrayOfErrors[i, j] = ArrayOfErrors[i, j];

                            if (i < iEventCountNotes)
                                EventData.ArrayOfNotes[i, j] = ArrayOfNotes[i, j];

                            if (i < iEventCountEarlyWarnings)
                                EventData.ArrayOfEarlyWarnings[i, j] = ArrayOfEarlyWarnings[i, j];
                        }
                    }

                    EventData.DataIsValid = true;

                    return EventData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorEventData();
                }
            }

            /// <summary>
            /// Creates KWP_DIWA3_E310_EcuEventDataField class with empty data
            /// </summary>
            private KWP_DIWA3_E310_EcuEventDataField CreateEmptyEventData()
            {
                // An empty result has zero counts and null tables but is still marked valid.
                // Callers must therefore check for null arrays even when DataIsValid is true.
                uint[,] ArrayNull = null;

                KWP_DIWA3_E310_EcuEventDataField data = new KWP_DIWA3_E310_EcuEventDataField();

                data.NumberOfErrors = 0;
                data.NumberOfEvents = 0;
                data.NumberOfFaults = 0;
                data.NumberOfNotes = 0;
                data.NumberOfEarlyWarnings = 0;
                data.StatusNumberOfCurrentEvents = 0;
                data.StatusNumberOfLastEvents = 0;
                data.StatusNumberOfLibEvents = 0;

                data.ArrayOfErrors = ArrayNull;
                data.ArrayOfEvents = ArrayNull;
                data.ArrayOfFaults = ArrayNull;
                data.ArrayOfNotes = ArrayNull;
                data.ArrayOfEarlyWarnings = ArrayNull;

                data.DataIsValid = true;

                return data;
            }

            /// <summary>
            /// Creates KWP_DIWA3_E310_EcuEventDataField class with error data
            /// </summary>
            private KWP_DIWA3_E310_EcuEventDataField CreateErrorEventData()
            {
                uint[,] ArrayNull = null;

                // Error data carries Constants.Ui32Error in its counts and is marked invalid,
                // which lets callers tell a failed read from an empty event memory.
                KWP_DIWA3_E310_EcuEventDataField data = new KWP_DIWA3_E310_EcuEventDataField();

                data.NumberOfErrors = Constants.Ui32Error;
                data.NumberOfEvents = Constants.Ui32Error;
                data.NumberOfFaults = Constants.Ui32Error;
                data.NumberOfNotes = Constants.Ui32Error;
                data.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                data.StatusNumberOfLastEvents = Constants.Ui32Error;
                data.StatusNumberOfLibEvents = Constants.Ui32Error;

                data.ArrayOfErrors = ArrayNull;
                data.ArrayOfEvents = ArrayNull;
                data.ArrayOfFaults = ArrayNull;
                data.ArrayOfNotes = ArrayNull;
                data.DataIsValid = false;

                return data;
            }

            /// <summary>
            /// Converts a given hex-datastring into a decimal datastring
            /// </summary>
            /// <param name="EventStringHex">hex string</param>
            public uint[] ConvertHexToDezEventData(string EventStringHex)
            {
                // Tokens are split on single spaces, and tokens 0–1 are the "57 01" header that
                // the caller has already checked. Slots 0–51 come from fixed tokens 2–85. Only
                // slot 0 (tokens 2 and 3) is read with Endian.big, and every later field with
                // Endian.little. A line with fewer than 86 tokens throws outside the try below, so
                // the exception reaches the caller.
                uint[] uiDataDez;
                string[] strDataHex;

                int iSplitResultCount;
                iSplitResultCount = EventStringHex.Split(' ').Length;

                uiDataDez = new uint[93];
                strDataHex = new string[iSplitResultCount];
                strDataHex = EventStringHex.Split(' ');

                // Multi-byte fields are formed by concatenating consecutive tokens before
                // conversion. For example, slot 8 joins tokens 13 to 16.
                uiDataDez[0] = Converter.sHex2UINT32(strDataHex[2] + strDataHex[3], Endian.big);

                uiDataDez[1] = Converter.sHex2UINT32(strDataHex[4], Endian.big);

                uiDataDez[2] = Converter.sHex2UINT32(strDataHex[5] + strDataHex[6], Endian.little);

                uiDataDez[3] = Converter.sHex2UINT32(strDataHex[7], Endian.little);

                uiDataDez[4] = Converter.sHex2UINT32(strDataHex[8], Endian.little);

                uiDataDez[5] = Converter.sHex2UINT32(strDataHex[9], Endian.little);

                uiDataDez[6] = Converter.sHex2UINT32(strDataHex[10] + strDataHex[11], Endian.little);

                uiDataDez[7] = Converter.sHex2UINT32(strDataHex[12], Endian.little);

                uiDataDez[8] = Converter.sHex2UINT32(strDataHex[13] + strDataHex[14] + strDataHex[15] + strDataHex[16], Endian.little);

                uiDataDez[9] = Converter.sHex2UINT32(strDataHex[17] + strDataHex[18] + strDataHex[19] + strDataHex[20], Endian.little);

                uiDataDez[10] = Converter.sHex2UINT32(strDataHex[21] + strDataHex[22] + strDataHex[23] + strDataHex[24], Endian.little);

                uiDataDez[11] = Converter.sHex2UINT32(strDataHex[25] + strDataHex[26] + strDataHex[27] + strDataHex[28], Endian.little);

                uiDataDez[12] = Converter.sHex2UINT32(strDataHex[29] + strDataHex[30], Endian.little);

                uiDataDez[13] = Converter.sHex2UINT32(strDataHex[31] + strDataHex[32], Endian.little);

                uiDataDez[14] = Converter.sHex2UINT32(strDataHex[33] + strDataHex[34], Endian.little);

                uiDataDez[15] = Converter.sHex2UINT32(strDataHex[35] + strDataHex[36], Endian.little);

                uiDataDez[16] = Converter.sHex2UINT32(strDataHex[37] + strDataHex[38], Endian.little);

                uiDataDez[17] = Converter.sHex2UINT32(strDataHex[39], Endian.little);

                uiDataDez[18] = Converter.sHex2UINT32(strDataHex[40], Endian.little);

                uiDataDez[19] = Converter.sHex2UINT32(strDataHex[41], Endian.little);

                uiDataDez[20] = Converter.sHex2UINT32(strDataHex[42] + strDataHex[43], Endian.little);

                uiDataDez[21] = Converter.sHex2UINT32(strDataHex[44], Endian.little);

                uiDataDez[22] = Converter.sHex2UINT32(strDataHex[45], Endian.little);

                uiDataDez[23] = Converter.sHex2UINT32(strDataHex[46], Endian.little);

                uiDataDez[24] = Converter.sHex2UINT32(strDataHex[47], Endian.little);

                uiDataDez[25] = Converter.sHex2UINT32(strDataHex[48], Endian.little);

                uiDataDez[26] = Converter.sHex2UINT32(strDataHex[49], Endian.little);

                uiDataDez[27] = Converter.sHex2UINT32(strDataHex[50], Endian.little);

                uiDataDez[28] = Converter.sHex2UINT32(strDataHex[51], Endian.little);

                uiDataDez[29] = Converter.sHex2UINT32(strDataHex[52], Endian.little);

                uiDataDez[30] = Converter.sHex2UINT32(strDataHex[53], Endian.little);

                uiDataDez[31] = Converter.sHex2UINT32(strDataHex[54], Endian.little);

                uiDataDez[32] = Converter.sHex2UINT32(strDataHex[55], Endian.little);

                uiDataDez[33] = Converter.sHex2UINT32(strDataHex[56] + strDataHex[57], Endian.little);

                uiDataDez[34] = Converter.sHex2UINT32(strDataHex[58] + strDataHex[59], Endian.little);

                uiDataDez[35] = Converter.sHex2UINT32(strDataHex[60] + strDataHex[61], Endian.little);

                uiDataDez[36] = Converter.sHex2UINT32(strDataHex[62] + strDataHex[63], Endian.little);

                uiDataDez[37] = Converter.sHex2UINT32(strDataHex[64] + strDataHex[65] + strDataHex[66] + strDataHex[67], Endian.little);

                uiDataDez[38] = Converter.sHex2UINT32(strDataHex[68] + strDataHex[69] + strDataHex[70] + strDataHex[71], Endian.little);

                uiDataDez[39] = Converter.sHex2UINT32(strDataHex[72], Endian.little);

                uiDataDez[40] = Converter.sHex2UINT32(strDataHex[73], Endian.little);

                uiDataDez[41] = Converter.sHex2UINT32(strDataHex[74], Endian.little);

                uiDataDez[42] = Converter.sHex2UINT32(strDataHex[75], Endian.little);

                uiDataDez[43] = Converter.sHex2UINT32(strDataHex[76], Endian.little);

                uiDataDez[44] = Converter.sHex2UINT32(strDataHex[77], Endian.little);

                uiDataDez[45] = Converter.sHex2UINT32(strDataHex[78], Endian.little);

                uiDataDez[46] = Converter.sHex2UINT32(strDataHex[79], Endian.little);

                uiDataDez[47] = Converter.sHex2UINT32(strDataHex[80], Endian.little);

                uiDataDez[48] = Converter.sHex2UINT32(strDataHex[81], Endian.little);

                uiDataDez[49] = Converter.sHex2UINT32(strDataHex[82], Endian.little);

                uiDataDez[50] = Converter.sHex2UINT32(strDataHex[83], Endian.little);

                uiDataDez[51] = Converter.sHex2UINT32(strDataHex[84] + strDataHex[85], Endian.little);

                // The trailing loop starts again at slot 51 from tokens 84 and 85, then fills one
                // slot per further token pair, up to slot 92 from tokens 166 and 167. Slots beyond
                // the last complete pair stay 0. For example, a 100-token line fills slots 51–58,
                // because at an offset of 16, index 101 is past the end.
                try
                {
                    int iPosCounter = 0;

                    for (int i = 51; i < 93; i++)
                    {
                        if (85 + iPosCounter >= strDataHex.Length)
                            break;

                        uiDataDez[i] = Converter.sHex2UINT32(strDataHex[84 + iPosCounter] + strDataHex[85 + iPosCounter], Endian.little, false);

                        iPosCounter = iPosCounter + 2;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    // Any failure in the trailing loop replaces all of slots 51–92 with
                    // Constants.Ui32Error, including values already converted. ReadEventMemory
                    // later overwrites slot 92 with the event number.
                    for (int i = 51; i < 93; i++)
                    {
                        uiDataDez[i] = Constants.Ui32Error;
                    }
                }

                return uiDataDez;
            }

            #endregion EventMemory

            #endregion private methods
        }
        #endregion
    }
}
