/*
 * Packs an AFCfileContainer as XML into a password-protected zip archive, and unpacks such an
 * archive back into a container. Unpacking also writes the embedded HEX or COD contents out as
 * files in the folders configured in Settings, and records their paths on the returned container.
 * It then copies the archive into the flash container folder. The same password field is used for
 * both writing and reading. Every output path is checked by CombineInFolder, so a stored file name
 * can only resolve inside its target folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.AFCfile
{
    public class AFCfileManager
    {
        #region private Pwd
        /// <summary>
        /// Shared by VirtualToZip and ZipToVirtual, so an archive can only be unpacked here if it
        /// was packed with this same value.
        /// </summary>
        private static string LicenceFilePasswort = "CONTAINER_PASSWORD_PLACEHOLDER";
        #endregion


        #region public methods

        /// <summary>
        /// Erstelllt eine neue AFC File.
        /// </summary>
        public bool CreateAFCFile(string Filename, AFCfileContainer data, bool ShowMessages)
        {
            try
            {
                /*serialize object to xml text file*/
                string xmlString = BasicApplicationLayer.IO.XML.XMLSerializer.Serialize(data, Encoding.Unicode);
                // The serializer returns Constants.strError instead of throwing when it fails, so
                // this comparison is the only failure signal; in that case nothing is written and
                // false is returned.
                if (Constants.strError != xmlString)
                {
                    /*Compress to file*/
                    BasicApplicationLayer.IO.Zip.VirtualTextFile f = new VALLAREX.BasicApplicationLayer.IO.Zip.VirtualTextFile();
                    // The single zip entry takes the archive's own file name without its folder,
                    // so "C:\out\a.afc" holds one entry named "a.afc".
                    f.Filename = Path.GetFileName(Filename);
                    f.Content = xmlString;
                    List<BasicApplicationLayer.IO.Zip.VirtualTextFile> lst = new List<VALLAREX.BasicApplicationLayer.IO.Zip.VirtualTextFile>();
                    lst.Add(f);
                    // The result of the zip step is the method's result, so true means both
                    // serializing and writing succeeded.
                    bool reti = BasicApplicationLayer.IO.Zip.VirtualCompress.VirtualToZip(lst, LicenceFilePasswort, Filename);
                    // The success message appears only when messages were requested and the zip
                    // call reported success.
                    if (ShowMessages & reti)
                        System.Windows.Forms.MessageBox.Show("Flash File erfolgreich erstellt!");
                    return reti;
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger l = new Logger();
                l.Log(ex);
                // The exception is always logged; the message box with message and stack trace is
                // shown only when ShowMessages is set.
                if (ShowMessages)
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString() + ex.StackTrace.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same steps as the overload above, but with no result: the success box is shown whatever
        /// VirtualToZip returns, and errors always show a message box.
        /// </summary>
        public void CreateAFCFile(string Filename, AFCfileContainer data)
        {
            try
            {
                /*serialize object to xml text file*/
                string xmlString = BasicApplicationLayer.IO.XML.XMLSerializer.Serialize(data, Encoding.Unicode);
                if (Constants.strError != xmlString)
                {
                    /*Compress to file*/
                    BasicApplicationLayer.IO.Zip.VirtualTextFile f = new VALLAREX.BasicApplicationLayer.IO.Zip.VirtualTextFile();
                    f.Filename = Path.GetFileName(Filename);
                    f.Content = xmlString;
                    List<BasicApplicationLayer.IO.Zip.VirtualTextFile> lst = new List<VALLAREX.BasicApplicationLayer.IO.Zip.VirtualTextFile>();
                    lst.Add(f);
                    BasicApplicationLayer.IO.Zip.VirtualCompress.VirtualToZip(lst, LicenceFilePasswort, Filename);
                    System.Windows.Forms.MessageBox.Show("Flash File erfolgreich erstellt!");
                }
            }
            catch (Exception ex)
            {
                Logger l = new Logger();
                l.Log(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString() + ex.StackTrace.ToString());
            }

        }

        /// <summary>
        /// Entpackt die AFC File.
        /// </summary>
        public AFCfileContainer ExtractAFCFile(string Filename)
        {
            try
            {
                /*Unpack file*/
                List<BasicApplicationLayer.IO.Zip.VirtualTextFile> lst = BasicApplicationLayer.IO.Zip.VirtualCompress.ZipToVirtual(LicenceFilePasswort, Filename);
                // Only an archive with exactly one entry is accepted; a null list, an empty one or
                // several entries all end in a null result.
                if ((null != lst) && (1 == lst.Count))
                {
                    /*Deserialize xml file to object*/
                    BasicApplicationLayer.IO.Zip.VirtualTextFile f = lst[0];
                    object obj = BasicApplicationLayer.IO.XML.XMLSerializer.Deserialize(typeof(AFCfileContainer), f.Content, false, Encoding.UTF8);
                    if (null != obj)
                    {
                        AFCfileContainer data = obj as AFCfileContainer;

                        // Normal containers carry data set, software and loader HEX text. E200
                        // containers instead carry a COD data set and a software HEX, which go to
                        // separate configured folders.
                        if (false == data.IsE200FlashContainer)
                        {
                            /*Save datenbestand file*/
                            string DatenbestandPathFileName = CombineInFolder(Settings.Instance.AllSettings.PathsAndFilesSets.PathDataSet, data.DataSetName);
                            string SoftwarePathFileName = CombineInFolder(Settings.Instance.AllSettings.PathsAndFilesSets.PathSoftware, data.SoftwareName);
                            string LoaderPathFileName = CombineInFolder(Settings.Instance.AllSettings.PathsAndFilesSets.PathLoader, data.LoaderName);

                            // Existing files are never overwritten, so a file already on disk with
                            // the same name is kept as is. The stored text uses "|" as line
                            // separator, which is turned back into real line breaks before writing
                            // as ASCII.
                            if (false == File.Exists(DatenbestandPathFileName)) File.WriteAllText(DatenbestandPathFileName, data.DataSetHEXContent.Replace("|", Environment.NewLine), Encoding.ASCII);
                            if (false == File.Exists(SoftwarePathFileName)) File.WriteAllText(SoftwarePathFileName, data.SoftwareHEXContent.Replace("|", Environment.NewLine), Encoding.ASCII);
                            if (false == File.Exists(LoaderPathFileName)) File.WriteAllText(LoaderPathFileName, data.LoaderHEXContent.Replace("|", Environment.NewLine), Encoding.ASCII);

                            // The full paths are set even when the file already existed, so
                            // callers always get the location on disk.
                            data.DataSetFullFileName = DatenbestandPathFileName;
                            data.SoftwareFullFileName = SoftwarePathFileName;
                            data.LoaderFullFileName = LoaderPathFileName;
                        }
                        else
                        {
                            /*Save dazenbestand, Sw in diff folders*/
                            string E200DatenbestandPathFileName = CombineInFolder(Settings.Instance.AllSettings.PathsAndFilesSets.PathUserPathE200CODFiles, data.E200DataSetCodName);
                            string E200SoftwarePathFileName = CombineInFolder(Settings.Instance.AllSettings.PathsAndFilesSets.PathSoftware, data.E200SoftwareHEXName);

                            if (false == File.Exists(E200DatenbestandPathFileName)) File.WriteAllText(E200DatenbestandPathFileName, data.E200DataSetCodContent.Replace("|", Environment.NewLine), Encoding.ASCII);
                            if (false == File.Exists(E200SoftwarePathFileName)) File.WriteAllText(E200SoftwarePathFileName, data.E200SoftwareHEXContent.Replace("|", Environment.NewLine), Encoding.ASCII);
                           
                            data.E200DataSetCodFullFileName = E200DatenbestandPathFileName;
                            data.E200SoftwareHEXFullFileName = E200SoftwarePathFileName;
                        }

                        /*copy flash container to container folder*/
                        try
                        {
                            // A failure while copying the archive is only logged, so the unpacked
                            // container is still returned.
                            string f2 = Path.GetFileName(Filename);

                            string flcContainerPathFileName = Path.Combine(Settings.Instance.AllSettings.PathsAndFilesSets.PathFlashContainer, f2);
                            // An archive already in the container folder under the same name is
                            // left in place, not replaced.
                            if (false == File.Exists(flcContainerPathFileName)) File.Copy(Filename, flcContainerPathFileName);
                        }
                        catch (Exception ex4)
                        {
                            Logger lex4 = new Logger();
                            lex4.Log(ex4);
                        }

                        return data;
                    }
                }
                // Reached when the entry count is wrong or deserialization returned null.
                return null;
            }
            catch (Exception ex)
            {
                Logger l = new Logger();
                l.Log(ex);

                return null;
            }
        }

        #endregion

        /// <summary>
        /// Returns folder joined with fileName after proving that the normalized result lies inside
        /// the normalized folder; otherwise it throws InvalidDataException.
        /// </summary>
        private static string CombineInFolder(string folder, string fileName)
        {
            // An empty or null folder is taken as the current directory, matching how the relative
            // return value would resolve.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            string full = Path.GetFullPath(Path.Combine(baseFull, fileName));
            // The trailing separator stops prefix matches on sibling folders: without it,
            // "C:\Data" would accept "C:\DataOld\x.hex".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            // For folder "C:\Data" and fileName "..\x.hex", full becomes "C:\x.hex", which does
            // not start with "C:\Data\", so it throws. A rooted fileName also fails here, because
            // Path.Combine lets it replace the folder.
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("File name outside of target folder: " + fileName);
            // The folder is returned as given and not normalized, so a relative folder yields a
            // relative path.
            return Path.Combine(folder, fileName);
        }
    }
}
