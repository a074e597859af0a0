/*
 * Turns one ECU file into a single ECUFileData result that GetECUData hands out. The input can be
 * a path, text already in memory, or an already deserialized ECUFileContainer. Each constructor
 * stores a file name, loads the data, and then runs CheckData to move two-digit years into the
 * 2000s. Loading first tries the XML container format, taken from a one-entry zip archive when the
 * path is a zip. If deserialization yields null, the text is read as an INI-style file: its
 * project type and format pick a loader, and the loaded object is wrapped as one upload holding
 * one ECU. The TransformToECUObject overloads flatten a loaded project object into the common ECU
 * summary, and any exception or unusable input leaves the result null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.IO.Zip;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {      
        /// <summary>
        /// Filled by SetReplaceList in every constructor with the opening bracket, the closing
        /// bracket and the double quote, each as a separate string.
        /// </summary>
        private List<string> ReplaceList;
        private string NotAvailableString = "n.a.";
       
        /// <summary>
        /// Result of loading. It stays null when the input cannot be read, holds no valid upload,
        /// or throws during loading, so callers of GetECUData must handle null.
        /// </summary>
        private ECUFileData objECUFileData = null;
        /// <summary>
        /// INI reader over the text currently being parsed. It is replaced on each INI load and, in
        /// LoadXMLecuData, once per embedded ECU, so it always holds the most recently parsed ECU
        /// text.
        /// </summary>
        private CIniFileAccess objIniFileAccess;
        /// <summary>
        /// name of file if a file is opened
        /// </summary>
        private string strFilename { get; set; }

        /// <summary>
        /// Constructor for reading a new ECU-File
        /// </summary>
        /// <param name="Filename">Input file name</param>
        public ECUfileManager(string Filename)
        {
            SetReplaceList();

            // strFilename must be set before loading, because LoadECUFileManager opens it and
            // LoadXMLecuData tests it with File.Exists.
            strFilename = Filename;            
            LoadECUFileManager();
            // Runs after loading so it sees the final objECUFileData; it does nothing when loading
            // left the result null.
            CheckData();
        }

        /// <summary>
        /// Constructor for reading a new ECU-File
        /// </summary>
        /// <param name="Content">File content</param>
        /// <param name="FilenameAlternativeString">Name used for the file</param>
        public ECUfileManager(string Content, string FilenameAlternativeString)
        {
            SetReplaceList();

            // The alternative name is kept as strFilename, so if a file of that name happens to
            // exist, LoadXMLecuData fills Path and Filename from it.
            strFilename = FilenameAlternativeString;            
            LoadECUFileManager(Content, FilenameAlternativeString);
            CheckData();
        }

        /// <summary>
        /// Constructor: For reading a new ECUfile from an ECUContainer file
        /// </summary>
        /// <param name="objECUContainer">Input ECUContainer file</param>
        public ECUfileManager(ECUFileContainer objECUContainer)
        {
            SetReplaceList();
            // An empty name makes File.Exists false in LoadXMLecuData, so the result's Path stays
            // empty and Filename is not set.
            strFilename = "";
            LoadECUFileManager(objECUContainer);
            CheckData();
        }

        private void SetReplaceList()
        {
            ReplaceList = new List<String>() { "[", "]", '"'.ToString() };
        }

        /// <summary>
        /// Can be removed with next release: Corrects false year number in ecu file
        /// </summary>
        private void CheckData()
        {
            // Any exception is only logged; dates already corrected before the failure stay
            // corrected.
            try
            {
                if (objECUFileData != null)
                {
                    // Worked example: a stored date of year 24, March 1 becomes year 2024, March 1
                    // after AddYears(2000). DateTime cannot hold year 0, so the years caught here
                    // are 1 to 99.
                    if (objECUFileData.Date.Year < 100)
                    {
                        DateTime date = objECUFileData.Date.AddYears(2000);
                        // Rebuilding from Ticks keeps the same date and time but gives the value
                        // DateTimeKind.Unspecified.
                        objECUFileData.Date = new DateTime(date.Ticks);
                    }

                    if (objECUFileData != null)
                    {
                        for (int i = 0; i < objECUFileData.ECUFileDataUploads.Count; i++)
                        {
                            // An upload's ECU dates are checked only when that upload's own date
                            // needed correcting, so an upload with a four-digit year leaves its
                            // ECU dates as they are.
                            if (objECUFileData.ECUFileDataUploads[i].UploadDate.Year < 100)
                            {
                                DateTime date = objECUFileData.ECUFileDataUploads[i].UploadDate.AddYears(2000);
                                objECUFileData.ECUFileDataUploads[i].UploadDate = new DateTime(date.Ticks);
                                for (int ii = 0; ii < objECUFileData.ECUFileDataUploads[i].ECUList.Count; ii++)
                                {
                                    if (objECUFileData.ECUFileDataUploads[i].ECUList[ii].UploadDate.Year < 100)
                                    {
                                        DateTime date2 = objECUFileData.ECUFileDataUploads[i].ECUList[ii].UploadDate.AddYears(2000);
                                        objECUFileData.ECUFileDataUploads[i].ECUList[ii].UploadDate = new DateTime(date2.Ticks);
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
            }
        }

        /// <summary>
        /// Gets ECU data
        /// </summary>
        /// <returns>ECU data</returns>
        public ECUFileData GetECUData()
        {
            // May be null; see objECUFileData.
            return objECUFileData;
        }

        private void LoadECUFileManager()
        {
            try
            {
                // A zip is expected to hold the XML container. Any non-zip path is tried as a
                // plain XML container first and as an INI file second.
                if (Helper.IsZipFormat(strFilename))
                {
                    // Read zip file
                    List<VirtualTextFile> Files = VirtualCompress.ZipToVirtual(ECUFileCreator.ECUFilePasswort, strFilename);

                    // Exactly one archive entry is accepted. A null list, an empty archive or
                    // several entries all leave the result null.
                    if (Files != null && Files.Count == 1)
                    {
                        VirtualTextFile vtf = Files[0];

                        // Ein Eintrag ist normal

                        object o = XMLSerializer.Deserialize(typeof(ECUFileContainer), vtf.Content, false, System.Text.Encoding.Unicode);
                        // If the deserialized object is not an ECUFileContainer, or is null, `as`
                        // gives null. LoadXMLecuData then throws on the null container, and the
                        // catch below logs the error and clears the result.
                        ECUFileContainer contECU = o as ECUFileContainer;
                        // The name stored with the archive entry, not the zip path, becomes the
                        // base file name of every ECU.
                        LoadXMLecuData(contECU, vtf.Filename);
                    }
                    else
                    {
                        objECUFileData = null;
                    }
                }
                else
                {
                    // A null result means the file is not an XML container and selects the INI
                    // branch. A non-null result goes to LoadXMLecuData.
                    object o = XMLSerializer.Deserialize(typeof(ECUFileContainer), strFilename, System.Text.Encoding.Unicode);
                    if (o == null)
                    {
                        ECUFileData.ECUFileDataUpload.ECU UploadECU = null;
                        // The INI reader is created before the project and format queries. Those
                        // take no arguments and run right after it, so this order must be kept.
                        objIniFileAccess = new CIniFileAccess(strFilename);
                        ProjectTyp Project = GetECUFileProject();

                        // Ermittlung Ecu_file-Version
                        ECUfileFormat ecuFileFormat = GetECUFileFormat();

                        // Test UDS
                        if (ecuFileFormat == ECUfileFormat.FormatTypExtendedUDS)
                        {                           
                            // Only DIWA_5 has a UDS loader here. Any other project leaves
                            // UploadECU null, which yields a null result below.
                            switch (Project)
                            {
                                case ProjectTyp.DIWA_5:
                                    UDS_DIWA6_ECUFile ECUDataUDS = LoadDIWA6DataUDS();
                                    ECUDataUDS.Tool = "ALADIN";
                                    UploadECU = TransformToECUObject(ECUDataUDS);                                    
                                    break;
                            }
                        }
                        else
                        {
                        // KWP
                        switch (Project)
                        {
                            case ProjectTyp.DIWA_5:
                                KWP_DIWA5_ECUFile ECUData = LoadDIWA5Data();
                          ECUData.Tool = "ALADIN";
                          // When SmartBoxInfoData is valid, its tool name and version replace the
                          // default tool string set one line above. The override therefore has to
                          // come after that default.
                          if (ECUData.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUData.SmartBoxInfoData.Version.ToString();
								ECUData.Tool = Tool;
								ECUData.ToolVersion = ToolVersion;
								}
								UploadECU = TransformToECUObject(ECUData);
								break;

                            // VIAB and DIWAhybrid data get only the default tool string, with no
                            // SmartBoxInfoData override.
                            case ProjectTyp.VIAB:
                                KWP_VIAB_ECUFile ECUDataVIAB = LoadVIABData();
                          ECUDataVIAB.Tool = "ALADIN";
                          UploadECU = TransformToECUObject(ECUDataVIAB);
								break;

                            case ProjectTyp.DIWA_3:
                                KWP_DIWA3_E310_ECUFile ECUDataDIWA3_E130 = LoadDIWA3_E310Data();
                          ECUDataDIWA3_E130.Tool = "ALADIN";
                          if (ECUDataDIWA3_E130.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWA3_E130.SmartBoxInfoData.Version.ToString();
								ECUDataDIWA3_E130.Tool = Tool;
								ECUDataDIWA3_E130.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWA3_E130);
								break;

                            case ProjectTyp.DIWA_3_E2:
                                KWP_DIWA3_E200_ECUFile ECUDataDIWA3_E200 = LoadDIWA3_E200Data();
                          ECUDataDIWA3_E200.Tool = "ALADIN";
                          if (ECUDataDIWA3_E200.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWA3_E200.SmartBoxInfoData.Version.ToString();
								ECUDataDIWA3_E200.Tool = Tool;
								ECUDataDIWA3_E200.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWA3_E200);
								break;

                            case ProjectTyp.DIWAhybrid:
                                KWP_DIWAhybrid ECUDataDHy = LoadDIWAhybridData();
                          ECUDataDHy.Tool = "ALADIN";
                          UploadECU = TransformToECUObject(ECUDataDHy);
								break;

                            case ProjectTyp.DIWA_5H:
                                KWP_DIWA5H_ECUFile ECUDataDIWA5H = LoadDIWA5HData();
                          ECUDataDIWA5H.Tool = "ALADIN";
                          if (ECUDataDIWA5H.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWA5H.SmartBoxInfoData.Version.ToString();
								ECUDataDIWA5H.Tool = Tool;
								ECUDataDIWA5H.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWA5H);
								break;

                            case ProjectTyp.Retarder:
                                Retarder_ECUFile ECUDataRetarder = LoadRetarderData();
								// Retarder files get their own tool string and keep the tool
								// version their loader read.
								ECUDataRetarder.Tool = "WinDIA";
								ECUDataRetarder.ToolVersion = ECUDataRetarder.ToolVersion;
								UploadECU = TransformToECUObject(ECUDataRetarder);
								break;
                        }
                        }

                        // Reaching here with a null or not-valid ECU yields a null result. This
                        // happens for a project with no case above, or a loader whose data is not
                        // valid.
                        if (UploadECU != null && UploadECU.DataIsValid)
                        {
                            ECUFileData.ECUFileDataUpload UploadClass = new ECUFileData.ECUFileDataUpload()
                            {
                                ECUList = new List<ECUFileData.ECUFileDataUpload.ECU>()
                            };
                            UploadClass.ECUList.Add(UploadECU);
                            UploadClass.CommunicationProtocol = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                            UploadClass.Tool = UploadECU.Tool;
                            UploadClass.ToolVersion = UploadECU.ToolVersion;
                            UploadClass.User = UploadECU.User;
                            UploadClass.UserComment = UploadECU.UserComment;
                            // The upload and the file header copy tool, version, user and date
                            // from the single ECU, so all three levels carry the same values.
                            UploadClass.UploadDate = UploadECU.UploadDate;
                            UploadClass.DataIsValid = true;

                            // The path is split with System.IO.Path: for example "C:\d\a.ecu"
                            // gives BasicFilename "a.ecu" and Path "C:\d", and Filename keeps the
                            // full string.
                            objECUFileData = new ECUFileData()
                            {
                                BasicFilename = Path.GetFileName(strFilename),
                                Path = Path.GetDirectoryName(strFilename),
                                Filename = strFilename,

                                Date = UploadClass.UploadDate,
                                Tool = UploadClass.Tool,
                                ToolVersion = UploadClass.ToolVersion,
                                User = UploadClass.User,

                                ECUFileDataUploads = new List<ECUFileData.ECUFileDataUpload>() { UploadClass },

                                DataIsValid = true
                            };
                        }
                        else
                        {
                            objECUFileData = null;                             
                        }                                            
                    }
                    else
                    {
                        ECUFileContainer contECU = o as ECUFileContainer;
                        LoadXMLecuData(contECU, strFilename);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, loading or transforming is logged, and any partial
                // result is discarded.
                objLogger.Log(ex);
                objECUFileData = null;                
            }
        }

        private void LoadECUFileManager(ECUFileContainer objECUContainer)
        {
            try
            {
                // No file name is passed, so every ECU gets an empty base file name.
                LoadXMLecuData(objECUContainer, "");
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                objECUFileData = null;                
            }
        }

        /// <summary>
        /// Mirrors the path-based loader but parses the given text. It hands the alternative name
        /// to each loader and records only BasicFilename, with no Path or Filename.
        /// </summary>
        private void LoadECUFileManager(string content, string FilenameAlternativeString)
        {
            try
            {
                // Read unpacked XML file
                object o = XMLSerializer.Deserialize(typeof(ECUFileContainer), content, false, System.Text.Encoding.Unicode);
                if (o == null)
                {
                    // Read unpacked Ini file
                    ECUFileData.ECUFileDataUpload.ECU UploadECU = null;
                    // The reader gets the text itself plus a false flag, the same form
                    // LoadXMLecuData uses for embedded ECU text. It must exist before the project
                    // and format queries on the next lines.
                    objIniFileAccess = new CIniFileAccess(content, false);

                    ProjectTyp Project = GetECUFileProject();
                    ECUfileFormat ecuFileFormat = GetECUFileFormat();

                    // UDS?
                    if (ecuFileFormat == ECUfileFormat.FormatTypExtendedUDS)
                    {                        
                        // As in the path-based loader, only DIWA_5 has a UDS loader; other
                        // projects end with a null result.
                        switch (Project)
                        {
                            case ProjectTyp.DIWA_5:
                                UDS_DIWA6_ECUFile ECUDataUDS = LoadDIWA6DataUDS(content, FilenameAlternativeString);
                                ECUDataUDS.Tool = "ALADIN";
                                UploadECU = TransformToECUObject(ECUDataUDS);                                
                                break;
                        }                        
                    }
                    else
                    {
                    // KWP
                    switch (Project)
                    {
                        case ProjectTyp.DIWA_5:
                            KWP_DIWA5_ECUFile ECUData = LoadDIWA5Data(content, FilenameAlternativeString);
                       ECUData.Tool = "ALADIN";
                       // The SmartBoxInfoData override must follow the default tool assignment, or
                       // the default would overwrite it.
                       if (ECUData.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUData.SmartBoxInfoData.Version.ToString();
								ECUData.Tool = Tool;
								ECUData.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUData);
                            break;

                        case ProjectTyp.VIAB:
                            KWP_VIAB_ECUFile ECUDataVIAB = LoadVIABData(content, FilenameAlternativeString);
                       ECUDataVIAB.Tool = "ALADIN";
                       UploadECU = TransformToECUObject(ECUDataVIAB);
                            break;

                        case ProjectTyp.DIWA_3:
                            KWP_DIWA3_E310_ECUFile ECUDataDIWA3_E310 = LoadDIWA3_E310Data(content, FilenameAlternativeString);
                       ECUDataDIWA3_E310.Tool = "ALADIN";
                       if (ECUDataDIWA3_E310.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWA3_E310.SmartBoxInfoData.Version.ToString();
								ECUDataDIWA3_E310.Tool = Tool;
								ECUDataDIWA3_E310.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWA3_E310);
                            break;

                        case ProjectTyp.DIWA_3_E2:
                            KWP_DIWA3_E200_ECUFile ECUDataDIWA3_E200 = LoadDIWA3_E200Data(content, FilenameAlternativeString);
                       ECUDataDIWA3_E200.Tool = "ALADIN";
                       if (ECUDataDIWA3_E200.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWA3_E200.SmartBoxInfoData.Version.ToString();
								ECUDataDIWA3_E200.Tool = Tool;
								ECUDataDIWA3_E200.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWA3_E200);
                            break;

                        case ProjectTyp.DIWAhybrid:
                            KWP_DIWAhybrid ECUDataDiwaHybrid = LoadDIWAhybridData(content, FilenameAlternativeString);
                       ECUDataDiwaHybrid.Tool = "ALADIN";
								UploadECU = TransformToECUObject(ECUDataDiwaHybrid);
                            break;

                        case ProjectTyp.DIWA_5H:
                            KWP_DIWA5H_ECUFile ECUDataDIWAH5 = LoadDIWA5HData(content, FilenameAlternativeString);
                       ECUDataDIWAH5.Tool = "ALADIN";
                       if (ECUDataDIWAH5.SmartBoxInfoData.DataIsValid)
								{
								string Tool = "SmartBox";
								string ToolVersion = ECUDataDIWAH5.SmartBoxInfoData.Version.ToString();
								ECUDataDIWAH5.Tool = Tool;
								ECUDataDIWAH5.ToolVersion = ToolVersion;
								}
							UploadECU = TransformToECUObject(ECUDataDIWAH5);
                            break;

                        case ProjectTyp.Retarder:
                            Retarder_ECUFile ECUDataRetarder = LoadRetarderData(content, FilenameAlternativeString);                          
									ECUDataRetarder.Tool = "WinDIA";
									ECUDataRetarder.ToolVersion = ECUDataRetarder.ToolVersion;							
									UploadECU = TransformToECUObject(ECUDataRetarder);
									break;
                    }                  
                    }

                    //  Uploadecu Datenstruktur aufbauen
                    if (UploadECU != null && UploadECU.DataIsValid)
                    {
                        // Same shape as the path-based upload: one ECU, with tool, user, comment
                        // and date taken from that ECU.
                        ECUFileData.ECUFileDataUpload UploadClass = new ECUFileData.ECUFileDataUpload()
                        {
                            ECUList = new List<ECUFileData.ECUFileDataUpload.ECU>() { UploadECU },
                            CommunicationProtocol = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.KWP2000,
                            Tool = UploadECU.Tool,
                            ToolVersion = UploadECU.ToolVersion,
                            User = UploadECU.User,
                            UserComment = UploadECU.UserComment,
                            UploadDate = UploadECU.UploadDate,
                            DataIsValid = true
                        };

                        // Only BasicFilename carries the alternative name; Path and Filename are
                        // left unset for in-memory content.
                        objECUFileData = new ECUFileData()
                        {
                            BasicFilename = FilenameAlternativeString,
                            Date = UploadClass.UploadDate,
                            Tool = UploadClass.Tool,
                            ToolVersion = UploadClass.ToolVersion,
                            User = UploadClass.User,
                            ECUFileDataUploads = new List<ECUFileData.ECUFileDataUpload>() { UploadClass },
                            DataIsValid = true
                        };
                    }
                    else
                    {                        
                        objECUFileData = null;
                    }
                }
                else
                {
                    // Xml Deselialisiert...
                    ECUFileContainer contECU = o as ECUFileContainer;
                    // The alternative name is passed on as the base file name for every ECU in the
                    // container.
                    LoadXMLecuData(contECU, FilenameAlternativeString);
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                objECUFileData = null;                
            }
        }

        /// <summary>
        /// Builds the result from a deserialized container: one upload entry per container upload,
        /// each holding one ECU summary per embedded ECU text, chosen by protocol and project type.
        /// A null or empty upload list gives a null result, and a null container throws, which
        /// every caller catches.
        /// </summary>
        private void LoadXMLecuData(ECUFileContainer objECUContainer, string Filename)
        {
            if (objECUContainer.UploadList != null && objECUContainer.UploadList.Count > 0)
            {
                ECUFileData objecto = new ECUFileData()
                {
                    BasicFilename = Filename,
                    Path = "",
                };

                // Path and Filename come from strFilename only when it names an existing file.
                // Otherwise Path stays the empty string set above.
                if (strFilename != null && File.Exists(strFilename))
                {
                    objecto.BasicFilename = Path.GetFileName(strFilename);
                    objecto.Path = Path.GetDirectoryName(strFilename);
                    objecto.Filename = strFilename;
                }
                objecto.BasicFilename = Filename;
                objecto.Date = objECUContainer.Date;
                objecto.Tool = objECUContainer.Tool;
                objecto.ToolVersion = objECUContainer.ToolVersion;
                objecto.User = objECUContainer.User;
                objecto.ECUFileDataUploads = new List<ECUFileData.ECUFileDataUpload>();

                foreach (Upload Upl in objECUContainer.UploadList)
                {
                    ECUFileData.ECUFileDataUpload UploadClass = new ECUFileData.ECUFileDataUpload()
                    {
                        CommunicationProtocol = Upl.Protocol,
                        Tool = Upl.Tool,
                        ToolVersion = Upl.ToolVersion,
                        UploadDate = Upl.Date,
                        User = Upl.User,
                        UserComment = Upl.UserComment,
                        ECUList = new List<ECUFileData.ECUFileDataUpload.ECU>()
                    };

                    foreach (ECU _ECU in Upl.ECUList)
                    {
                        ECUFileData.ECUFileDataUpload.ECU UploadECU = null;
                        // A fresh INI reader is built over each embedded ECU text before that
                        // ECU's loader runs.
                        objIniFileAccess = new CIniFileAccess(_ECU.ECUFilecontent, false);

                        // ISO9141 uploads use the same loaders as KWP2000. Any protocol other than
                        // these and UDS leaves UploadECU null, so the ECU becomes an empty
                        // placeholder below.
                        if (Upl.Protocol == VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.KWP2000 || Upl.Protocol == VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.ISO9141)
                        {
                            // KWP ECU_FILE
                            switch (_ECU.ProjectTyp)
                            {
                                case ProjectTyp.DIWA_5:
                                    KWP_DIWA5_ECUFile ECUData = LoadDIWA5Data(_ECU.ECUFilecontent, Filename);
                                    // BasicPath is empty unless strFilename named an existing
                                    // file. No default tool string is set on this path; the tool
                                    // stays as loaded unless SmartBoxInfoData overrides it.
                                    ECUData.BasicPath = objecto.Path;
                                    if (ECUData.SmartBoxInfoData.DataIsValid)
										{
										string Tool = "SmartBox";
										string ToolVersion = ECUData.SmartBoxInfoData.Version.ToString();
										ECUData.Tool = Tool;
										ECUData.ToolVersion = ToolVersion;
										}
									UploadECU = TransformToECUObject(ECUData);
                                    break;

                                case ProjectTyp.VIAB:
                                    KWP_VIAB_ECUFile ECUDataVIAB = LoadVIABData(_ECU.ECUFilecontent, Filename);
                                    ECUDataVIAB.BasicPath = objecto.Path;
                                    UploadECU = TransformToECUObject(ECUDataVIAB);
                                    break;

                                case ProjectTyp.DIWA_3:
                                    KWP_DIWA3_E310_ECUFile ECUDataDIWA3_E310 = LoadDIWA3_E310Data(_ECU.ECUFilecontent, Filename);
                                    ECUDataDIWA3_E310.BasicPath = objecto.Path;
                                    if (ECUDataDIWA3_E310.SmartBoxInfoData.DataIsValid)
                                    {
                                        string Tool = "SmartBox";
                                        string ToolVersion = ECUDataDIWA3_E310.SmartBoxInfoData.Version.ToString();
                                        ECUDataDIWA3_E310.Tool = Tool;
                                        ECUDataDIWA3_E310.ToolVersion = ToolVersion;
                                    }
                                    UploadECU = TransformToECUObject(ECUDataDIWA3_E310);
                                    break;

                                case ProjectTyp.DIWA_3_E2:
                                    KWP_DIWA3_E200_ECUFile ECUDataDIWA3_E200 = LoadDIWA3_E200Data(_ECU.ECUFilecontent, Filename);
                                    ECUDataDIWA3_E200.BasicPath = objecto.Path;
                                    if (ECUDataDIWA3_E200.SmartBoxInfoData.DataIsValid)
                                    {
                                        string Tool = "SmartBox";
                                        string ToolVersion = ECUDataDIWA3_E200.SmartBoxInfoData.Version.ToString();
                                        ECUDataDIWA3_E200.Tool = Tool;
                                        ECUDataDIWA3_E200.ToolVersion = ToolVersion;
                                    }
                                    UploadECU = TransformToECUObject(ECUDataDIWA3_E200);
                                    break;

                                case ProjectTyp.DIWAhybrid:
                                    KWP_DIWAhybrid ECUDataDiwaHybrid = LoadDIWAhybridData(_ECU.ECUFilecontent, Filename);
                                    ECUDataDiwaHybrid.BasicPath = objecto.Path;
                                    UploadECU = TransformToECUObject(ECUDataDiwaHybrid);
                                    break;

                                case ProjectTyp.DIWA_5H:
                                    KWP_DIWA5H_ECUFile ECUDataDIWA5H = LoadDIWA5HData(_ECU.ECUFilecontent, Filename);
                                    ECUDataDIWA5H.BasicPath = objecto.Path;
                                    if (ECUDataDIWA5H.SmartBoxInfoData.DataIsValid)
                                    {
                                        string Tool = "SmartBox";
                                        string ToolVersion = ECUDataDIWA5H.SmartBoxInfoData.Version.ToString();
                                        ECUDataDIWA5H.Tool = Tool;
                                        ECUDataDIWA5H.ToolVersion = ToolVersion;
                                    }
                                    UploadECU = TransformToECUObject(ECUDataDIWA5H);
                                    break;
                            }
                        }
                        else if (Upl.Protocol == VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.UDS)
                        {
                            // UDS
                            switch (_ECU.ProjectTyp)
                            {
                                case ProjectTyp.DIWA_5:
                                    UDS_DIWA6_ECUFile ECUDataDIWA_UDS = LoadDIWA6DataUDS(_ECU.ECUFilecontent, Filename);
                                    // new DateTime() equals DateTime.MinValue (year 1, January 1),
                                    // the value of a date that was never set. In that case the
                                    // container's date is used so the ECU still gets an upload
                                    // date.
                                    if (ECUDataDIWA_UDS.DateTime == new DateTime()) ECUDataDIWA_UDS.DateTime = objECUContainer.Date;
                                    ECUDataDIWA_UDS.BasicPath = objecto.Path;

                                    UploadECU = TransformToECUObject(ECUDataDIWA_UDS);
                                    break;
                            }
                        }

                        // For a usable ECU, the hardware type and source address from the
                        // container entry replace whatever the loader produced.
                        if (UploadECU != null && UploadECU.DataIsValid)
                        {
                            UploadECU.HardwareTyp = _ECU.HardwareTyp;
                            UploadECU.ECUsrcAdr = _ECU.SourceAddress;
                            UploadClass.ECUList.Add(UploadECU);
                        }
                        else
                        {
                            // A failed or unsupported ECU still adds an empty entry, so ECUList
                            // keeps one slot per container ECU in the same order. For example,
                            // three embedded ECUs with the second unreadable give a list of three
                            // with an empty middle entry.
                            UploadClass.ECUList.Add(new ECUFileData.ECUFileDataUpload.ECU());
                        }
                    }

                    // Because every ECU adds an entry, the count is zero only when the container
                    // upload had no ECUs, and such an upload is dropped.
                    if (UploadClass.ECUList.Count > 0)
                    {
                        UploadClass.DataIsValid = true;
                        objecto.ECUFileDataUploads.Add(UploadClass);
                    }
                } 
                // The file counts as valid once one upload survives, even if all of that upload's
                // ECUs are empty placeholders.
                if (objecto.ECUFileDataUploads.Count > 0)
                {
                    objecto.DataIsValid = true;
                }

                if (objecto.DataIsValid)
                {
                    objECUFileData = objecto;
                }
                else
                {
                    objECUFileData = null;
                }
            }
            else
            {
                objECUFileData = null;
            }
        }

        /// <summary>
        /// Flattens a loaded UDS object into the common ECU summary: header fields first, then
        /// serial numbers, event counts, mileage and hours, and service fields. Each block runs
        /// only when its own DataIsValid is set. A null or not-valid input returns a new ECU on
        /// which this method sets nothing, and callers reject it through its DataIsValid check.
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(UDS_DIWA6_ECUFile ecuData)  
        {
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    ECUFileData.ECUFileDataUpload.ECU TempECU = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(UDS_DIWA6_ECUFile),
                        Object = ecuData,

                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,

                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,

                        User = ecuData.User,
                        UserComment = ecuData.UploadInformationData.UserInformation,
                        UploadDate = ecuData.DateTime,
                    };

                    // Ecu data
                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        try
                        {
                            // Find returns the first entry whose DID string equals "F1 8C"
                            // exactly, or null if none does, in which case SerialNumber stays
                            // unset.
                            VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDSIdentifactionDataField result = ecuData.IdentificationData.OEMIdentificationData.IdentificationDataList.Find(x => x.DID == "F1 8C");
                            if (result != null)
                            {
                                TempECU.SerialNumber = result.Value;
                            }

                            // Any exception in this block is only logged, and the summary
                            // continues with the remaining blocks.
                            if (ecuData.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.DataIsValid)
                            {
                                TempECU.TransmissionSerial = ecuData.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.Value;
                            }


                        }
                        catch (Exception ex)
                        {
                            objLogger.Log(ex);
                        }
                    }                   

                    // Event memory                    
                    if (ecuData.EventMemory.DataIsValid)
                    {
                        // NrOfEvents is the reported count, not the length of the chronological
                        // list. For example, a reported 5 with 2 entries passing the user filter
                        // gives NrOfEvents 5 and NrOfEventsAfterUserFilter 2.
                        TempECU.NrOfEvents = ecuData.EventMemory.NumberOfEvents;
                        TempECU.NrOfEventsAfterUserFilter = 0;

                        if (ecuData.EventMemory.EventMemChrono != null)
                        {
                            foreach (var v in ecuData.EventMemory.EventMemChrono)
                            {
                                // The filter gets each event's priority together with the
                                // memory-wide ExtendedDataAvailable flag.
                                if (CheckEventIsAllowedForUser(v.Priority, ecuData.EventMemory.ExtendedDataAvailable))
                                {
                                    TempECU.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    // RuntimeData...                          
                    if (ecuData.RuntimeData.DataIsValid)
                    {
                        VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager objKeyFigureManger = new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager();
                        // Mileage and hours are filled only when both the key figures and their
                        // E300keyData block are valid. Otherwise those fields keep their defaults.
                        VALLAREX.DiagnosticLayer.RuntimeData.DIWAKeyFigues KeyFigures = objKeyFigureManger.GetDIWAKeyFigures(ecuData);

                        if (KeyFigures.DataIsValid && KeyFigures.E300keyData.DataIsValid)
                        {
                            // The cast drops any fraction, so a scaled value of 1234.7 is stored
                            // as 1234. The display string joins the formatted value and the unit
                            // with one space.
                            TempECU.MileageValue = (int)KeyFigures.E300keyData.TotalMileage.ScaledValue;
                            TempECU.Mileage = KeyFigures.E300keyData.TotalMileage.FormatedValue + " " + KeyFigures.E300keyData.TotalMileage.FormatedUnit;

                            string s = KeyFigures.E300keyData.TotalTime.FormatedValue;

                            TempECU.OperatingHours = s + " " + KeyFigures.E300keyData.TotalTime.FormatedUnit;
                            TempECU.OperatingHoursValue = KeyFigures.E300keyData.TotalTime.ScaledValue;
                        }
                    }

                    // ServiceData                  
                    if (ecuData.ServiceData.DataIsValid)
                    {
                        VALLAREX.DiagnosticLayer.ServiceData.ServiceDataManager objServiceDataManager = new VALLAREX.DiagnosticLayer.ServiceData.ServiceDataManager();
                        VALLAREX.DiagnosticLayer.ServiceData.ServiceData ServiceData = objServiceDataManager.GetServiceData(ecuData.ServiceData.ServiceData);

                        if (ServiceData.DataIsValid)
                        {
                            // Only customer and transmission items are used. If an item repeats
                            // the same field, the later one overwrites the earlier one.
                            foreach (VALLAREX.DiagnosticLayer.ServiceData.ServiceDataItem v in ServiceData.Data)
                            {
                                if (v.Group == VALLAREX.DiagnosticLayer.ServiceData.ServiceGroups.Customer)
                                {
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.Customer) TempECU.Operator = v.Value;
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.CustomerBusNr) TempECU.BusNumber = v.Value;
                                }

                                if (v.Group == VALLAREX.DiagnosticLayer.ServiceData.ServiceGroups.Transmission)
                                {
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.TransmissionSerialNr) TempECU.TransmissionSerialServiceData = v.Value;
                                }
                            }
                        }
                    }

                    // DataIsValid is set only after every block has run, so this is the only path
                    // that returns a usable ECU.
                    TempECU.DataIsValid = true;
                    return TempECU;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Same flow as the UDS overload. The differences are that serial numbers are read
        /// directly, events come from a two-dimensional array, and SmartBoxInfoData supplies a VIN
        /// and an alternative mileage.
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_DIWA5_ECUFile ecuData)        
        {
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    ECUFileData.ECUFileDataUpload.ECU TempECU = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_DIWA5_ECUFile),
                        Object = ecuData,

                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,

                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,

                        User = ecuData.User,
                        UserComment = ecuData.UploadInformationData.UserInformation,
                        UploadDate = ecuData.DateTime,
                    };

                    // Ecu data
                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        TempECU.SerialNumber = ecuData.IdentificationData.ComponentTotalControlSerialNr;
                        TempECU.TransmissionSerial = ecuData.IdentificationData.ComponentTransmissionSerialNr;
                    }
                
                    // Event memory                    
                    if (ecuData.EventMemory.DataIsValid)
                    {
                        // The cast keeps the summary's event count an int regardless of the type
                        // NumberOfEvents has.
                        TempECU.NrOfEvents = (int)ecuData.EventMemory.NumberOfEvents;
                        TempECU.NrOfEventsAfterUserFilter = 0;

                        if (ecuData.EventMemory.ArrayOfEvents != null)
                        {
                            // GetLength(0) is the number of event rows. Column 5 of each row goes
                            // to the single-argument user filter, and each accepted row adds one.
                            for (int j = 0; j < ecuData.EventMemory.ArrayOfEvents.GetLength(0); j++)
                            {
                                if (CheckEventIsAllowedForUser((int)ecuData.EventMemory.ArrayOfEvents[j, 5]))
                                {
                                    TempECU.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    // RuntimeData...                          
                    if (ecuData.RuntimeData.DataIsValid)
                    {
                        VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager objKeyFigureManger = new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager();
                        VALLAREX.DiagnosticLayer.RuntimeData.DIWAKeyFigues KeyFigures = objKeyFigureManger.GetDIWAKeyFigures(ecuData);
                        if (KeyFigures.DataIsValid && KeyFigures.E300keyData.DataIsValid)
                        {
                            TempECU.MileageValue = (int)KeyFigures.E300keyData.TotalMileage.ScaledValue;
                            TempECU.Mileage = KeyFigures.E300keyData.TotalMileage.FormatedValue + " " + KeyFigures.E300keyData.TotalMileage.FormatedUnit;                                                       

                            TempECU.OperatingHours = KeyFigures.E300keyData.TotalTime.FormatedValue + " " + KeyFigures.E300keyData.TotalTime.FormatedUnit;
                            TempECU.OperatingHoursValue = KeyFigures.E300keyData.TotalTime.ScaledValue;
                        }
                    }

                    // ServiceData                  
                    if (ecuData.ServiceData.DataIsValid)
                    {
                        VALLAREX.DiagnosticLayer.ServiceData.ServiceDataManager objServiceDataManager = new VALLAREX.DiagnosticLayer.ServiceData.ServiceDataManager();
                        VALLAREX.DiagnosticLayer.ServiceData.ServiceData ServiceData = objServiceDataManager.GetServiceData(ecuData.ServiceData.ServiceData);

                        if (ServiceData.DataIsValid)
                        {
                            foreach (VALLAREX.DiagnosticLayer.ServiceData.ServiceDataItem v in ServiceData.Data)
                            {
                                if (v.Group == VALLAREX.DiagnosticLayer.ServiceData.ServiceGroups.Customer)
                                {
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.Customer) TempECU.Operator = v.Value;
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.CustomerBusNr) TempECU.BusNumber = v.Value;
                                }

                                if (v.Group == VALLAREX.DiagnosticLayer.ServiceData.ServiceGroups.Transmission)
                                {
                                    if (v.Field == VALLAREX.DiagnosticLayer.ServiceData.ServiceFields.TransmissionSerialNr) TempECU.TransmissionSerialServiceData = v.Value;
                                }
                            }
                        }
                    }

                    // The VIN is copied even when SmartBoxInfoData is not valid.
                    TempECU.VINSmartBox = ecuData.SmartBoxInfoData.VIN;

                    // The info block's mileage is used only when the block is valid and the
                    // mileage is not the not-available marker, the error marker or 0. For example,
                    // a mileage of 0 falls back to MileageValue, which stays at its default when
                    // no key figures were read above.
                    if (ecuData.SmartBoxInfoData.DataIsValid && ecuData.SmartBoxInfoData.Mileage != Constants.i32NotAvailable && ecuData.SmartBoxInfoData.Mileage != Constants.i32Error && ecuData.SmartBoxInfoData.Mileage != 0)
                    {
                        TempECU.MileageSmartBox = ecuData.SmartBoxInfoData.Mileage;
                    }
                    else TempECU.MileageSmartBox = TempECU.MileageValue; // Kein gültiger Wert im SmartBox Info

                    // As in the UDS overload, DataIsValid is set only after all blocks have run.
                    TempECU.DataIsValid = true;
                    return TempECU;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }     
        }    
    }
}
