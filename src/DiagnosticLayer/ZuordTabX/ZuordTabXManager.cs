/*
 * Keeps an in-memory lookup table of dataset entries, grouped in DataCollectionDict by the version
 * string of each entry's DatensatzSachnummer. The constructor loads an installed table first and
 * then the user table "Zuord.tabx" from the user path; both are zip archives holding one XML
 * document of ZuordTabXMLStructure, and user entries are marked as UserData. Every entry, whether
 * loaded or passed in, goes through SetNewDataSetEntrie, which cleans text prefixes and skips any
 * entry whose four part numbers match one already stored. GetDataSets flattens the table into
 * observable rows, and SetDataSets feeds edited rows back and then writes the user table. By
 * default a save writes only UserData entries, so installed entries are not copied into the user
 * file.
 */
#region [Using] Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using VALLAREX.BasicApplicationLayer.IO.Zip;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
#endregion

namespace VALLAREX.DiagnosticLayer.ZuordTabX
{
    public class ZuordTabXManager
    {
        /// <summary>
        /// The whole table, including its Version. It is replaced by a new empty instance on reset
        /// and whenever loading fails.
        /// </summary>
        private ZuordTabX objFullZuordTab;
        /// <summary>
        /// The same password opens both archives and writes the user archive, so a saved file can
        /// be loaded again.
        /// </summary>
        private string AccessPassword = "ZIP_ACCESS_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Loading happens here, so a new manager already holds the entries of both files. Load
        /// errors are logged, not thrown.
        /// </summary>
        public ZuordTabXManager()
        {
            objFullZuordTab = new ZuordTabX();
            LoadZuordTabs();
        }

        private void LoadZuordTabs()
        {
            try
            {
                // The installed table is loaded first, so when a user entry has the same four part
                // numbers as an installed one, the installed entry keeps the slot.
                String Filename = BasicApplicationLayer.IO.FileNameMapping.Instance.FilenameE200ZuordTabInstalled;
                if (File.Exists(Filename))
                {
                    List<VirtualTextFile> first = VirtualCompress.ZipToVirtual(AccessPassword, Filename);
                    // An archive holding anything other than exactly one file is ignored.
                    if (first != null && first.Count == 1)
                    {
                        VirtualTextFile vFile = first[0];
                        object obj = XMLSerializer.Deserialize(typeof(ZuordTabXMLStructure), vFile.Content, false, System.Text.Encoding.UTF8);
                        if (obj != null)
                        {
                            ZuordTabXMLStructure loadedStructure = obj as ZuordTabXMLStructure;
                            // These entries keep their DataSource exactly as deserialized.
                            foreach (ZuordTabEntrie ent in loadedStructure.DataCollection)
                            {
                                SetNewDataSetEntrie(ent);
                            }
                            
                            objFullZuordTab.Version = loadedStructure.Version;
                        }
                    }
                    else
                    {
                        objFullZuordTab = new ZuordTabX();
                    }
                }
                else
                {
                    objFullZuordTab = new ZuordTabX();
                }

                // The user file is read from PathUserPathE200LookUpTable plus "Zuord.tabx", the
                // same path that SaveDataCollection() writes to.
                String UserPath = Settings.Instance.AllSettings.PathsAndFilesSets.PathUserPathE200LookUpTable;
                UserPath = System.IO.Path.Combine(UserPath, "Zuord.tabx");
                if (File.Exists(UserPath))
                {
                    List<VirtualTextFile> first = VirtualCompress.ZipToVirtual(AccessPassword, UserPath);
                    if (first != null && first.Count == 1)
                    {
                        VirtualTextFile vFile = first[0];
                        object obj = XMLSerializer.Deserialize(typeof(ZuordTabXMLStructure), vFile.Content, false, System.Text.Encoding.UTF8);
                        if (obj != null)
                        {
                            ZuordTabXMLStructure loadedStructure = obj as ZuordTabXMLStructure;
                            foreach (ZuordTabEntrie ent in loadedStructure.DataCollection)
                            {
                                // Entries are marked UserData before adding so that
                                // SaveDataCollection() writes them back. One that duplicates an
                                // installed entry is still skipped and stays installed data.
                                ent.DataSource = ZuordTabEntrie.Source.UserData;
                                SetNewDataSetEntrie(ent);
                            }

                            // A successful user load replaces the Version taken from the installed
                            // file.
                            objFullZuordTab.Version = loadedStructure.Version;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                // Any exception, including one raised while reading the user file, discards
                // everything loaded so far, installed entries included.
                objFullZuordTab = new ZuordTabX();
            }
        }

        /// <summary>
        /// SaveDataCollection() overwrites this value with today's short date.
        /// </summary>
        public String Version
        {
            get { return objFullZuordTab.Version; }
            set { objFullZuordTab.Version = value; }
        }

        /// <summary>
        /// Drops all entries, installed ones included, and the Version. Nothing is written until a
        /// save is called.
        /// </summary>
        public void ResetDataCollection()
        {
            objFullZuordTab = new ZuordTabX();
        }

        /// <summary>
        /// Stamps the Version with the current short date and writes only UserData entries to the
        /// user file. Returns false on any error.
        /// </summary>
        public Boolean SaveDataCollection()
        {
            try
            {
                String UserPath = Settings.Instance.AllSettings.PathsAndFilesSets.PathUserPathE200LookUpTable;
                UserPath = System.IO.Path.Combine(UserPath, "Zuord.tabx");
                objFullZuordTab.Version = DateTime.Now.ToShortDateString();
                return SaveDataCollection(UserPath, true);
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a ZuordTabXMLStructure from the table, filtered to UserData entries when
        /// SaveOnlyUserData is true, serializes it as XML and writes it as the single file of a
        /// password-protected zip at filename. Returns false when serialization yields strError or
        /// on an exception; otherwise it returns what VirtualToZip reports.
        /// </summary>
        public Boolean SaveDataCollection(String filename, Boolean SaveOnlyUserData)
        {
            try
            {
                ZuordTabXMLStructure saveableStructure = new ZuordTabXMLStructure();
                saveableStructure.Version = objFullZuordTab.Version;
                saveableStructure.DataCollection = new List<ZuordTabEntrie>();
                foreach (String key in objFullZuordTab.DataCollectionDict.Keys)
                {
                    foreach (ZuordTabEntrie ent in objFullZuordTab.DataCollectionDict[key])
                    {
                        if (SaveOnlyUserData)
                        {
                            if (ent.DataSource == ZuordTabEntrie.Source.UserData)
                                saveableStructure.DataCollection.Add(ent);
                        }
                        else
                        {
                            saveableStructure.DataCollection.Add(ent);
                        }
                    }
                }

                String Content = XMLSerializer.Serialize(saveableStructure, System.Text.UnicodeEncoding.Unicode);
                // When the serializer returns strError, nothing is written.
                if (VALLAREX.BasicApplicationLayer.Defines.Constants.strError != Content)
                {
                    VirtualTextFile vFile = new VirtualTextFile();
                    // The entry inside the archive is named after the target file, for example
                    // "Zuord.tabx".
                    vFile.Filename = Path.GetFileName(filename);
                    vFile.Content = Content;

                    var second = new List<VirtualTextFile>();
                    second.Add(vFile);
                    return VirtualCompress.VirtualToZip(second, AccessPassword, filename);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds one entry to the bucket keyed by its DatensatzSachnummer version and creates the
        /// bucket if needed. The passed object itself is stored, and its Vehicle, Engine and
        /// GetriebeBauart are changed in place, so "Motor: V6" becomes "V6". Returns true even when
        /// the entry was skipped as a duplicate, and false only on an exception such as a null text
        /// field.
        /// </summary>
        public Boolean SetNewDataSetEntrie(ZuordTabEntrie value)
        {
            try
            {
                value.Vehicle = value.Vehicle.Replace("Fahrzeug:", "").Trim();
                value.Engine = value.Engine.Replace("Motor:", "").Trim();
                value.GetriebeBauart = value.GetriebeBauart.Replace("Getriebe:", "").Trim();
                if (objFullZuordTab.DataCollectionDict.ContainsKey(value.DatensatzSachnummer.GetVersion()))
                {
                    Boolean alreadyPresent = false;
                    foreach (ZuordTabEntrie ent in objFullZuordTab.DataCollectionDict[value.DatensatzSachnummer.GetVersion()])
                    {
                        // Duplicates are entries with equal DatensatzSachnummer,
                        // HalbzeugSachnummer, SoftwareVersion and SteuerungsSachnummer. Fields
                        // such as Vehicle or OEM are not compared, so a changed description of an
                        // existing entry is not taken over.
                        if(ent.DatensatzSachnummer.GetVersion() == value.DatensatzSachnummer.GetVersion() &&
                            ent.HalbzeugSachnummer.GetVersion() == value.HalbzeugSachnummer.GetVersion() &&
                            ent.SoftwareVersion.GetVersion() == value.SoftwareVersion.GetVersion() &&
                            ent.SteuerungsSachnummer.GetVersion() == value.SteuerungsSachnummer.GetVersion())
                        {
                            alreadyPresent = true;
                        }
                    }
                    if (!alreadyPresent)
                    {
                        objFullZuordTab.DataCollectionDict[value.DatensatzSachnummer.GetVersion()].Add(value);
                    }
                }
                else
                {
                    List<ZuordTabEntrie> newList = new List<ZuordTabEntrie>();
                    newList.Add(value);
                    objFullZuordTab.DataCollectionDict.Add(value.DatensatzSachnummer.GetVersion(), newList);
                }

                return true;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies every stored entry into an ObservableZuordEntrie and turns the four part numbers
        /// into their version strings. Any exception discards the rows built so far and returns an
        /// empty tab.
        /// </summary>
        public ObservableZuordTab GetDataSets()
        {
            try
            {
                ObservableZuordTab theTab = new ObservableZuordTab();
                List<ObservableZuordEntrie> entries = new List<ObservableZuordEntrie>();
                foreach (String key in objFullZuordTab.DataCollectionDict.Keys)
                {
                    foreach (ZuordTabEntrie ent in objFullZuordTab.DataCollectionDict[key])
                    {
                        ObservableZuordEntrie eo = new ObservableZuordEntrie();
                        eo.DatensatzSachnummer = ent.DatensatzSachnummer.GetVersion();
                        eo.HalbzeugSachnummer = ent.HalbzeugSachnummer.GetVersion();
                        eo.SoftwareVersion = ent.SoftwareVersion.GetVersion();
                        eo.SteuerungSachnummer = ent.SteuerungsSachnummer.GetVersion();
                        eo.Vehicle = ent.Vehicle;
                        eo.OEM = ent.OEM;
                        eo.Getriebebauart = ent.GetriebeBauart;
                        eo.Motor = ent.Engine;
                        eo.OEMSachnummer = ent.OEMSachnummer;
                        eo.DataSource = ent.DataSource;
                        entries.Add(eo);
                    }
                }

                theTab.entries = entries;
                return theTab;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return new ObservableZuordTab();
            }
        }

        /// <summary>
        /// Works like GetDataSets(), but keeps only rows whose HalbzeugSachnummer matches after
        /// both sides are trimmed and lower-cased, so " AB12 " matches "ab12". With
        /// DatasetAvailableCheck, a row is also kept only if a COD file exists for its dataset.
        /// </summary>
        public ObservableZuordTab GetDataSets(String HalbzeugSachnummer, Boolean DatasetAvailableCheck)
        {
            try
            {
                String Codpath = Settings.Instance.AllSettings.PathsAndFilesSets.PathUserPathE200CODFiles;
                ObservableZuordTab theTab = new ObservableZuordTab();
                HalbzeugSachnummer = HalbzeugSachnummer.Trim().ToLower();
                List<ObservableZuordEntrie> entries = new List<ObservableZuordEntrie>();
                foreach (String key in objFullZuordTab.DataCollectionDict.Keys)
                {
                    foreach (ZuordTabEntrie ent in objFullZuordTab.DataCollectionDict[key])
                    {
                        if (ent.HalbzeugSachnummer.GetVersion().Trim().ToLower() == HalbzeugSachnummer)
                        {
                            ObservableZuordEntrie eo = new ObservableZuordEntrie();
                            eo.DatensatzSachnummer = ent.DatensatzSachnummer.GetVersion();
                            eo.HalbzeugSachnummer = ent.HalbzeugSachnummer.GetVersion();
                            eo.SoftwareVersion = ent.SoftwareVersion.GetVersion();
                            eo.SteuerungSachnummer = ent.SteuerungsSachnummer.GetVersion();
                            eo.Vehicle = ent.Vehicle;
                            eo.OEM = ent.OEM;
                            eo.Getriebebauart = ent.GetriebeBauart;
                            eo.Motor = ent.Engine;
                            eo.OEMSachnummer = ent.OEMSachnummer;
                            eo.DataSource = ent.DataSource;

                            if (DatasetAvailableCheck)
                            {
                                try
                                {
                                    // The file name is the dataset number with every dot removed
                                    // plus ".cod", so "1.234.567" is looked up as "1234567.cod" in
                                    // the COD path. A failure here skips only this row.
                                    String Filename = eo.DatensatzSachnummer.Replace(".", "") + ".cod";
                                    Filename = Path.Combine(Codpath, Filename);
                                    if (File.Exists(Filename))
                                    {
                                        entries.Add(eo);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                                    Log.Log(ex);
                                }
                            }
                            else
                            {
                                entries.Add(eo);
                            }
                        }
                    }
                }

                theTab.entries = entries;
                return theTab;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return new ObservableZuordTab();
            }
        }

        /// <summary>
        /// Turns each row back into a ZuordTabEntrie, adds it, and then saves the user file. Rows
        /// equal to a stored entry in the four part numbers are skipped, and only rows whose
        /// DataSource is UserData reach the file. The result of the save is ignored, and an
        /// exception stops both the remaining rows and the save.
        /// </summary>
        public void SetDataSets(ObservableZuordTab theTab)
        {
            try
            {
                foreach (ObservableZuordEntrie eo in theTab.entries)
                {
                    ZuordTabEntrie ent = new ZuordTabEntrie();
                    // Special numbers and prototype indices are enabled on all four part numbers
                    // ahead of their SetVersion calls.
                    ent.DatensatzSachnummer.AllowSpecialNumber = true;
                    ent.DatensatzSachnummer.AllowPrototypIndices = true;
                    ent.HalbzeugSachnummer.AllowSpecialNumber = true;
                    ent.HalbzeugSachnummer.AllowPrototypIndices = true;
                    ent.SoftwareVersion.AllowSpecialNumber = true;
                    ent.SoftwareVersion.AllowPrototypIndices = true;
                    ent.SteuerungsSachnummer.AllowSpecialNumber = true;
                    ent.SteuerungsSachnummer.AllowPrototypIndices = true;
                    ent.DatensatzSachnummer.SetVersion(eo.DatensatzSachnummer);
                    ent.HalbzeugSachnummer.SetVersion(eo.HalbzeugSachnummer);
                    ent.SoftwareVersion.SetVersion(eo.SoftwareVersion);
                    ent.SteuerungsSachnummer.SetVersion(eo.SteuerungSachnummer);
                    ent.Vehicle = eo.Vehicle;
                    ent.OEM = eo.OEM;
                    ent.GetriebeBauart = eo.Getriebebauart;
                    ent.Engine = eo.Motor;
                    ent.OEMSachnummer = eo.OEMSachnummer;
                    ent.DataSource = eo.DataSource;
                    SetNewDataSetEntrie(ent);
                }

                SaveDataCollection();
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
            }
        }
    }
}
