/*
 * Turns a parsed ECU file from one of five families into a RIOobject for the report. Each
 * GetDIWA…Data method creates the object, copies the file's header values, then passes the object
 * through identification, runtime and key-data steps, each of which takes the object and returns
 * it. For DIWA5, DIWA5H and DIWA3 E310 files, the axle correction and dynamic tire radius from the
 * key data then feed GetRIARuntimeData. E200 files skip the runtime and key-data steps and take
 * both numbers from SmartBox info. The trailing fields hold fixed E200 settings and empty
 * service-data strings.
 */
namespace VALLAREX.WELSATRO
{
    using VALLAREX.DiagnosticLayer.ECUFile;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
    using VALLAREX.DiagnosticLayer.RuntimeData;
    using VALLAREX.WELSATRO.SubClasses;
    using CumulationTyp = VALLAREX.WELSATRO.SubClasses.CumulationTyp;
    using System;
    using System.Windows;
    using VALLAREX.DiagnosticLayer.DIWAServiceReport;

    public partial class WELSATROManager
    {
        #region ReadData

        /// <summary>
        /// The DIWA6 path has no GetRIARuntimeData step, unlike the DIWA5, DIWA5H and DIWA3 E310
        /// paths.
        /// </summary>
        private RIOobject GetDIWA6Data(UDS_DIWA6_ECUFile ecuFileDataObject)
        {
            RIOobject objRIOdata = new RIOobject();

            objRIOdata.TypeOfFile = FileTyp.ECUFile;
            objRIOdata.DataIsValid = ecuFileDataObject.DataIsValid;
            // Validity, time stamp, file name and path are taken over from the file unchanged. The
            // file's own DataIsValid does not stop the reading steps below, which run either way.
            objRIOdata.DateTime = ecuFileDataObject.DateTime;
            objRIOdata.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.Path = ecuFileDataObject.BasicPath;
            objRIOdata.ProjectTyp = ecuFileDataObject.ProjectTyp;

            // Each step gets the object and returns it, and the result is reassigned, so a step
            // that returns a different instance replaces the one built above. Keep this chain
            // order if a later step reads what an earlier one wrote.
            objRIOdata = GetDIWA6IdentificationData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA6RuntimeData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA6KeyData(ecuFileDataObject, objRIOdata);

            return objRIOdata;
        }

        /// <summary>
        /// Same header copy as the DIWA6 path, followed by identification, a possible project-type
        /// change, runtime and key data, and then the RIA runtime step.
        /// </summary>
        private RIOobject GetDIWA5Data(KWP_DIWA5_ECUFile ecuFileDataObject)
        {
            RIOobject objRIOdata = new RIOobject();

            objRIOdata.TypeOfFile = FileTyp.ECUFile;
            objRIOdata.DataIsValid = ecuFileDataObject.DataIsValid;
            objRIOdata.DateTime = ecuFileDataObject.DateTime;
            objRIOdata.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.Path = ecuFileDataObject.BasicPath;
            objRIOdata.ProjectTyp = ecuFileDataObject.ProjectTyp;

            objRIOdata = GetDIWA5IdentificationData(ecuFileDataObject, objRIOdata);
            // The file's own project type is replaced with DIWA_6 when the identification data
            // reports the generation string "DIWA.6". The == comparison is exact and
            // case-sensitive, so "diwa.6" or extra spaces keep the original type. The change
            // happens before the runtime and key steps, so objRIOdata already carries the new
            // value when they run.
            if (objRIOdata.IdentificationData.TransmissionGeneration == "DIWA.6")
            {
                objRIOdata.ProjectTyp = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.DIWA_6;
            }
            // Key data must be read before the check below, because the check reads Keydata and
            // its E300 header parameters.
            objRIOdata = GetDIWA5RuntimeData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA5KeyData(ecuFileDataObject, objRIOdata);

            // Calculation of missing data if possible
            if (objRIOdata.Keydata.DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                        .DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                        .DataIsValid)
            {
                // The raw values are handed on only when the key data and both header parameters
                // are flagged valid, axle correction first and tire radius second.
                objRIOdata = GetRIARuntimeData(
                        ecuFileDataObject,
                        objRIOdata,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                                .RawValue,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                                .RawValue);
            }
            else
            {
                // If any of the three flags is false, both numbers go in as 0. For example, a
                // valid tire radius with an invalid axle correction still sends 0 and 0.
                objRIOdata = GetRIARuntimeData(ecuFileDataObject, objRIOdata, 0, 0);
            }

            return objRIOdata;
        }

        /// <summary>
        /// Follows the DIWA5 sequence without the DIWA.6 project-type check, so the project type
        /// stays whatever the file reports.
        /// </summary>
        private RIOobject GetDIWA5HData(KWP_DIWA5H_ECUFile ecuFileDataObject)
        {
            RIOobject objRIOdata = new RIOobject();

            objRIOdata.TypeOfFile = FileTyp.ECUFile;
            objRIOdata.DataIsValid = ecuFileDataObject.DataIsValid;
            objRIOdata.DateTime = ecuFileDataObject.DateTime;
            objRIOdata.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.Path = ecuFileDataObject.BasicPath;
            objRIOdata.ProjectTyp = ecuFileDataObject.ProjectTyp;

            objRIOdata = GetDIWA5HIdentificationData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA5HRuntimeData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA5HKeyData(ecuFileDataObject, objRIOdata);

            // Calculation of missing data if possible
            if (objRIOdata.Keydata.DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                        .DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                        .DataIsValid)
            {
                objRIOdata = GetRIARuntimeData(
                        ecuFileDataObject,
                        objRIOdata,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                                .RawValue,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                                .RawValue);
            }
            else
            {
                objRIOdata = GetRIARuntimeData(ecuFileDataObject, objRIOdata, 0, 0);
            }

            return objRIOdata;
        }

        /// <summary>
        /// Same sequence as DIWA5H for the DIWA3 E310 file type, including the fallback to 0 and 0
        /// when the key data is not usable.
        /// </summary>
        private RIOobject GetDIWA3E310Data(KWP_DIWA3_E310_ECUFile ecuFileDataObject)
        {
            RIOobject objRIOdata = new RIOobject();

            objRIOdata.TypeOfFile = FileTyp.ECUFile;
            objRIOdata.DataIsValid = ecuFileDataObject.DataIsValid;
            objRIOdata.DateTime = ecuFileDataObject.DateTime;
            objRIOdata.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.Path = ecuFileDataObject.BasicPath;
            objRIOdata.ProjectTyp = ecuFileDataObject.ProjectTyp;

            objRIOdata = GetDIWA3E310IdentificationData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA3E310RuntimeData(ecuFileDataObject, objRIOdata);
            objRIOdata = GetDIWA3E310KeyData(ecuFileDataObject, objRIOdata);

            // Calculation of missing data if possible
            if (objRIOdata.Keydata.DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                        .DataIsValid
                && objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                        .DataIsValid)
            {
                objRIOdata = GetRIARuntimeData(
                        ecuFileDataObject,
                        objRIOdata,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue
                                .RawValue,
                        objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius
                                .RawValue);
            }
            else
            {
                objRIOdata = GetRIARuntimeData(ecuFileDataObject, objRIOdata, 0, 0);
            }

            return objRIOdata;
        }

        /// <summary>
        /// The E200 path reads only identification data. It has no runtime or key-data step and no
        /// validity check before GetRIARuntimeData.
        /// </summary>
        private RIOobject GetDIWA3E200Data(KWP_DIWA3_E200_ECUFile ecuFileDataObject)
        {
            RIOobject objRIOdata = new RIOobject();

            objRIOdata.TypeOfFile = FileTyp.ECUFile;
            objRIOdata.DataIsValid = ecuFileDataObject.DataIsValid;
            objRIOdata.DateTime = ecuFileDataObject.DateTime;
            objRIOdata.Filename = ecuFileDataObject.BasicFilename;
            objRIOdata.Path = ecuFileDataObject.BasicPath;
            objRIOdata.ProjectTyp = ecuFileDataObject.ProjectTyp;

            objRIOdata = GetDIWA3E200IdentificationData(ecuFileDataObject, objRIOdata);

            objRIOdata = GetRIARuntimeData(
            ecuFileDataObject,
            objRIOdata,
                Convert.ToDouble(ecuFileDataObject.SmartBoxInfoData.Axle),
                Convert.ToDouble(ecuFileDataObject.SmartBoxInfoData.DynamicTyreRadius));

            return objRIOdata;
        }

        /// <summary>
        /// Copies each runtime field of a DIWA6 file into the report's RuntimeField collection
        /// after RuntimeUpdateForReport has processed it. The DIWA5, DIWA5H and DIWA3 E310 versions
        /// below do the same for their own file types.
        /// </summary>
        private RIOobject GetDIWA6RuntimeData(UDS_DIWA6_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            //Laufzeitdaten abarbeiten
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                RuntimeDataManager objRuntimeManager = new RuntimeDataManager();
                // Fields are visited in the order the file's DataFields collection yields its
                // values, and that order decides the insertion order in the report collection.
                foreach (RuntimeDataField objRuntimeDataField in ecuFileDataObject.RuntimeData.DataFields.Values)
                {
                    
                    // Validity is checked on the returned field, not on the input, so a field the
                    // manager marks invalid is dropped and never reaches the report.
                    RuntimeDataField objRuntimeData = objRuntimeManager.RuntimeUpdateForReport(objRuntimeDataField);
                    if (objRuntimeData.DataIsValid)
                    {
                        VALLAREX.WELSATRO.SubClasses.RuntimeField objRuntimeNewData = new VALLAREX.WELSATRO.SubClasses.RuntimeField();
                        objRuntimeNewData.DataIsValid = objRuntimeData.DataIsValid;
                        objRuntimeNewData.FieldName = objRuntimeData.FieldName;
                        objRuntimeNewData.Group = objRuntimeData.Group;
                        objRuntimeNewData.GroupName = objRuntimeData.GroupName;
                        objRuntimeNewData.ID = objRuntimeData.ID;
                        objRuntimeNewData.Values = objRuntimeData.Values;
                        objRuntimeNewData.xNum = objRuntimeData.xNum;
                        objRuntimeNewData.yNum = objRuntimeData.yNum;

                        // Only the Event type maps to CumulationTyp.Events; every other
                        // RuntimeDataType value falls to Times.
                        if (objRuntimeData.zTypes == RuntimeDataType.Event)
                            objRuntimeNewData.zTypes = CumulationTyp.Events;
                        else
                            objRuntimeNewData.zTypes = CumulationTyp.Times;

                        objRIOdata.RuntimeData.DataFields.Add(objRuntimeData.ID, objRuntimeNewData);
                    }

                }
                // The group is marked valid whenever the source was valid, even if every field was
                // dropped and nothing was added, so an empty but valid collection is possible.
                objRIOdata.RuntimeData.DataIsValid = true;
            }
            else
            {
                // With invalid source data no fields are added and the flag is cleared.
                objRIOdata.RuntimeData.DataIsValid = false;
            }

            return objRIOdata;
        }

        /// <summary>
        /// Identical to the DIWA6 version apart from the input file type, so a change to the field
        /// mapping has to be made in all four copies.
        /// </summary>
        private RIOobject GetDIWA5RuntimeData(KWP_DIWA5_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            //Laufzeitdaten abarbeiten
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                RuntimeDataManager objRuntimeManager = new RuntimeDataManager();
                foreach (RuntimeDataField objRuntimeDataField in ecuFileDataObject.RuntimeData.DataFields.Values)
                {
                    RuntimeDataField objRuntimeData = objRuntimeManager.RuntimeUpdateForReport(objRuntimeDataField);
                    if (objRuntimeData.DataIsValid)
                    {
                        VALLAREX.WELSATRO.SubClasses.RuntimeField objRuntimeNewData = new VALLAREX.WELSATRO.SubClasses.RuntimeField();
                        objRuntimeNewData.DataIsValid = objRuntimeData.DataIsValid;
                        objRuntimeNewData.FieldName = objRuntimeData.FieldName;
                        objRuntimeNewData.Group = objRuntimeData.Group;
                        objRuntimeNewData.GroupName = objRuntimeData.GroupName;
                        objRuntimeNewData.ID = objRuntimeData.ID;
                        objRuntimeNewData.Values = objRuntimeData.Values;
                        objRuntimeNewData.xNum = objRuntimeData.xNum;
                        objRuntimeNewData.yNum = objRuntimeData.yNum;

                        if (objRuntimeData.zTypes == RuntimeDataType.Event)
                            objRuntimeNewData.zTypes = CumulationTyp.Events;
                        else
                            objRuntimeNewData.zTypes = CumulationTyp.Times;

                        objRIOdata.RuntimeData.DataFields.Add(objRuntimeData.ID, objRuntimeNewData);
                    }
                }
                objRIOdata.RuntimeData.DataIsValid = true;
            }
            else
            {
                objRIOdata.RuntimeData.DataIsValid = false;
            }

            return objRIOdata;
        }

        /// <summary>
        /// DIWA5H copy of the runtime mapping: processed fields that stay valid are added by ID,
        /// Event becomes Events, and everything else becomes Times.
        /// </summary>
        private RIOobject GetDIWA5HRuntimeData(KWP_DIWA5H_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // Run time data calc
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                RuntimeDataManager objRuntimeManager = new RuntimeDataManager();
                foreach (RuntimeDataField objRuntimeDataField in ecuFileDataObject.RuntimeData.DataFields.Values)
                {
                    RuntimeDataField objRuntimeData = objRuntimeManager.RuntimeUpdateForReport(objRuntimeDataField);
                    if (objRuntimeData.DataIsValid)
                    {
                        VALLAREX.WELSATRO.SubClasses.RuntimeField objRuntimeNewData = new VALLAREX.WELSATRO.SubClasses.RuntimeField();
                        objRuntimeNewData.DataIsValid = objRuntimeData.DataIsValid;
                        objRuntimeNewData.FieldName = objRuntimeData.FieldName;
                        objRuntimeNewData.Group = objRuntimeData.Group;
                        objRuntimeNewData.GroupName = objRuntimeData.GroupName;
                        objRuntimeNewData.ID = objRuntimeData.ID;
                        objRuntimeNewData.Values = objRuntimeData.Values;
                        objRuntimeNewData.xNum = objRuntimeData.xNum;
                        objRuntimeNewData.yNum = objRuntimeData.yNum;

                        if (objRuntimeData.zTypes == RuntimeDataType.Event)
                            objRuntimeNewData.zTypes = CumulationTyp.Events;
                        else
                            objRuntimeNewData.zTypes = CumulationTyp.Times;

                        objRIOdata.RuntimeData.DataFields.Add(objRuntimeData.ID, objRuntimeNewData);
                    }
                }
                objRIOdata.RuntimeData.DataIsValid = true;
            }
            else
            {
                objRIOdata.RuntimeData.DataIsValid = false;
            }

            return objRIOdata;
        }

        /// <summary>
        /// DIWA3 E310 copy of the same mapping. The E200 path has no counterpart and relies on
        /// GetRIARuntimeData alone.
        /// </summary>
        private RIOobject GetDIWA3E310RuntimeData(KWP_DIWA3_E310_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            //Laufzeitdaten abarbeiten
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                RuntimeDataManager objRuntimeManager = new RuntimeDataManager();
                foreach (RuntimeDataField objRuntimeDataField in ecuFileDataObject.RuntimeData.DataFields.Values)
                {
                    RuntimeDataField objRuntimeData = objRuntimeManager.RuntimeUpdateForReport(objRuntimeDataField);
                    if (objRuntimeData.DataIsValid)
                    {
                        VALLAREX.WELSATRO.SubClasses.RuntimeField objRuntimeNewData = new VALLAREX.WELSATRO.SubClasses.RuntimeField();
                        objRuntimeNewData.DataIsValid = objRuntimeData.DataIsValid;
                        objRuntimeNewData.FieldName = objRuntimeData.FieldName;
                        objRuntimeNewData.Group = objRuntimeData.Group;
                        objRuntimeNewData.GroupName = objRuntimeData.GroupName;
                        objRuntimeNewData.ID = objRuntimeData.ID;
                        objRuntimeNewData.Values = objRuntimeData.Values;
                        objRuntimeNewData.xNum = objRuntimeData.xNum;
                        objRuntimeNewData.yNum = objRuntimeData.yNum;

                        if (objRuntimeData.zTypes == RuntimeDataType.Event)
                            objRuntimeNewData.zTypes = CumulationTyp.Events;
                        else
                            objRuntimeNewData.zTypes = CumulationTyp.Times;

                        objRIOdata.RuntimeData.DataFields.Add(objRuntimeData.ID, objRuntimeNewData);
                    }
                }
                objRIOdata.RuntimeData.DataIsValid = true;
            }
            else
            {
                objRIOdata.RuntimeData.DataIsValid = false;
            }

            return objRIOdata;
        }

        #endregion Laufzeitdaten lesen

        #region Keydaten lesen

        /// <summary>
        /// Fixed E200 settings: a scaling of 10 and group 20 with the name "E200", followed by
        /// eleven distinct IDs that together cover 1025 through 1035 with no gap.
        /// </summary>
        private int E200valueScaling = 10;
        private int E200Group = 20;
        private string E200GroupName = "E200";
        /// <summary>
        /// Numbering does not follow declaration order: the gear-range selector takes 1025, below
        /// the gear slices at 1026.
        /// </summary>
        private int ID_TimeSlicesInGears = 1026;
        private int ID_TimeSlicesInGearsCorrected = 1027;
        private int ID_TimeSlicesInGearRangeSelector = 1025;
        private int ID_TimeSlicesInAcceleratorPedalPosition = 1028;
        private int ID_TimeSlicesInOilTemperatureClass = 1029;
        private int ID_NumberOfBrakings = 1030;
        private int ID_NumberOfOutputRevolutions = 1031;
        private int ID_NumberOfRetarderBrakings = 1032;
        private int ID_TimeSlicesInAcceleratorPedalPositionLopti = 1033;
        private int ID_Stillstandzeiten = 1034;
        private int ID_TimeSlicesInGearsCorrected1GearSplit = 1035;

        /// <summary>
        /// Service-data strings, grouped by prefix into vehicle, engine, transmission, customer and
        /// service entries. Each starts as an empty string rather than null, so reading one before
        /// it is filled gives "" and string operations on it do not throw.
        /// </summary>
        private string strSDVehicleManufacturer = "";
        private string strSDVehicleTypeDesignation = "";
        private string strSDVehicleModel = "";
        private string strSDVehicleChassisNumber = "";
        private string strSDVehicleVIN = "";
        private string strSDVehicleBusNumber = "";
        private string strSDVehicleCommissioningDate = "";
        private string strSDVehicleCurbWeigth = "";
        private string strSDVehicleMaximumSpeed = "";
        private string strSDVehicleApplication = "";
        private string strSDVehicleTopography = "";
        private string strSDVehicleTyreType = "";
        private string strSDVehicleAxleRatio = "";

        private string strSDEngineManufacturer = "";
        private string strSDEngineTypeDesignation = "";
        private string strSDEngineMaxTorque = "";
        private string strSDEnginePower = "";
        private string strSDEngineNominalSpeed = "";
        private string strSDEngineCubicCapacity = "";
        private string strSDEngineCylinderNumber = "";
        private string strSDEngineExhaustStandard = "";

        private string strSDTransmissionSerialNumber = "";
        private string strSDTransmissionType = "";
        private string strSDTransmissionModel = "";
        private string strSDTransmissionTypeText = "";
        private string strSDTransmissionVersion = "";
        private string strSDTransmissionOilManufacturerNormal = "";
        private string strSDTransmissionOiltypeNormal = "";
        private string strSDTransmissionOilManufacturerLong = "";
        private string strSDTransmissionOilTypLong = "";

        private string strSDCustomer = "";
        private string strSDCustomerCountry = "";
        private string strSDCustomerTown = "";
        private string strSDCustomerContact = "";
        private string strSDCustomerPhone = "";
        private string strSDCustomerMail = "";
        private string strSDCustomerBusNumber = "";
        private string strSDCustomerDepot = "";
        private string strSDCustomerRegistrationNumber = "";
        private string strSDCustomerWarrantyCode = "";

        private string strSDServiceProvider = "";
        private string strSDServiceEditor = "";
        private string strSDServicePhone = "";
        private string strSDServiceMail = "";
        private string strSDServiceInstallECU = "";
        private string strSDServiceInstallPlug = "";
        private string strSDServiceComment = "";
        private string strSDServiceGPRSNr = "";

        #endregion
    }
}
