/*
 * Stores the content and metadata of one ECU file. This covers file location and original text,
 * tool and user details, software and dataset strings, and the section objects for event memory,
 * identification data and its scaling list, service data, SID data, upload information and
 * smart-box information. Every member is a plain get/set pair with no checks, so the object only
 * holds what callers put in it. The constructor gives strings, dates and enums starting values but
 * leaves every section object null.
 */
using System;
using System.Windows;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    //Class based on DIWA5
    public class KWP_DIWAhybrid : ECUField
    {
        #region Variablen

        /// <summary>
        /// Each string field starts as an empty string in the constructor, not null, so an unset
        /// value reads as "".
        /// </summary>
        private string strUser;
        private string strToolVersion;
        private string strTool;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        /// <summary>
        /// The constructor does not set this field, so it stays 0 until assigned. The class never
        /// derives it from Software; a caller must set both.
        /// </summary>
        private int iSoftwareVersion;
        private string strDataSet;
        /// <summary>
        /// Keeps the file text as given; nothing here keeps it in step with the section objects
        /// below.
        /// </summary>
        private string strOrginalContent;

        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;
        /// <summary>
        /// None of the section objects is created here; each stays null until a caller assigns it,
        /// so readers must check before use.
        /// </summary>
        private KWP_DIWAhybrid_EcuEventDataField objEventMemory;
        private KWP_DIWAhybrid_EcuIdentDataField objIdentificationData;
        private KWP_DIWAhybrid_EcuIdentScalingDataField objIdentificationDataScalingList;
        private KWP_DIWAhybrid_ECUServiceDataField objServiceDataList;
        private KWP_DIWAhybrid_ECUSIDDataField objSIDData;
        private UploadInfromation objUploadInformation;
        private SmartBoxInfo objSmartBoxInfo;

        #endregion Variablen

        #region Eigenschaften

        public string OrginalECUFileContent
        {
            get { return strOrginalContent; }
            set { strOrginalContent = value; }
        }

        public SmartBoxInfo SmartBoxInfo
        {
            get { return objSmartBoxInfo; }
            set { objSmartBoxInfo = value; }
        }

        public UploadInfromation UploadInformationData
        {
            get { return objUploadInformation; }
            set { objUploadInformation = value; }
        }

        public KWP_DIWAhybrid_ECUServiceDataField ServiceData
        {
            get { return objServiceDataList; }
            set { objServiceDataList = value; }
        }

        public KWP_DIWAhybrid_ECUSIDDataField SIDData
        {
            get { return objSIDData; }
            set { objSIDData = value; }
        }

        public KWP_DIWAhybrid_EcuEventDataField EventMemory
        {
            get { return objEventMemory; }
            set { objEventMemory = value; }
        }

        public KWP_DIWAhybrid_EcuIdentDataField IdentificationData
        {
            get { return objIdentificationData; }
            set { objIdentificationData = value; }
        }

        public KWP_DIWAhybrid_EcuIdentScalingDataField IdentificationDataScalingList
        {
            get { return objIdentificationDataScalingList; }
            set { objIdentificationDataScalingList = value; }
        }

        public string Software
        {
            get { return strSoftware; }
            set { strSoftware = value; }
        }

        public int SoftwareVersion
        {
            get { return iSoftwareVersion; }
            set { iSoftwareVersion = value; }
        }

        public string Dataset
        {
            get { return strDataSet; }
            set { strDataSet = value; }
        }

        public string User
        {
            get { return strUser; }
            set { strUser = value; }
        }

        public string ToolVersion
        {
            get { return strToolVersion; }
            set { strToolVersion = value; }
        }

        public string Tool
        {
            get { return strTool; }
            set { strTool = value; }
        }

        public string BasicPath
        {
            get { return strBasicPath; }
            set { strBasicPath = value; }
        }

        public string BasicFilename
        {
            get { return strBasicFilename; }
            set { strBasicFilename = value; }
        }

        public string FullPath
        {
            get { return strFullPath; }
            set { strFullPath = value; }
        }

        public DateTime DateTime
        {
            get { return dtDateTime; }
            set { dtDateTime = value; }
        }

        public ECUHardwareTyp HardwareTyp
        {
            get { return mHardwareTyp; }
            set { mHardwareTyp = value; }
        }

        public ProjectTyp ProjectTyp
        {
            get { return mProjectTyp; }
            set { mProjectTyp = value; }
        }

        public ECUfileFormat FileFormat
        {
            get { return mFileFormat; }
            set { mFileFormat = value; }
        }

        public ComProtocolTyp ProtocolTyp
        {
            get { return mProtocolTyp; }
            set { mProtocolTyp = value; }
        }

        #endregion Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// FileFormat starts as FormatTypStandard, the other enums as Unknown or NONE, and DateTime
        /// as the construction time.
        /// </summary>
        public KWP_DIWAhybrid()
        {
            strOrginalContent = "";
            strUser = "";
            strTool = "";
            strToolVersion = "";
            strBasicPath = "";
            strBasicFilename = "";
            strFullPath = "";
            strDataSet = "";
            strSoftware = "";

            dtDateTime = DateTime.Now;

            mHardwareTyp = ECUHardwareTyp.Unknown;
            mProjectTyp = ProjectTyp.NONE;
            mFileFormat = ECUfileFormat.FormatTypStandard;
            mProtocolTyp = ComProtocolTyp.Unknown;
            // DataIsValid is inherited rather than declared in this class, and a new instance
            // starts as not valid.
            DataIsValid = false;
        }

        #endregion Konstruktoren
    }
}
