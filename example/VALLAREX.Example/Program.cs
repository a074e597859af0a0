/*
 * Command-line example that either reads an ECU file and prints, per ECU, its identity, key
 * figures and a service report summary, or first uploads the connected ECUs and saves them to that
 * file before reporting on it. Main picks the path from the arguments. UploadToFile turns the
 * upload result into an ECUFileContainer for ECUFileCreator. Report reads the path back through
 * ECUfileManager and ServiceReportManager. Exit codes are 0 for success, 1 for usage errors or an
 * unreadable file, and 2 for a failed upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using VALLAREX.ApplicationFramework.CommunicationLayer;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Example
{
    /// <summary>
    /// The library's one short example. With an ECU file path it reads the file and prints its overview and
    /// service report; with --upload FILE it first uploads from the interface (the stand-in in stubs/) and
    /// saves the upload as that ECU file.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--upload")
            {
                // A failed upload returns 2 without reading the path. After a successful one, the
                // file just written is reported, so Report's 0 or 1 becomes the exit code.
                if (!UploadToFile(args[1])) return 2;
                return Report(args[1]);
            }
            if (args.Length == 1) return Report(args[0]);
            Console.Error.WriteLine("usage: VALLAREX.Example.exe ECUFILE | --upload ECUFILE");
            return 1;
        }

        /// <summary>Starts the communication, uploads the ECU and saves the upload as an ECU file.</summary>
        private static bool UploadToFile(string path)
        {
            Communication com = new Communication();
            List<ECUinformation> ecus = null;
            // The handler is attached before StartCommunication so the ECU list sent with the
            // CommunicationReady state is captured. The check below sees only a list that was set
            // by the time StartCommunication returns.
            com.CommunicationStateChanged += (sender, e) =>
            {
                Console.WriteLine("communication: " + e.communicationState);
                if (e.communicationState == CommunicationState.CommunicationReady) ecus = e.ECUlist;
            };
            try
            {
                com.StartCommunication();
                if (ecus == null || ecus.Count == 0)
                {
                    Console.Error.WriteLine("No ECU answers.");
                    return false;
                }
                foreach (ECUinformation ecu in ecus)
                    Console.WriteLine("ECU: " + ecu.HardwareTyp + " " + ecu.ProjektTyp + " " + ecu.Software + " (" + ecu.Protokoll + ")");

                CommunicationResult result = com.Upload(new BackgroundWorker { WorkerReportsProgress = true });
                if (result.ResultState < 0 || result.uploadResult == null)
                {
                    Console.Error.WriteLine("Upload failed: " + result.ResultState);
                    return false;
                }
                // All uploaded ECUs go into one Upload that carries the upload's protocol. Each
                // UploadECUResult is copied field by field, and its UploadContent becomes the ECU
                // file content.
                Upload upload = new Upload { Protocol = result.uploadResult.CommunicationProtocol, ECUList = new List<ECU>() };
                foreach (UploadECUResult ecu in result.uploadResult.Uploads)
                    upload.ECUList.Add(new ECU { ProjectTyp = ecu.ProjectTyp, HardwareTyp = ecu.Hardware, SourceAddress = ecu.ECUSrcAdr, SerialNumber = ecu.SerialNumber, ECUFilecontent = ecu.UploadContent });
                ECUFileContainer container = new ECUFileContainer { UploadList = new List<Upload> { upload } };
                if (!ECUFileCreator.WriteECUfile(container, Path.GetFullPath(path), false))
                {
                    Console.Error.WriteLine("The ECU file could not be written: " + path);
                    return false;
                }
                Console.WriteLine("saved: " + path);
                return true;
            }
            finally
            {
                // This runs on every exit from the try, including the early false returns and
                // exceptions. So communication is stopped and the layer shut down before Report
                // runs.
                com.StopCommunication();
                com.ShutDownLayer();
            }
        }

        /// <summary>Reads an ECU file, prints its overview and the service report of each ECU in it.</summary>
        private static int Report(string path)
        {
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("The file does not exist: " + path);
                return 1;
            }
            // A null result means the manager could not read the file, and it is treated like a
            // missing file, with exit code 1.
            ECUFileData data = new ECUfileManager(Path.GetFullPath(path)).GetECUData();
            if (data == null)
            {
                Console.Error.WriteLine("The file is no ECU file this library can read: " + path);
                return 1;
            }
            ServiceReportManager reports = new ServiceReportManager();
            foreach (ECUFileData.ECUFileDataUpload upload in data.ECUFileDataUploads)
                foreach (ECUFileData.ECUFileDataUpload.ECU ecu in upload.ECUList)
                {
                    // Typ may be null, and its name is then printed as empty.
                    Console.WriteLine("family: " + ecu.ProjectTyp + " " + ecu.HardwareTyp + ", format: " + upload.CommunicationProtocol + " " + (ecu.Typ == null ? "" : ecu.Typ.Name));
                    Console.WriteLine("serial: " + ecu.SerialNumber + ", software: " + ecu.Software + ", dataset: " + ecu.DataSet);
                    Console.WriteLine("events: " + ecu.NrOfEvents + ", mileage: " + ecu.Mileage + ", hours: " + ecu.OperatingHours);

                    DIWAServiceReportData report = null;
                    // The report overload is chosen by the runtime type of the parsed ECU object.
                    // Any type other than these five leaves report null and prints the "none"
                    // line.
                    if (ecu.Object is UDS_DIWA6_ECUFile diwa6) report = reports.GetServiceReportData(diwa6);
                    else if (ecu.Object is KWP_DIWA5_ECUFile diwa5) report = reports.GetServiceReportData(diwa5);
                    else if (ecu.Object is KWP_DIWA5H_ECUFile diwa5h) report = reports.GetServiceReportData(diwa5h);
                    else if (ecu.Object is KWP_DIWA3_E310_ECUFile e310) report = reports.GetServiceReportData(e310);
                    else if (ecu.Object is KWP_DIWA3_E200_ECUFile e200) report = reports.GetServiceReportData(e200);
                    if (report == null)
                        Console.WriteLine("service report: none for this family");
                    else
                        Console.WriteLine("service report: event memory " + report.EventMemState + ", adaption " + report.AdaptionState +
                                          ", specific parameters " + report.SpecificState + ", vehicle " + report.VehicleState);
                }
            // This returns 0 even when the file holds no uploads or ECUs, because the loops then
            // print nothing.
            return 0;
        }
    }
}
