/*
 * Parses one ECU INI file during construction, from either a path or text already held in memory.
 * The constructor stores its arguments and calls the matching LoadECUFile overload. That overload
 * creates the INI accessor, keeps the raw text, builds the character list passed to GetValue,
 * loads the FRAM section and then runs every Read method in a fixed order, storing each result in
 * its own field. The public getters only hand out those stored objects. ReadEventMemory parses the
 * event memory, sorts each event into errors, faults, notes or early warnings, and returns empty
 * or error results when counts are zero or the data cannot be read.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass
    {
        internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
        {
            #region Vars
            /// <summary>
            /// Holds the path in the first constructor and the caller's alternative text in the
            /// second; the content-based LoadECUFile reads only its content argument, not this
            /// field.
            /// </summary>
            private String strFilename = "";
            /// <summary>
            /// Created by LoadECUFile and read by every Read method afterwards, so it must be
            /// assigned before any of them runs.
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            private VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp mHardwareTyp;
            private String strNotAvailableString = "n.a.";
            /// <summary>
            /// Filled in LoadECUFile with the opening bracket, the closing bracket and the
            /// double-quote character, and handed to GetValue on each event-key read.
            /// </summary>
            private List<String> mReplaceList;
            private KWP_DIWA5_EcuEventDataField objEventMemoryRawData;
            private KWP_DIWA5_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
            private KWP_DIWA5_ECUServiceDataField objServiceData;
            private KWP_DIWA5_ECUHistoryDataField objHistoryData;
            private KWP_DIWA5H_ECUAdaptionDataField objAdaptionData;
            private KWP_DIWA5_ECUScourcerDataField objScourcerData;
            private KWP_DIWA5_ECUSIDDataField objSIDData;
            private KWP_DIWA5_ECUDataSetDataField objDataSetData;
            private FRAMData objFRAMData;
            /// <summary>
            /// Receives the FRAM section returned by GetFRAMSection before any Read method runs.
            /// </summary>
            private FramRawData RawData;
            private GPScoordinates objGPS;
            private SmartBoxInfo objSmartBoxInfo;
            /// <summary>
            /// Snapshot of the INI text as CIniFileAccess returns it, exposed unchanged by
            /// GetOrginalINIFileContent.
            /// </summary>
            private String strOrginalINIFileContent = "";
            private UploadInfromation objUploadInformation;
            #endregion

            /// <summary>
            /// Loads and parses the file at Filename immediately, so every result exists once
            /// construction returns; any exception not caught inside LoadECUFile propagates out of
            /// the constructor.
            /// </summary>
            public ECUfileParserDIWA5HFormat2(String Filename,VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp)
            {
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Parses INI text that is already in memory; FilenameAlternativeText takes the place
            /// of a path in strFilename.
            /// </summary>
            public ECUfileParserDIWA5HFormat2(String content, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp HardwareTyp, String FilenameAlternativeText)
            {
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }
            /// <summary>
            /// The getters return the objects built during construction; calling them does not
            /// re-read the INI data.
            /// </summary>
            public String GetOrginalINIFileContent()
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
            public KWP_DIWA5H_ECUAdaptionDataField GetAdaptionData()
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

            #region privat functions
            /// <summary>
            /// Order matters: the INI accessor and the replace list are set up first because the
            /// Read methods, ReadEventMemory among them, use both.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                RawData = new FramRawData();

                // Reads the FRAM section from the path; the content overload passes the text and
                // an extra false argument instead.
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
            }

            private void LoadECUFile(String content)
            {
                // Same sequence as the path overload, but the accessor and the FRAM section are
                // built from the content string.
                objIniFileAccess = new CIniFileAccess(content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                RawData = new FramRawData();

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
            }


            /// <summary>
            /// Splits the event memory into errors, faults, notes and early warnings by the size
            /// byte at index 5. Each row has 93 columns, and column 92 holds the event number. The
            /// buffers have one row per listed event.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField ReadEventMemory()
            {
                // Any exception in the main path drops into the catch fallback below, for example
                // a non-numeric count, a value shorter than five characters, or converted data
                // with fewer than six entries or more than 93.
                try
                {
                    // These 10-row buffers are replaced below by arrays sized to the event count
                    // of the chosen section.
                    UInt32[,] EventList = new UInt32[10, 93];
                    UInt32[,] ErroerList = new UInt32[10, 93];
                    UInt32[,] FaultList = new UInt32[10, 93];
                    UInt32[,] NoteList = new UInt32[10, 93];
                    UInt32[,] WarningList = new UInt32[10, 93];

                    String mValue = "";
                    UInt32[] mData;

                    int numberCurrentEvents = 0;
                    int numberLibEvents = 0;
                    int numberLastEvents = 0;

                    int eventSize = 0;
                    int numberErrors = 0;
                    int numberFaults = 0;
                    int numberNotes = 0;
                    int numberReadEvents = 0;
                    int numberWarnings = 0;
                    bool bLib = false;

                    #region Read number of current Events
                    // The default "-1" signals a missing key; the count then stays 0.
                    mValue = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (mValue != "-1") numberCurrentEvents = Convert.ToInt32(mValue);
                    #endregion
                    #region Read number of last Events
                    mValue = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (mValue != "-1") numberLastEvents = Convert.ToInt32(mValue);
                    #endregion
                    #region Read number of lib Events
                    // Only whether EventMemLib has a count decides which section is parsed; when
                    // it does, its count overrides the current-event count.
                    mValue = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");

                    if (mValue != "-1")
                    {
                        numberLibEvents = Convert.ToInt32(mValue);
                        bLib = true;
                    }

                    // A library section reporting zero events, or no library section together with
                    // zero current events, yields empty data rather than an error.
                    if (numberLibEvents == 0 && bLib == true)
                        return CreateEmptyEventData();

                    if (numberCurrentEvents == 0 && bLib == false)
                        return CreateEmptyEventData();
                    #endregion

                    //-> read lib reads standart and diagnosticevents
                    //-> read current read standart
                    String sectionname = "EventMemLib";
                    int numberEvents = numberLibEvents;
                    if (!bLib)
                    {
                        sectionname = "EventMem";
                        numberEvents = numberCurrentEvents;
                    }
                    // A negative count gives zero rows and skips the loop, so the result is valid
                    // data with zero-length arrays.
                    int numberRows = Math.Max(numberEvents, 0);
                    EventList = new UInt32[numberRows, 93];
                    ErroerList = new UInt32[numberRows, 93];
                    FaultList = new UInt32[numberRows, 93];
                    NoteList = new UInt32[numberRows, 93];
                    WarningList = new UInt32[numberRows, 93];

                    #region Read Events
                    // One-based event number written to column 92 of warnings and of EventList.
                    int mi = 1;
                    for (int mx = 0; mx < numberEvents; mx++)
                    {
                        // Keys run Event1 to EventN; a single missing key aborts the whole read
                        // with error data instead of skipping that event.
                        mValue = objIniFileAccess.GetValue(sectionname, "Event" + (mx + 1).ToString(), "???", mReplaceList);
                        if (mValue != "???")
                        {
                            mValue = mValue.Trim();

                            // Every event must begin with "57 01"; anything else marks the whole
                            // memory as erroneous.
                            if (mValue.Substring(0, 5) != "57 01")
                            {
                                //mark event memory as error!
                                return CreateErrorEventData();
                            }

                            // Index 5 of the converted data is the size value that chooses the
                            // category below.
                            mData = ConvertHexToDezEventData(mValue);

                            // Size values outside 1 to 8, including 0, are forced to 8 and are
                            // therefore filed as notes.
                            if (mData[5] > 8 || mData[5] < 1)
                                mData[5] = 8;//if null -> usefull for later data processing

                            eventSize = Convert.ToInt32(mData[5]);
                            #region set and save data
                            // Column 92 is rewritten with the event number after each column, so
                            // even if the converted data reaches index 92 the number wins.
                            for (int my = 0; my < mData.Length; my++)
                            {
                                EventList[mx, my] = Convert.ToUInt32(mData[my]);
                                EventList[mx, 92] = Convert.ToUInt32(mx + 1);

                                if (eventSize == 1 || eventSize == 2)
                                {
                                    ErroerList[numberErrors, my] = Convert.ToUInt32(mData[my]);
                                    ErroerList[numberErrors, 92] = Convert.ToUInt32(mx + 1);
                                }

                                if (eventSize == 3 || eventSize == 4)
                                {
                                    FaultList[numberFaults, my] = Convert.ToUInt32(mData[my]);
                                    FaultList[numberFaults, 92] = Convert.ToUInt32(mx + 1);
                                }

                                if (eventSize == 5 || eventSize == 6 || eventSize == 8)
                                {
                                    NoteList[numberNotes, my] = Convert.ToUInt32(mData[my]);
                                    NoteList[numberNotes, 92] = Convert.ToUInt32(mx + 1);
                                }

                                if (eventSize == 7)
                                {
                                    WarningList[numberWarnings, my] = Convert.ToUInt32(mData[my]);
                                    // mi always equals mx + 1 here, because every unreadable event
                                    // returns early, so warnings carry the same one-based number
                                    // as the other lists.
                                    WarningList[numberWarnings, 92] = Convert.ToUInt32(mi);
                                }

                                // numberReadEvents equals mx at this point, so this writes the
                                // same EventList row as above.
                                EventList[numberReadEvents, my] = Convert.ToUInt32(mData[my]);
                                EventList[numberReadEvents, 92] = Convert.ToUInt32(mi);
                            }
                            mi++;
                            #endregion

                            numberReadEvents++;

                            // Worked case: sizes 2, 7 and 0 in Event1 to Event3 give one error
                            // numbered 1, one early warning numbered 2 and one note numbered 3,
                            // with NumberOfEvents 3.
                            if (eventSize == 1 || eventSize == 2) numberErrors++;
                            if (eventSize == 3 || eventSize == 4) numberFaults++;
                            if (eventSize == 5 || eventSize == 6 || eventSize == 8) numberNotes++;
                            if (eventSize == 7) numberWarnings++;

                        }
                        else
                        {
                            //mark event memory as error!
                            return CreateErrorEventData();
                        }
                    }
                    #endregion
                    KWP_DIWA5_EcuEventDataField kwp = new KWP_DIWA5_EcuEventDataField();

                    #region Write Datafield
                    kwp.NumberOfErrors = Convert.ToUInt32(numberErrors);
                    kwp.NumberOfFaults = Convert.ToUInt32(numberFaults);
                    kwp.NumberOfNotes = Convert.ToUInt32(numberNotes);
                    kwp.NumberOfEvents = Convert.ToUInt32(numberReadEvents);
                    kwp.NumberOfEarlyWarnings = Convert.ToUInt32(numberWarnings);
                    kwp.StatusNumberOfCurrentEvents = Convert.ToUInt32(numberCurrentEvents);
                    kwp.StatusNumberOfLastEvents = Convert.ToUInt32(numberLastEvents);
                    // Reports the rows actually read, even when the EventMem section was the
                    // source.
                    kwp.StatusNumberOfLibEvents = Convert.ToUInt32(numberReadEvents);

                    // Output arrays are sized to exact counts; a category with no events gets a
                    // zero-row array, not null.
                    kwp.ArrayOfEvents = new UInt32[numberReadEvents, 93];
                    kwp.ArrayOfErrors = new UInt32[numberErrors, 93];
                    kwp.ArrayOfFaults = new UInt32[numberFaults, 93];
                    kwp.ArrayOfNotes = new UInt32[numberNotes, 93];
                    kwp.ArrayOfEarlyWarnings = new UInt32[numberWarnings, 93];

                    // Each category count is at most numberReadEvents, so one pass over the read
                    // rows copies every category row.
                    for (int mx = 0; mx < numberReadEvents; mx++)
                    {
                        for (int my = 0; my < 93; my++)
                        {
                            kwp.ArrayOfEvents[mx, my] = EventList[mx, my];

                            if (mx < numberFaults) kwp.ArrayOfFaults[mx, my] = FaultList[mx, my];
                            if (mx < numberErrors) kwp.ArrayOfErrors[mx, my] = ErroerList[mx, my];
                            if (mx < numberNotes) kwp.ArrayOfNotes[mx, my] = NoteList[mx, my];
                            if (mx < numberWarnings) kwp.ArrayOfEarlyWarnings[mx, my] = WarningList[mx, my];
                        }

                    }

                    kwp.DataIsValid = true;
                    #endregion
                    return kwp;
                }
                catch (Exception exep)
                {

                    #region Teste noch auf Z1 Fehlern
                    // Schreibe Log
                    objLogger.Log(exep);

                    // Fallback: only a single current event with a blank EventMemLib Event1 is
                    // accepted, as valid empty data; every other case returns error data.
                    try
                    {
                        #region if events == 1 -> try to get library event
                        int numberCurrentEvents = 0;

                        // The current count is read again because the locals of the try block are
                        // out of scope here.
                        String mValue = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");


                        #region Read number of current Events
                        if (mValue != "-1") numberCurrentEvents = Convert.ToInt32(mValue);
                        #endregion

                        if (numberCurrentEvents == 1)
                        {
                            mValue = objIniFileAccess.GetValue("EventMemLib", "Event1", "???", mReplaceList);
                            // Commas become spaces before trimming, so a value made only of commas
                            // and spaces counts as blank; a missing key returns "???" and is not
                            // blank.
                            mValue = mValue.Replace(',', ' ');
                            mValue = mValue.Trim();
                            if (mValue.Trim() == "")
                            {
                                KWP_DIWA5_EcuEventDataField kwpEvent = new KWP_DIWA5_EcuEventDataField();
                                kwpEvent.NumberOfErrors = Convert.ToUInt32(0);
                                kwpEvent.NumberOfFaults = Convert.ToUInt32(0);
                                kwpEvent.NumberOfNotes = Convert.ToUInt32(0);
                                kwpEvent.NumberOfEvents = Convert.ToUInt32(0);
                                kwpEvent.NumberOfEarlyWarnings = Convert.ToUInt32(0);
                                kwpEvent.StatusNumberOfCurrentEvents = Convert.ToUInt32(0);
                                kwpEvent.StatusNumberOfLastEvents = Convert.ToUInt32(0);
                                kwpEvent.StatusNumberOfLibEvents = Convert.ToUInt32(0);

                                // Unlike CreateEmptyEventData, these arrays have zero rows rather
                                // than being null, so callers must handle both forms of an empty
                                // result.
                                kwpEvent.ArrayOfEvents = new UInt32[0, 93];
                                kwpEvent.ArrayOfErrors = new UInt32[0, 93];
                                kwpEvent.ArrayOfFaults = new UInt32[0, 93];
                                kwpEvent.ArrayOfNotes = new UInt32[0, 93];
                                kwpEvent.ArrayOfEarlyWarnings = new UInt32[0, 93];

                                kwpEvent.DataIsValid = true;
                                return kwpEvent;

                            }
                            else
                            {
                                //mark event memory as error!
                                return CreateErrorEventData();
                            }

                        }
                        else
                        {
                            //mark event memory as error!
                            return CreateErrorEventData();
                        }

                        #endregion
                    }
                    catch (Exception exep1)
                    {
                        // A failure inside the fallback itself is logged and also yields error
                        // data.
                        objLogger.Log(exep1);
                        //mark event memory as error!
                        return CreateErrorEventData();
                    }
                    #endregion
                }

            }

            

            /// <summary>
            /// Returns zero counts with null arrays while still flagging the data as valid, so an
            /// empty memory is told apart from a failed read.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField CreateEmptyEventData()
            {
                UInt32[,] empty = null;
                KWP_DIWA5_EcuEventDataField kwp = new KWP_DIWA5_EcuEventDataField();
                kwp.NumberOfErrors = Convert.ToUInt32(0);
                kwp.NumberOfEvents = Convert.ToUInt32(0);
                kwp.NumberOfFaults = Convert.ToUInt32(0);
                kwp.NumberOfNotes = Convert.ToUInt32(0);
                kwp.NumberOfEarlyWarnings = Convert.ToUInt32(0);
                kwp.StatusNumberOfCurrentEvents = Convert.ToUInt32(0);
                kwp.StatusNumberOfLastEvents = Convert.ToUInt32(0);
                kwp.StatusNumberOfLibEvents = Convert.ToUInt32(0);
                kwp.ArrayOfErrors = empty;
                kwp.ArrayOfEvents = empty;
                kwp.ArrayOfFaults = empty;
                kwp.ArrayOfNotes = empty;
                kwp.ArrayOfEarlyWarnings = empty;
                kwp.DataIsValid = true;

                return kwp;
            }
            #endregion
        }
    }
}
