/*
 * Holds one KWP_DIWA3_E310 ECU data file in memory as fifteen section objects, next to file
 * metadata and a numeric software version. The sections run from event memory, identification and
 * its scaling list through runtime, service, history, adaption, SID, dataset and FRAM data to GPS,
 * SmartBox, upload and delta information. Each public property is a bare get/set over one private
 * field, so the class itself neither parses, validates nor links its parts. The constructor gives
 * every reference field a value; other code may then fill the sections in any order and must set
 * DataIsValid itself.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;



namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public class KWP_DIWA3_E310_ECUFile : ECUField
    {
        private string strUser;
        private string strToolVersion;
        private string strTool;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        private string strDataSet;
        /// <summary>
        /// The constructor never assigns this field, so it keeps the int default of 0; a file whose
        /// version was never set cannot be told apart from one whose version was set to 0.
        /// </summary>
        private int iSoftwareVersion;
        private string strOrginalContent;

        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;       
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;
        private KWP_DIWA3_E310_EcuEventDataField objEventMemory;
        private KWP_DIWA3_E310_EcuIdentDataField objIdentificationData;
        /// <summary>
        /// Kept in its own field beside objIdentificationData; the two are set and replaced
        /// separately, and nothing here checks that they belong together.
        /// </summary>
        private KWP_DIWA3_E310_EcuIdentScalingDataField objIdentificationDataScalingList;
        private KWP_DIWA3_E310_ECURuntimeDataField objRuntimeData;
        private KWP_DIWA3_E310_ECUServiceDataField objServiceData;
        private KWP_DIWA3_E310_ECUHistoryDataField objHistoryData;
        private KWP_DIWA3_E310_ECUAdaptionDataField objAdaptionData;
        private KWP_DIWA3_E310_ECUScourcerDataField objScourcerData;
        private KWP_DIWA3_E310_ECUSIDDataField objSIDData;
        private KWP_DIWA3_E310_ECUDataSetDataField objDataSetData;
        private FRAMData objFRAMData;
        private GPScoordinates objGPScoordinates;
        private SmartBoxInfo objSmartBoxInfo;
        private UploadInfromation objUploadInformation;
        private ECUFileDeltaInfo objDeltaData;


        #region Getter and Setter

        /// <summary>
        /// Holds whatever text a caller stores, starting empty; it is not parsed into the sections
        /// and does not change when they do.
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
        /// The property shares its name with its type FRAMData; this is legal in C#, and new
        /// FRAMData() in the constructor still resolves to the type, since object creation looks up
        /// a type name.
        /// </summary>
        public FRAMData FRAMData
        {
            get
            {
                return this.objFRAMData;
            }
            set
            {
                this.objFRAMData = value;
            }
        }

        public KWP_DIWA3_E310_ECUSIDDataField SIDData
        {
            get { return this.objSIDData; }
            set { this.objSIDData = value; }
        }

        public KWP_DIWA3_E310_ECUHistoryDataField HistoryData
        {
            get { return this.objHistoryData; }
            set { this.objHistoryData = value; }
        }

        public KWP_DIWA3_E310_ECUServiceDataField ServiceData
        {
            get { return this.objServiceData; }
            set { this.objServiceData = value; }
        }

        public KWP_DIWA3_E310_EcuEventDataField EventMemory
        {
            get { return this.objEventMemory; }
            set { this.objEventMemory = value; }
        }

        public KWP_DIWA3_E310_EcuIdentDataField IdentificationData
        {
            get { return this.objIdentificationData; }
            set { this.objIdentificationData = value; }
        }

        public KWP_DIWA3_E310_EcuIdentScalingDataField IdentificationDataScalingList
        {
            get { return this.objIdentificationDataScalingList; }
            set { this.objIdentificationDataScalingList = value; }
        }

        public KWP_DIWA3_E310_ECUAdaptionDataField AdaptionData
        {
            get { return this.objAdaptionData; }
            set { this.objAdaptionData = value; }
        }

        public KWP_DIWA3_E310_ECURuntimeDataField RuntimeData
        {
            get { return this.objRuntimeData; }
            set { this.objRuntimeData = value; }
        }

        public KWP_DIWA3_E310_ECUScourcerDataField ScourcerData
        {
            get { return this.objScourcerData; }
            set { this.objScourcerData = value; }
        }

        public KWP_DIWA3_E310_ECUDataSetDataField DataSetData
        {
            get { return this.objDataSetData; }
            set { this.objDataSetData = value; }
        }

        public string Software
        {
            get { return this.strSoftware; }
            set { this.strSoftware = value; }
        }

        /// <summary>
        /// SoftwareVersion and the Software string are stored separately; setting one never parses
        /// or updates the other, so code that fills one must keep both consistent itself.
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
        /// Path, file name and full path are unrelated fields here: assigning BasicFilename does
        /// not rebuild FullPath, and no setter checks that the full path ends with the file name.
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
        /// Same name as System.DateTime; the constructor's DateTime.Now still binds to the type's
        /// static clock because the property's type carries that name.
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

        public ECUFileDeltaInfo DeltaData
        {
            get { return this.objDeltaData; }
            set { this.objDeltaData = value; }
        }

        #endregion


        /// <summary>
        /// Sets the nine strings to empty text, the time to the current local time and the enums to
        /// their unknown or standard values, then builds one new instance per section;
        /// SoftwareVersion is left at 0.
        /// </summary>
        public KWP_DIWA3_E310_ECUFile()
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
            // FormatTypStandard and ComProtocolTyp.Unknown are only starting values; code that
            // branches on FileFormat or ProtocolTyp sees them until a filler sets real ones.
            this.mFileFormat = ECUfileFormat.FormatTypStandard;
            this.mProtocolTyp = ComProtocolTyp.Unknown;

            this.objEventMemory = new KWP_DIWA3_E310_EcuEventDataField();
            this.objIdentificationData = new KWP_DIWA3_E310_EcuIdentDataField();
            this.objIdentificationDataScalingList = new KWP_DIWA3_E310_EcuIdentScalingDataField();
            this.objRuntimeData = new KWP_DIWA3_E310_ECURuntimeDataField();
            this.objServiceData = new KWP_DIWA3_E310_ECUServiceDataField();
            this.objHistoryData = new KWP_DIWA3_E310_ECUHistoryDataField();
            this.objAdaptionData = new KWP_DIWA3_E310_ECUAdaptionDataField();
            this.objScourcerData = new KWP_DIWA3_E310_ECUScourcerDataField();
            this.objSIDData = new KWP_DIWA3_E310_ECUSIDDataField();
            this.objDataSetData = new KWP_DIWA3_E310_ECUDataSetDataField();
            this.objFRAMData = new FRAMData();
            this.objGPScoordinates = new GPScoordinates();
            this.objSmartBoxInfo = new SmartBoxInfo();
            this.objUploadInformation = new UploadInfromation();
            this.objDeltaData = new ECUFileDeltaInfo();

            // Left false even though every section now exists: allocating the sections does not
            // make the file count as valid, and other code must raise the flag once data is in.
            this.DataIsValid = false;
        }
    }
}
