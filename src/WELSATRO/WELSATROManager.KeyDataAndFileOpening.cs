/*
 * Turns opened diagnostic files into RIOobject records gathered in a WELSATROObjectsContainer.
 * OpenECUFile finds the file name and directory, then builds an ECUfileManager and keeps it in the
 * shared field objECUFileManger, replacing whatever an earlier call left there. It walks every
 * upload and every ECU in the result, picks a per-type builder by the ECU object's exact runtime
 * type, stamps the file name and path on the record, and keeps only records flagged valid.
 * OpenBDSfile does the same for a BDS file through the shared field objBDSFileManager and yields
 * at most one record, built by GETBDSData. The three key-data methods copy E300 key figures, which
 * a fresh KeyFigureManager computes from an ECU file, into an existing record's Keydata and set
 * its validity flags.
 */
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.BDSFile;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.WELSATRO
{
    public partial class WELSATROManager
    {
        #region Methoden

        /// <summary>
        /// Fills objRIOdata.Keydata.E300KeyData from a DIWA5 ECU file and returns the same
        /// RIOobject reference it was given, so the caller's object is changed in place. Key
        /// figures are computed only when three gates all pass: the runtime data is valid, its
        /// first data field is valid, and that field's ID is 0. The failing branches set different
        /// flags: a failure on either of the first two gates clears only E300KeyData.DataIsValid,
        /// while a non-zero ID clears only Keydata.DataIsValid.
        /// </summary>
        private RIOobject GetDIWA5KeyData(KWP_DIWA5_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // Reading element 0 needs DataFields to hold at least one entry whenever
                // RuntimeData.DataIsValid is true; an empty collection throws here instead of
                // taking the else branch.
                if (ecuFileDataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    if (ecuFileDataObject.RuntimeData.DataFields[0].ID == 0)
                    {
                        // A new KeyFigureManager is made on each call, so nothing computed for one
                        // ECU carries over to the next.
                        KeyFigureManager tempKeyFigureManager = new KeyFigureManager();
                        DIWAKeyFigues objDIWAKeyFigues = tempKeyFigureManager.GetDIWAKeyFigures(ecuFileDataObject);
                        // Copying needs both the overall key-figure flag and the nested
                        // E300keyData flag; if either is false, no field is copied and the target
                        // keeps whatever values it held before.
                        if (objDIWAKeyFigues.DataIsValid && objDIWAKeyFigues.E300keyData.DataIsValid)
                        {
                            // Each E300 value is copied one field at a time. A field added to the
                            // E300 key set must be added here and in the two sibling methods
                            // below, or it stays at its default in the RIOobject.
                            objRIOdata.Keydata.E300KeyData.AverageSpeedForwardEngaged = objDIWAKeyFigues.E300keyData.AverageSpeedForwardEngaged;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedSORT = objDIWAKeyFigues.E300keyData.AverageSpeedSORT;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithoutStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithoutStops;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithStops;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureRetOil = objDIWAKeyFigues.E300keyData.AverageTemperatureRetOil;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureTransOil = objDIWAKeyFigues.E300keyData.AverageTemperatureTransOil;
                            objRIOdata.Keydata.E300KeyData.BlockedBrakePoint = objDIWAKeyFigues.E300keyData.BlockedBrakePoint;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue = objDIWAKeyFigues.E300keyData.HeaderParameterAxisCorrectionValue;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterCorrectionGearTransmissionRatio = objDIWAKeyFigues.E300keyData.HeaderParameterCorrectionGearTransmissionRatio;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius = objDIWAKeyFigues.E300keyData.HeaderParameterDynamicTireRadius;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCycles = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCycles;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCyclesHidden = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCyclesHidden;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterStartAddress = objDIWAKeyFigues.E300keyData.HeaderParameterStartAddress;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterVersionTyp = objDIWAKeyFigues.E300keyData.HeaderParameterVersionTyp;
                            objRIOdata.Keydata.E300KeyData.Mileage1Gear = objDIWAKeyFigues.E300keyData.Mileage1Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage2Gear = objDIWAKeyFigues.E300keyData.Mileage2Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage3Gear = objDIWAKeyFigues.E300keyData.Mileage3Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage4Gear = objDIWAKeyFigues.E300keyData.Mileage4Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage5Gear = objDIWAKeyFigues.E300keyData.Mileage5Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage6Gear = objDIWAKeyFigues.E300keyData.Mileage6Gear;
                            objRIOdata.Keydata.E300KeyData.NumOfBrakingsPerKm = objDIWAKeyFigues.E300keyData.NumOfBrakingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts = objDIWAKeyFigues.E300keyData.NumOfGearShifts;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts1_2 = objDIWAKeyFigues.E300keyData.NumOfGearShifts1_2;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts2_3 = objDIWAKeyFigues.E300keyData.NumOfGearShifts2_3;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts3_4 = objDIWAKeyFigues.E300keyData.NumOfGearShifts3_4;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts4_5 = objDIWAKeyFigues.E300keyData.NumOfGearShifts4_5;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts5_6 = objDIWAKeyFigues.E300keyData.NumOfGearShifts5_6;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShiftsPerHour = objDIWAKeyFigues.E300keyData.NumOfGearShiftsPerHour;
                            objRIOdata.Keydata.E300KeyData.NumOfShiftingsPerKm = objDIWAKeyFigues.E300keyData.NumOfShiftingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfStopsPerKm = objDIWAKeyFigues.E300keyData.NumOfStopsPerKm;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime1Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime1Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime2Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime2Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime3Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime3Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime4Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime4Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime5Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime5Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime6Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime6Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfRetarderBraking = objDIWAKeyFigues.E300keyData.PartOfRetarderBraking;
                            objRIOdata.Keydata.E300KeyData.RatioBrakeTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioBrakeTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioCruiseTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioCruiseTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioDriveToStandstillTime = objDIWAKeyFigues.E300keyData.RatioDriveToStandstillTime;
                            objRIOdata.Keydata.E300KeyData.RatioLoadTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioLoadTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RetOilAgingIndex = objDIWAKeyFigues.E300keyData.RetOilAgingIndex;
                            objRIOdata.Keydata.E300KeyData.RuntimeVersion = objDIWAKeyFigues.E300keyData.RuntimeVersion;
                            objRIOdata.Keydata.E300KeyData.TotalFuelConsumption = objDIWAKeyFigues.E300keyData.TotalFuelConsumption;
                            objRIOdata.Keydata.E300KeyData.TotalMileage = objDIWAKeyFigues.E300keyData.TotalMileage;
                            objRIOdata.Keydata.E300KeyData.TotalTime = objDIWAKeyFigues.E300keyData.TotalTime;

                            // The flag is set only after every field has been copied, so a true
                            // flag means the whole block came from this ECU file.
                            objRIOdata.Keydata.E300KeyData.DataIsValid = true;
                        }
                        else
                        {
                            objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                        }

                        // E300KeyData is the only key block this method fills, so the validity of
                        // Keydata as a whole simply follows the E300 flag.
                        if (objRIOdata.Keydata.E300KeyData.DataIsValid)
                            objRIOdata.Keydata.DataIsValid = true;
                        else
                        {
                            objRIOdata.Keydata.DataIsValid = false;
                        }
                    }
                    else
                    {
                        // A first data field whose ID is not 0 marks all of Keydata invalid and
                        // leaves the E300 flag as it was.
                        objRIOdata.Keydata.DataIsValid = false;
                    }
                }
                else
                {
                    // The first data field is invalid: only the E300 flag is cleared here, and
                    // Keydata.DataIsValid keeps its earlier value.
                    objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                }
            }
            else
            {
                objRIOdata.Keydata.E300KeyData.DataIsValid = false;
            }

            // The same instance that came in is returned, so a caller may ignore the return value
            // or reassign it with the same result.
            return objRIOdata;
        }

        /// <summary>
        /// Same gates, copy and flag rules as GetDIWA5KeyData, for a DIWA5H ECU file. The
        /// GetDIWAKeyFigures overload is chosen from the static type KWP_DIWA5H_ECUFile, so this
        /// method exists to pass that type through.
        /// </summary>
        private RIOobject GetDIWA5HKeyData(KWP_DIWA5H_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // As above, element 0 must exist once the runtime data reports itself valid.
                if (ecuFileDataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    if (ecuFileDataObject.RuntimeData.DataFields[0].ID == 0)
                    {
                        KeyFigureManager tempKeyFigureManager = new KeyFigureManager();
                        // The key figures come back in the same DIWAKeyFigues shape as for DIWA5,
                        // which is why the copy below is identical.
                        DIWAKeyFigues objDIWAKeyFigues = tempKeyFigureManager.GetDIWAKeyFigures(ecuFileDataObject);
                        if (objDIWAKeyFigues.DataIsValid && objDIWAKeyFigues.E300keyData.DataIsValid)
                        {
                            // A one-to-one copy of every E300 key figure; keep this list in step
                            // with the other two key-data methods.
                            objRIOdata.Keydata.E300KeyData.AverageSpeedForwardEngaged = objDIWAKeyFigues.E300keyData.AverageSpeedForwardEngaged;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedSORT = objDIWAKeyFigues.E300keyData.AverageSpeedSORT;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithoutStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithoutStops;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithStops;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureRetOil = objDIWAKeyFigues.E300keyData.AverageTemperatureRetOil;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureTransOil = objDIWAKeyFigues.E300keyData.AverageTemperatureTransOil;
                            objRIOdata.Keydata.E300KeyData.BlockedBrakePoint = objDIWAKeyFigues.E300keyData.BlockedBrakePoint;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue = objDIWAKeyFigues.E300keyData.HeaderParameterAxisCorrectionValue;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterCorrectionGearTransmissionRatio = objDIWAKeyFigues.E300keyData.HeaderParameterCorrectionGearTransmissionRatio;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius = objDIWAKeyFigues.E300keyData.HeaderParameterDynamicTireRadius;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCycles = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCycles;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCyclesHidden = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCyclesHidden;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterStartAddress = objDIWAKeyFigues.E300keyData.HeaderParameterStartAddress;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterVersionTyp = objDIWAKeyFigues.E300keyData.HeaderParameterVersionTyp;
                            objRIOdata.Keydata.E300KeyData.Mileage1Gear = objDIWAKeyFigues.E300keyData.Mileage1Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage2Gear = objDIWAKeyFigues.E300keyData.Mileage2Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage3Gear = objDIWAKeyFigues.E300keyData.Mileage3Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage4Gear = objDIWAKeyFigues.E300keyData.Mileage4Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage5Gear = objDIWAKeyFigues.E300keyData.Mileage5Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage6Gear = objDIWAKeyFigues.E300keyData.Mileage6Gear;
                            objRIOdata.Keydata.E300KeyData.NumOfBrakingsPerKm = objDIWAKeyFigues.E300keyData.NumOfBrakingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts = objDIWAKeyFigues.E300keyData.NumOfGearShifts;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts1_2 = objDIWAKeyFigues.E300keyData.NumOfGearShifts1_2;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts2_3 = objDIWAKeyFigues.E300keyData.NumOfGearShifts2_3;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts3_4 = objDIWAKeyFigues.E300keyData.NumOfGearShifts3_4;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts4_5 = objDIWAKeyFigues.E300keyData.NumOfGearShifts4_5;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts5_6 = objDIWAKeyFigues.E300keyData.NumOfGearShifts5_6;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShiftsPerHour = objDIWAKeyFigues.E300keyData.NumOfGearShiftsPerHour;
                            objRIOdata.Keydata.E300KeyData.NumOfShiftingsPerKm = objDIWAKeyFigues.E300keyData.NumOfShiftingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfStopsPerKm = objDIWAKeyFigues.E300keyData.NumOfStopsPerKm;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime1Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime1Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime2Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime2Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime3Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime3Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime4Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime4Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime5Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime5Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime6Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime6Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfRetarderBraking = objDIWAKeyFigues.E300keyData.PartOfRetarderBraking;
                            objRIOdata.Keydata.E300KeyData.RatioBrakeTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioBrakeTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioCruiseTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioCruiseTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioDriveToStandstillTime = objDIWAKeyFigues.E300keyData.RatioDriveToStandstillTime;
                            objRIOdata.Keydata.E300KeyData.RatioLoadTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioLoadTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RetOilAgingIndex = objDIWAKeyFigues.E300keyData.RetOilAgingIndex;
                            objRIOdata.Keydata.E300KeyData.RuntimeVersion = objDIWAKeyFigues.E300keyData.RuntimeVersion;
                            objRIOdata.Keydata.E300KeyData.TotalFuelConsumption = objDIWAKeyFigues.E300keyData.TotalFuelConsumption;
                            objRIOdata.Keydata.E300KeyData.TotalMileage = objDIWAKeyFigues.E300keyData.TotalMileage;
                            objRIOdata.Keydata.E300KeyData.TotalTime = objDIWAKeyFigues.E300keyData.TotalTime;

                            // Marked valid only once the full copy has finished.
                            objRIOdata.Keydata.E300KeyData.DataIsValid = true;
                        }
                        else
                        {
                            objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                        }

                        // Keydata validity follows the E300 flag, because E300 is the only block
                        // written here.
                        if (objRIOdata.Keydata.E300KeyData.DataIsValid)
                            objRIOdata.Keydata.DataIsValid = true;
                        else
                        {
                            objRIOdata.Keydata.DataIsValid = false;
                        }
                    }
                    else
                    {
                        // A non-zero ID clears the outer Keydata flag only.
                        objRIOdata.Keydata.DataIsValid = false;
                    }
                }
                else
                {
                    // An invalid first field clears the E300 flag only.
                    objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                }
            }
            else
            {
                // Invalid runtime data clears the E300 flag only; Keydata.DataIsValid is left
                // unchanged.
                objRIOdata.Keydata.E300KeyData.DataIsValid = false;
            }

            return objRIOdata;
        }

        /// <summary>
        /// Same gates, copy and flag rules as GetDIWA5KeyData, for a DIWA3 E310 ECU file, which
        /// also produces E300-style key figures through its own GetDIWAKeyFigures overload.
        /// </summary>
        private RIOobject GetDIWA3E310KeyData(KWP_DIWA3_E310_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            if (ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // Element 0 must exist once RuntimeData.DataIsValid is true.
                if (ecuFileDataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    if (ecuFileDataObject.RuntimeData.DataFields[0].ID == 0)
                    {
                        // A fresh KeyFigureManager per call, as in the sibling methods.
                        KeyFigureManager tempKeyFigureManager = new KeyFigureManager();
                        DIWAKeyFigues objDIWAKeyFigues = tempKeyFigureManager.GetDIWAKeyFigures(ecuFileDataObject);
                        // Both the outer and the nested E300 validity flags must be true before
                        // any value is copied.
                        if (objDIWAKeyFigues.DataIsValid && objDIWAKeyFigues.E300keyData.DataIsValid)
                        {
                            // A field-by-field copy that matches the two sibling methods exactly.
                            objRIOdata.Keydata.E300KeyData.AverageSpeedForwardEngaged = objDIWAKeyFigues.E300keyData.AverageSpeedForwardEngaged;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedSORT = objDIWAKeyFigues.E300keyData.AverageSpeedSORT;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithoutStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithoutStops;
                            objRIOdata.Keydata.E300KeyData.AverageSpeedWithStops = objDIWAKeyFigues.E300keyData.AverageSpeedWithStops;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureRetOil = objDIWAKeyFigues.E300keyData.AverageTemperatureRetOil;
                            objRIOdata.Keydata.E300KeyData.AverageTemperatureTransOil = objDIWAKeyFigues.E300keyData.AverageTemperatureTransOil;
                            objRIOdata.Keydata.E300KeyData.BlockedBrakePoint = objDIWAKeyFigues.E300keyData.BlockedBrakePoint;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterAxisCorrectionValue = objDIWAKeyFigues.E300keyData.HeaderParameterAxisCorrectionValue;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterCorrectionGearTransmissionRatio = objDIWAKeyFigues.E300keyData.HeaderParameterCorrectionGearTransmissionRatio;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterDynamicTireRadius = objDIWAKeyFigues.E300keyData.HeaderParameterDynamicTireRadius;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCycles = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCycles;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterNumOfOperationCyclesHidden = objDIWAKeyFigues.E300keyData.HeaderParameterNumOfOperationCyclesHidden;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterReasonsForNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterReasonsForNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterStartAddress = objDIWAKeyFigues.E300keyData.HeaderParameterStartAddress;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfConsistence = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfConsistence;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterTimeSlicesOfNoCumulation = objDIWAKeyFigues.E300keyData.HeaderParameterTimeSlicesOfNoCumulation;
                            objRIOdata.Keydata.E300KeyData.HeaderParameterVersionTyp = objDIWAKeyFigues.E300keyData.HeaderParameterVersionTyp;
                            objRIOdata.Keydata.E300KeyData.Mileage1Gear = objDIWAKeyFigues.E300keyData.Mileage1Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage2Gear = objDIWAKeyFigues.E300keyData.Mileage2Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage3Gear = objDIWAKeyFigues.E300keyData.Mileage3Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage4Gear = objDIWAKeyFigues.E300keyData.Mileage4Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage5Gear = objDIWAKeyFigues.E300keyData.Mileage5Gear;
                            objRIOdata.Keydata.E300KeyData.Mileage6Gear = objDIWAKeyFigues.E300keyData.Mileage6Gear;
                            objRIOdata.Keydata.E300KeyData.NumOfBrakingsPerKm = objDIWAKeyFigues.E300keyData.NumOfBrakingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts = objDIWAKeyFigues.E300keyData.NumOfGearShifts;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts1_2 = objDIWAKeyFigues.E300keyData.NumOfGearShifts1_2;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts2_3 = objDIWAKeyFigues.E300keyData.NumOfGearShifts2_3;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts3_4 = objDIWAKeyFigues.E300keyData.NumOfGearShifts3_4;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts4_5 = objDIWAKeyFigues.E300keyData.NumOfGearShifts4_5;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShifts5_6 = objDIWAKeyFigues.E300keyData.NumOfGearShifts5_6;
                            objRIOdata.Keydata.E300KeyData.NumOfGearShiftsPerHour = objDIWAKeyFigues.E300keyData.NumOfGearShiftsPerHour;
                            objRIOdata.Keydata.E300KeyData.NumOfShiftingsPerKm = objDIWAKeyFigues.E300keyData.NumOfShiftingsPerKm;
                            objRIOdata.Keydata.E300KeyData.NumOfStopsPerKm = objDIWAKeyFigues.E300keyData.NumOfStopsPerKm;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime1Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime1Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime2Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime2Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime3Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime3Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime4Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime4Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime5Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime5Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfDriveTime6Gear = objDIWAKeyFigues.E300keyData.PartOfDriveTime6Gear;
                            objRIOdata.Keydata.E300KeyData.PartOfRetarderBraking = objDIWAKeyFigues.E300keyData.PartOfRetarderBraking;
                            objRIOdata.Keydata.E300KeyData.RatioBrakeTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioBrakeTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioCruiseTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioCruiseTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RatioDriveToStandstillTime = objDIWAKeyFigues.E300keyData.RatioDriveToStandstillTime;
                            objRIOdata.Keydata.E300KeyData.RatioLoadTimeToDriveTime = objDIWAKeyFigues.E300keyData.RatioLoadTimeToDriveTime;
                            objRIOdata.Keydata.E300KeyData.RetOilAgingIndex = objDIWAKeyFigues.E300keyData.RetOilAgingIndex;
                            objRIOdata.Keydata.E300KeyData.RuntimeVersion = objDIWAKeyFigues.E300keyData.RuntimeVersion;
                            objRIOdata.Keydata.E300KeyData.TotalFuelConsumption = objDIWAKeyFigues.E300keyData.TotalFuelConsumption;
                            objRIOdata.Keydata.E300KeyData.TotalMileage = objDIWAKeyFigues.E300keyData.TotalMileage;
                            objRIOdata.Keydata.E300KeyData.TotalTime = objDIWAKeyFigues.E300keyData.TotalTime;

                            // Set only after the copy has completed.
                            objRIOdata.Keydata.E300KeyData.DataIsValid = true;
                        }
                        else
                        {
                            objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                        }

                        // The outer Keydata flag simply follows the E300 flag.
                        if (objRIOdata.Keydata.E300KeyData.DataIsValid)
                            objRIOdata.Keydata.DataIsValid = true;
                        else
                        {
                            objRIOdata.Keydata.DataIsValid = false;
                        }
                    }
                    else
                    {
                        // A non-zero first-field ID marks Keydata invalid without touching the
                        // E300 flag.
                        objRIOdata.Keydata.DataIsValid = false;
                    }
                }
                else
                {
                    // An invalid first field clears only the E300 flag.
                    objRIOdata.Keydata.E300KeyData.DataIsValid = false;
                }
            }
            else
            {
                // Invalid runtime data clears only the E300 flag.
                objRIOdata.Keydata.E300KeyData.DataIsValid = false;
            }

            // Returns the caller's object, which has been changed in place.
            return objRIOdata;
        }

        /// <summary>
        /// FilenameOrContent is a file path when AlternativeFilename is null, and file content
        /// otherwise, with AlternativeFilename giving the name. The method returns a container of
        /// valid RIOobjects, one for each valid ECU in each valid upload. A missing or invalid ECU
        /// file yields an empty container rather than null. Each call replaces objECUFileManger.
        /// </summary>
        private WELSATROObjectsContainer OpenECUFile(string FilenameOrContent, string AlternativeFilename)
        {
            //Variablen für die Speicherung des Pfades und des Dateinamens
            string Filename = "";
            // Path stays empty for content input, because content has no directory on disk.
            string Path = "";

            // The result is filled from the manager after one of the two constructor branches
            // below has run.
            ECUFileData objECUFileData;

            // A null AlternativeFilename selects file mode, where FilenameOrContent is a path to
            // split and open.
            if (AlternativeFilename == null)
            {
                // Splitting the path may throw, for example on characters that are invalid in a
                // path; the catch keeps the method going.
                try
                {
                    // For example, "C:\data\truck.ecu" gives Filename "truck.ecu" and Path
                    // "C:\data".
                    Filename = System.IO.Path.GetFileName(FilenameOrContent);
                    // GetDirectoryName can return null, for example for a root path, so Path may
                    // end up null rather than empty.
                    Path = System.IO.Path.GetDirectoryName(FilenameOrContent);
                }
                catch (System.Exception err)
                {
                    // The error is only logged; opening the file still goes ahead below.
                    Logger tmpLogger = new Logger();
                    tmpLogger.Log(err);

                    // If splitting fails, the whole input string serves as the file name and the
                    // path is left empty.
                    Filename = FilenameOrContent;
                    Path = "";
                }

                //Manager Instance um die ECUFile zu öffnen(Übergabe von Pfad u. Filename)
                objECUFileManger = new ECUfileManager(FilenameOrContent);
            }
            else
            {
                // In content mode the supplied alternative name becomes the record's file name.
                Filename = AlternativeFilename;
                // Content mode has no directory, so every record built from content gets an empty
                // Path.
                Path = "";

                //Manager Instance um die ECUFile zu öffnen(Übergabe von Pfad u. Filename)
                objECUFileManger = new ECUfileManager(FilenameOrContent, AlternativeFilename);
            }

            //Prüfen ob eine OriginalECUFile erstellt werden konnte.
            objECUFileData = objECUFileManger.GetECUData();
            // A null result from the manager gives an empty container rather than null, as does an
            // invalid file below.
            if (objECUFileData != null)
            {
                // Check if the data is valid
                if (objECUFileData.DataIsValid)
                {
                    // Create Instance
                    WELSATROObjectsContainer WELSATROObjectCollection = new WELSATROObjectsContainer();

                    // Uploads and the ECUs inside them are checked at two levels; an invalid one
                    // at either level is skipped without any log entry.
                    foreach (ECUFileData.ECUFileDataUpload objUploads in objECUFileData.ECUFileDataUploads)
                    {
                        // An invalid upload drops all of its ECUs, whatever their own flags say.
                        if (objUploads.DataIsValid)
                        {
                            // Each valid ECU in the upload becomes at most one RIOobject.
                            foreach (ECUFileData.ECUFileDataUpload.ECU objECUs in objUploads.ECUList)
                            {
                                // Invalid ECU entries are skipped silently.
                                if (objECUs.DataIsValid)
                                {
                                    #region Create RIOobject

                                    // The fresh object is replaced by the builder's result when a
                                    // type matches. The checks below compare exact runtime types,
                                    // so a subclass of these file types matches no branch and this
                                    // blank object goes on to the validity check. If
                                    // objECUs.Object is null, GetType throws a
                                    // NullReferenceException.
                                    RIOobject objRIOdata = new RIOobject();

                                    //Check type of ecu file
                                    if (objECUs.Object.GetType() == typeof(KWP_DIWA5_ECUFile))
                                    {
                                        // The exact type check just above means this as-cast
                                        // cannot give null.
                                        KWP_DIWA5_ECUFile ecuFileDataObject = objECUs.Object as KWP_DIWA5_ECUFile;

                                        // The DIWA5 builder returns a new record that replaces the
                                        // blank one.
                                        objRIOdata = GetDIWA5Data(ecuFileDataObject);
                                    }
                                    else if (objECUs.Object.GetType() == typeof(UDS_DIWA6_ECUFile))
                                    {
                                        // Exact-type match on the UDS DIWA6 file class.
                                        UDS_DIWA6_ECUFile ecuFileDataObject = objECUs.Object as UDS_DIWA6_ECUFile;

                                        // The DIWA6 builder's result replaces the blank record.
                                        objRIOdata = GetDIWA6Data(ecuFileDataObject);
                                    }
                                    else if (objECUs.Object.GetType() == typeof(KWP_DIWA5H_ECUFile))
                                    {
                                        // Exact-type match on the DIWA5H class, which has a
                                        // separate branch from DIWA5.
                                        KWP_DIWA5H_ECUFile ecuFileDataObject = objECUs.Object as KWP_DIWA5H_ECUFile;

                                        // The DIWA5H builder's result replaces the blank record.
                                        objRIOdata = GetDIWA5HData(ecuFileDataObject);
                                    }
                                    else if (objECUs.Object.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                                    {
                                        // Exact-type match on the DIWA3 E310 file class.
                                        KWP_DIWA3_E310_ECUFile ecuFileDataObject = objECUs.Object as KWP_DIWA3_E310_ECUFile;

                                        // The E310 builder's result replaces the blank record.
                                        objRIOdata = GetDIWA3E310Data(ecuFileDataObject);
                                    }
                                    else if (objECUs.Object.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                                    {
                                        // Exact-type match on the DIWA3 E200 ECU file class.
                                        KWP_DIWA3_E200_ECUFile ecuFileDataObject = objECUs.Object as KWP_DIWA3_E200_ECUFile;

                                        // The E200 builder's result replaces the blank record.
                                        objRIOdata = GetDIWA3E200Data(ecuFileDataObject);
                                    }

                                    //Put Filename and Path in the Information Data
                                    objRIOdata.Filename = Filename;
                                    // Filename and Path are written after the builder runs, so
                                    // they overwrite any values the builder set, and every record
                                    // from one file gets the same pair.
                                    objRIOdata.Path = Path;

                                    #endregion Create RIOobject

                                    //Validate Data
                                    if (objRIOdata.DataIsValid)
                                    {
                                        // Only records that their builder marked valid reach the
                                        // list; the others are dropped without notice.
                                        WELSATROObjectCollection.WELSATROObjectsList.Add(objRIOdata);
                                    }
                                }
                            }
                        }
                    }

                    //Set validity of the complete list
                    if (WELSATROObjectCollection.WELSATROObjectsList.Count > 0)
                        WELSATROObjectCollection.DataIsValid = true;

                    // The container's DataIsValid is set true only when at least one record was
                    // added. A valid file with no usable ECU still returns a container, with an
                    // empty list and the flag at its default.
                    return WELSATROObjectCollection;
                }
                else
                {
                    // An invalid file gives an empty container rather than null, so callers can
                    // always read WELSATROObjectsList.
                    return new WELSATROObjectsContainer();
                }
            }
            else
            {
                // A null ECUFileData also maps to an empty container.
                return new WELSATROObjectsContainer();
            }
        }

        /// <summary>
        /// Opens a BDS file from a path (AlternativeFilename null) or from content
        /// (AlternativeFilename given) and returns a container holding at most one record. iaxle
        /// and irdyn are passed unchanged to GETBDSData. FileCreationDate is used only in content
        /// mode. Unlike OpenECUFile, this method never sets the container's DataIsValid. Each call
        /// replaces objBDSFileManager.
        /// </summary>
        private WELSATROObjectsContainer OpenBDSfile(string FilenameOrContent, int iaxle, int irdyn, string AlternativeFilename, System.DateTime FileCreationDate)
        {
            // The container is created up front so that both branches return a non-null container
            // even when no record is added.
            WELSATROObjectsContainer WELSATROObjectCollection = new WELSATROObjectsContainer();

            //Open an file from a file
            if (AlternativeFilename == null)
            {
                //Manager Instance um die BDSFile zu öffnen(Übergabe von Pfad u. Filename)
                objBDSFileManager = new BDSfileManager(FilenameOrContent);

                // The BDS data goes to GETBDSData with no null check; GETBDSData reads its
                // properties straight away.
                KWP_DIWA3_E200_BDSFile bdsFileData = objBDSFileManager.GetBDSData();

                // This placeholder is always replaced by GETBDSData's result in the branch below.
                RIOobject objRIOdata = new RIOobject();

                // For an existing path, the record's date comes from the file system; for a path
                // that does not exist, the current time is used instead.
                if (System.IO.File.Exists(FilenameOrContent))
                {
                    // GetCreationTime returns the file's creation time in local time.
                    System.DateTime creationTime = System.IO.File.GetCreationTime(FilenameOrContent);
                    objRIOdata = GETBDSData(bdsFileData, iaxle, irdyn, creationTime);
                }
                else
                {
                    // A path that does not exist falls back to DateTime.Now, so the record's date
                    // then reflects when it was opened.
                    objRIOdata = GETBDSData(bdsFileData, iaxle, irdyn, System.DateTime.Now);
                }

                // GETBDSData sets DataIsValid true as its last step, so this check passes whenever
                // a record is returned.
                if (objRIOdata.DataIsValid)
                {
                    WELSATROObjectCollection.WELSATROObjectsList.Add(objRIOdata);
                }

                // The file branch returns here, with one record or none.
                return WELSATROObjectCollection;
            }
            //Open an file from a memory stream
            else
            {
                //Manager Instance um die BDSFile zu öffnen(Übergabe von Inhalt u. Filename)
                objBDSFileManager = new BDSfileManager(FilenameOrContent, AlternativeFilename);

                // In content mode the manager is built from the content plus the alternative name,
                // and its data is read in the same way.
                KWP_DIWA3_E200_BDSFile bdsFileData = objBDSFileManager.GetBDSData();

                // This placeholder is discarded by the assignment that follows.
                RIOobject objRIOdata = new RIOobject();

                // Content has no file on disk, so the caller-supplied FileCreationDate is the only
                // date source.
                objRIOdata = GETBDSData(bdsFileData, iaxle, irdyn, FileCreationDate);

                // As in the file branch, the flag set by GETBDSData lets this record through.
                if (objRIOdata.DataIsValid)
                {
                    WELSATROObjectCollection.WELSATROObjectsList.Add(objRIOdata);
                }

                // The content branch also returns at most one record.
                return WELSATROObjectCollection;
            }
        }

        /// <summary>
        /// Builds a new RIOobject for a BDS file. It presets the type, validity, date, name, path
        /// and project type, lets GetRIARuntimeData add runtime data, and then sets the upload date
        /// and validity again. Whatever GetRIARuntimeData leaves in DataIsValid, the record
        /// returned is marked valid.
        /// </summary>
        private RIOobject GETBDSData(KWP_DIWA3_E200_BDSFile bdsFileData, int iaxle, int irdyn, System.DateTime FileCreationDate)
        {
            RIOobject objRIOdata = new RIOobject();

            // Marks the record as coming from a BDS file, not an ECU file.
            objRIOdata.TypeOfFile = FileTyp.BDSFile;
            // Set before the runtime-data step in case that step reads the flag; it is set again
            // at the end regardless.
            objRIOdata.DataIsValid = true;
            objRIOdata.IdentificationData.DataIsValid = true;
            // The same date goes to DateTime here and to IdentificationData.DateOFUpload below.
            objRIOdata.DateTime = FileCreationDate;
            // File name and path come from the BDS data object itself, whereas OpenECUFile derives
            // them from its input string.
            objRIOdata.Filename = bdsFileData.BasicFilename;
            objRIOdata.Path = bdsFileData.BasicPath;
            objRIOdata.ProjectTyp = bdsFileData.ProjectTyp;

            // GetRIARuntimeData may return a different object, so the result must be reassigned.
            // The fields set above survive only if it returns the same instance or copies them
            // across.
            objRIOdata = GetRIARuntimeData(bdsFileData, objRIOdata, iaxle, irdyn);

            // Assigned after the runtime-data step, so the upload date always equals
            // FileCreationDate whatever that step wrote.
            objRIOdata.IdentificationData.DateOFUpload = FileCreationDate;
            // Forced to true last, so the record always reports valid, which callers rely on to
            // add it to their container.
            objRIOdata.DataIsValid = true;

            // Returns the possibly replaced object with identification date and validity set.
            return objRIOdata;
        }

        #endregion Methoden
    }
}
