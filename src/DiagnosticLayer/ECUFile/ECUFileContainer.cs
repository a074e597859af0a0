using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Serialization", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "ZenririxDiagnosticTools", IsNullable = true)]
    public class ECUFileContainer
    {
        public ECUFileContainer()
        {
            objDate = DateTime.UtcNow;
            objUploadsList = new List<Upload>();

            strToolVersion = Constants.strNotAvailable;
            strTool = Constants.strNotAvailable;
            strXMLFormatVersion = Constants.strNotAvailable;
            strUser = Constants.strNotAvailable;
            strDescription = Constants.strNotAvailable;
            strCopyright = "Copyright (c) " + System.DateTime.Now.Year.ToString() + " Zenririx Turbo ";

            strXMLFormatVersion = "1.0";
            strDescription = "Zenririx Turbo Multi-ECU-File";


            BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
            strTool = appInfo.ApplicationName;
            strToolVersion = appInfo.ApplicationVersion;


            BasicApplicationLayer.Security.SecurityManager security = new BasicApplicationLayer.Security.SecurityManager();
            strUser = security.UserMailAdr.Trim();
            if (strUser == Constants.strError || strUser == Constants.strNotAvailable || strUser == string.Empty)
            {
                strUser = appInfo.ApplicationCurrentUser;
            }
        }

        #region private
        private DateTime objDate;
        private string strToolVersion;
        private string strTool;
        private string strXMLFormatVersion;
        private string strUser;
        private string strDescription;
        private string strCopyright;
        private List<Upload> objUploadsList;
        #endregion

        [XmlElementAttribute("Copyright")]
        public string Copyright
        {
            set { strCopyright = value; }
            get { return strCopyright; }
        }

        [XmlElementAttribute("ECUFileContainerDescription")]
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        [XmlElementAttribute("ECUFileContainerFormatVersion")]
        public string XMLFormatVersion
        {
            set { strXMLFormatVersion = value; }
            get { return strXMLFormatVersion; }
        }

        [XmlElementAttribute("DiagnosticTool")]
        public string Tool
        {
            set { strTool = value; }
            get { return strTool; }
        }

        [XmlElementAttribute("DiagnosticToolVersion")]
        public string ToolVersion
        {
            set { strToolVersion = value; }
            get { return strToolVersion; }
        }

        [XmlElementAttribute("ModifyUser")]
        public string User
        {
            set { strUser = value; }
            get { return strUser; }
        }

        [XmlElementAttribute("ModifyDate")]
        public DateTime Date
        {
            set { objDate = value; }
            get { return objDate; }
        }

        [XmlElementAttribute("UploadList")]
        public List<Upload> UploadList
        {
            set { objUploadsList = value; }
            get { return objUploadsList; }
        }

    }
}
