/*
 * Parses one ECU file in INI form and keeps its contents as typed objects for event memory,
 * identification, identification scaling and further data groups. A constructor stores the
 * filename or label and the hardware type, then calls a LoadECUFile overload. That overload builds
 * the INI accessor, keeps the raw text, builds the shared replace list, and then fills each field
 * through a Read method. It ends with CalculateAccelerationData. The read methods shown here catch
 * their own exceptions, log them and return an object with DataIsValid false and ErrorCode
 * ECUFileDataCorrupt. The public getters only hand back what was filled during construction.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using VALLAREX.BasicApplicationLayer.Converter;
	using VALLAREX.BasicApplicationLayer.Defines;
	using VALLAREX.BasicApplicationLayer.IO;
	using VALLAREX.DiagnosticLayer.Defines;
	using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

    /// <summary>
    /// Provides access to ECU files
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format1 : BaseClass
        {
            #region members
            /// <summary>
            /// Helper to access ECU file content
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            /// <summary>
            /// List of characters that should be removed from output
            /// </summary>
            private List<string> mReplaceList;
            //Base file information
            /// <summary>
            /// Type of ECU hardware
            /// </summary>
            private ECUHardwareTyp mHardwareTyp;

            /// <summary>
            /// Events read from file
            /// </summary>
            private KWP_DIWA5_EcuEventDataField objEventMemoryRawData;
            
            /// <summary>
            /// Identification data read from file
            /// </summary>
            private KWP_DIWA5_EcuIdentDataField objIdentificationDataRaw;
            /// <summary>
            /// Identification data scaling list read from file
            /// </summary>
            private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
            /// <summary>
            /// Runtime data read from file
            /// </summary>
            private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
            /// <summary>
            /// Service data read from file
            /// </summary>
            private KWP_DIWA5_ECUServiceDataField objServiceData;

            /// <summary>
            /// History data read from file
            /// </summary>
            private KWP_DIWA5_ECUHistoryDataField objHistoryData;

            /// <summary>
            /// Adaption parameter data
            /// </summary>
            private KWP_DIWA5_ECUAdaptionDataField objAdaptionData;

            /// <summary>
            /// Scourcer data
            /// </summary>
            private KWP_DIWA5_ECUScourcerDataField objScourcerData;

            /// <summary>
            /// Smart ID data
            /// </summary>
            private KWP_DIWA5_ECUSIDDataField objSIDData;

            /// <summary>
            /// Datasets
            /// </summary>
            private KWP_DIWA5_ECUDataSetDataField objDataSetData;
            /// <summary>
            /// GPS information data
            /// </summary>
            private GPScoordinates objGPS;
            /// <summary>
            /// SmartBox information
            /// </summary>
            private SmartBoxInfo objSmartBoxInfo;
            /// <summary>
            /// Information about the upload
            /// </summary>
            private UploadInfromation objUploadInformation;
            /// <summary>
            /// Information about the delta data
            /// </summary>
            private ECUFileDeltaInfo objDeltaInfo;
            /// <summary>
            /// The original content of the ECU file
            /// </summary>
            private string strOrginalINIFileContent;
            /// <summary>
            /// Contains the name of the ECU file the data has been read from.
            /// </summary>
            private string strFilename = "";
            /// <summary>
            /// Defines the custom string when the value is not existing.
            /// </summary>
            private string strNotAvailableString = "n.a.";
            #endregion members

            #region constructors
            /// <summary>
            /// Creates a new instance of the <see cref="ECUfileParserDIWA5Format1"/> class
            /// and parses the given ECU file.
            /// </summary>
            /// <param name="Filename">Path and filename of ECU file</param>
            /// <param name="HardwareTyp">Type of ECU hardware</param>
            public ECUfileParserDIWA5Format1(string Filename, ECUHardwareTyp HardwareTyp)
            {
                // Any exception from loading is logged and swallowed, so construction never fails.
                // Fields assigned before the failure keep their values, and the later ones stay at
                // their defaults, which is null for reference types.
                try
                {
                    // The filename must be stored before LoadECUFile runs, because that overload
                    // opens the file through this field.
                    this.strFilename = Filename;
                    this.mHardwareTyp = HardwareTyp;

                    // All parsing happens here, once. Nothing in this class reloads the data
                    // later, so the getters return this snapshot for the lifetime of the instance.
                    this.LoadECUFile();
                }
                catch (Exception exp)
                {
                    objLogger.Log(exp);
                }
            }

            /// <summary>
            /// Creates a new instance of the <see cref="ECUfileParserDIWA5Format1"/> class
            /// and parses the given ECU file.
            /// </summary>
            /// <param name="content">file content</param>
            /// <param name="HardwareTyp">Type of ECU hardware</param>
            /// <param name="AlternativeFilenameText">Text that will be stored instead of the filename</param>
            public ECUfileParserDIWA5Format1(string content, ECUHardwareTyp HardwareTyp, string AlternativeFilenameText)
            {
                // This has the same log-and-continue behaviour as the file-based constructor: a
                // failure inside LoadECUFile leaves the remaining fields at their defaults.
                try
                {
                    // The caller's label takes the place of a path here. Nothing in this overload
                    // opens a file, so the text only names the source.
                    this.strFilename = AlternativeFilenameText;
                    this.mHardwareTyp = HardwareTyp;

                    // The content is handed to the text-based LoadECUFile overload, which parses
                    // it directly instead of reading from disk.
                    this.LoadECUFile(content);
                }
                catch (Exception exp)
                {
                    objLogger.Log(exp);
                }
            }
            #endregion construstors

            #region public functions
            /// <summary>
            /// Gets the orginal INI file content
            /// </summary>
            /// <returns>The complete content of the ECU file</returns>
            public string GetOrginalINIFileContent()
            {
                // This is the text captured by the accessor at load time. If loading failed before
                // that step, it is still null.
                return this.strOrginalINIFileContent;
            }

            /// <summary>
            /// Gets the upload information
            /// </summary>
            /// <returns>Upload information</returns>
            public UploadInfromation GetUploadInformationData()
            {
                // Returns the object filled by ReadUploadInformation during construction, or the
                // default value if loading stopped earlier.
                return objUploadInformation;
            }

            /// <summary>
            /// Gets the delta information
            /// </summary>
            /// <returns>Delta information</returns>
            public ECUFileDeltaInfo GetDeltaInformationData()
            {
                // Returns the object filled by ReadDeltaInfo during construction, or the default
                // value if loading stopped earlier.
                return objDeltaInfo;
            }

            /// <summary>
            /// Gets information about the SmartBox
            /// </summary>
            /// <returns>SmartBox information</returns>
            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }
            /// <summary>
            /// Gets GPS information
            /// </summary>
            /// <returns>Filled object with GPS information</returns>
            public GPScoordinates GetGPSData()
            {
                // Returns the object filled by ReadGPSData during construction.
                return objGPS;
            }

            /// <summary>
            /// Return event memory data
            /// </summary>
            /// <returns>Event memory data</returns>
            public KWP_DIWA5_EcuEventDataField GetEventMemory()
            {
                // Returns either a filled object, the empty object from CreateEmptyEventData or
                // the error object from CreateErrorEventData. Callers should check DataIsValid,
                // and check the arrays for null.
                return this.objEventMemoryRawData;
            }

            /// <summary>
            /// Returns identification data
            /// </summary>
            /// <returns>Identification data</returns>
            public KWP_DIWA5_EcuIdentDataField GetIdentificationData()
            {
                // On a parse failure this is the error object from CreateErrorIdentData, with
                // every text field set to "n.a." and DataIsValid false.
                return this.objIdentificationDataRaw;
            }

            /// <summary>
            /// Gets identification data scaling list
            /// </summary>
            /// <returns>Identification data scaling list</returns>
            public KWP_DIWA5_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                // On failure ScalingList is null, not an empty list, so callers must check
                // DataIsValid first.
                return this.objIdentificationDataScalingList;
            }

            /// <summary>
            /// Gets runtime data
            /// </summary>
            /// <returns>Runtime data</returns>
            public KWP_DIWA5_ECURuntimeDataField GetRuntimeData()
            {
                return this.objRuntimeData;
            }

            /// <summary>
            /// Gets maintenance data
            /// </summary>
            /// <returns>Maintenance data</returns>
            public KWP_DIWA5_ECUServiceDataField GetServiceData()
            {
                return this.objServiceData;
            }

            /// <summary>
            /// Gets history data
            /// </summary>
            /// <returns>Filled history data object</returns>
            public KWP_DIWA5_ECUHistoryDataField GetHistoryData()
            {
                return this.objHistoryData;
            }

            /// <summary>
            /// Gets adaption data
            /// </summary>
            /// <returns>Filled adaption data object</returns>
            public KWP_DIWA5_ECUAdaptionDataField GetAdaptionData()
            {
                return this.objAdaptionData;
            }

            /// <summary>
            /// Gets scourcer data
            /// </summary>
            /// <returns>Filled scourcer data object</returns>
            public KWP_DIWA5_ECUScourcerDataField GetScourcerData()
            {
                return this.objScourcerData;
            }

            /// <summary>
            /// Gets SID data
            /// </summary>
            /// <returns>Filled SID data object</returns>
            public KWP_DIWA5_ECUSIDDataField GetSIDData()
            {
                return this.objSIDData;
            }

            /// <summary>
            /// Gets datasets
            /// </summary>
            /// <returns>Filled datasets object</returns>
            public KWP_DIWA5_ECUDataSetDataField GetDataSetData()
            {
                return this.objDataSetData;
            }
            #endregion

            #region private functions
            /// <summary>
            /// Loads information from the ECU file pointed
            /// by <see cref="strFilename"/>. At this point the ECU
            /// file must exist.
            /// </summary>
            private void LoadECUFile()
            {
                // The accessor is shared state. Every Read method below queries it, so it must be
                // created before any of them runs.
                objIniFileAccess = new CIniFileAccess(this.strFilename);
                // Keeps the raw file text so that GetOrginalINIFileContent can return it
                // unchanged, independent of the cleaned values.
                this.strOrginalINIFileContent = objIniFileAccess.GetContent();

                // Square brackets and the double quote are passed to GetValue by the read methods,
                // so that these characters are removed from the returned values. The list must
                // exist before the first Read call.
                this.mReplaceList = new List<string>();
                this.mReplaceList.Add("[");
                this.mReplaceList.Add("]");
                this.mReplaceList.Add('"'.ToString());

                // Each read method queries the INI accessor on its own. The identification data
                // and the scaling list are read separately from the same IdentMem section and do
                // not depend on each other.
                this.objEventMemoryRawData = this.ReadEventMemory();
                this.objIdentificationDataRaw = this.ReadIdentdata();
                this.objIdentificationDataScalingList = this.ReadIdentDataScaling();
                this.objRuntimeData = this.ReadRuntimeData();
                this.objServiceData = ReadServiceData();

                this.objHistoryData = ReadHistoryData();
                this.objAdaptionData = ReadAdaptionData();
                this.objScourcerData = ReadScourcerData();
                this.objSIDData = ReadSIDData();
                this.objDataSetData = ReadDataSetData();

                this.objGPS = this.ReadGPSData();
                this.objSmartBoxInfo = this.ReadSmartBoxInfo();
                this.objUploadInformation = this.ReadUploadInformation();
                this.objDeltaInfo = this.ReadDeltaInfo();

                // Runs after every data field above has been assigned.
                this.CalculateAccelerationData();
            }

            /// <summary>
            /// Loads information from the given ECU file content.
            /// </summary>
            /// <param name="content">File content</param>
            private void LoadECUFile(string content)
            {
                // Same sequence as the file-based overload, but the accessor is built from the
                // given text. Both overloads must be kept in step when a data group is added or
                // reordered.
                objIniFileAccess = new CIniFileAccess(content, false);
                this.strOrginalINIFileContent = objIniFileAccess.GetContent();

                // The same three characters as in the file-based overload, removed from every
                // value read with this list.
                this.mReplaceList = new List<string>();
                this.mReplaceList.Add("[");
                this.mReplaceList.Add("]");
                this.mReplaceList.Add('"'.ToString());

                this.objEventMemoryRawData = this.ReadEventMemory();
                this.objIdentificationDataRaw = this.ReadIdentdata();
                this.objIdentificationDataScalingList = this.ReadIdentDataScaling();
                this.objRuntimeData = this.ReadRuntimeData();
                this.objServiceData = ReadServiceData();

                this.objHistoryData = ReadHistoryData();
                this.objAdaptionData = ReadAdaptionData();
                this.objScourcerData = ReadScourcerData();
                this.objSIDData = ReadSIDData();
                this.objDataSetData = ReadDataSetData();

                this.objGPS = this.ReadGPSData();
                this.objSmartBoxInfo = this.ReadSmartBoxInfo();
                this.objUploadInformation = this.ReadUploadInformation();
                this.objDeltaInfo = this.ReadDeltaInfo();

                // As in the file-based overload, this runs only after all fields are filled.
                this.CalculateAccelerationData();
            }

            /// <summary>
            /// Get the event memory data
            /// </summary>
            /// <returns>Filled event data object</returns>
            private KWP_DIWA5_EcuEventDataField ReadEventMemory()
            {
                // Any conversion or indexing failure in this block falls into the catch below. The
                // catch tries a narrow recovery before returning error data.
                try
                {
                    // Each buffer holds one row per listed event, 93 columns wide. Columns 0 to 91 take
                    // the comma fields of a row, and column 92 takes the 1-based running number of
                    // the event.
                    uint[,] aiEvents = new uint[10, 93];
                    // These 10-row allocations are replaced by buffers sized to the real row count
                    // once the counts are known. Before that, they are only reached on the
                    // early-return paths, which do not use them.
                    uint[,] aiErrors = new uint[10, 93];
                    uint[,] aiFaults = new uint[10, 93];
                    uint[,] aiNotes = new uint[10, 93];
                    uint[,] aiEarlyWarnings = new uint[10, 93];
                    string strTmp = "";
                    string[] astrEventDataString;
                    int iCntErrors = 0;
                    int iCntEvents = 0;
                    int iCntNotes = 0;
                    int iEventMemClass = 0;
                    int iCntErrorsSet = 0, iCntDiagSet = 0;
                    int iCntFaultsSet = 0;
                    int iCntWarningsSet = 0;
                    int iCntNotesSet = 0;
                    bool bLibEvents = false;



                    // The default "-1" marks a missing key, so the count stays 0. A present but
                    // non-numeric value makes Convert.ToInt32 throw, and the catch handles it.
                    strTmp = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    if (strTmp != "-1")
                        iCntErrors = Convert.ToInt32(strTmp);
                    // This count from EventMemLast is only passed through as
                    // StatusNumberOfLastEvents. No rows are read from that section.
                    strTmp = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strTmp != "-1")
                        iCntNotes = Convert.ToInt32(strTmp);
                    // When EventMemLib has a count, its rows are used instead of those in
                    // EventMem, even if both sections are present.
                    strTmp = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strTmp != "-1")
                    {
                        iCntEvents = Convert.ToInt32(strTmp);
                        bLibEvents = true;
                    }
                    // The non-short-circuit & gives the same result as && for these bools. A
                    // chosen section reporting zero events yields empty data with null arrays and
                    // DataIsValid true. For example, EventMemLib EventAnz=0 gives empty data even
                    // if EventMem lists 5 events.
                    if ((iCntEvents == 0) & bLibEvents) return this.CreateEmptyEventData();
                    if ((iCntErrors == 0) & (bLibEvents == false)) return this.CreateEmptyEventData();
                    // The section and row count come from EventMemLib by default, or from EventMem
                    // when no library count exists.
                    string strINIsection = "EventMemLib";
                    int iCntRuntime = iCntEvents;
                    if (!(bLibEvents))
                    {
                        strINIsection = "EventMem";
                        iCntRuntime = iCntErrors;
                    }
                    // Math.Max keeps a negative count from failing the array allocation. For
                    // example, EventMem EventAnz=-2 with no library section passes the zero check,
                    // gives 0 rows and skips the loop, so the result is valid with empty arrays.
                    int iRowsMax = Math.Max(iCntRuntime, 0);
                    aiEvents = new uint[iRowsMax, 93];
                    aiErrors = new uint[iRowsMax, 93];
                    aiFaults = new uint[iRowsMax, 93];
                    aiNotes = new uint[iRowsMax, 93];
                    aiEarlyWarnings = new uint[iRowsMax, 93];
                    // The running number grows only for rows that are found. If Event2 is missing,
                    // Event3 gets number 2, so column 92 does not always equal the key index.
                    int iEventSetNumber = 1;
                    for (int iRows = 0; iRows < iCntRuntime; iRows++)
                    {
                        // The keys are Event1 to EventN. The "???" default marks a missing key,
                        // and such a row is skipped without leaving a gap in the buffers.
                        strTmp = objIniFileAccess.GetValue(strINIsection, "Event" + (iRows + 1).ToString(), "???", this.mReplaceList);
                        if (strTmp != "???")
                        {
                            astrEventDataString = new string[strTmp.Split(new char[] { ',' }, 92).Length];
                            // The row is split on every comma. Field 5 holds the class, so a row
                            // with fewer than six fields throws and ends in the catch.
                            astrEventDataString = strTmp.Split(',');
                            // Any class outside 1 to 8 is forced to 8, and the stored field 5 is
                            // rewritten too. A class of 0 or 12 therefore ends up among the notes
                            // with 8 in column 5.
                            if ((Convert.ToInt32(astrEventDataString[5]) > 8) || Convert.ToInt32(astrEventDataString[5]) < 1)
                                astrEventDataString[5] = "8";
                            iEventMemClass = Convert.ToInt32(astrEventDataString[5]); //Eintrag der Klassifizierung lesen
                            // Every field must convert to uint; text or a negative number throws.
                            // Each row is copied into the all-events buffer and into exactly one
                            // class buffer: 1 or 2 into errors, 3 or 4 into faults, 5, 6 or 8 into
                            // notes, 7 into early warnings.
                            for (int iCols = 0; iCols < astrEventDataString.Length; iCols++)
                            {
                                if ((iEventMemClass == 1) || (iEventMemClass == 2))
                                {
                                    aiErrors[iCntErrorsSet, iCols] = Convert.ToUInt32(astrEventDataString[iCols]);
                                    // Column 92 is rewritten on every column pass with the same
                                    // running number, so it holds that number once the row is
                                    // done.
                                    aiErrors[iCntErrorsSet, 92] = Convert.ToUInt32(iEventSetNumber);
                                }
                                if ((iEventMemClass == 3) || (iEventMemClass == 4))
                                {
                                    aiFaults[iCntFaultsSet, iCols] = Convert.ToUInt32(astrEventDataString[iCols]);
                                    aiFaults[iCntFaultsSet, 92] = Convert.ToUInt32(iEventSetNumber);
                                }
                                if (((iEventMemClass == 5) || (iEventMemClass == 6)) || (iEventMemClass == 8))
                                {
                                    aiNotes[iCntNotesSet, iCols] = Convert.ToUInt32(astrEventDataString[iCols]);
                                    aiNotes[iCntNotesSet, 92] = Convert.ToUInt32(iEventSetNumber);
                                }
                                if (iEventMemClass == 7)
                                {
                                    aiEarlyWarnings[iCntWarningsSet, iCols] = Convert.ToUInt32(astrEventDataString[iCols]);
                                    aiEarlyWarnings[iCntWarningsSet, 92] = Convert.ToUInt32(iEventSetNumber);
                                }
                                aiEvents[iCntDiagSet, iCols] = Convert.ToUInt32(astrEventDataString[iCols]);
                                aiEvents[iCntDiagSet, 92] = Convert.ToUInt32(iEventSetNumber);
                            }
                            // The per-class counters move on only after the whole row is written.
                            // Each counter is the next free row of its own buffer, so the class
                            // buffers stay densely packed.
                            iEventSetNumber++;
                            if (iEventMemClass == 1 || iEventMemClass == 2)
                                iCntErrorsSet++;
                            if (iEventMemClass == 3 || iEventMemClass == 4)
                                iCntFaultsSet++;
                            if (iEventMemClass == 5 || iEventMemClass == 6 || iEventMemClass == 8)
                                iCntNotesSet++;
                            if (iEventMemClass == 7)
                                iCntWarningsSet++;
                            iCntDiagSet++;
                        }
                    }
                    // NumberOfEvents and StatusNumberOfLibEvents both take the number of rows
                    // actually found. StatusNumberOfCurrentEvents takes the EventMem count even
                    // when rows came from EventMemLib.
                    KWP_DIWA5_EcuEventDataField objEventMemoryRaw = new KWP_DIWA5_EcuEventDataField();
                    objEventMemoryRaw.NumberOfErrors = Convert.ToUInt32(iCntErrorsSet);
                    objEventMemoryRaw.NumberOfFaults = Convert.ToUInt32(iCntFaultsSet);
                    objEventMemoryRaw.NumberOfNotes = Convert.ToUInt32(iCntNotesSet);
                    objEventMemoryRaw.NumberOfEvents = Convert.ToUInt32(iCntDiagSet);
                    objEventMemoryRaw.NumberOfEarlyWarnings = Convert.ToUInt32(iCntWarningsSet);
                    objEventMemoryRaw.StatusNumberOfCurrentEvents = Convert.ToUInt32(iCntErrors);
                    objEventMemoryRaw.StatusNumberOfLastEvents = Convert.ToUInt32(iCntNotes);
                    objEventMemoryRaw.StatusNumberOfLibEvents = Convert.ToUInt32(iCntDiagSet);
                    // The output arrays are sized to the filled rows, so unused rows of the
                    // oversized buffers are dropped.
                    objEventMemoryRaw.ArrayOfEvents = new uint[iCntDiagSet, 93];
                    objEventMemoryRaw.ArrayOfErrors = new uint[iCntErrorsSet, 93];
                    objEventMemoryRaw.ArrayOfFaults = new uint[iCntFaultsSet, 93];
                    objEventMemoryRaw.ArrayOfNotes = new uint[iCntNotesSet, 93];
                    objEventMemoryRaw.ArrayOfEarlyWarnings = new uint[iCntWarningsSet, 93];
                    // Each class count is at most the all-events count, so this single loop over
                    // all rows also covers every class buffer. The index checks stop copying a
                    // class once its rows are exhausted.
                    for (int iCnt = 0; iCnt < iCntDiagSet; iCnt++)
                    {
                        for (int iCol = 0; iCol < 93; iCol++)
                        {
                            objEventMemoryRaw.ArrayOfEvents[iCnt, iCol] = aiEvents[iCnt, iCol];
                            if (iCnt < iCntFaultsSet)
                                objEventMemoryRaw.ArrayOfFaults[iCnt, iCol] = aiFaults[iCnt, iCol];
                            if (iCnt < iCntErrorsSet)
                                objEventMemoryRaw.ArrayOfErrors[iCnt, iCol] = aiErrors[iCnt, iCol];
                            if (iCnt < iCntNotesSet)
                                objEventMemoryRaw.ArrayOfNotes[iCnt, iCol] = aiNotes[iCnt, iCol];
                            if (iCnt < iCntWarningsSet)
                                objEventMemoryRaw.ArrayOfEarlyWarnings[iCnt, iCol] = aiEarlyWarnings[iCnt, iCol];
                        }
                    }
                    // Reached only when every found row parsed. Rows that were missing are not
                    // counted as errors.
                    objEventMemoryRaw.DataIsValid = true;
                    return objEventMemoryRaw;
                }
                catch (Exception exp)
                {
                    // The recovery handles one case only: EventMem reports exactly one event and
                    // the EventMemLib Event1 line is blank apart from commas.
                    objLogger.Log(exp);
                    try
                    {
                        int iEventsInMemory = 0;
                        // The count is read again because the values from the try block are out of
                        // scope here.
                        string data = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");

                        if (data != "-1")
                            iEventsInMemory = Convert.ToInt32(data);

                        if (iEventsInMemory == 1)
                        {
                            // Only one line inside the memory
                            List<string> mReplaceList = new List<string>();
                            // A local list with the same three characters is used for this single
                            // lookup.
                            mReplaceList.Add("[");
                            mReplaceList.Add("]");
                            mReplaceList.Add('"'.ToString());

                            // The row is looked up in EventMemLib although the count came from
                            // EventMem. A missing key returns "???", which is not blank, so it
                            // leads to error data.
                            data = objIniFileAccess.GetValue("EventMemLib", "Event1", "???", mReplaceList);
                            // Replacing commas with spaces and trimming makes a line such as
                            // ",,,," count as blank.
                            data = data.Replace(',', ' ');
                            data = data.Trim();
                            if (data.Trim() == "")
                            {
                                // Unlike CreateEmptyEventData, this result carries zero-row arrays
                                // instead of null, while DataIsValid is still true.
                                KWP_DIWA5_EcuEventDataField objEventMemoryRaw = new KWP_DIWA5_EcuEventDataField();

                                objEventMemoryRaw.NumberOfErrors = 0;
                                objEventMemoryRaw.NumberOfFaults = 0;
                                objEventMemoryRaw.NumberOfNotes = 0;
                                objEventMemoryRaw.NumberOfEvents = 0;
                                objEventMemoryRaw.NumberOfEarlyWarnings = 0;
                                objEventMemoryRaw.StatusNumberOfCurrentEvents = 0;
                                objEventMemoryRaw.StatusNumberOfLastEvents = 0;
                                objEventMemoryRaw.StatusNumberOfLibEvents = 0;
                                objEventMemoryRaw.ArrayOfEvents = new uint[0, 93];
                                objEventMemoryRaw.ArrayOfErrors = new uint[0, 93];
                                objEventMemoryRaw.ArrayOfFaults = new uint[0, 93];
                                objEventMemoryRaw.ArrayOfNotes = new uint[0, 93];
                                objEventMemoryRaw.ArrayOfEarlyWarnings = new uint[0, 93];
                                objEventMemoryRaw.DataIsValid = true;
                                return objEventMemoryRaw;
                            }
                        }
                        // Any other case after a failed parse is reported as corrupt event data.
                        return this.CreateErrorEventData();
                    }
                    catch (Exception exp2)
                    {
                        // A second failure here, such as a non-numeric EventAnz, is logged
                        // separately and also yields the error object.
                        objLogger.Log(exp2);
                        return this.CreateErrorEventData();
                    }
                }
            }

            /// <summary>
            /// Creates a empty event data object
            /// </summary>
            /// <returns>Empty event data object</returns>
            private KWP_DIWA5_EcuEventDataField CreateEmptyEventData()
            {
                // The arrays stay null, not zero-length, so callers must check for null before
                // indexing even though DataIsValid is true. ErrorCode is left at the object's
                // default.
                uint[,] errorArray = null;
                KWP_DIWA5_EcuEventDataField objEventMemoryRaw = new KWP_DIWA5_EcuEventDataField();
                objEventMemoryRaw.NumberOfErrors = 0;
                objEventMemoryRaw.NumberOfEvents = 0;
                objEventMemoryRaw.NumberOfFaults = 0;
                objEventMemoryRaw.NumberOfNotes = 0;
                objEventMemoryRaw.NumberOfEarlyWarnings = 0;
                objEventMemoryRaw.StatusNumberOfCurrentEvents = 0;
                objEventMemoryRaw.StatusNumberOfLastEvents = 0;
                objEventMemoryRaw.StatusNumberOfLibEvents = 0;
                objEventMemoryRaw.ArrayOfErrors = errorArray;
                objEventMemoryRaw.ArrayOfEvents = errorArray;
                objEventMemoryRaw.ArrayOfFaults = errorArray;
                objEventMemoryRaw.ArrayOfNotes = errorArray;
                objEventMemoryRaw.ArrayOfEarlyWarnings = errorArray;
                objEventMemoryRaw.DataIsValid = true;
                return objEventMemoryRaw;
            }

            /// <summary>
            /// Creates a event memory data object with default error values
            /// </summary>
            /// <returns>Error event data object</returns>
            private KWP_DIWA5_EcuEventDataField CreateErrorEventData()
            {
                // The counts are set to Constants.Ui32Error and the arrays to null, and the object
                // is marked invalid with ECUFileDataCorrupt.
                uint[,] errorArray = null;
                KWP_DIWA5_EcuEventDataField objEventMemoryRaw = new KWP_DIWA5_EcuEventDataField();
                objEventMemoryRaw.NumberOfErrors = Constants.Ui32Error;
                objEventMemoryRaw.NumberOfEvents = Constants.Ui32Error;
                objEventMemoryRaw.NumberOfFaults = Constants.Ui32Error;
                objEventMemoryRaw.NumberOfNotes = Constants.Ui32Error;
                objEventMemoryRaw.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                objEventMemoryRaw.StatusNumberOfLastEvents = Constants.Ui32Error;
                objEventMemoryRaw.StatusNumberOfLibEvents = Constants.Ui32Error;
                objEventMemoryRaw.ArrayOfErrors = errorArray;
                objEventMemoryRaw.ArrayOfEvents = errorArray;
                objEventMemoryRaw.ArrayOfFaults = errorArray;
                objEventMemoryRaw.ArrayOfNotes = errorArray;
                objEventMemoryRaw.DataIsValid = false;
                objEventMemoryRaw.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return objEventMemoryRaw;
            }

            /// <summary>
            /// Reads identification data
            /// </summary>
            /// <returns>Filled object</returns>
            private KWP_DIWA5_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    // All values come from the IdentMem section. A missing key yields
                    // strNotAvailableString ("n.a."), and the replace list removes brackets and
                    // quotes.
                    KWP_DIWA5_EcuIdentDataField objIdentificationRaw = new KWP_DIWA5_EcuIdentDataField();
                    objIdentificationRaw.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Ident8F holds several comma-separated dates. Field 4 is the hardware
                        // date, 1 the software date, 3 the data set date and 0 the total control
                        // date. For "a,b,c,d,e" this gives hardware e, software b, data set d and
                        // total control a.
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // If the value is "n.a.", has no comma or has too few fields, HardwareDate
                        // is not assigned and keeps the object's default. Only an exception sets
                        // it to "n.a.".
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(',') && dateAndTime.Split(',').Length > 4)
                            objIdentificationRaw.HardwareDate = dateAndTime.Split(',')[4];
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.HardwareDate = strNotAvailableString;
                    }

                    objIdentificationRaw.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // Field 1 needs at least two fields, which the comma check already
                        // guarantees once the value is present.
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(',') && dateAndTime.Split(',').Length > 1)
                            objIdentificationRaw.SoftwareDate = dateAndTime.Split(',')[1];
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.SoftwareDate = strNotAvailableString;
                    }

                    objIdentificationRaw.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList); ;
                    try
                    {
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // Field 3 needs at least four fields. With fewer, DataSetDate stays
                        // unassigned.
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(',') && dateAndTime.Split(',').Length > 3)
                            objIdentificationRaw.DataSetDate = dateAndTime.Split(',')[3];
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.DataSetDate = strNotAvailableString;
                    }

                    objIdentificationRaw.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Not read from the file, but set to an empty string so that it is not left
                    // unset.
                    objIdentificationRaw.TotalControlInfo = "";

                    try
                    {
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(',') && dateAndTime.Split(',').Length > 0)
                        {
                            objIdentificationRaw.TotalControlDate = dateAndTime.Split(',')[0];
                            // The material number is "150." followed by the part of DataSetVersion
                            // after the last '-'. "X-12" gives "150.12". With no '-', LastIndexOf
                            // returns -1, nothing is removed, and "n.a." gives "150.n.a.". The
                            // number is set only when Ident8F has a comma.
                            objIdentificationRaw.TotalControlMatNr = "150." + objIdentificationRaw.DataSetVersion.Remove(0, objIdentificationRaw.DataSetVersion.LastIndexOf('-') + 1);
                        }
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.TotalControlDate = strNotAvailableString;
                        objIdentificationRaw.TotalControlMatNr = strNotAvailableString;
                    }

                    objIdentificationRaw.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList); ;
                    // The loader fields other than the version have no source in the file and are
                    // set to empty strings.
                    objIdentificationRaw.LoaderMatNr = "";
                    objIdentificationRaw.LoaderInfo = "";
                    objIdentificationRaw.LoaderDate = "";

                    objIdentificationRaw.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // This copies the value computed above, so it must stay after that block. If
                    // Ident8F had no comma, both fields keep their defaults.
                    objIdentificationRaw.ComponentTotalControlMatNr = objIdentificationRaw.TotalControlMatNr;
                    objIdentificationRaw.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);

                    try
                    {
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // Same field 0 of Ident8F as the total control date. The component and the
                        // whole unit share one date.
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(',') && dateAndTime.Split(',').Length > 0)
                            objIdentificationRaw.ComponentTotalControlDate = dateAndTime.Split(',')[0];
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.ComponentTotalControlDate = strNotAvailableString;
                    }

                    objIdentificationRaw.ComponentTransmissionVersion = objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.ComponentTransmissionMatNr = "";
                    objIdentificationRaw.ComponentTransmissionSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The transmission date comes from IdentBC, not Ident8F. Field 0 is taken
                        // only when the value contains a comma, so a single plain date is ignored.
                        string dateAndTime = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, mReplaceList);
                        if (dateAndTime != strNotAvailableString && dateAndTime.Contains(','))
                            objIdentificationRaw.ComponentTransmissionDate = dateAndTime.Split(',')[0];
                    }
                    catch (Exception exp)
                    {
                        objLogger.Log(exp);
                        objIdentificationRaw.ComponentTransmissionDate = strNotAvailableString;
                    }

                    objIdentificationRaw.ComponentGearRangeSelectorVersion = objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, mReplaceList);
                    // The gear range selector values are stored as read, with no date splitting.
                    objIdentificationRaw.ComponentGearRangeSelectorMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.ComponentGearRangeSelectorDate = objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.ComponentGearRangeSelectorSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, mReplaceList);

                    // Marked valid before the OEM lookup, so a failed OEM conversion does not
                    // invalidate the identification data.
                    objIdentificationRaw.DataIsValid = true;

                    try
                    {
                        //OEM
                        string tmpOEM = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);
                        if (tmpOEM != strNotAvailableString)
                        {
                            // IdentBF is converted from a hex string to Int32 in big-endian order,
                            // and Helper.GetOEMiD maps that number to the OEM text. If IdentBF is
                            // missing, both fields keep their defaults.
                            objIdentificationRaw.OEMid = objIdentificationRaw.OEMid = Converter.strHex2Int32(tmpOEM, Endian.big);
                            objIdentificationRaw.OEM = Helper.GetOEMiD(objIdentificationRaw.OEMid);
                        }
                    }
                    catch (Exception exp)
                    {
                        // A malformed hex value lands here, and both OEM fields are set to the
                        // shared not-available constants.
                        objLogger.Log(exp);
                        objIdentificationRaw.OEMid = Constants.i32NotAvailable;
                        objIdentificationRaw.OEM = Constants.strNotAvailable;
                    }

                    //OEM further infos
                    objIdentificationRaw.COMTotalControlOEM = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);
                    // The OEM-specific values for hardware, software and data set are stored as
                    // read from keys 9D, 9E and 87.
                    objIdentificationRaw.HardwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.SoftwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, mReplaceList);
                    objIdentificationRaw.DataSetOEM = objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, mReplaceList);
                    return objIdentificationRaw;
                }
                catch (Exception exp)
                {
                    // Reached only by failures outside the inner try blocks. The whole object is
                    // then replaced by the error object.
                    objLogger.Log(exp);
                    return this.CreateErrorIdentData();
                }
            }

            /// <summary>
            /// Creates a error data object for identification data
            /// </summary>
            /// <returns>Error identification data object</returns>
            private KWP_DIWA5_EcuIdentDataField CreateErrorIdentData()
            {
                // Every text field listed here is set to "n.a." so that display code finds a
                // string. The OEM fields are not set here.
                KWP_DIWA5_EcuIdentDataField objIdentificationRaw = new KWP_DIWA5_EcuIdentDataField();
                objIdentificationRaw.ComponentGearRangeSelectorDate = strNotAvailableString;
                objIdentificationRaw.ComponentGearRangeSelectorMatNr = strNotAvailableString;
                objIdentificationRaw.ComponentGearRangeSelectorSerialNr = strNotAvailableString;
                objIdentificationRaw.ComponentGearRangeSelectorVersion = strNotAvailableString;
                objIdentificationRaw.ComponentTotalControlDate = strNotAvailableString;
                objIdentificationRaw.ComponentTotalControlMatNr = strNotAvailableString;
                objIdentificationRaw.ComponentTotalControlSerialNr = strNotAvailableString;
                objIdentificationRaw.ComponentTotalControlVersion = strNotAvailableString;
                objIdentificationRaw.ComponentTransmissionDate = strNotAvailableString;
                objIdentificationRaw.ComponentTransmissionMatNr = strNotAvailableString;
                objIdentificationRaw.ComponentTransmissionSerialNr = strNotAvailableString;
                objIdentificationRaw.ComponentTransmissionVersion = strNotAvailableString;
                objIdentificationRaw.DataSetDate = strNotAvailableString;
                objIdentificationRaw.DataSetInfo = strNotAvailableString;
                objIdentificationRaw.DataSetMatNr = strNotAvailableString;
                objIdentificationRaw.DataSetVersion = strNotAvailableString;
                objIdentificationRaw.HardwareDate = strNotAvailableString;
                objIdentificationRaw.HardwareInfo = strNotAvailableString;
                objIdentificationRaw.HardwareMatNr = strNotAvailableString;
                objIdentificationRaw.HardwareVersion = strNotAvailableString;
                objIdentificationRaw.LoaderDate = strNotAvailableString;
                objIdentificationRaw.LoaderInfo = strNotAvailableString;
                objIdentificationRaw.LoaderMatNr = strNotAvailableString;
                objIdentificationRaw.LoaderVersion = strNotAvailableString;
                objIdentificationRaw.SoftwareDate = strNotAvailableString;
                objIdentificationRaw.SoftwareInfo = strNotAvailableString;
                objIdentificationRaw.SoftwareMatNr = strNotAvailableString;
                objIdentificationRaw.SoftwareVersion = strNotAvailableString;
                objIdentificationRaw.TotalControlDate = strNotAvailableString;
                objIdentificationRaw.TotalControlInfo = strNotAvailableString;
                objIdentificationRaw.TotalControlMatNr = strNotAvailableString;
                objIdentificationRaw.TotalControlVersion = strNotAvailableString;
                // The data is marked invalid with ECUFileDataCorrupt, so callers can tell it apart
                // from a file that merely lacks some keys.
                objIdentificationRaw.DataIsValid = false;
                objIdentificationRaw.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                return objIdentificationRaw;
            }

            /// <summary>
            /// Reads scaling data
            /// </summary>
            /// <returns>Filled scaling data object</returns>
            private KWP_DIWA5_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string fecth = "";
                    string[] ScalingString;
                    int length = 0;

                    // The Scaling key holds a comma-separated list of decimal numbers. A missing
                    // key gives "???", which fails the terminator check below.
                    fecth = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", this.mReplaceList);
                    fecth = fecth.Trim();
                    length = fecth.Split(',').Length;
                    // This allocation is replaced at once by the split result; only the array from
                    // Split is used.
                    ScalingString = new string[length];
                    ScalingString = fecth.Split(',');

                    KWP_DIWA5_EcuIdentScalingDataField obj = new KWP_DIWA5_EcuIdentScalingDataField();
                    // This first instance is discarded, because the loop creates a new one for
                    // every record.
                    KWP_IdentDataScalingValue ident = new KWP_IdentDataScalingValue();

                    int i = 0;
                    int length2 = 0;
                    string identStr = "";
                    int cnt = 0;

                    obj.ScalingList = new List<KWP_IdentDataScalingValue>();

                    //Mainscaling Data in ecu usually last value 255
                    if (ScalingString[ScalingString.Length - 1] != "255")
                    {
                        // A list whose last element is not "255" is treated as corrupt and yields
                        // the error object with a null ScalingList.
                        return this.CreateErrorIdentDataScaling();
                    }

                    // Each record starts with its own field count, then the identifier, then up to
                    // three scaling bytes. For "3,145,1,4,146,2,3,255": record 1 has count 3,
                    // identifier 91 and size 01; record 2 has count 4, identifier 92 and sizes 02
                    // and 03. The loop stops at index 7, the final 255.
                    do
                    {
                        ident = new KWP_IdentDataScalingValue();
                        length2 = Convert.ToInt32(ScalingString[i]);
                        // A count of 0 would never advance the index and would loop forever, so it
                        // is rejected as corrupt.
                        if (length2 == 0)
                            return this.CreateErrorIdentDataScaling();
                        // strOffset holds the record's field count as two uppercase hex digits,
                        // e.g. 4 becomes "04".
                        ident.strOffset = length2.ToString("X2"); //convert to 2 digit Hex value

                        // The identifier becomes two uppercase hex digits, e.g. 179 becomes "B3",
                        // which matches key names such as IdentB3.
                        ident.strIdentifier = Convert.ToInt32(ScalingString[i + 1]).ToString("X2"); //convert to 2 digit Hex value

                        ident.strScalingSize1 = Convert.ToInt32(ScalingString[i + 2]).ToString("X2"); //convert to 2 digit Hex value

                        // The second scaling byte exists only in records of four or more fields
                        // and the third only in records of five or more. Otherwise a single space
                        // is stored.
                        if (length2 >= 4) //a multiple scaling of the ident
                            ident.strScalingSize2 = Convert.ToInt32(ScalingString[i + 3]).ToString("X2"); //convert to 2 digit Hex value
                        else
                            ident.strScalingSize2 = " ";
                        if (length2 >= 5)
                            ident.strScalingSize3 = Convert.ToInt32(ScalingString[i + 4]).ToString("X2"); //convert to 2 digit Hex value
                        else
                            ident.strScalingSize3 = " ";


                        //Get Identification data
                        if (identStr == ident.strIdentifier)//check if it is a multiple scaling
                        {
                            // cnt counts consecutive records with the same identifier and picks
                            // which comma field of that identifier's value belongs to this record.
                            // The first record takes field 0 and a repeat takes field 1. An
                            // identifier that reappears after a different one starts again at 0.
                            cnt++;
                        }
                        else
                            cnt = 0;

                        identStr = ident.strIdentifier;

                        // A missing key gives an empty string, so the record is still added, with
                        // an empty value.
                        fecth = objIniFileAccess.GetValue("IdentMem", "Ident" + ident.strIdentifier, "", this.mReplaceList);

                        // The value is split only when a comma appears after the first character.
                        // If cnt reaches past the available fields, the index throws and the whole
                        // list becomes error data.
                        if (fecth.IndexOf(',') >= 1)//in case of multiple scaling the value are written line 2,3,4
                        {
                            fecth = fecth.Split(',')[cnt];
                        }

                        ident.strValue = fecth.Trim();
                        obj.ScalingList.Add(ident);
                        // Moving on by the record's own count lands on the next record's count.
                        // The loop ends once the index reaches the final 255 entry.
                        i = i + length2;
                    } while (i < (ScalingString.Length - 1));

                    // The data is valid only when every record up to the terminator parsed. A
                    // single bad record invalidates the whole list.
                    obj.DataIsValid = true;
                    return obj;
                }
                catch (Exception exp)
                {
                    objLogger.Log(exp);
                    return this.CreateErrorIdentDataScaling();
                }
            }

            /// <summary>
            /// Creates a identification scaling data object with default error values
            /// </summary>
            /// <returns>Identification data object</returns>
            private KWP_DIWA5_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWA5_EcuIdentScalingDataField obj = new KWP_DIWA5_EcuIdentScalingDataField();
                obj.DataIsValid = false;
                // ScalingList is null rather than empty, so code that iterates it must check
                // DataIsValid or null first.
                obj.ScalingList = null;
                obj.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return obj;
            }
            #endregion private functions
        }
	}
}
