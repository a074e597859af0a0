/*
 * Exports fleet diagnostic data through CreateFleetXMLFile in one of three ways: from ECU objects
 * that are already parsed, from a list of ECU file paths, or from runtime delta files that are
 * built first. Each public entry point stores the operator, description, author and background
 * worker on the instance. It returns the Excel path only when both the Excel file and the fleet
 * XML file exist and the XML step returned an empty string; otherwise it returns an empty string.
 * The delta export groups readouts by ECU serial, chains each serial from its last sorted readout
 * back through GetDeltaPartner, and re-reads each pair with GetECUObject. It writes one delta file
 * per pair into a new time-stamped folder and then exports only those files. GetIntelHexCode joins
 * the data fields of Intel HEX data records, and CheckFleetSchemaFileNames turns the schema base
 * names into versioned XSD paths.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasicApplicationLayer.Defines;
using System.IO;
using System.ComponentModel;

namespace VALLAREX.Service
{
    /// <summary>
    /// export diagnostic data to office open xml - file (*.xlsx)
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {


        #region Methods

        /// <summary>
        /// export fleet data
        /// </summary>
        /// <param name="ECUDataList">
        ///     wrapped up ecu data objects which are parsed from ecu file
        /// </param>
        /// <param name="fleetOperator">the name of the operator</param>
        /// <returns></returns>
        public string ExportFleetData(List<ECUFileData.ECUFileDataUpload.ECU> ECUDataList, string fleetOperator, string fleetDescritption, string author, System.ComponentModel.BackgroundWorker worker, bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificPArameters, bool exportKeyData, bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid, bool exportEOL, bool exportDataSet)
        {

            this.FleetOperator = fleetOperator;

            this.FleetDescritption = fleetDescritption;
            this.Author = author;

            // Null, the error marker and the not-available marker all become an empty string, so
            // neither marker text reaches the export; operator and author are blanked by the same
            // rule below.
            if (fleetDescritption != null && fleetDescritption != Constants.strError && fleetDescritption != Constants.strNotAvailable)
                this.FleetDescritption = fleetDescritption;
            else
                this.FleetDescritption = "";


            if (fleetOperator != null && fleetOperator != Constants.strError && fleetOperator != Constants.strNotAvailable)
                this.FleetOperator = fleetOperator;
            else
                this.FleetOperator = "";


            if (author != null && author != Constants.strError && author != Constants.strNotAvailable)
                this.Author = author;
            else
                this.Author = "";


            // Kept on the instance; this overload does not pass the worker to CreateFleetXMLFile
            // itself.
            this.theBackgroundworker = worker;


            // An empty string from CreateFleetXMLFile counts as success. Any other text, or a
            // missing Excel or fleet XML file afterwards, makes this method return an empty string
            // instead of a path.
            string strExportResult = this.CreateFleetXMLFile(ECUDataList, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificPArameters, exportKeyData, exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL, exportDataSet);
            if (File.Exists(this.strExcelFile) && File.Exists(this.strFilenameActualFleetXMLFile) && strExportResult == "")
            {
                return this.strExcelFile;
            }
            else
            {
                // The caller sees a failure only as an empty string, never as a partial path.
                return "";
            }



        }



        /// <summary>
        /// export fleet data
        /// </summary>
        /// <param name="ECUFiles">
        ///     paths of the ecu files
        /// </param>
        /// <param name="fleetOperator">the name of the operator</param>
        /// <returns></returns>
        public string ExportFleetData(List<string> ECUFiles, string fleetOperator, string fleetDescritption, string author, System.ComponentModel.BackgroundWorker worker, bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificPArameters, bool exportKeyData, bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid, bool exportEOL, bool exportDataSet, List<int> RuntimeFields, bool OnlyNewestECUFile, bool OnlyMileageNotZero)
        {

            this.FleetOperator = fleetOperator;

            this.FleetDescritption = fleetDescritption;
            this.Author = author;

            // Same blanking rule as the object-list overload: null or either marker text becomes
            // an empty string.
            if (fleetDescritption != null && fleetDescritption != Constants.strError && fleetDescritption != Constants.strNotAvailable)
                this.FleetDescritption = fleetDescritption;
            else
                this.FleetDescritption = "";


            if (fleetOperator != null && fleetOperator != Constants.strError && fleetOperator != Constants.strNotAvailable)
                this.FleetOperator = fleetOperator;
            else
                this.FleetOperator = "";


            if (author != null && author != Constants.strError && author != Constants.strNotAvailable)
                this.Author = author;
            else
                this.Author = "";


            // Stored on the instance and also passed explicitly to CreateFleetXMLFile below.
            this.theBackgroundworker = worker;


            // Unlike the object-list overload, this call also passes the runtime field selection,
            // the newest-file filter, the non-zero-mileage filter and the worker.
            string strExportResult = this.CreateFleetXMLFile(ECUFiles, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificPArameters, exportKeyData, exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL, exportDataSet, RuntimeFields, OnlyNewestECUFile, OnlyMileageNotZero, worker);
            // Same success test as the object-list overload: both files must exist and the XML
            // step must return an empty string.
            if (File.Exists(this.strExcelFile) && File.Exists(this.strFilenameActualFleetXMLFile) && strExportResult == "")
            {
                return this.strExcelFile;
            }
            else
            {
                return "";
            }





        }



        /// <summary>
        /// export fleet data
        /// </summary>
        /// <param name="ECUFiles">
        ///     paths of the ecu files
        /// </param>
        /// <param name="fleetOperator">the name of the operator</param>
        /// <returns></returns>
        public string ExportFleetDeltaData(List<string> ECUFiles, string fleetOperator, string fleetDescritption, string author, System.ComponentModel.BackgroundWorker worker, bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificPArameters, bool exportKeyData, bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid, bool exportEOL, bool exportDataSet, List<int> RuntimeFields, bool OnlyNewestECUFile, bool OnlyMileageNotZero, bool exportDeltaAllFiles, int exportDeltaNrOfDeltas, bool exportDeltaMinMileage, int exportDeltaMinMileageValue, bool exportDeltaMinHours, int exportDeltaMinHoursValue, bool exportDeltaIncludeNewestECUFile, string exportDeltaTempDeltaPath)
        {
            // Every exception in the delta export is logged and turned into an empty return value,
            // including file or folder errors and failures while reading ECU files.
            try
            {




                // Collects the path of each delta file written and of each copied newest readout.
                // This list, not ECUFiles, is what gets exported at the end.
                List<string> newDeltaFiles = new List<string>();

                this.FleetOperator = fleetOperator;

                this.FleetDescritption = fleetDescritption;
                this.Author = author;

                if (fleetDescritption != null && fleetDescritption != Constants.strError && fleetDescritption != Constants.strNotAvailable)
                    this.FleetDescritption = fleetDescritption;
                else
                    this.FleetDescritption = "";


                if (fleetOperator != null && fleetOperator != Constants.strError && fleetOperator != Constants.strNotAvailable)
                    this.FleetOperator = fleetOperator;
                else
                    this.FleetOperator = "";


                if (author != null && author != Constants.strError && author != Constants.strNotAvailable)
                    this.Author = author;
                else
                    this.Author = "";


                this.theBackgroundworker = worker;






                // Maps each trimmed ECU serial number to its readouts that have both positive
                // mileage and positive operating hours. A serial whose readouts never qualify gets
                // no key at all.
                Dictionary<string, List<MileageFilename>> MileageFilesBySerialdic = new Dictionary<string, List<MileageFilename>>();


                // The counter starts at 1, so the progress text reads, for example, "ECU-File 3 of
                // 10".
                int NumOfECUFiles = ECUFiles.Count;
                int iActualECUFile = 1;
                foreach (string strEcuFile in ECUFiles)
                {

                    // When cancellation is requested, the remaining files are skipped but the loop
                    // still runs to its end. The method then returns an empty string later, either
                    // because the dictionary is empty or at the first serial of the delta pass.
                    if (worker.CancellationPending == false)
                    {
                        string strInfo = "  ECU-File " + iActualECUFile.ToString() + " of " + NumOfECUFiles.ToString();
                        // The progress percentage stays fixed at 5 for this whole pass; the sort
                        // pass uses 6 and the delta pass uses 7.
                        worker.ReportProgress(5, strInfo);
                        iActualECUFile++;

                        // Each file is parsed here only to read serial, mileage and operating
                        // hours. The ECU objects actually paired are parsed again later by
                        // GetECUObject.
                        ECUfileManager objECUfileManager = new ECUfileManager(strEcuFile);


                        ECUFileData objECUfileData = objECUfileManager.GetECUData();
                        // Unreadable or invalid files and invalid ECUs are skipped without notice.
                        // One file can contribute several ECUs, and each is filed under its own
                        // serial.
                        if (objECUfileData != null && objECUfileData.DataIsValid)
                        {
                            foreach (ECUFileData.ECUFileDataUpload objECUFileDataUpload in objECUfileData.ECUFileDataUploads)
                            {
                                foreach (ECUFileData.ECUFileDataUpload.ECU ecu in objECUFileDataUpload.ECUList)
                                {
                                    if (ecu.DataIsValid)
                                    {
                                        string strSerial = ecu.SerialNumber.Trim();
                                        double dOperatingHoursValue = ecu.OperatingHoursValue;
                                        int dMileageValue = ecu.MileageValue;

                                        // Empty serials and the error or not-available markers are
                                        // not grouped, so readouts without a usable serial stay
                                        // out of the delta export.
                                        if (strSerial != "" && strSerial != Constants.strNotAvailable && strSerial != Constants.strError)
                                        {


                                            // Both branches apply the same positive-mileage and
                                            // positive-hours test. A key is created only together
                                            // with its first qualifying entry, so every list in
                                            // the dictionary holds at least one readout.
                                            if (MileageFilesBySerialdic.ContainsKey(strSerial))
                                            {
                                                //update

                                                if (ecu.MileageValue > 0 && dOperatingHoursValue > 0)
                                                {
                                                    // The same file path is added once for each matching
                                                    // ECU, so one file can appear under several serials.
                                                    MileageFilesBySerialdic[strSerial].Add(new MileageFilename(dMileageValue, strEcuFile, dOperatingHoursValue));
                                                }

                                            }
                                            else
                                            {
                                                //add
                                                if (ecu.MileageValue > 0 && dOperatingHoursValue > 0)
                                                {
                                                    MileageFilesBySerialdic.Add(strSerial, new List<MileageFilename>());
                                                    MileageFilesBySerialdic[strSerial].Add(new MileageFilename(dMileageValue, strEcuFile, dOperatingHoursValue));
                                                }

                                            }





                                        }


                                    }



                                }
                            }

                        }

                    }

                }





                // If the temp folder is missing or no readout qualified, the method returns an
                // empty string before any export folder is created.
                if (Directory.Exists(exportDeltaTempDeltaPath) && MileageFilesBySerialdic != null && MileageFilesBySerialdic.Keys.Count > 0)
                {



                    int NumOfECUFilesForSerials = MileageFilesBySerialdic.Keys.Count;

                    int iActualSerialnr = 1;
                    foreach (string serial in MileageFilesBySerialdic.Keys)
                    {
                        string strInfo = "  Serial number: " + serial + "   Number: " + iActualSerialnr.ToString() + " of " + NumOfECUFilesForSerials.ToString();
                        worker.ReportProgress(6, strInfo);
                        iActualSerialnr = iActualSerialnr + 1;


                        // Sorts with MileageFilename's own ordering. Both GetDeltaPartner and the
                        // later use of the last element as the starting readout depend on this
                        // order.
                        MileageFilesBySerialdic[serial].Sort();

                    }



                    VALLAREX.DiagnosticLayer.RuntimeData.Delta.RuntimeDataDeltaManager objRuntimeDataDeltaManager = new VALLAREX.DiagnosticLayer.RuntimeData.Delta.RuntimeDataDeltaManager();


                    string strTimeSep = "_";
                    // Builds the folder name from the current local time as DeltaExport_ followed
                    // by year-month-day_hour-minute-second. The year has four digits and every
                    // other part has two, so the folders of different runs sort by time.
                    string strDeltaExportPath = Path.Combine(exportDeltaTempDeltaPath, "DeltaExport" + strTimeSep + DateTime.Now.Year.ToString("D4") + "-" + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2") + strTimeSep + DateTime.Now.Hour.ToString("D2") + "-" + DateTime.Now.Minute.ToString("D2") + "-" + DateTime.Now.Second.ToString("D2"));
                    // CreateDirectory also creates missing parent folders and does not fail when
                    // the folder already exists.
                    Directory.CreateDirectory(strDeltaExportPath);


                    // The counter restarts for the second pass over the same serials.
                    iActualSerialnr = 1;
                    foreach (string serial in MileageFilesBySerialdic.Keys)
                    {
                        // Cancellation here ends the whole export with an empty string; delta
                        // files already written stay in the export folder.
                        if (worker.CancellationPending == false)
                        {
                            string strInfo = "  Serial number: " + serial + "   Number: " + iActualSerialnr.ToString() + " of " + NumOfECUFilesForSerials.ToString();
                            worker.ReportProgress(7, strInfo);
                            iActualSerialnr = iActualSerialnr + 1;

                            if (MileageFilesBySerialdic[serial].Count > 0)
                            {
                                int iCount = MileageFilesBySerialdic[serial].Count;
                                // After sorting, the last readout starts the chain. Every pair
                                // that follows is made of a later readout and an earlier one.
                                MileageFilename FilenameWithBiggestMileage = MileageFilesBySerialdic[serial][iCount - 1];

                                // Null here means no readout of this serial meets the distance
                                // rules against the starting readout, so the while loop does not
                                // run and this serial gets no delta.
                                MileageFilename DeltaPartner = GetDeltaPartner(FilenameWithBiggestMileage, MileageFilesBySerialdic[serial], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                

                                // Counts only successfully written deltas. The same count also
                                // numbers the delta file names, so after a failed attempt the next
                                // attempt reuses that index.
                                int Deltafilecount = 0;
                                bool ExitDeltafiles = false;
                                // Every step moves to a readout with a lower list index, because
                                // GetDeltaPartner only looks below the current index. The loop
                                // therefore ends when the start of the list is reached, if not
                                // sooner.
                                while (FilenameWithBiggestMileage != null && DeltaPartner != null && ExitDeltafiles == false)
                                {


                                    // Both readouts are parsed again from their files and matched
                                    // by operating hours, because the dictionary stores only path,
                                    // mileage and hours.
                                    ECUFileData.ECUFileDataUpload.ECU ecuBig = GetECUObject(FilenameWithBiggestMileage);
                                    ECUFileData.ECUFileDataUpload.ECU ecuSmall = GetECUObject(DeltaPartner);


                                    // If either ECU cannot be re-read, no delta is written and
                                    // the chain moves on to the partner as after a failed one.
                                    if (ecuBig != null && ecuSmall != null)
                                    {

                                        // The name holds the serial and the zero-based count of
                                        // successful deltas, for example
                                        // DeltaFile_<serial>[0].ecu, then [1], and so on.
                                        string strDetailedDelta = "DeltaFile_" + serial + "[" + Deltafilecount.ToString() + "].ecu";
                                        strDetailedDelta = Path.Combine(strDeltaExportPath, strDetailedDelta);

                                        // The delta manager receives the later ECU first and the
                                        // earlier one second. A result of 0 counts as success; any
                                        // other value adds nothing to newDeltaFiles.
                                        int Result = objRuntimeDataDeltaManager.CreateDeltaRuntimeECUFile(ecuBig.Object, ecuSmall.Object, strDetailedDelta);
                                        if (Result == 0)
                                        {
                                            Deltafilecount = Deltafilecount + 1;
                                            newDeltaFiles.Add(strDetailedDelta);
                                        }


                                        // When limited, the check runs after every attempt,
                                        // successful or not. With exportDeltaNrOfDeltas = 2 the
                                        // chain stops right after the second successful delta;
                                        // with 0 it stops after the first attempt.
                                        if ( exportDeltaAllFiles == false)
                                        {
                                            if (Deltafilecount >= exportDeltaNrOfDeltas)
                                                ExitDeltafiles = true;
                                        }


                                        if (ExitDeltafiles == false)
                                        {
                                            if (DeltaPartner != null)
                                            {
                                                // The earlier readout of this pair becomes the later
                                                // one of the next pair, so consecutive deltas share
                                                // a readout: for sorted readouts A, B, C that meet
                                                // the distance rules, the chain writes C against B,
                                                // then B against A.
                                                FilenameWithBiggestMileage = DeltaPartner;
                                                DeltaPartner = GetDeltaPartner(FilenameWithBiggestMileage, MileageFilesBySerialdic[serial], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                                
                                            }
                                            
                                        }


                                    }
                                    else
                                    {
                                        FilenameWithBiggestMileage = DeltaPartner;
                                        DeltaPartner = GetDeltaPartner(FilenameWithBiggestMileage, MileageFilesBySerialdic[serial], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                    }

                                }



                                // The last readout in the sorted list is copied unchanged next to
                                // the deltas, overwriting any file of the same name. This happens
                                // even when no delta was written for the serial.
                                if (exportDeltaIncludeNewestECUFile)
                                {
                                    string OldNewestFile = MileageFilesBySerialdic[serial][iCount - 1].FullPath;
                                    string NewestFileName = Path.GetFileName(OldNewestFile);
                                    string NewNewestFile = Path.Combine(strDeltaExportPath, NewestFileName);
                                    File.Copy(OldNewestFile, NewNewestFile ,true);
                                    newDeltaFiles.Add(NewNewestFile);
                                }


                            }
                        }
                        else
                            return "";
                    }





                }
                else
                    return "";


                 
                                

                // Only files produced in this run are exported. If no delta was written and no
                // readout was copied, the result is an empty string.
                if (newDeltaFiles != null && newDeltaFiles.Count > 0)
                {
                    // The newest-file and non-zero-mileage filters are passed as false here; the
                    // readouts were already filtered by positive mileage and hours and chosen by
                    // the chain above.
                    string strExportResult = this.CreateFleetXMLFile(newDeltaFiles, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificPArameters, exportKeyData, exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL, exportDataSet, RuntimeFields, false, false, worker);

                    if (File.Exists(this.strExcelFile) && File.Exists(this.strFilenameActualFleetXMLFile) && strExportResult == "")
                    {
                        return this.strExcelFile;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }



            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                // Because DEBUG is defined at the top of this file, this Debug.WriteLine call is
                // compiled in for every build configuration.
                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.Source);
                return "";
            }

        }






        /// <summary>
        /// Walks the candidate list downwards from the readout just before newFile, that is from
        /// the most operating hours below it, and returns the first readout far enough behind newFile. The list must already be sorted
        /// by operating hours for "first found" to mean "closest qualifying predecessor". Returns
        /// null when none qualifies or on any exception, which ends the delta chain in the caller.
        /// </summary>
        private MileageFilename GetDeltaPartner(MileageFilename newFile, List<MileageFilename> possibleFiles, bool exportDeltaMinMileage, int exportDeltaMinMileageValue, bool exportDeltaMinHours, int exportDeltaMinHoursValue)
        {
            
            try
            {
                // Only readouts sorted before newFile are candidates, so newFile itself (and a
                // readout with equal values after it) is never its own partner and every step of
                // the caller's delta chain moves to an older readout.
                int iCount = possibleFiles.IndexOf(newFile);

                // Both minimums stay 0 when their option is off, and each is read only in a branch
                // where its option is on.
                int iMinOpHours = 0;
                int iMinMileage = 0;
                // Hours become tenths of a second: 5 hours give 5 * 60 * 60 * 10 = 180000. The int
                // product stays in range only for values up to 59652 hours.
                if (exportDeltaMinHours)
                {
                    //convert to h, convert to min, convert to s, convert to 1/10 s
                    iMinOpHours = exportDeltaMinHoursValue * 60 * 60 * 10;

                }
                if (exportDeltaMinMileage)
                {
                    iMinMileage = exportDeltaMinMileageValue;
                }
                
              
                // The search starts just below newFile's index. If newFile were not in the list,
                // IndexOf would give -1, the loop would not run, and the method would return null.
                for (int i = iCount - 1; i >= 0; i--)
                {
                    if (exportDeltaMinMileage && exportDeltaMinHours)
                    {
                        // Both distances must hold. With a minimum of 1000 km and 5 hours, a
                        // newFile at mileage 50000 and 500000 tenths of a second needs a candidate
                        // at mileage 49000 or less and at 320000 or less.
                        if ((possibleFiles[i].Mileage + iMinMileage) <= newFile.Mileage && (possibleFiles[i].OperatingHours + iMinOpHours) <= newFile.OperatingHours)
                        {
                            return possibleFiles[i];
                        }
                    }
                    else if (exportDeltaMinMileage)
                    {
                        // Only the mileage distance is tested here, so a candidate with the same
                        // operating hours as newFile can still qualify.
                        if ((possibleFiles[i].Mileage + iMinMileage) <= newFile.Mileage )
                        {
                            return possibleFiles[i];
                        }
                    }
                    else if (exportDeltaMinHours)
                    {
                        // Only the hours distance is tested here: a candidate at 330000 fails
                        // against 500000 with a 5-hour minimum, because 330000 + 180000 = 510000
                        // is more than 500000.
                        if ((possibleFiles[i].OperatingHours + iMinOpHours) <= newFile.OperatingHours )
                        {
                            return possibleFiles[i];
                        }
                    }
                    else
                    {
                       
                        // Without any minimum, the first readout with strictly fewer operating
                        // hours is taken, so a readout with equal hours is skipped.
                        if (possibleFiles[i].OperatingHours < newFile.OperatingHours )
                        {
                            return possibleFiles[i];
                        }
                    }



                }

                return null;



                
            }
            catch (Exception ex)
            {
                // The exception is only logged; the null return also ends the caller's chain for
                // this serial.
                objLogger.Log(ex);

                return null;
            }

        }





        /// <summary>
        /// Parses the readout's file again and returns the first valid ECU whose operating hours
        /// equal the stored value exactly. The serial is not compared, so within one file the first
        /// ECU with that hours value wins. Returns null when the file is invalid, nothing matches,
        /// or an exception occurs.
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU GetECUObject(MileageFilename newFile)
        {
            try
            {

                ECUfileManager objECUfileManager = new ECUfileManager(newFile.FullPath);


                ECUFileData objECUfileData = objECUfileManager.GetECUData();
                if (objECUfileData != null && objECUfileData.DataIsValid)
                {
                    foreach (ECUFileData.ECUFileDataUpload objECUFileDataUpload in objECUfileData.ECUFileDataUploads)
                    {
                        foreach (ECUFileData.ECUFileDataUpload.ECU ecu in objECUFileDataUpload.ECUList)
                        {
                            if (ecu.DataIsValid)
                            {
                                // Exact double equality against the value stored when the readout
                                // was grouped.
                                if (ecu.OperatingHoursValue == newFile.OperatingHours)
                                    return ecu;
                            }



                        }
                    }

                }

                return null;




            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return null;
            }
        }





        /// <summary>
        /// Get ECU Logger Serialnumber.
        /// </summary>
        /// <param name="Filename"></param>
        /// <returns></returns>
        private string GetIntelHexCode(string Filename)
        {

            try
            {
                // Collects the data field of each data record (record type 00) in file order,
                // joined into one hex string with no separators.
                string strIntelHexCode = "";

                using (StreamReader streamReader = new StreamReader(Filename, System.Text.Encoding.Default))
                {
                    string strActualIntelHexCodeRecordtype = "";
                    string strActualIntelHexCodeStartAddressLBsAsString = "";
                    string strOffsetOfStoredChargingCounterAndStartAddress = "";
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    int offsetAsInt = 0;
                    int endAddressAsInt = 0;
                    bool isFirstDataContainingRecord = true;

                    string strLine = "";
                    while ((strLine = streamReader.ReadLine()) != null)
                    {
                        // Trimming removes surrounding whitespace so the fixed character positions
                        // below are counted from the leading ':'. Lines that do not start with ':'
                        // are ignored.
                        strLine = strLine.Trim();
                        if (strLine.Length > 0 && strLine[0] == ':')
                        {
                            stringBuilder.Append(strLine + System.Environment.NewLine);
                            // An Intel HEX record after ':' has two hex digits of byte count, four
                            // of address, two of record type, then the data and a two-digit
                            // checksum, so the type sits at index 7.
                            strActualIntelHexCodeRecordtype = strLine.Substring(7, 2);

                            if (strActualIntelHexCodeRecordtype == "04")
                            {
                                strActualIntelHexCodeStartAddressLBsAsString = strActualIntelHexCodeRecordtype = strLine.Substring(9, 4);
                            }
                            else if (strActualIntelHexCodeRecordtype == "00")
                            {
                                offsetAsInt = System.Convert.ToInt32(strLine.Substring(3, 4), 16);

                                if (isFirstDataContainingRecord)
                                {
                                    strOffsetOfStoredChargingCounterAndStartAddress = strLine.Substring(3, 4);
                                    endAddressAsInt = offsetAsInt + System.Convert.ToInt32(strLine.Substring(1, 2), 16);
                                }
                                else
                                {
                                    endAddressAsInt = offsetAsInt + System.Convert.ToInt32(strLine.Substring(1, 2), 16);
                                }

                                isFirstDataContainingRecord = false;

                                // Drops the nine header characters and the two checksum digits. A
                                // record with byte count 04 is 19 characters long and yields the 8
                                // data characters starting at index 9.
                                strIntelHexCode = strIntelHexCode + strLine.Substring(9, strLine.Length - 11);
                            }
                        }
                    }
                }

                // Empty when the file has no data records. Any error, such as a record too short
                // for the fixed positions, returns an empty string instead.
                return strIntelHexCode;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return "";
            }
        }





        /// <summary>
        /// Checks and sets the filename of the filtered xsd-schema.
        /// trailing: _versionmajor_versionminor.xsd
        /// </summary>
        /// <returns></returns>
        bool CheckFleetSchemaFileNames()
        {
            // Each schema name becomes <base>_<upper>_<lower>.xsd; for example, upper 2 and lower
            // 1 give <base>_2_1.xsd. The bare name goes into the matching Withoutpath field, and
            // the full path under the XSD resource folder goes into a path field.
            try
            {
                // FLEET
                this.strFilenameActualFleetSchemaFile = this.strSchemaFleetBasicname + "_" + this.iUpperVersionFleet.ToString() + "_" + this.iLowerVersionFleet.ToString() + ".xsd";
                // The fleet schema leaves strSchemaFleetBasicname unchanged and keeps its result
                // in strFilenameActualFleetSchemaFile.
                this.strSchemaFleetBasicnameWithoutpath = this.strFilenameActualFleetSchemaFile;
                this.strFilenameActualFleetSchemaFile = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strFilenameActualFleetSchemaFile);


                // EVENT MEMORY
                this.strSchemaEventMemoryBasicname = this.strSchemaEventMemoryBasicname + "_" + this.iUpperVersionEventMemory.ToString() + "_" + this.iLowerVersionEventMemory.ToString() + ".xsd";
                // From here on, each base name field is overwritten with its versioned full path.
                // A second call would therefore add another suffix to that path, so these names
                // are built from the values left by the first call.
                this.strSchemaEventMemoryBasicnameWithoutpath = this.strSchemaEventMemoryBasicname;
                this.strSchemaEventMemoryBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaEventMemoryBasicname);



                // SERVICE DATA
                this.strSchemaServiceDataBasicname = this.strSchemaServiceDataBasicname + "_" + this.iUpperVersionServiceData.ToString() + "_" + this.iLowerVersionServiceData.ToString() + ".xsd";
                this.strSchemaServiceDataBasicnameWithoutpath = this.strSchemaServiceDataBasicname;
                this.strSchemaServiceDataBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaServiceDataBasicname);




                // SP CONFIG
                this.strSchemaSPconfigBasicname = this.strSchemaSPconfigBasicname + "_" + this.iUpperVersionSPconfig.ToString() + "_" + this.iLowerVersionSPconfig.ToString() + ".xsd";
                this.strSchemaSPconfigBasicnameWithoutpath = this.strSchemaSPconfigBasicname;
                this.strSchemaSPconfigBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaSPconfigBasicname);



                // SPECIFIC PARAMETERS
                this.strSchemaSpecificParametersBasicname = this.strSchemaSpecificParametersBasicname + "_" + this.iUpperVersionSpecifigPara.ToString() + "_" + this.iLowerVersionSpecifigPara.ToString() + ".xsd";
                this.strSchemaSpecificParametersWithoutpath = this.strSchemaSpecificParametersBasicname;
                this.strSchemaSpecificParametersBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaSpecificParametersBasicname);



                // KEY DATA
                this.strSchemaKeyDataBasicname = this.strSchemaKeyDataBasicname + "_" + this.iUpperVersionKeyData.ToString() + "_" + this.iLowerVersionKeyData.ToString() + ".xsd";
                this.strSchemaKeyDataWithoutpath = this.strSchemaKeyDataBasicname;
                this.strSchemaKeyDataBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaKeyDataBasicname);


                // KEY DATA E200
                this.strSchemaKeyDataE200Basicname = this.strSchemaKeyDataE200Basicname + "_" + this.iUpperVersionKeyDataE200.ToString() + "_" + this.iLowerVersionKeyDataE200.ToString() + ".xsd";
                this.strSchemaKeyDataE200Withoutpath = this.strSchemaKeyDataE200Basicname;
                this.strSchemaKeyDataE200Basicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaKeyDataE200Basicname);


                // RUNTIME DATA
                this.strSchemaRuntimeDataBasicname = this.strSchemaRuntimeDataBasicname + "_" + this.iUpperVersionRuntimeData.ToString() + "_" + this.iLowerVersionRuntimeData.ToString() + ".xsd";
                this.strSchemaRuntimeDataWithoutpath = this.strSchemaRuntimeDataBasicname;
                this.strSchemaRuntimeDataBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaRuntimeDataBasicname);


                 // RUNTIME DATA E200
                this.strSchemaRuntimeDataE200Basicname = this.strSchemaRuntimeDataE200Basicname + "_" + this.iUpperVersionRuntimeDataE200.ToString() + "_" + this.iLowerVersionRuntimeDataE200.ToString() + ".xsd";
                this.strSchemaRuntimeDataE200Withoutpath = this.strSchemaRuntimeDataE200Basicname;
                this.strSchemaRuntimeDataE200Basicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaRuntimeDataE200Basicname);


                // ADAPTION DATA
                this.strSchemaAdaptionDataBasicname = this.strSchemaAdaptionDataBasicname + "_" + this.iUpperVersionAdaptionData.ToString() + "_" + this.iLowerVersionAdaptionData.ToString() + ".xsd";
                this.strSchemaAdaptionDataWithoutpath = this.strSchemaAdaptionDataBasicname;
                this.strSchemaAdaptionDataBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaAdaptionDataBasicname);

                // ADAPTION DATA Hybrid
                this.strSchemaAdaptionDataHybridBasicname = this.strSchemaAdaptionDataHybridBasicname + "_" + this.iUpperVersionAdaptionDataHybrid.ToString() + "_" + this.iLowerVersionAdaptionDataHybrid.ToString() + ".xsd";
                this.strSchemaAdaptionDataHybridWithoutpath = this.strSchemaAdaptionDataHybridBasicname;
                this.strSchemaAdaptionDataHybridBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaAdaptionDataHybridBasicname);
                

                // EOL
                this.strSchemaEOLBasicname = this.strSchemaEOLBasicname + "_" + this.iUpperVersionEOL.ToString() + "_" + this.iLowerVersionEOL.ToString() + ".xsd";
                this.strSchemaEOLWithoutpath = this.strSchemaEOLBasicname;
                this.strSchemaEOLBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaEOLBasicname);


                // DataSet
                this.strSchemaDataSetBasicname = this.strSchemaDataSetBasicname + "_" + this.iUpperVersionDataSet.ToString() + "_" + this.iLowerVersionDataSet.ToString() + ".xsd";
                this.strSchemaDataSetWithoutpath = this.strSchemaDataSetBasicname;
                this.strSchemaDataSetBasicname = Path.Combine(this.strOfficeExportFleetRespourceXSDpath, this.strSchemaDataSetBasicname);
               

                // Returns false on both paths, so success cannot be read from the return value; an
                // exception shows only in the log.
                return false;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return false;
            }
        }





        #endregion


        #region Helper




        #endregion








    }
}
