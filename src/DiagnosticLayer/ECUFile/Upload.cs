/*
 * Describes one read-out session: its time, communication protocol, tool name and version, user,
 * free comment, and the ECU records collected in it. The constructor pre-fills these fields:
 * KWP2000 as the protocol, the current UTC time, the tool name and version from the application
 * information, and a user name. XML deserialization then overwrites them through the setters
 * wherever the document has the element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public class Upload
    {
        #region private
        private DateTime objUploadDate;
        private ComProtocolTyp objComProt;
        private string strUser;
        private string strUserComment;
        private string strToolVersion;
        private string strTool;
        private List<ECU> objECUList;
        #endregion //private

        public Upload()
        {
            objComProt = ComProtocolTyp.KWP2000;
            objECUList = new List<ECU>();

            // Stored in UTC, so the value does not depend on the machine's time zone.
            objUploadDate = DateTime.UtcNow;

            strUser = Constants.strNotAvailable;
            strUserComment = Constants.strNotAvailable;
            strToolVersion = Constants.strNotAvailable;
            strTool = Constants.strNotAvailable;

            BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
            strTool = appInfo.ApplicationName;
            strToolVersion = appInfo.ApplicationVersion;


            BasicApplicationLayer.Security.SecurityManager security = new BasicApplicationLayer.Security.SecurityManager();
            // The mail address is trimmed before the checks, so an address of only spaces counts
            // as empty. If it is empty, the error constant or the not-available constant, the
            // application's current user is used instead.
            strUser = security.UserMailAdr.Trim();
            if (strUser == Constants.strError || strUser == Constants.strNotAvailable || strUser == string.Empty )
            {
                strUser = appInfo.ApplicationCurrentUser;
            }

        }

        [XmlElementAttribute("UploadDate")]
        public DateTime Date
        {
            set { objUploadDate = value; }
            get { return objUploadDate; }
        }

        [XmlElementAttribute("CommunicationProtocol")]
        public ComProtocolTyp Protocol
        {
            set { objComProt = value; }
            get { return objComProt; }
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

        [XmlElementAttribute("UploadUser")]
        public string User
        {
            set { strUser = value; }
            get { return strUser; }
        }

        [XmlElementAttribute("UploadUserComment")]
        public string UserComment 
        {
            set { strUserComment = value; }
            get { return strUserComment; }
        }


        /// <summary>
        /// On a list property, XmlElement writes each entry as a repeated ECU element directly
        /// under the upload, with no wrapping list element.
        /// </summary>
        [XmlElementAttribute("ECU")]
        public List<ECU> ECUList
        {
            set { objECUList = value; }
            get { return objECUList; }
        }

    }
}
