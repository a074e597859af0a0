/*
 * Groups the identification strings for one unit into ten blocks of five properties each, plus
 * eighteen Zenririx entries, all plain string get/set pairs with no checks. The constructor routes
 * every default through the property setters and clears DataIsValid last. Real values are stored
 * only when other code writes the setters afterwards. Because the setters accept any string,
 * including null or empty, the not-available default holds only until a caller overwrites it.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Holds the identification strings read from a unit, grouped in blocks of Version, SAPNr,
    /// OEMNr, Info and Date for hardware, loader, control system, application software and dataset,
    /// product, safety control and engine control, followed by a set of Zenririx entries. The
    /// constructor sets every property to Constants.strNotAvailable, so a reader never sees null
    /// for a value the unit did not supply.
    /// </summary>
    public class KWP_DIWAhybrid_EcuIdentDataField : ECUField
    {
        /// <summary>
        /// Hardware block, the first of ten blocks with the same Version, SAPNr, OEMNr, Info and
        /// Date shape; each backing field is reached only through its property.
        /// </summary>
        private string strHardwareVersion;

        public string HardwareVersion 
        {
            get { return strHardwareVersion; }
            set { strHardwareVersion = value; }
        }

        private string strHardwareSAPNr;

        public string HardwareSAPNr
        {
            get { return strHardwareSAPNr; }
            set { strHardwareSAPNr = value; }
        }

        private string strHardwareOEMNr;

        public string HardwareOEMNr
        {
            get { return strHardwareOEMNr; }
            set { strHardwareOEMNr = value; }
        }

        private string strHardwareInfo;

        public string HardwareInfo
        {
            get { return strHardwareInfo; }
            set { strHardwareInfo = value; }
        }

        /// <summary>
        /// Dates in every block are kept as text, and nothing here parses or validates them. The
        /// format is whatever the setter was given, so ordering two of these values compares
        /// strings, not points in time.
        /// </summary>
        private string strHardwareDate;

        public string HardwareDate
        {
            get { return strHardwareDate; }
            set { strHardwareDate = value; }
        }

        /// <summary>
        /// Loader block, defaulted as a unit in the constructor's second group of five assignments.
        /// </summary>
        private string strLoaderVersion;

        public string LoaderVersion
        {
            get { return strLoaderVersion; }
            set { strLoaderVersion = value; }
        }

        private string strLoaderSAPNr;

        public string LoaderSAPNr
        {
            get { return strLoaderSAPNr; }
            set { strLoaderSAPNr = value; }
        }

        private string strLoaderOEMNr;

        public string LoaderOEMNr
        {
            get { return strLoaderOEMNr; }
            set { strLoaderOEMNr = value; }
        }

        private string strLoaderInfo;

        public string LoaderInfo
        {
            get { return strLoaderInfo; }
            set { strLoaderInfo = value; }
        }

        /// <summary>
        /// LoaderDate is text like the other block dates, independent of the Zenririx programming
        /// and manufacturing dates further down.
        /// </summary>
        private string strLoaderDate;

        public string LoaderDate
        {
            get { return strLoaderDate; }
            set { strLoaderDate = value; }
        }

        /// <summary>
        /// Control system block; its five strings are defaulted together in the third group of the
        /// constructor.
        /// </summary>
        private string strControlSystemVersion;

        public string ControlSystemVersion
        {
            get { return strControlSystemVersion; }
            set { strControlSystemVersion = value; }
        }

        private string strControlSystemSAPNr;

        public string ControlSystemSAPNr
        {
            get { return strControlSystemSAPNr; }
            set { strControlSystemSAPNr = value; }
        }

        private string strControlSystemOEMNr;

        public string ControlSystemOEMNr
        {
            get { return strControlSystemOEMNr; }
            set { strControlSystemOEMNr = value; }
        }

        private string strControlSystemInfo;

        public string ControlSystemInfo
        {
            get { return strControlSystemInfo; }
            set { strControlSystemInfo = value; }
        }

        private string strControlSystemDate;

        public string ControlSystemDate
        {
            get { return strControlSystemDate; }
            set { strControlSystemDate = value; }
        }

        /// <summary>
        /// Application software block, kept apart from the application dataset block that follows;
        /// the two sets of five strings do not share or copy values.
        /// </summary>
        private string strAppSoftwareVersion;

        public string AppSoftwareVersion
        {
            get { return strAppSoftwareVersion; }
            set { strAppSoftwareVersion = value; }
        }

        private string strAppSoftwareSAPNr;

        public string AppSoftwareSAPNr
        {
            get { return strAppSoftwareSAPNr; }
            set { strAppSoftwareSAPNr = value; }
        }

        private string strAppSoftwareOEMNr;

        public string AppSoftwareOEMNr
        {
            get { return strAppSoftwareOEMNr; }
            set { strAppSoftwareOEMNr = value; }
        }

        private string strAppSoftwareInfo;

        public string AppSoftwareInfo
        {
            get { return strAppSoftwareInfo; }
            set { strAppSoftwareInfo = value; }
        }

        /// <summary>
        /// AppSoftwareDate and AppDatasetDate are separate strings, so a caller filling one does
        /// not change the other.
        /// </summary>
        private string strAppSoftwareDate;

        public string AppSoftwareDate
        {
            get { return strAppSoftwareDate; }
            set { strAppSoftwareDate = value; }
        }

        /// <summary>
        /// Application dataset block, defaulted in the fifth constructor group directly after the
        /// application software block.
        /// </summary>
        private string strAppDatasetVersion;

        public string AppDatasetVersion
        {
            get { return strAppDatasetVersion; }
            set { strAppDatasetVersion = value; }
        }

        private string strAppDatasetSAPNr;

        public string AppDatasetSAPNr
        {
            get { return strAppDatasetSAPNr; }
            set { strAppDatasetSAPNr = value; }
        }

        private string strAppDatasetOEMNr;

        public string AppDatasetOEMNr
        {
            get { return strAppDatasetOEMNr; }
            set { strAppDatasetOEMNr = value; }
        }

        private string strAppDatasetInfo;

        public string AppDatasetInfo
        {
            get { return strAppDatasetInfo; }
            set { strAppDatasetInfo = value; }
        }

        private string strAppDatasetDate;

        public string AppDatasetDate
        {
            get { return strAppDatasetDate; }
            set { strAppDatasetDate = value; }
        }

        /// <summary>
        /// Product block; like every block it has no link to the Hardware block values even where
        /// the property names match in suffix.
        /// </summary>
        private string strProductVersion;

        public string ProductVersion
        {
            get { return strProductVersion; }
            set { strProductVersion = value; }
        }

        private string strProductSAPNr;

        public string ProductSAPNr
        {
            get { return strProductSAPNr; }
            set { strProductSAPNr = value; }
        }

        private string strProductOEMNr;

        public string ProductOEMNr
        {
            get { return strProductOEMNr; }
            set { strProductOEMNr = value; }
        }

        private string strProductInfo;

        public string ProductInfo
        {
            get { return strProductInfo; }
            set { strProductInfo = value; }
        }

        private string strProductDate;

        public string ProductDate
        {
            get { return strProductDate; }
            set { strProductDate = value; }
        }

        /// <summary>
        /// Safety control is split into a software block and a dataset block, ten strings in all,
        /// defaulted in two consecutive constructor groups.
        /// </summary>
        private string strSafetyControlSoftwareVersion;

        public string SafetyControlSoftwareVersion
        {
            get { return strSafetyControlSoftwareVersion; }
            set { strSafetyControlSoftwareVersion = value; }
        }

        private string strSafetyControlSoftwareSAPNr;

        public string SafetyControlSoftwareSAPNr
        {
            get { return strSafetyControlSoftwareSAPNr; }
            set { strSafetyControlSoftwareSAPNr = value; }
        }

        private string strSafetyControlSoftwareOEMNr;

        public string SafetyControlSoftwareOEMNr
        {
            get { return strSafetyControlSoftwareOEMNr; }
            set { strSafetyControlSoftwareOEMNr = value; }
        }

        private string strSafetyControlSoftwareInfo;

        public string SafetyControlSoftwareInfo
        {
            get { return strSafetyControlSoftwareInfo; }
            set { strSafetyControlSoftwareInfo = value; }
        }

        private string strSafetyControlSoftwareDate;

        public string SafetyControlSoftwareDate
        {
            get { return strSafetyControlSoftwareDate; }
            set { strSafetyControlSoftwareDate = value; }
        }

        /// <summary>
        /// Safety control dataset block; its Version is stored separately from
        /// SafetyControlSoftwareVersion, and nothing here checks that the two match.
        /// </summary>
        private string strSafetyControlDataSetVersion;

        public string SafetyControlDataSetVersion
        {
            get { return strSafetyControlDataSetVersion; }
            set { strSafetyControlDataSetVersion = value; }
        }

        private string strSafetyControlDataSetSAPNr;

        public string SafetyControlDataSetSAPNr
        {
            get { return strSafetyControlDataSetSAPNr; }
            set { strSafetyControlDataSetSAPNr = value; }
        }

        private string strSafetyControlDataSetOEMNr;

        public string SafetyControlDataSetOEMNr
        {
            get { return strSafetyControlDataSetOEMNr; }
            set { strSafetyControlDataSetOEMNr = value; }
        }

        private string strSafetyControlDataSetInfo;

        public string SafetyControlDataSetInfo
        {
            get { return strSafetyControlDataSetInfo; }
            set { strSafetyControlDataSetInfo = value; }
        }

        private string strSafetyControlDataSetDate;

        public string SafetyControlDataSetDate
        {
            get { return strSafetyControlDataSetDate; }
            set { strSafetyControlDataSetDate = value; }
        }

        /// <summary>
        /// Engine control is split the same way as safety control, into a software block and a
        /// dataset block of five strings each.
        /// </summary>
        private string strEngineControlSoftwareVersion;

        public string EngineControlSoftwareVersion
        {
            get { return strEngineControlSoftwareVersion; }
            set { strEngineControlSoftwareVersion = value; }
        }

        private string strEngineControlSoftwareSAPNr;

        public string EngineControlSoftwareSAPNr
        {
            get { return strEngineControlSoftwareSAPNr; }
            set { strEngineControlSoftwareSAPNr = value; }
        }

        private string strEngineControlSoftwareOEMNr;

        public string EngineControlSoftwareOEMNr
        {
            get { return strEngineControlSoftwareOEMNr; }
            set { strEngineControlSoftwareOEMNr = value; }
        }

        private string strEngineControlSoftwareInfo;

        public string EngineControlSoftwareInfo
        {
            get { return strEngineControlSoftwareInfo; }
            set { strEngineControlSoftwareInfo = value; }
        }

        private string strEngineControlSoftwareDate;

        public string EngineControlSoftwareDate
        {
            get { return strEngineControlSoftwareDate; }
            set { strEngineControlSoftwareDate = value; }
        }

        /// <summary>
        /// Engine control dataset block, the last of the ten; it is also the last block the
        /// constructor defaults before the Zenririx entries.
        /// </summary>
        private string strEngineControlDataSetVersion;

        public string EngineControlDataSetVersion
        {
            get { return strEngineControlDataSetVersion; }
            set { strEngineControlDataSetVersion = value; }
        }

        private string strEngineControlDataSetSAPNr;

        public string EngineControlDataSetSAPNr
        {
            get { return strEngineControlDataSetSAPNr; }
            set { strEngineControlDataSetSAPNr = value; }
        }

        private string strEngineControlDataSetOEMNr;

        public string EngineControlDataSetOEMNr
        {
            get { return strEngineControlDataSetOEMNr; }
            set { strEngineControlDataSetOEMNr = value; }
        }

        private string strEngineControlDataSetInfo;

        public string EngineControlDataSetInfo
        {
            get { return strEngineControlDataSetInfo; }
            set { strEngineControlDataSetInfo = value; }
        }

        private string strEngineControlDataSetDate;

        public string EngineControlDataSetDate
        {
            get { return strEngineControlDataSetDate; }
            set { strEngineControlDataSetDate = value; }
        }

        /// <summary>
        /// The Zenririx entries below are kept apart from the blocks above and have no fixed
        /// five-part layout; each is a single string with its own default in the constructor.
        /// </summary>
        private string strZenririxECUIdentificationScalingTable;

        public string ZenririxECUIdentificationScalingTable
        {
            get { return strZenririxECUIdentificationScalingTable; }
            set { strZenririxECUIdentificationScalingTable = value; }
        }

        /// <summary>
        /// Each Zenririx property wraps one string field with no transformation on get or set, so a
        /// reader gets back exactly the text last stored.
        /// </summary>
        private string strZenririxECUSystemSupplierName;

        public string ZenririxECUSystemSupplierName
        {
            get { return strZenririxECUSystemSupplierName; }
            set { strZenririxECUSystemSupplierName = value; }
        }

        /// <summary>
        /// ZenririxECUProgrammingDate is text with no format check and is independent of the Date
        /// fields in the blocks above.
        /// </summary>
        private string strZenririxECUProgrammingDate;

        public string ZenririxECUProgrammingDate
        {
            get { return strZenririxECUProgrammingDate; }
            set { strZenririxECUProgrammingDate = value; }
        }

        /// <summary>
        /// ZenririxECUHardwareSerialNumber sits in the first Zenririx group of six, which the
        /// constructor defaults before the second group.
        /// </summary>
        private string strZenririxECUHardwareSerialNumber;

        public string ZenririxECUHardwareSerialNumber
        {
            get { return strZenririxECUHardwareSerialNumber; }
            set { strZenririxECUHardwareSerialNumber = value; }
        }

        private string strZenririxECUIdentification;

        public string ZenririxECUIdentification
        {
            get { return strZenririxECUIdentification; }
            set { strZenririxECUIdentification = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this property is declared above the field it wraps; C# allows
        /// members in any order, so the constructor's assignment still reaches
        /// strZenririxDeviceType.
        /// </summary>
        public string ZenririxDeviceType
        {
            get { return strZenririxDeviceType; }
            set { strZenririxDeviceType = value; }
        }

        private string strZenririxDeviceType;

        /// <summary>
        /// yC1 and yC2 are two independent strings. Nothing here ties one to the other, and the
        /// constructor defaults them one after the other at the start of the second Zenririx group.
        /// </summary>
        private string strZenririxSoftwareManufacturingDateyC1;

        public string ZenririxSoftwareManufacturingDateyC1
        {
            get { return strZenririxSoftwareManufacturingDateyC1; }
            set { strZenririxSoftwareManufacturingDateyC1 = value; }
        }

        private string strZenririxSoftwareManufacturingDateyC2;

        public string ZenririxSoftwareManufacturingDateyC2
        {
            get { return strZenririxSoftwareManufacturingDateyC2; }
            set { strZenririxSoftwareManufacturingDateyC2 = value; }
        }

        private string strZenririxDataSetManufacturingDate;

        public string ZenririxDataSetManufacturingDate
        {
            get { return strZenririxDataSetManufacturingDate; }
            set { strZenririxDataSetManufacturingDate = value; }
        }

        private string strZenririxHardwareManufacturingDate;

        public string ZenririxHardwareManufacturingDate
        {
            get { return strZenririxHardwareManufacturingDate; }
            set { strZenririxHardwareManufacturingDate = value; }
        }

        /// <summary>
        /// No code in this class copies or compares this value with any other identification field.
        /// </summary>
        private string strZenririxVehicleIdentificationNumber;

        public string ZenririxVehicleIdentificationNumber
        {
            get { return strZenririxVehicleIdentificationNumber; }
            set { strZenririxVehicleIdentificationNumber = value; }
        }

        private string strZenririxVehicleManufactrerECUHardwareNumber;

        public string ZenririxVehicleManufactrerECUHardwareNumber
        {
            get { return strZenririxVehicleManufactrerECUHardwareNumber; }
            set { strZenririxVehicleManufactrerECUHardwareNumber = value; }
        }

        private string strZenririxHardwareIdentification;

        public string ZenririxHardwareIdentification
        {
            get { return strZenririxHardwareIdentification; }
            set { strZenririxHardwareIdentification = value; }
        }

        /// <summary>
        /// Separate from HardwareVersion in the Hardware block; both start as not available, and
        /// neither setter updates the other.
        /// </summary>
        private string strZenririxHardwareVersion;

        public string ZenririxHardwareVersion
        {
            get { return strZenririxHardwareVersion; }
            set { strZenririxHardwareVersion = value; }
        }

        private string strZenririxSystemSupplierSoftwareNumber;

        public string ZenririxSystemSupplierSoftwareNumber
        {
            get { return strZenririxSystemSupplierSoftwareNumber; }
            set { strZenririxSystemSupplierSoftwareNumber = value; }
        }

        private string strZenririxSystemSupplierSoftwareVersionNumber;

        public string ZenririxSystemSupplierSoftwareVersionNumber
        {
            get { return strZenririxSystemSupplierSoftwareVersionNumber; }
            set { strZenririxSystemSupplierSoftwareVersionNumber = value; }
        }

        private string strZenririxSystemSupplierBootLoaderVersion;

        public string ZenririxSystemSupplierBootLoaderVersion
        {
            get { return strZenririxSystemSupplierBootLoaderVersion; }
            set { strZenririxSystemSupplierBootLoaderVersion = value; }
        }

        /// <summary>
        /// Last Zenririx entry; it is also the last string the constructor defaults before clearing
        /// DataIsValid.
        /// </summary>
        private string strZenririxSystemSupplierOEMid;

        public string ZenririxSystemSupplierOEMid
        {
            get { return strZenririxSystemSupplierOEMid; }
            set { strZenririxSystemSupplierOEMid = value; }
        }

        /// <summary>
        /// Assigns through the properties rather than the backing fields, so any logic later added
        /// to a setter would also run here with the not-available value. The order of the
        /// assignments does not matter while no setter reads another member.
        /// </summary>
        public KWP_DIWAhybrid_EcuIdentDataField()
        {
            // Each block of five is defaulted together, in the order the blocks are declared. A
            // new property needs its own line here, or it starts as null instead of the
            // not-available text.
            HardwareVersion = Constants.strNotAvailable;
            HardwareSAPNr = Constants.strNotAvailable;
            HardwareOEMNr = Constants.strNotAvailable;
            HardwareInfo = Constants.strNotAvailable;
            HardwareDate = Constants.strNotAvailable;

            LoaderVersion = Constants.strNotAvailable;
            LoaderSAPNr = Constants.strNotAvailable;
            LoaderOEMNr = Constants.strNotAvailable;
            LoaderInfo = Constants.strNotAvailable;
            LoaderDate = Constants.strNotAvailable;

            ControlSystemVersion = Constants.strNotAvailable;
            ControlSystemSAPNr = Constants.strNotAvailable;
            ControlSystemOEMNr = Constants.strNotAvailable;
            ControlSystemInfo = Constants.strNotAvailable;
            ControlSystemDate = Constants.strNotAvailable;

            AppSoftwareVersion = Constants.strNotAvailable;
            AppSoftwareSAPNr = Constants.strNotAvailable;
            AppSoftwareOEMNr = Constants.strNotAvailable;
            AppSoftwareInfo = Constants.strNotAvailable;
            AppSoftwareDate = Constants.strNotAvailable;

            AppDatasetVersion = Constants.strNotAvailable;
            AppDatasetSAPNr = Constants.strNotAvailable;
            AppDatasetOEMNr = Constants.strNotAvailable;
            AppDatasetInfo = Constants.strNotAvailable;
            AppDatasetDate = Constants.strNotAvailable;

            ProductVersion = Constants.strNotAvailable;
            ProductSAPNr = Constants.strNotAvailable;
            ProductOEMNr = Constants.strNotAvailable;
            ProductInfo = Constants.strNotAvailable;
            ProductDate = Constants.strNotAvailable;

            SafetyControlSoftwareVersion = Constants.strNotAvailable;
            SafetyControlSoftwareSAPNr = Constants.strNotAvailable;
            SafetyControlSoftwareOEMNr = Constants.strNotAvailable;
            SafetyControlSoftwareInfo = Constants.strNotAvailable;
            SafetyControlSoftwareDate = Constants.strNotAvailable;

            SafetyControlDataSetVersion = Constants.strNotAvailable;
            SafetyControlDataSetSAPNr = Constants.strNotAvailable;
            SafetyControlDataSetOEMNr = Constants.strNotAvailable;
            SafetyControlDataSetInfo = Constants.strNotAvailable;
            SafetyControlDataSetDate = Constants.strNotAvailable;

            EngineControlSoftwareVersion = Constants.strNotAvailable;
            EngineControlSoftwareSAPNr = Constants.strNotAvailable;
            EngineControlSoftwareOEMNr = Constants.strNotAvailable;
            EngineControlSoftwareInfo = Constants.strNotAvailable;
            EngineControlSoftwareDate = Constants.strNotAvailable;

            EngineControlDataSetVersion = Constants.strNotAvailable;
            EngineControlDataSetSAPNr = Constants.strNotAvailable;
            EngineControlDataSetOEMNr = Constants.strNotAvailable;
            EngineControlDataSetInfo = Constants.strNotAvailable;
            EngineControlDataSetDate = Constants.strNotAvailable;

            // First Zenririx group, the six entries ending with ZenririxDeviceType.
            ZenririxECUIdentificationScalingTable = Constants.strNotAvailable;
            ZenririxECUSystemSupplierName = Constants.strNotAvailable;
            ZenririxECUProgrammingDate = Constants.strNotAvailable;
            ZenririxECUHardwareSerialNumber = Constants.strNotAvailable;
            ZenririxECUIdentification = Constants.strNotAvailable;
            ZenririxDeviceType = Constants.strNotAvailable;

            // Second Zenririx group, the twelve remaining entries, bringing the Zenririx total to
            // eighteen.
            ZenririxSoftwareManufacturingDateyC1 = Constants.strNotAvailable;
            ZenririxSoftwareManufacturingDateyC2 = Constants.strNotAvailable;
            ZenririxDataSetManufacturingDate = Constants.strNotAvailable;
            ZenririxHardwareManufacturingDate = Constants.strNotAvailable;
            ZenririxVehicleIdentificationNumber = Constants.strNotAvailable;
            ZenririxVehicleManufactrerECUHardwareNumber = Constants.strNotAvailable;
            ZenririxHardwareIdentification = Constants.strNotAvailable;
            ZenririxHardwareVersion = Constants.strNotAvailable;
            ZenririxSystemSupplierSoftwareNumber = Constants.strNotAvailable;
            ZenririxSystemSupplierSoftwareVersionNumber = Constants.strNotAvailable;
            ZenririxSystemSupplierBootLoaderVersion = Constants.strNotAvailable;
            ZenririxSystemSupplierOEMid = Constants.strNotAvailable;

            // Cleared last so the object reads as not holding unit data until some caller sets the
            // flag; the not-available strings alone do not mark it valid.
            DataIsValid = false;
        }
    }
}
