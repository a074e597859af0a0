/*
 * Maps parsed ECU file objects of six source types onto the common upload ECU record, and loads
 * hybrid and DIWA 5 files either from disk or from content already in memory. Each
 * TransformToECUObject overload copies the shared header fields first. It then fills serial
 * numbers, event counts, key figures, service-data customer fields and SmartBox mileage, each only
 * where the matching source block reports DataIsValid. The loaders read header values through the
 * instance's objIniFileAccess and GetMultiPossiblityValue, choose the format from the FormatType
 * key, and hand the file path or content plus the hardware type to a format-specific parser that
 * supplies every data block. Loading relies on strFilename and objIniFileAccess already describing
 * the same upload, and event counting relies on CheckEventIsAllowedForUser for the current user.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    using System;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
    using System.IO;
    using VALLAREX.BasicApplicationLayer.IO;
    using System.Windows;
    using VALLAREX.BasicApplicationLayer.Defines;
    using VALLAREX.DiagnosticLayer.Defines;
    using System.Text.RegularExpressions;
    using VALLAREX.DiagnosticLayer.RuntimeData;
    using VALLAREX.DiagnosticLayer.ServiceData;

    /// <summary>
    /// Class that implements the io access of the ECU-Files
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// Transform to DIWA 5H object
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_DIWA5H_ECUFile ecuData)
        {
            // A null source and a source whose DataIsValid is false both end in a new, unfilled
            // ECU that this method never flags. Only the true DataIsValid set at the end of the
            // valid path marks a usable record, so callers cannot tell a null input from an
            // invalid one.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    // Typ and Object keep the concrete source type and the source instance itself,
                    // so code holding the flat upload record can get back to the full parsed file.
                    // The other initializer values are direct header copies, and UserComment comes
                    // from the upload-information block.
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_DIWA5H_ECUFile),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = ecuData.UploadInformationData.UserInformation,
                        UploadDate = ecuData.DateTime
                    };

                    // Both serial numbers are taken only from a valid identification block.
                    // Otherwise SerialNumber and TransmissionSerial keep the values the ECU
                    // constructor gave them.
                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        objReturn.SerialNumber = ecuData.IdentificationData.ComponentTotalControlSerialNr;
                        objReturn.TransmissionSerial = ecuData.IdentificationData.ComponentTransmissionSerialNr;
                    }

                    // NrOfEvents is the count that the event memory reports, while
                    // NrOfEventsAfterUserFilter is recounted from the rows that are actually
                    // present. The two can therefore differ when the array holds a different
                    // number of rows than NumberOfEvents.
                    if (ecuData.EventMemory.DataIsValid)
                    {
                        objReturn.NrOfEvents = (int)ecuData.EventMemory.NumberOfEvents;
                        // The filtered count is reset before counting so that the increments below
                        // start from zero. A null event array leaves it at zero.
                        objReturn.NrOfEventsAfterUserFilter = 0;
                        if (ecuData.EventMemory.ArrayOfEvents != null)
                        {
                            var arrayOfEvents = ecuData.EventMemory.ArrayOfEvents;
                            // GetLength(0) is the row count of the two-dimensional event array,
                            // and column 5 of each row is the value handed to
                            // CheckEventIsAllowedForUser. Each accepted row adds one: with three
                            // rows where rows 0 and 2 are accepted, the result is 2.
                            for (int Zaehler = 0; Zaehler < arrayOfEvents.GetLength(0); Zaehler++)
                            {
                                if (CheckEventIsAllowedForUser((int)arrayOfEvents[Zaehler, 5]))
                                {
                                    objReturn.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    // Key figures are computed fresh by KeyFigureManager from the whole file
                    // object, and only when the runtime block is valid. The mileage and
                    // operating-hour fields are filled only if both the overall result and its
                    // E300 block are valid; otherwise they keep their constructed values.
                    if (ecuData.RuntimeData.DataIsValid)
                    {
                        KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                        DIWAKeyFigues objKeyFigureData = objKeyFigureManager.GetDIWAKeyFigures(ecuData);

                        if (objKeyFigureData.DataIsValid && objKeyFigureData.E300keyData.DataIsValid)
                        {
                            // The int cast drops any fractional part of a fractional scaled value,
                            // so 98765.8 becomes 98765. The display strings join the formatted
                            // value and unit with one space, so "98765.8" and "km" give "98765.8
                            // km". OperatingHoursValue keeps the scaled value without a cast.
                            objReturn.MileageValue = (int)objKeyFigureData.E300keyData.TotalMileage.ScaledValue;
                            objReturn.Mileage = objKeyFigureData.E300keyData.TotalMileage.FormatedValue + " " + objKeyFigureData.E300keyData.TotalMileage.FormatedUnit;
                            objReturn.OperatingHours = objKeyFigureData.E300keyData.TotalTime.FormatedValue + " " + objKeyFigureData.E300keyData.TotalTime.FormatedUnit;
                            objReturn.OperatingHoursValue = objKeyFigureData.E300keyData.TotalTime.ScaledValue;
                        }
                    }

                    // ServiceDataManager parses the raw payload held in ServiceData.ServiceData.
                    // From the result only three fields are picked: the customer name, the
                    // customer bus number and the transmission serial number.
                    if (ecuData.ServiceData.DataIsValid)
                    {
                        ServiceDataManager objServiceManager = new ServiceDataManager();
                        ServiceData objServiceData = objServiceManager.GetServiceData(ecuData.ServiceData.ServiceData);

                        if (objServiceData.DataIsValid)
                        {
                            // The three checks are independent and the loop never breaks early, so
                            // when an item with the same group and field appears twice, the later
                            // one wins. For example, Customer/Customer items "A" then "B" leave
                            // Operator as "B". Fields with no matching item keep their constructed
                            // values.
                            foreach (ServiceDataItem objServiceItem in objServiceData.Data)
                            {
                                if (objServiceItem.Group == ServiceGroups.Customer && objServiceItem.Field == ServiceFields.Customer)
                                    objReturn.Operator = objServiceItem.Value;
                                if (objServiceItem.Group == ServiceGroups.Customer && objServiceItem.Field == ServiceFields.CustomerBusNr)
                                    objReturn.BusNumber = objServiceItem.Value;
                                if (objServiceItem.Group == ServiceGroups.Transmission && objServiceItem.Field == ServiceFields.TransmissionSerialNr)
                                    objReturn.TransmissionSerialServiceData = objServiceItem.Value;
                            }
                        }
                    }
                    // VINSmartBox is copied whether or not the SmartBox block is valid, unlike the
                    // mileage below.
                    objReturn.VINSmartBox = ecuData.SmartBoxInfoData.VIN;

                    // SmartBox mileage is used only when the block is valid and the value is
                    // neither the not-available marker, the error marker nor zero; any of those
                    // cases falls back to MileageValue. This step must stay after the key-figure
                    // step, because the fallback reads what that step stored. With SmartBox
                    // mileage 0 and a key-figure mileage of 120000, MileageSmartBox becomes
                    // 120000.
                    if (ecuData.SmartBoxInfoData.DataIsValid && ecuData.SmartBoxInfoData.Mileage != Constants.i32NotAvailable && ecuData.SmartBoxInfoData.Mileage != Constants.i32Error && ecuData.SmartBoxInfoData.Mileage != 0)
                    {
                        objReturn.MileageSmartBox = ecuData.SmartBoxInfoData.Mileage;
                    }
                    else
                        objReturn.MileageSmartBox = objReturn.MileageValue;

                    // The flag is set last, after all optional blocks. It marks a record built
                    // from a valid source even when some sub-blocks were skipped because their own
                    // flags were false.
                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Transform to DI-W/A E3.1 object
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_DIWA3_E310_ECUFile ecuData)
        {
            // Same null and validity guard as the DIWA 5H overload: either failure returns a new,
            // unflagged ECU.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    // Apart from Typ, this E3.1 mapping matches the DIWA 5H one step for step:
                    // header copy, both serials, filtered events, E300 key figures, the three
                    // service fields and the SmartBox mileage fallback.
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_DIWA3_E310_ECUFile),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = ecuData.UploadInformationData.UserInformation,
                        UploadDate = ecuData.DateTime
                    };

                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        objReturn.SerialNumber = ecuData.IdentificationData.ComponentTotalControlSerialNr;
                        objReturn.TransmissionSerial = ecuData.IdentificationData.ComponentTransmissionSerialNr;
                    }

                    // Event counting again uses NumberOfEvents for the raw count and column 5 of
                    // each row of ArrayOfEvents as the value given to the user filter.
                    if (ecuData.EventMemory.DataIsValid)
                    {
                        objReturn.NrOfEvents = (int)ecuData.EventMemory.NumberOfEvents;
                        objReturn.NrOfEventsAfterUserFilter = 0;
                        if (ecuData.EventMemory.ArrayOfEvents != null)
                        {
                            var arrayOfEvents = ecuData.EventMemory.ArrayOfEvents;
                            for (int Zaehler = 0; Zaehler < arrayOfEvents.GetLength(0); Zaehler++)
                            {
                                if (CheckEventIsAllowedForUser((int)arrayOfEvents[Zaehler, 5]))
                                {
                                    objReturn.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    if (ecuData.RuntimeData.DataIsValid)
                    {
                        KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                        // GetDIWAKeyFigures receives the E3.1 file object, but the values used
                        // below are read from its E300keyData block, as for the DIWA 5H type.
                        DIWAKeyFigues objKeyFigureData = objKeyFigureManager.GetDIWAKeyFigures(ecuData);

                        if (objKeyFigureData.DataIsValid && objKeyFigureData.E300keyData.DataIsValid)
                        {
                            // The int cast truncates any fraction here too. The mileage and
                            // operating-hour strings are formatted value, one space, formatted
                            // unit.
                            objReturn.MileageValue = (int)objKeyFigureData.E300keyData.TotalMileage.ScaledValue;
                            objReturn.Mileage = objKeyFigureData.E300keyData.TotalMileage.FormatedValue + " " + objKeyFigureData.E300keyData.TotalMileage.FormatedUnit;
                            objReturn.OperatingHours = objKeyFigureData.E300keyData.TotalTime.FormatedValue + " " + objKeyFigureData.E300keyData.TotalTime.FormatedUnit;
                            objReturn.OperatingHoursValue = objKeyFigureData.E300keyData.TotalTime.ScaledValue;
                        }
                    }

                    if (ecuData.ServiceData.DataIsValid)
                    {
                        ServiceDataManager objServiceManager = new ServiceDataManager();
                        ServiceData objServiceData = objServiceManager.GetServiceData(ecuData.ServiceData.ServiceData);

                        // The service items are scanned without breaking, so for duplicates of the
                        // same group and field the last one written wins.
                        if (objServiceData.DataIsValid)
                        {
                            foreach (ServiceDataItem objServiceItem in objServiceData.Data)
                            {
                                if (objServiceItem.Group == ServiceGroups.Customer && objServiceItem.Field == ServiceFields.Customer)
                                    objReturn.Operator = objServiceItem.Value;
                                if (objServiceItem.Group == ServiceGroups.Customer && objServiceItem.Field == ServiceFields.CustomerBusNr)
                                    objReturn.BusNumber = objServiceItem.Value;
                                if (objServiceItem.Group == ServiceGroups.Transmission && objServiceItem.Field == ServiceFields.TransmissionSerialNr)
                                    objReturn.TransmissionSerialServiceData = objServiceItem.Value;
                            }
                        }
                    }
                    objReturn.VINSmartBox = ecuData.SmartBoxInfoData.VIN;

                    // MileageSmartBox falls back to MileageValue when the SmartBox block is
                    // invalid or its mileage is not available, an error value or zero. That is why
                    // this step comes after the key-figure block.
                    if (ecuData.SmartBoxInfoData.DataIsValid && ecuData.SmartBoxInfoData.Mileage != Constants.i32NotAvailable && ecuData.SmartBoxInfoData.Mileage != Constants.i32Error && ecuData.SmartBoxInfoData.Mileage != 0)
                    {
                        objReturn.MileageSmartBox = ecuData.SmartBoxInfoData.Mileage;
                    }
                    else
                        objReturn.MileageSmartBox = objReturn.MileageValue;

                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Transform to VIAB object
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_VIAB_ECUFile ecuData)
        {
            // VIAB sources go through the same null and validity guard, each failure returning a
            // new, unflagged ECU.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    // VIAB files carry no upload-information comment, so UserComment is set to an
                    // empty string rather than read from the source.
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_VIAB_ECUFile),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = "",
                        UploadDate = ecuData.DateTime
                    };

                    // Only the total-control serial is mapped. TransmissionSerial, key figures,
                    // service fields and SmartBox values are never filled for this type and keep
                    // their constructed values.
                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        objReturn.SerialNumber = ecuData.IdentificationData.ComponentTotalControlSerialNr;
                    }

                    // The event memory is counted the same way as in the DIWA 5H overload: the raw
                    // count from NumberOfEvents, and the filtered count from column 5 of each
                    // array row.
                    if (ecuData.EventMemory.DataIsValid)
                    {
                        objReturn.NrOfEvents = (int)ecuData.EventMemory.NumberOfEvents;
                        objReturn.NrOfEventsAfterUserFilter = 0;
                        if (ecuData.EventMemory.ArrayOfEvents != null)
                        {
                            var arrayOfEvents = ecuData.EventMemory.ArrayOfEvents;
                            for (int Zaehler = 0; Zaehler < arrayOfEvents.GetLength(0); Zaehler++)
                            {
                                if (CheckEventIsAllowedForUser((int)arrayOfEvents[Zaehler, 5]))
                                {
                                    objReturn.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    // The record is flagged valid even though it holds only header, serial and
                    // event values.
                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Transform to DI-W/A E2.0 object
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_DIWA3_E200_ECUFile ecuData)
        {
            // E2.0 sources that are null or invalid yield a new, unflagged ECU, as in the other
            // overloads.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    // UserComment is an empty string because this mapping reads no
                    // upload-information block.
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_DIWA3_E200_ECUFile),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = "",
                        UploadDate = ecuData.DateTime
                    };

                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        // The identification block of this type exposes ECUSerialNumber, which
                        // becomes SerialNumber. No transmission serial is mapped.
                        objReturn.SerialNumber = ecuData.IdentificationData.ECUSerialNumber;
                    }

                    // E2.0 files keep events in EventMemoryData as a list of E200_EcuEvent
                    // objects, and NumberOfEvents is used without a cast. Each event's Priority is
                    // the value checked by the user filter, and a null list leaves the filtered
                    // count at zero.
                    if (ecuData.EventMemoryData.DataIsValid)
                    {
                        objReturn.NrOfEvents = ecuData.EventMemoryData.NumberOfEvents;
                        objReturn.NrOfEventsAfterUserFilter = 0;
                        if (ecuData.EventMemoryData.EventList != null)
                        {
                            foreach (E200_EcuEvent objEvent in ecuData.EventMemoryData.EventList)
                            {
                                if (CheckEventIsAllowedForUser(objEvent.Priority))
                                {
                                    objReturn.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    if (ecuData.RuntimeData.DataIsValid)
                    {
                        KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                        // The key figures come from the runtime block alone, with the project type
                        // fixed to DIWA_3_E2. Axle and dynamic tyre radius are taken from the
                        // SmartBox block and are passed even when SmartBoxInfoData.DataIsValid is
                        // false.
                        DIWAKeyFigues objKeyFigureData = objKeyFigureManager.GetDIWAKeyFigures(ecuData.RuntimeData, ProjectTyp.DIWA_3_E2, ecuData.SmartBoxInfoData.Axle, ecuData.SmartBoxInfoData.DynamicTyreRadius);

                        // For this project type the values are read from E200keyData, and both
                        // that block and the overall result must be valid.
                        if (objKeyFigureData.DataIsValid && objKeyFigureData.E200keyData.DataIsValid)
                        {
                            objReturn.MileageValue = (int)objKeyFigureData.E200keyData.TotalMileage.ScaledValue;
                            objReturn.Mileage = objKeyFigureData.E200keyData.TotalMileage.FormatedValue + " " + objKeyFigureData.E200keyData.TotalMileage.FormatedUnit;
                            objReturn.OperatingHours = objKeyFigureData.E200keyData.TotalTime.FormatedValue + " " + objKeyFigureData.E200keyData.TotalTime.FormatedUnit;
                            objReturn.OperatingHoursValue = objKeyFigureData.E200keyData.TotalTime.ScaledValue;
                        }
                    }

                    // This type has no service-data step, so Operator, BusNumber and
                    // TransmissionSerialServiceData keep their constructed values. The VIN is
                    // copied as is.
                    objReturn.VINSmartBox = ecuData.SmartBoxInfoData.VIN;

                    // The same SmartBox rule applies as for the E3 types: a valid, non-marker,
                    // non-zero mileage wins, otherwise MileageValue from the key-figure block
                    // above is used.
                    if (ecuData.SmartBoxInfoData.DataIsValid && ecuData.SmartBoxInfoData.Mileage != Constants.i32NotAvailable && ecuData.SmartBoxInfoData.Mileage != Constants.i32Error && ecuData.SmartBoxInfoData.Mileage != 0)
                    {
                        objReturn.MileageSmartBox = ecuData.SmartBoxInfoData.Mileage;
                    }
                    else
                        objReturn.MileageSmartBox = objReturn.MileageValue;

                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Transform to DIWA Hybrid
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(KWP_DIWAhybrid ecuData)
        {
            // Hybrid sources that are null or invalid return a new, unflagged ECU.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    // UserComment is read from the upload-information block, which the hybrid
                    // loader fills only for the extended format and leaves as a new empty object
                    // otherwise.
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(KWP_DIWAhybrid),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = ecuData.UploadInformationData.UserInformation,
                        UploadDate = ecuData.DateTime
                    };

                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        // The hybrid identification block provides a hardware serial number, which
                        // becomes SerialNumber. No transmission serial is mapped.
                        objReturn.SerialNumber = ecuData.IdentificationData.ZenririxECUHardwareSerialNumber;
                    }

                    if (ecuData.EventMemory.DataIsValid)
                    {
                        // Hybrid event memory exposes NrOfEvents and an Entries collection. The
                        // value checked by the user filter is the Priority inside each entry's
                        // MussBestandteil, and null Entries leaves the filtered count at zero.
                        objReturn.NrOfEvents = ecuData.EventMemory.NrOfEvents;
                        objReturn.NrOfEventsAfterUserFilter = 0;
                        if (ecuData.EventMemory.Entries != null)
                        {
                            foreach (DIWAhybrid_EventMemEntrie objEvent in ecuData.EventMemory.Entries)
                            {
                                if (CheckEventIsAllowedForUser(objEvent.MussBestandteil.Priority))
                                {
                                    objReturn.NrOfEventsAfterUserFilter++;
                                }
                            }
                        }
                    }

                    // No key-figure, service-data or SmartBox mapping is done for hybrid files,
                    // even though the hybrid loader fills ServiceData and SmartBoxInfo.
                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Transform to Retarder object
        /// </summary>
        private ECUFileData.ECUFileDataUpload.ECU TransformToECUObject(Retarder_ECUFile ecuData)
        {
            // Retarder sources that are null or invalid also return a new, unflagged ECU.
            if (ecuData != null)
            {
                if (ecuData.DataIsValid)
                {
                    ECUFileData.ECUFileDataUpload.ECU objReturn = new ECUFileData.ECUFileDataUpload.ECU()
                    {
                        Typ = typeof(Retarder_ECUFile),
                        Object = ecuData,
                        Software = ecuData.Software,
                        DataSet = ecuData.Dataset,
                        HardwareTyp = ecuData.HardwareTyp,
                        ProjectTyp = ecuData.ProjectTyp,
                        Tool = ecuData.Tool,
                        ToolVersion = ecuData.ToolVersion,
                        User = ecuData.User,
                        UserComment = "",
                        UploadDate = ecuData.DateTime
                    };

                    if (ecuData.IdentificationData.DataIsValid)
                    {
                        // The retarder identification block's SerialNumber is the only
                        // identification value mapped.
                        objReturn.SerialNumber = ecuData.IdentificationData.SerialNumber;
                    }

                    // Retarder files contribute no event memory, so NrOfEvents is set to zero
                    // explicitly. NrOfEventsAfterUserFilter is not touched and keeps its
                    // constructed value.
                    objReturn.NrOfEvents = 0;

                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                else
                {
                    return new ECUFileData.ECUFileDataUpload.ECU();
                }
            }
            else
            {
                return new ECUFileData.ECUFileDataUpload.ECU();
            }
        }

        /// <summary>
        /// Loads DIWA Hybrid data
        /// </summary>
        private KWP_DIWAhybrid LoadDIWAhybridData()
        {
            // Builds the hybrid object from the path in strFilename: the name and directory parts
            // come from that path, and the header values from objIniFileAccess. Both must already
            // describe the same file. All initializer values are assigned before the next
            // statement runs.
            KWP_DIWAhybrid objECUFileInformation = null;
            objECUFileInformation = new KWP_DIWAhybrid()
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };

            // The serialized software version is derived from Software, so it has to follow the
            // assignment of Software in the initializer above.
            objECUFileInformation.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFileInformation.Software);

            // Only the exact string "2" selects the extended format. Any other value the reader
            // returns, including null for a missing key, gives the standard format.
            string FormatType = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (FormatType == "2")
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypStandard;

            // HardwareTyp must be set before the parser is constructed below, because it is passed
            // to the parser's constructor.
            objECUFileInformation.DateTime = GetTimeDate();
            objECUFileInformation.ProjectTyp = GetECUFileProject();
            objECUFileInformation.HardwareTyp = GetECUFileHardware();

            // For hybrid files only the extended format is parsed. A standard-format file gets
            // new, empty blocks and an empty original-content string instead.
            if (objECUFileInformation.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                ECUfileParserDIWAhybridFormat2 objHybridParser = new ECUfileParserDIWAhybridFormat2(strFilename, objECUFileInformation.HardwareTyp);
                objECUFileInformation.EventMemory = objHybridParser.GetEventMemory();
                objECUFileInformation.IdentificationData = objHybridParser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objHybridParser.GetIdentificationDataScalingList();
                objECUFileInformation.ServiceData = objHybridParser.GetServiceData();
                objECUFileInformation.UploadInformationData = objHybridParser.GetUploadInformationData();
                objECUFileInformation.SmartBoxInfo = objHybridParser.GetSmartBoxData();
                objECUFileInformation.OrginalECUFileContent = objHybridParser.GetOrginalINIFileContent();
            }
            else
            {
                objECUFileInformation.EventMemory = new KWP_DIWAhybrid_EcuEventDataField();
                objECUFileInformation.IdentificationData = new KWP_DIWAhybrid_EcuIdentDataField();
                objECUFileInformation.IdentificationDataScalingList = new KWP_DIWAhybrid_EcuIdentScalingDataField();
                objECUFileInformation.ServiceData = new KWP_DIWAhybrid_ECUServiceDataField();
                objECUFileInformation.UploadInformationData = new UploadInfromation();
                objECUFileInformation.SmartBoxInfo = new SmartBoxInfo();
                objECUFileInformation.OrginalECUFileContent = "";
            }
            // The file object is flagged valid in both branches. The individual blocks carry their
            // own DataIsValid flags, which the hybrid transform checks for the identification and
            // event blocks.
            objECUFileInformation.DataIsValid = true;
            return objECUFileInformation;
        }

        /// <summary>
        /// Loads DIWA Hybrid data
        /// </summary>
        private KWP_DIWAhybrid LoadDIWAhybridData(string content, string FilenameAlternativeString)
        {
            // This overload works on content already in memory: the parser reads the content
            // string, and FilenameAlternativeString supplies the name in place of strFilename.
            KWP_DIWAhybrid objECUFileInformation = null;
            objECUFileInformation = new KWP_DIWAhybrid()
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // When FilenameAlternativeString names an existing file, it is split into file name
            // and directory. Otherwise the whole string stays as BasicFilename and both path
            // fields remain empty, so "upload-17" gives BasicFilename "upload-17" with empty
            // BasicPath and FullPath.
            if (File.Exists(FilenameAlternativeString))
            {
                objECUFileInformation.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                objECUFileInformation.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                objECUFileInformation.FullPath = FilenameAlternativeString;
            }

            // The header values still come from objIniFileAccess rather than from content, so that
            // reader has to hold the same data as content for the two to agree.
            objECUFileInformation.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            objECUFileInformation.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            objECUFileInformation.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            objECUFileInformation.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);
            objECUFileInformation.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFileInformation.Software);

            // The format choice follows the same rule as the path-based loader: "2" means
            // extended, anything else means standard.
            string FormatType = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (FormatType == "2")
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypStandard;

            objECUFileInformation.DateTime = GetTimeDate();
            objECUFileInformation.ProjectTyp = GetECUFileProject();
            // HardwareTyp is needed before the parser is built, because it is one of the parser's
            // constructor arguments.
            objECUFileInformation.HardwareTyp = GetECUFileHardware();

            if (objECUFileInformation.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                // The parser is given the content, the hardware type and the alternative name,
                // instead of a file path.
                ECUfileParserDIWAhybridFormat2 objHybridParser = new ECUfileParserDIWAhybridFormat2(content, objECUFileInformation.HardwareTyp, FilenameAlternativeString);
                objECUFileInformation.EventMemory = objHybridParser.GetEventMemory();
                objECUFileInformation.IdentificationData = objHybridParser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objHybridParser.GetIdentificationDataScalingList();
                objECUFileInformation.ServiceData = objHybridParser.GetServiceData();
                objECUFileInformation.UploadInformationData = objHybridParser.GetUploadInformationData();
                objECUFileInformation.SmartBoxInfo = objHybridParser.GetSmartBoxData();
                objECUFileInformation.OrginalECUFileContent = objHybridParser.GetOrginalINIFileContent();
            }
            else
            {
                // A standard-format hybrid file again gets empty default blocks and empty original
                // content, yet still ends up flagged valid below.
                objECUFileInformation.EventMemory = new KWP_DIWAhybrid_EcuEventDataField();
                objECUFileInformation.IdentificationData = new KWP_DIWAhybrid_EcuIdentDataField();
                objECUFileInformation.IdentificationDataScalingList = new KWP_DIWAhybrid_EcuIdentScalingDataField();
                objECUFileInformation.ServiceData = new KWP_DIWAhybrid_ECUServiceDataField();
                objECUFileInformation.UploadInformationData = new UploadInfromation();
                objECUFileInformation.SmartBoxInfo = new SmartBoxInfo();
                objECUFileInformation.OrginalECUFileContent = "";
            }
            objECUFileInformation.DataIsValid = true;
            return objECUFileInformation;
        }

        /// <summary>
        /// Loads DIWA V data
        /// </summary>
        private KWP_DIWA5_ECUFile LoadDIWA5Data()
        {
            // Builds the DIWA 5 object from the path in strFilename, taking the header values from
            // objIniFileAccess in the same order as the hybrid loader.
            KWP_DIWA5_ECUFile objECUFileInformation = null;
            objECUFileInformation = new KWP_DIWA5_ECUFile()
            {
                BasicFilename = Path.GetFileName(strFilename),
                BasicPath = Path.GetDirectoryName(strFilename),
                FullPath = strFilename,
                ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString),
                User = GetMultiPossiblityValue("TheUser", NotAvailableString),
                Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString),
                Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString)
            };

            // Software is already set by the initializer, so the serialized version can be derived
            // here.
            objECUFileInformation.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFileInformation.Software);
            // The format choice is the same as for hybrid files: "2" means extended, anything else
            // means standard.
            string FormatType = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (FormatType == "2")
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypStandard;

            objECUFileInformation.DateTime = GetTimeDate();
            objECUFileInformation.ProjectTyp = GetECUFileProject();
            // HardwareTyp has to be known before either parser is constructed, because both
            // constructors take it.
            objECUFileInformation.HardwareTyp = GetECUFileHardware();
            // Unlike the hybrid loader, both formats are parsed here: the standard format goes to
            // the Format1 parser and every other value to the Format2 parser. Each parser supplies
            // every block from the same file.
            if (objECUFileInformation.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                ECUfileParserDIWA5Format1 objDIWA5Format1Parser = new ECUfileParserDIWA5Format1(strFilename, objECUFileInformation.HardwareTyp);
                objECUFileInformation.EventMemory = objDIWA5Format1Parser.GetEventMemory();
                objECUFileInformation.IdentificationData = objDIWA5Format1Parser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objDIWA5Format1Parser.GetIdentificationDataScalingList();
                objECUFileInformation.RuntimeData = objDIWA5Format1Parser.GetRuntimeData();
                objECUFileInformation.ServiceData = objDIWA5Format1Parser.GetServiceData();
                objECUFileInformation.HistoryData = objDIWA5Format1Parser.GetHistoryData();
                objECUFileInformation.AdaptionData = objDIWA5Format1Parser.GetAdaptionData();
                objECUFileInformation.ScourcerData = objDIWA5Format1Parser.GetScourcerData();
                objECUFileInformation.SIDData = objDIWA5Format1Parser.GetSIDData();
                objECUFileInformation.DataSetData = objDIWA5Format1Parser.GetDataSetData();
                objECUFileInformation.GPS = objDIWA5Format1Parser.GetGPSData();
                // The Format1 parser provides no FRAM data, so a placeholder is stored that is
                // marked valid but not available and has empty content. Only DataIsAvailable tells
                // whether FRAM content exists.
                objECUFileInformation.FRAMData = new FRAMData()
                {
                    DataIsValid = true,
                    DataIsAvailable = false,
                    CompleteFRAM = ""
                };
                objECUFileInformation.SmartBoxInfoData = objDIWA5Format1Parser.GetSmartBoxData();
                objECUFileInformation.UploadInformationData = objDIWA5Format1Parser.GetUploadInformationData();
                // DeltaData is filled only in the Format1 branch. The Format2 branch never assigns
                // it, so it keeps whatever the file object was constructed with.
                objECUFileInformation.DeltaData = objDIWA5Format1Parser.GetDeltaInformationData();
                objECUFileInformation.OrginalECUFileContent = objDIWA5Format1Parser.GetOrginalINIFileContent();
            }
            else
            {
                // Format2 files are parsed with the same block sequence, but FRAM data comes from
                // the parser and no delta data is read.
                ECUfileParserDIWA5Format2 objDIWA5Format2Parser = new ECUfileParserDIWA5Format2(strFilename, objECUFileInformation.HardwareTyp);
                objECUFileInformation.EventMemory = objDIWA5Format2Parser.GetEventMemory();
                objECUFileInformation.IdentificationData = objDIWA5Format2Parser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objDIWA5Format2Parser.GetIdentificationDataScalingList();
                objECUFileInformation.RuntimeData = objDIWA5Format2Parser.GetRuntimeData();
                objECUFileInformation.ServiceData = objDIWA5Format2Parser.GetServiceData();
                objECUFileInformation.HistoryData = objDIWA5Format2Parser.GetHistoryData();
                objECUFileInformation.AdaptionData = objDIWA5Format2Parser.GetAdaptionData();
                objECUFileInformation.ScourcerData = objDIWA5Format2Parser.GetScourcerData();
                objECUFileInformation.SIDData = objDIWA5Format2Parser.GetSIDData();
                objECUFileInformation.DataSetData = objDIWA5Format2Parser.GetDataSetData();
                objECUFileInformation.GPS = objDIWA5Format2Parser.GetGPSData();
                objECUFileInformation.FRAMData = objDIWA5Format2Parser.GetFRAMData();
                objECUFileInformation.SmartBoxInfoData = objDIWA5Format2Parser.GetSmartBoxData();
                objECUFileInformation.UploadInformationData = objDIWA5Format2Parser.GetUploadInfromationData();
                objECUFileInformation.OrginalECUFileContent = objDIWA5Format2Parser.GetOrginalINIFileContent();
            }
            // The file object is flagged valid regardless of the format, and each parsed block
            // keeps its own DataIsValid.
            objECUFileInformation.DataIsValid = true;
            return objECUFileInformation;
        }

        /// <summary>
        /// Loads DIWA V data
        /// </summary>
        private KWP_DIWA5_ECUFile LoadDIWA5Data(string content, string FilenameAlternativeString)
        {
            // Content-based DIWA 5 loader: the parser reads the content string, and
            // FilenameAlternativeString stands in for the file name.
            KWP_DIWA5_ECUFile objECUFileInformation = null;
            objECUFileInformation = new KWP_DIWA5_ECUFile()
            {
                BasicFilename = FilenameAlternativeString,
                BasicPath = "",
                FullPath = ""
            };

            // An existing file named by FilenameAlternativeString is split into file name and
            // directory. Any other string becomes BasicFilename, and the path fields stay empty.
            if (File.Exists(FilenameAlternativeString))
            {
                objECUFileInformation.BasicFilename = Path.GetFileName(FilenameAlternativeString);
                objECUFileInformation.BasicPath = Path.GetDirectoryName(FilenameAlternativeString);
                objECUFileInformation.FullPath = FilenameAlternativeString;
            }

            // The header values come from objIniFileAccess, not from content, so the two must
            // describe the same upload for the object to be consistent.
            objECUFileInformation.ToolVersion = objIniFileAccess.GetValue("ALADIN", "Version", NotAvailableString);
            objECUFileInformation.User = GetMultiPossiblityValue("TheUser", NotAvailableString);
            objECUFileInformation.Software = GetMultiPossiblityValue("TheSoftware", NotAvailableString);
            objECUFileInformation.Dataset = GetMultiPossiblityValue("TheDataset", NotAvailableString);

            objECUFileInformation.SoftwareVersion = Helper.GetECUSoftwareVersionSerialized(objECUFileInformation.Software);
            string FormatType = objIniFileAccess.GetValue("ALADIN", "FormatType");
            if (FormatType == "2")
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypExtended;
            else
                objECUFileInformation.FileFormat = ECUfileFormat.FormatTypStandard;

            objECUFileInformation.DateTime = GetTimeDate();
            objECUFileInformation.ProjectTyp = GetECUFileProject();
            // HardwareTyp is set here because both parser constructors below take it together with
            // the content and the alternative name.
            objECUFileInformation.HardwareTyp = GetECUFileHardware();
            // The standard format uses the Format1 parser; any FormatType other than "2" lands
            // here.
            if (objECUFileInformation.FileFormat == ECUfileFormat.FormatTypStandard)
            {
                ECUfileParserDIWA5Format1 objDIWA5Format1Parser = new ECUfileParserDIWA5Format1(content, objECUFileInformation.HardwareTyp, FilenameAlternativeString);
                objECUFileInformation.EventMemory = objDIWA5Format1Parser.GetEventMemory();
                objECUFileInformation.IdentificationData = objDIWA5Format1Parser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objDIWA5Format1Parser.GetIdentificationDataScalingList();
                objECUFileInformation.RuntimeData = objDIWA5Format1Parser.GetRuntimeData();
                objECUFileInformation.ServiceData = objDIWA5Format1Parser.GetServiceData();
                objECUFileInformation.HistoryData = objDIWA5Format1Parser.GetHistoryData();
                objECUFileInformation.AdaptionData = objDIWA5Format1Parser.GetAdaptionData();
                objECUFileInformation.ScourcerData = objDIWA5Format1Parser.GetScourcerData();
                objECUFileInformation.SIDData = objDIWA5Format1Parser.GetSIDData();
                objECUFileInformation.DataSetData = objDIWA5Format1Parser.GetDataSetData();
                objECUFileInformation.GPS = objDIWA5Format1Parser.GetGPSData();
                // Format1 content carries no FRAM block, so a placeholder is stored that is valid
                // but not available and has an empty string as its content.
                objECUFileInformation.FRAMData = new FRAMData()
                {
                    DataIsValid = true,
                    DataIsAvailable = false,
                    CompleteFRAM = ""
                };
                objECUFileInformation.SmartBoxInfoData = objDIWA5Format1Parser.GetSmartBoxData();
                objECUFileInformation.UploadInformationData = objDIWA5Format1Parser.GetUploadInformationData();
                // As in the path-based loader, DeltaData is read only for Format1 content.
                objECUFileInformation.DeltaData = objDIWA5Format1Parser.GetDeltaInformationData();
                objECUFileInformation.OrginalECUFileContent = objDIWA5Format1Parser.GetOrginalINIFileContent();
            }
            else
            {
                // Extended-format content goes to the Format2 parser, which also supplies FRAM
                // data but no delta data.
                ECUfileParserDIWA5Format2 objDIWA5Format2Parser = new ECUfileParserDIWA5Format2(content, objECUFileInformation.HardwareTyp, FilenameAlternativeString);
                objECUFileInformation.EventMemory = objDIWA5Format2Parser.GetEventMemory();
                objECUFileInformation.IdentificationData = objDIWA5Format2Parser.GetIdentificationData();
                objECUFileInformation.IdentificationDataScalingList = objDIWA5Format2Parser.GetIdentificationDataScalingList();
                objECUFileInformation.RuntimeData = objDIWA5Format2Parser.GetRuntimeData();
                objECUFileInformation.ServiceData = objDIWA5Format2Parser.GetServiceData();
                objECUFileInformation.HistoryData = objDIWA5Format2Parser.GetHistoryData();
                objECUFileInformation.AdaptionData = objDIWA5Format2Parser.GetAdaptionData();
                objECUFileInformation.ScourcerData = objDIWA5Format2Parser.GetScourcerData();
                objECUFileInformation.SIDData = objDIWA5Format2Parser.GetSIDData();
                objECUFileInformation.DataSetData = objDIWA5Format2Parser.GetDataSetData();
                objECUFileInformation.GPS = objDIWA5Format2Parser.GetGPSData();
                objECUFileInformation.FRAMData = objDIWA5Format2Parser.GetFRAMData();
                objECUFileInformation.SmartBoxInfoData = objDIWA5Format2Parser.GetSmartBoxData();
                objECUFileInformation.UploadInformationData = objDIWA5Format2Parser.GetUploadInfromationData();
                objECUFileInformation.OrginalECUFileContent = objDIWA5Format2Parser.GetOrginalINIFileContent();
            }
            // The object is flagged valid once every block has been assigned, whichever parser
            // ran.
            objECUFileInformation.DataIsValid = true;
            return objECUFileInformation;
        }
    }
}
