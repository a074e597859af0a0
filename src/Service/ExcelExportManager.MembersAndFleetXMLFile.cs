/*
 * Writes fleet export data as an XML file and prepares the folders and Excel template that read
 * it. On construction, the folder setup creates the Fleet, Resources and XSD folders under the
 * configured office export path, triggers the schema-file steps, and copies the embedded workbook
 * template once, pointing its data connection at ServiceFleetData.xml. The two CreateFleetXMLFile
 * overloads then rebuild that XML file, either from ECU objects already in memory or from a list
 * of ECU files. Each overload writes a header, root and fleet information block, one record per
 * ECU, and a closing root tag. Progress goes out through SendProgress, and cancellation comes from
 * a BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.IO.XML;
using System.IO;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.Defines;
using System.Xml;
using VALLAREX.DiagnosticLayer.RuntimeData;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;

using System.Windows;
using VALLAREX.DiagnosticLayer.ECUFile;
using System.IO.Packaging;
using System.ComponentModel;

namespace VALLAREX.Service
{
    public partial class ExcelExportManager : BaseClass
    {
        #region Members

        //Identifier
        private int iID;
        private string[] CSVdatasetMerkerArray;

        /// <summary>
        /// Application information.
        /// </summary>
        private CApplicationInformation objAppInfo;
        private XMLReader xmlTextaccessBDaxels = default(XMLReader);
        private RuntimeDataManager objRuntimeDataManager = new RuntimeDataManager();

        /// <summary>
        /// Filled from the settings' office export path when the folder setup runs; it is the base
        /// for every other path below.
        /// </summary>
        private string strOfficeExportpath = "";
        /// <summary>
        /// Starts as the relative folder name and is replaced by the full path during folder setup.
        /// Running that setup a second time on the same instance would therefore combine again and
        /// nest one more Fleet folder.
        /// </summary>
        private string strOfficeFleetExportpath = "Fleet";
        /// <summary>
        /// Full path of the Resources folder inside the fleet folder, set during folder setup.
        /// </summary>
        private string strOfficeExportFleetRespourcepath = "";
        /// <summary>
        /// Full path of the XSD folder inside Resources. The schemaLocation written into the root
        /// element points at this folder relative to the XML file.
        /// </summary>
        private string strOfficeExportFleetRespourceXSDpath = "";
        private string strFilenameActualFleetSchemaFile = "";
        /// <summary>
        /// Full path of ServiceFleetData.xml in the fleet folder. Both CreateFleetXMLFile overloads
        /// truncate and rewrite this file, and the copied template workbook's connection is pointed
        /// at it.
        /// </summary>
        private string strFilenameActualFleetXMLFile = "";
        private string strResourceSubFoldername = "Resources";
        private string strXSDSubFoldername = "XSD";

        /// <summary>
        /// Holds only the template file name until folder setup combines it into a full path inside
        /// the fleet folder.
        /// </summary>
        private string strExcelFile = "Default Fleet Report 1_8.xlsx";
        private string strCSVFile = "Export.csv";
        /// <summary>
        /// Operator, description and author are written as they stand into the FleetInformation
        /// block, so they are empty there unless set before export.
        /// </summary>
        private string FleetOperator = "";
        private string FleetDescritption = "";
        private string Author = "";

        /// <summary>
        /// Holds the double-quote character, used to wrap every attribute value in the hand-written
        /// XML lines.
        /// </summary>
        private char Gaensefuesle = '\u0022';


        /// <summary>
        /// Read by the ECU-list overload of CreateFleetXMLFile for its cancellation checks, so it
        /// must be assigned before that overload runs.
        /// </summary>
        private BackgroundWorker theBackgroundworker = null;

        /// <summary>
        /// True if Warning has been posted
        /// </summary>
        private bool VddMessagePosted = false;

        /// <summary>
        /// Major and minor version pairs. The fleet pair is written as major dot minor, so 1 and 8
        /// give a Version element of 1.8, which matches the 1_8 suffix of the template name.
        /// </summary>
        private int iUpperVersionFleet = 1;
        private int iLowerVersionFleet = 8;

        private int iUpperVersionEventMemory = 1;
        private int iLowerVersionEventMemory = 0;

        private int iUpperVersionServiceData = 1;
        private int iLowerVersionServiceData = 1;

        private int iUpperVersionSPconfig = 1;
        private int iLowerVersionSPconfig = 0;

        private int iUpperVersionSpecifigPara = 1;
        private int iLowerVersionSpecifigPara = 0;

        private int iUpperVersionKeyData = 1;
        private int iLowerVersionKeyData = 0;

        private int iUpperVersionKeyDataE200 = 1;
        private int iLowerVersionKeyDataE200 = 0;

        private int iUpperVersionRuntimeData = 1;
        private int iLowerVersionRuntimeData = 1;

        private int iUpperVersionRuntimeDataE200 = 1;
        private int iLowerVersionRuntimeDataE200 = 0;

        private int iUpperVersionAdaptionData = 2;
        private int iLowerVersionAdaptionData = 1;

        private int iUpperVersionAdaptionDataHybrid = 1;
        private int iLowerVersionAdaptionDataHybrid = 0;

        private int iUpperVersionEOL = 1;
        private int iLowerVersionEOL = 1;

        private int iUpperVersionDataSet = 1;
        private int iLowerVersionDataSet = 0;




        /// <summary>
        /// Prefix used on every element of the fleet file, e.g. fleet:FleetData.
        /// </summary>
        string namespaceFleetKrz = "fleet";
        /// <summary>
        /// Namespace URI bound to the fleet prefix and paired with the schema path in
        /// xsi:schemaLocation.
        /// </summary>
        string namespacefleet = "http://diagnostics.example/ZenririxFleetReporting";
        string strSchemaFleetBasicname = "ZenririxFleetReport";
        /// <summary>
        /// Schema file name without a path, inserted after Resources/XSD/ in the root element.
        /// While it stays empty, the schemaLocation ends at the folder with no file name.
        /// </summary>
        string strSchemaFleetBasicnameWithoutpath = "";

        /// <summary>
        /// Each group of four fields from here on repeats the fleet layout for one data section:
        /// prefix, namespace URI, schema base name and schema file name without a path.
        /// </summary>
        string namespaceEventKrz = "eventmem";
        string namespaceEventmemory = "http://diagnostics.example/ZenririxEventmemory";
        string strSchemaEventMemoryBasicname = "ZenririxEventMemory";
        string strSchemaEventMemoryBasicnameWithoutpath = "";

        string namespaceServiceDataKrz = "servicedata";
        string namespaceServiceData = "http://diagnostics.example/ZenririxServiceData";
        string strSchemaServiceDataBasicname = "ZenririxServiceData";
        string strSchemaServiceDataBasicnameWithoutpath = "";

        string namespaceSPconfigKrz = "spconfig";
        string namespaceSPconfig = "http://diagnostics.example/ZenririxShiftProgramConfiguration";
        string strSchemaSPconfigBasicname = "ZenririxShiftProgramConfiguration";
        string strSchemaSPconfigBasicnameWithoutpath = "";

        string namespaceSpecificParametersKrz = "specifigparas";
        string namespaceSpecificParameters = "http://diagnostics.example/ZenririxSpecificParameters";
        string strSchemaSpecificParametersBasicname = "ZenririxSpecificParameters";
        string strSchemaSpecificParametersWithoutpath = "";

        string namespaceKeyDataKrz = "keydata";
        string namespaceKeyData = "http://diagnostics.example/ZenririxKeyData";
        string strSchemaKeyDataBasicname = "ZenririxKeyData";
        string strSchemaKeyDataWithoutpath = "";

        string namespaceKeyDataE200Krz = "keydata_E200";
        string namespaceKeyDataE200 = "http://diagnostics.example/ZenririxKeyData_E200";
        string strSchemaKeyDataE200Basicname = "ZenririxKeyData_E200";
        string strSchemaKeyDataE200Withoutpath = "";

        string namespaceRuntimeDataKrz = "runtimedata";
        string namespaceRuntimeData = "http://diagnostics.example/ZenririxRuntimeData";
        string strSchemaRuntimeDataBasicname = "ZenririxRuntimeData";
        string strSchemaRuntimeDataWithoutpath = "";

        string namespaceRuntimeDataE200Krz = "runtimedata_E200";
        string namespaceRuntimeDataE200 = "http://diagnostics.example/ZenririxRuntimeData_E200";
        string strSchemaRuntimeDataE200Basicname = "ZenririxRuntimeData_E200";
        string strSchemaRuntimeDataE200Withoutpath = "";

        string namespaceAdaptionDataKrz = "adaptiondata";
        string namespaceAdaptionData = "http://diagnostics.example/ZenririxAdaptionData";
        string strSchemaAdaptionDataBasicname = "ZenririxAdaptionData";
        string strSchemaAdaptionDataWithoutpath = "";

        string namespaceAdaptionDataHybridKrz = "adaptiondatahybrid";
        string namespaceAdaptionDataHybrid = "http://diagnostics.example/ZenririxAdaptionDataHybrid";
        string strSchemaAdaptionDataHybridBasicname = "ZenririxAdaptionDataHybrid";
        string strSchemaAdaptionDataHybridWithoutpath = "";

        string namespaceEOLKrz = "eol";
        string namespaceEOL = "http://diagnostics.example/ZenririxEOL";
        string strSchemaEOLBasicname = "ZenririxEOL";
        string strSchemaEOLWithoutpath = "";

        string namespaceDataSetKrz = "dataset";
        string namespaceDataSet = "http://diagnostics.example/ZenririxDataSet";
        string strSchemaDataSetBasicname = "ZenririxDataSet";
        string strSchemaDataSetWithoutpath = "";

        #endregion Members

        #region Constructor
        public ExcelExportManager()
        {
            // Folder setup and template copy happen as soon as the manager is created. Its
            // true/false result is discarded here, so failures show up only in the log.
            CheckFolderStructures();
        }
        #endregion

        /// <summary>
        /// Sets up the folder structure.
        /// </summary>
        /// <returns>True if succeed, false if fail.</returns>
        private bool CheckFolderStructures()
        {
            // Each folder is created only if missing, and each step builds on the path made by the
            // step before. The order fleet, then Resources, then XSD must stay as it is.
            try
            {
                strOfficeExportpath = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.PathsAndFilesSets.PathOfficeExports;
                // Combines the settings path with the relative name, e.g. an export path ending in
                // Office gives Office\Fleet.
                strOfficeFleetExportpath = Path.Combine(strOfficeExportpath, strOfficeFleetExportpath);
                if (!Directory.Exists(strOfficeFleetExportpath))
                {
                    Directory.CreateDirectory(strOfficeFleetExportpath);
                }

                strOfficeExportFleetRespourcepath = Path.Combine(strOfficeFleetExportpath, strResourceSubFoldername);
                if (!Directory.Exists(strOfficeExportFleetRespourcepath))
                {
                    Directory.CreateDirectory(strOfficeExportFleetRespourcepath);
                }

                strOfficeExportFleetRespourceXSDpath = Path.Combine(strOfficeExportFleetRespourcepath, strXSDSubFoldername);
                if (!Directory.Exists(strOfficeExportFleetRespourceXSDpath))
                {
                    Directory.CreateDirectory(strOfficeExportFleetRespourceXSDpath);
                }

                // The two schema steps run only after the XSD folder is known to exist.
                CheckFleetSchemaFileNames();
                CreateFleetSchemaFiles();

                // From here on, strExcelFile and strFilenameActualFleetXMLFile hold full paths
                // inside the fleet folder.
                strExcelFile = Path.Combine(strOfficeFleetExportpath, strExcelFile);
                strFilenameActualFleetXMLFile = Path.Combine(strOfficeFleetExportpath, "ServiceFleetData.xml");

                // The embedded template is copied and its connection rewritten only when no
                // workbook exists yet. An existing workbook, even one edited by the user, is left
                // untouched along with its connection URL.
                if (!File.Exists(strExcelFile))
                {
                    byte[] templatestrem = VALLAREX.Service.Excel_Export.Excel_Resources.Default_Fleet_Report_1_8;
                    File.WriteAllBytes(strExcelFile, templatestrem);
                    // Points the copied workbook's web-query connection at the XML file that
                    // CreateFleetXMLFile writes, so refreshing the workbook reads the latest
                    // export.
                    UpdateConnectPath(strExcelFile, strFilenameActualFleetXMLFile);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in path, folder, schema or template handling stops the remaining
                // steps, is logged, and yields false.
                objLogger.Log(ex);
                return false;
            }
        }

        #region UpdateConnectPath
        private void UpdateConnectPath(string File, string NewConnection)
        {
            // Opens the xlsx package for editing, reads its connections part as plain XML, and
            // rewrites the url attribute of the first connection's webPr element to NewConnection.
            // Disposing the document at the end of the using block saves the package back to the
            // file.
            try
            {
                // External parts can't move, can be changed only

                // Load source package.
                string mainNamepaceString = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(File, true)) // true: enable editing
                {
                    // Manage namespaces to perform Xml XPath queries.
                    NameTable nt = new NameTable();
                    // The connections part uses the SpreadsheetML default namespace, so the XPath
                    // below needs an explicit prefix (sh) bound to that URI to match any element.
                    XmlNamespaceManager nsManager = new XmlNamespaceManager(nt);
                    nsManager.AddNamespace("sh", mainNamepaceString);

                    // Load the connections part of the workbook.
                    XmlDocument connectionsDoc = new XmlDocument(nt);
                    connectionsDoc.Load(document.WorkbookPart.ConnectionsPart.GetStream());

                    // SelectSingleNode returns only the first matching url attribute. Any further
                    // connections in the workbook keep their URLs.
                    XmlNode connectionsNode = connectionsDoc.SelectSingleNode(
                      "/sh:connections/sh:connection/sh:webPr /@url", nsManager);
                    // Replacing the whole current value with NewConnection leaves exactly
                    // NewConnection as the attribute value.
                    connectionsNode.Value = connectionsNode.Value.Replace(connectionsNode.Value, NewConnection);

                    // FileMode.Create truncates the part stream before saving, so no bytes of the
                    // old, longer XML stay behind after the new content.
                    connectionsDoc.Save(document.WorkbookPart.ConnectionsPart.GetStream(FileMode.Create, FileAccess.Write));
                }
            }
            catch (Exception ex)
            {
                // A workbook without a connections part or without a matching url attribute ends
                // up here through a null dereference. The error is logged and the workbook keeps
                // its previous connection.
                objLogger.Log(ex);
            }
        }
        #endregion UpdateConnectPath

        #region CreateFleetXMLFile

        private string CreateFleetXMLFile(List<ECUFileData.ECUFileDataUpload.ECU> ECUDataList
                                            , bool exportEventMem
                                            , bool exportServiceData
                                            , bool exportSPconfiguration
                                            , bool exportSpecificPArameters
                                            , bool exportKeyData
                                            , bool exportKeyDataE200
                                            , bool exportRuntimeData
                                            , bool exportRuntimeDataE200
                                            , bool exportAdaptionData
                                            , bool exportAdaptionDataHybrid
                                            , bool exportEOL
                                            , bool exportDataSet
                                            )

        {
            // Exports ECU objects already in memory. It returns an empty string on success and
            // "Cancle" when cancelled or after an error, in which case a message box has already
            // been shown.
            try
            {
                SendProgress(10);
                // FileMode.Create truncates any previous export, so the seek to the end below
                // leaves the position at zero.
                FileStream FileOpen = new FileStream(strFilenameActualFleetXMLFile, FileMode.Create, FileAccess.Write);
                StreamWriter StreamWrite = new StreamWriter(FileOpen, System.Text.Encoding.UTF8);
                StreamWrite.BaseStream.Seek(0, SeekOrigin.End);


                // The header, root opening and fleet information must be written in this order,
                // before any ECU record.
                WriteXMLEncoding(StreamWrite);
                WriteOpenRootElementXML(StreamWrite);
                WriteFleetInformationElementXML(StreamWrite);

                // Restarts the identifier counter at 1 for each new file.
                iID = 1;


                // Progress starts at 10 and the remaining 90 points are spread evenly over the
                // ECUs. With an empty list the division gives infinity for a double, but the loop
                // body never runs, so the next report is 100.
                int ECUScountMax = ECUDataList.Count;
                double stepsize = 90.0d / ECUScountMax;
                double currsteps = 10.0d;
                // Cleared per export so the warning flag set during one run does not suppress the
                // warning in the next.
                VddMessagePosted = false;

                foreach (ECUFileData.ECUFileDataUpload.ECU currECU in ECUDataList)
                {
                    // Cancellation is checked once per ECU, and only when the worker was
                    // configured to support it. Otherwise the loop always runs to the end.
                    if (theBackgroundworker.WorkerSupportsCancellation == true)
                    {

                        if (theBackgroundworker.CancellationPending == true)
                        {
                            return "Cancle";
                        }
                    }
                    // Writes one fleet record for this ECU using the section flags. Null passes no
                    // selection of runtime fields.
                    CreateECUDataExport(currECU
                                        , StreamWrite
                                        , exportEventMem
                                        , exportServiceData
                                        , exportSPconfiguration
                                        , exportSpecificPArameters
                                        , exportKeyData
                                        , exportKeyDataE200
                                        , exportRuntimeData
                                        , exportRuntimeDataE200
                                        , exportAdaptionData
                                        , exportAdaptionDataHybrid
                                        , exportEOL
                                        , exportDataSet
                                        , null
                                        );//Write fleet data record
                    // Reports the value before adding the step. With 4 ECUs the step is 22.5, so
                    // the reports are 10, 32, 55 and 77 after truncation to int, followed by 100
                    // at the end.
                    SendProgress((int)(currsteps)); currsteps = currsteps + stepsize;


                }
                // The closing root tag, flush and close run only on the success path.
                WriteCloseRootElementXML(StreamWrite);
                StreamWrite.Flush();
                StreamWrite.Close();
                SendProgress(100);
                return "";
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged, and the caller receives the same
                // "Cancle" string as for a user cancellation.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Data export error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                objLogger.Log(ex);
                return "Cancle";
            }
        }

        /// <summary>
        /// Exports ECUs read from files, with optional filtering to the newest file per serial
        /// number and to non-zero mileage. Cancellation always comes from the worker argument.
        /// </summary>
        private string CreateFleetXMLFile(List<string> FileList
                                            , bool exportEventMem
                                            , bool exportServiceData
                                            , bool exportSPconfiguration
                                            , bool exportSpecificParameters
                                            , bool exportKeyData
                                            , bool exportKeyDataE200
                                            , bool exportRuntimeData
                                            , bool exportRuntimeDataE200
                                            , bool exportAdaptionData
                                            , bool exportAdaptionDataHybrid
                                            , bool exportEOL
                                            , bool exportDataSet
                                            , List<int> RuntimeFields
                                            , bool OnlyNewestECUFile
                                            , bool OnlyMileageNotZero
                                            , BackgroundWorker worker
                                            )
        {
            // The output file is opened and truncated before the try block, so a failure to open
            // it propagates to the caller instead of reaching the message box below.
            FileStream FileOpen = new FileStream(strFilenameActualFleetXMLFile, FileMode.Create, FileAccess.Write);
            StreamWriter StreamWrite = new StreamWriter(FileOpen, System.Text.Encoding.UTF8);

            try
            {
                SendProgress(10);

                long counter = 0;
                long counterMax = FileList.Count;


                // First pass, used only when the newest-file option is on: reads every file and
                // keeps, per ECU serial number, the path of the file with the highest mileage.
                // FileList is then replaced by those paths.
                if (OnlyNewestECUFile)
                {
                    // Keyed by trimmed serial number; each value holds the highest mileage seen so
                    // far and the file it came from.
                    Dictionary<string, MileageFilename> LightImportList = new Dictionary<string, MileageFilename>();
                    foreach (string CurrECUFile in FileList)
                    {
                        counter++;

                        if (!worker.CancellationPending)
                        {


                            ECUfileManager currmanager = new ECUfileManager(CurrECUFile);
                            ECUFileData currECUData = currmanager.GetECUData();
                            // Files that fail to load or are marked invalid are skipped silently,
                            // and ECUs marked invalid inside a valid file are skipped too.
                            if (currECUData != null && currECUData.DataIsValid)
                            {
                                foreach (ECUFileData.ECUFileDataUpload currupload in currECUData.ECUFileDataUploads)
                                {
                                    foreach (ECUFileData.ECUFileDataUpload.ECU currEcu in currupload.ECUList)
                                    {
                                        if (currEcu.DataIsValid)
                                        {
                                            //Try parse SerialNumber
                                            string currSerialnumber = "";
                                            // Any exception while reading or trimming the serial
                                            // number is logged, and the ECU is treated as having
                                            // no serial, so it is left out of the newest-file
                                            // list.
                                            try
                                            {
                                                currSerialnumber = currEcu.SerialNumber.Trim();
                                            }
                                            catch (Exception ex)
                                            {
                                                objLogger.Log(ex);
                                                currSerialnumber = "";
                                            }

                                            //When SerialNumber is parsed correctly, filter for newest.
                                            if (currSerialnumber != "" && currSerialnumber != Constants.strNotAvailable && currSerialnumber != Constants.strError)
                                            {

                                                if (LightImportList.ContainsKey(currSerialnumber))
                                                {
                                                    // Only a strictly higher mileage replaces the stored
                                                    // entry. With equal mileage the file seen first
                                                    // stays, e.g. 1000 then 1000 keeps the first file,
                                                    // while 1000 then 1500 switches to the second.
                                                    if (LightImportList[currSerialnumber].Mileage < currEcu.MileageValue)
                                                    {
                                                        //This is newer, replace!
                                                        LightImportList[currSerialnumber].Mileage = currEcu.MileageValue;
                                                        LightImportList[currSerialnumber].FullPath = CurrECUFile;

                                                    }
                                                }
                                                else
                                                {
                                                    // The zero-mileage filter applies only when a serial
                                                    // is first seen. A later file with higher mileage
                                                    // always replaces the entry.
                                                    if (currEcu.MileageValue > 0 || !OnlyMileageNotZero)
                                                    {
                                                        LightImportList.Add(currSerialnumber
                                                                        , new MileageFilename(currEcu.MileageValue, CurrECUFile, 0)
                                                                        );
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Cancelling during the first pass returns before any XML is written.
                            // The finally block still closes the writer, leaving the truncated
                            // file empty.
                            return "Cancle";
                        }

                        string msg = "  File " + counter.ToString() + " of " + counterMax.ToString();
                        // First-pass progress uses state 3 with a per-file message; the second
                        // pass uses state 2.
                        worker.ReportProgress(3, msg);
                    }
                    worker.ReportProgress(3, "Updating File List!");

                    // The new list has one path per serial, in dictionary enumeration order. A
                    // file that is newest for several serials appears once per serial.
                    FileList = new List<string>();
                    foreach (string currKey in LightImportList.Keys)
                    {
                        FileList.Add(LightImportList[currKey].FullPath);
                    }
                }


                // The file was truncated on opening, so this seek keeps the position at zero.
                StreamWrite.BaseStream.Seek(0, SeekOrigin.End);

                WriteXMLEncoding(StreamWrite);
                WriteOpenRootElementXML(StreamWrite);
                WriteFleetInformationElementXML(StreamWrite);

                // Identifier and warning flag are reset before the first record, as in the other
                // overload.
                iID = 1;

                // The counter is reused for the second pass and now counts files of the possibly
                // filtered list.
                counter = 0;
                counterMax = FileList.Count;
                VddMessagePosted = false;

                foreach (string currFile in FileList)
                {
                    counter++;

                    if (!worker.CancellationPending)
                    {
                        // Every file is parsed again here, including those already read in the
                        // first pass.
                        ECUfileManager currmanager = new ECUfileManager(currFile);
                        ECUFileData currECUData = currmanager.GetECUData();

                        if (currECUData != null && currECUData.DataIsValid == true)
                        {
                            foreach (ECUFileData.ECUFileDataUpload currupload in currECUData.ECUFileDataUploads)
                            {
                                foreach (ECUFileData.ECUFileDataUpload.ECU currECU in currupload.ECUList)
                                {
                                    if (currECU.DataIsValid)
                                    {
                                        // The mileage filter is applied again to every ECU of each
                                        // file. Each valid ECU that passes is exported, not only
                                        // the ECU whose serial selected the file.
                                        if (currECU.MileageValue > 0 || !OnlyMileageNotZero)
                                        {

                                            // Passes the caller's runtime field selection through
                                            // to each record.
                                            CreateECUDataExport(currECU
                                                                , StreamWrite
                                                                , exportEventMem
                                                                , exportServiceData
                                                                , exportSPconfiguration
                                                                , exportSpecificParameters
                                                                , exportKeyData
                                                                , exportKeyDataE200
                                                                , exportRuntimeData
                                                                , exportRuntimeDataE200
                                                                , exportAdaptionData
                                                                , exportAdaptionDataHybrid
                                                                , exportEOL
                                                                , exportDataSet
                                                                , RuntimeFields);//Write fleet data record
                                        }
                                    }
                                }
                            }
                        }
                        string msg = "  ECU " + counter.ToString() + " of " + counterMax.ToString();
                        // Reported once per file, after all of its ECUs have been written.
                        worker.ReportProgress(2, msg);
                    }
                    else
                    {
                        // On cancellation the closing root tag is never written. The finally block
                        // flushes and closes what was written so far, so the file ends without its
                        // closing root element.
                        return "Cancle";
                    }
                }

                // The closing tag is written only when every file has been processed without
                // cancellation.
                WriteCloseRootElementXML(StreamWrite);
                SendProgress(100);
                return "";
            }
            catch (Exception ex)
            {
                // As in the other overload, errors show a message box, are logged and return
                // "Cancle", while the finally block still closes the file.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Data export error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                objLogger.Log(ex);
                return "Cancle";
            }
            finally
            {
                // Runs on success, cancellation and error alike, so the handle opened before the
                // try is always released.
                StreamWrite.Flush();
                StreamWrite.Close();
            }
        }


        #endregion CreateFleetXMLFile

        #region Methods

        #region WriteXmlenCoding, Open/Close-XMLelements, WriteFleetInformationElelment, progress
        /// <summary>
        /// Writes the XML encoding section.
        /// </summary>
        /// <param name="StreamWrite">StreamWriter pointing to the file.</param>
        private void WriteXMLEncoding(StreamWriter StreamWrite)
        {
            // The declaration carries only the version. With no encoding attribute, XML readers
            // assume UTF-8, which matches the UTF-8 writers used by both callers.
            StreamWrite.WriteLine("<?xml version=" + Gaensefuesle.ToString() + "1.0" + Gaensefuesle.ToString() + "?>");
            StreamWrite.WriteLine("");
        }


        /// <summary>
        /// Writes the opeing xml section.
        /// </summary>
        /// <param name="StreamWrite">The Streamwriter pointing to the xml file/></param>
        private void WriteOpenRootElementXML(StreamWriter StreamWrite)
        {
            // Opens fleet:FleetData, declares the xsi and fleet namespaces, and sets
            // schemaLocation to the fleet namespace followed by Resources/XSD/ and the schema file
            // name. That relative path resolves from the fleet folder holding the XML file,
            // matching the folders built during setup.
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":FleetData xmlns:xsi=" + Gaensefuesle.ToString() + "http://www.w3.org/2001/XMLSchema-instance" + Gaensefuesle.ToString() + "  xsi:schemaLocation=" + Gaensefuesle.ToString() + namespacefleet + " " + strResourceSubFoldername + "/" + strXSDSubFoldername + "/" + strSchemaFleetBasicnameWithoutpath + Gaensefuesle.ToString() + "  xmlns:" + namespaceFleetKrz + "=" + Gaensefuesle.ToString() + namespacefleet + Gaensefuesle.ToString() + "    >");
            StreamWrite.WriteLine("");
        }

        /// <summary>
        /// Writes the closing xml section.
        /// </summary>
        /// <param name="StreamWrite">The Streamwriter pointing to the xml file/></param>
        private void WriteCloseRootElementXML(StreamWriter StreamWrite)
        {
            // Must be the last element written. Callers write it only after all records are done.
            StreamWrite.WriteLine("</" + namespaceFleetKrz + ":FleetData>");
            StreamWrite.WriteLine("");
        }


        /// <summary>
        /// Writes the section FleetInfo to the xml file
        /// </summary>
        /// <param name="StreamWrite">The Streamwriter pointing to the xml file</param>
        private void WriteFleetInformationElementXML(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine(" <" + namespaceFleetKrz + ":FleetInformation>");
            // Builds major dot minor from the two fleet version fields, e.g. 1 and 8 give 1.8.
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":Version>" + iUpperVersionFleet.ToString() + "." + iLowerVersionFleet.ToString() + "</" + namespaceFleetKrz + ":Version>");
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":Author>" + Author + "</" + namespaceFleetKrz + ":Author>");

            // Builds the current local date as four-digit year, two-digit month and two-digit day
            // joined by hyphens, the ISO style that XML date types expect.
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":Date>" + DateTime.Now.Year.ToString("0000") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00") + "</" + namespaceFleetKrz + ":Date>");
            // Operator and description are inserted exactly as stored, with no conversion.
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":Operator>" + FleetOperator + "</" + namespaceFleetKrz + ":Operator>");
            StreamWrite.WriteLine("<" + namespaceFleetKrz + ":FleetDescription>" + FleetDescritption + "</" + namespaceFleetKrz + ":FleetDescription>");
            StreamWrite.WriteLine(" </" + namespaceFleetKrz + ":FleetInformation>");
            StreamWrite.WriteLine("");
        }




        #endregion WriteXmlenCoding, Open/Close-XMLelements, WriteFleetInformationElelment, progress

        #endregion Methods
    }
}
