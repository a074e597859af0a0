using System;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Klasse Enthält alle Informationen einer KWP_DIWA_5.0 Steuergeräte Datei.
    /// </summary>
    public class KWP_DIWA5H_ECUFile : ECUField
    {

        #region Class variables

        private string strUser;
        private string strTool;
        private string strToolVersion;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        /// <summary>
        /// Never set by the constructor, so it stays 0 until a loader writes a version; 0 therefore
        /// also means no version was read.
        /// </summary>
        private int iSoftwareVersion;
        private string strDataSet;
        /// <summary>
        /// Holds the file text as read, so the file can be shown or written again unchanged; stays
        /// "" when no source text exists.
        /// </summary>
        private string strOrginalContent;

        /// <summary>
        /// Set to the creation moment in the constructor; a loader has to overwrite it with the
        /// saved timestamp.
        /// </summary>
        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;

        private KWP_DIWA5_EcuEventDataField objEventMemory;
        private KWP_DIWA5_EcuIdentDataField objIdentificationData;
        private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
        private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
        private KWP_DIWA5_ECUServiceDataField objServiceData;
        private KWP_DIWA5_ECUHistoryDataField objHistoryData;
        /// <summary>
        /// The only block whose type differs from KWP_DIWA5_ECUFile; every other block reuses the
        /// KWP_DIWA5 types.
        /// </summary>
        private KWP_DIWA5H_ECUAdaptionDataField objAdaptionData;
        private KWP_DIWA5_ECUScourcerDataField objScourcerData;
        private KWP_DIWA5_ECUSIDDataField objSIDData;
        private KWP_DIWA5_ECUDataSetDataField objDataSetData;
        private FRAMData objFRAMData;
        private GPScoordinates objGPScoordinates;
        private SmartBoxInfo objSmartBoxInfo;
        private UploadInfromation objUploadInformation;
        private ECUFileDeltaInfo objDeltaData;

        #endregion

        /// <summary>
        /// Enthält den Orginal File String (falls vorhanden).
        /// </summary>
        public String OrginalECUFileContent
        {
            // The setters store the given reference as is and accept null, so the non-null
            // defaults from the constructor only hold until a caller changes them.
            get { return strOrginalContent; }
            set { strOrginalContent = value; }
        }


        /// <summary>
        /// Speicher der Upload Informationen.
        /// </summary>
        public UploadInfromation UploadInformationData
        {
            get { return objUploadInformation; }
            set { objUploadInformation = value; }
        }
        /// <summary>
        /// Smartbox Information
        /// </summary>
        public SmartBoxInfo SmartBoxInfoData
        {
            get { return objSmartBoxInfo; }
            set { objSmartBoxInfo = value; }
        }


        /// <summary>
        /// Speicher der GPScoordinaten
        /// </summary>
        public GPScoordinates GPS
        {
            get { return objGPScoordinates; }
            set { objGPScoordinates = value; }
        }

        /// <summary>
        /// Datenfeld enthält FRAM Pointers
        /// </summary>
        public FRAMData FRAMData
        {
            get { return objFRAMData; }
            set { objFRAMData = value; }
        }

        /// <summary>
        /// Datenfeld enthält SID Block
        /// </summary>
        public KWP_DIWA5_ECUSIDDataField SIDData
        {
            get { return objSIDData; }
            set { objSIDData = value; }
        }

        /// <summary>
        /// Datenfeld enthält die Historien Informationen
        /// </summary>
        public KWP_DIWA5_ECUHistoryDataField HistoryData
        {
            get { return objHistoryData; }
            set { objHistoryData = value; }
        }

        /// <summary>
        /// Datenfeld enthält die Service Informationen
        /// </summary>
        public KWP_DIWA5_ECUServiceDataField ServiceData
        {
            get { return objServiceData; }
            set { objServiceData = value; }
        }

        /// <summary>
        /// Datenfeld enthält die Event Memory Informationen
        /// </summary>
        public KWP_DIWA5_EcuEventDataField EventMemory
        {
            get { return objEventMemory; }
            set { objEventMemory = value; }
        }


        /// <summary>
        /// Datenfeld enthält die Roh Identifikations Felder. 
        /// In IdentificationDataScalingList sind die. scalierten Werte enthalten.
        /// </summary>
        public KWP_DIWA5_EcuIdentDataField IdentificationData
        {
            get { return objIdentificationData; }
            set { objIdentificationData = value; }
        }


        /// <summary>
        /// Datenfedl für scalierte Werte.
        /// </summary>
        public KWP_DIWA5_EcuIdentScalingDataField IdentificationDataScalingList
        {
            get { return objIdentificationDataScalingList; }
            set { objIdentificationDataScalingList = value; }
        }

        /// <summary>
        /// Speicher der Adaptions Werte
        /// </summary>
        public KWP_DIWA5H_ECUAdaptionDataField AdaptionData
        {
            // Typed as KWP_DIWA5H_ECUAdaptionDataField, so code written for
            // KWP_DIWA5_ECUFile.AdaptionData cannot be reused here without change.
            get { return objAdaptionData; }
            set { objAdaptionData = value; }
        }

        /// <summary>
        /// Speicher der Runtime Werte
        /// </summary>
        public KWP_DIWA5_ECURuntimeDataField RuntimeData
        {
            get { return objRuntimeData; }
            set { objRuntimeData = value; }
        }

        /// <summary>
        /// Speicher für Scourcer Block
        /// </summary>
        public KWP_DIWA5_ECUScourcerDataField ScourcerData
        {
            get { return objScourcerData; }
            set { objScourcerData = value; }
        }

        /// <summary>
        /// Speicher für DataSet Block
        /// </summary>
        public KWP_DIWA5_ECUDataSetDataField DataSetData
        {
            get { return objDataSetData; }
            set { objDataSetData = value; }
        }

        /// <summary>
        /// Speicher für DeltaData Block
        /// </summary>
        public ECUFileDeltaInfo DeltaData
        {
            get { return objDeltaData; }
            set { objDeltaData = value; }
        }

        /// <summary>
        /// Speicher für Software Variante 
        /// </summary>
        public String Software
        {
            get { return strSoftware; }
            set { strSoftware = value; }
        }

        /// <summary>
        /// Speicher für Software Version 
        /// </summary>
        public int SoftwareVersion
        {
            get { return iSoftwareVersion; }
            set { iSoftwareVersion = value; }
        }

        /// <summary>
        /// Speicher für DataSet Varaiante
        /// </summary>
        public String Dataset
        {
            get { return strDataSet; }
            set { strDataSet = value; }
        }

        /// <summary>
        /// User welcher ECU-File erstellt hat.
        /// </summary>
        public String User
        {
            get { return strUser; }
            set { strUser = value; }
        }

        /// <summary>
        /// Externes Tool Version.
        /// </summary>
        public String ToolVersion
        {
            get { return strToolVersion; }
            set { strToolVersion = value; }
        }


        /// <summary>
        /// Externes Tool 
        /// </summary>
        public String Tool
        {
            get { return strTool; }
            set { strTool = value; }
        }


        /// <summary>
        /// BasicPath des ECUFile
        /// </summary>
        public String BasicPath
        {
            get { return strBasicPath; }
            set { strBasicPath = value; }
        }


        /// <summary>
        /// Dateiname des ECUFile
        /// </summary>
        public String BasicFilename
        {
            get { return strBasicFilename; }
            set { strBasicFilename = value; }
        }


        /// <summary>
        /// FullPath des ECUFile
        /// </summary>
        public String FullPath
        {
            get { return strFullPath; }
            set { strFullPath = value; }
        }

        /// <summary>
        /// Zeit und datum der letzen Speicherung des Files.
        /// </summary>
        public DateTime DateTime
        {
            get { return dtDateTime; }
            set { dtDateTime = value; }
        }

        /// <summary>
        /// Typ der Hardware.
        /// Z.B. VEB+, DIWA5, DIWA6 usw.
        /// </summary>
        public ECUHardwareTyp HardwareTyp
        {
            get { return mHardwareTyp; }
            set { mHardwareTyp = value; }
        }


        /// <summary>
        /// Typ des Projektes.
        /// </summary>
        public ProjectTyp ProjectTyp
        {
            get { return mProjectTyp; }
            set { mProjectTyp = value; }
        }


        /// <summary>
        /// Format des Steuergeräte Files.
        /// z.B. Format Typ (k),(i) usw.
        /// </summary>
        public ECUfileFormat FileFormat
        {
            get { return mFileFormat; }
            set { mFileFormat = value; }
        }

        /// <summary>
        /// Typ des Steuergeräte Protokolls. 
        /// Z.B. KWP, CAN, usw
        /// </summary>
        public ComProtocolTyp ProtocolTyp
        {
            get { return mProtocolTyp; }
            set { mProtocolTyp = value; }
        }




        /// <summary>
        /// Konstruktor der KWP_DIWA5H_ECUFile Klasse.
        /// </summary>
        public KWP_DIWA5H_ECUFile()
        {

            // Empty defaults match the other file types, so shared code reads these fields the
            // same way.
            strOrginalContent = "";

            strUser = "";
            strTool = "";
            strToolVersion = "";
            strBasicPath = "";
            strBasicFilename = "";
            strFullPath = "";
            strDataSet = "";
            strSoftware = "";

            // A placeholder timestamp until a loader sets the saved time.
            dtDateTime = DateTime.Now;

            // Unknown, NONE and the standard format mark an object that has not been identified
            // yet.
            mHardwareTyp = ECUHardwareTyp.Unknown;
            mProjectTyp = ProjectTyp.NONE;
            mFileFormat = ECUfileFormat.FormatTypStandard;
            mProtocolTyp = ComProtocolTyp.Unknown;

            // Every block is created here, so each property is non-null right after construction.
            objEventMemory = new KWP_DIWA5_EcuEventDataField();
            objIdentificationData = new KWP_DIWA5_EcuIdentDataField();
            objIdentificationDataScalingList = new KWP_DIWA5_EcuIdentScalingDataField();
            objRuntimeData = new KWP_DIWA5_ECURuntimeDataField();
            objServiceData = new KWP_DIWA5_ECUServiceDataField();
            objHistoryData = new KWP_DIWA5_ECUHistoryDataField();
            // Has to stay the DIWA5H adaption type to match the field and property declared above.
            objAdaptionData = new KWP_DIWA5H_ECUAdaptionDataField();
            objScourcerData = new KWP_DIWA5_ECUScourcerDataField();
            objSIDData = new KWP_DIWA5_ECUSIDDataField();
            objDataSetData = new KWP_DIWA5_ECUDataSetDataField();
            objFRAMData = new FRAMData();
            objGPScoordinates = new GPScoordinates();
            objSmartBoxInfo = new SmartBoxInfo();
            objUploadInformation = new UploadInfromation();
            objDeltaData = new ECUFileDeltaInfo();

            // Stays false until a loader has filled the object.
            DataIsValid = false;
        }


    }
}
