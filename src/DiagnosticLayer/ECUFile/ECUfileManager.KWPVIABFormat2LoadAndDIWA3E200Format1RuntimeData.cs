/*
 * Two parsers turn a diagnostic ECU file in INI layout into typed results. The VIAB Format2 parser
 * is built from a file path or from file text. Its constructor loads the INI content and then
 * fills every result field in a fixed order, and the getters only hand those stored results back.
 * The DIWA3 E200 Format1 part reads runtime values from Intel HEX records, GPS fixes, box, upload
 * and delta details, and also holds small hex and array helpers. The readers share the INI
 * accessor and the replace list. Most of them log an exception and return a default or invalid
 * result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
//***********************************************************

    public partial class ECUfileManager : BaseClass, IECUFileManager
                            {
        internal partial class ECUfileParserVIABFormat2: BaseClass
        {
            #region members

            /// <summary>
            /// INI accessor for the loaded file. It is created in LoadECUFile and read by every
            /// Read method, so it must exist before any of them run.
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            /// <summary>
            /// Bracket and double-quote strings handed to every GetValue call made with a replace
            /// list.
            /// </summary>
            private List<string> mReplaceList;

            private ECUHardwareTyp mHardwareTyp;

            #endregion 

            /// <summary>
            /// Holds either the real path or, with the content constructor, the caller's
            /// alternative text. It is not a usable path in that second case.
            /// </summary>
            private string strFilename = ""; 
            private string strNotAvailableString = "n.a.";

            /// <summary>
            /// Result fields 33 to 37 are set once during loading and never changed afterwards. The
            /// getters return them as stored.
            /// </summary>
            private KWP_VIAB_EcuEventDataField objEventMemoryRawData;
            private KWP_VIAB_EcuIdentDataField objIdentificationDataRaw;
            private KWP_VIAB_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_VIAB_ECUSIDDataField objSIDData;
            private FRAMData objFRAMData;
            /// <summary>
            /// FRAM section taken from the file during loading. It is filled before the block reads
            /// start.
            /// </summary>
            private FramRawData RawData;

            /// <summary>
            /// Raw INI text as the accessor returned it, kept so callers can get the unparsed file
            /// back.
            /// </summary>
            private string strOrginalINIFileContent = "";
            //******************************************************
            #region constructor(s)
            public ECUfileParserVIABFormat2(String Filename, ECUHardwareTyp HardwareTyp)
            {
                // Loads from disk: the path is stored first because LoadECUFile opens strFilename.
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }
            //------------------------------------------------------
            public ECUfileParserVIABFormat2(String content, ECUHardwareTyp HardwareTyp, string FilenameAlternativeText)
            {
                // Loads from text already in memory. The alternative text only takes the place of
                // a filename and is not opened.
                strFilename = FilenameAlternativeText;
                mHardwareTyp = HardwareTyp;
                LoadECUFile(content);
            }
            //------------------------------------------------------
            #endregion
            //******************************************************
            #region public methodes
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }
            //------------------------------------------------------
            public KWP_VIAB_EcuEventDataField GetEventMemory()
            {
                return  objEventMemoryRawData;
            }
            //------------------------------------------------------
            public KWP_VIAB_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }
            //------------------------------------------------------
            public KWP_VIAB_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                return objIdentificationDataScalingList;
            }
            //------------------------------------------------------
            public KWP_VIAB_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }
            //------------------------------------------------------
            public FRAMData GetFRAMData()
            {
                return objFRAMData;
            }
            //------------------------------------------------------
            #endregion
            //******************************************************
            #region private methodes
            private void LoadECUFile()
            {
                // Opens the file, keeps its raw text, builds the replace list and takes the FRAM
                // section, then runs each block reader and stores what it returns.
                objIniFileAccess = new CIniFileAccess(strFilename);
                    strOrginalINIFileContent = objIniFileAccess.GetContent();
                    // The list has to exist before the Read calls below, because ReadEventMemory
                    // passes it to GetValue for each event key.
                    mReplaceList = new List<string>();
                    mReplaceList.Add("[");
                    mReplaceList.Add("]");
                    mReplaceList.Add("\"");

                RawData = new FramRawData();
                RawData = GetFRAMSection(strFilename, true);
        
                    // Each reader catches its own exceptions where shown, so one bad block does
                    // not stop the ones after it from loading.
                    objEventMemoryRawData = ReadEventMemory();
                    objIdentificationDataRaw = ReadIdentdata();
                    objIdentificationDataScalingList = ReadIdentDataScaling();
                    objSIDData = ReadSIDData();
                    objFRAMData = ReadFRAMData();

            }

            //------------------------------------------------------
            private void LoadECUFile(string content)
            {
                // Same steps as the path overload, but both the INI access and the FRAM section
                // are built from the text in content instead of from a file.
                objIniFileAccess = new CIniFileAccess(content,false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add("\"");

                RawData = new FramRawData();
                RawData = GetFRAMSection(content, true, false);

                objEventMemoryRawData = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objIdentificationDataScalingList = ReadIdentDataScaling();
                objSIDData = ReadSIDData();
                objFRAMData = ReadFRAMData();

            }
            #region read datablocks
            /// <summary>
            /// Read Event Memory from ECU file
            /// </summary>
            /// <returns>EventMemoryRawData Struct conatining event memory information if file is available. 
            /// otherwise empty struct (invalid)</returns>
            private KWP_VIAB_EcuEventDataField ReadEventMemory()
            {
                // Reads the count from each event section, then parses every Event key of the
                // chosen section. Rows are sorted by type code into error, fault, note and
                // early-warning tables, and each table is trimmed to its real row count. Any
                // missing key, wrong prefix or parse exception turns the whole result into error
                // data.
                try
                {
                    // Each buffer gets one row per declared event once the count is read below.
                    uint[,] EventList = new uint[10, 94];
                    uint[,] ErrorList = new uint[10, 94];
                    uint[,] FaultList = new uint[10, 94];
                    uint[,] NoteList = new uint[10, 94];
                    uint[,] EarlyWarningsList = new uint[10, 94];

                    string strHex = "";
                    uint[] Output;

                    int CurrentMemory = 0;
                    int LibMemory = 0;
                    int LastMemory = 0;
                    int numberOfEvents = 0;

                    int errorEvents = 0;
                    int faultEvents = 0;
                    int noteEvents = 0;
                    int earlywarningEvents = 0;

                    bool LibEvents = false;

                    // "-1" is the default for a missing key, so an absent section leaves its count
                    // at 0. Non-numeric text throws here and lands in the catch.
                    strHex = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (strHex != "-1") CurrentMemory = Convert.ToInt32(strHex);
                    strHex = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strHex != "-1") LastMemory = Convert.ToInt32(strHex);
                    strHex = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strHex != "-1")
                    {
                        LibMemory = Convert.ToInt32(strHex);
                        LibEvents = true;
                    }
                    // A library section that is present but declares 0 events, or no library
                    // section with 0 current events, gives the valid empty result instead of an
                    // error.
                    if (LibMemory == 0 & LibEvents == true) return CreateEmptyEventData();
                    if (CurrentMemory == 0 && LibEvents == false) return CreateEmptyEventData();

                    // The library section wins whenever it exists. Only without it are the current
                    // events read, and the EventMemLast entries themselves are never parsed.
                    string section = "EventMemLib";
                    int MaxSize = LibMemory;

                    if (!LibEvents)
                    {
                        section = "EventMem";
                        MaxSize = CurrentMemory;
                    }
                    // A negative declared count gives zero-row tables. The loop below then does
                    // not run, and the result is valid with empty arrays rather than null ones.
                    int RowCount = Math.Max(MaxSize, 0);
                    EventList = new uint[RowCount, 94];
                    ErrorList = new uint[RowCount, 94];
                    FaultList = new uint[RowCount, 94];
                    NoteList = new uint[RowCount, 94];
                    EarlyWarningsList = new uint[RowCount, 94];
                    // Starts at 1 and goes up once per parsed event, so it always equals
                    // eventCounter + 1 at the point of use.
                    int entryCounter = 1;
                    for (int eventCounter = 0; eventCounter < MaxSize; eventCounter++)
                    {
                        // Keys are numbered from 1, so eventCounter 0 reads Event1 and
                        // eventCounter 4 reads Event5.
                        strHex = objIniFileAccess.GetValue(section, "Event" + (eventCounter+1).ToString(), "???", mReplaceList);
                        if (strHex != "???")
                        {
                            strHex = strHex.Trim();
                            // Each event string has to start with the bytes "57 01". A string
                            // shorter than five characters throws in Substring, which also ends in
                            // error data through the catch.
                            if (strHex.Substring(0, 5) != "57 01")
                            {
                                return CreateErrorEventData();
                            }
                            // Decoded event values. Index 5 carries the type code that picks the
                            // category.
                            Output = ConvertHexToDezEventData(strHex);

                            //Anzahl Einträge
                            if (Output[5] > 8 || Output[5] < 1) Output[5] = 8;
                            // A type code outside 1 to 8 is forced to 8, so for example a 0 or a
                            // 12 counts as a note.
                            numberOfEvents = Convert.ToInt32(Output[5]);

                            // Columns 0 and 1 are never written and stay 0. Values from index 2
                            // onward go into the same column in every table the event belongs to.
                            for (int i = 2; i < Output.Length; i++)
                            {
                                //Alle Ereignisse in Gesamtfehliste aufnehmen
                                EventList[eventCounter, i] = Convert.ToUInt32(Output[i]);
                                // Column 93 holds the 1-based position of the event in the
                                // section, so each table row can be traced back to its Event key.
                                EventList[eventCounter, 93] = Convert.ToUInt32(eventCounter+1);

                                //Aufnehmen this is a Error event and System Error event
                                if (numberOfEvents == 1 || numberOfEvents == 2)
                                {
                                    ErrorList[errorEvents, i] = Convert.ToUInt32(Output[i]);
                                    ErrorList[errorEvents, 93] = Convert.ToUInt32(eventCounter+1);

                                }
                                //Aufnehmen this is a Fault event and System Fault event
                                if (numberOfEvents == 3 || numberOfEvents == 4)
                                {
                                    FaultList[faultEvents, i] = Convert.ToUInt32(Output[i]);
                                    FaultList[faultEvents, 93] = Convert.ToUInt32(eventCounter+1);
                                }
                                //Aufnehmen this is a Note event
                                if (numberOfEvents == 5 || numberOfEvents == 6 || numberOfEvents == 8)
                                {
                                    NoteList[noteEvents, i] = Convert.ToUInt32(Output[i]);
                                    NoteList[noteEvents, 93] = Convert.ToUInt32(eventCounter + 1);
                                }
                                //Aufnehmen this is a Vorwarnung event
                                if (numberOfEvents == 7)
                                {
                                    EarlyWarningsList[earlywarningEvents, i] = Convert.ToUInt32(Output[i]);
                                    // entryCounter matches eventCounter + 1 here, so early
                                    // warnings carry the same 1-based key number as the other
                                    // tables.
                                    EarlyWarningsList[earlywarningEvents, 93] = Convert.ToUInt32(entryCounter);
                                }
                            
                            }
                            // The category counters go up only after all columns are copied, so
                            // every column of one event lands in the same row. For example, types
                            // 1, 7 and 5 in a row give one error, one early warning, one note and
                            // three events.
                            entryCounter++;

                                //Aufnehmen this is a Error event and System Error event
                                if (numberOfEvents == 1 || numberOfEvents == 2) errorEvents++;
                                //Aufnehmen this is a Fault event and System Fault event
                                if (numberOfEvents == 3 || numberOfEvents == 4) faultEvents++;
                                //Aufnehmen this is a Note event
                                if (numberOfEvents == 5 || numberOfEvents == 6 || numberOfEvents == 8) noteEvents++;
                                //Aufnehmen this is a Vorwarnung event
                                if (numberOfEvents == 7) earlywarningEvents++;

                        }
                        else
                        {
                            // One missing Event key discards every event parsed so far, not just
                            // that entry.
                            return CreateErrorEventData();
                        }
                    }
                    //Event Memory Informationen in Dataklasse legen
                    KWP_VIAB_EcuEventDataField objEvents = new KWP_VIAB_EcuEventDataField();
                    objEvents.NumberOfErrors = Convert.ToUInt32(errorEvents);
                    objEvents.NumberOfFaults = Convert.ToUInt32(faultEvents);
                    objEvents.NumberOfNotes = Convert.ToUInt32(noteEvents);
                    // entryCounter - 1 equals the number of parsed events, which is the declared
                    // count of the chosen section.
                    objEvents.NumberOfEvents = Convert.ToUInt32(entryCounter-1);
                    objEvents.NumberOfEarlyWarnings = Convert.ToUInt32(earlywarningEvents);


                    // The current and last counts come from the section headers even when the
                    // library section was parsed. The library status is the number of parsed
                    // events, whichever section was used.
                    objEvents.StatusNumberOfCurrentEvents = Convert.ToUInt32(CurrentMemory);
                    objEvents.StatusNumberOfLastEvents = Convert.ToUInt32(LastMemory);
                    objEvents.StatusNumberOfLibEvents = Convert.ToUInt32(entryCounter-1);

                    // The result arrays are sized to the real counts. Callers see no unused rows
                    // from the buffers.
                    objEvents.ArrayOfEvents = new uint[entryCounter-1, 94];
                    objEvents.ArrayOfErrors = new uint[errorEvents, 94];
                    objEvents.ArrayOfFaults = new uint[faultEvents, 94];
                    objEvents.ArrayOfNotes = new uint[noteEvents, 94];
                    objEvents.ArrayOfEarlyWarnings = new uint[earlywarningEvents, 94];

                    // One loop over all events also fills the smaller tables, because no category
                    // count can exceed the total event count.
                    for (int i = 0; i < entryCounter-1; i++)
                    {
                        for (int j = 0; j < 94; j++)
                        {
                            objEvents.ArrayOfEvents[i, j] = EventList[i, j];
                            if (i < faultEvents)  objEvents.ArrayOfFaults[i, j] = FaultList[i, j];
                            if (i < errorEvents) objEvents.ArrayOfErrors[i, j] = ErrorList[i, j];
                            if (i < noteEvents) objEvents.ArrayOfNotes[i, j] = NoteList[i, j];
                            if (i < earlywarningEvents) objEvents.ArrayOfEarlyWarnings[i, j] = EarlyWarningsList[i, j];
                        }
                    }
                    objEvents.DataIsValid = true;
                    return objEvents;
                }
                catch (Exception e)
                {
                    // Any exception, such as a bad number or an index past the 94 columns, is
                    // logged and reported as error data.
                    objLogger.Log(e);
                    return CreateErrorEventData();
                }
            }
            //------------------------------------------------------
            private KWP_VIAB_EcuEventDataField CreateEmptyEventData()
            {
                // Result for a file with no events: every count is zero and every table is null.
                // Callers must handle null arrays here, unlike the zero-row arrays of a negative
                // count.
                uint[,] TempArray = null;
                KWP_VIAB_EcuEventDataField Output = new KWP_VIAB_EcuEventDataField();
                Output.NumberOfErrors = 0;
                Output.NumberOfEvents = 0;
                Output.NumberOfFaults = 0;
                Output.NumberOfNotes = 0;
                Output.NumberOfEarlyWarnings = 0;

                Output.StatusNumberOfCurrentEvents = 0;
                Output.StatusNumberOfLastEvents = 0;
                Output.StatusNumberOfLibEvents = 0;


                Output.ArrayOfErrors = TempArray;
                Output.ArrayOfEvents = TempArray;
                Output.ArrayOfFaults = TempArray;
                Output.ArrayOfNotes = TempArray;
                Output.ArrayOfEarlyWarnings = TempArray;

                // An empty event memory is treated as valid data, not as an error.
                Output.DataIsValid = true;
                return Output;
            }
            #endregion
            #endregion
        }
        internal partial class ECUfileParserDIWA3E200Format1: BaseClass
        {
            #region private functions E200
            /// <summary>
            /// Builds the DIWA3 E200 runtime record from the E200BDS Intel HEX block. Each
            /// predefined field is decoded from its byte position in the joined hex text and
            /// flagged valid or invalid. A wrong total length gives an empty-data error; any
            /// exception gives a corrupt-data error.
            /// </summary>
            private KWP_DIWA3_E200_EcuRuntimeDataField ReadRuntimeData()
            {
                try
                {
                    int val;
                    uint CRC32Value;

                    string Input;

                    KWP_DIWA3_E200_EcuRuntimeDataField Output = new KWP_DIWA3_E200_EcuRuntimeDataField();

                    // The joined data bytes of the block, two hex characters per byte.
                    Input = ParseIntelHexString("E200BDS").Trim();

                    int leng = Input.Length;
                    // The block must decode to exactly 768 hex characters, which is 384 bytes, for
                    // example 24 data records of 16 bytes. Any other length is reported as empty
                    // data.
                    if (leng != 768) 
                    {
                        Output = new KWP_DIWA3_E200_EcuRuntimeDataField();
                        Output.DataIsValid = false;
                        Output.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return Output;
                    }

                    val = Converter.strHex2Int32(Input.Substring(Output.DataFields[3].Position*2, Output.DataFields[3].Length*2), Endian.little);
                    
                    //CHECKSUM
                    string strTest = Input.Substring(Output.DataFields[65].Position * 2, Output.DataFields[65].Length * 2);
                    CRC32Value = (uint)Converter.strHex2Int32(strTest, Endian.little);

                    //FAULTDET
                    int nr = Converter.strHex2Int32(Input.Substring(Output.DataFields[85].Position*2, Output.DataFields[85].Length*2), Endian.little);

                    //PSERM
                    int PSERM = Converter.strHex2Int32(Input.Substring(Output.DataFields[101].Position * 2, Output.DataFields[101].Length * 2), Endian.little);
                    // Field keys above 101 are still decoded but always marked invalid. Keys up to
                    // 101 are valid unless their value is one of the marker constants.
                    int number = 101;

                    // The field table comes with the new runtime object. Every entry gets its
                    // value overwritten from the hex text.
                    foreach (KeyValuePair<int, E200_RuntimeField> DataPair in Output.DataFields)
                    {
                        // Byte offsets are doubled into character offsets. A field at byte 4 with
                        // length 2 reads characters 8 to 11, little endian. A field that runs past
                        // the text throws and ends in the corrupt-data result.
                        DataPair.Value.Value = Converter.strHex2Int64(Input.Substring(DataPair.Value.Position * 2, DataPair.Value.Length * 2), Endian.little, false);
                        if (DataPair.Key <= number) DataPair.Value.DataIsValid = true;
                        else DataPair.Value.DataIsValid = false;
                        // Values that equal the not-available or error constant, widened to long,
                        // are marked invalid even for keys up to 101.
                        if (DataPair.Value.Value == (long)Constants.i32NotAvailable || DataPair.Value.Value == (long)Constants.i32Error) DataPair.Value.DataIsValid = false;
                    }
                    Output.DataIsValid = true;

                    return Output;
                }
                catch(Exception e)
                {
                    objLogger.Log(e);
                    // Every exception, including a failed Substring, is reported as corrupt data
                    // rather than empty data.
                    KWP_DIWA3_E200_EcuRuntimeDataField Output = new KWP_DIWA3_E200_EcuRuntimeDataField();
                    Output.DataIsValid = false;
                    Output.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return Output;
                }
            }
            //------------------------------------------------------
            private GPScoordinates ReadGPSData()
            {
                // Gets one GPS position from the GPS section. RMC sentences are preferred over
                // GGA, and a fresh GPScoordinates is returned when neither is present or parsing
                // fails.
                try
                {
                    string Input = objIniFileAccess.GetValue("GPS", "GGA1", "???", mReplaceList);
                    string InputExt = objIniFileAccess.GetValue("GPS", "RMC1", "???", mReplaceList);

                    // RMC1 decides whether RMC data is used at all. When RMC1 is absent, no other
                    // RMC key is looked at.
                    if (InputExt != "???")
                    {
                        //CURRENT GPS
                        string strEXE = objIniFileAccess.GetValue("GPS", "COUNT", "???", mReplaceList);
                        if (strEXE != "???")
                        {
                            // COUNT picks the newest RMC key, so a COUNT of 3 reads RMC3. If that
                            // key is missing, the code falls back to RMC1.
                            string strGPS = objIniFileAccess.GetValue("GPS", "RMC" + strEXE, "???", mReplaceList);
                            if (strGPS != "???")
                            {
                                return Converter.strRMC2GPS(strGPS);
                            }
                            else
                            {
                                return Converter.strRMC2GPS(InputExt);
                            }
                        }
                        else
                        {
                            return Converter.strRMC2GPS(InputExt);
                        }
                    }
                    else if (Input != "???")
                    {
                        // A GGA sentence is used only when there is no RMC1 entry.
                        return Converter.strGGA2GPS(Input);
                    }
                    else
                    {
                        return new GPScoordinates();
                    }

                    
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return new GPScoordinates();
                }
            }
            //------------------------------------------------------
            private SmartBoxInfo ReadSmartBoxInfo()
            {
                // Reads box details from SmartBoxInfo, or only axle and tyre radius from ALADIN
                // when that section is missing. Non-numeric numbers throw, and the catch then
                // returns a fresh object, so values read before the failure are lost.
                try
                {
                    SmartBoxInfo smartBoxInfoRawData = new SmartBoxInfo();

                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        // Vehicle name and VIN take the not-available text itself when their key
                        // is missing. The numeric fields below keep their defaults instead.
                        smartBoxInfoRawData.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, mReplaceList);
                        smartBoxInfoRawData.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, mReplaceList);

                        string strValue = "";
                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.Version = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.Axle = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.DynamicTyreRadius = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.IMEI = strValue;

                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.Mileage = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) smartBoxInfoRawData.Platform = strValue;


                        // The presence of the section is enough for a valid result, even if every
                        // key in it is missing.
                        smartBoxInfoRawData.DataIsValid = true;
                    }
                    else
                    {
                        string strValue = "";
                        // Fallback path: it is used only when the SmartBoxInfo section is absent.
                        strValue = objIniFileAccess.GetValue("ALADIN", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                        {
                            smartBoxInfoRawData.Axle = Convert.ToInt32(strValue);
                        }
                        strValue = objIniFileAccess.GetValue("ALADIN", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                        {
                            smartBoxInfoRawData.DynamicTyreRadius = Convert.ToInt32(strValue);
                        }
                        // strValue still holds rDyn here, so the result counts as valid only when
                        // rDyn exists. iAxle alone is not enough.
                        if(strValue != Constants.strNotAvailable)smartBoxInfoRawData.DataIsValid = true;
                    }
                    return smartBoxInfoRawData;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return new SmartBoxInfo();
                }
            }

            private UploadInfromation ReadUploadInformation()
            {
                // Reads the user text and dashboard mileage from UploadInformation. Mileage is
                // kept as text. Without the section, the default object comes back.
                try
                {
                    UploadInfromation uploadInformation = new UploadInfromation();

                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strValue = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) uploadInformation.UserInformation = strValue;


                        strValue = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) uploadInformation.MileageDashBoard = strValue;

                        // The section being there is enough for a valid result. Missing keys leave
                        // their fields at default.
                        uploadInformation.DataIsValid = true;
                    }

                    return uploadInformation;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return new UploadInfromation();
                }
            }

            private ECUFileDeltaInfo ReadDeltaInfo()
            {
                // Reads the delta details of the file: mileages, hours, partner file names,
                // adaption state and two upload timestamps. Without the DeltaInfo section, or on
                // an outer exception, a default object comes back.
                try
                {
                    ECUFileDeltaInfo deltaFileInfo = new ECUFileDeltaInfo();

                    if (objIniFileAccess.CheckSection("DeltaInfo"))
                    {
                        // VIN takes the not-available text when the key is missing.
                        deltaFileInfo.VIN = objIniFileAccess.GetValue("DeltaInfo", "VIN", Constants.strNotAvailable, mReplaceList);

                        string strValue = objIniFileAccess.GetValue("DeltaInfo", "TotalMileage", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.TotalMileage = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("DeltaInfo", "TotalOperatingHours", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.TotalOperatingHours = Convert.ToInt32(strValue);


                        strValue = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerNew", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.FilenameNewFile = strValue;

                        strValue = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerOld", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.FilenameOldFile = strValue;

                        strValue = objIniFileAccess.GetValue("DeltaInfo", "TotalMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.TotalMilageCAN = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("DeltaInfo", "DeltaMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.DeltaMilageCAN = Convert.ToInt32(strValue);

                        strValue = objIniFileAccess.GetValue("DeltaInfo", "LastAdaptionState", Constants.strNotAvailable, mReplaceList);
                        // Any integer is accepted by the cast, including one with no named status.
                        if (strValue != Constants.strNotAvailable) deltaFileInfo.LastAdaptionState = (DIWAAdaptionStatus)Convert.ToInt32(strValue);

                        string LastUploadDateStr = "";
                        string LastUploadTimeStr = "";

                        LastUploadTimeStr = objIniFileAccess.GetValue("DeltaInfo", "LastUploadTime", Constants.strNotAvailable, mReplaceList);
                        LastUploadDateStr = objIniFileAccess.GetValue("DeltaInfo", "LastUploadDate", Constants.strNotAvailable, mReplaceList);
                        // A timestamp is parsed only when both parts exist, neither holds a
                        // marker, the date has "-" or "." and the time has ":". Otherwise
                        // LastUploadDate keeps its default.
                        if (LastUploadDateStr != Constants.strError && LastUploadDateStr != Constants.strNotAvailable 
                            && LastUploadTimeStr != Constants.strError && LastUploadTimeStr != Constants.strNotAvailable
                            &&   (LastUploadDateStr.Contains('-') || LastUploadDateStr.Contains('.'))        
                             &&   LastUploadTimeStr.Contains(':')     )
                        {
                            try
                            {
                                int year;
                                int month;
                                int day;
                                // "-" means year-month-day order and "." means day.month.year. A
                                // date containing both uses the "-" order.
                                if (LastUploadDateStr.Contains('-'))
                                {
                                    year=Convert.ToInt32(LastUploadDateStr.Split('-')[0]);
                                    month=Convert.ToInt32(LastUploadDateStr.Split('-')[1]);
                                    day = Convert.ToInt32(LastUploadDateStr.Split('-')[2]);                              
                                }
                                else
                                {
                                    day=Convert.ToInt32(LastUploadDateStr.Split('.')[0]);
                                    month =Convert.ToInt32(LastUploadDateStr.Split('.')[1]);
                                    year = Convert.ToInt32(LastUploadDateStr.Split('.')[2]);
                                }
                                int hour = Convert.ToInt32(LastUploadTimeStr.Split(':')[0]);
                                int min = Convert.ToInt32(LastUploadTimeStr.Split(':')[1]);
                                int sec = Convert.ToInt32(LastUploadTimeStr.Split(':')[2]);

                                // Years below 2000 have 2000 added, so two-digit years are read as
                                // 20xx.
                                if (year < 2000) year += 2000;

                                // Rough range check before building the DateTime. Values the
                                // constructor still rejects, such as day 31 in a 30-day month,
                                // throw and are caught just below.
                                if (0 < year && 0 < month && month < 13 && 0 < day && day < 32 && -1 < hour && hour < 25 && -1 < min && min < 61 && -1 < sec && sec < 61)
                                {
                                    deltaFileInfo.LastUploadDate = new DateTime(year, month, day, hour, min, sec);
                                }
                                else
                                {
                                    deltaFileInfo.LastUploadDate = new DateTime(0);
                                }
                            }
                            catch (Exception exc)
                            {
                                objLogger.Log(exc);
                                // A bad date or time gives DateTime(0) but does not make the whole
                                // delta result invalid.
                                deltaFileInfo.LastUploadDate = new DateTime(0);
                            }
                        }
                        
                        //next section
                        string OldDeltaUploadTimeStr = "";
                        string OldDeltaUploadDateStr = "";

                        // Same parsing and fallback rules as the last-upload timestamp, applied to
                        // the old partner file's upload time.
                        OldDeltaUploadTimeStr = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadTime", Constants.strNotAvailable, mReplaceList);
                        OldDeltaUploadDateStr = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadDate", Constants.strNotAvailable, mReplaceList);
                        if (OldDeltaUploadDateStr != Constants.strError && OldDeltaUploadDateStr != Constants.strNotAvailable
                            && OldDeltaUploadTimeStr != Constants.strError && OldDeltaUploadTimeStr != Constants.strNotAvailable
                            && (OldDeltaUploadDateStr.Contains('-') || OldDeltaUploadDateStr.Contains('.'))
                             && OldDeltaUploadTimeStr.Contains(':'))
                        {
                            try
                            {
                                int year;
                                int month;
                                int day;
                                if (OldDeltaUploadDateStr.Contains('-'))
                                {
                                    year = Convert.ToInt32(OldDeltaUploadDateStr.Split('-')[0]);
                                    month = Convert.ToInt32(OldDeltaUploadDateStr.Split('-')[1]);
                                    day = Convert.ToInt32(OldDeltaUploadDateStr.Split('-')[2]);
                                }
                                else
                                {
                                    day = Convert.ToInt32(OldDeltaUploadDateStr.Split('.')[0]);
                                    month = Convert.ToInt32(OldDeltaUploadDateStr.Split('.')[1]);
                                    year = Convert.ToInt32(OldDeltaUploadDateStr.Split('.')[2]);
                                }
                                int hour = Convert.ToInt32(OldDeltaUploadTimeStr.Split(':')[0]);
                                int min = Convert.ToInt32(OldDeltaUploadTimeStr.Split(':')[1]);
                                int sec = Convert.ToInt32(OldDeltaUploadTimeStr.Split(':')[2]);

                                if (year < 2000) year += 2000;

                                if (0 < year && 0 < month && month < 13 && 0 < day && day < 32 && -1 < hour && hour < 25 && -1 < min && min < 61 && -1 < sec && sec < 61)
                                {
                                    deltaFileInfo.UploadDateOldFile = new DateTime(year, month, day, hour, min, sec);
                                }
                                else
                                {
                                    deltaFileInfo.UploadDateOldFile = new DateTime(0);
                                }
                            }
                            catch (Exception exc)
                            {
                                objLogger.Log(exc);
                                deltaFileInfo.UploadDateOldFile = new DateTime(0);
                            }
                        }




                        // Valid as soon as the section exists. Each timestamp may still be default
                        // or DateTime(0).
                        deltaFileInfo.DataIsValid = true;
                        return deltaFileInfo;
                    }
                    else
                    {
                        return new ECUFileDeltaInfo();
                    }
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return new ECUFileDeltaInfo();
                }
            }
            //------------------------------------------------------
            private string ToE200Number(string number)
            {
                // Formats an 8-character number as 2.4.2 groups. Any other length comes back
                // trimmed but unchanged, and on an exception the untouched input is returned.
                string orginal = number;
                try
                {
                    number = number.Trim();
                    if (number.Length != 8)
                    {
                        return number;
                    }
                    else
                    {
                        // For example "12345678" becomes "12.3456.78".
                        return number.Substring(0, 2) + "." + number.Substring(2, 4) + "." + number.Substring(6);
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return orginal;
                }
            }
            //------------------------------------------------------
            /// <summary>
            /// Liefert die größe des gestarteten Arrays zurück
            /// </summary>
            /// <param name="Hex">Hex Daten die gescanner werden</param>
            /// <returns></returns>
            private int GetNextArraySize(string Hex)
            {
                // The first four hex characters give two bytes, X and Y, and their product is
                // returned. "0A03" gives 10 × 3 = 30. Only uppercase digits are found in Ref; any
                // other character counts as -1.
                string Ref = "0123456789ABCDEF";
                int XNum = (Ref.IndexOf(Hex.Substring(0, 1)) * 16 + Ref.IndexOf(Hex.Substring(1, 1)));
                int YNum = (Ref.IndexOf(Hex.Substring(2, 1)) * 16 + Ref.IndexOf(Hex.Substring(3, 1)));
                int grossesArray = (YNum * XNum);
                return grossesArray;
            }
            //------------------------------------------------------
            /// <summary>
            /// Return the new Integer Array (Der Speicherinhalt von Hex und XNum wird übernommen)
            /// </summary>
            /// <param name="ID">Identifier</param>
            /// <param name="list">Parameter der generierung</param>
            /// <param name="XNum">X Größe des Arrays</param>
            /// <param name="YNum">Y Größe des Arrays</param>
            /// <returns></returns>
            private int[] GetNewIntArray(int ID, System.Collections.ArrayList list, int XNum, int YNum)
            {
                //Der IdentifierArray hat 3. stellen (siehe "GetNextArraySize(string Hex)" in der "ConvertHexToDez"
                int[] Output = new int[list.Count + 3];

                //Schleife durch alle "3. stelligen" ParameterArrayWerte gehen und WErte übernehmen.
                for (int i = 3; i <= list.Count + 2; i++)
                {
                    // The list values are copied from index 3 onward, so a list of 5 gives an
                    // array of 8. Every list item has to be a boxed int, or the cast throws.
                    Output[i] = (int)list[i - 3];
                }
                //Identifier, XNum und YNum hier noch aufnehmen.
                Output[0] = ID;
                // Layout of the result: index 0 is the ID, 1 is X, 2 is Y, then the list values.
                Output[1] = XNum;
                Output[2] = YNum;
                return Output;
            }
            //------------------------------------------------------
            /// <summary>
            /// Liefert die größe des GROSSEN XArrays
            /// </summary>
            /// <param name="Hex"></param>
            private int GetNextArrayXSize(string Hex)
            {
                // Returns only the first byte of the four-character header, so "0A03" gives 10.
                string Ref = "0123456789ABCDEF";
                int XNum = (Ref.IndexOf(Hex.Substring(0, 1)) * 16 + Ref.IndexOf(Hex.Substring(1, 1)));
                int YNum = (Ref.IndexOf(Hex.Substring(2, 1)) * 16 + Ref.IndexOf(Hex.Substring(3, 1)));
                return XNum;
            }
            //------------------------------------------------------
            /// <summary>
            /// Liefert die größe des GROSSEN YArrays
            /// </summary>
            /// <param name="Hex"></param>
            private int GetNextArrayYSize(string Hex)
            {
                // Returns only the second byte of the four-character header, so "0A03" gives 3.
                string Ref = "0123456789ABCDEF";
                int XNum = (Ref.IndexOf(Hex.Substring(0, 1)) * 16 + Ref.IndexOf(Hex.Substring(1, 1)));
                int YNum = (Ref.IndexOf(Hex.Substring(2, 1)) * 16 + Ref.IndexOf(Hex.Substring(3, 1)));
                return YNum;
            }
            //------------------------------------------------------
            private string ParseIntelHexString(string DataBlock)
            {
                // Joins the data bytes of all Intel HEX data records in a section, in the order
                // the section lists them, into one hex string. A missing section yields an empty
                // string.
                StringBuilder sb = new StringBuilder();
                List<IniItem> result = objIniFileAccess.GetAllValues(DataBlock);
                if (result != null)
                {
                    foreach (IniItem item in result)
                    {
                        if (item.Value != "")
                        {
                            // Only values starting with ':' are treated as records. Other
                            // non-empty values are skipped.
                            if (item.Value[0] == ':')
                            {
                                // Characters 7 and 8 hold the record type, and only type 00 (data)
                                // is used. End-of-file and address records are dropped.
                                string strType = item.Value.Substring(7, 2);
                                if (strType == "00")
                                {
                                    // This skips the 9-character prefix (colon, count, address,
                                    // type) and the 2-character checksum at the end. A
                                    // 43-character record gives its 32 data characters.
                                    sb.Append(item.Value.Substring(9, item.Value.Length - 11));
                                }
                            }
                        }
                    }
                    return sb.ToString().Trim();
                }
                else return "";
            }
            #endregion
	    }
    }
}
