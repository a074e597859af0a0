/*
 * Holds the identification record for one vehicle and its transmission, control unit, engine,
 * customer and service contacts as a flat set of text fields, plus an upload timestamp and a
 * hardware-type enum value. The constructor sets every string field to the shared
 * Constants.strNotAvailable value, the timestamp to the local time of construction and the
 * hardware type to Unknown. It then marks the record not valid through the DataIsValid flag it
 * inherits. The public properties are plain get/set pairs over the fields with no checks or
 * conversion, so callers can fill the record in any order and read each value back unchanged.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>
    /// Derives from DataField, and DataIsValid is the only inherited member this class touches.
    /// </summary>
    public class Identification : DataField
    {
        #region private properties
        
        /// <summary>
        /// Every field from here to the timestamp is text, including numeric-looking ones such as
        /// weight, speed, capacity, torque, power and cylinder count. No unit or range is enforced,
        /// so readers must parse them and allow for the not-available value.
        /// </summary>
        private string strFilename;
        private string strVehicleModel;
        private string strBusNumber;
        private string strVehicleApplication;
        private string strVehicleIdentificationNumber;
        private string strVehilceGrossWeight;
        private string strVehicleManufacturer;
        private string strVehicleMaximumSpeed;
        /// <summary>
        /// The commissioning date is kept as free text, unlike the upload time in objDateOFUpload.
        /// No date format is checked, and two records cannot be ordered by it without parsing
        /// first.
        /// </summary>
        private string strVehicleCommisioningDate;
        private string strVehicleTyreTyp;
        private string strVehicleTyp;

        private string strTransmissionType;
        private string strTransmissionModel;
        private string strTransmissionModelInfo;
        private string strTransmissionVersion;
        private string strTransmissionIAxle;
        private string strOilManufacturer;
        private string strOilType;
        /// <summary>
        /// Backing field for the TransmissionSerialNumber property. The field and property names
        /// differ by one letter, so trace uses through the property name.
        /// </summary>
        private string strTansmissionSerialNumber;

        private string strECUSerialNumber;
        private string strTotalControlSystem;
        private string strTransmissionGeneration;
        private string strECUHardwareDescription;
        private string strECUSoftwareVersion;

        private string strCustomerContact;
        private string strCustomerDepot;
        private string strCustomerEMail;
        private string strCustomerWarrantyCode;
        private string strCustomerRegistrationNumber;
        private string strCustomerCountry;
        private string strCustomer;
        private string strCustomerCity;
        private string strCustomerPhone;

        private string strEngineExhaustEmissionStandard;
        private string strEngineManufacturer;
        private string strEngineCubicCapacity;
        private string strEngineMaxTorque;
        private string strEngineNominalSpeed;
        private string strEnginePower;
        private string strEngineType;
        private string strEngineNumberOfCyclinders;

        private string strMarketingCompany;

        private string strServiceInstallationLocationOBD;
        private string strServiceInstallationLocationECU;
        private string strServiceEMail;
        private string strServiceComment;
        private string strServiceProvider;
        private string strServiceTelefon;

        private string strTheUser;

        private string strTopography;

        /// <summary>
        /// This is the only DateTime field, and it has no not-available marker. A record whose
        /// upload time was never assigned still carries a real time and cannot be told apart from
        /// one whose time was set.
        /// </summary>
        private DateTime objDateOFUpload;

        private string strRoute;

        private string strMileageDashBoard;

        /// <summary>
        /// The transmission fields that follow are also plain text, so a gear count like 6 is
        /// stored as the string "6" and is never checked against anything.
        /// </summary>
        private string strTransmissionNumberOfGears;
        private string strTransmissionDifferential;
        private string strTransmissionL5min12;
        private string strTransmissionL5min23;
        private string strTransmissionL5min34;
        private string strTransmissionWAbtrieb;
        private string strTransmissionWAntrieb;

        /// <summary>
        /// Starts at ECUHardwareTyp.Unknown, which plays the same unset-marker role for this field
        /// that strNotAvailable plays for the strings.
        /// </summary>
        private ECUHardwareTyp mHardwareTyp;

        #endregion

        /// <summary>
        /// Puts each field into a known default, so no property returns null right after
        /// construction. A reader can compare a string property with Constants.strNotAvailable to
        /// tell a filled field from one left at its default.
        /// </summary>
        public Identification()
        {
            // Every string field gets the same Constants.strNotAvailable value, so one comparison
            // rule detects an unfilled value in any of them.
            strFilename = Constants.strNotAvailable;
            strVehicleModel = Constants.strNotAvailable;
            strBusNumber = Constants.strNotAvailable;
            strVehicleApplication = Constants.strNotAvailable;
            strVehicleIdentificationNumber = Constants.strNotAvailable;
            strVehilceGrossWeight = Constants.strNotAvailable;
            strVehicleManufacturer = Constants.strNotAvailable;
            strVehicleMaximumSpeed = Constants.strNotAvailable;
            strVehicleCommisioningDate = Constants.strNotAvailable;
            strVehicleTyreTyp = Constants.strNotAvailable;
            strVehicleTyp = Constants.strNotAvailable;

            strTransmissionType = Constants.strNotAvailable;
            strTransmissionModel = Constants.strNotAvailable;
            strTransmissionModelInfo = Constants.strNotAvailable;
            strTransmissionIAxle = Constants.strNotAvailable;
            strTransmissionVersion = Constants.strNotAvailable;
            strOilManufacturer = Constants.strNotAvailable;
            strOilType = Constants.strNotAvailable;
            strTansmissionSerialNumber = Constants.strNotAvailable;

            strECUSerialNumber = Constants.strNotAvailable;
            strTotalControlSystem = Constants.strNotAvailable;
            strTransmissionGeneration = Constants.strNotAvailable;
            strECUHardwareDescription = Constants.strNotAvailable;
            strECUSoftwareVersion = Constants.strNotAvailable;

            strCustomerContact = Constants.strNotAvailable;
            strCustomerDepot = Constants.strNotAvailable;
            strCustomerEMail = Constants.strNotAvailable;
            strCustomerWarrantyCode = Constants.strNotAvailable;
            strCustomerRegistrationNumber = Constants.strNotAvailable;
            strCustomerCountry = Constants.strNotAvailable;
            strCustomer = Constants.strNotAvailable;
            strCustomerCity = Constants.strNotAvailable;
            strCustomerPhone = Constants.strNotAvailable;

            strEngineExhaustEmissionStandard = Constants.strNotAvailable;
            strEngineManufacturer = Constants.strNotAvailable;
            strEngineCubicCapacity = Constants.strNotAvailable;
            strEngineMaxTorque = Constants.strNotAvailable;
            strEngineNominalSpeed = Constants.strNotAvailable;
            strEnginePower = Constants.strNotAvailable;
            strEngineType = Constants.strNotAvailable;
            strEngineNumberOfCyclinders = Constants.strNotAvailable;

            strMarketingCompany = Constants.strNotAvailable;

            strServiceInstallationLocationOBD = Constants.strNotAvailable;
            strServiceInstallationLocationECU = Constants.strNotAvailable;
            strServiceEMail = Constants.strNotAvailable;
            strServiceComment = Constants.strNotAvailable;
            strServiceProvider = Constants.strNotAvailable;
            strServiceTelefon = Constants.strNotAvailable;

            strTheUser = Constants.strNotAvailable;

            strTopography = Constants.strNotAvailable;

            // DateTime.Now gives local time with Kind set to Local at the moment of construction.
            // For example, an object built at 14:05 reports 14:05 as its upload time until a
            // caller assigns another value.
            objDateOFUpload = DateTime.Now;

            strRoute = Constants.strNotAvailable;

            strMileageDashBoard = Constants.strNotAvailable;

            strTransmissionNumberOfGears = Constants.strNotAvailable;
            strTransmissionDifferential = Constants.strNotAvailable;
            strTransmissionL5min12 = Constants.strNotAvailable;
            strTransmissionL5min23 = Constants.strNotAvailable;
            strTransmissionL5min34 = Constants.strNotAvailable;
            strTransmissionWAbtrieb = Constants.strNotAvailable;
            strTransmissionWAntrieb = Constants.strNotAvailable;

            // Code that branches on the hardware type must handle Unknown, since every new record
            // starts with it.
            mHardwareTyp = ECUHardwareTyp.Unknown;

            // Set last, after every field holds its default. The new record reports itself not
            // valid until whatever fills it sets DataIsValid to true, and nothing in this class
            // does that.
            DataIsValid = false;
        }

        #region Properties

        /// <summary>
        /// All properties below are direct pass-throughs with no null check, trimming or
        /// validation. Assigning null replaces the default, and later reads return null instead of
        /// the not-available value.
        /// </summary>
        public ECUHardwareTyp HardwareTyp
        {
            get { return mHardwareTyp; }
            set { mHardwareTyp = value; }
        }

        /// <summary>
        /// Plain text like the rest; nothing here opens, checks or normalises a file at that name.
        /// </summary>
        public string Filename
        {
            get { return strFilename; }
            set { strFilename = value; }
        }

        public string VehicleModel
        {
            get { return strVehicleModel; }
            set { strVehicleModel = value; }
        }

        public string BusNumber
        {
            get { return strBusNumber; }
            set { strBusNumber = value; }
        }
        public string VehicleApplication
        {
            get { return strVehicleApplication; }
            set { strVehicleApplication = value; }
        }

        public string VehicleIdentificationNumber
        {
            get { return strVehicleIdentificationNumber; }
            set { strVehicleIdentificationNumber = value; }
        }

        /// <summary>
        /// The public name matches its field's spelling. Callers must use VehilceGrossWeight
        /// exactly, and renaming it changes the public surface of the class.
        /// </summary>
        public string VehilceGrossWeight
        {
            get { return strVehilceGrossWeight; }
            set { strVehilceGrossWeight = value; }
        }

        public string VehicleManufacturer
        {
            get { return strVehicleManufacturer; }
            set { strVehicleManufacturer = value; }
        }

        public string VehicleMaximumSpeed
        {
            get { return strVehicleMaximumSpeed; }
            set { strVehicleMaximumSpeed = value; }
        }

        /// <summary>
        /// Returns the stored text exactly as given; no conversion to or from DateTime happens on
        /// read or write.
        /// </summary>
        public string VehicleCommisioningDate
        {
            get { return strVehicleCommisioningDate; }
            set { strVehicleCommisioningDate = value; }
        }

        public string VehicleTyreTyp
        {
            get { return strVehicleTyreTyp; }
            set { strVehicleTyreTyp = value; }
        }

        public string VehicleTyp
        {
            get { return strVehicleTyp; }
            set { strVehicleTyp = value; }
        }

        public string TransmissionType
        {
            get { return strTransmissionType; }
            set { strTransmissionType = value; }
        }

        public string TransmissionModel
        {
            get { return strTransmissionModel; }
            set { strTransmissionModel = value; }
        }

        public string TransmissionModelInfo
        {
            get { return strTransmissionModelInfo; }
            set { strTransmissionModelInfo = value; }
        }

        public string TransmissionVersion
        {
            get { return strTransmissionVersion; }
            set { strTransmissionVersion = value; }
        }

        public string TransmissionIAxle
        {
            get { return strTransmissionIAxle; }
            set { strTransmissionIAxle = value; }
        }

        public string OilManufacturer
        {
            get { return strOilManufacturer; }
            set { strOilManufacturer = value; }
        }

        public string OilType
        {
            get { return strOilType; }
            set { strOilType = value; }
        }

        /// <summary>
        /// Reads and writes strTansmissionSerialNumber directly.
        /// </summary>
        public string TransmissionSerialNumber
        {
            get { return strTansmissionSerialNumber; }
            set { strTansmissionSerialNumber = value; }
        }

        /// <summary>
        /// A record built without control-unit data still returns the not-available text from these
        /// ECU properties rather than null.
        /// </summary>
        public string ECUSerialNumber
        {
            get { return strECUSerialNumber; }
            set { strECUSerialNumber = value; }
        }

        public string TotalControlSystem
        {
            get { return strTotalControlSystem; }
            set { strTotalControlSystem = value; }
        }

        public string TransmissionGeneration
        {
            get { return strTransmissionGeneration; }
            set { strTransmissionGeneration = value; }
        }

        public string ECUHardwareDescription
        {
            get { return strECUHardwareDescription; }
            set { strECUHardwareDescription = value; }
        }

        public string ECUSoftwareVersion
        {
            get { return strECUSoftwareVersion; }
            set { strECUSoftwareVersion = value; }
        }

        /// <summary>
        /// The customer properties share one pattern. Each holds whatever text was last assigned,
        /// and contact details such as e-mail and phone are not format-checked.
        /// </summary>
        public string CustomerContact
        {
            get { return strCustomerContact; }
            set { strCustomerContact = value; }
        }

        public string CustomerDepot
        {
            get { return strCustomerDepot; }
            set { strCustomerDepot = value; }
        }

        public string CustomerEMail
        {
            get { return strCustomerEMail; }
            set { strCustomerEMail = value; }
        }

        public string CustomerWarrantyCode
        {
            get { return strCustomerWarrantyCode; }
            set { strCustomerWarrantyCode = value; }
        }

        public string CustomerRegistrationNumber
        {
            get { return strCustomerRegistrationNumber; }
            set { strCustomerRegistrationNumber = value; }
        }

        public string CustomerCountry
        {
            get { return strCustomerCountry; }
            set { strCustomerCountry = value; }
        }

        public string Customer
        {
            get { return strCustomer; }
            set { strCustomer = value; }
        }

        public string CustomerCity
        {
            get { return strCustomerCity; }
            set { strCustomerCity = value; }
        }

        public string CustomerPhone
        {
            get { return strCustomerPhone; }
            set { strCustomerPhone = value; }
        }

        //engine stufff

        public string EngineExhaustEmissionStandard
        {
            // The engine values are stored as text too. A power or torque figure must be parsed by
            // the reader, and the not-available text will make a numeric parse fail.
            get { return strEngineExhaustEmissionStandard; }
            set { strEngineExhaustEmissionStandard = value; }
        }

        public string EngineManufacturer
        {
            get { return strEngineManufacturer; }
            set { strEngineManufacturer = value; }
        }

        public string EngineCubicCapacity
        {
            get { return strEngineCubicCapacity; }
            set { strEngineCubicCapacity = value; }
        }

        public string EngineMaxTorque
        {
            get { return strEngineMaxTorque; }
            set { strEngineMaxTorque = value; }
        }

        public string EngineNominalSpeed
        {
            get { return strEngineNominalSpeed; }
            set { strEngineNominalSpeed = value; }
        }

        public string EnginePower
        {
            get { return strEnginePower; }
            set { strEnginePower = value; }
        }

        public string EngineType
        {
            get { return strEngineType; }
            set { strEngineType = value; }
        }

        /// <summary>
        /// The cylinder count is a string, so "6" and "six" are both accepted as given.
        /// </summary>
        public string EngineNumberOfCyclinders
        {
            get { return strEngineNumberOfCyclinders; }
            set { strEngineNumberOfCyclinders = value; }
        }

        public string MarketingCompany
        {
            get { return strMarketingCompany; }
            set { strMarketingCompany = value; }
        }

        /// <summary>
        /// The service properties store location, contact and comment text unchanged, with the same
        /// not-available default as the other groups.
        /// </summary>
        public string ServiceInstallationLocationOBD
        {
            get { return strServiceInstallationLocationOBD; }
            set { strServiceInstallationLocationOBD = value; }
        }

        public string ServiceInstallationLocationECU
        {
            get { return strServiceInstallationLocationECU; }
            set { strServiceInstallationLocationECU = value; }
        }

        public string ServiceEMail
        {
            get { return strServiceEMail; }
            set { strServiceEMail = value; }
        }

        public string ServiceComment
        {
            get { return strServiceComment; }
            set { strServiceComment = value; }
        }

        public string ServiceProvider
        {
            get { return strServiceProvider; }
            set { strServiceProvider = value; }
        }

        public string ServiceTelefon
        {
            get { return strServiceTelefon; }
            set { strServiceTelefon = value; }
        }

        public string Topography
        {
            get { return strTopography; }
            set { strTopography = value; }
        }

        /// <summary>
        /// The setter overwrites the construction-time default. The Kind of the assigned value is
        /// kept as given, so keeping local and UTC times consistent is up to the callers.
        /// </summary>
        public DateTime DateOFUpload
        {
            get { return objDateOFUpload; }
            set { objDateOFUpload = value; }
        }

        public string Route
        {
            get { return strRoute; }
            set { strRoute = value; }
        }

        public string MileageDashBoard
        {
            get { return strMileageDashBoard; }
            set { strMileageDashBoard = value; }
        }

        /// <summary>
        /// The gear count is stored as text, so arithmetic on it needs a parse that handles the
        /// not-available value.
        /// </summary>
        public string TransmissionNumberOfGears
        {
            get { return strTransmissionNumberOfGears; }
            set { strTransmissionNumberOfGears = value; }
        }

        public string TransmissionDifferential
        {
            get { return strTransmissionDifferential; }
            set { strTransmissionDifferential = value; }
        }

        /// <summary>
        /// Each TransmissionL5min property reads and writes only its own field, with no link
        /// between the three values.
        /// </summary>
        public string TransmissionL5min12
        {
            get { return strTransmissionL5min12; }
            set { strTransmissionL5min12 = value; }
        }

        public string TransmissionL5min23
        {
            get { return strTransmissionL5min23; }
            set { strTransmissionL5min23 = value; }
        }
        public string TransmissionL5min34
        {
            get { return strTransmissionL5min34; }
            set { strTransmissionL5min34 = value; }
        }

        public string TransmissionWAbtrieb
        {
            get { return strTransmissionWAbtrieb; }
            set { strTransmissionWAbtrieb = value; }
        }

        /// <summary>
        /// The last pass-through; like the others, it returns the not-available text until a caller
        /// assigns a value.
        /// </summary>
        public string TransmissionWAntrieb
        {
            get { return strTransmissionWAntrieb; }
            set { strTransmissionWAntrieb = value; }
        }

        #endregion
    }
}
