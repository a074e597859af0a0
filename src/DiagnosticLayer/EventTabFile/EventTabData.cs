using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.DiagnosticLayer.EventTabFile
{
    /// <summary>
    /// Class for EventTabData
    /// </summary>
    public class EventTabData
    {
        /// <summary>
        /// Get and set Hardware type of ECU
        /// </summary>
        public ECUHardwareTyp HardwareTyp { get; set; } = ECUHardwareTyp.Unknown;

        /// <summary>
        /// Get and set DIWA type of ECU
        /// </summary>
        public ProjectTyp ProjectTyp { get; set; } = ProjectTyp.NONE;

        /// <summary>
        /// Get and set Software version
        /// </summary>
        public string SoftwareVersion { get; set; } = Constants.strNotAvailable;

        /// <summary>
        /// Get and set Path to EventTab file
        /// </summary>
        public string Path { get; set; } = Constants.strNotAvailable;

        /// <summary>
        /// Get and set name of EventTab file
        /// </summary>
        public string Filename { get; set; } = Constants.strNotAvailable;

        /// <summary>
        /// Get and set full name of EventTab file
        /// </summary>
        public string FullFilename { get; set; } = Constants.strNotAvailable;

        /// <summary>
        /// Get and set is entry data is read from EventTab and is correct
        /// </summary>
        public bool DataIsOK { get; set; } = false;

        /// <summary>
        /// Get and set, is EventTab file exists
        /// </summary>
        public bool FileIsAvailable { get; set; } = false;

        /// <summary>
        /// Get and set EventTab table
        /// </summary>
        public List<EventTabEntrie> EventTabDataList { get; set; } = new List<EventTabEntrie>();
    }

    /// <summary>
    /// Class for UDS Table file
    /// </summary>
    public class UDSTab
    {
        /// <summary>
        /// Get and set Braritia priority
        /// </summary>
        public int PriorityBraritia { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set Zenririx Severity
        /// </summary>
        public int SeverityZenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set MAN Severity
        /// </summary>
        public int SeverityMAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set Torronix Severity
        /// </summary>
        public int SeverityTorronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SollaRex Severity
        /// </summary>
        public int SeveritySollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set Braritia Severity
        /// </summary>
        public int SeverityBraritia { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set Ixrano Severity
        /// </summary>
        public int SeverityIxrano { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set if Zenririx need self healing
        /// </summary>
        public int SelfHealingZenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set if MAN need self healing
        /// </summary>
        public int SelfHealingMAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set if Torronix need self healing
        /// </summary>
        public int SelfHealingTorronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set if SollaRex need self healing
        /// </summary>
        public int SelfHealingSollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        ///  Get and set if Braritia need self healing
        /// </summary>
        public int SelfHealingBraritia { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set if Ixrano need self healing
        /// </summary>
        public int SelfHealingIxrano { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SPN for Braritia
        /// </summary>
        public int SPNBraritia { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI for Braritia
        /// </summary>
        public int FMIBraritia { get; set; } = Constants.i32Error;
    }

    /// <summary>
    /// Manager for EventTabFile
    /// </summary>
    public class UDSTabManager
    {
        // singleton simplest implementation: BEGIN
        private static System.Lazy<UDSTabManager> lazy = new System.Lazy<UDSTabManager>(() => UDSTabManager.InitUDSTab(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);


        private static UDSTabManager InitUDSTab()
        {
            UDSTabManager tempUDSTab = new UDSTabManager();

            return tempUDSTab;
        }


        /// <summary>
        /// Singleton
        /// </summary>
        public static UDSTabManager Instance
        {
            get
            {
                // Lazy in ExecutionAndPublication mode already builds the instance only once; this
                // lock also serialises every read of Value.
                lock (UDSTabManager.lazy)
                {
                    return UDSTabManager.lazy.Value;
                }
            }
        }

        private Dictionary<int, UDSTab> UDSTabData = null;
        private readonly object lockTab = new object();

        private UDSTabManager()
        {
            lock (lockTab)
            {
                this.LoadData();
            }
        }
        /// <summary>
        /// When the file is missing, UDSTabData stays null and GetUDSdata returns null for every
        /// code.
        /// </summary>
        private void LoadData()
        {
            String path = FileNameMapping.Instance.PathUDSTabFile;
            if (System.IO.File.Exists(path))
            {
                UDSTabData = new Dictionary<int, UDSTab>();

                using (System.IO.StreamReader sr = new System.IO.StreamReader(path, System.Text.Encoding.Default))
                {
                    String line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        line = line.Trim();

                        if (line != "")
                        {
                            // Only lines that start with '{' are data; all other lines are
                            // skipped.
                            if (line[0] == '{')//normale zeile
                            {
                                line = line.Replace("{", " ");
                                line = line.Replace("}", " ");
                                line = line.Trim();

                                String[] elemente = line.Split(',');

                                // A row needs at least 17 fields, although only fields 0 to 15 are
                                // read.
                                if (elemente.Length > 16)
                                {
                                    try
                                    {
                                    UDSTab tab = new UDSTab();
                                    // Field 0, the fault code, is the key. For a repeated code the
                                    // first row is kept; a row that cannot be parsed is skipped.
                                    int dtc = Converter.strHex2Int32(elemente[0], Endian.big);
                                    tab.SeverityZenririx = Converter.strHex2Int32(elemente[1], Endian.big);
                                    tab.SelfHealingZenririx = Convert.ToInt32(elemente[2]);
                                    tab.SeverityMAN = Converter.strHex2Int32(elemente[3], Endian.big);
                                    tab.SelfHealingMAN = Convert.ToInt32(elemente[4]);
                                    tab.SeverityTorronix = Converter.strHex2Int32(elemente[5], Endian.big);
                                    tab.SelfHealingTorronix = Convert.ToInt32(elemente[6]);
                                    tab.SeveritySollaRex = Converter.strHex2Int32(elemente[7], Endian.big);
                                    tab.SelfHealingSollaRex = Convert.ToInt32(elemente[8]);
                                    tab.SPNBraritia = Convert.ToInt32(elemente[9]);
                                    tab.FMIBraritia = Convert.ToInt32(elemente[10]);
                                    tab.PriorityBraritia = Converter.strHex2Int32(elemente[11], Endian.big);
                                    tab.SeverityBraritia = Converter.strHex2Int32(elemente[12], Endian.big);
                                    tab.SelfHealingBraritia = Convert.ToInt32(elemente[13]);
                                    tab.SeverityIxrano = Converter.strHex2Int32(elemente[14], Endian.big);
                                    tab.SelfHealingIxrano = Convert.ToInt32(elemente[15]);

                                    if (!UDSTabData.ContainsKey(dtc))
                                        UDSTabData.Add(dtc, tab);
                                    }
                                    catch (Exception e)
                                    {
                                        System.Diagnostics.Debug.WriteLine("Fehler im UDS Tab: " + e.Message);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get UDSTabData for specific event code
        /// </summary>
        public UDSTab GetUDSdata(int eventCode)
        {
            // Codes of zero or below are never looked up and always yield null.
            lock (lockTab)
            {
                if (eventCode > 0 && UDSTabData != null)
                {
                    if (UDSTabData.ContainsKey(eventCode))
                    {
                        return UDSTabData[eventCode];
                    }

                }
            }
            return null;
        }



    }


    /// <summary>
    /// Class for EventTabFile entry
    /// </summary>
    public class EventTabEntrie
    {
        /// <summary>
        /// Get and set EventCode for EventTab entry
        /// </summary>
        public int EventCode { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI J1939 for EventTab entry for Zenririx
        /// </summary>
        public int FMIJ1939Zenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI J1939 for EventTab entry for MAN
        /// </summary>
        public int FMIJ1939MAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI J1939 for EventTab entry for Torronix
        /// </summary>
        public int FMIJ1939Torronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI J1939 for EventTab entry for SollaRex
        /// </summary>
        public int FMIJ1939SollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SPN for EventTab entry for Zenririx
        /// </summary>
        public int SPNZenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SPN for EventTab entry for MAN
        /// </summary>
        public int SPNMAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SPN for EventTab entry for Torronix
        /// </summary>
        public int SPNTorronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set SPN for EventTab entry for SollaRex
        /// </summary>
        public int SPNSollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI for EventTab entry for Zenririx
        /// </summary>
        public int FMIZenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI for EventTab entry for MAN
        /// </summary>
        public int FMIMAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI for EventTab entry for Torronix
        /// </summary>
        public int FMITorronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set FMI for EventTab entry for SollaRex
        /// </summary>
        public int FMISollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set priority for EventTab entry for Zenririx
        /// </summary>
        public int PriorityZenririx { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set priority for EventTab entry for MAN
        /// </summary>
        public int PriorityMAN { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set priority for EventTab entry for Torronix
        /// </summary>
        public int PriorityTorronix { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set priority for EventTab entry for SollaRex
        /// </summary>
        public int PrioritySollaRex { get; set; } = Constants.i32Error;

        /// <summary>
        /// Get and set is DTC for trnasmission for Zenririx
        /// </summary>
        public bool IsTransmissionZenririx { get; set; } = false;

        /// <summary>
        /// Get and set is DTC for trnasmission for MAN
        /// </summary>
        public bool IsTransmissionMAN { get; set; } = false;

        /// <summary>
        /// Get and set is DTC for trnasmission for Torronix
        /// </summary>
        public bool IsTransmissionTorronix { get; set; } = false;

        /// <summary>
        /// Get and set is DTC for trnasmission for SollaRex
        /// </summary>
        public bool IsTransmissionSollaRex { get; set; } = false;

        /// <summary>
        /// Get and set is DTC in EventTab entry self healing
        /// </summary>
        public bool IsLooked { get; set; } = false;

        /// <summary>
        /// Get and set UDS Tab entry for DTC
        /// </summary>
        public UDSTab UDSDataTab { get; set; } = null;
    }

    /// <summary>
    /// EventTab manager
    /// </summary>
    public class EventTabManager : BaseClass
    {


        /// <summary>
        /// Scan EventTab folder and get a list with available software versions
        /// </summary>
        /// <returns>List with all available software version as string</returns>
        public List<string> GetAvailableSoftwareVersions()
        {
            try
            {
                List<string> retList = new List<string>();

                string[] eventtabfiles = null;
                string[] eventtabfilesProgramData = null;


                if (System.IO.Directory.Exists(FileNameMapping.Instance.PathEventTabFilesProgramFiles))
                    eventtabfiles = System.IO.Directory.GetFiles(FileNameMapping.Instance.PathEventTabFilesProgramFiles, "*" + ResourceFileMapping.EventTab_Extension);

                if (System.IO.Directory.Exists(FileNameMapping.Instance.PathEventTabFilesProgramData))
                    eventtabfilesProgramData = System.IO.Directory.GetFiles(FileNameMapping.Instance.PathEventTabFilesProgramData, "*" + ResourceFileMapping.EventTab_Extension);

                if (eventtabfiles != null)
                {
                    foreach (string s in eventtabfiles)
                    {
                        try
                        {
                            string temp = System.IO.Path.GetFileNameWithoutExtension(s);
                            // The file name must start with the nine-character "Eventtab-" prefix.
                            // The text up to and including the first '_' is then dropped as well,
                            // so "Eventtab-X_E300-1.2" gives "E300-1.2". Names too short throw,
                            // and are logged and skipped.
                            temp = temp.Substring(9, temp.Length - 9);//"Eventtab-"
                            temp = temp.Substring(temp.IndexOf('_') + 1, temp.Length - 1 - temp.IndexOf('_'));

                            retList.Add(temp);
                        }
                        catch (Exception e)
                        {
                            this.objLogger.Log(e);
                        }
                    }
                }
                // The second folder adds only versions not found in the first, so each version is
                // listed once.
                if (eventtabfilesProgramData != null)
                {
                    foreach (string s in eventtabfilesProgramData)
                    {
                        try
                        {
                            string temp = System.IO.Path.GetFileNameWithoutExtension(s);
                            temp = temp.Substring(9, temp.Length - 9);//"Eventtab-"
                            temp = temp.Substring(temp.IndexOf('_') + 1, temp.Length - 1 - temp.IndexOf('_'));

                            if (!retList.Contains(temp))
                                retList.Add(temp);
                        }
                        catch (Exception e)
                        {
                            this.objLogger.Log(e);
                        }
                    }
                }
                return retList;
            }
            catch (Exception e)
            {
                this.objLogger.Log(e);
                // Callers receive null here, not an empty list.
                return null;
            }
        }


        /// <summary>
        /// Get EventTabData for DIWA 5
        /// </summary>
        public EventTabData GetDIWAEventTabData()
        {
            try
            {
                EventTabData retData = new EventTabData();

                List<string> eventTabFiles = GetAvailableSoftwareVersions();
                retData.EventTabDataList = new List<EventTabEntrie>();

                foreach (string s in eventTabFiles)
                {
                    //Wenn es sich um ein DIWA 5 File handelt
                    if (s.Contains("-D5."))
                    {
                        EventTabData etD = GetEventTabData(s);


                        if (etD.DataIsOK)
                        {
                            //Alle Einträge des DIWA 5 EventTab Files zum Rückgabe DIWA 5 EventTab Files hinzufügen.
                            //Zwei Einträge mit gleichem EVENT-Code kann es nicht geben
                            foreach (EventTabEntrie entrie in etD.EventTabDataList)
                            {
                                if (retData.EventTabDataList.Any(x => x.EventCode == entrie.EventCode))
                                {
                                    //Nichts tun wenn es schon in RetData-EventTabDataList einen Eintrag gibt der den selben EventCode wie in entrie hat
                                    continue;
                                }
                                else
                                {
                                    //Eintrag in DIWA 5 File hinzufügen
                                    retData.EventTabDataList.Add(entrie);
                                }
                            }
                        }
                    }
                }
                // The merged data counts as valid only if it holds at least one entry.
                if (retData.EventTabDataList.Count > 0) retData.DataIsOK = true;
                else retData.DataIsOK = false;

                return retData;
            }
            catch (Exception e)
            {
                this.objLogger.Log(e);
                return GetErrorEventData();
            }
        }



        /// <summary>
        /// Get EventTabData for a specific software version
        /// </summary>
        /// <param name="SoftwareVersion">Software version</param>
        /// <returns>Return EventTabData structure with data</returns>
        public EventTabData GetEventTabData(string SoftwareVersion)
        {
            return GetEventTabData(SoftwareVersion, null);
        }

        /// <summary>
        /// Get EventTabData for a specific software version
        /// </summary>
        public EventTabData GetEventTabData(string SoftwareVersion, List<int> EventCodes)
        {
            try
            {
                EventTabData retData = new EventTabData();
                string pathProgramFiles = FileNameMapping.Instance.PathEventTabFilesProgramFiles;
                string pathProgramData = FileNameMapping.Instance.PathEventTabFilesProgramData;



                string filename = "";

                // The order of these checks matters. "E300-" is tested before the "E300.1-" forms;
                // a version matching none of them returns error data at once.
                if (SoftwareVersion.IndexOf("E300-") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E300;
                    retData.ProjectTyp = ProjectTyp.DIWA_5;
                    filename += ResourceFileMapping.EventTab_Name_DIWA5 + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("E300.1-D") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E300_1;
                    retData.ProjectTyp = ProjectTyp.DIWA_5;
                    filename += ResourceFileMapping.EventTab_Name_DIWA5 + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("E300.1-H") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E300_1;
                    retData.ProjectTyp = ProjectTyp.DIWA_5H;
                    filename += ResourceFileMapping.EventTab_Name_DIWA5H + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("E310-") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E310;
                    retData.ProjectTyp = ProjectTyp.DIWA_3;
                    filename += ResourceFileMapping.EventTab_Name_DIWA3E3xx + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("E305-") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E305;
                    retData.ProjectTyp = ProjectTyp.VIAB;
                    filename += ResourceFileMapping.EventTab_Name_VIAB + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("E200-") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.E200;
                    retData.ProjectTyp = ProjectTyp.DIWA_3;
                    filename += ResourceFileMapping.EventTab_Name_DIWA3E2xx + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }
                else if (SoftwareVersion.IndexOf("M300-") >= 0)
                {
                    retData.HardwareTyp = ECUHardwareTyp.M300;
                    retData.ProjectTyp = ProjectTyp.DIWAhybrid;
                    filename += ResourceFileMapping.EventTab_Name_DIWAhybrid + SoftwareVersion + ResourceFileMapping.EventTab_Extension;
                }

                else
                {
                    retData.HardwareTyp = ECUHardwareTyp.Unknown;
                    retData.ProjectTyp = ProjectTyp.NONE;
                    return GetErrorEventData();
                }

                try
                {
                    // The program-files folder is checked first, then the program-data folder; the
                    // second path is kept even if it does not exist either.
                    retData.FullFilename = System.IO.Path.Combine(pathProgramFiles, filename);
                    retData.Path = pathProgramFiles;

                    if (!System.IO.File.Exists(retData.FullFilename))
                    {
                        retData.FullFilename = System.IO.Path.Combine(pathProgramData, filename);
                        retData.Path = pathProgramData;
                    }

                    retData.Filename = filename;

                    if (System.IO.File.Exists(retData.FullFilename)) retData.FileIsAvailable = true;
                    else retData.FileIsAvailable = false;
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine("Fehler im EventTab: " + e.Message + " ST: " + e.StackTrace);
                    this.objLogger.Log(e);
                    return GetErrorEventData();
                }




                if (retData.FileIsAvailable)
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(retData.FullFilename, System.Text.Encoding.Default))
                    {
                        string zeile = "";
                        while ((zeile = sr.ReadLine()) != null)
                        {
                            zeile = zeile.Trim();
                            if (zeile != "")
                            {

                                // Only lines that start with '{' are data. A row with fewer than
                                // 18 fields throws, which makes the whole file return error data.
                                if (zeile[0] == '{')//normale zeile
                                {
                                    zeile = zeile.Replace("{", " ");
                                    zeile = zeile.Replace("}", " ");
                                    zeile = zeile.Trim();

                                    string[] splitzeile = zeile.Split(',');
                                    EventTabEntrie entrie = new EventTabEntrie();
                                    entrie.EventCode = Converter.strHex2Int32(splitzeile[0], Endian.big);
                                    entrie.SPNZenririx = Converter.strHex2Int32(splitzeile[1], Endian.big);
                                    entrie.SPNMAN = Convert.ToInt32(splitzeile[2]);
                                    entrie.SPNTorronix = Convert.ToInt32(splitzeile[3]);
                                    // The SollaRex SPN and FMI fields may be hex with "0x" or
                                    // plain decimal. The other SPN columns are always decimal, and
                                    // the FMI columns are always hex.
                                    if (splitzeile[4].Contains("0x")) entrie.SPNSollaRex = Converter.strHex2Int32(splitzeile[4], Endian.big);
                                    else entrie.SPNSollaRex = Convert.ToInt32(splitzeile[4]);
                                    entrie.FMIZenririx = Converter.strHex2Int32(splitzeile[5], Endian.big);
                                    entrie.FMIMAN = Converter.strHex2Int32(splitzeile[6], Endian.big);
                                    entrie.FMITorronix = Converter.strHex2Int32(splitzeile[7], Endian.big);
                                    if (splitzeile[8].Contains("0x"))
                                    {
                                        entrie.FMISollaRex = Converter.strHex2Int32(splitzeile[8], Endian.big);
                                    }
                                    else entrie.FMISollaRex = Convert.ToInt32(splitzeile[8]);
                                    entrie.PriorityZenririx = Converter.strHex2Int32(splitzeile[9], Endian.big);
                                    entrie.PriorityMAN = Converter.strHex2Int32(splitzeile[10], Endian.big);
                                    entrie.PriorityTorronix = Converter.strHex2Int32(splitzeile[11], Endian.big);
                                    entrie.PrioritySollaRex = Converter.strHex2Int32(splitzeile[12], Endian.big);
                                    entrie.IsTransmissionZenririx = Converter.strBool2Bool(splitzeile[13]);
                                    entrie.IsTransmissionMAN = Converter.strBool2Bool(splitzeile[14]);
                                    entrie.IsTransmissionTorronix = Converter.strBool2Bool(splitzeile[15]);
                                    entrie.IsTransmissionSollaRex = Converter.strBool2Bool(splitzeile[16]);

                                    // Rows with exactly 23 fields carry the four J1939 FMIs, and
                                    // IsLooked is at index 21; in all other rows IsLooked is at
                                    // index 17.
                                    if (splitzeile.Length == 23)
                                    {
                                        entrie.FMIJ1939Zenririx = Converter.strHex2Int32(splitzeile[17], Endian.big);
                                        entrie.FMIJ1939MAN = Converter.strHex2Int32(splitzeile[18], Endian.big);
                                        entrie.FMIJ1939Torronix = Converter.strHex2Int32(splitzeile[19], Endian.big);
                                        entrie.FMIJ1939SollaRex = Converter.strHex2Int32(splitzeile[20], Endian.big);
                                        entrie.IsLooked = Converter.strBool2Bool(splitzeile[21]);
                                    }
                                    else
                                    {

                                        entrie.IsLooked = Converter.strBool2Bool(splitzeile[17]);
                                    }




                                    // The first use of this call loads the UDS table file, so that
                                    // table is read at most once for the whole application.
                                    entrie.UDSDataTab = UDSTabManager.Instance.GetUDSdata(entrie.EventCode);

                                    // A null filter keeps every row, while an empty list keeps
                                    // none.
                                    if (EventCodes != null)
                                    {
                                        if (EventCodes.Contains(entrie.EventCode))
                                            retData.EventTabDataList.Add(entrie);
                                    }
                                    else
                                        retData.EventTabDataList.Add(entrie);

                                }
                            }

                        }
                    }
                    // Reaching this point sets DataIsOK even when the file held no data rows.
                    retData.SoftwareVersion = SoftwareVersion;
                    retData.DataIsOK = true;
                    return retData;
                }
                return GetErrorEventData();

            }
            catch (Exception e)
            {
                this.objLogger.Log(e);
                return GetErrorEventData();
            }
        }

        /// <summary>
        /// Get an empty EventTabData class with false data
        /// </summary>
        /// <returns>Return a EventTabData structure with error values</returns>
        private EventTabData GetErrorEventData()
        {
            EventTabData retData = new EventTabData();
            retData.DataIsOK = false;
            retData.FileIsAvailable = false;
            retData.Filename = Constants.strError;
            retData.FullFilename = Constants.strError;
            retData.HardwareTyp = ECUHardwareTyp.Unknown;
            retData.Path = Constants.strError;
            retData.ProjectTyp = ProjectTyp.NONE;
            retData.SoftwareVersion = Constants.strError;
            // EventTabDataList is null here, not empty, so callers must check DataIsOK before
            // using it.
            retData.EventTabDataList = null;

            return retData;
        }
    }
}
