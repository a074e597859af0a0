/*
 * Parses one ECU readout held as INI-style text into typed objects. The constructor hands the
 * content to LoadECUFile, which wraps it in a CIniFileAccess reader and then fills one field per
 * data area by calling the Read methods in a fixed order. The event memory, identification and
 * identification scaling readers below each catch their own exceptions, log them and return an
 * error object with DataIsValid false, so one bad section does not stop the later areas from
 * loading. The public Get methods only return the fields cached during construction and never read
 * the content again.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
#endregion
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA3E310Format1 : BaseClass
        {
            #region CONSTRUCTOR
            /// <summary>
            /// Stores the alternative file name text and the hardware type, then parses Content at
            /// once, so every Get method can be used as soon as the object exists. The name text
            /// goes into strFilename, which the parameterless LoadECUFile hands to the reader,
            /// while this constructor parses from the string.
            /// </summary>
            public ECUfileParserDIWA3E310Format1(string Content, ECUHardwareTyp HardwareTyp,string FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(Content);
            }
            #endregion
            #region PUBLIC METHODS
            /// <summary>
            /// Returns the orginal ini file content
            /// </summary>
            /// <returns>Orginal file content</returns>
            public string GetOrginalINIFileContent()
            {
                // Returns the text as the reader's GetContent gave it right after the reader was
                // created, before any section was read.
                return strOrginalINIFileContent;
            }
            /// <summary>
            /// Return the information of Upload
            /// </summary>
            /// <returns>An Object contaning data</returns>
            public UploadInfromation GetUploadInformationData()
            {
                // Like the other getters, returns a field set once during loading; no parsing
                // happens here.
                return objUploadInformation;
            }
            /// <summary>
            /// Returns the smart box data
            /// </summary>
            /// <returns>An object contaning Data</returns>
            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }
            /// <summary>
            /// Return the GPS data
            /// </summary>
            /// <returns>GPS object</returns>
            public GPScoordinates GetGPSData()
            {
                return objGPS;
            }
            /// <summary>
            /// Return the Event Memory Raw data, The ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>raw data</returns>
            public KWP_DIWA3_E310_EcuEventDataField GetEventMemory()
            {
                // Returns the object built by ReadEventMemory: zero counts with null arrays when
                // the file holds no events, or Constants.Ui32Error counts with DataIsValid false
                // when parsing failed.
                return objEventMemoryRawData;
            }
            /// <summary>
            /// Return the Identfication data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_EcuIdentDataField GetIdentificationData()
            {
                // ReadIdentdata does not return null; on failure this holds an object whose
                // strings are strNotAvailableString and whose DataIsValid is false.
                return objIdentificationDataRaw;
            }
            /// <summary>
            /// Returns ident data scaling
            /// </summary>
            /// <returns>ident data scaling</returns>
            public KWP_DIWA3_E310_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                // When the Scaling key is missing or malformed, this holds an object with a null
                // ScalingList and DataIsValid false, so check DataIsValid before walking the list.
                return objIdentificationDataScalingList;
            }
            /// <summary>
            /// Return the Runtime data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECURuntimeDataField GetRuntimeData()
            {
                return objRuntimeData;
            }
            /// <summary>
            /// Return the Service data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUServiceDataField GetServiceData()
            {
                return objServiceData;
            }
            /// <summary>
            /// Return the History data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUHistoryDataField GetHistoryData()
            {
                return objHistoryData;
            }
            /// <summary>
            /// Return the Adaption data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUAdaptionDataField GetAdaptionData()
            {
                return objAdaptionData;
            }
            /// <summary>
            /// Return the Scourcer data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUScourcerDataField GetScourcerData()
            {
                return objScourcerData;
            }
            /// <summary>
            /// Return the SID data ( Raw data of SW and HW), the ECUFile manager interpret this data to final data as needed by hmi
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }
            /// <summary>
            /// Return the Dataset scaling data (RAW)
            /// </summary>
            /// <returns>Raw data, in case of error return null</returns>
            public KWP_DIWA3_E310_ECUDataSetDataField GetDataSetData()
            {
                return objDataSetData;
            }

            /// <summary>
            /// Return the delta information section data
            /// </summary>
            /// <returns>Delta information data</returns>
            public ECUFileDeltaInfo GetDeltaInformationData() 
            {
                return objDeltaInfo;
            }
            #endregion
            #region PRIVATE METHODS
            /// <summary>
            /// Load the ini file
            /// </summary>
            private void LoadECUFile()
            {
                // Builds the reader from strFilename with a single argument, whereas the string
                // overload passes the content with false as a second argument; every step after
                // that matches the string overload.
                objIniFileAccess = new CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());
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
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                objDeltaInfo = ReadDeltaInfo(); 
            }
            /// <summary>
            /// Load the ecu file from string
            /// </summary>
            private void LoadECUFile(string Content)
            {
                // The text in Content is the source that every Read call below queries through
                // this reader.
                objIniFileAccess = new CIniFileAccess(Content,false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                // The list is rebuilt on each load and holds the opening bracket, the closing
                // bracket and the double quote. It is passed to GetValue on every keyed read, so
                // it must be filled before the first Read call.
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());
                // The event, identification and scaling readers each store their own result and
                // catch their own errors, so a failure there yields an error object for that area
                // while later areas still load. ReadIdentDataScaling queries the IdentMem keys
                // itself and does not use objIdentificationDataRaw.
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
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                objDeltaInfo = ReadDeltaInfo(); 
            }
            /// <summary>
            /// This method is used to read the event memory and the library content from the ini file
            /// </summary>
            private KWP_DIWA3_E310_EcuEventDataField ReadEventMemory()
            {
                // Any exception in this block is logged and turns the whole result into
                // CreateErrorEventData. That covers a non-numeric field, an event with fewer than
                // six fields, an event with more than 93 fields, and a negative count reaching
                // Convert.ToUInt32.
                try
                {
                    // 93 columns: up to 92 comma fields per event, and column 92 holds the
                    // event's 1-based running number. The rows are sized below, once the number
                    // of events to read is known.
                    uint[,] aryAllEvents = new uint[10, 93];
                    uint[,] aryErrors = new uint[10, 93];
                    uint[,] aryFaults = new uint[10, 93];
                    uint[,] aryNotes = new uint[10, 93];
                    uint[,] aryEarlyWarnings = new uint[10, 93];
                    string strTmp = "";
                    string[] arysplit;
                    // Per-category counters that also serve as the next free row in each category
                    // array, so a row is filled before its counter is raised.
                    int intEventAnzCurrent = 0;
                    int intEventsListesCount = 0;
                    int intEventAnzLast = 0;
                    int intActTye = 0;
                    int intErrorsCount = 0;
                    int intFaultsCount = 0;
                    int intNotesCount = 0;
                    int intEventsCount = 0;
                    int intEarlyCount = 0;
                    bool LibExists = false;
                    // GetValue returns the default "-1" for a missing key, so a key whose value is
                    // literally -1 is treated as missing too.
                    strTmp = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (strTmp != "-1")
                        intEventAnzCurrent = Convert.ToInt32(strTmp);
                    strTmp = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strTmp != "-1")
                        intEventAnzLast = Convert.ToInt32(strTmp);
                    // An EventAnz key in EventMemLib with any value other than -1 sets LibExists.
                    // The events are then read from that section, and the EventMem count is kept
                    // only as a status value.
                    strTmp = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strTmp != "-1")
                    {
                        intEventsListesCount = Convert.ToInt32(strTmp);
                        LibExists = true;
                    }
                    // Two empty cases are handled here: the library is present with zero events,
                    // or there is no library and zero current events. Both return valid empty data
                    // with null arrays and all status counts at 0, even when EventMemLast has a
                    // count.
                    if (intEventsListesCount == 0 && LibExists)
                        return CreateEmptyEventData();
                    if (intEventAnzCurrent == 0 && !LibExists)
                        return CreateEmptyEventData();
                    int interator = 1;

                    string strSection = "EventMemLib";
                    int intNumberOfEvents = intEventsListesCount;
                    if (!LibExists)
                    {
                        strSection = "EventMem";
                        intNumberOfEvents = intEventAnzCurrent;
                    }
                    // Max keeps new uint[] away from a negative size. For example, EventMemLib
                    // EventAnz=-5 gives 0 rows, no loop passes and valid data with zero events. A
                    // negative EventMem or EventMemLast count instead throws in Convert.ToUInt32
                    // further down and yields error data.
                    int intRows = Math.Max(intNumberOfEvents, 0);
                    aryAllEvents = new uint[intRows, 93];
                    aryErrors = new uint[intRows, 93];
                    aryFaults = new uint[intRows, 93];
                    aryNotes = new uint[intRows, 93];
                    aryEarlyWarnings = new uint[intRows, 93];
                    for (int i = 0; i < intNumberOfEvents; i++)
                    {
                        // Keys run from Event1 to EventN in the chosen section. A missing key
                        // returns "???" and is skipped without advancing any counter, so later
                        // events move up and the running number counts only events actually found.
                        strTmp = objIniFileAccess.GetValue(strSection, "Event" + (i + 1).ToString(), "???", mReplaceList);
                        if (strTmp != "???")
                        {
                            arysplit = new string[strTmp.Split(new char[] { ',' }, 92).Length];
                            arysplit = strTmp.Split(',');
                            // Field 5 is the event type. Any number outside 1 to 8, such as 0 or
                            // 12, is rewritten to 8 and so lands with the notes; a non-numeric
                            // value throws and yields error data.
                            if (Convert.ToInt32(arysplit[5]) > 8 || Convert.ToInt32(arysplit[5]) < 1) arysplit[5] = "8";
                            intActTye = Convert.ToInt32(arysplit[5]);
                            // Every field is copied into the category rows chosen by the type and
                            // into the all-events row. Column 92 is written after each field, so a
                            // 93rd field at index 92 is overwritten by the running number.
                            for (int arraycount = 0; arraycount < arysplit.Length; arraycount++)
                            {
                                // Types 1 and 2 are errors, 3 and 4 are faults, and 5 to 8 are
                                // notes. Type 7 counts as both a note and an early warning, so one
                                // event can appear in three arrays: notes, early warnings and all
                                // events.
                                if (intActTye == 1 | intActTye == 2)
                                {
                                    aryErrors[intErrorsCount, arraycount] = Convert.ToUInt32(arysplit[arraycount]);
                                    //The last item in the list of item is to store count (Ex:1)
                                    aryErrors[intErrorsCount, 92] = Convert.ToUInt32(interator);
                                }
                                if (intActTye == 3 | intActTye == 4)
                                {
                                    aryFaults[intFaultsCount, arraycount] = Convert.ToUInt32(arysplit[arraycount]);
                                    //The last item in the list of element is to store count (Ex:1)
                                    aryFaults[intFaultsCount, 92] = Convert.ToUInt32(interator);
                                }
                                if (intActTye == 5 | intActTye == 6 | intActTye == 7 | intActTye == 8)
                                {
                                    aryNotes[intNotesCount, arraycount] = Convert.ToUInt32(arysplit[arraycount]);
                                    //The last item in the list of element is to store count (Ex:1)
                                    aryNotes[intNotesCount, 92] = Convert.ToUInt32(interator);
                                }
                                // This test stands apart from the notes test above rather than in
                                // an else branch, which is how type 7 reaches two category arrays.
                                if (intActTye == 7)
                                {
                                    aryEarlyWarnings[intEarlyCount, arraycount] = Convert.ToUInt32(arysplit[arraycount]);

                                    //The last item in the list of elements is to store count (Ex:1)
                                    aryEarlyWarnings[intEarlyCount, 92] = Convert.ToUInt32(interator);
                                }
                                aryAllEvents[intEventsCount, arraycount] = Convert.ToUInt32(arysplit[arraycount]);
                                //The last item in the list of element is to store count (Ex:1)
                                aryAllEvents[intEventsCount, 92] = Convert.ToUInt32(interator);
                            }
                            // The counters advance only after all fields are copied and use the
                            // same type tests, so each category row index stays aligned with the
                            // rows just filled. Example: types 1, 7, 3 fill error row 0, note row
                            // 0, early-warning row 0 and fault row 0, plus all-events rows 0 to 2
                            // with running numbers 1 to 3.
                            interator = interator + 1;
                            intEventsCount = intEventsCount + 1;
                            if (intActTye == 1 | intActTye == 2)
                                intErrorsCount = intErrorsCount + 1;
                            if (intActTye == 3 | intActTye == 4)
                                intFaultsCount = intFaultsCount + 1;
                            if (intActTye == 5 | intActTye == 6 | intActTye == 7 | intActTye == 8)
                                intNotesCount = intNotesCount + 1;
                            if (intActTye == 7)
                                intEarlyCount = intEarlyCount + 1;
                        }
                    }
                    KWP_DIWA3_E310_EcuEventDataField objDATA = new KWP_DIWA3_E310_EcuEventDataField();
                    objDATA.NumberOfErrors = Convert.ToUInt32(intErrorsCount);
                    objDATA.NumberOfFaults = Convert.ToUInt32(intFaultsCount);
                    objDATA.NumberOfNotes = Convert.ToUInt32(intNotesCount);
                    objDATA.NumberOfEvents = Convert.ToUInt32(intEventsCount);
                    objDATA.NumberOfEarlyWarnings = Convert.ToUInt32(intEarlyCount);
                    // The two status counts echo the EventAnz values of EventMem and EventMemLast
                    // as read. StatusNumberOfLibEvents is the number of events actually parsed,
                    // even when the source was EventMem.
                    objDATA.StatusNumberOfCurrentEvents = Convert.ToUInt32(intEventAnzCurrent);
                    objDATA.StatusNumberOfLastEvents = Convert.ToUInt32(intEventAnzLast);
                    objDATA.StatusNumberOfLibEvents = Convert.ToUInt32(intEventsCount);
                    // Output arrays are sized to the parsed counts rather than to EventAnz, so
                    // skipped keys leave no blank rows.
                    objDATA.ArrayOfEvents = new uint[intEventsCount, 93];
                    objDATA.ArrayOfErrors = new uint[intErrorsCount, 93];
                    objDATA.ArrayOfFaults = new uint[intFaultsCount, 93];
                    objDATA.ArrayOfNotes = new uint[intNotesCount, 93];
                    objDATA.ArrayOfEarlyWarnings = new uint[intEarlyCount, 93];
                    // Each category count is at most intEventsCount, so one pass over the
                    // all-events rows, with a bound per array, copies every category row.
                    for (int i = 0; i < intEventsCount; i++)
                    {
                        for (int j = 0; j < 93; j++)
                        {
                            objDATA.ArrayOfEvents[i, j] = aryAllEvents[i, j];
                            if (i < intFaultsCount) objDATA.ArrayOfFaults[i, j] = aryFaults[i, j];
                            if (i < intErrorsCount) objDATA.ArrayOfErrors[i, j] = aryErrors[i, j];
                            if (i < intNotesCount) objDATA.ArrayOfNotes[i, j] = aryNotes[i, j];
                            if (i < intEarlyCount) objDATA.ArrayOfEarlyWarnings[i, j] = aryEarlyWarnings[i, j];
                        }
                    }
                    objDATA.DataIsValid = true;
                    return objDATA;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorEventData();
                }
            }
            /// <summary>
            /// Create the class with empty data
            /// </summary>
            /// <returns>An instance of Event data</returns>
            private KWP_DIWA3_E310_EcuEventDataField CreateEmptyEventData()
            {
                // The arrays are null even though DataIsValid is true, so callers must check the
                // counts or test for null before indexing.
                uint[,] mNULL = null;
                KWP_DIWA3_E310_EcuEventDataField objEvent = new KWP_DIWA3_E310_EcuEventDataField();
                objEvent.NumberOfErrors = 0;
                objEvent.NumberOfEvents = 0;
                objEvent.NumberOfFaults = 0;
                objEvent.NumberOfNotes = 0;
                objEvent.NumberOfEarlyWarnings = 0;
                objEvent.StatusNumberOfCurrentEvents = 0;
                objEvent.StatusNumberOfLastEvents = 0;
                objEvent.StatusNumberOfLibEvents = 0;
                objEvent.ArrayOfErrors = mNULL;
                objEvent.ArrayOfEvents = mNULL;
                objEvent.ArrayOfFaults = mNULL;
                objEvent.ArrayOfNotes = mNULL;
                objEvent.ArrayOfEarlyWarnings = mNULL;
                objEvent.DataIsValid = true;
                return objEvent;
            }
            /// <summary>
            /// Create the class with error data
            /// </summary>
            /// <returns>An instance of Event data with default error</returns>
            private KWP_DIWA3_E310_EcuEventDataField CreateErrorEventData()
            {
                uint[,] mNULL = null;
                KWP_DIWA3_E310_EcuEventDataField objEvent = new KWP_DIWA3_E310_EcuEventDataField();
                // Constants.Ui32Error in the counts, together with DataIsValid false, marks a
                // failed parse; in the empty case the counts are 0 instead.
                objEvent.NumberOfErrors = Constants.Ui32Error;
                objEvent.NumberOfEvents = Constants.Ui32Error;
                objEvent.NumberOfFaults = Constants.Ui32Error;
                objEvent.NumberOfNotes = Constants.Ui32Error;
                objEvent.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                objEvent.StatusNumberOfLastEvents = Constants.Ui32Error;
                objEvent.StatusNumberOfLibEvents = Constants.Ui32Error;
                objEvent.ArrayOfErrors = mNULL;
                objEvent.ArrayOfEvents = mNULL;
                objEvent.ArrayOfFaults = mNULL;
                objEvent.ArrayOfNotes = mNULL;
                objEvent.DataIsValid = false;
                return objEvent;
            }
            /// <summary>
            /// This method is used to read the identification data from the ini file
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    // Each value comes from a key in IdentMem named Ident plus a two-digit hex
                    // identifier, with strNotAvailableString as the fallback when the key is
                    // absent.
                    KWP_DIWA3_E310_EcuIdentDataField objIdent = new KWP_DIWA3_E310_EcuIdentDataField();

                    /* HARDWARE */
                    objIdent.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    objIdent.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    objIdent.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);
                    //product date
                    try
                    {
                        // Ident8F is a comma list of dates, read again for each use. Field 0 feeds
                        // both total control dates, field 1 the software date, field 3 the data
                        // set date and field 4 the hardware date. Each read sits in its own try,
                        // so a failure resets only that one field.
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // A value with fewer than five fields leaves HardwareDate unset rather
                        // than marking it not available.
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(',') && strtmp.Split(',').Length > 4)
                                objIdent.HardwareDate = strtmp.Split(',')[4];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.HardwareDate = strNotAvailableString;
                    }

                    /* SOFTWARE */
                    objIdent.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    objIdent.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    objIdent.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(',') && strtmp.Split(',').Length > 1)
                                objIdent.SoftwareDate = strtmp.Split(',')[1];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.SoftwareDate = strNotAvailableString;
                    }

                    /* PARAMETERSET */
                    objIdent.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    objIdent.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    objIdent.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(',') && strtmp.Split(',').Length > 3)
                                objIdent.DataSetDate = strtmp.Split(',')[3];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.DataSetDate = strNotAvailableString;
                    }

                    //TCU
                    //prüfsummenversion
                    objIdent.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Empty on success, but strNotAvailableString in the error data.
                    objIdent.TotalControlInfo = "";
                    try
                    {
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(',') && strtmp.Split(',').Length > 0)
                            {
                                objIdent.TotalControlDate = strtmp.Split(',')[0];
                                // The material number is "150." followed by the data set version
                                // after its last hyphen, so "AB-123" gives "150.123". With no
                                // hyphen, LastIndexOf returns -1, Remove removes nothing and the
                                // whole version is appended. The value is set only when Ident8F
                                // holds a comma, and it needs DataSetVersion, so the data set
                                // block must run first.
                                objIdent.TotalControlMatNr = @"150." + objIdent.DataSetVersion.Remove(0, objIdent.DataSetVersion.LastIndexOf('-') + 1);
                            }
                    }
                    catch (Exception ex)
                    {
                        // A throw from either line of the pair lands here and resets both fields
                        // together.
                        objLogger.Log(ex);
                        objIdent.TotalControlDate = strNotAvailableString;
                        objIdent.TotalControlMatNr = strNotAvailableString;
                    }
                    // Only the loader version is read from IdentMem; the other loader fields are
                    // set to empty strings rather than to strNotAvailableString.
                    objIdent.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);
                    objIdent.LoaderMatNr = "";
                    objIdent.LoaderInfo = "";
                    objIdent.LoaderDate = "";

                    //Components check
                    objIdent.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Copies the value computed in the total control block, so this line must stay
                    // after that block.
                    objIdent.ComponentTotalControlMatNr = objIdent.TotalControlMatNr;
                    objIdent.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(',') && strtmp.Split(',').Length > 0)
                                objIdent.ComponentTotalControlDate = strtmp.Split(',')[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.ComponentTotalControlDate = strNotAvailableString;
                    }
                    objIdent.ComponentTransmissionVersion = objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, mReplaceList);
                    objIdent.ComponentTransmissionMatNr = "";
                    objIdent.ComponentTransmissionSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The transmission date is the first field of IdentBC and is taken only
                        // when the value contains a comma; a value without one leaves the date
                        // unset.
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                            if (strtmp.Contains(','))
                                objIdent.ComponentTransmissionDate = strtmp.Split(',')[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.ComponentTransmissionDate = strNotAvailableString;
                    }
                    objIdent.ComponentGearRangeSelectorVersion = objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, mReplaceList);
                    objIdent.ComponentGearRangeSelectorMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, mReplaceList);
                    objIdent.ComponentGearRangeSelectorDate = objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, mReplaceList);
                    objIdent.ComponentGearRangeSelectorSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, mReplaceList);

                    // DataIsValid is set before the OEM block, and that block's catch does not
                    // clear it, so a bad IdentBF only marks the OEM fields as not available.
                    objIdent.DataIsValid = true;
                    /* OEM ID */
                    try
                    {
                        string strtmp = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);
                        if (strtmp != strNotAvailableString)
                        {
                            // IdentBF is read as a hex string in big-endian order, and
                            // Helper.GetOEMiD maps the resulting number to the OEM value.
                            objIdent.OEMid = objIdent.OEMid = Converter.strHex2Int32(strtmp, Endian.big);
                            objIdent.OEM = Helper.GetOEMiD(objIdent.OEMid);
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objIdent.OEMid = Constants.i32NotAvailable;
                        objIdent.OEM = Constants.strNotAvailable;
                    }
                    objIdent.COMTotalControlOEM = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);
                    objIdent.HardwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, mReplaceList);
                    objIdent.SoftwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, mReplaceList);
                    objIdent.DataSetOEM = objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, mReplaceList);
                    return objIdent;
                }
                catch (Exception ex)
                {
                    // Only a throw outside the inner try blocks reaches here. The partly filled
                    // object is dropped in favour of one that is entirely not available.
                    objLogger.Log(ex);
                    return CreateErrorIdentData();
                }
            }
            /// <summary>
            /// Create default error data
            /// </summary>
            /// <returns>instance of Identification class with error values</returns>
            private KWP_DIWA3_E310_EcuIdentDataField CreateErrorIdentData()
            {
                // Every string field is set to strNotAvailableString. DataIsValid false is what
                // tells this apart from a parse in which each key was simply absent.
                KWP_DIWA3_E310_EcuIdentDataField objIdent = new KWP_DIWA3_E310_EcuIdentDataField();
                objIdent.ComponentGearRangeSelectorDate = strNotAvailableString;
                objIdent.ComponentGearRangeSelectorMatNr = strNotAvailableString;
                objIdent.ComponentGearRangeSelectorSerialNr = strNotAvailableString;
                objIdent.ComponentGearRangeSelectorVersion = strNotAvailableString;
                objIdent.ComponentTotalControlDate = strNotAvailableString;
                objIdent.ComponentTotalControlMatNr = strNotAvailableString;
                objIdent.ComponentTotalControlSerialNr = strNotAvailableString;
                objIdent.ComponentTotalControlVersion = strNotAvailableString;
                objIdent.ComponentTransmissionDate = strNotAvailableString;
                objIdent.ComponentTransmissionMatNr = strNotAvailableString;
                objIdent.ComponentTransmissionSerialNr = strNotAvailableString;
                objIdent.ComponentTransmissionVersion = strNotAvailableString;
                objIdent.DataSetDate = strNotAvailableString;
                objIdent.DataSetInfo = strNotAvailableString;
                objIdent.DataSetMatNr = strNotAvailableString;
                objIdent.DataSetVersion = strNotAvailableString;
                objIdent.HardwareDate = strNotAvailableString;
                objIdent.HardwareInfo = strNotAvailableString;
                objIdent.HardwareMatNr = strNotAvailableString;
                objIdent.HardwareVersion = strNotAvailableString;
                objIdent.LoaderDate = strNotAvailableString;
                objIdent.LoaderInfo = strNotAvailableString;
                objIdent.LoaderMatNr = strNotAvailableString;
                objIdent.LoaderVersion = strNotAvailableString;
                objIdent.SoftwareDate = strNotAvailableString;
                objIdent.SoftwareInfo = strNotAvailableString;
                objIdent.SoftwareMatNr = strNotAvailableString;
                objIdent.SoftwareVersion = strNotAvailableString;
                objIdent.TotalControlDate = strNotAvailableString;
                objIdent.TotalControlInfo = strNotAvailableString;
                objIdent.TotalControlMatNr = strNotAvailableString;
                objIdent.TotalControlVersion = strNotAvailableString;
                objIdent.DataIsValid = false;
                return objIdent;
            }
            /// <summary>
            /// Read the Idend data Scaling
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string Tmp = "";
                    string[] ValueTemp;
                    int ArrLength = 0;
                    // Scaling is a flat comma list of decimal numbers holding entries back to
                    // back. A missing key yields "???", whose last element is not "255", so the
                    // method ends in CreateErrorIdentDataScaling.
                    Tmp = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    Tmp = Tmp.Trim();
                    ArrLength = Tmp.Split(',').Length;
                    ValueTemp = new string[ArrLength];
                    ValueTemp = Tmp.Split(',');

                    KWP_DIWA3_E310_EcuIdentScalingDataField objIdent = new KWP_DIWA3_E310_EcuIdentScalingDataField();
                    KWP_IdentDataScalingValue objScaling = new KWP_IdentDataScalingValue();
                    int i = 0;
                    int Lenth = 0;
                    string Identifier = "";
                    int SubIdentifier = 0;
                    objIdent.ScalingList = new List<KWP_IdentDataScalingValue>();
                    //CHECK INI FORMAT -> end of the list will be marked by 0xFF
                    if (ValueTemp[ValueTemp.Length - 1] != "255")
                        return CreateErrorIdentDataScaling();
                    //PARSING
                    do
                    {
                        //OFFSET
                        objScaling = new KWP_IdentDataScalingValue();
                        // Each entry starts with its own length in list elements. Element 0 is the
                        // length, 1 the identifier, 2 the first scaling size, 3 the second size
                        // when the length is at least 4, and 4 the third size when it is at least
                        // 5; shorter entries get a single space for the missing sizes.
                        Lenth = Convert.ToInt32(ValueTemp[i]);
                        if (Lenth == 0)
                            return CreateErrorIdentDataScaling();
                        // Values are stored as two-digit uppercase hex, so 149 becomes "95" and 10
                        // becomes "0A"; the entry length itself is kept in strOffset.
                        objScaling.strOffset = Lenth.ToString("X2");
                        //IDENTIFIER
                        objScaling.strIdentifier = Convert.ToInt32(ValueTemp[i + 1]).ToString("X2");
                        objScaling.strScalingSize1 = Convert.ToInt32(ValueTemp[i + 2]).ToString("X2");
                        if (Lenth >= 4)
                            objScaling.strScalingSize2 = Convert.ToInt32(ValueTemp[i + 3]).ToString("X2");
                        else
                            objScaling.strScalingSize2 = " ";
                        if (Lenth >= 5)
                            objScaling.strScalingSize3 = Convert.ToInt32(ValueTemp[i + 4]).ToString("X2");
                        else
                            objScaling.strScalingSize3 = " ";
                        // Consecutive entries with the same identifier count SubIdentifier up from
                        // 0, and a different identifier resets it to 0. Identifier starts empty,
                        // so the first entry gets 0.
                        if (Identifier == objScaling.strIdentifier)
                        {
                            SubIdentifier = SubIdentifier + 1;
                        }
                        else
                            SubIdentifier = 0;
                        Identifier = objScaling.strIdentifier;
                        // The hex identifier forms the key name; identifier 149, for example,
                        // reads Ident95, the key ReadIdentdata uses for the software version. A
                        // missing key gives an empty value.
                        string Temp = objIniFileAccess.GetValue("IdentMem", "Ident" + objScaling.strIdentifier, "", mReplaceList);
                        // Only a value with a comma after position 0 is split, and SubIdentifier
                        // picks its field. A SubIdentifier past the last field throws, and the
                        // whole list becomes error data.
                        if (Temp.IndexOf(',') > 0)
                        {
                            string[] strTmp = Temp.Split(',');
                            Temp = strTmp[SubIdentifier];
                        }
                        objScaling.strValue = Temp.Trim();
                        objIdent.ScalingList.Add(objScaling);
                        // A length of 0 returns error data above. A length below 3 makes the
                        // next entry start inside this one's fields. Any length keeps the loop
                        // bounded only if it is at least 1.
                        i = i + Lenth;
                    } while (i < ValueTemp.Length - 1);
                    // The loop stops when i reaches the final "255" element, so the end marker is
                    // never parsed as an entry. Example: 3,149,10,4,146,5,6,255 yields an entry
                    // for Ident95 with size 0A and blank second and third sizes, then one for
                    // Ident92 with sizes 05 and 06, and stops at i = 7.
                    objIdent.DataIsValid = true;
                    return objIdent;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentDataScaling();
                }
            }
            /// <summary>
            /// Create error identdata scaling
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                // ScalingList is null here, whereas a valid parse creates the list before the
                // first entry.
                KWP_DIWA3_E310_EcuIdentScalingDataField objIdent = new KWP_DIWA3_E310_EcuIdentScalingDataField();
                objIdent.DataIsValid = false;
                objIdent.ScalingList = null;
                return objIdent;
            }
            #endregion
        }
    }
}
