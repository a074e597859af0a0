using System;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.IO.Resources
{
    public class SystemResourcesManager
    {
        #region internal Member
        private CApplicationInformation objAppInfo;
        private RegistryAccessClass objRegistryAccess;
        private static string strFilenameCSS = "VDTstyle.css";
        private static string strFilenameJS = "VDTscripting.js";
        private string strCurrentVersion;
        private string strLastVersion;
        private string PathResources;
        private string PathFolderCSS;
        private string PathFolderImages;
        private string PathFolderJS;
        private string RegistryVersionKey = "Resources Version";
        private string RegistryVersionSubKey = "System Resources";
        private string PathName = "System Resources";
        private string NameFolderCSS = "CSS";
        private string NameFolderImages = "IMAGES";
        private string NameFolderJS = "JS";
        #endregion

        #region Constructor
        public SystemResourcesManager()
        {
            bool DidCreate = false;
            objAppInfo = new CApplicationInformation();
            objRegistryAccess = new RegistryAccessClass();
            // define Version for Config and Scripting Structure
            strCurrentVersion = objAppInfo.ApplicationVersion;
            strLastVersion = objRegistryAccess.GetRegistrySValue(RegistryVersionKey, RegistryVersionSubKey, RegistryKeyBase.User);
            // As the registery structure doesn't exist, create it
            if (strLastVersion == Constants.strError)
            {
                objRegistryAccess.SetRegistrySValue(strCurrentVersion, RegistryVersionKey, RegistryVersionSubKey, true, RegistryKeyBase.User);
            }
            // Update, if Version defferent
            if (strLastVersion != strCurrentVersion)
            {
                DidCreate = true;
                objRegistryAccess.SetRegistrySValue(strCurrentVersion, RegistryVersionKey, RegistryVersionSubKey, true, RegistryKeyBase.User);
            }
            // Set Structure path
            PathResources = Path.Combine(objAppInfo.ApplicationDataPath, PathName);
            PathFolderCSS = Path.Combine(PathResources, NameFolderCSS);
            PathFolderImages = Path.Combine(PathResources, NameFolderImages);
            PathFolderJS = Path.Combine(PathResources, NameFolderJS);
            if (Directory.Exists(PathResources) == false)
            {
                DidCreate = true;
            }
            // Create structure folders if not exist
            Directory.CreateDirectory(PathFolderCSS);
            Directory.CreateDirectory(PathFolderImages);
            Directory.CreateDirectory(PathFolderJS);
            // Set Filenames
            strFilenameJS = Path.Combine(PathFolderJS, strFilenameJS);
            strFilenameCSS = Path.Combine(PathFolderCSS, strFilenameCSS);
            // CreatePaths if structure missing or the version different
            if (DidCreate == true)
            {
                CreateResources();
            }
        }
        #endregion

        #region private functions
        private void CreateResources()
        {
            // Delete all original content files if they exists
            if (Directory.Exists(PathResources) == true)
                Directory.Delete(PathResources, true);

            // (Recreate structure folders) 
            Directory.CreateDirectory(PathResources);
            Directory.CreateDirectory(PathFolderCSS);
            Directory.CreateDirectory(PathFolderImages);
            Directory.CreateDirectory(PathFolderJS);

            // write Original Content to File
            WriteCSS();
            WriteJS();
        }
        private void WriteCSS()
        {
            try
            {
                FileStream FileStreamWrite = new FileStream(strFilenameCSS, FileMode.Create, FileAccess.Write);
                StreamWriter StreamWrite = new StreamWriter(FileStreamWrite, System.Text.Encoding.UTF8);
                StreamWrite.BaseStream.Seek(0, SeekOrigin.End);
                WriteFileHeader(StreamWrite);
                StreamWrite.Write(SystemResources.VDTstyle);
                StreamWrite.Flush();
                StreamWrite.Close();
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);
            }
        }

        private void WriteJS()
        {
            try
            {
                FileStream FileStreamWrite = new FileStream(strFilenameJS, FileMode.Create, FileAccess.Write);
                StreamWriter StreamWrite = new StreamWriter(FileStreamWrite, System.Text.Encoding.UTF8);
                StreamWrite.BaseStream.Seek(0, SeekOrigin.End);
                WriteFileHeader(StreamWrite);
                StreamWrite.Write(SystemResources.VDTscripting);
                StreamWrite.Flush();
                StreamWrite.Close();
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);
            }
        }
        private void WriteFileHeader(StreamWriter StreamWrite)
        {
            string strPlaceholder = "                                                                                                                                         ";
            int intFixedLength = 80;
            string strHeaderCompanyName = "/* Company:      " + (objAppInfo.ApplicationCompanyName + strPlaceholder).Substring(0, intFixedLength) + " ! */";
            string strHeaderApplicationName = "/* Application:  " + (objAppInfo.ApplicationName + strPlaceholder).Substring(0, intFixedLength) + " ! */";
            string strHeaderVersion = "/* Version:      " + (objAppInfo.ApplicationVersion + strPlaceholder).Substring(0, intFixedLength) + " ! */";
            string strHeaderDate = "/* Createn-Date: " + ((System.DateTime.Now.Date).ToUniversalTime() + strPlaceholder).Substring(0, intFixedLength) + " ! */";
            string strHeaderAttention = "This file is autogenerated. Do not edit at any time.";
            strHeaderAttention = "/* Attention:    " + (strHeaderAttention + strPlaceholder).Substring(0, intFixedLength) + " ! */";

            StreamWrite.WriteLine(strHeaderCompanyName);
            StreamWrite.WriteLine(strHeaderApplicationName);
            StreamWrite.WriteLine(strHeaderVersion);
            StreamWrite.WriteLine(strHeaderDate);
            StreamWrite.WriteLine(strHeaderAttention);
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
        }

        #endregion

        public string PathSystemResources
        {
            get
            {
                return PathResources;
            }
        }

        public string PathSystemImages
        {
            get
            {
                return PathFolderImages;
            }
        }

        public string FilenameCSS
        {
            get
            {
                return strFilenameCSS;
            }
        }

        public string FilenameJS
        {
            get
            {
                return strFilenameJS;
            }
        }
    }
}
