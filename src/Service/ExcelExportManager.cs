/*
 * Exports fleet ECU readouts to a numbered CSV file, either straight from a list of ECU files or
 * from runtime delta files built between readouts of the same serial number. Both public entry
 * points turn the operator, description and author strings into fields, store the
 * BackgroundWorker, and hand a file list to CreateFleetCSVFile. That routine picks a free file
 * name in strCSVFile, can reduce the list to one readout per serial, writes the headline and then
 * one row per valid ECU. The delta entry point first groups readouts by serial, writes delta .ecu
 * files into a timestamped folder and feeds those files to the same CSV routine. Callers get the
 * CSV path on success and an empty string when the routine reports cancellation or an error.
 */
#pragma warning disable 1591

namespace VALLAREX.Service {
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.Windows;
    using System.Diagnostics;
    using System.ComponentModel;
    using VALLAREX.BasicApplicationLayer.Defines;
    using VALLAREX.DiagnosticLayer.RuntimeData;
    using VALLAREX.DiagnosticLayer.RuntimeData.Delta;
    using VALLAREX.DiagnosticLayer.AdaptionData;
    using VALLAREX.DiagnosticLayer.ECUFile;



    public partial class ExcelExportManager : BaseClass {

#region public Methodes

        #region ExportData

        /// <summary>
        /// Direct export of the given ECU files. The worker must have progress reporting enabled,
        /// because ReportProgress is called throughout and BackgroundWorker throws when it is not.
        /// </summary>
        public string ExportFleetDataCSV(List<string> ECUFiles, string fleetOperator, string fleetDescritption, string author, BackgroundWorker worker,
                                    bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificPArameters, bool exportKeyData,
                                    bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid, bool exportEOL,
                                    bool exportDataSet, List<int> RuntimeFields, bool OnlyNewestECUFile, bool OnlyMileageNotZero) {

            FleetOperator = fleetOperator;
            FleetDescritption = fleetDescritption;
            Author = author;

            // Null, Constants.strError and Constants.strNotAvailable all become an empty string,
            // so the stored fields never carry these markers; the plain assignments above are
            // overwritten here.
            if (fleetDescritption != null && fleetDescritption != Constants.strError && fleetDescritption != Constants.strNotAvailable)
                FleetDescritption = fleetDescritption;
            else
                FleetDescritption = "";

            if (fleetOperator != null && fleetOperator != Constants.strError && fleetOperator != Constants.strNotAvailable)
                FleetOperator = fleetOperator;
            else
                FleetOperator = "";

            if (author != null && author != Constants.strError && author != Constants.strNotAvailable)
                Author = author;
            else
                Author = "";

            theBackgroundworker = worker;


            string result = CreateFleetCSVFile(ECUFiles, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificPArameters, exportKeyData,
                                               exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL,
                                               exportDataSet, RuntimeFields, OnlyNewestECUFile, OnlyMileageNotZero, worker);

            // The path is returned only when CreateFleetCSVFile returned an empty string and the
            // file exists. Its "Cancle" result gives an empty string even though a partial file is
            // left on disk.
            if (File.Exists(strCSVFile) && result == "") {
                return strCSVFile;
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Builds runtime delta files per ECU serial and exports them. It collects usable readouts
        /// per serial, sorts them, creates a timestamped folder and chains deltas with
        /// GetDeltaPartner. It can also copy the newest readout, then runs CreateFleetCSVFile on
        /// the produced files. Any exception is logged and turns into an empty result.
        /// </summary>
        public string ExportFleetDeltaDataCSV(List<string> ECUFiles, string fleetOperator, string fleetDescritption, string author, BackgroundWorker worker,
                                            bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificPArameters, bool exportKeyData,
                                            bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid, bool exportEOL,
                                            bool exportDataSet, List<int> RuntimeFields, bool OnlyNewestECUFile, bool OnlyMileageNotZero
                                            , bool exportDeltaAllFiles, int exportDeltaNrOfDeltas, bool exportDeltaMinMileage, int exportDeltaMinMileageValue, bool exportDeltaMinHours, int exportDeltaMinHoursValue,
                                            bool exportDeltaIncludeNewestECUFile, string exportDeltaTempDeltaPath) {

            try 
            {
                List<string> DeltaList = new List<string>();

                FleetOperator = fleetOperator;
                FleetDescritption = fleetDescritption;
                Author = author;

                if (fleetDescritption != null && fleetDescritption != Constants.strError && fleetDescritption != Constants.strNotAvailable)
                    FleetDescritption = fleetDescritption;
                else
                    FleetDescritption = "";

                if (fleetOperator != null && fleetOperator != Constants.strError && fleetOperator != Constants.strNotAvailable)
                    FleetOperator = fleetOperator;
                else
                    FleetOperator = "";

                if (author != null && author != Constants.strError && author != Constants.strNotAvailable)
                    Author = author;
                else
                    Author = "";

                theBackgroundworker = worker;

                // Maps each trimmed serial number to the readouts whose mileage and operating
                // hours are both above zero. A key is created only together with its first such
                // readout, so a serial with only zero values never gets an entry.
                Dictionary<string, List<MileageFilename>> DeltaDictionary = new Dictionary<string, List<MileageFilename>>();

                int max = ECUFiles.Count;
                int counter = 1;

                foreach (string ECUFile in ECUFiles) {
                    // After a cancellation request the remaining files are skipped but the loop
                    // still runs to the end. The request is then honoured by the check in the
                    // delta loop, or the empty dictionary ends the method.
                    if (!worker.CancellationPending) {
                        string message = "  ECU-File " + counter.ToString() + " of " + max.ToString();
                        worker.ReportProgress(5, message);
                        counter++;

                        ECUfileManager fm = new ECUfileManager(ECUFile);

                        ECUFileData ed = fm.GetECUData();

                        // One ECU file can hold several uploads, each with several ECUs, so one
                        // file path may be added under more than one serial.
                        if (ed != null && ed.DataIsValid) {
                            foreach (ECUFileData.ECUFileDataUpload fu in ed.ECUFileDataUploads) {
                                foreach (ECUFileData.ECUFileDataUpload.ECU e in fu.ECUList) {
                                    if (e.DataIsValid) {

                                        string serial = e.SerialNumber.Trim();
                                        double hours = e.OperatingHoursValue;
                                        int mileage = e.MileageValue;

                                        if (serial != "" && serial != Constants.strNotAvailable && serial != Constants.strError) {
                                            if (DeltaDictionary.ContainsKey(serial)) {
                                                if (e.MileageValue > 0 && hours > 0) {
                                                    DeltaDictionary[serial].Add(new MileageFilename(mileage, ECUFile, hours));
                                                }
                                            }
                                            else {
                                                if (e.MileageValue > 0 && hours > 0) {
                                                    DeltaDictionary.Add(serial, new List<MileageFilename>());
                                                    DeltaDictionary[serial].Add(new MileageFilename(mileage, ECUFile, hours));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Create Temp Delta Dir
                if (Directory.Exists(exportDeltaTempDeltaPath) && DeltaDictionary != null && DeltaDictionary.Keys.Count > 0) {
                    
                    //Sort Every Dictonary by Mileage
                    int maxdelta = DeltaDictionary.Keys.Count;
                    int counterdelta = 1;
                    // This first pass only sorts each list with MileageFilename's own ordering and
                    // reports phase 6. Nothing is written yet.
                    foreach (string seriel in DeltaDictionary.Keys) {
                        string message = "  Serial number: " + seriel + "   Number: " + counterdelta.ToString() + " of " + maxdelta.ToString();
                        worker.ReportProgress(6, message);
                        counterdelta++;
                        DeltaDictionary[seriel].Sort();
                    }

                    RuntimeDataDeltaManager DM = new RuntimeDataDeltaManager();

                    string data = "_";
                    // The folder name follows DeltaExport_YYYY-MM-DD_HH-MM-SS with zero-padded
                    // fields, so each export gets its own folder unless two start within the same
                    // second.
                    string deltapath = Path.Combine(exportDeltaTempDeltaPath, "DeltaExport" + data + DateTime.Now.Year.ToString("D4") + "-" + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2") + data + 
                        DateTime.Now.Hour.ToString("D2") + "-" + DateTime.Now.Minute.ToString("D2") + "-" + DateTime.Now.Second.ToString("D2"));
                    Directory.CreateDirectory(deltapath);

                    counterdelta = 1;

                    foreach (string seriel in DeltaDictionary.Keys) {
                        // Cancellation returns an empty result at once; delta files already
                        // written stay in the folder.
                        if (!worker.CancellationPending) {
                            string message = "  Serial number: " + seriel + "   Number: " + counterdelta.ToString() + " of " + maxdelta.ToString();
                            worker.ReportProgress(7, message);
                            counterdelta++;
                            if (DeltaDictionary[seriel].Count > 0) {
                                int countECUFiles = DeltaDictionary[seriel].Count;
                                // The last entry of the sorted list is the chain's starting
                                // readout. The same index is used again below to pick the file for
                                // the optional copy.
                                MileageFilename mf = DeltaDictionary[seriel][countECUFiles - 1];
                                // GetDeltaPartner chooses the partner for mf from the same list,
                                // using the minimum mileage and hours settings. Because this is a
                                // do-while, the body runs once even when this first partner is
                                // null.
                                MileageFilename dp = GetDeltaPartner(mf, DeltaDictionary[seriel], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                // delta counts only successful delta files and serves as both the
                                // file name index and the counter for the limit below.
                                int delta = 0;
                                bool WriteOneFile = false;
                                do {
                                    //Create Runtime Objects

                                    VALLAREX.DiagnosticLayer.ECUFile.ECUFileData.ECUFileDataUpload.ECU ECU1 = GetECUObject(mf);
                                    VALLAREX.DiagnosticLayer.ECUFile.ECUFileData.ECUFileDataUpload.ECU ECU2 = GetECUObject(dp);

                                    if (ECU1 != null && ECU2 != null) {
                                        // For serial 123 the successful files are named
                                        // DeltaFile_123[0].ecu, DeltaFile_123[1].ecu and so on. A
                                        // failed attempt does not advance the index, so the next
                                        // success reuses its number.
                                        string finalfilename = "DeltaFile_" + seriel + "[" + delta.ToString() + "].ecu";
                                        finalfilename = Path.Combine(deltapath, finalfilename);
                                        int result = DM.CreateDeltaRuntimeECUFile(ECU1.Object, ECU2.Object, finalfilename);
                                        // A return value of 0 is the only result treated as
                                        // success; any other value adds nothing to DeltaList.
                                        if (result == 0) {
                                            delta++;
                                            DeltaList.Add(finalfilename);
                                        }

                                        // With a limit of 3, the chain stops right after the third
                                        // successful file. With a limit of 0, it stops after the
                                        // first pass whatever that pass produced.
                                        // exportDeltaAllFiles ignores the limit and runs until no
                                        // partner is left.
                                        if (!exportDeltaAllFiles) {
                                            if (delta >= exportDeltaNrOfDeltas)
                                                WriteOneFile = true;
                                        }

                                        // The partner becomes the next starting readout and a new
                                        // partner is searched from it. The loop condition ends the
                                        // chain once either side is null.
                                        if (!WriteOneFile && dp !=null) {
                                            mf = dp;
                                            dp = GetDeltaPartner(mf, DeltaDictionary[seriel], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                        }
                                    }
                                    else {
                                        // A readout that cannot be re-read gives no delta; the
                                        // chain moves on to the partner as after a failed one.
                                        mf = dp;
                                        dp = GetDeltaPartner(mf, DeltaDictionary[seriel], exportDeltaMinMileage, exportDeltaMinMileageValue, exportDeltaMinHours, exportDeltaMinHoursValue);
                                    }
                                }while(mf !=null && dp!= null && !WriteOneFile);

                                // The last readout of the sorted list is copied unchanged into the
                                // delta folder, overwriting a file of the same name, so the CSV
                                // lists it next to its deltas.
                                if (exportDeltaIncludeNewestECUFile) {
                                    string path1 = DeltaDictionary[seriel][countECUFiles - 1].FullPath;
                                    string filename = Path.GetFileName(path1);
                                    string finalfilename = Path.Combine(deltapath, filename);
                                    File.Copy(path1, finalfilename, true);
                                    DeltaList.Add(finalfilename);
                                }
                            }
                        }
                        else {
                            return "";
                        }
                    }
                }
                else {
                    // A missing temp folder or no serial with usable readouts ends the export
                    // without writing a CSV.
                    return "";
                }

                if (DeltaList != null && DeltaList.Count > 0) {

                    // Both filters are passed as false, so every delta file and copied readout is
                    // exported instead of the list being reduced to one file per serial or
                    // filtered by mileage.
                    string result = CreateFleetCSVFile(DeltaList, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificPArameters, exportKeyData,
                                        exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL,
                                        exportDataSet, RuntimeFields, false, false, worker);

                    if (File.Exists(strCSVFile) && result == "") {
                        return strCSVFile;
                    }
                    else {
                        return "";
                    }
                }
                else {
                    return "";
                }

            }
            catch (Exception ex) {
                // Exceptions from any step, including file copy or folder creation, are logged and
                // reported as an empty result.
                objLogger.Log(ex);
                Debug.WriteLine("Exception: " + ex.Message + " in: " +ex.Source);
                return "";
            }
        }
#endregion ExportData


#endregion public Methodes

#region private Methodes

        #region create CSV File
        /// <summary>
        /// Writes the CSV for FileList into the first free ExportN.csv and leaves its path in
        /// strCSVFile for the callers. It returns an empty string on success and "Cancle" on
        /// cancellation or an exception. The writer is closed in every case, so a cancelled run
        /// leaves a partial file.
        /// </summary>
        private string CreateFleetCSVFile(List<string> FileList, bool exportEventMem, bool exportServiceData, bool exportSPconfiguration, bool exportSpecificParameters,
                                          bool exportKeyData, bool exportKeyDataE200, bool exportRuntimeData, bool exportRuntimeDataE200, bool exportAdaptionData, bool exportAdaptionDataHybrid,
                                          bool exportEOL, bool exportDataSet, List<int> RuntimeFields, bool OnlyNewestECUFile, bool OnlyMileageNotZero, BackgroundWorker worker) {

            int count = 0;
            bool test = false;

            // The combined path is stored back into the same field, so the name search and the
            // callers use the full folder path.
            strOfficeFleetExportpath = Path.Combine(strOfficeExportpath, strOfficeFleetExportpath);
                
            // If Export0.csv and Export1.csv exist, the loop stops at count 2 and picks
            // Export2.csv, so an earlier export is never overwritten.
            do {
                strCSVFile = Path.Combine(strOfficeFleetExportpath, "Export" + count.ToString() + ".csv");
                if (File.Exists(strCSVFile)) {
                    count++;
                }
                else {
                    test = true;
                }
            }
            while (!test);

            var fout = new FileStream(strCSVFile, FileMode.Create, FileAccess.Write);
            // ASCII encoding writes any non-ASCII character as '?'.
            var csvFile = new StreamWriter(fout, System.Text.Encoding.ASCII);

            try {
                SendProgress(10);
                long pos = 0;
                long max = FileList.Count;

                // Keeps one file per serial, the one with the highest mileage. For serial A in f1
                // (100), f2 (250) and f3 (250), f2 is kept, because only a strictly higher mileage
                // replaces the stored entry.
                if (OnlyNewestECUFile) {
                    Dictionary<string, MileageFilename> MileageList = new Dictionary<string, MileageFilename>();

                    foreach (string file in FileList) {
                        pos++;
                        if (!worker.CancellationPending) {
                            ECUfileManager fm = new ECUfileManager(file);
                            ECUFileData ed = fm.GetECUData();
                            if (ed != null && ed.DataIsValid) {
                                foreach (ECUFileData.ECUFileDataUpload fu in ed.ECUFileDataUploads) {
                                    foreach (ECUFileData.ECUFileDataUpload.ECU ecu in fu.ECUList) {
                                        if (ecu.DataIsValid) {
                                            string ecuserialnr = "";
                                            // A serial that throws when read or trimmed, such as a
                                            // null value, is logged and treated as empty, so that
                                            // ECU is skipped.
                                            try {
                                                ecuserialnr = ecu.SerialNumber.Trim();
                                            }
                                            catch (Exception ex) {
                                                objLogger.Log(ex);
                                                ecuserialnr = "";
                                            }

                                            if (ecuserialnr != "" && ecuserialnr != Constants.strNotAvailable && ecuserialnr != Constants.strError) {
                                                if (MileageList.ContainsKey(ecuserialnr)) {
                                                    if (MileageList[ecuserialnr].Mileage < ecu.MileageValue) {
                                                        MileageList[ecuserialnr].Mileage = ecu.MileageValue;
                                                        MileageList[ecuserialnr].FullPath = file;
                                                    }
                                                }
                                                else {
                                                    // The zero-mileage check applies only to a serial's
                                                    // first entry. Later replacements need a higher
                                                    // mileage than the stored one, so a zero value can
                                                    // never replace an entry.
                                                    if (ecu.MileageValue > 0 || !OnlyMileageNotZero)
                                                    {
                                                        // Operating hours are passed as 0 because only
                                                        // mileage is compared in this pass.
                                                        MileageList.Add(ecuserialnr, new MileageFilename(ecu.MileageValue, file, 0));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // A cancellation during this pass returns before the headline is
                            // written; the finally block still closes the empty file.
                            return "Cancle";
                        }



                        string message = "  File " + pos.ToString() + " of " + max.ToString();
                        worker.ReportProgress(3, message);
                    }

                    worker.ReportProgress(3, "Updating File List!");
                    // The file list is rebuilt from the kept entries, one path per serial, and
                    // replaces the caller's list for the rest of this method.
                    FileList = new List<string>();
                    foreach (string Key in MileageList.Keys) {
                        FileList.Add(MileageList[Key].FullPath);
                    }
                }

                csvFile.BaseStream.Seek(0, SeekOrigin.End);
                // The headline is written before any row, and its returned runtime group count is
                // passed to every row call so rows match the headline's columns.
                int numRuntimeGroups = WriteCSVHeadline(csvFile, exportServiceData, exportSPconfiguration, exportSpecificParameters, exportKeyData, exportRuntimeData, exportAdaptionData, exportEOL, exportDataSet, RuntimeFields);
                // iID and the position counter restart for each CSV file, so numbering and
                // progress are relative to this export only.
                iID = 1;
                pos = 0;
                max = FileList.Count;
            
                VddMessagePosted = false;

                foreach (string file in FileList) {
                    pos++;
                    if (!worker.CancellationPending) {
                        ECUfileManager fm = new ECUfileManager(file);

                        ECUFileData ed = fm.GetECUData();

                        if (ed != null && ed.DataIsValid) {

                            //Read File List
                            foreach (ECUFileData.ECUFileDataUpload fu in ed.ECUFileDataUploads) {
                                foreach (ECUFileData.ECUFileDataUpload.ECU ecu in fu.ECUList) {
                                    if (ecu.DataIsValid) {
                                        // The mileage filter is checked again per ECU, because a
                                        // file kept for one serial can contain other ECUs, and
                                        // each of them is written if it passes.
                                        if (ecu.MileageValue > 0 || !OnlyMileageNotZero)
                                        {
                                            CreateECUDataExportCSF(ecu, csvFile, exportEventMem, exportServiceData, exportSPconfiguration, exportSpecificParameters, exportKeyData,
                                                                   exportKeyDataE200, exportRuntimeData, exportRuntimeDataE200, exportAdaptionData, exportAdaptionDataHybrid, exportEOL,
                                                                   exportDataSet, RuntimeFields, numRuntimeGroups);
                                        }
                                    }
                                }
                            }
                        }


                        string message = "  ECU " + pos.ToString() + " of " + max.ToString();
                        // The first ReportProgress argument is normally a percentage; here fixed
                        // small values mark the phase (2 rows, 3 newest-file scan, 5 to 7 delta
                        // steps).
                        worker.ReportProgress(2, message);
                    }
                    else {
                        return "Cancle";
                    }
                }

                SendProgress(100);
                return "";
            }
            catch (Exception ex) {
                // The error is shown in a message box, logged, and reported to the caller as
                // "Cancle", which the public methods turn into an empty result.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Data export error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                objLogger.Log(ex);
                return "Cancle";
            }
            finally {
                // The finally block runs on success, cancellation and error alike, so the stream
                // is always flushed and closed and whatever was written stays in the file.
                csvFile.Flush();
                csvFile.Close();
            }
        }

        #endregion create CSV File

#endregion private Methodes
    }
}
