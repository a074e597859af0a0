/*
 * Holds one UDS_DIWA6 ECU data file in memory, together with upload and delta information and file
 * metadata. It combines UDS_DIWA6 identification and event memory sections, a KWP_DIWA6 SID
 * section, and KWP_DIWA5 runtime, scourcer, service, history, adaption and dataset sections. Every
 * public property reads or replaces exactly one private field, with no checks or side effects. The
 * constructor gives all eleven section fields a new instance and sets FileFormat and ProtocolTyp
 * defaults that differ from the KWP_DIWA3 classes; filling the file and setting DataIsValid are
 * left to other code.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;



namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public class UDS_DIWA6_ECUFile : ECUField
    {
        private string strUser;
        private string strTool;
        private string strToolVersion;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        /// <summary>
        /// The constructor leaves this at the int default 0, so 0 stands both for an unset version
        /// and for a real version 0.
        /// </summary>
        private int iSoftwareVersion;
        private string strDataSet;
        private string strOrginalContent;

        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;
        private UDS_DIWA6_EcuIdentDataField objIdentData;
        private UDS_DIWA6_EventMemory objEventData;
        /// <summary>
        /// These six sections reuse KWP_DIWA5 types, so any change to those types also changes what
        /// this UDS file class holds.
        /// </summary>
        private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
        private KWP_DIWA5_ECUScourcerDataField objScourcerData;
        private KWP_DIWA5_ECUServiceDataField objServiceData;
        private KWP_DIWA5_ECUHistoryDataField objHistoryData;
        private KWP_DIWA5_ECUAdaptionDataField objAdaptionData;
        private KWP_DIWA5_ECUDataSetDataField objDataSetData;
        private KWP_DIWA6_ECUSIDDataField objSIDData;
        private ECUFileDeltaInfo objDeltaData;
        private UploadInfromation objUploadInformation;

        /// <summary>
        /// Declared outside the getter-and-setter region but behaves like the others: a bare get
        /// and set over objSIDData.
        /// </summary>
        public KWP_DIWA6_ECUSIDDataField SIDData
        {
            get
            {
                return this.objSIDData;
            }
            set
            {
                this.objSIDData = value;
            }
        }

        #region Getter and Setter

        /// <summary>
        /// Starts empty and is never derived from or written back to the sections; callers that
        /// keep raw file text here must store it themselves.
        /// </summary>
        public string OrginalECUFileContent
        {
            get
            {
                return strOrginalContent;
            }
            set
            {
                strOrginalContent = value;
            }
        }

        public KWP_DIWA5_ECUScourcerDataField ScourcerData
        {
            get
            {
                return objScourcerData;
            }
            set
            {
                objScourcerData = value;
            }
        }

        public KWP_DIWA5_ECUDataSetDataField DataSetData
        {
            get 
            { 
                return objDataSetData;
            }
            set 
            { 
                objDataSetData = value; 
            }
        }

        public KWP_DIWA5_ECUAdaptionDataField AdaptionData
        {
            get 
            { 
                return objAdaptionData;
            }
            set 
            { 
                objAdaptionData = value; 
            }
        }

        public KWP_DIWA5_ECUHistoryDataField HistoryData
        {
            get 
            { 
                return objHistoryData;
            }
            set 
            { 
                objHistoryData = value; 
            }
        }

        public KWP_DIWA5_ECUServiceDataField ServiceData
        {
            get 
            { 
                return objServiceData;
            }
            set 
            { 
                objServiceData = value; 
            }
        }


        public KWP_DIWA5_ECURuntimeDataField RuntimeData
        {
            get 
            { 
                return objRuntimeData;
            }
            set 
            { 
                objRuntimeData = value; 
            }
        }

        public UploadInfromation UploadInformationData
        {
            get
            {
                return this.objUploadInformation;
            }
            set
            {
                this.objUploadInformation = value;
            }
        }

        public UDS_DIWA6_EventMemory EventMemory
        {
            get
            {
                return this.objEventData;
            }
            set
            {
                this.objEventData = value;
            }
        }

        public UDS_DIWA6_EcuIdentDataField IdentificationData
        {
            get
            {
                return this.objIdentData;
            }
            set
            {
                this.objIdentData = value;
            }
        }

        public ECUFileDeltaInfo DeltaData
        {
            get { return this.objDeltaData; }
            set { this.objDeltaData = value; }
        }

        public string Software
        {
            get { return this.strSoftware; }
            set { this.strSoftware = value; }
        }

        /// <summary>
        /// Independent of Software: storing a version number leaves the Software string unchanged,
        /// and the reverse holds too.
        /// </summary>
        public int SoftwareVersion
        {
            get { return this.iSoftwareVersion; }
            set { this.iSoftwareVersion = value; }
        }

        public string Dataset
        {
            get { return this.strDataSet; }
            set { this.strDataSet = value; }
        }

        public string User
        {
            get { return this.strUser; }
            set { this.strUser = value; }
        }

        public string ToolVersion
        {
            get { return this.strToolVersion; }
            set { this.strToolVersion = value; }
        }

        public string Tool
        {
            get { return this.strTool; }
            set { this.strTool = value; }
        }

        /// <summary>
        /// BasicPath, BasicFilename and FullPath are set one by one; no setter combines or compares
        /// them, so FullPath goes stale if only the other two change.
        /// </summary>
        public string BasicPath
        {
            get { return this.strBasicPath; }
            set { this.strBasicPath = value; }
        }
        
        public string BasicFilename
        {
            get { return this.strBasicFilename; }
            set { this.strBasicFilename = value; }
        }

        public string FullPath
        {
            get { return this.strFullPath; }
            set { this.strFullPath = value; }
        }

        /// <summary>
        /// The property is named like System.DateTime; DateTime.Now in the constructor still means
        /// the type's current local time because the property's type has the same name.
        /// </summary>
        public DateTime DateTime
        {
            get { return this.dtDateTime; }
            set { this.dtDateTime = value; }
        }

        public ECUHardwareTyp HardwareTyp
        {
            get { return this.mHardwareTyp; }
            set { this.mHardwareTyp = value; }
        }

        public ProjectTyp ProjectTyp
        {
            get { return this.mProjectTyp; }
            set { this.mProjectTyp = value; }
        }

        public ECUfileFormat FileFormat
        {
            get { return this.mFileFormat; }
            set { this.mFileFormat = value; }
        }

        public ComProtocolTyp ProtocolTyp
        {
            get { return this.mProtocolTyp; }
            set { this.mProtocolTyp = value; }
        }

        #endregion


        /// <summary>
        /// Sets all strings to empty text and the time to the moment of construction, so reading
        /// any string property on a fresh instance gives an empty string rather than null.
        /// </summary>
        public UDS_DIWA6_ECUFile()
        {
            this.strOrginalContent = "";
            this.strUser = "";
            this.strTool = "";
            this.strToolVersion = "";
            this.strBasicPath = "";
            this.strBasicFilename = "";
            this.strFullPath = "";
            this.strDataSet = "";
            this.strSoftware = "";
            this.dtDateTime = DateTime.Now;
            this.mHardwareTyp = ECUHardwareTyp.Unknown;
            this.mProjectTyp = ProjectTyp.NONE;
            // Unlike the KWP_DIWA3 classes, a new instance starts with FormatTypExtendedUDS and
            // ComProtocolTyp.KWP2000, so code that branches on FileFormat or ProtocolTyp before a
            // reader sets them takes those branches.
            this.mFileFormat = ECUfileFormat.FormatTypExtendedUDS;
            this.mProtocolTyp = ComProtocolTyp.KWP2000;

            // Each section starts as a new instance from its parameterless constructor, so other
            // code can fill the sections in any order.
            this.objIdentData = new UDS_DIWA6_EcuIdentDataField();
            this.objEventData = new UDS_DIWA6_EventMemory();
            this.objUploadInformation = new UploadInfromation();

            this.objRuntimeData = new KWP_DIWA5_ECURuntimeDataField();
            this.objServiceData = new KWP_DIWA5_ECUServiceDataField();
            this.objHistoryData = new KWP_DIWA5_ECUHistoryDataField();
            this.objAdaptionData = new KWP_DIWA5_ECUAdaptionDataField();
            this.objDataSetData = new KWP_DIWA5_ECUDataSetDataField();
            this.objScourcerData = new KWP_DIWA5_ECUScourcerDataField();
            this.objSIDData = new KWP_DIWA6_ECUSIDDataField();
            this.objDeltaData = new ECUFileDeltaInfo();
            // Leaves the file marked invalid; having every section allocated does not count as
            // valid data.
            this.DataIsValid = false;
        
        }
    }
}
