/*
 * Parses one DIWA3 E200 ECU INI export, either read from a file or passed in as text, into typed
 * data sets, all at construction time. Both constructors route into a LoadECUFile overload that
 * creates the shared INI accessor, keeps the raw content, builds the replace list and then fills
 * every cached field through its Read method. The readers all query the same accessor with the
 * "n.a." marker as the default and compare results against it to detect absent keys. The
 * identification, event, digital IO and shift program readers catch their own exceptions, log them
 * and return an empty or error-marked object, so one bad section does not stop the others. The
 * getters only hand back these cached results and never re-read the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Xml.XPath;
using VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA3E200Format1 : BaseClass
        {
            #region Klassen lokale Variablen

            /// <summary>
            /// Shared by every Read method; it must be created in LoadECUFile before any of them
            /// runs.
            /// </summary>
            private CIniFileAccess objIniFileAccess;
            private String strFilename = "";
            /// <summary>
            /// Default passed to every GetValue call and compared by the readers afterwards, so a
            /// key that is absent shows up as this exact text.
            /// </summary>
            private string strNotAvailableString = "n.a.";
            /// <summary>
            /// Characters handed to every GetValue call in this parser; it is built in LoadECUFile
            /// before the first read.
            /// </summary>
            private List<string> mReplaceList;
            private ECUHardwareTyp mHardwareTyp;
            /// <summary>
            /// Raw INI text as returned by the accessor, kept so callers can get the unparsed
            /// content back after parsing.
            /// </summary>
            private string strOrginalINIFileContent = "";

            #endregion
            #region Klasse variablen für properties

            /// <summary>
            /// Result fields, each filled once by its Read method during construction and returned
            /// unchanged by the matching getter.
            /// </summary>
            private KWP_DIWA3_E200_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWA3_E200_EcuEventDataField objEventMemoryDataRaw;
            private KWP_DIWA3_E200_ECUAdaptionDataField objAdaptionDataRaw;
            private KWP_DIWA3_E200_EcuRuntimeDataField objRuntimeDataRaw;
            private KWP_DIWA3_E200_ECUIOConfiguration objDigitalIO;
            private KWP_DIWA3_E200_ECUSPConfiguration objSPconfiguration;
            private GPScoordinates objGPS;
            private SmartBoxInfo objSmartBoxInfo;
            private UploadInfromation objUploadInformation;
            private ECUFileDeltaInfo objDeltaInfo;

            #endregion

            #region Klassen Konstruktor

            /// <summary>
            /// Reads and parses the given file immediately, so a constructed parser already holds
            /// all results.
            /// </summary>
            public ECUfileParserDIWA3E200Format1(String Filename, ECUHardwareTyp HardwareTyp)
            {
                this.strFilename = Filename;
                this.mHardwareTyp = HardwareTyp;
                LoadECUFile();
            }

            /// <summary>
            /// Für DEMO Version wo aus einer Datenbank die Info-Files gelesen wird, 
            /// 
            /// Hier wird der Content des INI Files und de facto Name (zb dateiname "geliehener") für die Bestimmung der Files übergeben 
            /// 
            /// 
            /// </summary>
            /// <param name="Content">
            /// Content des INI-files
            /// </param>
            /// <param name="FilenameAlternativeString">
            /// Name für inizialisierung der Files 
            /// </param>
            public ECUfileParserDIWA3E200Format1(String Content, ECUHardwareTyp HardwareTyp, String FilenameAlternativeString)
            {
                // The alternative name is only stored here; the data itself comes from Content
                // through the content-based LoadECUFile overload.
                this.strFilename = FilenameAlternativeString;
                this.mHardwareTyp = HardwareTyp;
                LoadECUFile(Content);
            }

            #endregion

            #region Public Functions

            /// <summary>
            /// Returns the text captured at load time, not a fresh read from disk.
            /// </summary>
            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            #endregion

            #region get Functions

            /// <summary>
            /// Like the other getters, returns the object built during construction; callers share
            /// that instance rather than a copy.
            /// </summary>
            public UploadInfromation GetUploadInformationData()
            {
                return objUploadInformation;
            }

            /// <summary>
            /// Funktion die die digitale IO Daten , Raw Data handelt, zurückgibt 
            /// 
            /// eigentlich  wird hier slecht die beiden Datasets im einen struct zusammengefügt
            /// </summary>
            /// <returns></returns>
            public KWP_DIWA3_E200_ECUIOConfiguration GetDigitalIO()
            {
                return objDigitalIO;
            }
            /// <summary>
            /// funktion die die SP Config daten returniert
            /// </summary>
            /// <returns></returns>
            public KWP_DIWA3_E200_ECUSPConfiguration GetShiftProgramConfiguration()
            {
                return objSPconfiguration;
            }
            public GPScoordinates GetGPSData()
            {
                return objGPS;
            }
            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }

            public KWP_DIWA3_E200_EcuRuntimeDataField GetRuntimeData()
            {
                return objRuntimeDataRaw;
            }


            public KWP_DIWA3_E200_ECUAdaptionDataField GetAdaptionData()
            {
                return objAdaptionDataRaw;
            }

            public KWP_DIWA3_E200_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }

            public KWP_DIWA3_E200_EcuEventDataField GetEventMemoryData()
            {
                return objEventMemoryDataRaw;
            }
            public ECUFileDeltaInfo GetDeltaInformationData()
            {
                return objDeltaInfo;
            }
            #endregion

            #region Controller

            /// <summary>
            /// File-based load: the accessor is opened on strFilename, and the replace list has to
            /// exist before the readers below, because each of them passes it to GetValue.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new CIniFileAccess(strFilename);

                // Captured before parsing, so the raw content is available even if every reader
                // ends in its error path.
                strOrginalINIFileContent = objIniFileAccess.GetContent();

                // Rebuilt on every load, with the same three entries as the content-based
                // overload.
                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                objIdentificationDataRaw = ReadIdentdata();

                objEventMemoryDataRaw = ReadEventData();

                objAdaptionDataRaw = ReadAdaptionData();

                objRuntimeDataRaw = ReadRuntimeData();

                objDigitalIO = ReadDigitalIO();

                objGPS = ReadGPSData();

                objSmartBoxInfo = ReadSmartBoxInfo();

                objUploadInformation = ReadUploadInformation();

                objSPconfiguration = ReadSPconfiguration();

                objDeltaInfo = ReadDeltaInfo();
            }


            /// <summary>
            /// Content-based load with the same steps as the file overload; the shift program
            /// configuration is read earlier here, which does not change any result, because the
            /// readers in this part only read from the accessor and do not depend on each other.
            /// </summary>
            private void LoadECUFile(String Content)
            {
                // hinzugefügt ; letztes argument false => um das lesen des files zu verhindern
                objIniFileAccess = new CIniFileAccess(Content, false);

                strOrginalINIFileContent = objIniFileAccess.GetContent();

                mReplaceList = new List<string>();
                mReplaceList.Add("[");
                mReplaceList.Add("]");
                mReplaceList.Add('"'.ToString());

                objIdentificationDataRaw = ReadIdentdata();

                objEventMemoryDataRaw = ReadEventData();

                objAdaptionDataRaw = ReadAdaptionData();

                objRuntimeDataRaw = ReadRuntimeData();

                objDigitalIO = ReadDigitalIO();

                objSPconfiguration = ReadSPconfiguration();

                objGPS = ReadGPSData();

                objSmartBoxInfo = ReadSmartBoxInfo();

                objUploadInformation = ReadUploadInformation();

                objDeltaInfo = ReadDeltaInfo();
            }


            #endregion

            #region Prozess

            /// <summary>
            /// hier wird die Prozess ausgeführt sich die config von dem SP aus dem ECU-INI file zu lesen
            /// </summary>
            /// <returns></returns>
            private KWP_DIWA3_E200_ECUSPConfiguration ReadSPconfiguration()
            {
                // Starts from an empty configuration and only fills it when the SP_configuration
                // key is present.
                try
                {
                    KWP_DIWA3_E200_ECUSPConfiguration objSPConfiguration = new KWP_DIWA3_E200_ECUSPConfiguration();
                    string TempSPConfigstring = objIniFileAccess.GetValue("Measurement", "SP_configuration", strNotAvailableString, mReplaceList);
                    if (TempSPConfigstring != null && TempSPConfigstring != strNotAvailableString)
                    {
                        // Assigning the string lets the window object judge the data; the outer
                        // DataIsValid is set only when the window reports valid, and otherwise it
                        // keeps its default.
                        objSPConfiguration.MeasurementWindow.MeasurementWindow = TempSPConfigstring;
                        if (objSPConfiguration.MeasurementWindow.DataIsValid) objSPConfiguration.DataIsValid = true;
                    }
                    return objSPConfiguration;
                }
                catch (Exception ex)
                {
                    // Unlike the other readers, this catch logs through a Logger created on the
                    // spot, then returns an empty configuration.
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    return new KWP_DIWA3_E200_ECUSPConfiguration();
                }
            }

            /// <summary>
            /// diese methode stellen die Eventlist anhand von Digital In H04 und H05 fest, 
            /// proprty um zu seer ob das ECU File zwei Datensätze von H04 und H05 enthält
            /// also TempEventList.Count() > 2 = > hier in der methode dann (H04H05) , oder = 2 => (je den H04 o H05 )
            ///  methode um die events zu kombinieren ist in der hangel 
            /// </summary>
            /// <returns></returns>
            private KWP_DIWA3_E200_ECUIOConfiguration ReadDigitalIO()
            {
                // Any exception, including Substring on a value shorter than two characters, ends
                // in the catch below and yields an empty configuration.
                try
                {

                    /// hier müssen wir auch die info auslesen aus den FILEs ob H04H05 in dem file vorhanden ist,
                    /// => Fallunterscheidung in der nächsten methode , bei komibnation
                    /// 
                    /// H04 => [Dataset_DigitalIO_H4] (F4 41 00 38 0E 93)
                    /// H05+H04 [Dataset_Dig_In_Hi_Low]  ( FE 00 D1 00 A4 00 EA 00 FE 00 D1 00 E1 01 01 03 00 59 00 03 00 F6)
                    /// 
                    /// wenn = >  (FE 00 D1 00 A4 00 EA 00 FE 00 D1 00 E1 01 01 03 00 59 00 03 00 F6)  =>  dann im envent wird H04H05 bzw true für das property gesetzt 
                    KWP_DIWA3_E200_ECUIOConfiguration objECUIOConfiguration = new KWP_DIWA3_E200_ECUIOConfiguration();
                    // Measurement window 0C must be present and start with "F4" for any digital IO
                    // data to be taken.
                    string TempWindow = objIniFileAccess.GetValue("Measurement", "MeasurementWindow_0C", strNotAvailableString, mReplaceList);

                    string TempDataSet = objIniFileAccess.GetValue("Measurement", "Dataset_DigitalIO_H4", strNotAvailableString, mReplaceList);
                    // Both the H4 and the H5 data sets and the high/low input set are read up
                    // front; which of them is used is decided below.
                    string TempDataSetH5 = objIniFileAccess.GetValue("Measurement", "Dataset_DigitalIO_H5", strNotAvailableString, mReplaceList);
                    string TempDig_In_Hi_Low = objIniFileAccess.GetValue("Measurement", "Dataset_Dig_In_Hi_Low", strNotAvailableString, mReplaceList);
                    // The prefix check trims first, so leading spaces are allowed, but the window
                    // is stored untrimmed.
                    if (TempWindow != null && TempWindow != strNotAvailableString && TempWindow.Trim().Substring(0, 2) == "F4")
                    {

                        /// hier fallunterscheidung H04 und H05 Dataset, beides handling muss zusammen geführt werden in nächst methode
                        if (TempDataSetH5 != null && TempDataSetH5 != strNotAvailableString && TempDataSetH5.Trim().Substring(0, 2) == "FE" &&
                                TempDig_In_Hi_Low != null && TempDig_In_Hi_Low != strNotAvailableString && TempDig_In_Hi_Low.Trim().Substring(0, 2) == "FE")
                        {
                            // Preferred case: an H5 data set and a high/low data set, both
                            // starting with "FE", so the data set holds the H5 values and
                            // Dig_In_Hi_Lo is also filled.
                            objECUIOConfiguration.MeasurementWindow.MeasurementWindow = TempWindow;
                            objECUIOConfiguration.MeasurementWindow.DataSet = TempDataSetH5.Trim();
                            objECUIOConfiguration.MeasurementWindow.Dig_In_Hi_Lo = TempDig_In_Hi_Low.Trim();
                            objECUIOConfiguration.DataIsValid = true;
                            return objECUIOConfiguration;
                        }
                        else if (TempDataSet != null && TempDataSet != strNotAvailableString && TempDataSet.Trim().Substring(0, 2) == "FE")
                        {
                            // Fallback when the H5 pair is incomplete: only the H4 data set is
                            // used, and Dig_In_Hi_Lo stays unset.
                            objECUIOConfiguration.MeasurementWindow.MeasurementWindow = TempWindow;
                            objECUIOConfiguration.MeasurementWindow.DataSet = TempDataSet.Trim();
                            objECUIOConfiguration.DataIsValid = true;
                            return objECUIOConfiguration;
                        }
                        else
                        {
                            // The window matched but no data set starting with "FE" was found, so
                            // a fresh configuration without DataIsValid set is returned.
                            return new KWP_DIWA3_E200_ECUIOConfiguration();
                        }
                    }

                    // Reached when the window key is missing or does not start with "F4".
                    return new KWP_DIWA3_E200_ECUIOConfiguration();

                }
                catch (Exception fp)
                {
                    objLogger.Log(fp);
                    return new KWP_DIWA3_E200_ECUIOConfiguration();
                }
            }

            /// <summary>
            /// Aufbereiten der Idententifikiation, auslesen der Werte 
            /// zusammenbauen der Struct
            /// setzen des ECUfile.DataIsValide
            /// </summary>
            /// <returns></returns>
            private KWP_DIWA3_E200_EcuIdentDataField ReadIdentdata()
            {
                // Each identification field is read from the IdentMem section, and a missing key
                // leaves the field holding "n.a.".
                try
                {
                    KWP_DIWA3_E200_EcuIdentDataField objEcuIdentDataField = new KWP_DIWA3_E200_EcuIdentDataField();

                    objEcuIdentDataField.Supplier = objIniFileAccess.GetValue("IdentMem", "Ident8A", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.ECUSerialNumber = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.ComponentTransmissionVersion = objIniFileAccess.GetValue("IdentMem", "Ident8E", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.SemiFinishedNumber = objIniFileAccess.GetValue("IdentMem", "SemiFinished", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.TotalControlMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);

                    // The four history entries are read like the other fields and later go through
                    // the same number conversion.
                    objEcuIdentDataField.DataSetHistory1 = objIniFileAccess.GetValue("IdentMem", "DataSetHistory1", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.DataSetHistory2 = objIniFileAccess.GetValue("IdentMem", "DataSetHistory2", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.DataSetHistory3 = objIniFileAccess.GetValue("IdentMem", "DataSetHistory3", strNotAvailableString, mReplaceList);
                    objEcuIdentDataField.DataSetHistory4 = objIniFileAccess.GetValue("IdentMem", "DataSetHistory4", strNotAvailableString, mReplaceList);

                    // When SemiFinished is missing, IdentB3 is used instead; if that is missing
                    // too, the field stays "n.a.".
                    if (objEcuIdentDataField.SemiFinishedNumber == strNotAvailableString) objEcuIdentDataField.SemiFinishedNumber = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);

                    // Hardware text is compared after trimming but prefixed untrimmed: "H5"
                    // becomes "E200 H5", and "0.0" becomes "E200 H4 0.0"; any other value,
                    // including "n.a.", is kept as read.
                    if (objEcuIdentDataField.HardwareInfo.Trim() == "H5") objEcuIdentDataField.HardwareInfo = "E200 " + objEcuIdentDataField.HardwareInfo;
                    else if (objEcuIdentDataField.HardwareInfo.Trim() == "0.0") objEcuIdentDataField.HardwareInfo = "E200 H4 " + objEcuIdentDataField.HardwareInfo;

                    // hier weiteres handling von Stuckeliste, Datensatz , vom Semi in E200 Matnr umändern 

                    objEcuIdentDataField.TotalControlMatNr = ToE200Number(objEcuIdentDataField.TotalControlMatNr);
                    // ToE200Number runs after the SemiFinished fallback, so it converts whichever
                    // value ended up in that field.
                    objEcuIdentDataField.DataSetVersion = ToE200Number(objEcuIdentDataField.DataSetVersion);
                    objEcuIdentDataField.SemiFinishedNumber = ToE200Number(objEcuIdentDataField.SemiFinishedNumber);
                    objEcuIdentDataField.DataSetHistory1 = ToE200Number(objEcuIdentDataField.DataSetHistory1);
                    objEcuIdentDataField.DataSetHistory2 = ToE200Number(objEcuIdentDataField.DataSetHistory2);
                    objEcuIdentDataField.DataSetHistory3 = ToE200Number(objEcuIdentDataField.DataSetHistory3);
                    objEcuIdentDataField.DataSetHistory4 = ToE200Number(objEcuIdentDataField.DataSetHistory4);

                    // Set once the conversions finish, whether or not individual keys were
                    // missing; absent values can only be spotted by their "n.a." text.
                    objEcuIdentDataField.DataIsValid = true;

                    return objEcuIdentDataField;

                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);

                    // Any exception during reading or conversion replaces the whole result with
                    // the error object, so partly read values are discarded.
                    return CreateErrorIdentData();
                }
            }


            /// <summary>
            /// erzeugen der struct wenn die identdaten auswertung nicht stimmt
            /// </summary>
            /// <returns></returns>
            KWP_DIWA3_E200_EcuIdentDataField CreateErrorIdentData()
            {
                // Fills the main identification fields with "n.a.", leaves the four history fields
                // at their defaults, and marks the data corrupt so callers can tell it apart from
                // a normal read.
                KWP_DIWA3_E200_EcuIdentDataField objEcuIdentDataField = new KWP_DIWA3_E200_EcuIdentDataField();

                objEcuIdentDataField.DataSetVersion = strNotAvailableString;
                objEcuIdentDataField.TotalControlMatNr = strNotAvailableString;
                objEcuIdentDataField.ECUSerialNumber = strNotAvailableString;
                objEcuIdentDataField.HardwareInfo = strNotAvailableString;
                objEcuIdentDataField.SemiFinishedNumber = strNotAvailableString;
                objEcuIdentDataField.SoftwareInfo = strNotAvailableString;
                objEcuIdentDataField.SoftwareVersion = strNotAvailableString;
                objEcuIdentDataField.Supplier = strNotAvailableString;
                objEcuIdentDataField.ComponentTransmissionVersion = strNotAvailableString;

                objEcuIdentDataField.DataIsValid = false;
                objEcuIdentDataField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                return objEcuIdentDataField;
            }



            #region Event Handling 

            /// <summary>
            /// Reads the event count, picks the section that holds the events, decodes each event
            /// line into an E200_EcuEvent and sorts it into errors or notes by its error location.
            /// </summary>
            private KWP_DIWA3_E200_EcuEventDataField ReadEventData()
            {
                try
                {
                    KWP_DIWA3_E200_EcuEventDataField objEcuEventDataField = new KWP_DIWA3_E200_EcuEventDataField();
                    objEcuEventDataField.EventMemoryIsDeleted = false;
                    string CONSTstrEvent = "EventMem";
                    string EventCount = objIniFileAccess.GetValue(CONSTstrEvent, "EventAnz", strNotAvailableString, mReplaceList);
                    // Without a count in EventMem, the EventMemLib section is used instead and the
                    // memory is flagged as deleted from the start.
                    if (EventCount == strNotAvailableString)
                    {
                        objEcuEventDataField.EventMemoryIsDeleted = true;
                        CONSTstrEvent = "EventMemLib";
                        EventCount = objIniFileAccess.GetValue(CONSTstrEvent, "EventAnz", strNotAvailableString, mReplaceList);
                    }

                    Int32 intnumberOfEvents = 0;
                    // An empty count means no events; otherwise the count is read again from the
                    // chosen section and converted, so a value that is not a number, such as the
                    // "n.a." marker, throws and ends in the corrupt-data catch.
                    if (EventCount.Trim() == "")
                        intnumberOfEvents = 0;
                    else
                        intnumberOfEvents = Convert.ToInt32(objIniFileAccess.GetValue(CONSTstrEvent, "EventAnz", strNotAvailableString, mReplaceList));

                    int eventcount = 0;
                    int errorevents = 0;
                    int noteevents = 0;

                    // Only 1 to 20 events are decoded; 0 is a valid empty memory, and negative or
                    // larger counts are reported as UnknownError.
                    if (intnumberOfEvents > 0 && intnumberOfEvents <= 20)
                    {
                        objEcuEventDataField.EventList = new List<E200_EcuEvent>();
                        for (int e = 1; e <= intnumberOfEvents; e++)
                        {
                            string tempString = objIniFileAccess.GetValue(CONSTstrEvent, "Event" + e, strNotAvailableString, mReplaceList);
                            // An addendum is appended after a space, so its tokens continue the
                            // index range: with nine tokens in Event and one in Addendum, the
                            // addendum token becomes index 9, the frequency.
                            string addendum = objIniFileAccess.GetValue(CONSTstrEvent, "Addendum" + e, strNotAvailableString, mReplaceList);

                            if (addendum != strNotAvailableString)
                                tempString = tempString.Trim() + " " + addendum.Trim();

                            // Lines of five characters or fewer, including "n.a." for a missing
                            // key, are skipped and not counted in any of the counters.
                            if (tempString.Length > 5)
                            {
                                string[] EventData = new string[10];
                                // Split replaces the array created on the line before; a line with
                                // fewer than nine tokens makes the index accesses below throw, so
                                // the whole event read falls to the catch.
                                EventData = tempString.Trim().Split(' ');

                                // Event Parst auseinandernehmen


                                E200_EcuEvent TempEvent = new E200_EcuEvent();
                                TempEvent.ErrorLocation = Converter.strHex2Int32(EventData[0], Endian.big);
                                TempEvent.ErrorTyp = Converter.strHex2Int32(EventData[1], Endian.big);
                                // Ambient conditions 1 and 2 join two tokens each before
                                // conversion, so tokens 2 and 3 form one value and tokens 4 and 5
                                // the next.
                                TempEvent.AmbientCondition1 = Converter.strHex2Int32((EventData[2] + EventData[3]), Endian.big);
                                TempEvent.AmbientCondition2 = Converter.strHex2Int32((EventData[4] + EventData[5]), Endian.big);
                                TempEvent.AmbientCondition3 = Converter.strHex2Int32(EventData[6], Endian.big);
                                TempEvent.AmbientCondition4 = Converter.strHex2Int32(EventData[7], Endian.big);
                                TempEvent.Counter = Converter.strHex2Int32(EventData[8], Endian.big);

                                // Frequency is only set when a tenth token exists; otherwise it
                                // keeps its default.
                                if (EventData.Length > 9)
                                {
                                    int frequency = Converter.strHex2Int32(EventData[9], Endian.big);

                                    // Converted value ranges: 1 to 122 means sporadic, 134 to 254
                                    // SlackJoint, and everything else, including 0, 123 to 133 and
                                    // 255, Actual; for example 64 gives Sporadic.
                                    if (frequency > 0 && frequency < 123)
                                        TempEvent.Frequency = E200EventFrequency.Sporadic;
                                    else if (frequency > 133 && frequency < 255)
                                        TempEvent.Frequency = E200EventFrequency.SlackJoint;
                                    else
                                        TempEvent.Frequency = E200EventFrequency.Actual;
                                }

                                // The two location lists do not overlap, so an event gets at most
                                // one of the priorities 1 or 2; 8 remains for every other
                                // location.
                                List<int> ErrorPriority1Events = new List<int>(new int[] { 21, 22, 23, 24, 25, 26, 31, 32, 33, 34, 35, 36 });
                                List<int> ErrorPriority2Events = new List<int>(new int[] { 1, 2, 3, 4, 50, 51, 56, 57, 61, 62, 63, 64, 91, 92, 93, 94, 191, 192, 193, 194 });
                                TempEvent.Priority = 8;

                                // Find returns 0 when nothing matches, which is why 0 is the
                                // not-found test; no location in either list is 0.
                                var tempPriority = ErrorPriority1Events.Find(prio => prio.Equals(TempEvent.ErrorLocation));
                                if (tempPriority != 0)
                                {
                                    // For example, location 22 is in the first list, so the event
                                    // gets priority 1 and counts as an error.
                                    TempEvent.Priority = 1;
                                    errorevents++;
                                    eventcount++;
                                }

                                tempPriority = ErrorPriority2Events.Find(prio => prio.Equals(TempEvent.ErrorLocation));
                                if (tempPriority != 0)
                                {
                                    // For example, location 50 is in the second list, so the event
                                    // gets priority 2 and counts as an error.
                                    TempEvent.Priority = 2;
                                    errorevents++;
                                    eventcount++;
                                }

                                // An unlisted location such as 7 keeps priority 8 and counts as a
                                // note.
                                if (TempEvent.Priority == 8)
                                {
                                    noteevents++;
                                    eventcount++;
                                }

                                objEcuEventDataField.EventList.Add(TempEvent);
                            }
                            // Totals are written on every pass, so after the loop they reflect all
                            // decoded events.
                            objEcuEventDataField.NumberOfEvents = eventcount;
                            objEcuEventDataField.NumberOfErrors = errorevents;
                            objEcuEventDataField.NumberOfNotes = noteevents;

                            // On the last pass, if no line could be decoded, the memory is treated
                            // as deleted even though a count was present.
                            if (e == intnumberOfEvents && objEcuEventDataField.NumberOfEvents == 0) objEcuEventDataField.EventMemoryIsDeleted = true;
                            objEcuEventDataField.DataIsValid = true;
                        }
                    }
                    else if (intnumberOfEvents == 0)
                    {
                        // A count of zero gives a valid result with no EventList created.
                        objEcuEventDataField.NumberOfEvents = 0;
                        objEcuEventDataField.DataIsValid = true;
                    }
                    else
                    {
                        objEcuEventDataField.DataIsValid = false;
                        objEcuEventDataField.ErrorCode = ErrorHandling.UnknownError;
                    }

                    return objEcuEventDataField;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    // Unlike the identification error path, only the error code is set here; the
                    // other fields keep the defaults of a new object.
                    KWP_DIWA3_E200_EcuEventDataField objEcuEventDataField = new KWP_DIWA3_E200_EcuEventDataField();
                    objEcuEventDataField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objEcuEventDataField;
                }
            }

            #endregion
            #endregion
        }
    }
}
