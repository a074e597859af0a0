using System;
using System.IO;

using ICSharpCode;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Core;
using System.Text;
using System.Collections.Generic;

namespace VALLAREX.BasicApplicationLayer.IO.Zip
{
    /// <summary>
    /// This class is a help class to handling the virtual loading of
    /// zip-files between memory and hdd.
    /// </summary>
    public static class VirtualCompress
    {
        /// <summary>
        /// This Method Compress a virtual TextFile (TextFileList) in memory  to  a ZIP-  File (virtual to disk).
        /// </summary>
        /// <param name="FileList">This Var will delete after comlation</param>
        /// <param name="ZipFilename">ZipFilename should has an absolute path and filename with a extension "*.zip" or other Zip-Extensions</param>
        /// <returns></returns>
        public static bool VirtualToZip(List<VirtualTextFile> FileList, string ZipFilename)
        {
            // The string passed here is the marker the three-argument overload treats as "no
            // password", so the archive is written unencrypted.
            return VirtualToZip(FileList, "error_false_error_false", ZipFilename);
        }
        /// <summary>
        /// This Method Compress a virtual TextFile (TextFileList) in memory to a ZIP-File (virtual to disk).
        /// </summary>
        /// <param name="FileList">This Var will empty after comlation</param>
        /// <param name="passwort">nicht null oder String.Empty</param>
        /// <param name="ZipFilename">ZipFilename should has an absolute path and filename with a extension "*.zip" or other Zip-Extensions</param>
        /// <returns></returns>
        public static bool VirtualToZip(List<VirtualTextFile> FileList, string passwort , string ZipFilename)
        {
            FileStream fsOut = null;
            ZipOutputStream zipOut = null;

            try
            {
                if (FileList != null)
                {
                    fsOut = File.Create(ZipFilename);
                    zipOut = new ZipOutputStream(fsOut);  

                   // A null or marker password leaves the archive unencrypted; any other value,
                   // including an empty string, is applied.
                   if (passwort != null && passwort != "error_false_error_false")
                        zipOut.Password = passwort;

                    foreach (VirtualTextFile VTF in FileList)
                    {
                        ZipEntry newEntry = new ZipEntry(VTF.Filename);
                        newEntry.DateTime = DateTime.Now;

                            zipOut.PutNextEntry(newEntry);
                            // Line breaks are stored as the |CRLF| token so ZipToVirtual can
                            // restore them; this also rewrites the caller's object, so its Content
                            // no longer holds the original line breaks after the call.
                            VTF.Content = VTF.Content.Replace(Environment.NewLine, "|CRLF|");

                            // Text is stored as UTF-16, and ZipToVirtual must read it back with
                            // the same encoding.
                            byte[] bData = System.Text.Encoding.Unicode.GetBytes(VTF.Content);
                            MemoryStream sourceStream = new System.IO.MemoryStream(bData);

                            byte[] buffer = new byte[4096];
                            StreamUtils.Copy(sourceStream,  zipOut, buffer);

                        zipOut.CloseEntry();
                    }
                    // Setting ownership makes closing zipOut close fsOut as well; the later
                    // fsOut.Close call then acts on a stream that is already closed.
                    zipOut.IsStreamOwner = true;
                    zipOut.Finish();
                    fsOut.Flush();
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception oE)
            {
                Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(oE);
                return false;
            }
            finally
            {
                try
                {
                    // If File.Create threw, zipOut is still null here; the resulting exception is
                    // caught and logged below, so neither stream is closed by this block.
                    zipOut.Close();
                    fsOut.Close();
                }
                catch (System.Exception oE)
                {
                    Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                    logger.Log(oE);
                }
            }
        }
        /// <summary>
        /// This Method ExtractVirtual a ZIP- File (virtual to disk) to  a virtual TextFile (TextFileList)  in memory .
        /// </summary>
        /// <param name="ZipFilename">Zip with absolute path and extension</param>
        /// <returns></returns>
        public static List<VirtualTextFile> ZipToVirtual(string ZipFilename)
        {
            // The marker string means no password is set on the ZipFile before reading.
            return ZipToVirtual("error_false_error_false", ZipFilename);
        }
        /// <summary>
        /// This Method ExtractVirtual a ZIP-  File (virtual to disk) to a  virtual TextFile (TextFileList)  in memory .
        /// </summary>
        /// <param name="passwort">null or not string.empty</param>
        /// <param name="ZipFilename">Zip with absolute path and extension</param>
        /// <returns></returns>
        public static List<VirtualTextFile> ZipToVirtual(string passwort, string ZipFilename)
        {
            Stream s = null;
            ZipFile zf = null;
            try
            {
                List<VirtualTextFile> VTFileList = new List<VirtualTextFile>();
                s = File.OpenRead(ZipFilename);
                zf = new ZipFile(s);
                // Unlike the writer, a null password is assigned here as well.
                if (passwort != "error_false_error_false")
                    zf.Password = passwort;

                // The ZipFile does not own s, so s must be closed separately at the end.
                zf.IsStreamOwner = false;

                byte[] buffer = new byte[4096];

                foreach (ZipEntry zipEntry in zf)
                {
                    string strFilename = zipEntry.Name;
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    System.Text.StringBuilder result = new StringBuilder();

                    System.IO.StreamReader sr = new StreamReader(zipStream, System.Text.Encoding.Unicode);
                    // Reading by line turns every break back into Environment.NewLine; no break
                    // is appended after the last line.
                    while (sr.Peek() != -1)
                    {
                        string line = sr.ReadLine();
                        line = line.Replace("|CRLF|", Environment.NewLine);
                        result.Append(line);
                        if (sr.Peek() != -1)
                            result.Append(Environment.NewLine);
                    }
                    VirtualTextFile VTF = new VirtualTextFile();
                    VTF.Content = result.ToString();
                    VTF.Filename = strFilename;
                    VTFileList.Add(VTF);
                    sr.Close();
                    zipStream.Close();

                }
                zf.Close();
                s.Close();
                return VTFileList;
            }
            catch (System.Exception oE)
            {
                Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(oE);
                // Any failure, including a wrong password, yields null rather than a partial list;
                // streams opened before the failure are closed here.
                try
                {
                    if (zf != null)
                        zf.Close();
                    if (s != null)
                        s.Close();
                }
                catch (System.Exception oE2)
                {
                    logger.Log(oE2);
                }
                return null;
            }
        }
    }

}
