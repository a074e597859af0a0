/*
 * Holds one KWP_DIWA3_E200 ECU data file in memory as separately settable sections
 * (identification, event memory, adaption, runtime, digital I/O and SP configuration, plus GPS,
 * SmartBox, upload and delta information), next to file metadata such as user, tool, paths,
 * software, dataset and timestamp. The class does no parsing or checking itself; other code fills
 * it through the public properties, each a plain get/set over one private field. The constructor
 * first puts every field in a known state, so other code can fill the sections in any order; it
 * leaves DataIsValid false.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;



namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public class KWP_DIWA3_E200_ECUFile : ECUField
    {
        /// <summary>
        /// The constructor sets all nine string fields to empty strings, so a fresh instance never
        /// yields null from the string properties unless a caller stores null through a setter.
        /// </summary>
        private string strUser;
        private string strToolVersion;
        private string strTool;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        private string strDataSet;
        private string strOrginalContent;

        /// <summary>
        /// Starts as the local clock reading taken in the constructor and keeps it until a caller
        /// assigns another time through the DateTime property.
        /// </summary>
        private DateTime dtDateTime;
        /// <summary>
        /// The four enum fields start at Unknown, NONE, FormatTypStandard and Unknown; code that
        /// fills the file sets them, and nothing here derives one from another.
        /// </summary>
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp; 
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;
        /// <summary>
        /// The constructor gives each section field a new instance; a setter replaces the whole
        /// section, so the previous instance is no longer reached through this file.
        /// </summary>
        private KWP_DIWA3_E200_EcuIdentDataField objIdentificationData;
        private KWP_DIWA3_E200_EcuEventDataField objEventMemoryData;
        private KWP_DIWA3_E200_ECUAdaptionDataField objAdaptionData;
        private KWP_DIWA3_E200_EcuRuntimeDataField objRuntimedata;
        private KWP_DIWA3_E200_ECUIOConfiguration objDigitalIO;
        private KWP_DIWA3_E200_ECUSPConfiguration objSPConfiguration;
        private GPScoordinates objGPScoordinates;
        private SmartBoxInfo objSmartBoxInfo;
        private ECUFileDeltaInfo objDeltaData;
        private UploadInfromation objUploadInformation;


        #region Getter and Setter

        /// <summary>
        /// A plain text slot with no link to the sections: storing text here fills no section
        /// object, and changing a section leaves this text as it was.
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

        public SmartBoxInfo SmartBoxInfoData
        {
            get
            {
                return this.objSmartBoxInfo;
            }
            set
            {
                this.objSmartBoxInfo = value;
            }
        }

        public GPScoordinates GPS
        {
            get
            {
                return this.objGPScoordinates;
            }
            set
            {
                this.objGPScoordinates = value;
            }
        }


        /// <summary>
        /// Returns the Data that is stored into the runtime Memory of the ECU
        /// </summary>
        public KWP_DIWA3_E200_EcuRuntimeDataField RuntimeData
        {
            get { return this.objRuntimedata; }
            set { this.objRuntimedata = value; }
        }

        /// <summary>
        /// Returns the Data that is stored into the Adption memory of the ECU
        /// </summary>
        public KWP_DIWA3_E200_ECUAdaptionDataField AdaptionData
        {
            get { return this.objAdaptionData; }
            set { this.objAdaptionData = value; }
        }

        /// <summary>
        /// Returns the Data that is stored into the event memory of the ECU
        /// </summary>
        public KWP_DIWA3_E200_EcuEventDataField EventMemoryData
        {
            get { return this.objEventMemoryData; }
            set { this.objEventMemoryData = value; }
        }

        /// <summary>
        /// Returns the Identification information of the ECU
        /// </summary>
        public KWP_DIWA3_E200_EcuIdentDataField IdentificationData
        {
            get { return this.objIdentificationData; }
            set { this.objIdentificationData = value; }
        }

        public KWP_DIWA3_E200_ECUIOConfiguration DigitalIO
        {
            get { return this.objDigitalIO; }
            set { this.objDigitalIO = value; }
        }

        public KWP_DIWA3_E200_ECUSPConfiguration SPConfiguration
        {
            get { return this.objSPConfiguration; }
            set { this.objSPConfiguration = value; }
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
        /// BasicPath, BasicFilename and FullPath are three independent strings; setting one neither
        /// updates nor checks the others, so code that renames a file must also set FullPath.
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
        /// Inside this class the name DateTime refers to both this property and System.DateTime;
        /// because the property's type has the same name, DateTime.Now in the constructor still
        /// binds to the type's static member.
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
        /// Assigns every field once, in no required order, so afterwards no property returns an
        /// unassigned value; DataIsValid is left false until other code sets the flag after filling
        /// the file.
        /// </summary>
        public KWP_DIWA3_E200_ECUFile()
        {

            this.strOrginalContent = "";
            this.strUser = "";
            this.strTool = "";
            this.strToolVersion = "";
            this.strBasicPath = "";
            this.strBasicFilename = "";
            this.strFullPath = "";
            this.strSoftware = "";
            this.strDataSet = "";
            this.dtDateTime = DateTime.Now;
            this.mHardwareTyp = ECUHardwareTyp.Unknown;
            this.mProjectTyp = ProjectTyp.NONE;
            this.mFileFormat = ECUfileFormat.FormatTypStandard;
            this.mProtocolTyp = ComProtocolTyp.Unknown;
            this.objIdentificationData = new KWP_DIWA3_E200_EcuIdentDataField();
            this.objEventMemoryData = new KWP_DIWA3_E200_EcuEventDataField();
            this.objAdaptionData = new KWP_DIWA3_E200_ECUAdaptionDataField();
            this.objRuntimedata = new KWP_DIWA3_E200_EcuRuntimeDataField();
            this.objGPScoordinates = new GPScoordinates();
            this.objSmartBoxInfo = new SmartBoxInfo();
            this.objUploadInformation = new UploadInfromation();

            // Among the three file classes, only this E200 class has digital I/O and SP
            // configuration sections; the others carry service, history and further sections
            // instead.
            this.objDigitalIO = new KWP_DIWA3_E200_ECUIOConfiguration();
            this.objSPConfiguration = new KWP_DIWA3_E200_ECUSPConfiguration();
            this.objDeltaData = new ECUFileDeltaInfo();
            this.DataIsValid = false;
        }       
    }
}
