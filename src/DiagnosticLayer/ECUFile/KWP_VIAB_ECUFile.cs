using System;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Klasse Enthält alle Informationen einer KWP-VIAB Steuergeräte Datei.
    /// </summary>
    public class KWP_VIAB_ECUFile : ECUField
    {

        #region Class variables

        /// <summary>
        /// This type keeps fewer fields than the DIWA5 files: no software version number and no
        /// runtime, service, history or upload blocks.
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
        private DateTime dtDateTime;
        private ECUHardwareTyp mHardwareTyp;
        private ProjectTyp mProjectTyp;
        private ECUfileFormat mFileFormat;
        private ComProtocolTyp mProtocolTyp;

        /// <summary>
        /// These block fields are never assigned in the constructor, so each reads null until a
        /// loader sets it.
        /// </summary>
        private KWP_VIAB_EcuEventDataField objEventMemory;
        private KWP_VIAB_EcuIdentDataField objIdentificationData;
        private KWP_VIAB_EcuIdentScalingDataField objIdentificationDataScalingList;
        private KWP_VIAB_ECUSIDDataField objSIDData;
        private FRAMData objFRAMData;

        #endregion


        /// <summary>
        /// Enthält den Orginal File String (falls vorhanden).
        /// </summary>
        public String OrginalECUFileContent
        {
            // Empty rather than null after construction; holds the file text as read.
            get { return strOrginalContent; }
            set { strOrginalContent = value; }
        }



        /// <summary>
        /// Speicher für Software Varaiante 
        /// </summary>
        public String Software
        {
            get { return strSoftware; }
            set { strSoftware = value; }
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
        /// Datenfeld enthält SID Block
        /// </summary>
        public KWP_VIAB_ECUSIDDataField SIDData
        {
            // Returns null on a newly created object, because the constructor creates no SID
            // block.
            get { return objSIDData; }
            set { objSIDData = value; }
        }

        /// <summary>
        /// Datenfeld enthält die Event Memory Informationen
        /// </summary>
        public KWP_VIAB_EcuEventDataField EventMemory
        {
            get { return objEventMemory; }
            set { objEventMemory = value; }
        }


        /// <summary>
        /// Datenfeld enthält die Roh Identifikations Felder. 
        /// In IdentificationDataScalingList sind die. scalierten Werte enthalten.
        /// </summary>
        public KWP_VIAB_EcuIdentDataField IdentificationData
        {
            get { return objIdentificationData; }
            set { objIdentificationData = value; }
        }


        /// <summary>
        /// Datenfedl für scalierte Werte.
        /// </summary>
        public KWP_VIAB_EcuIdentScalingDataField IdentificationDataScalingList
        {
            get { return objIdentificationDataScalingList; }
            set { objIdentificationDataScalingList = value; }
        }

        /// <summary>
        /// Datenfeld enthält FRAM Pointers
        /// </summary>
        public FRAMData FRAMData
        {
            // Returns null on a newly created object, because the constructor creates no FRAMData.
            get { return objFRAMData; }
            set { objFRAMData = value; }
        }

        /// <summary>
        /// Construktor der KWP_VIAB_ECUFile Klasse.
        /// </summary>
        public KWP_VIAB_ECUFile()
        {
            // Only the text and enum fields get defaults here; the data blocks stay null.
            strOrginalContent = "";


            strUser = "";
            strTool = "";
            strToolVersion = "";
            strBasicPath = "";
            strBasicFilename = "";
            strFullPath = "";

            strSoftware = "";
            strDataSet = "";

            // A placeholder timestamp until a loader sets the saved time.
            dtDateTime = DateTime.Now;

            // Unknown, NONE and the standard format mark an object that has not been identified
            // yet.
            mHardwareTyp = ECUHardwareTyp.Unknown;
            mProjectTyp = ProjectTyp.NONE;
            mFileFormat = ECUfileFormat.FormatTypStandard;
            mProtocolTyp = ComProtocolTyp.Unknown;

            // Stays false until a loader has filled the object.
            DataIsValid = false;
        }


    }
}
