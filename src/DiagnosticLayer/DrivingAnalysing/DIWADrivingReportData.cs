/*
 * Collects everything one driving report carries. For each of up to four ECU files, labelled A to
 * D, it holds names, paths, availability flags, software and dataset strings, project types,
 * timestamps, users and mileages. It also holds three drive result sets and the cost, mileage,
 * currency and savings figures. The class only stores data: each property reads or replaces its
 * backing field without checks, so null or any value can be assigned. Doubles and most strings
 * start at the shared not-available constants, while users and mileages use their own literals.
 * The constructor only clears DataIsValid, and nothing here sets it to true.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
namespace VALLAREX.DiagnosticLayer.DrivingAnalysing
{
    public class DIWADrivingReportData : ECUField
    {
        #region Config
        /// <summary>
        /// File A is described three ways: bare name, full name and directory path. These are
        /// independent fields, so changing one never updates the other two.
        /// </summary>
        private string strFilenameECUFileA = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FilenameECUFileA { get { return this.strFilenameECUFileA; } set { this.strFilenameECUFileA = value; } }

        private string strFullFilenameECUFileA = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FullFilenameECUFileA { get { return this.strFullFilenameECUFileA; } set { this.strFullFilenameECUFileA = value; } }

        private string strPathECUFileA = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string PathECUFileA { get { return this.strPathECUFileA; } set { this.strPathECUFileA = value; } }

        /// <summary>
        /// B, C and D repeat the pattern of A exactly, one name, full name and path triple per
        /// letter, each starting at the not-available constant.
        /// </summary>
        private string strFilenameECUFileB = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FilenameECUFileB { get { return this.strFilenameECUFileB; } set { this.strFilenameECUFileB = value; } }

        private string strFullFilenameECUFileB = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FullFilenameECUFileB { get { return this.strFullFilenameECUFileB; } set { this.strFullFilenameECUFileB = value; } }

        private string strPathECUFileB = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string PathECUFileB { get { return this.strPathECUFileB; } set { this.strPathECUFileB = value; } }

        private string strFilenameECUFileC = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FilenameECUFileC { get { return this.strFilenameECUFileC; } set { this.strFilenameECUFileC = value; } }

        private string strFullFilenameECUFileC = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FullFilenameECUFileC { get { return this.strFullFilenameECUFileC; } set { this.strFullFilenameECUFileC = value; } }

        private string strPathECUFileC = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string PathECUFileC { get { return this.strPathECUFileC; } set { this.strPathECUFileC = value; } }

        private string strFilenameECUFileD = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FilenameECUFileD { get { return this.strFilenameECUFileD; } set { this.strFilenameECUFileD = value; } }

        private string strFullFilenameECUFileD = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string FullFilenameECUFileD { get { return this.strFullFilenameECUFileD; } set { this.strFullFilenameECUFileD = value; } }

        private string strPathECUFileD = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string PathECUFileD { get { return this.strPathECUFileD; } set { this.strPathECUFileD = value; } }

        /// <summary>
        /// The availability flags start false and are not tied to the path strings. Setting a file
        /// name leaves its flag false until the flag is set on its own.
        /// </summary>
        private bool bFileAavailable = false;
        public bool FileAavailable { get { return this.bFileAavailable; } set { this.bFileAavailable = value; } }
        private bool bFileBavailable = false;
        public bool FileBavailable { get { return this.bFileBavailable; } set { this.bFileBavailable = value; } }
        private bool bFileCavailable = false;
        public bool FileCavailable { get { return this.bFileCavailable; } set { this.bFileCavailable = value; } }
        private bool bFileDavailable = false;
        public bool FileDavailable { get { return this.bFileDavailable; } set { this.bFileDavailable = value; } }

        /// <summary>
        /// Software and dataset identifiers come in one pair per letter. Like the names, they
        /// default to the not-available constant and are not derived from the file strings.
        /// </summary>
        private string strSoftwareA = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string SoftwareA { get { return this.strSoftwareA; } set { this.strSoftwareA = value; } }

        private string strDatasetA = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string DatasetA { get { return this.strDatasetA; } set { this.strDatasetA = value; } }

        private string strSoftwareB = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string SoftwareB { get { return this.strSoftwareB; } set { this.strSoftwareB = value; } }

        private string strDatasetB = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string DatasetB { get { return this.strDatasetB; } set { this.strDatasetB = value; } }

        private string strSoftwareC = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string SoftwareC { get { return this.strSoftwareC; } set { this.strSoftwareC = value; } }

        private string strDatasetC = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string DatasetC { get { return this.strDatasetC; } set { this.strDatasetC = value; } }

        private string strSoftwareD = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string SoftwareD { get { return this.strSoftwareD; } set { this.strSoftwareD = value; } }

        private string strDatasetD = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string DatasetD { get { return this.strDatasetD; } set { this.strDatasetD = value; } }

        /// <summary>
        /// Project types start at ProjectTyp.NONE rather than at a not-available constant, so an
        /// unset type is found by comparing with NONE.
        /// </summary>
        private VALLAREX.DiagnosticLayer.Defines.ProjectTyp objProjektTypA = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.NONE;
        public VALLAREX.DiagnosticLayer.Defines.ProjectTyp ProjektTypA { get { return this.objProjektTypA; } set { this.objProjektTypA = value; } }

        private VALLAREX.DiagnosticLayer.Defines.ProjectTyp objProjektTypB = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.NONE;
        public VALLAREX.DiagnosticLayer.Defines.ProjectTyp ProjektTypB { get { return this.objProjektTypB; } set { this.objProjektTypB = value; } }

        private VALLAREX.DiagnosticLayer.Defines.ProjectTyp objProjektTypC = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.NONE;
        public VALLAREX.DiagnosticLayer.Defines.ProjectTyp ProjektTypC { get { return this.objProjektTypC; } set { this.objProjektTypC = value; } }

        private VALLAREX.DiagnosticLayer.Defines.ProjectTyp objProjektTypD = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.NONE;
        public VALLAREX.DiagnosticLayer.Defines.ProjectTyp ProjektTypD { get { return this.objProjektTypD; } set { this.objProjektTypD = value; } }

        /// <summary>
        /// new DateTime(0) is zero ticks, the same value as DateTime.MinValue. An unset timestamp
        /// therefore compares equal to DateTime.MinValue and earlier than any set one.
        /// </summary>
        private DateTime objDateTimeA = new DateTime(0);
        public DateTime DateTimeA { get { return this.objDateTimeA; } set { this.objDateTimeA = value; } }

        private DateTime objDateTimeB = new DateTime(0);
        public DateTime DateTimeB { get { return this.objDateTimeB; } set { this.objDateTimeB = value; } }

        private DateTime objDateTimeC = new DateTime(0);
        public DateTime DateTimeC { get { return this.objDateTimeC; } set { this.objDateTimeC = value; } }

        private DateTime objDateTimeD = new DateTime(0);
        public DateTime DateTimeD { get { return this.objDateTimeD; } set { this.objDateTimeD = value; } }

        /// <summary>
        /// Each of the three drive sets is a separate DIWADrivingDelta created here, so they share
        /// no state at construction, and DeltaDrive has the same shape as the two drives. Assigning
        /// one of these properties stores the given reference, so later changes made through either
        /// reference show in both.
        /// </summary>
        private DIWADrivingDelta objFirstDrive = new DIWADrivingDelta();
        public DIWADrivingDelta FirstDrive { get { return this.objFirstDrive; } set { this.objFirstDrive = value; } }
        private DIWADrivingDelta objSecondDrive = new DIWADrivingDelta();
        public DIWADrivingDelta SecondDrive { get { return this.objSecondDrive; } set { this.objSecondDrive = value; } }
        private DIWADrivingDelta objDeltaDrive = new DIWADrivingDelta();
        public DIWADrivingDelta DeltaDrive { get { return this.objDeltaDrive; } set { this.objDeltaDrive = value; } }

        /// <summary>
        /// The backing fields are named dVerbrauchBA and dVerbrauchDC while the properties are
        /// FuelConsumptiom_l_BA and FuelConsumptiom_l_DC, so search for both names when tracing
        /// these values.
        /// </summary>
        private double dVerbrauchBA = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double FuelConsumptiom_l_BA { get { return this.dVerbrauchBA; } set { this.dVerbrauchBA = value; } }
        private double dVerbrauchDC = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double FuelConsumptiom_l_DC { get { return this.dVerbrauchDC; } set { this.dVerbrauchDC = value; } }
        /// <summary>
        /// CostsPerLiter starts unset like the other doubles, and this class computes nothing from
        /// it.
        /// </summary>
        private double dCostsPerLiter = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CostsPerLiter { get { return this.dCostsPerLiter; } set { this.dCostsPerLiter = value; } }

        /// <summary>
        /// User names start as an empty string and mileages as the literal "n.a.", not as the
        /// strNotAvailable constant used by the other strings. A check for an unset user or mileage
        /// must compare with these literals.
        /// </summary>
        private string strUserA = "";
        public string UserA { get { return this.strUserA; } set { this.strUserA = value; } }
        private string strUserB = "";
        public string UserB { get { return this.strUserB; } set { this.strUserB = value; } }
        private string strUserC = "";
        public string UserC { get { return this.strUserC; } set { this.strUserC = value; } }
        private string strUserD = "";
        public string UserD { get { return this.strUserD; } set { this.strUserD = value; } }

        /// <summary>
        /// Mileages are kept as text, one per file, so any arithmetic on them needs parsing first.
        /// </summary>
        private string strMileageA = "n.a.";
        public string MileageA { get { return this.strMileageA; } set { this.strMileageA = value; } }
        private string strMileageB = "n.a.";
        public string MileageB { get { return this.strMileageB; } set { this.strMileageB = value; } }
        private string strMileageC = "n.a.";
        public string MileageC { get { return this.strMileageC; } set { this.strMileageC = value; } }
        private string strMileageD = "n.a.";
        public string MileageD { get { return this.strMileageD; } set { this.strMileageD = value; } }

        /// <summary>
        /// MileagePerYear is a double independent of the four mileage strings; nothing in this
        /// class derives it from them.
        /// </summary>
        private double dMileagePerYear = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double MileagePerYear { get { return this.dMileagePerYear; } set { this.dMileagePerYear = value; } }

        /// <summary>
        /// CurrencyFactor and SecondCurrencyUnit start unset, like the savings values below, and
        /// neither is applied anywhere in this class.
        /// </summary>
        private double dCurrencyFactor = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CurrencyFactor { get { return this.dCurrencyFactor; } set { this.dCurrencyFactor = value; } }

        private string strSecondCurrencyUnit = BasicApplicationLayer.Defines.Constants.strNotAvailable;
        public string SecondCurrencyUnit { get { return this.strSecondCurrencyUnit; } set { this.strSecondCurrencyUnit = value; } }

        /// <summary>
        /// Savings come in four variants: from measured data or from user data, each in the base
        /// currency and in the second currency. All four are plain stored values, so keeping them
        /// consistent with CostsPerLiter, MileagePerYear and CurrencyFactor is up to the code that
        /// sets them.
        /// </summary>
        private double dCalculatedSavingsPerYear = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CalculatedSavingsPerYear { get { return this.dCalculatedSavingsPerYear; } set { this.dCalculatedSavingsPerYear = value; } }
        private double dCalculatedSavingsPerYearUserData = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CalculatedSavingsPerYearUserData { get { return this.dCalculatedSavingsPerYearUserData; } set { this.dCalculatedSavingsPerYearUserData = value; } }

        private double dCalculatedSavingsPerYearSecondCurrency = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CalculatedSavingsPerYearSecondCurrency { get { return this.dCalculatedSavingsPerYearSecondCurrency; } set { this.dCalculatedSavingsPerYearSecondCurrency = value; } }
        private double dCalculatedSavingsPerYearUserDataSecondCurrency = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double CalculatedSavingsPerYearUserDataSecondCurrency { get { return this.dCalculatedSavingsPerYearUserDataSecondCurrency; } set { this.dCalculatedSavingsPerYearUserDataSecondCurrency = value; } }
        #endregion

        #region Initialisation
        /// <summary>
        /// Only clears the validity flag. All fields already hold their defaults, because field
        /// initializers run before this body.
        /// </summary>
        public DIWADrivingReportData()
        {
            DataIsValid = false;
        }
        #endregion
    }
}
