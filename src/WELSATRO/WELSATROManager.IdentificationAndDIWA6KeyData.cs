/*
 * Fills a RIOobject's identification section from DIWA5H, DIWA3 E310 and DIWA3 E200 ECU files, and
 * its key-data section from a DIWA6 UDS file. Each method takes the RIOobject, changes it in place
 * and returns that same reference, so callers can chain or ignore the return value. The DIWA5H and
 * E310 paths first pass the file's service data through a ServiceDataManager into
 * TransformServiceDataSetToInternalVariables, then copy the manager's shared strSD instance fields
 * into the result, so those fields must be read only after that call. The DIWA6 path gets its
 * figures from a KeyFigureManager instead and copies the E300 key figures across when they are
 * valid.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Security;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.WELSATRO
{
    public partial class WELSATROManager
    {
        #region private methods
        /// <summary>
        /// Identification for a DIWA5H file: values read from the ECU file itself go in first, then
        /// customer, engine, service, transmission and vehicle values taken from the strSD fields.
        /// If the file or its service data is not valid, nothing is assigned and the object is
        /// returned unchanged, including its DataIsValid flag, which this method never sets to
        /// false.
        /// </summary>
        private RIOobject GetDIWA5HIdentificationData(KWP_DIWA5H_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // Both validity flags must hold; the service-data check sits inside this one, so it is
            // read only for a file that is already valid.
            if (ecuFileDataObject.DataIsValid)
            {
                if (ecuFileDataObject.ServiceData.DataIsValid)
                {
                    // A new ServiceDataManager is built per call, so no parsed service data is
                    // kept between files here except what ends up in the strSD fields.
                    ServiceDataManager sDataM = new ServiceDataManager();
                    // This call comes before every strSD read below; moving any of those reads
                    // above it would copy whatever values an earlier file left in this manager
                    // instance.
                    this.TransformServiceDataSetToInternalVariables(sDataM.GetServiceData(ecuFileDataObject.ServiceData.ServiceData));
                    // These seven fields come straight from the ECU file object, not from service
                    // data, so they do not depend on the call above.
                    objRIOdata.IdentificationData.DateOFUpload = ecuFileDataObject.DateTime;
                    objRIOdata.IdentificationData.Filename = ecuFileDataObject.BasicFilename;
                    objRIOdata.IdentificationData.HardwareTyp = ecuFileDataObject.HardwareTyp;
                    objRIOdata.IdentificationData.ECUHardwareDescription = ecuFileDataObject.IdentificationData.HardwareVersion;
                    objRIOdata.IdentificationData.ECUSerialNumber = ecuFileDataObject.IdentificationData.ComponentTotalControlSerialNr;
                    objRIOdata.IdentificationData.ECUSoftwareVersion = ecuFileDataObject.IdentificationData.SoftwareVersion;
                    objRIOdata.IdentificationData.TotalControlSystem = ecuFileDataObject.IdentificationData.TotalControlVersion;

                    // From here on, customer details are copied from the strSD fields as they
                    // stand; they are assigned one to one with no checking or defaults.
                    objRIOdata.IdentificationData.BusNumber = this.strSDCustomerBusNumber;
                    objRIOdata.IdentificationData.Customer = this.strSDCustomer;
                    objRIOdata.IdentificationData.CustomerCity = this.strSDCustomerTown;
                    objRIOdata.IdentificationData.CustomerContact = this.strSDCustomerContact;
                    objRIOdata.IdentificationData.CustomerCountry = this.strSDCustomerCountry;
                    objRIOdata.IdentificationData.CustomerDepot = this.strSDCustomerDepot;
                    objRIOdata.IdentificationData.CustomerEMail = this.strSDCustomerMail;
                    objRIOdata.IdentificationData.CustomerPhone = this.strSDCustomerPhone;
                    objRIOdata.IdentificationData.CustomerRegistrationNumber = this.strSDCustomerRegistrationNumber;
                    objRIOdata.IdentificationData.CustomerWarrantyCode = this.strSDCustomerWarrantyCode;

                    objRIOdata.IdentificationData.EngineCubicCapacity = this.strSDEngineCubicCapacity;
                    objRIOdata.IdentificationData.EngineExhaustEmissionStandard = this.strSDEngineExhaustStandard;
                    objRIOdata.IdentificationData.EngineManufacturer = this.strSDEngineManufacturer;
                    objRIOdata.IdentificationData.EngineMaxTorque = this.strSDEngineMaxTorque;
                    objRIOdata.IdentificationData.EngineNominalSpeed = this.strSDEngineNominalSpeed;
                    objRIOdata.IdentificationData.EngineNumberOfCyclinders = this.strSDEngineCylinderNumber;
                    objRIOdata.IdentificationData.EnginePower = this.strSDEnginePower;
                    objRIOdata.IdentificationData.EngineType = this.strSDEngineTypeDesignation;

                    // The mapping here pairs MarketingCompany with strSDServiceProvider, while
                    // ServiceProvider further down takes strSDServiceEditor; keep that pairing
                    // when adding or moving fields.
                    objRIOdata.IdentificationData.MarketingCompany = this.strSDServiceProvider;

                    // Only the values stored under the Normal suffix are copied into
                    // OilManufacturer and OilType.
                    objRIOdata.IdentificationData.OilManufacturer = this.strSDTransmissionOilManufacturerNormal;
                    objRIOdata.IdentificationData.OilType = this.strSDTransmissionOiltypeNormal;

                    objRIOdata.IdentificationData.ServiceComment = this.strSDServiceComment;
                    objRIOdata.IdentificationData.ServiceEMail = this.strSDServiceMail;
                    objRIOdata.IdentificationData.ServiceInstallationLocationECU = this.strSDServiceInstallECU;
                    objRIOdata.IdentificationData.ServiceInstallationLocationOBD = this.strSDServiceInstallPlug;
                    objRIOdata.IdentificationData.ServiceProvider = this.strSDServiceEditor;
                    objRIOdata.IdentificationData.ServiceTelefon = this.strSDServicePhone;

                    objRIOdata.IdentificationData.Topography = this.strSDVehicleTopography;

                    // Generation and gear count are fixed strings for this file type rather than
                    // values read from service data.
                    objRIOdata.IdentificationData.TransmissionGeneration = "DIWAhybrid";
                    // The gear count is set only on this path; the E310 method leaves
                    // TransmissionNumberOfGears as it was.
                    objRIOdata.IdentificationData.TransmissionNumberOfGears = "4";
                    objRIOdata.IdentificationData.TransmissionType = this.strSDTransmissionType;
                    objRIOdata.IdentificationData.TransmissionModel = this.strSDTransmissionModel;
                    objRIOdata.IdentificationData.TransmissionModelInfo = this.strSDTransmissionTypeText;
                    objRIOdata.IdentificationData.TransmissionIAxle = this.strSDVehicleAxleRatio;
                    objRIOdata.IdentificationData.TransmissionVersion = this.strSDTransmissionVersion;

                    // The serial number goes through up to two fallbacks: the file's own value
                    // first, then the service-data value, then the not-available constant.
                    objRIOdata.IdentificationData.TransmissionSerialNumber = ecuFileDataObject.IdentificationData.ComponentTransmissionSerialNr;
                    // A value fails if it equals the not-available constant, is blank after
                    // trimming, or is shorter than six characters after trimming. For example,
                    // "12345" (five characters) fails and is replaced by
                    // strSDTransmissionSerialNumber, while "AB1234" passes and is kept.
                    if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                        objRIOdata.IdentificationData.TransmissionSerialNumber = this.strSDTransmissionSerialNumber;
                    // The same test runs again on whatever value is now in place, so a replacement
                    // from service data that also fails, such as "  XYZ " (three characters once
                    // trimmed), ends up as the not-available constant.
                    if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                        objRIOdata.IdentificationData.TransmissionSerialNumber = Constants.strNotAvailable;

                    objRIOdata.IdentificationData.VehicleApplication = this.strSDVehicleApplication;
                    objRIOdata.IdentificationData.VehicleCommisioningDate = this.strSDVehicleCommissioningDate;
                    objRIOdata.IdentificationData.VehicleIdentificationNumber = this.strSDVehicleVIN;
                    objRIOdata.IdentificationData.VehicleManufacturer = this.strSDVehicleManufacturer;
                    objRIOdata.IdentificationData.VehicleMaximumSpeed = this.strSDVehicleMaximumSpeed;
                    objRIOdata.IdentificationData.VehicleModel = this.strSDVehicleModel;
                    objRIOdata.IdentificationData.VehicleTyp = this.strSDVehicleTypeDesignation;
                    objRIOdata.IdentificationData.VehicleTyreTyp = this.strSDVehicleTyreType;
                    objRIOdata.IdentificationData.VehilceGrossWeight = this.strSDVehicleCurbWeigth;
                    // Set only once every field above has been assigned, so a true flag means the
                    // full set was filled from this file.
                    objRIOdata.IdentificationData.DataIsValid = true;
                }
            }
            // The same object that was passed in is returned, whether it was filled or not.
            return objRIOdata;
        }

        /// <summary>
        /// Identification for a DIWA3 E310 file; it follows the same steps and order as the DIWA5H
        /// method, using the same service-data call before the strSD reads.
        /// </summary>
        private RIOobject GetDIWA3E310IdentificationData(KWP_DIWA3_E310_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if (ecuFileDataObject.DataIsValid)
            {
                // As with DIWA5H, an invalid file or invalid service data leaves the object
                // completely unchanged.
                if (ecuFileDataObject.ServiceData.DataIsValid)
                {
                    ServiceDataManager sDataM = new ServiceDataManager();
                    // This must run before the strSD fields are read below, because those fields
                    // are shared across the manager's calls.
                    this.TransformServiceDataSetToInternalVariables(sDataM.GetServiceData(ecuFileDataObject.ServiceData.ServiceData));
                    objRIOdata.IdentificationData.DateOFUpload = ecuFileDataObject.DateTime;
                    objRIOdata.IdentificationData.Filename = ecuFileDataObject.BasicFilename;
                    objRIOdata.IdentificationData.HardwareTyp = ecuFileDataObject.HardwareTyp;
                    objRIOdata.IdentificationData.ECUHardwareDescription = ecuFileDataObject.IdentificationData.HardwareVersion;
                    objRIOdata.IdentificationData.ECUSerialNumber = ecuFileDataObject.IdentificationData.ComponentTotalControlSerialNr;
                    objRIOdata.IdentificationData.ECUSoftwareVersion = ecuFileDataObject.IdentificationData.SoftwareVersion;
                    objRIOdata.IdentificationData.TotalControlSystem = ecuFileDataObject.IdentificationData.TotalControlVersion;

                    objRIOdata.IdentificationData.BusNumber = this.strSDCustomerBusNumber;
                    objRIOdata.IdentificationData.Customer = this.strSDCustomer;
                    objRIOdata.IdentificationData.CustomerCity = this.strSDCustomerTown;
                    objRIOdata.IdentificationData.CustomerContact = this.strSDCustomerContact;
                    objRIOdata.IdentificationData.CustomerCountry = this.strSDCustomerCountry;
                    objRIOdata.IdentificationData.CustomerDepot = this.strSDCustomerDepot;
                    objRIOdata.IdentificationData.CustomerEMail = this.strSDCustomerMail;
                    objRIOdata.IdentificationData.CustomerPhone = this.strSDCustomerPhone;
                    objRIOdata.IdentificationData.CustomerRegistrationNumber = this.strSDCustomerRegistrationNumber;
                    objRIOdata.IdentificationData.CustomerWarrantyCode = this.strSDCustomerWarrantyCode;

                    objRIOdata.IdentificationData.EngineCubicCapacity = this.strSDEngineCubicCapacity;
                    objRIOdata.IdentificationData.EngineExhaustEmissionStandard = this.strSDEngineExhaustStandard;
                    objRIOdata.IdentificationData.EngineManufacturer = this.strSDEngineManufacturer;
                    objRIOdata.IdentificationData.EngineMaxTorque = this.strSDEngineMaxTorque;
                    objRIOdata.IdentificationData.EngineNominalSpeed = this.strSDEngineNominalSpeed;
                    objRIOdata.IdentificationData.EngineNumberOfCyclinders = this.strSDEngineCylinderNumber;
                    objRIOdata.IdentificationData.EnginePower = this.strSDEnginePower;
                    objRIOdata.IdentificationData.EngineType = this.strSDEngineTypeDesignation;

                    objRIOdata.IdentificationData.MarketingCompany = this.strSDServiceProvider;

                    objRIOdata.IdentificationData.OilManufacturer = this.strSDTransmissionOilManufacturerNormal;
                    objRIOdata.IdentificationData.OilType = this.strSDTransmissionOiltypeNormal;

                    objRIOdata.IdentificationData.ServiceComment = this.strSDServiceComment;
                    objRIOdata.IdentificationData.ServiceEMail = this.strSDServiceMail;
                    objRIOdata.IdentificationData.ServiceInstallationLocationECU = this.strSDServiceInstallECU;
                    objRIOdata.IdentificationData.ServiceInstallationLocationOBD = this.strSDServiceInstallPlug;
                    objRIOdata.IdentificationData.ServiceProvider = this.strSDServiceEditor;
                    objRIOdata.IdentificationData.ServiceTelefon = this.strSDServicePhone;

                    objRIOdata.IdentificationData.Topography = this.strSDVehicleTopography;

                    // Only the generation is fixed here; unlike DIWA5H, no gear count is written,
                    // so that field keeps any earlier value.
                    objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.3";                    
                    objRIOdata.IdentificationData.TransmissionType = this.strSDTransmissionType;
                    objRIOdata.IdentificationData.TransmissionModel = this.strSDTransmissionModel;
                    objRIOdata.IdentificationData.TransmissionModelInfo = this.strSDTransmissionTypeText;
                    objRIOdata.IdentificationData.TransmissionIAxle = this.strSDVehicleAxleRatio;
                    objRIOdata.IdentificationData.TransmissionVersion = this.strSDTransmissionVersion;

                    // The serial number falls back from the file value to the service-data value,
                    // then to the not-available constant, using the same six-character rule as the
                    // DIWA5H method.
                    objRIOdata.IdentificationData.TransmissionSerialNumber = ecuFileDataObject.IdentificationData.ComponentTransmissionSerialNr;
                    if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                        objRIOdata.IdentificationData.TransmissionSerialNumber = this.strSDTransmissionSerialNumber;
                    // The second test catches a service-data replacement that is itself missing,
                    // blank or too short.
                    if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" ||
                        objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                        objRIOdata.IdentificationData.TransmissionSerialNumber = Constants.strNotAvailable;

                    objRIOdata.IdentificationData.VehicleApplication = this.strSDVehicleApplication;
                    objRIOdata.IdentificationData.VehicleCommisioningDate = this.strSDVehicleCommissioningDate;
                    objRIOdata.IdentificationData.VehicleIdentificationNumber = this.strSDVehicleVIN;
                    objRIOdata.IdentificationData.VehicleManufacturer = this.strSDVehicleManufacturer;
                    objRIOdata.IdentificationData.VehicleMaximumSpeed = this.strSDVehicleMaximumSpeed;
                    objRIOdata.IdentificationData.VehicleModel = this.strSDVehicleModel;
                    objRIOdata.IdentificationData.VehicleTyp = this.strSDVehicleTypeDesignation;
                    objRIOdata.IdentificationData.VehicleTyreTyp = this.strSDVehicleTyreType;
                    objRIOdata.IdentificationData.VehilceGrossWeight = this.strSDVehicleCurbWeigth;
                    // The flag is raised only after a complete fill; if either validity check
                    // fails it is left as it was.
                    objRIOdata.IdentificationData.DataIsValid = true;
                }
            }
            // The same RIOobject reference is returned.
            return objRIOdata;
        }

        /// <summary>
        /// E200 files carry no service data, so the service and transmission fields are not taken
        /// from the strSD fields (those hold another file's values) and keep their not-available
        /// defaults. If the file is invalid, the passed object is returned untouched.
        /// </summary>
        private RIOobject GetDIWA3E200IdentificationData(KWP_DIWA3_E200_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {            
            // Only the file's own validity is checked; no service data is read on this path.
            if (ecuFileDataObject.DataIsValid)
            {
            objRIOdata.IdentificationData.DateOFUpload = ecuFileDataObject.DateTime;
            objRIOdata.IdentificationData.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.IdentificationData.HardwareTyp = ecuFileDataObject.HardwareTyp;
            // E200 files take HardwareInfo and ECUSerialNumber from their identification block,
            // where the other two methods use HardwareVersion and ComponentTotalControlSerialNr.
            objRIOdata.IdentificationData.ECUHardwareDescription = ecuFileDataObject.IdentificationData.HardwareInfo;
            objRIOdata.IdentificationData.ECUSerialNumber = ecuFileDataObject.IdentificationData.ECUSerialNumber;
            objRIOdata.IdentificationData.ECUSoftwareVersion = ecuFileDataObject.IdentificationData.SoftwareVersion;
            // Shares the "DIWA.3" generation string with the E310 path, so the generation alone
            // does not tell the two file types apart.
            objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.3";            
            // This flag is set only after the validity check above has passed.
            objRIOdata.IdentificationData.DataIsValid = true;
            }
            // The object is returned as passed in when the file is invalid, with no fields
            // changed.
            return objRIOdata;
        }

        /// <summary>
        /// Looks up one UDS identification value by its DID and always returns a string: the
        /// field's Value when a match exists, otherwise the literal "n.a.".
        /// </summary>
        private string CheckForUDSIdentificationValue(List<UDSIdentifactionDataField> parameterList, string did)
        {
            try
            {
                // List.Find returns the first element whose DID equals the argument exactly, using
                // case-sensitive string equality, or null when none does. With duplicate DIDs,
                // only the earliest one counts.
                UDSIdentifactionDataField dataField = parameterList.Find(x => x.DID == did);
                // A null result means no field has that DID, which is reported the same way as a
                // failure: as "n.a." rather than an empty string.
                if (dataField != null)
                    return dataField.Value;
                else
                    return "n.a.";
            }
            catch (Exception ex)
            {
                // Any exception during the lookup is logged through a new Logger and then
                // swallowed, so callers never see it and cannot tell it apart from a missing DID.
                BasicApplicationLayer.IO.Logging.Logger logg = new BasicApplicationLayer.IO.Logging.Logger();
                logg.Log(ex);
                // The fallback here is the literal "n.a." string, not Constants.strNotAvailable,
                // which the identification methods above use.
                return "n.a.";
            }
        }

        /// <summary>
        /// Fills Keydata.E300KeyData from a DIWA6 file's runtime data when three gates pass in
        /// order: runtime data valid, first data field valid, and that field's ID equal to 0. Each
        /// path sets a different subset of the validity flags, as marked below, so callers should
        /// check the flag that matches the path they rely on.
        /// </summary>
        private RIOobject GetDIWA6KeyData(UDS_DIWA6_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // set mileage, driving time and fuel consumption oh the key data object
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // Only the first data field is checked; later fields in DataFields do not affect
                // whether key figures are produced.
                if (ecuFileDataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    // An ID of 0 is required here before any key figures are computed; any other
                    // ID takes the else branch.
                    if (ecuFileDataObject.RuntimeData.DataFields[0].ID == 0)
                    {
                        // The key figures are worked out from the whole ECU file object by
                        // KeyFigureManager, not from the single data field checked above.
                        KeyFigureManager keyFigureManager = new KeyFigureManager();
                        DIWAKeyFigues diwaKeyFig = keyFigureManager.GetDIWAKeyFigures(ecuFileDataObject);
                        // Both the overall result and its E300 part must be valid before anything
                        // is copied; if either fails, no figure is written.
                        if (diwaKeyFig.DataIsValid && diwaKeyFig.E300keyData.DataIsValid)
                        {
                            // Each E300 figure is copied field by field, one to one, with no
                            // conversion or rounding.
                            objRIOdata.Keydata.E300KeyData.AverageSpeedForwardEngaged = diwaKeyFig.E300keyData.AverageSpeedForwardEngaged;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedSORT = diwaKeyFig.E300keyData.AverageSpeedSORT;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithoutStops = diwaKeyFig.E300keyData.AverageSpeedWithoutStops;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithStops = diwaKeyFig.E300keyData.AverageSpeedWithStops;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureRetOil = diwaKeyFig.E300keyData.AverageTemperatureRetOil;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureTransOil = diwaKeyFig.E300keyData.AverageTemperatureTransOil;
                            objRIOdata.Keydata.E300KeyData.BlockedBrakePoint = diwaKeyFig.E300keyData.BlockedBrakePoint;

                            // The header parameters are copied along with the figures, so the
                            // result keeps the metadata that describes how the figures were
                            // accumulated.
                            objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue = diwaKeyFig.E300keyData.HeaderParameterAxisCorrectionValue;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterCorrectionGearTransmissionRatio = diwaKeyFig.E300keyData.HeaderParameterCorrectionGearTransmissionRatio;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius = diwaKeyFig.E300keyData.HeaderParameterDynamicTireRadius;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCycles = diwaKeyFig.E300keyData.HeaderParameterNumOfOperationCycles;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCyclesHidden = diwaKeyFig.E300keyData.HeaderParameterNumOfOperationCyclesHidden;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoConsistence = diwaKeyFig.E300keyData.HeaderParameterReasonsForNoConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoCumulation = diwaKeyFig.E300keyData.HeaderParameterReasonsForNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterStartAddress = diwaKeyFig.E300keyData.HeaderParameterStartAddress;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfConsistence = diwaKeyFig.E300keyData.HeaderParameterTimeSlicesOfConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfNoCumulation = diwaKeyFig.E300keyData.HeaderParameterTimeSlicesOfNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterVersionTyp = diwaKeyFig.E300keyData.HeaderParameterVersionTyp;
                            // Per-gear mileage and drive-time shares are copied for gears one to
                            // six, and shift counts for each adjacent pair from 1-2 to 5-6.
                            objRIOdata.Keydata.E300KeyData.Mileage1Gear = diwaKeyFig.E300keyData.Mileage1Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage2Gear = diwaKeyFig.E300keyData.Mileage2Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage3Gear = diwaKeyFig.E300keyData.Mileage3Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage4Gear = diwaKeyFig.E300keyData.Mileage4Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage5Gear = diwaKeyFig.E300keyData.Mileage5Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage6Gear = diwaKeyFig.E300keyData.Mileage6Gear;
                            objRIOdata.Keydata.E300KeyData.NumOfBrakingsPerKm = diwaKeyFig.E300keyData.NumOfBrakingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts = diwaKeyFig.E300keyData.NumOfGearShifts;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts1_2 = diwaKeyFig.E300keyData.NumOfGearShifts1_2;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts2_3 = diwaKeyFig.E300keyData.NumOfGearShifts2_3;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts3_4 = diwaKeyFig.E300keyData.NumOfGearShifts3_4;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts4_5 = diwaKeyFig.E300keyData.NumOfGearShifts4_5;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts5_6 = diwaKeyFig.E300keyData.NumOfGearShifts5_6;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShiftsPerHour = diwaKeyFig.E300keyData.NumOfGearShiftsPerHour;
                            objRIOdata.Keydata.E300KeyData.NumOfShiftingsPerKm = diwaKeyFig.E300keyData.NumOfShiftingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfStopsPerKm = diwaKeyFig.E300keyData.NumOfStopsPerKm;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime1Gear = diwaKeyFig.E300keyData.PartOfDriveTime1Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime2Gear = diwaKeyFig.E300keyData.PartOfDriveTime2Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime3Gear = diwaKeyFig.E300keyData.PartOfDriveTime3Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime4Gear = diwaKeyFig.E300keyData.PartOfDriveTime4Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime5Gear = diwaKeyFig.E300keyData.PartOfDriveTime5Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime6Gear = diwaKeyFig.E300keyData.PartOfDriveTime6Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfRetarderBraking = diwaKeyFig.E300keyData.PartOfRetarderBraking;
                            objRIOdata.Keydata.E300KeyData.RatioBrakeTimeToDriveTime = diwaKeyFig.E300keyData.RatioBrakeTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioCruiseTimeToDriveTime = diwaKeyFig.E300keyData.RatioCruiseTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioDriveToStandstillTime = diwaKeyFig.E300keyData.RatioDriveToStandstillTime;
                            objRIOdata.Keydata.E300KeyData.RatioLoadTimeToDriveTime = diwaKeyFig.E300keyData.RatioLoadTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RetOilAgingIndex = diwaKeyFig.E300keyData.RetOilAgingIndex;
                            objRIOdata.Keydata.E300KeyData.RuntimeVersion = diwaKeyFig.E300keyData.RuntimeVersion;
                            objRIOdata.Keydata.E300KeyData.TotalFuelConsumption = diwaKeyFig.E300keyData.TotalFuelConsumption;
                            objRIOdata.Keydata.E300KeyData.TotalMileage = diwaKeyFig.E300keyData.TotalMileage;
                            objRIOdata.Keydata.E300KeyData.TotalTime = diwaKeyFig.E300keyData.TotalTime;
                            // Set only after the whole copy is done, so a true flag means every
                            // E300 figure above came from this file.
                            objRIOdata.Keydata.E300KeyData.DataIsValid = true;
                        }
                        else    // key figures or e300 data not valid
                        {
                            // No figures are written on this branch, so any values already in
                            // E300KeyData stay as they were.
                            objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                        }
                        // On this path, the outer Keydata flag is made to mirror the E300 flag, so
                        // Keydata.DataIsValid is true exactly when the E300 copy succeeded.
                        if (objRIOdata.Keydata.E300KeyData.DataIsValid)
                            objRIOdata.Keydata.DataIsValid = true;
                        else
                        {
                            objRIOdata.Keydata.DataIsValid = false;
                        }
                    }
                    else
                    {
                        // When the ID is not 0, only the outer Keydata flag is cleared;
                        // E300KeyData.DataIsValid keeps whatever value it had.
                        objRIOdata.Keydata.DataIsValid = false;
                    }
                }
                else
                {
                    // When the first data field is invalid, only the E300 flag is cleared;
                    // Keydata.DataIsValid is not changed on this path.
                    objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                }
            }
            else
            {
                // When the runtime data is invalid, as on the branch above, only
                // E300KeyData.DataIsValid is set to false.
                objRIOdata.Keydata.E300KeyData.DataIsValid = false;
            }
            // The same RIOobject reference is returned on every path.
            return objRIOdata;
        }
        #endregion
    }
}
