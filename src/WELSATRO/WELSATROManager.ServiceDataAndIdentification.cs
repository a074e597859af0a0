/*
 * Fills the identification part of a RIOobject from one of two ECU file kinds: a UDS DIWA6 file or
 * a KWP DIWA5 file. Each Get method first checks that the file and its service data are valid. It
 * then passes the raw service data through a new ServiceDataManager into
 * TransformServiceDataSetToInternalVariables. That method resets the shared strSD string fields to
 * Constants.strNotAvailable and overwrites those the data set supplies. The Get method then copies
 * the strSD fields, together with values read directly from the file's identification data, into
 * objRIOdata.IdentificationData and marks it valid, so the transform must always run before the
 * copy.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// Class used to extract values for all 400 WELSATRO fields from the FDF Ecu File
    /// </summary>
	public partial class WELSATROManager
    {

        #region WELSATRO specific service data transformation functions

        /// <summary>
        /// Extracts the service data values from the parent ServiceDataManager object and writes those in the local and matching variables
        /// </summary>
        /// <param name="ServiceRawData">Object containing the raw service data read for the current ECU</param>
        void TransformServiceDataSetToInternalVariables(ServiceData ServiceRawData)
        {
            // Only a valid data set resets and refills the fields; when DataIsValid is false the
            // method does nothing and every strSD field keeps whatever value it held before the
            // call.
            if (ServiceRawData.DataIsValid)
            {

                // Identification
                strSDVehicleManufacturer = Constants.strNotAvailable;
                strSDVehicleTypeDesignation = Constants.strNotAvailable;
                strSDVehicleModel = Constants.strNotAvailable;
                strSDVehicleChassisNumber = Constants.strNotAvailable;
                strSDVehicleVIN = Constants.strNotAvailable;
                strSDVehicleBusNumber = Constants.strNotAvailable;
                strSDVehicleCommissioningDate = Constants.strNotAvailable;
                strSDVehicleCurbWeigth = Constants.strNotAvailable;
                strSDVehicleMaximumSpeed = Constants.strNotAvailable;
                strSDVehicleApplication = Constants.strNotAvailable;
                strSDVehicleTopography = Constants.strNotAvailable;
                strSDVehicleTyreType = Constants.strNotAvailable;
                strSDVehicleAxleRatio = Constants.strNotAvailable;
                strSDEngineManufacturer = Constants.strNotAvailable;
                strSDEngineTypeDesignation = Constants.strNotAvailable;
                strSDEngineMaxTorque = Constants.strNotAvailable;
                strSDEnginePower = Constants.strNotAvailable;
                strSDEngineNominalSpeed = Constants.strNotAvailable;
                strSDEngineCubicCapacity = Constants.strNotAvailable;
                strSDEngineCylinderNumber = Constants.strNotAvailable;
                strSDEngineExhaustStandard = Constants.strNotAvailable;
                // strSDTransmissionSerialNumber is only the second choice for the transmission
                // serial in both Get methods; they prefer the serial read from the ECU
                // identification data.
                strSDTransmissionSerialNumber = Constants.strNotAvailable;
                strSDTransmissionType = Constants.strNotAvailable;
                strSDTransmissionModel = Constants.strNotAvailable;
                strSDTransmissionTypeText = Constants.strNotAvailable;
                strSDTransmissionVersion = Constants.strNotAvailable;
                // The Normal oil pair is the one the Get methods copy into OilManufacturer and
                // OilType.
                strSDTransmissionOilManufacturerNormal = Constants.strNotAvailable;
                strSDTransmissionOiltypeNormal = Constants.strNotAvailable;
                strSDTransmissionOilManufacturerLong = Constants.strNotAvailable;
                strSDTransmissionOilTypLong = Constants.strNotAvailable;
                strSDCustomer = Constants.strNotAvailable;
                strSDCustomerCountry = Constants.strNotAvailable;
                strSDCustomerTown = Constants.strNotAvailable;
                strSDCustomerContact = Constants.strNotAvailable;
                strSDCustomerPhone = Constants.strNotAvailable;
                strSDCustomerMail = Constants.strNotAvailable;
                strSDCustomerBusNumber = Constants.strNotAvailable;
                strSDCustomerDepot = Constants.strNotAvailable;
                strSDCustomerRegistrationNumber = Constants.strNotAvailable;
                strSDCustomerWarrantyCode = Constants.strNotAvailable;
                strSDServiceProvider = Constants.strNotAvailable;
                strSDServiceEditor = Constants.strNotAvailable;
                strSDServicePhone = Constants.strNotAvailable;
                strSDServiceMail = Constants.strNotAvailable;
                strSDServiceInstallECU = Constants.strNotAvailable;
                strSDServiceInstallPlug = Constants.strNotAvailable;
                strSDServiceComment = Constants.strNotAvailable;
                strSDServiceGPRSNr = Constants.strNotAvailable;

                // Loop scratch variables; all three are reassigned from each entry before the
                // switch, so these initial values never reach a field.
                string strTemp = "";
                ServiceGroups tmpServG = ServiceGroups.Unknown;
                ServiceFields tmpServF = ServiceFields.Unknown;

                // Entries are handled in list order and each match overwrites its field, so a
                // duplicated group and field pair keeps the later value. For example, two
                // VehicleVIN entries "A" then "B" leave strSDVehicleVIN as "B". An empty list
                // leaves every field at strNotAvailable.
                for (int i = 0; i < ServiceRawData.Data.Count; i++)
                {
                    // The value is stored exactly as given, even when empty, so an entry with an
                    // empty Value replaces the strNotAvailable default with "". The serial-number
                    // checks in the Get methods treat that as missing; other fields pass it
                    // through.
                    strTemp = ServiceRawData.Data[i].Value;
                    tmpServG = ServiceRawData.Data[i].Group;
                    tmpServF = ServiceRawData.Data[i].Field;

                    // Dispatch is on the group first, then on the field within that group, so a
                    // field is recognised only under its own group. For example,
                    // ServiceFields.VehicleVIN arriving under ServiceGroups.Customer matches no
                    // inner case and is ignored. Groups or fields without a case, including
                    // Unknown, are skipped silently.
                    switch (tmpServG)
                    {
                        case ServiceGroups.Customer:
                            switch (tmpServF)
                            {
                                // CustomerBusNr, not VehicleBusNr, is the source of BusNumber in
                                // both Get methods.
                                case ServiceFields.Customer:
                                    strSDCustomer = strTemp;
                                    break;
                                case ServiceFields.CustomerBusNr:
                                    strSDCustomerBusNumber = strTemp;
                                    break;
                                case ServiceFields.CustomerContact:
                                    strSDCustomerContact = strTemp;
                                    break;
                                case ServiceFields.CustomerCountry:
                                    strSDCustomerCountry = strTemp;
                                    break;
                                case ServiceFields.CustomerDepot:
                                    strSDCustomerDepot = strTemp;
                                    break;
                                case ServiceFields.CustomerMail:
                                    strSDCustomerMail = strTemp;
                                    break;
                                case ServiceFields.CustomerPhone:
                                    strSDCustomerPhone = strTemp;
                                    break;
                                case ServiceFields.CustomerRegistrationNr:
                                    strSDCustomerRegistrationNumber = strTemp;
                                    break;
                                case ServiceFields.CustomerTown:
                                    strSDCustomerTown = strTemp;
                                    break;
                                case ServiceFields.CustomerWarrantyCode:
                                    strSDCustomerWarrantyCode = strTemp;
                                    break;
                            }
                            break;
                        // Engine values stay as raw strings from the data set; nothing is parsed
                        // or converted here, so a power or torque value reaches the RIO object
                        // exactly as text.
                        case ServiceGroups.Engine:
                            switch (tmpServF)
                            {
                                case ServiceFields.EngineCubicCapacity:
                                    strSDEngineCubicCapacity = strTemp;
                                    break;
                                case ServiceFields.EngineExhaustEmissionStandard:
                                    strSDEngineExhaustStandard = strTemp;
                                    break;
                                case ServiceFields.EngineManufacturer:
                                    strSDEngineManufacturer = strTemp;
                                    break;
                                case ServiceFields.EngineMaxTorque:
                                    strSDEngineMaxTorque = strTemp;
                                    break;
                                case ServiceFields.EngineNominalSpeed:
                                    strSDEngineNominalSpeed = strTemp;
                                    break;
                                case ServiceFields.EngineNrOfCylinders:
                                    strSDEngineCylinderNumber = strTemp;
                                    break;
                                case ServiceFields.EnginePower:
                                    strSDEnginePower = strTemp;
                                    break;
                                case ServiceFields.EngineTypeDesignation:
                                    strSDEngineTypeDesignation = strTemp;
                                    break;
                            }
                            break;
                        // ServiceLocationOfControlUnit and ServiceLocationOfDiagnosticTermir
                        // become the ECU and OBD installation locations in the Get methods. There,
                        // ServiceProvider feeds MarketingCompany and ServiceEditor feeds
                        // ServiceProvider.
                        case ServiceGroups.Service:
                            switch (tmpServF)
                            {
                                case ServiceFields.ServiceEditor:
                                    strSDServiceEditor = strTemp;
                                    break;
                                case ServiceFields.ServiceLocationOfControlUnit:
                                    strSDServiceInstallECU = strTemp;
                                    break;
                                case ServiceFields.ServiceLocationOfDiagnosticTermir:
                                    strSDServiceInstallPlug = strTemp;
                                    break;
                                case ServiceFields.ServiceMail:
                                    strSDServiceMail = strTemp;
                                    break;
                                case ServiceFields.ServicePhone:
                                    strSDServicePhone = strTemp;
                                    break;
                                case ServiceFields.ServiceProvider:
                                    strSDServiceProvider = strTemp;
                                    break;
                                case ServiceFields.ServiceGPRSModem:
                                    strSDServiceGPRSNr = strTemp;
                                    break;
                            }
                            break;
                        // The comment has its own group, separate from ServiceGroups.Service, so a
                        // ServiceComment field listed under Service matches no case and is not
                        // picked up.
                        case ServiceGroups.ServiceComment:
                            switch (tmpServF)
                            {
                                case ServiceFields.ServiceComment:
                                    strSDServiceComment = strTemp;
                                    break;
                            }
                            break;
                        // Every transmission field here is copied by the Get methods except the
                        // Long oil pair; the serial from this group is used only as a fallback
                        // there.
                        case ServiceGroups.Transmission:
                            switch (tmpServF)
                            {
                                case ServiceFields.TransmissionModel:
                                    strSDTransmissionModel = strTemp;
                                    break;
                                case ServiceFields.TransmissionOilManufacturerLong:
                                    strSDTransmissionOilManufacturerLong = strTemp;
                                    break;
                                case ServiceFields.TransmissionOilManufacturerNormal:
                                    strSDTransmissionOilManufacturerNormal = strTemp;
                                    break;
                                case ServiceFields.TransmissionOilTypeLong:
                                    strSDTransmissionOilTypLong = strTemp;
                                    break;
                                case ServiceFields.TransmissionOilTypeNormal:
                                    strSDTransmissionOiltypeNormal = strTemp;
                                    break;
                                case ServiceFields.TransmissionSerialNr:
                                    strSDTransmissionSerialNumber = strTemp;
                                    break;
                                case ServiceFields.TransmissionType:
                                    strSDTransmissionType = strTemp;
                                    break;
                                case ServiceFields.TransmissionTypeText:
                                    strSDTransmissionTypeText = strTemp;
                                    break;
                                case ServiceFields.TransmissionVersion:
                                    strSDTransmissionVersion = strTemp;
                                    break;
                            }
                            break;
                        // VehicleCurbWeight fills strSDVehicleCurbWeigth, which both Get methods
                        // write into VehilceGrossWeight.
                        case ServiceGroups.Vehicle:
                            switch (tmpServF)
                            {
                                case ServiceFields.VehicleApplication:
                                    strSDVehicleApplication = strTemp;
                                    break;
                                case ServiceFields.VehicleAxleRatio:
                                    strSDVehicleAxleRatio = strTemp;
                                    break;
                                case ServiceFields.VehicleBusNr:
                                    strSDVehicleBusNumber = strTemp;
                                    break;
                                case ServiceFields.VehicleChassisNr:
                                    strSDVehicleChassisNumber = strTemp;
                                    break;
                                case ServiceFields.VehicleCommissioningDate:
                                    strSDVehicleCommissioningDate = strTemp;
                                    break;
                                case ServiceFields.VehicleCurbWeight:
                                    strSDVehicleCurbWeigth = strTemp;
                                    break;
                                case ServiceFields.VehicleManufacturer:
                                    strSDVehicleManufacturer = strTemp;
                                    break;
                                case ServiceFields.VehicleMaximumSpeed:
                                    strSDVehicleMaximumSpeed = strTemp;
                                    break;
                                case ServiceFields.VehicleModel:
                                    strSDVehicleModel = strTemp;
                                    break;
                                case ServiceFields.VehicleTopography:
                                    strSDVehicleTopography = strTemp;
                                    break;
                                case ServiceFields.VehicleTypeDesignation:
                                    strSDVehicleTypeDesignation = strTemp;
                                    break;
                                case ServiceFields.VehicleTyreType:
                                    strSDVehicleTyreType = strTemp;
                                    break;
                                case ServiceFields.VehicleVIN:
                                    strSDVehicleVIN = strTemp;
                                    break;
                            }
                            break;
                    }
                }
            }
        }


        #endregion

        #region WELSATRO specific extraction of values from the Raw Data objects

        /// <summary>
        /// Fills objRIOdata.IdentificationData from a UDS DIWA6 file and returns the same object it
        /// was given. If the file or its service data is not valid, nothing is written, DataIsValid
        /// is not set, and the object comes back unchanged. For every file accepted here, the
        /// generation is fixed to "DIWA.6" and the gear count to "4".
        /// </summary>
        RIOobject GetDIWA6IdentificationData(UDS_DIWA6_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if(ecuFileDataObject.DataIsValid && ecuFileDataObject.ServiceData.DataIsValid)
            {
                // A fresh ServiceDataManager is made on each call, and its GetServiceData result
                // goes straight into the transform. That call must come before the copy lines
                // below because they read the strSD fields it sets.
                ServiceDataManager objSDM = new ServiceDataManager();
                TransformServiceDataSetToInternalVariables(objSDM.GetServiceData(ecuFileDataObject.ServiceData.ServiceData));


                // Upload date, file name and hardware type come from the file object itself, not
                // from the service data.
                objRIOdata.IdentificationData.DateOFUpload = ecuFileDataObject.DateTime;
                objRIOdata.IdentificationData.Filename = ecuFileDataObject.BasicFilename;
                objRIOdata.IdentificationData.HardwareTyp = ecuFileDataObject.HardwareTyp;
                // Hardware description and software version are looked up in the OEM
                // identification list through CheckForUDSIdentificationValue, by the key strings
                // "F1 93" and "F1 95" exactly as written, space included. ECUSerialNumber is not
                // assigned in this method and keeps whatever the passed-in object held.
                objRIOdata.IdentificationData.ECUHardwareDescription = CheckForUDSIdentificationValue(ecuFileDataObject.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 93");
                objRIOdata.IdentificationData.ECUSoftwareVersion = CheckForUDSIdentificationValue(ecuFileDataObject.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 95");
                // Reads .Value directly, so ZenririxECUIdentification must not be null.
                objRIOdata.IdentificationData.TotalControlSystem = ecuFileDataObject.IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification.Value;
                
                // From here on, values come from the strSD fields, so any entry absent from the
                // service data arrives as Constants.strNotAvailable, and an entry present but
                // empty arrives as "".
                objRIOdata.IdentificationData.BusNumber = strSDCustomerBusNumber;
                objRIOdata.IdentificationData.Customer = strSDCustomer;
                objRIOdata.IdentificationData.CustomerCity = strSDCustomerTown;
                objRIOdata.IdentificationData.CustomerContact = strSDCustomerContact;
                objRIOdata.IdentificationData.CustomerCountry = strSDCustomerCountry;
                objRIOdata.IdentificationData.CustomerDepot = strSDCustomerDepot;
                objRIOdata.IdentificationData.CustomerEMail = strSDCustomerMail;
                objRIOdata.IdentificationData.CustomerPhone = strSDCustomerPhone;
                objRIOdata.IdentificationData.CustomerRegistrationNumber = strSDCustomerRegistrationNumber;
                objRIOdata.IdentificationData.CustomerWarrantyCode = strSDCustomerWarrantyCode;
                objRIOdata.IdentificationData.EngineCubicCapacity = strSDEngineCubicCapacity;
                objRIOdata.IdentificationData.EngineExhaustEmissionStandard = strSDEngineExhaustStandard;
                objRIOdata.IdentificationData.EngineManufacturer = strSDEngineManufacturer;
                objRIOdata.IdentificationData.EngineMaxTorque = strSDEngineMaxTorque;
                objRIOdata.IdentificationData.EngineNominalSpeed = strSDEngineNominalSpeed;
                objRIOdata.IdentificationData.EngineNumberOfCyclinders = strSDEngineCylinderNumber;
                objRIOdata.IdentificationData.EnginePower = strSDEnginePower;
                objRIOdata.IdentificationData.EngineType = strSDEngineTypeDesignation;
                // Two names cross over here: MarketingCompany receives the service provider entry,
                // and ServiceProvider (below) receives the service editor entry.
                objRIOdata.IdentificationData.MarketingCompany = strSDServiceProvider;
                objRIOdata.IdentificationData.OilManufacturer = strSDTransmissionOilManufacturerNormal;
                objRIOdata.IdentificationData.OilType = strSDTransmissionOiltypeNormal;
                objRIOdata.IdentificationData.ServiceComment = strSDServiceComment;
                objRIOdata.IdentificationData.ServiceEMail = strSDServiceMail;
                objRIOdata.IdentificationData.ServiceInstallationLocationECU = strSDServiceInstallECU;
                objRIOdata.IdentificationData.ServiceInstallationLocationOBD = strSDServiceInstallPlug;
                objRIOdata.IdentificationData.ServiceProvider = strSDServiceEditor;
                objRIOdata.IdentificationData.ServiceTelefon = strSDServicePhone;
                objRIOdata.IdentificationData.Topography = strSDVehicleTopography;
                // Generation and gear count are constants in this method, not values read from the
                // file.
                objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.6";
                objRIOdata.IdentificationData.TransmissionNumberOfGears = "4";
                objRIOdata.IdentificationData.TransmissionType = strSDTransmissionType;
                objRIOdata.IdentificationData.TransmissionModel = strSDTransmissionModel;
                objRIOdata.IdentificationData.TransmissionModelInfo = strSDTransmissionTypeText;
                // TransmissionIAxle is filled from the vehicle group's axle ratio, not from a
                // transmission field.
                objRIOdata.IdentificationData.TransmissionIAxle = strSDVehicleAxleRatio;
                objRIOdata.IdentificationData.TransmissionVersion = strSDTransmissionVersion;
                // The serial is chosen in up to two steps: the ECU's object serial first, the
                // service-data serial if that one is unusable, and strNotAvailable if both are. A
                // value is unusable when it equals strNotAvailable or is shorter than six
                // characters after trimming. For example, "  1234 " trims to length 4 and falls
                // back. A value that passes is stored untrimmed, so " ABC123 " keeps its spaces.
                objRIOdata.IdentificationData.TransmissionSerialNumber = ecuFileDataObject.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.Value;
                if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                    objRIOdata.IdentificationData.TransmissionSerialNumber = strSDTransmissionSerialNumber;

                // This second pass applies the same test to the fallback value. For example, a
                // service-data serial of "" or "12AB" ends as strNotAvailable rather than as the
                // short text.
                if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                    objRIOdata.IdentificationData.TransmissionSerialNumber = Constants.strNotAvailable;

                objRIOdata.IdentificationData.VehicleApplication = strSDVehicleApplication;
                objRIOdata.IdentificationData.VehicleCommisioningDate = strSDVehicleCommissioningDate;
                objRIOdata.IdentificationData.VehicleIdentificationNumber = strSDVehicleVIN;
                objRIOdata.IdentificationData.VehicleManufacturer = strSDVehicleManufacturer;
                objRIOdata.IdentificationData.VehicleMaximumSpeed = strSDVehicleMaximumSpeed;
                objRIOdata.IdentificationData.VehicleModel = strSDVehicleModel;
                objRIOdata.IdentificationData.VehicleTyp = strSDVehicleTypeDesignation;
                objRIOdata.IdentificationData.VehicleTyreTyp = strSDVehicleTyreType;
                // The curb weight from the service data is written into VehilceGrossWeight.
                objRIOdata.IdentificationData.VehilceGrossWeight = strSDVehicleCurbWeigth;

                // DataIsValid becomes true only here, after every field above was written, so it
                // tells a filled record from one returned untouched.
                objRIOdata.IdentificationData.DataIsValid = true;
            }

            // The same instance passed in is returned, whether or not anything was written to it.
            return objRIOdata;
        }

        /// <summary>
        /// Follows the same flow as the DIWA6 method, but for a KWP DIWA5 file. The ECU
        /// identification values here are plain properties rather than key lookups, and
        /// ECUSerialNumber is also set. At the end, the generation can switch to DIWA.6 based on
        /// the component transmission version.
        /// </summary>
        RIOobject GetDIWA5IdentificationData(KWP_DIWA5_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.ServiceData.DataIsValid)
            {
                ServiceDataManager objSDM = new ServiceDataManager();
                TransformServiceDataSetToInternalVariables(objSDM.GetServiceData(ecuFileDataObject.ServiceData.ServiceData));

                // As in the DIWA6 method, these three come straight from the file object.
                objRIOdata.IdentificationData.DateOFUpload = ecuFileDataObject.DateTime;
                objRIOdata.IdentificationData.Filename = ecuFileDataObject.BasicFilename;
                objRIOdata.IdentificationData.HardwareTyp = ecuFileDataObject.HardwareTyp;
                // Hardware description, ECU serial, software version and total control system are
                // read from named identification properties, with no key lookup.
                objRIOdata.IdentificationData.ECUHardwareDescription = ecuFileDataObject.IdentificationData.HardwareVersion;
                objRIOdata.IdentificationData.ECUSerialNumber = ecuFileDataObject.IdentificationData.ComponentTotalControlSerialNr;
                objRIOdata.IdentificationData.ECUSoftwareVersion = ecuFileDataObject.IdentificationData.SoftwareVersion;
                objRIOdata.IdentificationData.TotalControlSystem = ecuFileDataObject.IdentificationData.TotalControlVersion;
                
                objRIOdata.IdentificationData.BusNumber = strSDCustomerBusNumber;
                objRIOdata.IdentificationData.Customer = strSDCustomer;
                objRIOdata.IdentificationData.CustomerCity = strSDCustomerTown;
                objRIOdata.IdentificationData.CustomerContact = strSDCustomerContact;
                objRIOdata.IdentificationData.CustomerCountry = strSDCustomerCountry;
                objRIOdata.IdentificationData.CustomerDepot = strSDCustomerDepot;
                objRIOdata.IdentificationData.CustomerEMail = strSDCustomerMail;
                objRIOdata.IdentificationData.CustomerPhone = strSDCustomerPhone;
                objRIOdata.IdentificationData.CustomerRegistrationNumber = strSDCustomerRegistrationNumber;
                objRIOdata.IdentificationData.CustomerWarrantyCode = strSDCustomerWarrantyCode;
                objRIOdata.IdentificationData.EngineCubicCapacity = strSDEngineCubicCapacity;
                objRIOdata.IdentificationData.EngineExhaustEmissionStandard = strSDEngineExhaustStandard;
                objRIOdata.IdentificationData.EngineManufacturer = strSDEngineManufacturer;
                objRIOdata.IdentificationData.EngineMaxTorque = strSDEngineMaxTorque;
                objRIOdata.IdentificationData.EngineNominalSpeed = strSDEngineNominalSpeed;
                objRIOdata.IdentificationData.EngineNumberOfCyclinders = strSDEngineCylinderNumber;
                objRIOdata.IdentificationData.EnginePower = strSDEnginePower;
                objRIOdata.IdentificationData.EngineType = strSDEngineTypeDesignation;
                objRIOdata.IdentificationData.MarketingCompany = strSDServiceProvider;
                objRIOdata.IdentificationData.OilManufacturer = strSDTransmissionOilManufacturerNormal;
                objRIOdata.IdentificationData.OilType = strSDTransmissionOiltypeNormal;
                objRIOdata.IdentificationData.ServiceComment = strSDServiceComment;
                objRIOdata.IdentificationData.ServiceEMail = strSDServiceMail;
                objRIOdata.IdentificationData.ServiceInstallationLocationECU = strSDServiceInstallECU;
                objRIOdata.IdentificationData.ServiceInstallationLocationOBD = strSDServiceInstallPlug;
                objRIOdata.IdentificationData.ServiceProvider = strSDServiceEditor;
                objRIOdata.IdentificationData.ServiceTelefon = strSDServicePhone;
                objRIOdata.IdentificationData.Topography = strSDVehicleTopography;
                // This value is provisional; the version check below may replace it with "DIWA.6".
                objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.5";
                objRIOdata.IdentificationData.TransmissionNumberOfGears = "4";
                objRIOdata.IdentificationData.TransmissionType = strSDTransmissionType;
                objRIOdata.IdentificationData.TransmissionModel = strSDTransmissionModel;
                objRIOdata.IdentificationData.TransmissionModelInfo = strSDTransmissionTypeText;
                objRIOdata.IdentificationData.TransmissionIAxle = strSDVehicleAxleRatio;
                objRIOdata.IdentificationData.TransmissionVersion = strSDTransmissionVersion;
                // The two-step serial choice is the same as in the DIWA6 method, starting here
                // from ComponentTransmissionSerialNr.
                objRIOdata.IdentificationData.TransmissionSerialNumber = ecuFileDataObject.IdentificationData.ComponentTransmissionSerialNr;
                if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                    objRIOdata.IdentificationData.TransmissionSerialNumber = strSDTransmissionSerialNumber;

                if (objRIOdata.IdentificationData.TransmissionSerialNumber == Constants.strNotAvailable || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim() == "" || objRIOdata.IdentificationData.TransmissionSerialNumber.Trim().Length < 6)
                    objRIOdata.IdentificationData.TransmissionSerialNumber = Constants.strNotAvailable;

                objRIOdata.IdentificationData.VehicleApplication = strSDVehicleApplication;
                objRIOdata.IdentificationData.VehicleCommisioningDate = strSDVehicleCommissioningDate;
                objRIOdata.IdentificationData.VehicleIdentificationNumber = strSDVehicleVIN;
                objRIOdata.IdentificationData.VehicleManufacturer = strSDVehicleManufacturer;
                objRIOdata.IdentificationData.VehicleMaximumSpeed = strSDVehicleMaximumSpeed;
                objRIOdata.IdentificationData.VehicleModel = strSDVehicleModel;
                objRIOdata.IdentificationData.VehicleTyp = strSDVehicleTypeDesignation;
                objRIOdata.IdentificationData.VehicleTyreTyp = strSDVehicleTyreType;
                objRIOdata.IdentificationData.VehilceGrossWeight = strSDVehicleCurbWeigth;
                // Calculates the ProjectTyp based on identification data read from the device
                string ctv = ecuFileDataObject.IdentificationData.ComponentTransmissionVersion.Trim();
                try
                {
                    // The two characters at positions 4 and 5 of the trimmed version are compared
                    // with ".6". For example, "1234.6.0" yields ".6" and switches the record to
                    // DIWA.6. A string of six or more characters with anything else there leaves
                    // TransmissionGeneration at "DIWA.5" and ProjectTyp as it was on the passed-in
                    // object.
                    if (ctv.Substring(4, 2) == ".6")
                    {
                        objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.6";
                        objRIOdata.ProjectTyp = ProjectTyp.DIWA_6;
                    }
                }
                catch (Exception ex)
                {
                    // Substring throws when the trimmed version has fewer than six characters, for
                    // example "12.6". The exception is logged, and generation and ProjectTyp are
                    // then set explicitly to DIWA5.
                    VALLAREX.BasicApplicationLayer.IO.Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                    logger.Log(ex);
                    objRIOdata.IdentificationData.TransmissionGeneration = "DIWA.5";
                    objRIOdata.ProjectTyp = ProjectTyp.DIWA_5;
                }


                // DataIsValid is set after the generation decision, whichever of the branches
                // above ran.
                objRIOdata.IdentificationData.DataIsValid = true;
            }

            // The same instance passed in is returned; on the invalid path it is unchanged.
            return objRIOdata;
        }

        #endregion
    }
}
