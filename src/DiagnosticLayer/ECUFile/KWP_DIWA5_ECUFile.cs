using System;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Klasse Enthält alle Informationen einer KWP_DIWA_5.0 Steuergeräte Datei.
    /// </summary>
    public class KWP_DIWA5_ECUFile : ECUField
    {

        #region Class variables

        /// <summary>
        /// Every string field starts as "" in the constructor, so readers of a new instance get
        /// empty text rather than null until a loader sets them.
        /// </summary>
        private string strUser;
        private string strTool;
        private string strToolVersion;
        private string strBasicPath;
        private string strBasicFilename;
        private string strFullPath;
        private string strSoftware;
        /// <summary>
        /// Never set by the constructor, so it keeps the int default of 0 until a loader writes a
        /// version; 0 therefore also means no version was read.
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
        /// saved timestamp or the object reports when it was built.
        /// </summary>
        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;

        /// <summary>
        /// Each data block below is created in the constructor, so callers can reach into any block
        /// without a null check unless a setter later assigns null.
        /// </summary>
        private KWP_DIWA5_EcuEventDataField objEventMemory;
        private KWP_DIWA5_EcuIdentDataField objIdentificationData;
        private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
        private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
        private KWP_DIWA5_ECUServiceDataField objServiceData;
        private KWP_DIWA5_ECUHistoryDataField objHistoryData;
        private KWP_DIWA5_ECUAdaptionDataField objAdaptionData;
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
        /// Klasse zum speichern von Upload Informationen.
        /// </summary>
        public UploadInfromation UploadInformationData
        {
            // The setters store the given reference as is, so changes made through the caller's
            // object show up here too, and null is accepted.
            get { return objUploadInformation; }
            set { objUploadInformation = value; }
        }
        /// <summary>
        /// SmarBox Information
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
            // Raw identification values; the scaled counterparts are kept apart in
            // IdentificationDataScalingList, so changing one list does not update the other.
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
        public KWP_DIWA5_ECUAdaptionDataField AdaptionData
        {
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
            // Only this numeric version exists here; Software carries the variant as text.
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
            // Written without conversion, so a caller can store local or UTC time; the constructor
            // default is local time from DateTime.Now.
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
        /// Enthält den Orginal File String (falls vorhanden).
        /// </summary>
        public String OrginalECUFileContent
        {
            // Empty rather than null when no source text exists, so callers test for length
            // instead of null.
            get { return strOrginalContent; }
            set { strOrginalContent = value; }
        }


        /// <summary>
        /// Konstruktor der KWP_DIWA5_ECUFile Klasse.
        /// </summary>
        public KWP_DIWA5_ECUFile()
        {

            // The same empty defaults are set in every file type, so code that handles all of them
            // can read these fields the same way.
            strOrginalContent = "";

            strUser = "";
            strTool = "";
            strToolVersion = "";
            strBasicPath = "";
            strBasicFilename = "";
            strFullPath = "";
            strDataSet = "";
            strSoftware = "";

            // A placeholder timestamp only; it does not describe the file until a loader replaces
            // it.
            dtDateTime = DateTime.Now;

            // Unknown, NONE and the standard format mark an object that has not been identified
            // yet; a loader is expected to set the real values.
            mHardwareTyp = ECUHardwareTyp.Unknown;
            mProjectTyp = ProjectTyp.NONE;
            mFileFormat = ECUfileFormat.FormatTypStandard;
            mProtocolTyp = ComProtocolTyp.Unknown;

            // Creating all blocks here keeps every property non-null right after construction.
            objEventMemory = new KWP_DIWA5_EcuEventDataField();
            objIdentificationData = new KWP_DIWA5_EcuIdentDataField();
            objIdentificationDataScalingList = new KWP_DIWA5_EcuIdentScalingDataField();
            objRuntimeData = new KWP_DIWA5_ECURuntimeDataField();
            objServiceData = new KWP_DIWA5_ECUServiceDataField();
            objHistoryData = new KWP_DIWA5_ECUHistoryDataField();
            objAdaptionData = new KWP_DIWA5_ECUAdaptionDataField();
            objScourcerData = new KWP_DIWA5_ECUScourcerDataField();
            objSIDData = new KWP_DIWA5_ECUSIDDataField();
            objDataSetData = new KWP_DIWA5_ECUDataSetDataField();
            objFRAMData = new FRAMData();
            objGPScoordinates = new GPScoordinates();
            objSmartBoxInfo = new SmartBoxInfo();
            objUploadInformation = new UploadInfromation();
            objDeltaData = new ECUFileDeltaInfo();

            // A new object counts as invalid until a loader fills it and sets DataIsValid itself.
            DataIsValid = false;
        }


    }
}
