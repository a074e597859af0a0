using System;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Klasse Enthält alle Informationen einer 3XRETARDER Steuergeräte Datei.
    /// </summary>
    public class Retarder_ECUFile : ECUField
    {

        #region Class variables

        /// <summary>
        /// Keeps only the metadata fields plus one identification block; there are no event,
        /// runtime or scaling blocks here.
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
        /// The only data block; it is created in the constructor, so it is non-null until a setter
        /// assigns null.
        /// </summary>
        private Retarder_EcuIdentDataField objIdentificationData;
        #endregion


        /// <summary>
        /// Enthält den Orginal File String (falls vorhanden).
        /// </summary>
        public String OrginalECUFileContent
        {
            get { return strOrginalContent; }
            set { strOrginalContent = value; }
        }


        /// <summary>
        /// Datenfeld enthält die Roh Identifikations Felder. 
        /// In IdentificationDataScalingList sind die. scalierten Werte enthalten.
        /// </summary>
        public Retarder_EcuIdentDataField IdentificationData
        {
            // The summary above names an IdentificationDataScalingList, but this class declares no
            // such property; only the raw values are kept.
            get { return objIdentificationData; }
            set { objIdentificationData = value; }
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
        /// Construktor der Retarder_ECUFile Klasse.
        /// </summary>
        public Retarder_ECUFile()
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
            // Created before DataIsValid is set, so a new object has an empty identification block
            // but still counts as invalid.
            objIdentificationData = new Retarder_EcuIdentDataField();
            DataIsValid = false;
        }


    }
}
