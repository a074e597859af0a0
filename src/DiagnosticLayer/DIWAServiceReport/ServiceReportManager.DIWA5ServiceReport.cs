/*
 * Turns one read-out file into a DIWAServiceReportData. Header fields, service and adaption data
 * and key figures are copied first, then runtime histograms are picked out by numeric ID and fed
 * into a chain of classifications, each guarded by its own try block and DataIsValid flag. Later
 * steps read earlier results, so their order matters: the oil aging index needs T100Value and
 * TretValue, G4to3 takes its limit from the SORT cycle, and the summary states read the ValueState
 * of the figures set above. Event counts depend on the current user's priority access. The
 * selector configuration is read from the file's SID entries, and three fixed entries may first be
 * added to the caller's object. Adaption, event memory and classification states are finally
 * rolled up into VehicleState before CheckSecurity is applied to the finished report.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Builds the whole service report from one read-out file. Every classification sits in its
        /// own try block, so one failing figure is logged and marked invalid while the others are
        /// still computed. Only an exception outside those blocks returns an empty report with
        /// DataIsValid false.
        /// </summary>
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA5_ECUFile dataObject)
        {
            // results is filled in place by every later step. Its sub-objects, such as
            // ServiceReportKeyData, ServiceRuntimeData and ServiceClassification, are written to
            // without null checks, so a null sub-object from the constructor would throw into the
            // outer catch and void the whole report.
            DIWAServiceReportData results = new DIWAServiceReportData();
            // The outer try guards every step that has no try block of its own: header copying,
            // the runtime ID loop, event counting, the SID additions, the selector configuration
            // and the state roll-up. A throw in any of these discards all work done so far.
            try
            {
                // Assigned before any calculation. The outer catch replaces results with a fresh
                // object, so this assignment does not survive a failure.
                results.OriginalDataObject = dataObject;


                // One runtime manager serves every ID in the switch below. The report stores the
                // result of its RuntimeUpdateForReport, not the raw field from the file, and that
                // result is what the calculations below read.
                RuntimeDataManager objRuntimeDataMan = new RuntimeDataManager();
                KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                // Key figures are derived once from the whole file. Their E300keyData validity
                // flag gates the copy into ServiceReportKeyData. The SORT classification reads
                // tmpKeyFigues directly instead of those copies, so both paths see the same
                // values.
                DIWAKeyFigues tmpKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(dataObject);
                DIWAAdaptionManager objAdaptionMan = new DIWAAdaptionManager();
                // The analysis runs even when the file's adaption flag is false. Its Status still
                // decides AdaptionState near the end, independent of the two flags checked before
                // TransmformAdaptionData is called.
                DIWAAdaptionAnalysis tmpAdaptionAnalyse = objAdaptionMan.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

                // Header fields are copied without validity checks. IdentificationData is
                // dereferenced for the serial number, so a missing identification block throws
                // into the outer catch and loses the whole report.
                results.DateTime = dataObject.DateTime;
                results.FilenameECUFile = dataObject.BasicFilename;
                results.FullFilenameECUFile = dataObject.FullPath;
                results.PathECUFile = dataObject.BasicPath;
                results.ProjektTyp = dataObject.ProjectTyp;
                results.User = dataObject.User;
                results.Version = dataObject.ToolVersion;
                results.Software = dataObject.Software;
                results.Dataset = dataObject.Dataset;
                results.SerialNumber = dataObject.IdentificationData.ComponentTotalControlSerialNr;

                // Used only when the file marks its service data valid. Otherwise
                // results.ServiceData keeps the value the report object was constructed with.
                ServiceDataManager servFullDataMan = new ServiceDataManager();

                // Service data is taken only when the file marks it valid.
                if (dataObject.ServiceData.DataIsValid == true)
                {
                    // Only the inner ServiceData payload is passed on, not the wrapper that
                    // carries the flag.
                    results.ServiceData = servFullDataMan.GetServiceData(dataObject.ServiceData.ServiceData);
                }

                // Adaption data needs both the file flag and the analysis flag.
                if (dataObject.AdaptionData.DataIsValid == true && tmpAdaptionAnalyse.DataIsValid == true)
                {
                    // The report gets the transformed analysis result rather than
                    // dataObject.AdaptionData itself, so what it shows depends on
                    // GetDIWAAdaptionAnalysis as well as on the file.
                    results.AdaptionData = TransmformAdaptionData(tmpAdaptionAnalyse);
                }

                // When key data is invalid, none of its fields are copied. Calculations below that
                // depend on key data check this flag.
                if (tmpKeyFigues.E300keyData.DataIsValid == true)
                {
                    // RuntimeVersion takes the formatted text of the header version field. The
                    // copies below take whole value objects with raw, scaled and formatted parts.
                    results.ServiceReportKeyData.RuntimeVersion = tmpKeyFigues.E300keyData.HeaderParameterVersionTyp.FormatedValue;
                    // Several of these copies feed calculations further down. TotalMileage and
                    // TotalTime feed TretValue and the RB figures, the per-gear mileages feed LOR,
                    // the gear 3 and gear 4 drive-time shares feed G4to3, and the average oil
                    // temperatures feed the oil aging index. Dropping one of them leaves the
                    // dependent figure reading whatever the report object held before.
                    results.ServiceReportKeyData.AverageSpeedWithoutStops = tmpKeyFigues.E300keyData.AverageSpeedWithoutStops;
                    results.ServiceReportKeyData.AverageSpeedWithStops = tmpKeyFigues.E300keyData.AverageSpeedWithStops;
                    results.ServiceReportKeyData.AverageSpeedSORT = tmpKeyFigues.E300keyData.AverageSpeedSORT;
                    results.ServiceReportKeyData.AverageTemperatureRetOil = tmpKeyFigues.E300keyData.AverageTemperatureRetOil;
                    results.ServiceReportKeyData.AverageTemperatureTrmsOil = tmpKeyFigues.E300keyData.AverageTemperatureTransOil;
                    results.ServiceReportKeyData.Festbremspunkt = tmpKeyFigues.E300keyData.BlockedBrakePoint;
                    results.ServiceReportKeyData.NumOfBrakingsPerKm = tmpKeyFigues.E300keyData.NumOfBrakingsPerKm;
                    results.ServiceReportKeyData.NumOfGearShiftsPerHour = tmpKeyFigues.E300keyData.NumOfGearShiftsPerHour;
                    results.ServiceReportKeyData.NumOfShiftingsPerKm = tmpKeyFigues.E300keyData.NumOfShiftingsPerKm;
                    results.ServiceReportKeyData.NumOfStopsPerKm = tmpKeyFigues.E300keyData.NumOfStopsPerKm;
                    results.ServiceReportKeyData.PartOfDriveTime1Gear_pm = tmpKeyFigues.E300keyData.PartOfDriveTime1Gear;
                    results.ServiceReportKeyData.PartOfDriveTime2Gear_pm = tmpKeyFigues.E300keyData.PartOfDriveTime2Gear;
                    results.ServiceReportKeyData.PartOfDriveTime3Gear_pm = tmpKeyFigues.E300keyData.PartOfDriveTime3Gear;
                    results.ServiceReportKeyData.PartOfDriveTime4Gear_pm = tmpKeyFigues.E300keyData.PartOfDriveTime4Gear;
                    results.ServiceReportKeyData.PartOfRetarderBraking_pm = tmpKeyFigues.E300keyData.PartOfRetarderBraking;
                    results.ServiceReportKeyData.RatioDriveToStandstillTime = tmpKeyFigues.E300keyData.RatioDriveToStandstillTime;
                    // TotalMileage is used in two forms below. Its ScaledValue gates and divides
                    // TretValue, while its RawValue divides RB2500, RB3000 and the fuel figure.
                    results.ServiceReportKeyData.TotalMileage = tmpKeyFigues.E300keyData.TotalMileage;
                    // TotalTime.RawValue is compared with the raw sum of the retarder temperature
                    // histogram in the TretValue step.
                    results.ServiceReportKeyData.TotalTime = tmpKeyFigues.E300keyData.TotalTime;
                    // LOR reads the ScaledValue of the four gear mileages and requires all four
                    // DataIsValid flags, so each copy here matters for that figure.
                    results.ServiceReportKeyData.Mileage1Gear_km = tmpKeyFigues.E300keyData.Mileage1Gear;
                    results.ServiceReportKeyData.Mileage2Gear_km = tmpKeyFigues.E300keyData.Mileage2Gear;
                    results.ServiceReportKeyData.Mileage3Gear_km = tmpKeyFigues.E300keyData.Mileage3Gear;
                    results.ServiceReportKeyData.Mileage4Gear_km = tmpKeyFigues.E300keyData.Mileage4Gear;
                    results.ServiceReportKeyData.RatioBrakeTimeToDriveTime_pm = tmpKeyFigues.E300keyData.RatioBrakeTimeToDriveTime;
                    results.ServiceReportKeyData.RatioCruiseTimeToDriveTime_pm = tmpKeyFigues.E300keyData.RatioCruiseTimeToDriveTime;
                    results.ServiceReportKeyData.RatioLoadTimeToDriveTime_pm = tmpKeyFigues.E300keyData.RatioLoadTimeToDriveTime;
                    results.ServiceReportKeyData.PartOfRetarderBraking_pm = tmpKeyFigues.E300keyData.PartOfRetarderBraking;
                    results.ServiceReportKeyData.NumOfGearShifts = tmpKeyFigues.E300keyData.NumOfGearShifts;
                    results.ServiceReportKeyData.NumOfGearShifts1_2 = tmpKeyFigues.E300keyData.NumOfGearShifts1_2;
                    results.ServiceReportKeyData.NumOfGearShifts2_3 = tmpKeyFigues.E300keyData.NumOfGearShifts2_3;
                    results.ServiceReportKeyData.NumOfGearShifts3_4 = tmpKeyFigues.E300keyData.NumOfGearShifts3_4;
                    // The fuel field starts as the total fuel value object and is then reshaped
                    // into a per-100 figure. The unit is set before the calculation, so it stays
                    // "l/100km" even when the catch below zeroes the numbers.
                    results.ServiceReportKeyData.FuelConsumptiomPer_100km = tmpKeyFigues.E300keyData.TotalFuelConsumption;
                    results.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit = "l/100km";
                    // An inner try lets a failing fuel calculation fall back to zeros without
                    // losing the other key fields copied in this block.
                    try
                    {
                        // Fuel is divided by 10 and then by raw mileage, giving a per-100 figure.
                        // For example, raw fuel 50000 and raw mileage 10000 give 100 * 5000 /
                        // 10000 = 50 l/100km. The figure and its unit replace the assigned
                        // object's fields.
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 100.0 * (tmpKeyFigues.E300keyData.TotalFuelConsumption.RawValue / 10.0 / tmpKeyFigues.E300keyData.TotalMileage.RawValue);
                        // ScaledValue is set equal to RawValue, so no further scaling is applied
                        // to this figure. The division is done on doubles, so a zero mileage gives
                        // infinity or NaN rather than an exception, and that case does not reach
                        // the catch.
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = results.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
                        // N1 formats with one decimal and the group separators of the current
                        // culture. For example, 1234.56 becomes "1,234.6" under an English
                        // culture.
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = results.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
                    } catch (Exception objException)
                    {
                        objLogger.Log(objException);
                        // The fallback zeroes all three representations so raw, scaled and
                        // formatted values agree. The formatted text is "0" rather than the "0.0"
                        // that N1 would produce.
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 0.0;
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = 0.0;
                        results.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
                    }
                    // Tire radius and axis correction come from the header parameters and, like
                    // the rest of this block, are copied only with valid key data.
                    results.ServiceReportKeyData.DynamicTireRadius = tmpKeyFigues.E300keyData.HeaderParameterDynamicTireRadius;
                    results.ServiceReportKeyData.AxisCorrectionValue = tmpKeyFigues.E300keyData.HeaderParameterAxisCorrectionValue;
                    // This copy flag is what the RB, G4to3 and LOR steps check, rather than
                    // E300keyData.DataIsValid itself.
                    results.ServiceReportKeyData.DataIsValid = true;
                } else
                {
                    // The key fields are not reset here and keep the report object's initial
                    // values.
                    results.ServiceReportKeyData.DataIsValid = false;
                }

                // The two selector candidates and the two pedal candidates are held in locals
                // during the loop. Precedence between their IDs is then decided after the loop,
                // independent of dictionary enumeration order.
                RuntimeDataField tmpSPSelector = null;
                RuntimeDataField tmpSPSelector2 = null;
                RuntimeDataField tmpPedalSelector = null;
                RuntimeDataField tmpPedalSelector2 = null;

                // Some ID pairs fill the same field, for example 16/22 and 35/37. Whichever
                // appears later in the dictionary enumeration wins. IDs that are not listed are
                // ignored.
                foreach (RuntimeDataField tmpRD in dataObject.RuntimeData.DataFields.Values)
                {
                    // Each recognised ID stores the result of RuntimeUpdateForReport in a fixed
                    // report field. A field whose ID is absent from the file keeps its initial
                    // state, and the calculations below notice that through the field's own
                    // DataIsValid or a null Values.
                    switch (tmpRD.ID)
                    {
                        case 82:
                            results.ServiceRuntimeData.TimeSlicesBrakePedalPositions = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 50:
                            results.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 7:
                            results.ServiceRuntimeData.DriveAndStandstillClasses = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 4:
                            results.ServiceRuntimeData.FrequencyStoptimesInDriveSections = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 5:
                            results.ServiceRuntimeData.FrequencyStoptimesInRunOut = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // IDs 16 to 19 fill the four per-gear matrices that the LOR step reads as
                        // [torque class, speed class], at least 16 by 16 each.
                        case 16:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 17:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 18:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 19:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 22:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // IDs 39, 40 and 41 compete with 17, 18 and 19 for the gear 2 to 4
                        // matrices, in the same way that 22 competes with 16 for gear 1.
                        case 39:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 40:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 41:
                            results.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 35:
                            results.ServiceRuntimeData.SpeedProfil = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 37:
                            results.ServiceRuntimeData.SpeedProfil = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // RotationClassAtBrakingStart feeds RB2500 and RB3000, which need at least
                        // 15 rows, and RB90n2, which needs 16.
                        case 48:
                            results.ServiceRuntimeData.RotationClassAtBrakingStart = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // RB90n2 checks this field's DataIsValid as its gate, while the counts it
                        // uses come from RotationClassAtBrakingStart, ID 48.
                        case 49:
                            results.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // The transmission oil histogram feeds TsumpMax and T100Value, and its
                        // flag is part of the oil aging index gate.
                        case 64:
                            results.ServiceRuntimeData.TemperatureClassTransmissionOil = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // The retarder oil histogram feeds TretMax and TretValue, and its flag is
                        // part of the oil aging index gate. Both value steps read at least 20
                        // rows.
                        case 65:
                            results.ServiceRuntimeData.TemperatureClassRetarderOil = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // The ECU temperature histogram feeds TEcuMax, which accepts it only with
                        // exactly 40 elements.
                        case 71:
                            results.ServiceRuntimeData.TemperatureClassECU = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 80:
                            results.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // ID 81 is a fallback for the drive pedal field and is used when ID 501 is
                        // absent.
                        case 81:
                            tmpPedalSelector = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 85:
                            results.ServiceRuntimeData.TimeSlicesHandLeaverPosition = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // The topography histogram needs at least 38 rows for the gradient
                        // figures.
                        case 128:
                            results.ServiceRuntimeData.FrequencyInN2classInTopographie = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // ID 501 takes precedence over ID 81 for the drive pedal field whenever it
                        // is present, whether or not it is valid.
                        case 501:
                            tmpPedalSelector2 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 162:
                            results.ServiceRuntimeData.ReasonsNoRetarder = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 164:
                            results.ServiceRuntimeData.ReasonsNoANS = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // ID 113 is the selector fallback. It is considered only when ID 500
                        // exists but is not valid.
                        case 113:
                            tmpSPSelector = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 500:
                            tmpSPSelector2 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // IDs 503 and 504 both fill TorquesAndSpeeds, and whichever is enumerated
                        // last wins.
                        case 503:
                            results.ServiceRuntimeData.TorquesAndSpeeds = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 504:
                            results.ServiceRuntimeData.TorquesAndSpeeds = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        // The pressure reduction matrices for gears 2 to 4 come from IDs 192 to
                        // 194 and gear 1 from 196. All four must be valid for PressureReduction.
                        case 192:
                            results.ServiceRuntimeData.TimeSlicesPressureReductionGear2 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 193:
                            results.ServiceRuntimeData.TimeSlicesPressureReductionGear3 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 194:
                            results.ServiceRuntimeData.TimeSlicesPressureReductionGear4 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                        case 196:
                            results.ServiceRuntimeData.TimeSlicesPressureReductionGear1 = objRuntimeDataMan.RuntimeUpdateForReport(tmpRD);
                            break;
                    }
                }

                // Selector data comes from ID 500 if it is valid, otherwise from ID 113. Nothing
                // is taken when ID 500 is absent. The chosen field is then forced valid.
                if (tmpSPSelector2 != null)
                {
                    // A valid ID 500 field is taken as it is, without looking at ID 113.
                    if (tmpSPSelector2.DataIsValid == true)
                    {
                        results.ServiceRuntimeData.TimeSlicesSPConfig = tmpSPSelector2;
                    } else if (tmpSPSelector != null)
                    {
                        if (tmpSPSelector.DataIsValid == true)
                        {
                            results.ServiceRuntimeData.TimeSlicesSPConfig = tmpSPSelector;
                        }
                    }
                    // When neither candidate was taken, the flag is set on whatever field
                    // TimeSlicesSPConfig already held.
                    results.ServiceRuntimeData.TimeSlicesSPConfig.DataIsValid = true;
                }
                // Pedal data prefers ID 501 over ID 81, and the chosen field is forced valid.
                if (tmpPedalSelector2 != null)
                {
                    // The pedal field is forced valid even if RuntimeUpdateForReport marked it
                    // invalid, so APPX will be computed from it.
                    results.ServiceRuntimeData.TimeSlicesDrivePedalPosition = tmpPedalSelector2;
                    results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
                } else if (tmpPedalSelector != null)
                {
                    results.ServiceRuntimeData.TimeSlicesDrivePedalPosition = tmpPedalSelector;
                    results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
                }

                // The runtime block is flagged valid regardless of which IDs were present. Every
                // calculation below therefore also checks its own field.
                results.ServiceRuntimeData.DataIsValid = true;

                // TEcuMax is the highest ECU temperature class with at least 10 counts. A throw
                // inside, such as an index error, clears only this figure in the catch and leaves
                // the other figures untouched.
                try
                {
                    // TEcuMax is gated on the field's own flag. TsumpMax and TretMax below only
                    // check that Values is not null.
                    if (results.ServiceRuntimeData.TemperatureClassECU.DataIsValid)
                    {
                        double tmpTemp = 0.0;
                        // Values.Length counts every element of the 2D array, so this branch
                        // requires exactly 40 elements in total.
                        int tmpMax = results.ServiceRuntimeData.TemperatureClassECU.Values.Length;

                        // Values[i, 0] is then read for i up to 39, so only a 40-row, one-column
                        // table works. A 20-by-2 table also has 40 elements but throws into the
                        // catch.
                        if (tmpMax == 40)
                        {
                            // Classes are 5 °C wide, starting at -40 °C. The highest class with at
                            // least 10 counts wins. For example, index 30 gives 110 °C. With no
                            // such class, the value is 0.
                            for (int i = 0; i < tmpMax; i++)
                            {
                                if (results.ServiceRuntimeData.TemperatureClassECU.Values[i, 0] >= 10)
                                    tmpTemp = -40 + (5 * i);
                            }
                            results.ServiceClassification.TEcuMax.Value = tmpTemp;
                            results.ServiceClassification.TEcuMax.Unit = "°C";

                            // With EvaluateState false, ValueState keeps its previous value. The
                            // comparison is inclusive, so a value equal to WarningLimit, for
                            // example 110 against a limit of 110, is a Warning.
                            if (results.ServiceClassification.TEcuMax.EvaluateState == true)
                            {
                                if (results.ServiceClassification.TEcuMax.Value >= results.ServiceClassification.TEcuMax.WarningLimit)
                                    results.ServiceClassification.TEcuMax.ValueState = STATE.Warning;
                                else
                                    results.ServiceClassification.TEcuMax.ValueState = STATE.OK;
                            }

                            // Marked valid even when no class reached 10 counts and the value is
                            // 0.
                            results.ServiceClassification.TEcuMax.DataIsValid = true;
                        } else
                        {
                            results.ServiceClassification.TEcuMax.Value = 0.0;
                            // The wrong-size path clears the value but leaves ValueState
                            // untouched.
                            results.ServiceClassification.TEcuMax.DataIsValid = false;
                        }
                    } else
                    {
                        results.ServiceClassification.TEcuMax.Value = 0.0;
                        results.ServiceClassification.TEcuMax.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.TEcuMax.Value = 0.0;
                    results.ServiceClassification.TEcuMax.DataIsValid = false;
                }

                // TsumpMax is the highest transmission oil class with at least 10 counts, in 5 °C
                // steps from 0.
                try
                {
                    double tmpTemp = 0.0;

                    // When Values is null nothing is written, so TsumpMax keeps its initial Value,
                    // ValueState and DataIsValid. The field's own DataIsValid flag is not
                    // consulted here.
                    if (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values != null)
                    {
                        // Transmission oil classes are 5 °C wide, starting at 0. For example, the
                        // highest class with at least 10 counts at index 24 gives 120 °C.
                        for (int i = 0; i < results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values.GetLength(0); i++)
                        {
                            // The loop spans every row, so the table size sets the upper end of
                            // the scale. A 40-row table reaches 195 °C at index 39.
                            if (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[i, 0] >= 10)
                                tmpTemp = i * 5;
                        }

                        results.ServiceClassification.TsumpMax.Value = tmpTemp;
                        results.ServiceClassification.TsumpMax.Unit = "°C";

                        if (results.ServiceClassification.TsumpMax.EvaluateState == true)
                        {
                            // For example, 120 °C against a limit of 120 gives Warning, and 115 °C
                            // gives OK.
                            if (results.ServiceClassification.TsumpMax.Value >= results.ServiceClassification.TsumpMax.WarningLimit)
                                results.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                            else
                                results.ServiceClassification.TsumpMax.ValueState = STATE.OK;
                        }

                        // Valid even when no class reached 10 counts, in which case the value is 0
                        // °C.
                        results.ServiceClassification.TsumpMax.DataIsValid = true;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // A throw, for example from a table without column 0, clears value and
                    // validity but leaves ValueState untouched.
                    results.ServiceClassification.TsumpMax.Value = 0.0;
                    results.ServiceClassification.TsumpMax.DataIsValid = false;
                }

                // TretMax is the highest retarder oil class with at least 10 counts, in 10 °C
                // steps from 80 °C.
                try
                {
                    double tmpTemp = 0.0;

                    // A null Values writes nothing, as for TsumpMax. A table with fewer than 20
                    // rows throws on the first missing row and is marked invalid in the catch.
                    if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null)
                    {
                        // Retarder oil classes are 10 °C wide, starting at 80 °C. Later lines
                        // overwrite earlier ones, so the highest class with at least 10 counts
                        // wins. The array needs at least 20 rows.
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[0, 0] >= 10) tmpTemp = 80;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[1, 0] >= 10) tmpTemp = 90;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[2, 0] >= 10) tmpTemp = 100;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[3, 0] >= 10) tmpTemp = 110;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[4, 0] >= 10) tmpTemp = 120;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[5, 0] >= 10) tmpTemp = 130;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[6, 0] >= 10) tmpTemp = 140;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[7, 0] >= 10) tmpTemp = 150;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[8, 0] >= 10) tmpTemp = 160;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[9, 0] >= 10) tmpTemp = 170;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] >= 10) tmpTemp = 180;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] >= 10) tmpTemp = 190;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] >= 10) tmpTemp = 200;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] >= 10) tmpTemp = 210;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] >= 10) tmpTemp = 220;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] >= 10) tmpTemp = 230;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] >= 10) tmpTemp = 240;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] >= 10) tmpTemp = 250;
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] >= 10) tmpTemp = 260;
                        // Rows past index 19 are not read, so this scale ends at 270 °C.
                        if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0] >= 10) tmpTemp = 270;

                        // For example, counts of 10 or more up to row 12 and fewer above give 200
                        // °C. If only row 0 reaches 10 the value is 80 °C, and if no row does it
                        // is 0 °C.
                        results.ServiceClassification.TretMax.Value = tmpTemp;
                        results.ServiceClassification.TretMax.Unit = "°C";

                        if (results.ServiceClassification.TretMax.EvaluateState == true)
                        {
                            // For example, 200 °C against a limit of 190 gives Warning.
                            if (results.ServiceClassification.TretMax.Value >= results.ServiceClassification.TretMax.WarningLimit)
                                results.ServiceClassification.TretMax.ValueState = STATE.Warning;
                            else
                                results.ServiceClassification.TretMax.ValueState = STATE.OK;
                        }

                        // Valid even when the value is 0 because no class reached 10 counts.
                        results.ServiceClassification.TretMax.DataIsValid = true;

                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.TretMax.Value = 0.0;
                    results.ServiceClassification.TretMax.DataIsValid = false;

                }

                // T100Value is the share of transmission oil counts up to class 20, followed by a
                // jump check on the upper classes.
                try
                {
                    // T100Value requires the histogram's flag. TsumpMax reads the same table
                    // whenever Values exists.
                    if (results.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                    {
                        double tmpSum = 0.0;
                        double tmpSumPart = 0.0;
                        // The loop runs over all rows, so a non-empty table with 21 rows or fewer
                        // puts everything into tmpSumPart and yields 100.
                        for (int i = 0; i < results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values.GetLength(0); i++)
                        {
                            tmpSum += results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[i, 0];
                            // tmpSumPart freezes the running total after index 20. The result is
                            // the share of time in classes 0 to 20. Under the i * 5 mapping used
                            // for TsumpMax, those classes cover up to 100 °C. For example, 900 of
                            // 1000 counts gives 90.
                            if (i <= 20)
                            {
                                tmpSumPart = tmpSum;
                            }
                        }
                        // An empty histogram leaves T100Value invalid and NotAvailable rather than
                        // dividing by zero.
                        if (tmpSum > 0)
                        {
                            results.ServiceClassification.T100Value.Value = (100.0 * tmpSumPart) / tmpSum;

                            // The limit check runs first. The jump check below can then overwrite
                            // OK with Warning, but it never turns Warning back into OK.
                            if (results.ServiceClassification.T100Value.EvaluateState == true)
                            {
                                // For example, 90 against a limit of 90 is a Warning.
                                if (results.ServiceClassification.T100Value.Value >= results.ServiceClassification.T100Value.WarningLimit)
                                    results.ServiceClassification.T100Value.ValueState = STATE.Warning;
                                else
                                    results.ServiceClassification.T100Value.ValueState = STATE.OK;
                            }

                            // Jump check on the upper transmission classes. Each class from 28 to
                            // 38, plus TempVariationAllowed, must be at least the next class. Any
                            // rise beyond that tolerance flags a jump and forces Warning, even
                            // when EvaluateState is false. The array needs at least 40 rows.
                            if (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0]
                                && (results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39, 0])))))))))))
                            {
                                // Without a jump, ValueState stays as the limit check set it.
                                results.ServiceClassification.T100Value.TJumpDetected = false;
                            }
                            else
                            {
                                results.ServiceClassification.T100Value.TJumpDetected = true;
                                // This Warning counts for SpecificState only when EvaluateState is
                                // true, because the roll-up ignores figures with evaluation
                                // switched off.
                                results.ServiceClassification.T100Value.ValueState = STATE.Warning;
                            }
                            // Valid is set after both checks. An index error in the jump check,
                            // such as a table shorter than 40 rows, skips this line, and the catch
                            // marks T100Value invalid while the value computed above stays.
                            results.ServiceClassification.T100Value.DataIsValid = true;
                        }
                        else
                        {
                            results.ServiceClassification.T100Value.DataIsValid = false;
                            // With EvaluateState true, this NotAvailable makes SpecificState at
                            // least NotAvailable.
                            results.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
                        }

                    }
                    else
                    {
                        // ValueState is not touched on this path, unlike the empty-histogram path
                        // above.
                        results.ServiceClassification.T100Value.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // Only the flag is cleared. Value and ValueState keep whatever was written
                    // before the throw.
                    results.ServiceClassification.T100Value.DataIsValid = false;
                }

                // TretValue is a weighted sum over the retarder oil classes, scaled by mileage,
                // followed by a jump check on classes 10 to 19.
                try
                {
                    double tmpSum = 0.0;
                    // There are twenty coefficients, one per retarder class. The loop below reads
                    // rows 0 to 19 and throws for a shorter table.
                    double[] retCoeff = new double[20];
                    if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null)
                    {
                        // Class 0 has the largest divisor and classes 15 to 19 the smallest.
                        // Through the formula, 36000 counts in class 19 add 1 to tmpSum, while the
                        // same counts in class 0 add 1/80704, about 0.0000124.
                        retCoeff[0] = 80704;
                        retCoeff[1] = 29381;
                        retCoeff[2] = 11300;
                        retCoeff[3] = 4571;
                        retCoeff[4] = 1938;
                        retCoeff[5] = 857;
                        retCoeff[6] = 395;
                        retCoeff[7] = 189;
                        retCoeff[8] = 93;
                        retCoeff[9] = 48;
                        retCoeff[10] = 25;
                        retCoeff[11] = 14;
                        retCoeff[12] = 8;
                        retCoeff[13] = 4;
                        retCoeff[14] = 2;
                        retCoeff[15] = 1;
                        retCoeff[16] = 1;
                        retCoeff[17] = 1;
                        retCoeff[18] = 1;
                        retCoeff[19] = 1;

                        for (int i = 0; i < 20; i++)
                        {
                            // Each retarder class is divided by 36000 and by its coefficient. The
                            // coefficients fall steeply with class index, so hot classes weigh far
                            // more.
                            tmpSum += results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i, 0] / (36000 * retCoeff[i]);
                        }
                        // TotalMileage.ScaledValue comes from the key data copy. With invalid key
                        // data it still holds the report's initial value, and only a positive
                        // value lets TretValue through.
                        if (results.ServiceReportKeyData.TotalMileage.ScaledValue > 0.0)
                        {
                            double pStanting = 1;
                            Int64 rawTimeRetarderTemp = ServiceReportCalculator.GetRawSum(results.ServiceRuntimeData.TemperatureClassRetarderOil.Values);
                            if (rawTimeRetarderTemp < results.ServiceReportKeyData.TotalTime.RawValue && results.ServiceReportKeyData.TotalTime.RawValue != 0.0)
                                pStanting = ((double)rawTimeRetarderTemp / results.ServiceReportKeyData.TotalTime.RawValue);
                            // The weighted sum is scaled per 120000 of TotalMileage.ScaledValue. A
                            // mileage of zero or less leaves TretValue invalid.
                            tmpSum = 120000.0 * tmpSum / results.ServiceReportKeyData.TotalMileage.ScaledValue;
                            // For example, a weighted sum of 0.5 over a scaled mileage of 60000
                            // gives 120000 * 0.5 / 60000 = 1.
                            results.ServiceClassification.TretValue.Value = tmpSum;

                            // The comparison is inclusive. A value equal to WarningLimit is a
                            // Warning.
                            if (results.ServiceClassification.TretValue.EvaluateState == true)
                            {
                                if (results.ServiceClassification.TretValue.Value >= results.ServiceClassification.TretValue.WarningLimit)
                                    results.ServiceClassification.TretValue.ValueState = STATE.Warning;
                                else
                                    results.ServiceClassification.TretValue.ValueState = STATE.OK;
                            }

                            // The same jump check for retarder classes 10 to 19. It also forces
                            // Warning on a jump.
                            if (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0]
                                && (results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] + TempVariationAllowed >= results.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0])))))))))
                            {
                                results.ServiceClassification.TretValue.TJumpDetected = false;
                            }
                            else
                            {
                                results.ServiceClassification.TretValue.TJumpDetected = true;
                                // As for T100Value, a jump overrides OK with Warning, and
                                // TJumpDetected records the jump separately from ValueState.
                                results.ServiceClassification.TretValue.ValueState = STATE.Warning;
                            }
                            // Reached only with at least 20 rows, since both the weighted sum and
                            // the jump check read up to row 19.
                            results.ServiceClassification.TretValue.DataIsValid = true;
                        }
                        else
                        {
                            // A zero or negative scaled mileage marks the figure invalid but
                            // leaves Value and ValueState as they were.
                            results.ServiceClassification.TretValue.DataIsValid = false;
                        }
                    }
                    else results.ServiceClassification.TretValue.DataIsValid = false;

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.TretValue.Value = 0.0;
                    results.ServiceClassification.TretValue.DataIsValid = false;
                }

                // The oil aging index needs both temperature figures and both histograms to be
                // valid. Otherwise it is NotAvailable.
                if (results.ServiceClassification.T100Value.DataIsValid
                    && results.ServiceClassification.TretValue.DataIsValid
                    && results.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid
                    && results.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                {
                    // The two scaled averages come from the key data copy, whose DataIsValid is
                    // not part of this gate. They are passed to GetOilIndex together with the two
                    // derived figures in the order shown.
                    double Tmitt = results.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue;
                    double Tritt = results.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue;
                    double TmittOver100 = results.ServiceClassification.T100Value.Value;
                    double TritOver120Over80 = results.ServiceClassification.TretValue.Value;
                    // Writing tmpIndex back at the end keeps the result whether
                    // ClassificationValue is a class or a struct.
                    ClassificationValue tmpIndex = results.ServiceClassification.OilAgingIndex;

                    // The comparison below runs without an EvaluateState check, so the oil index
                    // always gets OK or Warning when computed.
                    tmpIndex.Value = ServiceReportCalculator.GetOilIndex(TmittOver100, TritOver120Over80, Tmitt, Tritt);

                    // Even though the state is always set here, the roll-up still counts the oil
                    // index only when its EvaluateState is true.
                    if (tmpIndex.Value >= tmpIndex.WarningLimit)
                    {
                        tmpIndex.ValueState = STATE.Warning;
                    } else
                    {
                        tmpIndex.ValueState = STATE.OK;
                    }

                    tmpIndex.DataIsValid = true;

                    results.ServiceClassification.OilAgingIndex = tmpIndex;
                } else
                {
                    // With EvaluateState true, this NotAvailable makes SpecificState at least
                    // NotAvailable.
                    results.ServiceClassification.OilAgingIndex.DataIsValid = false;
                    results.ServiceClassification.OilAgingIndex.ValueState = STATE.NotAvailable;
                }

                // RB2500 and RB3000 are braking starts in the upper rotation classes per 100 units
                // of raw mileage.
                try
                {
                    // Both figures need the braking-start histogram flag, valid key data and a
                    // valid TotalMileage. The histogram must have at least 15 rows.
                    if (results.ServiceRuntimeData.RotationClassAtBrakingStart.DataIsValid
                       && results.ServiceReportKeyData.DataIsValid
                        && results.ServiceReportKeyData.TotalMileage.DataIsValid)
                    {
                        double tmpB2500 = 0.0;
                        double tmpB3000 = 0.0;

                        // RB2500 sums classes 10 to 14 and RB3000 sums classes 12 to 14. Both are
                        // counts per 100 of raw TotalMileage. For example, 40 braking starts over
                        // a raw mileage of 2000 give 2.
                        tmpB2500 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        tmpB2500 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        tmpB2500 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        tmpB2500 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        tmpB2500 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

                        tmpB3000 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        tmpB3000 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        tmpB3000 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

                        // Raw mileage is used here, while TretValue uses the scaled mileage.
                        double mileage = results.ServiceReportKeyData.TotalMileage.RawValue;
                        // A zero or negative raw mileage marks both figures invalid and keeps
                        // their previous values and states.
                        if (mileage > 0.0)
                        {
                            results.ServiceClassification.RB2500.Value = (tmpB2500 * 100.0) / mileage;
                            results.ServiceClassification.RB3000.Value = (tmpB3000 * 100.0) / mileage;

                            // RB2500 and RB3000 are evaluated independently, each against its own
                            // limit and flag.
                            if (results.ServiceClassification.RB2500.EvaluateState == true)
                            {
                                if (results.ServiceClassification.RB2500.Value >= results.ServiceClassification.RB2500.WarningLimit)
                                    results.ServiceClassification.RB2500.ValueState = STATE.Warning;
                                else
                                    results.ServiceClassification.RB2500.ValueState = STATE.OK;
                            }

                            if (results.ServiceClassification.RB3000.EvaluateState == true)
                            {
                                if (results.ServiceClassification.RB3000.Value >= results.ServiceClassification.RB3000.WarningLimit)
                                    results.ServiceClassification.RB3000.ValueState = STATE.Warning;
                                else
                                    results.ServiceClassification.RB3000.ValueState = STATE.OK;
                            }

                            results.ServiceClassification.RB2500.DataIsValid = true;
                            results.ServiceClassification.RB3000.DataIsValid = true;

                        } else
                        {
                            results.ServiceClassification.RB2500.DataIsValid = false;
                            results.ServiceClassification.RB3000.DataIsValid = false;
                        }
                    } else
                    {
                        results.ServiceClassification.RB2500.DataIsValid = false;
                        results.ServiceClassification.RB3000.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.RB2500.DataIsValid = false;
                    results.ServiceClassification.RB3000.DataIsValid = false;
                }

                // The driving cycle is classified into one of four SORT cycles. Average speed,
                // stops per km and the standstill complement are each turned into scores for two
                // neighbouring cycles, and the weighted scores are then compared.
                try
                {
                    double ratioStopsKM = 0.0;
                    double avgSpeedSORT = 0.0;
                    double ratioDriveLongStand = 0.0;
                    // Reads tmpKeyFigues directly, and the three required fields must each be
                    // valid as well.
                    if (tmpKeyFigues.E300keyData.DataIsValid == true)
                    {
                        if (tmpKeyFigues.E300keyData.AverageSpeedSORT.DataIsValid == true
                       && tmpKeyFigues.E300keyData.RatioDriveToStandstillTime.DataIsValid == true
                       && tmpKeyFigues.E300keyData.NumOfStopsPerKm.DataIsValid == true)
                        {
                            // Scaled values are used, so the range bounds below are in the units
                            // of the scaled key figures.
                            avgSpeedSORT = tmpKeyFigues.E300keyData.AverageSpeedSORT.ScaledValue;
                            ratioDriveLongStand = tmpKeyFigues.E300keyData.RatioDriveToStandstillTime.ScaledValue;
                            ratioStopsKM = tmpKeyFigues.E300keyData.NumOfStopsPerKm.ScaledValue;
                            // The drive-to-standstill ratio is used as its complement to 100. For
                            // example, 85 becomes 15.
                            ratioDriveLongStand = 100.0 - ratioDriveLongStand;

                            // qualitySpeed is the floor for the outer ranges of each input and
                            // keeps a far-out value from scoring below 5. All three inputs share
                            // it despite its name.
                            double qualitySpeed = 5.0;
                            double s1tmp = 0.0;
                            double s2tmp = 0.0;
                            double s3tmp = 0.0;
                            double s4tmp = 0.0;
                            // A range error flag is set when an input is zero, negative or NaN,
                            // because every branch condition is false for those values.
                            bool speedRangeError = false;

                            double s1tmpStop = 0.0;
                            double s2tmpStop = 0.0;
                            double s3tmpStop = 0.0;
                            double s4tmpStop = 0.0;
                            bool stopRangeError = false;

                            double s1tmpLongStops = 0.0;
                            double s2tmpLongStops = 0.0;
                            double s3tmpLongStops = 0.0;
                            double s4tmpLongStops = 0.0;
                            bool longRangeError = false;

                            // quality speed
                            if (avgSpeedSORT > 0.0 && avgSpeedSORT <= 12) //sort1
                            {
                                // Up to 12 only cycle 1 scores: 100 at 12 and 20 less per unit.
                                // For example, 10 gives 60, and 5 gives -40, which is raised to
                                // the floor of 5.
                                s1tmp = 100 - 20 * (12 - avgSpeedSORT);
                                if (s1tmp < qualitySpeed) s1tmp = qualitySpeed;
                            } else if (avgSpeedSORT > 12 && avgSpeedSORT <= 17)
                            {    //sort4
                                // Between 12 and 17 the score is split between cycles 2 and 1 and
                                // sums to 100. For example, 15 gives s2tmp 60 and s1tmp 40, and at
                                // 17 cycle 2 gets all 100.
                                s2tmp = 100 - 20 * (17 - avgSpeedSORT);
                                s1tmp = 100 - (100 - 20 * (17 - avgSpeedSORT));
                                if (s2tmp < 0.0) s2tmp = 0.0;
                                if (s1tmp < 0.0) s1tmp = 0.0;
                            } else if (avgSpeedSORT > 17 && avgSpeedSORT <= 27)
                            {    //3-4
                                // Between 17 and 27 the split moves from cycle 2 to cycle 3 at 10
                                // points per unit. For example, 20 gives s3tmp 30 and s2tmp 70.
                                s3tmp = 100 - 10 * (27 - avgSpeedSORT);
                                s2tmp = 100 - (100 - 10 * (27 - avgSpeedSORT));
                                if (s3tmp < 0.0) s3tmp = 0.0;
                                if (s2tmp < 0.0) s2tmp = 0.0;
                            } else if (avgSpeedSORT > 27 && avgSpeedSORT <= 35)
                            {    //3-2
                                // Between 27 and 35 the split moves from cycle 3 to cycle 4. For
                                // example, 30 gives s4tmp 50 and s3tmp 50. Just above 27, cycle 4
                                // starts near 20 and cycle 3 near 80.
                                s4tmp = 100 - 10 * (35 - avgSpeedSORT);
                                s3tmp = 100 - (100 - 10 * (35 - avgSpeedSORT));
                                if (s4tmp < 0.0) s3tmp = 0.0;
                                if (s3tmp < 0.0) s2tmp = 0.0;
                            } else if (avgSpeedSORT > 35)
                            {    //sort2
                                // Above 35 only cycle 4 scores, losing 10 per unit. For example,
                                // 40 gives 50, and 50 gives -50, which is raised to 5.
                                s4tmp = 100 - 10 * (avgSpeedSORT - 35);
                                if (s4tmp < qualitySpeed) s4tmp = qualitySpeed;
                            } else
                            {
                                // Zero or negative speed, or NaN, ends here and makes the cycle
                                // NotDefined below.
                                speedRangeError = true;
                            }

                            // quality Stops
                            if (ratioStopsKM > 0.0 && ratioStopsKM <= 0.5) //sort2
                            {
                                // Stops run the opposite way to speed, with few stops pointing to
                                // cycle 4 and many to cycle 1. Up to 0.5 stops per km only cycle 4
                                // scores. For example, 0.25 gives 100 - 90 * 0.25 = 77.5.
                                s4tmpStop = 100 - (90 * (0.5 - ratioStopsKM));
                                if (s4tmpStop < qualitySpeed) s4tmpStop = qualitySpeed;
                            } else if (ratioStopsKM > 0.5 && ratioStopsKM <= 2.1)
                            {    //3-2
                                // Between 0.5 and 2.1 the split is between cycles 3 and 4 at 90
                                // points per unit. For example, 1.5 gives s3tmpStop 46 and
                                // s4tmpStop 54. The split is not capped at 100: 0.6 gives
                                // s3tmpStop -35, clamped to 0, and s4tmpStop 135.
                                s3tmpStop = 100 - 90 * (2.1 - ratioStopsKM);
                                s4tmpStop = 100 - (100 - 90 * (2.1 - ratioStopsKM));
                                if (s3tmpStop < 0.0) s3tmpStop = 0.0;
                                if (s4tmpStop < 0.0) s4tmpStop = 0.0;
                            } else if (ratioStopsKM > 2.1 && ratioStopsKM <= 3.3)
                            {    //3-4
                                // Between 2.1 and 3.3 the split moves to cycles 2 and 3. For
                                // example, 3.0 gives s2tmpStop 73 and s3tmpStop 27.
                                s2tmpStop = 100 - 90 * (3.3 - ratioStopsKM);
                                s3tmpStop = 100 - (100 - 90 * (3.3 - ratioStopsKM));
                                if (s3tmpStop < 0.0) s3tmpStop = 0.0;
                                if (s2tmpStop < 0.0) s2tmpStop = 0.0;
                            } else if (ratioStopsKM > 3.3 && ratioStopsKM <= 5.8)
                            {    //sort4
                                // Between 3.3 and 5.8 the split is between cycles 1 and 2 at 40
                                // points per unit. For example, 5.0 gives s1tmpStop 68 and
                                // s2tmpStop 32.
                                s1tmpStop = 100 - 40 * (5.8 - ratioStopsKM);
                                s2tmpStop = 100 - (100 - 40 * (5.8 - ratioStopsKM));
                                if (s1tmpStop < 0.0) s1tmpStop = 0.0;
                                if (s2tmpStop < 0.0) s2tmpStop = 0.0;
                            } else if (ratioStopsKM > 5.8)
                            {                                           //sort1
                                // Above 5.8 only cycle 1 scores, losing 40 per unit. For example,
                                // 7 gives 52, and 9 gives -28, which is raised to 5.
                                s1tmpStop = 100 - 40 * (ratioStopsKM - 5.8);
                                if (s1tmpStop < qualitySpeed) s1tmpStop = qualitySpeed;
                            } else
                            {
                                // Zero stops per km counts as out of range, so a key figure of
                                // exactly 0 leaves the cycle NotDefined.
                                stopRangeError = true;
                            }

                            //quality longstops
                            if (ratioDriveLongStand > 0.0 && ratioDriveLongStand <= 10.0)
                            {    //sort2
                                // ratioDriveLongStand is the complement computed above, so a
                                // drive-to-standstill ratio of 70 arrives as 30. Up to 10 only
                                // cycle 4 scores. For example, 5 gives 100 - 7.5 * 5 = 62.5.
                                s4tmpLongStops = 100 - 7.5 * (10.0 - ratioDriveLongStand);
                                if (s4tmpLongStops < qualitySpeed) s4tmpLongStops = qualitySpeed;
                            } else if (ratioDriveLongStand > 10.0 && ratioDriveLongStand <= 20.1)
                            {//3-2
                                // Between 10 and 20.1 the split is between cycles 3 and 4. For
                                // example, 15 gives s3tmpLongStops 61.75 and s4tmpLongStops 38.25.
                                s3tmpLongStops = 100 - 7.5 * (20.1 - ratioDriveLongStand);
                                s4tmpLongStops = 100 - (100 - 7.5 * (20.1 - ratioDriveLongStand));
                                if (s3tmpLongStops < 0.0) s3tmpLongStops = 0.0;
                                if (s4tmpLongStops < 0.0) s4tmpLongStops = 0.0;
                            } else if (ratioDriveLongStand > 20.1 && ratioDriveLongStand <= 33.4)
                            {//3-4
                                // Between 20.1 and 33.4 the split is between cycles 2 and 3. For
                                // example, 30 gives s2tmpLongStops 74.5 and s3tmpLongStops 25.5.
                                s2tmpLongStops = 100 - 7.5 * (33.4 - ratioDriveLongStand);
                                s3tmpLongStops = 100 - (100 - 7.5 * (33.4 - ratioDriveLongStand));
                                if (s3tmpLongStops < 0.0) s3tmpLongStops = 0.0;
                                if (s2tmpLongStops < 0.0) s2tmpLongStops = 0.0;
                            } else if (ratioDriveLongStand > 33.4 && ratioDriveLongStand <= 39.7)
                            {//sort4
                                // Between 33.4 and 39.7 the slope steepens to 15.8 points per unit
                                // for cycles 1 and 2. For example, 37 gives s1tmpLongStops 57.34
                                // and s2tmpLongStops 42.66.
                                s1tmpLongStops = 100 - 15.8 * (39.7 - ratioDriveLongStand);
                                s2tmpLongStops = 100 - (100 - 15.8 * (39.7 - ratioDriveLongStand));
                                if (s1tmpLongStops < 0.0) s1tmpLongStops = 0.0;
                                if (s2tmpLongStops < 0.0) s2tmpLongStops = 0.0;
                            } else if (ratioDriveLongStand > 39.7)
                            {//sort1
                                // Above 39.7 only cycle 1 scores. For example, 45 gives 16.26, and
                                // 50 gives -62.74, which is raised to 5.
                                s1tmpLongStops = 100 - 15.8 * (ratioDriveLongStand - 39.7);
                                if (s1tmpLongStops < qualitySpeed) s1tmpLongStops = qualitySpeed;
                            } else
                            {
                                // A drive-to-standstill ratio of 100 or more leaves a complement
                                // of 0 or less and ends here.
                                longRangeError = true;
                            }

                            // Any out-of-range figure leaves the cycle NotDefined, but the
                            // classification still counts as valid data.
                            if (speedRangeError == false && longRangeError == false && stopRangeError == false)
                            {
                                // Speed weighs most, then stops, then long stops. The three
                                // weights sum to 3, so dividing by 3.0 gives a weighted average
                                // score.
                                double weightSpeed = 1.5;
                                double weightStops = 1.2;
                                double weightLongStops = 0.3;
                                // Worked case: speed 20, 3.0 stops per km and a complement of 30
                                // give s2 scores of 70, 73 and 74.5 and s3 scores of 30, 27 and
                                // 25.5. So q2 = 105 + 87.6 + 22.35 = 214.95 and q3 = 45 + 32.4 +
                                // 7.65 = 85.05, while q1 and q4 are 0.
                                double q1 = s1tmp * weightSpeed + s1tmpStop * weightStops + s1tmpLongStops * weightLongStops;
                                double q2 = s2tmp * weightSpeed + s2tmpStop * weightStops + s2tmpLongStops * weightLongStops;
                                double q3 = s3tmp * weightSpeed + s3tmpStop * weightStops + s3tmpLongStops * weightLongStops;
                                double q4 = s4tmp * weightSpeed + s4tmpStop * weightStops + s4tmpLongStops * weightLongStops;
                                // Strict comparisons mean a tie between top scores falls through
                                // to Sort4. A neighbouring cycle is reported as the deviance when
                                // its score reaches 80 % of the winner's. For example, q2 = 200
                                // and q3 = 165 report Sort3.
                                if (q1 > q2 && q1 > q3 && q1 > q4)
                                {
                                    results.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
                                    results.ServiceClassification.SORTclassification.Quality = (q1 / 3.0);
                                    // Sort1 has a single neighbour, so only Sort2 is tested as the
                                    // deviance.
                                    if (q1 * 0.8 <= q2) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                } else if (q2 > q1 && q2 > q3 && q2 > q4)
                                {
                                    results.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
                                    // In the worked case Sort2 wins with a quality of 214.95 / 3 =
                                    // 71.65. Neither neighbour reaches 0.8 * 214.95 = 171.96, so
                                    // the deviance stays Sort2.
                                    results.ServiceClassification.SORTclassification.Quality = (q2 / 3.0);
                                    // Sort1 is tested before Sort3, so when both neighbours reach
                                    // 80 % the lower cycle is reported.
                                    if (q2 * 0.8 <= q1) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                    else if (q2 * 0.8 <= q3) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                } else if (q3 > q1 && q3 > q2 && q3 > q4)
                                {
                                    results.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
                                    results.ServiceClassification.SORTclassification.Quality = (q3 / 3.0);
                                    // Sort2 is tested before Sort4, so when both neighbours are
                                    // close the lower cycle is reported.
                                    if (q3 * 0.8 <= q2) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else if (q3 * 0.8 <= q4) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                    else results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                } else
                                {
                                    // This branch also takes every case where no score is strictly
                                    // greatest, such as q2 equal to q3.
                                    results.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
                                    results.ServiceClassification.SORTclassification.Quality = (q4 / 3.0);
                                    // Like Sort1, Sort4 has one neighbour to test.
                                    if (q4 * 0.8 <= q3) results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else results.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                }

                                results.ServiceClassification.SORTclassification.DataIsValid = true;
                            } else
                            {
                                results.ServiceClassification.SORTclassification.DataIsValid = true;
                                // Quality and SortCycleDevianceTo are not written on this path and
                                // keep their earlier values.
                                results.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
                            }
                        } else
                        {
                            // Missing key fields mark the classification invalid, which makes
                            // G4to3 switch its evaluation off below.
                            results.ServiceClassification.SORTclassification.DataIsValid = false;
                        }
                    } else
                    {
                        results.ServiceClassification.SORTclassification.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.SORTclassification.DataIsValid = false;
                }

                try
                {
                    // G4to3 needs valid key data and both gear share fields, and it reads their
                    // RawValue, not the scaled one.
                    if (results.ServiceReportKeyData.DataIsValid == true
                        && results.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid
                        && results.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid)
                    {
                        // The ratio of per-mille drive time in gear 4 to gear 3. For example, 300
                        // over 200 gives 1.5.
                        results.ServiceClassification.G4to3.Value = results.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue / results.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;
                        // The G4to3 limit and evaluation flag depend on the SORT cycle. Sort4
                        // settings are the default when the cycle is NotDefined.
                        if (results.ServiceClassification.SORTclassification.DataIsValid == true)
                        {
                            results.ServiceClassification.G4to3.WarningLimit = results.ServiceClassification.G4to3.LimitSORT4;
                            results.ServiceClassification.G4to3.EvaluateState = results.ServiceClassification.G4to3.EvaluateSORT4;

                            if (results.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
                            {
                                results.ServiceClassification.G4to3.WarningLimit = results.ServiceClassification.G4to3.LimitSORT1;
                                results.ServiceClassification.G4to3.EvaluateState = results.ServiceClassification.G4to3.EvaluateSORT1;
                            }

                            if (results.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
                            {
                                results.ServiceClassification.G4to3.WarningLimit = results.ServiceClassification.G4to3.LimitSORT2;
                                results.ServiceClassification.G4to3.EvaluateState = results.ServiceClassification.G4to3.EvaluateSORT2;
                            }

                            if (results.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
                            {
                                results.ServiceClassification.G4to3.WarningLimit = results.ServiceClassification.G4to3.LimitSORT3;
                                results.ServiceClassification.G4to3.EvaluateState = results.ServiceClassification.G4to3.EvaluateSORT3;
                            }

                            if (results.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
                            {
                                results.ServiceClassification.G4to3.WarningLimit = results.ServiceClassification.G4to3.LimitSORT4;
                                results.ServiceClassification.G4to3.EvaluateState = results.ServiceClassification.G4to3.EvaluateSORT4;
                            }

                            if (results.ServiceClassification.G4to3.EvaluateState == true)
                            {
                                // G4to3 warns when the value is at or below the limit. Here a low
                                // ratio is the alarming side.
                                if (results.ServiceClassification.G4to3.Value <= results.ServiceClassification.G4to3.WarningLimit)
                                    results.ServiceClassification.G4to3.ValueState = STATE.Warning;
                                else results.ServiceClassification.G4to3.ValueState = STATE.OK;
                            }
                        } else
                        {
                            // Without a valid SORT classification, evaluation is switched off.
                            // ValueState is then not written, DataIsValid is not set true, and the
                            // roll-up skips G4to3.
                            results.ServiceClassification.G4to3.EvaluateState = false;
                        }
                        // DataIsValid is only set true when evaluation is enabled. Otherwise it
                        // keeps its prior value.
                        if (results.ServiceClassification.G4to3.EvaluateState == true)
                            results.ServiceClassification.G4to3.DataIsValid = true;
                    } else
                    {
                        results.ServiceClassification.G4to3.DataIsValid = false;
                        results.ServiceClassification.G4to3.DataIsValid = false;

                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.G4to3.DataIsValid = false;
                    results.ServiceClassification.G4to3.DataIsValid = false;
                }

                // The speed profile sums each row's four columns into a curve and finds the bin
                // where 90 % of the total is reached. That bin's legend is turned into a km/h
                // value, and the curve is rescaled to percent of its peak.
                try
                {
                    // A 25-row profile gets the short legend, whose top bins are 10 km/h wide. Any
                    // other non-null length is read with the 41-row legend in 2.5 km/h steps, so
                    // it needs at least 41 rows.
                    if (results.ServiceRuntimeData.SpeedProfil.Values != null && results.ServiceRuntimeData.SpeedProfil.Values.GetLength(0) == 25)
                    {
                        // Both arrays are replaced with new ones sized to the chosen legend. The
                        // 25-row table must have at least four columns, and extra columns are
                        // ignored.
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve = new Int64[25];
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[25];

                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "60 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "70 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "80 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = ">90 km/h";

                        // Each speed bin adds up its four columns.
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = results.ServiceRuntimeData.SpeedProfil.Values[0, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = results.ServiceRuntimeData.SpeedProfil.Values[1, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = results.ServiceRuntimeData.SpeedProfil.Values[2, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = results.ServiceRuntimeData.SpeedProfil.Values[3, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = results.ServiceRuntimeData.SpeedProfil.Values[4, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = results.ServiceRuntimeData.SpeedProfil.Values[5, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = results.ServiceRuntimeData.SpeedProfil.Values[6, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = results.ServiceRuntimeData.SpeedProfil.Values[7, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = results.ServiceRuntimeData.SpeedProfil.Values[8, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = results.ServiceRuntimeData.SpeedProfil.Values[9, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = results.ServiceRuntimeData.SpeedProfil.Values[10, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = results.ServiceRuntimeData.SpeedProfil.Values[11, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = results.ServiceRuntimeData.SpeedProfil.Values[12, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = results.ServiceRuntimeData.SpeedProfil.Values[13, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = results.ServiceRuntimeData.SpeedProfil.Values[14, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = results.ServiceRuntimeData.SpeedProfil.Values[15, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = results.ServiceRuntimeData.SpeedProfil.Values[16, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = results.ServiceRuntimeData.SpeedProfil.Values[17, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = results.ServiceRuntimeData.SpeedProfil.Values[18, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = results.ServiceRuntimeData.SpeedProfil.Values[19, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = results.ServiceRuntimeData.SpeedProfil.Values[20, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = results.ServiceRuntimeData.SpeedProfil.Values[21, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = results.ServiceRuntimeData.SpeedProfil.Values[22, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = results.ServiceRuntimeData.SpeedProfil.Values[23, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = results.ServiceRuntimeData.SpeedProfil.Values[24, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 0];

                    } else if (results.ServiceRuntimeData.SpeedProfil.Values != null)
                    {
                        // A table with fewer than 41 rows throws on the first missing row and
                        // marks the rating invalid. Rows beyond index 40 are ignored.
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve = new Int64[41];
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[41];

                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "52.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "55 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "57.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = "60 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[25] = "62.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[26] = "65 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[27] = "67.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[28] = "70 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[29] = "72.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[30] = "75 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[31] = "77.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[32] = "80 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[33] = "82.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[34] = "85 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[35] = "87.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[36] = "90 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[37] = "92.5 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[38] = "95 km/h";
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[39] = "97.5 km/h";
                        // This entry is written as "> 100 km/h", and its number is still parsed as
                        // 100 for Value.
                        results.ServiceClassification.SpeedProfilRating.FourthGearLegend[40] = "> 100 km/h";

                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = results.ServiceRuntimeData.SpeedProfil.Values[0, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = results.ServiceRuntimeData.SpeedProfil.Values[1, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = results.ServiceRuntimeData.SpeedProfil.Values[2, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = results.ServiceRuntimeData.SpeedProfil.Values[3, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = results.ServiceRuntimeData.SpeedProfil.Values[4, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = results.ServiceRuntimeData.SpeedProfil.Values[5, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = results.ServiceRuntimeData.SpeedProfil.Values[6, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = results.ServiceRuntimeData.SpeedProfil.Values[7, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = results.ServiceRuntimeData.SpeedProfil.Values[8, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = results.ServiceRuntimeData.SpeedProfil.Values[9, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = results.ServiceRuntimeData.SpeedProfil.Values[10, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = results.ServiceRuntimeData.SpeedProfil.Values[11, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = results.ServiceRuntimeData.SpeedProfil.Values[12, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = results.ServiceRuntimeData.SpeedProfil.Values[13, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = results.ServiceRuntimeData.SpeedProfil.Values[14, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = results.ServiceRuntimeData.SpeedProfil.Values[15, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = results.ServiceRuntimeData.SpeedProfil.Values[16, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = results.ServiceRuntimeData.SpeedProfil.Values[17, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = results.ServiceRuntimeData.SpeedProfil.Values[18, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = results.ServiceRuntimeData.SpeedProfil.Values[19, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = results.ServiceRuntimeData.SpeedProfil.Values[20, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = results.ServiceRuntimeData.SpeedProfil.Values[21, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = results.ServiceRuntimeData.SpeedProfil.Values[22, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = results.ServiceRuntimeData.SpeedProfil.Values[23, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = results.ServiceRuntimeData.SpeedProfil.Values[24, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[24, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[25] = results.ServiceRuntimeData.SpeedProfil.Values[25, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[25, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[25, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[25, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[26] = results.ServiceRuntimeData.SpeedProfil.Values[26, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[26, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[26, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[26, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[27] = results.ServiceRuntimeData.SpeedProfil.Values[27, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[27, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[27, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[27, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[28] = results.ServiceRuntimeData.SpeedProfil.Values[28, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[28, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[28, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[28, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[29] = results.ServiceRuntimeData.SpeedProfil.Values[29, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[29, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[29, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[29, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[30] = results.ServiceRuntimeData.SpeedProfil.Values[30, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[30, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[30, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[30, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[31] = results.ServiceRuntimeData.SpeedProfil.Values[31, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[31, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[31, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[31, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[32] = results.ServiceRuntimeData.SpeedProfil.Values[32, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[32, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[32, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[32, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[33] = results.ServiceRuntimeData.SpeedProfil.Values[33, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[33, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[33, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[33, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[34] = results.ServiceRuntimeData.SpeedProfil.Values[34, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[34, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[34, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[34, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[35] = results.ServiceRuntimeData.SpeedProfil.Values[35, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[35, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[35, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[35, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[36] = results.ServiceRuntimeData.SpeedProfil.Values[36, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[36, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[36, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[36, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[37] = results.ServiceRuntimeData.SpeedProfil.Values[37, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[37, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[37, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[37, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[38] = results.ServiceRuntimeData.SpeedProfil.Values[38, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[38, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[38, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[38, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[39] = results.ServiceRuntimeData.SpeedProfil.Values[39, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[39, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[39, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[39, 0];
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[40] = results.ServiceRuntimeData.SpeedProfil.Values[40, 3]
                             + results.ServiceRuntimeData.SpeedProfil.Values[40, 2]
                             + results.ServiceRuntimeData.SpeedProfil.Values[40, 1]
                             + results.ServiceRuntimeData.SpeedProfil.Values[40, 0];
                    }

                    // If SpeedProfil.Values is null, neither branch runs and SpeedCurve keeps its
                    // earlier array. A null array then throws in the loop below and the catch
                    // marks the rating invalid.
                    double sum = 0.0;
                    // maxGround is the largest bin and serves as the 100 % reference for
                    // rescaling.
                    double maxGround = 0.0;
                    for (int i = 0; i <= results.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        sum += results.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (maxGround < results.ServiceClassification.SpeedProfilRating.SpeedCurve[i]) maxGround = results.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                    }

                    // The 90 % point is the first bin at which the running total reaches 90 % of
                    // all counts. For example, with totals of 10, 30, 50 and 10, the sum is 100
                    // and the limit is 90. The running total reaches 90 at index 2, so
                    // NinetyPercentValue is 2.
                    double ninetyP = sum * 0.9;
                    // With all bins zero, the limit is 0 and index 0 already satisfies tmpSum >=
                    // 0, so NinetyPercentValue becomes 0, whose legend reads as 2.5.
                    double tmpSum = 0.0;
                    for (int i = 0; i <= results.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        tmpSum += results.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (tmpSum >= ninetyP)
                        {
                            // The stored index points into SpeedCurve and FourthGearLegend alike,
                            // so it is also the legend entry parsed for Value.
                            results.ServiceClassification.SpeedProfilRating.NinetyPercentValue = i;
                            break;
                        }
                    }

                    for (int i = 0; i <= results.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        // Each bin is rescaled to a percentage of the largest bin, rounded to two
                        // decimals first. For example, 300 counts with a maximum of 1200 gives
                        // 0.25, so 25. This runs after the 90 % search because that search needs
                        // the raw counts.
                        results.ServiceClassification.SpeedProfilRating.SpeedCurve[i] = (Int64)(100.0 * Math.Round((Convert.ToDouble(results.ServiceClassification.SpeedProfilRating.SpeedCurve[i]) / maxGround), 2));
                    }

                    // Value is parsed from the legend text. "km/h", "<" and ">" are stripped, and
                    // the rest is read with the invariant culture, which accepts the leftover
                    // spaces. For example, "< 2.5 km/h" gives 2.5, ">90 km/h" gives 90 and "37.5
                    // km/h" gives 37.5.
                    results.ServiceClassification.SpeedProfilRating.Value = Convert.ToDouble(results.ServiceClassification.SpeedProfilRating.FourthGearLegend[results.ServiceClassification.SpeedProfilRating.NinetyPercentValue].Replace("km/h", "").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    // ValueState is not written in this step, so SpeedProfilRating enters the
                    // roll-up with whatever state it held before.
                    results.ServiceClassification.SpeedProfilRating.DataIsValid = true;

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.SpeedProfilRating.DataIsValid = false;
                }

                // APPX relates time in pedal rows 1 to 8 to time in the highest pedal rows.
                try
                {
                    // Checks the drive pedal field and the runtime block flag. The table needs at
                    // least 11 rows.
                    if (results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid == true && results.ServiceRuntimeData.DataIsValid)
                    {
                        double sumP1 = 0.0;
                        double sumPressed = 0.0;
                        double freeWheeling = 0.0;

                        // Row 0 is read but not used in the index.
                        freeWheeling = results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[0, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[1, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[2, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[3, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[4, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[5, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[6, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[7, 0];
                        sumP1 += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[8, 0];

                        sumPressed = results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[9, 0] + results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[10, 0];
                        // A 12-row pedal table has one more pressed class, which is added to the
                        // pressed total.
                        if (results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values.GetLength(0) == 12)
                        {
                            // A table with more than 12 rows adds nothing beyond row 10, since
                            // only a table of exactly 12 rows brings in row 11.
                            sumPressed += results.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[11, 0];
                        }

                        // The pedal index is low-position time over pressed time. The +1 keeps it
                        // defined when nothing was pressed. For example, 900 / (99 + 1) = 9.
                        // Warning is set when the index is at or below the limit.
                        results.ServiceClassification.APPX.Value = sumP1 / (sumPressed + 1.0);

                        if (results.ServiceClassification.APPX.EvaluateState == true)
                        {
                            // For example, with a limit of 5, an index of 5 gives Warning and 6
                            // gives OK.
                            if (results.ServiceClassification.APPX.Value <= results.ServiceClassification.APPX.WarningLimit)
                                results.ServiceClassification.APPX.ValueState = STATE.Warning;
                            else results.ServiceClassification.APPX.ValueState = STATE.OK;
                        }

                        results.ServiceClassification.APPX.DataIsValid = true;
                    } else
                    {
                        // Not valid. Value and ValueState are left as they were.
                        results.ServiceClassification.APPX.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.APPX.DataIsValid = false;
                }

                // RB90n2 is the interpolated rotation value below which 90 % of braking starts
                // lie. Grafics holds the class bounds and counts.
                try
                {
                    if (results.ServiceRuntimeData.DataIsValid
                        && results.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.DataIsValid)
                    {
                        double rb90n2 = 0.0;
                        // An Int64 holds the sum. A RotationClassAtBrakingStart table with fewer
                        // than 16 rows throws here into the catch.
                        Int64 n2classSum = 0;

                        // All 16 classes of RotationClassAtBrakingStart are summed. The classes
                        // read here are the same ones stored in Grafics and used for the 90 %
                        // limit.
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                        n2classSum += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                        // With no braking starts at all, RB90n2 is marked invalid and Grafics is
                        // not rebuilt.
                        if (n2classSum > 0)
                        {
                            // Class bounds are 250 wide, from 0 to 4000. Column 0 is the lower
                            // bound and column 1 is the upper bound. Grafics repeats both bounds
                            // and adds the count in column 2.
                            double[,] n2classCut = new double[16, 2];
                            // n2classCut rows 0 to 15 hold the class edges. Only the upper bounds
                            // in column 1 enter the RB90n2 value.
                            n2classCut[0, 0] = 0;//0
                            n2classCut[0, 1] = 250;//250
                            n2classCut[1, 0] = 250;//250
                            n2classCut[1, 1] = 500;//500
                            n2classCut[2, 0] = 500;//500
                            n2classCut[2, 1] = 750;//750
                            n2classCut[3, 0] = 750;//750
                            n2classCut[3, 1] = 1000;//1000
                            n2classCut[4, 0] = 1000;//1000
                            n2classCut[4, 1] = 1250;//1250
                            n2classCut[5, 0] = 1250;//1250
                            n2classCut[5, 1] = 1500;//1500
                            n2classCut[6, 0] = 1500;//1500
                            n2classCut[6, 1] = 1750;//1750
                            n2classCut[7, 0] = 1750;//1750
                            n2classCut[7, 1] = 2000;//2000
                            n2classCut[8, 0] = 2000;//2000
                            n2classCut[8, 1] = 2250;//2250
                            n2classCut[9, 0] = 2250;//2250
                            n2classCut[9, 1] = 2500;//2500
                            n2classCut[10, 0] = 2500;//2500
                            n2classCut[10, 1] = 2750;//2750
                            n2classCut[11, 0] = 2750;//2750
                            n2classCut[11, 1] = 3000;//3000
                            n2classCut[12, 0] = 3000;//3000
                            n2classCut[12, 1] = 3250;//3250
                            n2classCut[13, 0] = 3250;//3250
                            n2classCut[13, 1] = 3500;//3500
                            n2classCut[14, 0] = 3500;//3500
                            n2classCut[14, 1] = 3750;//3750
                            n2classCut[15, 0] = 3750;//3750
                            n2classCut[15, 1] = 4000;//4000

                            // Grafics is rebuilt as a new 16-by-3 array on each pass through this
                            // branch.
                            results.ServiceClassification.RB90n2.Grafics = new double[16, 3];
                            results.ServiceClassification.RB90n2.Grafics[0, 0] = n2classCut[0, 0];
                            results.ServiceClassification.RB90n2.Grafics[1, 0] = n2classCut[1, 0];
                            results.ServiceClassification.RB90n2.Grafics[2, 0] = n2classCut[2, 0];
                            results.ServiceClassification.RB90n2.Grafics[3, 0] = n2classCut[3, 0];
                            results.ServiceClassification.RB90n2.Grafics[4, 0] = n2classCut[4, 0];
                            results.ServiceClassification.RB90n2.Grafics[5, 0] = n2classCut[5, 0];
                            results.ServiceClassification.RB90n2.Grafics[6, 0] = n2classCut[6, 0];
                            results.ServiceClassification.RB90n2.Grafics[7, 0] = n2classCut[7, 0];
                            results.ServiceClassification.RB90n2.Grafics[8, 0] = n2classCut[8, 0];
                            results.ServiceClassification.RB90n2.Grafics[9, 0] = n2classCut[9, 0];
                            results.ServiceClassification.RB90n2.Grafics[10, 0] = n2classCut[10, 0];
                            results.ServiceClassification.RB90n2.Grafics[11, 0] = n2classCut[11, 0];
                            results.ServiceClassification.RB90n2.Grafics[12, 0] = n2classCut[12, 0];
                            results.ServiceClassification.RB90n2.Grafics[13, 0] = n2classCut[13, 0];
                            results.ServiceClassification.RB90n2.Grafics[14, 0] = n2classCut[14, 0];
                            results.ServiceClassification.RB90n2.Grafics[15, 0] = n2classCut[15, 0];
                            results.ServiceClassification.RB90n2.Grafics[0, 1] = n2classCut[0, 1];
                            results.ServiceClassification.RB90n2.Grafics[1, 1] = n2classCut[1, 1];
                            results.ServiceClassification.RB90n2.Grafics[2, 1] = n2classCut[2, 1];
                            results.ServiceClassification.RB90n2.Grafics[3, 1] = n2classCut[3, 1];
                            results.ServiceClassification.RB90n2.Grafics[4, 1] = n2classCut[4, 1];
                            results.ServiceClassification.RB90n2.Grafics[5, 1] = n2classCut[5, 1];
                            results.ServiceClassification.RB90n2.Grafics[6, 1] = n2classCut[6, 1];
                            results.ServiceClassification.RB90n2.Grafics[7, 1] = n2classCut[7, 1];
                            results.ServiceClassification.RB90n2.Grafics[8, 1] = n2classCut[8, 1];
                            results.ServiceClassification.RB90n2.Grafics[9, 1] = n2classCut[9, 1];
                            results.ServiceClassification.RB90n2.Grafics[10, 1] = n2classCut[10, 1];
                            results.ServiceClassification.RB90n2.Grafics[11, 1] = n2classCut[11, 1];
                            results.ServiceClassification.RB90n2.Grafics[12, 1] = n2classCut[12, 1];
                            results.ServiceClassification.RB90n2.Grafics[13, 1] = n2classCut[13, 1];
                            results.ServiceClassification.RB90n2.Grafics[14, 1] = n2classCut[14, 1];
                            results.ServiceClassification.RB90n2.Grafics[15, 1] = n2classCut[15, 1];
                            results.ServiceClassification.RB90n2.Grafics[0, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                            results.ServiceClassification.RB90n2.Grafics[1, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                            results.ServiceClassification.RB90n2.Grafics[2, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                            results.ServiceClassification.RB90n2.Grafics[3, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                            results.ServiceClassification.RB90n2.Grafics[4, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                            results.ServiceClassification.RB90n2.Grafics[5, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                            results.ServiceClassification.RB90n2.Grafics[6, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                            results.ServiceClassification.RB90n2.Grafics[7, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                            results.ServiceClassification.RB90n2.Grafics[8, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                            results.ServiceClassification.RB90n2.Grafics[9, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                            results.ServiceClassification.RB90n2.Grafics[10, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                            results.ServiceClassification.RB90n2.Grafics[11, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                            results.ServiceClassification.RB90n2.Grafics[12, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                            results.ServiceClassification.RB90n2.Grafics[13, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                            results.ServiceClassification.RB90n2.Grafics[14, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                            results.ServiceClassification.RB90n2.Grafics[15, 2] = results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                            // RB90n2 interpolates the speed at which 90 % of all braking starts
                            // are reached. sum holds the running total of the classes below the
                            // class that crosses the limit. lastIndex is the class that crosses
                            // it.
                            double n2classLimit = n2classSum * 9.0 / 10.0;
                            int lastIndex = 0;
                            double sum = 0.0;
                            double sum2 = 0.0;
                            // Worked case with counts 10, 20, 30, 20, 10 and 10 in classes 0 to 5:
                            // the sum is 100 and the limit 90. The running totals 10, 30, 60, 80
                            // and 90 reach the limit in class 4, so lastIndex is 4 and sum is 80.
                            for (int i = 0; i < 16; i++)
                            {
                                sum2 += results.ServiceRuntimeData.RotationClassAtBrakingStart.Values[i, 0];
                                if (sum2 >= n2classLimit)
                                {
                                    lastIndex = i;
                                    break;
                                } else
                                {
                                    sum = sum2;
                                }
                            }
                            // percentInLastClass is how many percentage points of the 90 % still
                            // fall into the crossing class. For example, if 80 % lie below it,
                            // this is 10.
                            double percentLastClass = 100.0 * (sum / n2classSum);
                            // In the worked case, 90 - 80 = 10, so the value becomes 1000 * 0.10 +
                            // 1000 = 1100, using the upper bound of class 3.
                            double percentInLastClass = 90 - percentLastClass;

                            // The value is the upper bound of the class below, raised by that
                            // percentage of itself. For example, lastIndex 5 with 10 % left gives
                            // 1250 * 0.10 + 1250 = 1375. If the limit is already reached in class
                            // 0, lastIndex stays 0 and Value is not assigned here.
                            if (lastIndex - 1 <= 15 && lastIndex >= 1)
                            {
                                rb90n2 = n2classCut[lastIndex - 1, 1] * (percentInLastClass / 100) + n2classCut[lastIndex - 1, 1];
                                results.ServiceClassification.RB90n2.Value = rb90n2;
                            }

                            // Only a Warning is ever set here. If the value is below the limit,
                            // ValueState keeps whatever it held before.
                            if (results.ServiceClassification.RB90n2.EvaluateState == true)
                            {
                                // For example, 1100 against a limit of 1100 gives Warning, while
                                // 1090 leaves the state unchanged.
                                if (results.ServiceClassification.RB90n2.Value >= results.ServiceClassification.RB90n2.WarningLimit) results.ServiceClassification.RB90n2.ValueState = STATE.Warning;
                            }
                            // Valid is set even when the limit is reached in class 0 and Value
                            // keeps its earlier content.
                            results.ServiceClassification.RB90n2.DataIsValid = true;
                        } else
                        {
                            results.ServiceClassification.RB90n2.DataIsValid = false;
                        }
                    } else
                    {
                        results.ServiceClassification.RB90n2.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.RB90n2.DataIsValid = false;
                }

                // The topography figures are the steepest downhill and uphill classes above a
                // count threshold, the mean gradient and its spread, all from a 38-class
                // histogram.
                try
                {
                    if (results.ServiceRuntimeData.DataIsValid
                        && results.ServiceRuntimeData.FrequencyInN2classInTopographie.DataIsValid)
                    {
                        double maxenable = 100.0;
                        double sum = 0.0;
                        // Needs at least 38 topography classes.
                        for (int i = 0; i < 38; i++)
                        {
                            // sum covers classes 0 to 37 and is the divisor for both the average
                            // and the deviation.
                            sum += results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[i, 0];
                        }
                        // A class only counts as driven when its count exceeds maxenable. The
                        // threshold is 100, but it grows with the total once 0.000005 * sum
                        // exceeds 100, that is above 20,000,000 counts in total.
                        if (0.000005 * sum > 100.0) maxenable = 0.000005 * sum;

                        // The 38 counts are copied into locals once, so the maximum, average and
                        // deviation formulas below can name each class directly.
                        double valTopo0 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[0, 0];
                        double valTopo1 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[1, 0];
                        double valTopo2 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[2, 0];
                        double valTopo3 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[3, 0];
                        double valTopo4 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[4, 0];
                        double valTopo5 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[5, 0];
                        double valTopo6 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[6, 0];
                        double valTopo7 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[7, 0];
                        double valTopo8 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[8, 0];
                        double valTopo9 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[9, 0];
                        double valTopo10 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[10, 0];
                        double valTopo11 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[11, 0];
                        double valTopo12 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[12, 0];
                        double valTopo13 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[13, 0];
                        double valTopo14 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[14, 0];
                        double valTopo15 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[15, 0];
                        double valTopo16 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[16, 0];
                        double valTopo17 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[17, 0];
                        double valTopo18 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[18, 0];
                        double valTopo19 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[19, 0];
                        double valTopo20 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[20, 0];
                        double valTopo21 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[21, 0];
                        double valTopo22 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[22, 0];
                        double valTopo23 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[23, 0];
                        double valTopo24 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[24, 0];
                        double valTopo25 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[25, 0];
                        double valTopo26 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[26, 0];
                        double valTopo27 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[27, 0];
                        double valTopo28 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[28, 0];
                        double valTopo29 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[29, 0];
                        double valTopo30 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[30, 0];
                        double valTopo31 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[31, 0];
                        double valTopo32 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[32, 0];
                        double valTopo33 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[33, 0];
                        double valTopo34 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[34, 0];
                        double valTopo35 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[35, 0];
                        double valTopo36 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[36, 0];
                        double valTopo37 = results.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[37, 0];

                        // Downhill classes run from 18 down to 1 at 1 % steps. The checks go
                        // outward, so the steepest class above the threshold is the last to assign
                        // and wins. If no class passes, the value stays 0.
                        results.ServiceClassification.TopographieMaxDownhill.Value = 0.0;
                        // Worked case with maxenable at 100: class 15 with 150 counts and class 10
                        // with 120 counts both pass. Class 10 is checked later, so the downhill
                        // value is 8.5.
                        if (valTopo18 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 0.5;
                        if (valTopo17 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 1.5;
                        if (valTopo16 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 2.5;
                        if (valTopo15 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 3.5;
                        if (valTopo14 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 4.5;
                        if (valTopo13 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 5.5;
                        if (valTopo12 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 6.5;
                        if (valTopo11 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 7.5;
                        if (valTopo10 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 8.5;
                        if (valTopo9 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 9.5;
                        if (valTopo8 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 10.5;
                        if (valTopo7 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 11.5;
                        if (valTopo6 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 12.5;
                        if (valTopo5 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 13.5;
                        if (valTopo4 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 14.5;
                        if (valTopo3 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 15.5;
                        if (valTopo2 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 16.5;
                        if (valTopo1 > maxenable) results.ServiceClassification.TopographieMaxDownhill.Value = 17.5;

                        // Uphill mirrors downhill: classes 19 to 36 map to 0.5 % to 17.5 %, and
                        // the steepest class above the threshold wins.
                        results.ServiceClassification.TopographieMaxUphill.Value = 0.0;
                        // For example, counts above the threshold in classes 21 and 25 give 6.5,
                        // from class 25.
                        if (valTopo19 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 0.5;
                        if (valTopo20 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 1.5;
                        if (valTopo21 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 2.5;
                        if (valTopo22 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 3.5;
                        if (valTopo23 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 4.5;
                        if (valTopo24 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 5.5;
                        if (valTopo25 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 6.5;
                        if (valTopo26 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 7.5;
                        if (valTopo27 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 8.5;
                        if (valTopo28 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 9.5;
                        if (valTopo29 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 10.5;
                        if (valTopo30 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 11.5;
                        if (valTopo31 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 12.5;
                        if (valTopo32 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 13.5;
                        if (valTopo33 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 14.5;
                        if (valTopo34 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 15.5;
                        if (valTopo35 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 16.5;
                        if (valTopo36 > maxenable) results.ServiceClassification.TopographieMaxUphill.Value = 17.5;

                        // The average grade treats uphill and downhill alike. Each mirrored pair
                        // of classes is weighted by its class centre. The divisor is the sum over
                        // all 38 classes, including classes 0 and 37, which carry no weight in the
                        // numerator.
                        double topoTotalAverage = (((valTopo18 + valTopo19) * 0.5)
                            + ((valTopo17 + valTopo20) * 1.5)
                            + ((valTopo16 + valTopo21) * 2.5)
                            + ((valTopo15 + valTopo22) * 3.5)
                            + ((valTopo14 + valTopo23) * 4.5)
                            + ((valTopo13 + valTopo24) * 5.5)
                            + ((valTopo12 + valTopo25) * 6.5)
                            + ((valTopo11 + valTopo26) * 7.5)
                            + ((valTopo10 + valTopo27) * 8.5)
                            + ((valTopo9 + valTopo28) * 9.5)
                            + ((valTopo8 + valTopo29) * 10.5)
                            + ((valTopo7 + valTopo30) * 11.5)
                            + ((valTopo6 + valTopo31) * 12.5)
                            + ((valTopo5 + valTopo32) * 13.5)
                            + ((valTopo4 + valTopo33) * 14.5)
                            + ((valTopo3 + valTopo34) * 15.5)
                            + ((valTopo2 + valTopo35) * 16.5)
                            + ((valTopo1 + valTopo36) * 17.5)) / sum;

                        // Worked case: 50 counts each in classes 18 and 19 and 100 in class 0 give
                        // (100 * 0.5) / 200 = 0.25, because class 0 counts in the divisor but not
                        // in the numerator. With all 38 classes at zero, the division gives NaN
                        // instead of throwing.
                        results.ServiceClassification.TopographieAverage.Value = topoTotalAverage;
                        results.ServiceClassification.TopographieAverage.Unit = " %";

                        // Standard deviation around that average, using the same pairs, centres
                        // and divisor.
                        double totalDeviation = Math.Sqrt(((valTopo18 + valTopo19) * Math.Pow(0.5 - topoTotalAverage, 2)
                            + (valTopo17 + valTopo20) * Math.Pow(1.5 - topoTotalAverage, 2)
                            + (valTopo16 + valTopo21) * Math.Pow(2.5 - topoTotalAverage, 2)
                            + (valTopo15 + valTopo22) * Math.Pow(3.5 - topoTotalAverage, 2)
                            + (valTopo14 + valTopo23) * Math.Pow(4.5 - topoTotalAverage, 2)
                            + (valTopo13 + valTopo24) * Math.Pow(5.5 - topoTotalAverage, 2)
                            + (valTopo12 + valTopo25) * Math.Pow(6.5 - topoTotalAverage, 2)
                            + (valTopo11 + valTopo26) * Math.Pow(7.5 - topoTotalAverage, 2)
                            + (valTopo10 + valTopo27) * Math.Pow(8.5 - topoTotalAverage, 2)
                            + (valTopo9 + valTopo28) * Math.Pow(9.5 - topoTotalAverage, 2)
                            + (valTopo8 + valTopo29) * Math.Pow(10.5 - topoTotalAverage, 2)
                            + (valTopo7 + valTopo30) * Math.Pow(11.5 - topoTotalAverage, 2)
                            + (valTopo6 + valTopo31) * Math.Pow(12.5 - topoTotalAverage, 2)
                            + (valTopo5 + valTopo32) * Math.Pow(13.5 - topoTotalAverage, 2)
                            + (valTopo4 + valTopo33) * Math.Pow(14.5 - topoTotalAverage, 2)
                            + (valTopo3 + valTopo34) * Math.Pow(15.5 - topoTotalAverage, 2)
                            + (valTopo2 + valTopo35) * Math.Pow(16.5 - topoTotalAverage, 2)
                            + (valTopo1 + valTopo36) * Math.Pow(17.5 - topoTotalAverage, 2)) / sum);

                        // In the worked case, the deviation is sqrt(100 * 0.0625 / 200), about
                        // 0.177.
                        results.ServiceClassification.TopoAverageDeviation.Value = totalDeviation;
                        results.ServiceClassification.TopoAverageDeviation.Unit = " %";


                        results.ServiceClassification.TopographieMaxDownhill.Unit = " %";
                        results.ServiceClassification.TopographieMaxUphill.Unit = " %";

                        // The four topography figures share one validity, and no warning state is
                        // evaluated for any of them here.
                        results.ServiceClassification.TopographieAverage.DataIsValid = true;
                        results.ServiceClassification.TopographieMaxDownhill.DataIsValid = true;
                        results.ServiceClassification.TopographieMaxUphill.DataIsValid = true;
                        results.ServiceClassification.TopoAverageDeviation.DataIsValid = true;
                    } else
                    {
                        results.ServiceClassification.TopographieAverage.DataIsValid = false;
                        results.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
                        results.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
                        results.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.TopographieAverage.DataIsValid = false;
                    results.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
                    results.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
                    results.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
                }

                // LOR is the share of speed-weighted time below a configured speed limit and above
                // a configured torque limit, per gear and overall. It is normalised through driven
                // kilometres, with gear 3 as the reference.
                try
                {
                    // LOR needs all four per-gear matrices and all four gear mileages besides
                    // valid key data. The matrices must be at least 16 by 16.
                    if (results.ServiceRuntimeData.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.DataIsValid
                        && results.ServiceReportKeyData.DataIsValid
                        && results.ServiceReportKeyData.TotalMileage.DataIsValid
                        && results.ServiceReportKeyData.Mileage1Gear_km.DataIsValid
                        && results.ServiceReportKeyData.Mileage2Gear_km.DataIsValid
                        && results.ServiceReportKeyData.Mileage3Gear_km.DataIsValid
                        && results.ServiceReportKeyData.Mileage4Gear_km.DataIsValid)
                    {

                        // LORg1, LORg2 and LORg4 are overwritten once the matrices are summed.
                        // LORg3 keeps 1.0 because gear 3 defines the reference.
                        double LORg1 = 1.0;
                        double LORg2 = 1.0;
                        double LORg3 = 1.0;
                        double LORg4 = 0.73;

                        // The R_ weights are reference weights derived from driven kilometres. The
                        // plain G weights are measured totals over each matrix, and the LOR
                        // weights are the measured part inside the configured speed and torque
                        // limits.
                        double weightTimeSlicesR_G1 = 0.0;
                        double weightTimeSlicesR_G2 = 0.0;
                        double weightTimeSlicesR_G3 = 0.0;
                        double weightTimeSlicesR_G4 = 0.0;

                        double weightTimeSlicesG1 = 0.0;
                        double weightTimeSlicesG2 = 0.0;
                        double weightTimeSlicesG3 = 0.0;
                        double weightTimeSlicesG4 = 0.0;

                        double weightTimeSlicesG1LOR = 0.0;
                        double weightTimeSlicesG2LOR = 0.0;
                        double weightTimeSlicesG3LOR = 0.0;
                        double weightTimeSlicesG4LOR = 0.0;

                        double weightTimeSlices = 0.0;
                        double weightLOR = 0.0;

                        // 600 is used when the setting matches none of the listed values.
                        double timeSlicesSpeedLimit_rpm = 600;
                        // Maps the configured speed setting to an rpm limit. RPM_3400_more maps to
                        // 3600, and anything unmatched keeps 600.
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_600) timeSlicesSpeedLimit_rpm = 600;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_800) timeSlicesSpeedLimit_rpm = 800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1000) timeSlicesSpeedLimit_rpm = 1000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1200) timeSlicesSpeedLimit_rpm = 1200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1400) timeSlicesSpeedLimit_rpm = 1400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1600) timeSlicesSpeedLimit_rpm = 1600;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1800) timeSlicesSpeedLimit_rpm = 1800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2000) timeSlicesSpeedLimit_rpm = 2000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2200) timeSlicesSpeedLimit_rpm = 2200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2400) timeSlicesSpeedLimit_rpm = 2400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2600) timeSlicesSpeedLimit_rpm = 2600;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2800) timeSlicesSpeedLimit_rpm = 2800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3000) timeSlicesSpeedLimit_rpm = 3000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3200) timeSlicesSpeedLimit_rpm = 3200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400) timeSlicesSpeedLimit_rpm = 3400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400_more) timeSlicesSpeedLimit_rpm = 3600;

                        // The setting itself, not the rpm number, is stored in the report next to
                        // the LOR results.
                        results.ServiceClassification.LORCalcSpeedLimit = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit;

                        // For example, Nm_250_375 gives 250, so only torque classes with a centre
                        // above 250 count, the first being 312 Nm.
                        double timeSlicesTorqueLimit_Nm = 0.0;
                        // Maps the configured torque setting to the lower edge of its range in Nm.
                        // Anything unmatched keeps 0.
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_0_125) timeSlicesTorqueLimit_Nm = 0.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_125_250) timeSlicesTorqueLimit_Nm = 125.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_250_375) timeSlicesTorqueLimit_Nm = 250.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_375_500) timeSlicesTorqueLimit_Nm = 375;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_500_625) timeSlicesTorqueLimit_Nm = 500.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_625_750) timeSlicesTorqueLimit_Nm = 625.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_750_875) timeSlicesTorqueLimit_Nm = 750;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_875_1000) timeSlicesTorqueLimit_Nm = 875.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1000_1125) timeSlicesTorqueLimit_Nm = 1000.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1125_1250) timeSlicesTorqueLimit_Nm = 1125;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1250_1375) timeSlicesTorqueLimit_Nm = 1250.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1375_1500) timeSlicesTorqueLimit_Nm = 1375.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1500_625) timeSlicesTorqueLimit_Nm = 1500.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1625_1750) timeSlicesTorqueLimit_Nm = 1625;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1750_1875) timeSlicesTorqueLimit_Nm = 1750.0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1875_more) timeSlicesTorqueLimit_Nm = 1875.0;

                        // The torque setting is stored next to the LOR results in the same way as
                        // the speed setting.
                        results.ServiceClassification.LORCalcTorqueLimit = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit;

                        // Both matrices must be at least 16 by 16 for each gear.
                        for (int N = 0; N < 16; N++)
                        {
                            for (int C = 0; C < 16; C++)
                            {
                                // Class centres are derived from the indices: speed is 500 + 200 *
                                // N rpm and torque is 62 + 125 * C Nm. For example, N = 2 and C =
                                // 3 give 900 rpm and 437 Nm. The matrices are indexed [torque,
                                // speed].
                                double rpmClass = 500 + N * 200;
                                double torqueClass = 62 + C * 125;

                                // Each count is weighted by its class speed as count * rpm * 0.1 /
                                // 60. For example, 600 counts at 900 rpm give 900.
                                weightTimeSlicesG1 += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[C, N] * rpmClass * 0.1) / 60);
                                weightTimeSlicesG2 += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[C, N] * rpmClass * 0.1) / 60);
                                weightTimeSlicesG3 += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[C, N] * rpmClass * 0.1) / 60);
                                weightTimeSlicesG4 += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[C, N] * rpmClass * 0.1) / 60);

                                // The LOR share only collects classes below the configured speed
                                // limit and above the configured torque limit. Both limits are
                                // compared against class centres, not class edges.
                                if (rpmClass < timeSlicesSpeedLimit_rpm && torqueClass > timeSlicesTorqueLimit_Nm)
                                {
                                    // Worked case with a speed limit of 1000 and a torque limit of
                                    // 250: the class N = 2, C = 2 (900 rpm, 312 Nm) is counted,
                                    // while N = 3 (1100 rpm) and C = 1 (187 Nm) are not.
                                    weightTimeSlicesG1LOR += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[C, N] * rpmClass * 0.1) / 60);
                                    weightTimeSlicesG2LOR += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[C, N] * rpmClass * 0.1) / 60);
                                    weightTimeSlicesG3LOR += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[C, N] * rpmClass * 0.1) / 60);
                                    weightTimeSlicesG4LOR += ((results.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[C, N] * rpmClass * 0.1) / 60);
                                }
                            }
                        }

                        // Gear 3 is the reference. Its weighted total and driven kilometres set
                        // the conversion perKM. For example, 3000 km over a weight of 1,500,000
                        // gives 0.002 km per unit.
                        weightTimeSlicesR_G3 = weightTimeSlicesG3;

                        double perKM = results.ServiceReportKeyData.Mileage3Gear_km.ScaledValue / weightTimeSlicesR_G3;

                        // The other gears' reference weights are derived from their driven
                        // kilometres with the gear 3 rate. LORg1, LORg2 and LORg4 are then the
                        // ratio of measured weight to that reference. LORg3 stays 1.0.
                        weightTimeSlicesR_G1 = results.ServiceReportKeyData.Mileage1Gear_km.ScaledValue / perKM;
                        weightTimeSlicesR_G2 = results.ServiceReportKeyData.Mileage2Gear_km.ScaledValue / perKM;
                        weightTimeSlicesR_G4 = results.ServiceReportKeyData.Mileage4Gear_km.ScaledValue / perKM;

                        // Continuing with perKM at 0.002, a gear 1 mileage of 200 gives a
                        // reference weight of 100,000. A measured gear 1 weight of 120,000 then
                        // gives LORg1 = 1.2.
                        LORg1 = weightTimeSlicesG1 / weightTimeSlicesR_G1;
                        LORg2 = weightTimeSlicesG2 / weightTimeSlicesR_G2;
                        LORg4 = weightTimeSlicesG4 / weightTimeSlicesR_G4;

                        // LOR weights are normalised by each gear's ratio before being summed. The
                        // overall LOR is therefore a kilometre-based share across all four gears.
                        weightTimeSlicesG1LOR = (weightTimeSlicesG1LOR / LORg1);
                        // In the worked case, a gear 1 LOR weight of 24,000 becomes 24,000 / 1.2 =
                        // 20,000.
                        weightTimeSlicesG2LOR = (weightTimeSlicesG2LOR / LORg2);
                        weightTimeSlicesG3LOR = (weightTimeSlicesG3LOR / LORg3);
                        weightTimeSlicesG4LOR = (weightTimeSlicesG4LOR / LORg4);

                        weightLOR = weightTimeSlicesG1LOR + weightTimeSlicesG2LOR + weightTimeSlicesG3LOR + weightTimeSlicesG4LOR;

                        weightTimeSlices = weightTimeSlicesR_G1 + weightTimeSlicesR_G2 + weightTimeSlicesR_G3 + weightTimeSlicesR_G4;

                        // In the worked case, LOR_G1 is 100 * 20,000 / 100,000 = 20 %. Each
                        // per-gear share is taken against that gear's reference weight, and the
                        // overall LOR against the sum of all four references.
                        results.ServiceClassification.LOR_G1.Value = 100.0 * weightTimeSlicesG1LOR / weightTimeSlicesR_G1;
                        results.ServiceClassification.LOR_G2.Value = 100.0 * weightTimeSlicesG2LOR / weightTimeSlicesR_G2;
                        results.ServiceClassification.LOR_G3.Value = 100.0 * weightTimeSlicesG3LOR / weightTimeSlicesR_G3;
                        results.ServiceClassification.LOR_G4.Value = 100.0 * weightTimeSlicesG4LOR / weightTimeSlicesR_G4;
                        results.ServiceClassification.LOR.Value = 100.0 * weightLOR / weightTimeSlices;

                        results.ServiceClassification.LOR_G1.Unit = "%";
                        results.ServiceClassification.LOR_G2.Unit = "%";
                        results.ServiceClassification.LOR_G3.Unit = "%";
                        results.ServiceClassification.LOR_G4.Unit = "%";
                        results.ServiceClassification.LOR.Unit = "%";

                        // Per-gear and overall LOR are evaluated with their own limits. Of these,
                        // only the overall LOR feeds SpecificState.
                        if (results.ServiceClassification.LOR_G1.EvaluateState == true)
                        {
                            if (results.ServiceClassification.LOR_G1.Value >= results.ServiceClassification.LOR_G1.WarningLimit) results.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
                            else results.ServiceClassification.LOR_G1.ValueState = STATE.OK;
                        }

                        if (results.ServiceClassification.LOR_G2.EvaluateState == true)
                        {
                            if (results.ServiceClassification.LOR_G2.Value >= results.ServiceClassification.LOR_G2.WarningLimit) results.ServiceClassification.LOR_G2.ValueState = STATE.Warning;
                            else results.ServiceClassification.LOR_G2.ValueState = STATE.OK;
                        }

                        if (results.ServiceClassification.LOR_G3.EvaluateState == true)
                        {
                            if (results.ServiceClassification.LOR_G3.Value >= results.ServiceClassification.LOR_G3.WarningLimit) results.ServiceClassification.LOR_G3.ValueState = STATE.Warning;
                            else results.ServiceClassification.LOR_G3.ValueState = STATE.OK;
                        }

                        if (results.ServiceClassification.LOR_G4.EvaluateState == true)
                        {
                            if (results.ServiceClassification.LOR_G4.Value >= results.ServiceClassification.LOR_G4.WarningLimit) results.ServiceClassification.LOR_G4.ValueState = STATE.Warning;
                            else results.ServiceClassification.LOR_G4.ValueState = STATE.OK;
                        }

                        if (results.ServiceClassification.LOR.EvaluateState == true)
                        {
                            if (results.ServiceClassification.LOR.Value >= results.ServiceClassification.LOR.WarningLimit) results.ServiceClassification.LOR.ValueState = STATE.Warning;
                            else results.ServiceClassification.LOR.ValueState = STATE.OK;
                        }

                        results.ServiceClassification.LOR.DataIsValid = true;
                        results.ServiceClassification.LOR_G1.DataIsValid = true;
                        results.ServiceClassification.LOR_G2.DataIsValid = true;
                        results.ServiceClassification.LOR_G3.DataIsValid = true;
                        results.ServiceClassification.LOR_G4.DataIsValid = true;
                    } else
                    {
                        results.ServiceClassification.LOR.DataIsValid = false;
                        results.ServiceClassification.LOR_G1.DataIsValid = false;
                        results.ServiceClassification.LOR_G2.DataIsValid = false;
                        results.ServiceClassification.LOR_G3.DataIsValid = false;
                        results.ServiceClassification.LOR_G4.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.LOR.DataIsValid = false;
                    results.ServiceClassification.LOR_G1.DataIsValid = false;
                    results.ServiceClassification.LOR_G2.DataIsValid = false;
                    results.ServiceClassification.LOR_G3.DataIsValid = false;
                    results.ServiceClassification.LOR_G4.DataIsValid = false;
                }

                // PressureReduction is the share of counts in rows 4 to 6 across the four gear
                // matrices.
                try
                {
                    if (results.ServiceRuntimeData.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesPressureReductionGear1.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesPressureReductionGear2.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesPressureReductionGear3.DataIsValid
                        && results.ServiceRuntimeData.TimeSlicesPressureReductionGear4.DataIsValid)
                    {
                        double counterPressRed = 0.0;
                        double denominator = 0.0;

                        // Loop bounds come from the gear 2 matrix, so gears 1, 3 and 4 must be at
                        // least as large. Rows 4 to 6 form the counter and all rows form the
                        // denominator.
                        for (int i = 0; i < results.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(0); i++)
                        {
                            // Gears 3 and 4 are read at every [i, j] of gear 2 and must match or
                            // exceed it in both dimensions. Gear 1 needs the same rows and a
                            // column 0.
                            for (int j = 0; j < results.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(1); j++)
                            {
                                denominator += results.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[i, j];
                                denominator += results.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[i, j];
                                denominator += results.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[i, j];
                                if ((i == 4) || (i == 5) || (i == 6))
                                {
                                    counterPressRed += results.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[i, j];
                                    counterPressRed += results.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[i, j];
                                    counterPressRed += results.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[i, j];
                                }

                                // Gear 1 contributes only column 0 of each row.
                                if (j == 0)
                                {
                                    // For example, with a 7-row gear 2 table, gear 1 adds its
                                    // column 0 values of rows 0 to 6 to the denominator and those
                                    // of rows 4 to 6 to the counter.
                                    denominator += results.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[i, j];
                                    if ((i == 4) || (i == 5) || (i == 6))
                                    {
                                        counterPressRed += results.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[i, j];
                                    }
                                }
                            }
                        }

                        // For example, counter 50 over denominator 400 gives 12.5 %. No warning
                        // state is evaluated for this figure.
                        double pressureReduction = 100.0 * counterPressRed / denominator;

                        // All-zero matrices divide 0 by 0 and store NaN, which is still marked
                        // valid.
                        results.ServiceClassification.PressureReduction.Value = pressureReduction;
                        results.ServiceClassification.PressureReduction.Unit = "%";
                        results.ServiceClassification.PressureReduction.DataIsValid = true;
                    } else
                    {
                        results.ServiceClassification.PressureReduction.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    results.ServiceClassification.PressureReduction.DataIsValid = false;
                }


                // The classification block is marked valid as a whole, however many single figures
                // failed. Each figure's own DataIsValid tells which ones hold.
                results.ServiceClassification.DataIsValid = true;

                // Event counts only include priorities the current user may see through
                // SecurityManager. Column 5 of each event holds its priority, from 1 to 8.
                // Priorities 5, 6 and 8 all count as notes.
                if (dataObject.EventMemory.DataIsValid == true)
                {
                    // The security check is made once per priority before the loop rather than for
                    // every event.
                    SecurityManager objSecMan = new SecurityManager();
                    bool Prio1 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio1);
                    bool Prio2 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio2);
                    bool Prio3 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio3);
                    bool Prio4 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio4);
                    bool Prio5 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio5);
                    bool Prio6 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio6);
                    bool Prio7 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio7);
                    bool Prio8 = objSecMan.AccessReportingService(ALADINReportingService.EventPrio8);

                    // counter is the total of the visible events that were counted into one of the
                    // four groups.
                    UInt32 counter = 0;
                    UInt32 faults = 0;
                    UInt32 errors = 0;
                    UInt32 notes = 0;
                    UInt32 earlyWarnings = 0;

                    // Only the first NumberOfEvents rows of ArrayOfEvents are read. A priority
                    // outside 1 to 8, or one the user may not see, adds to no counter.
                    for (int i = 0; i < dataObject.EventMemory.NumberOfEvents; i++)
                    {
                        if (Prio1 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 1)
                        {
                            // Priorities 1 and 2 go into faults, 3 and 4 into errors, and 7 into
                            // earlyWarnings.
                            faults++;
                            counter++;
                        }
                        if (Prio2 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 2)
                        {
                            faults++;
                            counter++;
                        }
                        if (Prio3 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 3)
                        {
                            errors++;
                            counter++;
                        }
                        if (Prio4 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 4)
                        {
                            errors++;
                            counter++;
                        }
                        if (Prio5 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 5)
                        {
                            notes++;
                            counter++;
                        }
                        if (Prio6 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 6)
                        {
                            notes++;
                            counter++;
                        }
                        if (Prio7 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 7)
                        {
                            earlyWarnings++;
                            counter++;
                        }
                        if (Prio8 == true && dataObject.EventMemory.ArrayOfEvents[i, 5] == 8)
                        {
                            notes++;
                            counter++;
                        }
                    }

                    // The counters are stored under the property names as written here.
                    // EventMemState below reads NrOfCurrentErrors and NrOfCurrentFaults.
                    results.ServiceReportEventMem.NrOfCurrentEarlyWarnings = earlyWarnings;
                    results.ServiceReportEventMem.NrOfCurrentErrors = faults;
                    results.ServiceReportEventMem.NrOfCurrentEvents = counter;
                    results.ServiceReportEventMem.NrOfCurrentFaults = errors;
                    results.ServiceReportEventMem.NrOfCurrentNotes = notes;

                    // Without valid event memory the counters are not written, and
                    // ServiceReportEventMem keeps its initial content.
                    results.ServiceReportEventMem.DataIsValid = true;
                }


                // The four request strings are looked up separately in the SID list, each in its
                // own try block, so one failing lookup does not block the others.
                string strLID4Brequest = "21 4B";
                string strLIDBA = "BA 4B";
                string strLIDBB = "BB 4B";
                string strLIDBC = "BC 4B";

                LID_SID_DataValue LID4B = null;
                LID_SID_DataValue LIDBa = null;
                LID_SID_DataValue LIDBb = null;
                LID_SID_DataValue LIDBc = null;

                try
                {
                    // Find returns null when no entry has the request. The try blocks also turn
                    // any exception into null.
                    LID4B = dataObject.SIDData.SIDValues.Find(delegate (LID_SID_DataValue LidValue)
                    { return LidValue.Request == strLID4Brequest; });
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    LID4B = null;
                }

                try
                {
                    LIDBa = dataObject.SIDData.SIDValues.Find(delegate (LID_SID_DataValue LidValue)
                    { return LidValue.Request == strLIDBA; });
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    LIDBa = null;
                }

                try
                {
                    LIDBb = dataObject.SIDData.SIDValues.Find(delegate (LID_SID_DataValue LidValue)
                    { return LidValue.Request == strLIDBB; });
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    LIDBb = null;
                }

                try
                {
                    LIDBc = dataObject.SIDData.SIDValues.Find(delegate (LID_SID_DataValue LidValue)
                    { return LidValue.Request == strLIDBC; });
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    LIDBc = null;
                }

                // When only the 21 4B entry exists, three fixed BA/BB/BC entries are added so the
                // selector configuration can be read. They are added to dataObject itself, so the
                // caller's data changes.
                if (LID4B != null && LIDBa == null && LIDBb == null && LIDBc == null)
                {
                    // These fixed responses are inserted, marked as positive responses, only when
                    // BA, BB and BC are all missing. A file that holds any one of them keeps its
                    // own entries and gets no additions.
                    LIDBa = new LID_SID_DataValue() { Request = "BA 4B", Response = "FA 4B 20 06 06 06 00 00 00 C0 D5 C0 D5 D5 D5", ResponseTyp = Defines.ResponseTyp.PositiveResponse };
                    LIDBb = new LID_SID_DataValue() { Request = "BB 4B", Response = "FB 4B 01 01 01 01 00 00 00 C0 C0 C0 C0 C0 C0", ResponseTyp = Defines.ResponseTyp.PositiveResponse };
                    LIDBc = new LID_SID_DataValue() { Request = "BC 4B", Response = "FC 4B 3F 06 06 06 64 64 64 D5 D5 D5 D5 D5 D5", ResponseTyp = Defines.ResponseTyp.PositiveResponse };
                    // Because the entries are added to dataObject, a second call on the same
                    // object finds them and adds nothing more.
                    dataObject.SIDData.SIDValues.Add(LIDBa);
                    dataObject.SIDData.SIDValues.Add(LIDBb);
                    dataObject.SIDData.SIDValues.Add(LIDBc);
                }

                DIWASPManager spMan = new DIWASPManager();
                // The configuration is read from SIDData after the possible additions, so the
                // fixed entries take part in it.
                DIWASPConfiguration cfg = spMan.GetDIWASPConfiguration(dataObject.SIDData);
                // An invalid configuration leaves ServiceReportSPConfiguration untouched,
                // including its DataIsValid.
                if (cfg.DataIsValid == true)
                {
                    // If several selector switches are active, the highest number wins, because
                    // later lines overwrite earlier ones. If none is active, the field keeps its
                    // previous value.
                    if (cfg.ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 1;
                    // For example, SP2 and SP5 both active in the GND group give 5.
                    if (cfg.ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 2;
                    if (cfg.ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 3;
                    if (cfg.ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 4;
                    if (cfg.ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 5;
                    if (cfg.ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectGND = 6;

                    // The OPEN and V24 groups follow the same rule, where the highest active
                    // switch wins.
                    if (cfg.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 1;
                    if (cfg.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 2;
                    if (cfg.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 3;
                    if (cfg.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 4;
                    if (cfg.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 5;
                    if (cfg.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectOpen = 6;

                    if (cfg.ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 1;
                    if (cfg.ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 2;
                    if (cfg.ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 3;
                    if (cfg.ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 4;
                    if (cfg.ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 5;
                    if (cfg.ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) results.ServiceReportSPConfiguration.SPselectV24 = 6;

                    // The position decides which of the three stored numbers becomes ActiveSP. The
                    // other two stay in the report as well.
                    switch (cfg.SPPosition)
                    {
                        case DIWASPPosition.GND:
                            results.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.GND;
                            // ActiveSP casts the stored number directly to the enum, so the
                            // numbers must line up with the enum values.
                            results.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)results.ServiceReportSPConfiguration.SPselectGND;
                            break;
                        case DIWASPPosition.OPEN:
                            results.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.Open;
                            // With no active switch in the OPEN group, ActiveSP is cast from
                            // whatever SPselectOpen held before.
                            results.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)results.ServiceReportSPConfiguration.SPselectOpen;
                            break;
                        case DIWASPPosition.V24:
                            results.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.V24;
                            results.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)results.ServiceReportSPConfiguration.SPselectV24;
                            break;
                        default:
                            // An unknown position sets both fields to NotAvailable but still marks
                            // the configuration valid.
                            results.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.NotAvailable;
                            results.ServiceReportSPConfiguration.ActiveSP = DIWAServiceReportSPSelectPositions.NotAvailable;
                            break;
                    }

                    results.ServiceReportSPConfiguration.DataIsValid = true;

                }

                // GPS fields are copied only when valid. Otherwise the report keeps its defaults.
                if (dataObject.GPS.DataIsValid)
                {
                    results.ServiceReportGPS.DataIsValid = dataObject.GPS.DataIsValid;
                    // The decimal coordinates and the degree, minute and second parts are copied
                    // separately as stored in the file, and nothing is converted here.
                    results.ServiceReportGPS.Latitude = dataObject.GPS.Latitude;
                    results.ServiceReportGPS.Longitude = dataObject.GPS.Longitude;
                    results.ServiceReportGPS.DegreeOfLatitude = dataObject.GPS.DegreeOfLatitude;
                    results.ServiceReportGPS.MinutesOfLatitude = dataObject.GPS.MinutesOfLatitude;
                    results.ServiceReportGPS.SecondsOfLatitude = dataObject.GPS.SecondsOfLatitude;
                    results.ServiceReportGPS.DirectionOfLatitude = dataObject.GPS.DirectionOfLatitude;
                    results.ServiceReportGPS.DegreeOfLongitude = dataObject.GPS.DegreeOfLongitude;
                    results.ServiceReportGPS.MinutesOfLongitude = dataObject.GPS.MinutesOfLongitude;
                    results.ServiceReportGPS.SecondsOfLongitude = dataObject.GPS.SecondsOfLongitude;
                    results.ServiceReportGPS.DirectionOfLongitude = dataObject.GPS.DirectionOfLongitude;
                    results.ServiceReportGPS.GoogleMapsLink = dataObject.GPS.GoogleMapsLink;
                    results.ServiceReportGPS.DataIsValid = true;
                }

                // Unknown adaption states map to NotAvailable.
                switch (tmpAdaptionAnalyse.Status)
                {
                    case DIWAAdaptionStatus.Error:
                        results.AdaptionState = DIWAServiceReportDataState.Error;
                        break;
                    case DIWAAdaptionStatus.NotAvailable:
                        results.AdaptionState = DIWAServiceReportDataState.NotAvailable;
                        break;
                    case DIWAAdaptionStatus.OK:
                        results.AdaptionState = DIWAServiceReportDataState.OK;
                        break;
                    case DIWAAdaptionStatus.Warning:
                        results.AdaptionState = DIWAServiceReportDataState.Warning;
                        break;
                    default:
                        results.AdaptionState = DIWAServiceReportDataState.NotAvailable;
                        break;
                }

                // Without valid event memory the state stays NotAvailable.
                results.EventMemState = DIWAServiceReportDataState.NotAvailable;
                if (dataObject.EventMemory.DataIsValid == true)
                {
                    // NrOfCurrentErrors holds the visible priority 1 and 2 count assigned above,
                    // so any of those events leads to at least Warning.
                    if (results.ServiceReportEventMem.NrOfCurrentErrors != 0)
                    {
                        results.EventMemState = DIWAServiceReportDataState.Warning;

                        // Any level 1 entry in the error list raises the state from Warning to
                        // Error.
                        for (int i = 0; i < dataObject.EventMemory.NumberOfErrors; i++) //NumberOfErrors
                        {
                            // This scan reads ArrayOfErrors up to NumberOfErrors, a list separate
                            // from the events counted above, and applies no priority access check.
                            if (dataObject.EventMemory.ArrayOfErrors[i, 5] == 1) //Level
                            {
                                results.EventMemState = DIWAServiceReportDataState.Error;
                            }
                        }
                    } else if (results.ServiceReportEventMem.NrOfCurrentFaults != 0)
                    {
                        // NrOfCurrentFaults holds the visible priority 3 and 4 count.
                        results.EventMemState = DIWAServiceReportDataState.Warning;
                    } else if (results.ServiceReportEventMem.NrOfCurrentEarlyWarnings != 0)
                    {
                        // Notes from priorities 5, 6 and 8 are not checked, so an event memory
                        // holding only notes ends OK.
                        results.EventMemState = DIWAServiceReportDataState.Warning;
                    } else results.EventMemState = DIWAServiceReportDataState.OK;
                }

                // Each flag records that at least one evaluated figure holds that state. The flags
                // are combined below by rank.
                bool specificWarningAvailable = false;
                bool specificErrorAvailable = false;
                bool specificNotAvailable = false;

                // Only figures with EvaluateState enabled feed the specific state.
                if (results.ServiceClassification.APPX.ValueState == STATE.Warning && results.ServiceClassification.APPX.EvaluateState == true) specificWarningAvailable = true;
                // No classification step in this method sets STATE.Error, so this flag becomes
                // true only through a state already present before the method ran.
                if (results.ServiceClassification.APPX.ValueState == STATE.Error && results.ServiceClassification.APPX.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.APPX.ValueState == STATE.NotAvailable && results.ServiceClassification.APPX.EvaluateState == true) specificNotAvailable = true;

                // DataIsValid is not part of these checks, so a figure marked invalid still
                // contributes its last ValueState when its evaluation is on.
                if (results.ServiceClassification.G4to3.ValueState == STATE.Warning && results.ServiceClassification.G4to3.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.G4to3.ValueState == STATE.Error && results.ServiceClassification.G4to3.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.G4to3.ValueState == STATE.NotAvailable && results.ServiceClassification.G4to3.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.RB2500.ValueState == STATE.Warning && results.ServiceClassification.RB2500.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.RB2500.ValueState == STATE.Error && results.ServiceClassification.RB2500.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.RB2500.ValueState == STATE.NotAvailable && results.ServiceClassification.RB2500.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.RB3000.ValueState == STATE.Warning && results.ServiceClassification.RB3000.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.RB3000.ValueState == STATE.Error && results.ServiceClassification.RB3000.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.RB3000.ValueState == STATE.NotAvailable && results.ServiceClassification.RB3000.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.RB90n2.ValueState == STATE.Warning && results.ServiceClassification.RB90n2.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.RB90n2.ValueState == STATE.Error && results.ServiceClassification.RB90n2.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.RB90n2.ValueState == STATE.NotAvailable && results.ServiceClassification.RB90n2.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.SpeedProfilRating.ValueState == STATE.Warning && results.ServiceClassification.SpeedProfilRating.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.SpeedProfilRating.ValueState == STATE.Error && results.ServiceClassification.SpeedProfilRating.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.SpeedProfilRating.ValueState == STATE.NotAvailable && results.ServiceClassification.SpeedProfilRating.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.T100Value.ValueState == STATE.Warning && results.ServiceClassification.T100Value.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.T100Value.ValueState == STATE.Error && results.ServiceClassification.T100Value.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.T100Value.ValueState == STATE.NotAvailable && results.ServiceClassification.T100Value.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.TretMax.ValueState == STATE.Warning && results.ServiceClassification.TretMax.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.TretMax.ValueState == STATE.Error && results.ServiceClassification.TretMax.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.TretMax.ValueState == STATE.NotAvailable && results.ServiceClassification.TretMax.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.TsumpMax.ValueState == STATE.Warning && results.ServiceClassification.TsumpMax.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.TsumpMax.ValueState == STATE.Error && results.ServiceClassification.TsumpMax.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.TsumpMax.ValueState == STATE.NotAvailable && results.ServiceClassification.TsumpMax.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.TretValue.ValueState == STATE.Warning && results.ServiceClassification.TretValue.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.TretValue.ValueState == STATE.Error && results.ServiceClassification.TretValue.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.TretValue.ValueState == STATE.NotAvailable && results.ServiceClassification.TretValue.EvaluateState == true) specificNotAvailable = true;

                if (results.ServiceClassification.OilAgingIndex.ValueState == STATE.Warning && results.ServiceClassification.OilAgingIndex.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.OilAgingIndex.ValueState == STATE.Error && results.ServiceClassification.OilAgingIndex.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.OilAgingIndex.ValueState == STATE.NotAvailable && results.ServiceClassification.OilAgingIndex.EvaluateState == true) specificNotAvailable = true;

                // TEcuMax, PressureReduction, the topography figures and the per-gear LOR values
                // are not part of this roll-up.
                if (results.ServiceClassification.LOR.ValueState == STATE.Warning && results.ServiceClassification.LOR.EvaluateState == true) specificWarningAvailable = true;
                if (results.ServiceClassification.LOR.ValueState == STATE.Error && results.ServiceClassification.LOR.EvaluateState == true) specificErrorAvailable = true;
                if (results.ServiceClassification.LOR.ValueState == STATE.NotAvailable && results.ServiceClassification.LOR.EvaluateState == true) specificNotAvailable = true;

                // Later lines override earlier ones, so Error outranks Warning, which outranks
                // NotAvailable, which outranks OK.
                results.SpecificState = DIWAServiceReportDataState.OK;
                if (specificNotAvailable) results.SpecificState = DIWAServiceReportDataState.NotAvailable;
                if (specificWarningAvailable) results.SpecificState = DIWAServiceReportDataState.Warning;
                if (specificErrorAvailable) results.SpecificState = DIWAServiceReportDataState.Error;

                // The vehicle state takes the worst of the adaption, event memory and specific
                // states in the same order.
                if (results.AdaptionState == DIWAServiceReportDataState.Error || results.EventMemState == DIWAServiceReportDataState.Error || results.SpecificState == DIWAServiceReportDataState.Error)
                {
                    // Worked case: adaption OK, event memory Warning and specific NotAvailable
                    // give a Warning vehicle state.
                    results.VehicleState = DIWAServiceReportDataState.Error;
                } else if (results.AdaptionState == DIWAServiceReportDataState.Warning || results.EventMemState == DIWAServiceReportDataState.Warning || results.SpecificState == DIWAServiceReportDataState.Warning)
                {
                    results.VehicleState = DIWAServiceReportDataState.Warning;
                } else if (results.AdaptionState == DIWAServiceReportDataState.NotAvailable || results.EventMemState == DIWAServiceReportDataState.NotAvailable || results.SpecificState == DIWAServiceReportDataState.NotAvailable)
                {
                    results.VehicleState = DIWAServiceReportDataState.NotAvailable;
                } else results.VehicleState = DIWAServiceReportDataState.OK;

                // Set only after the whole roll-up. An earlier throw skips it through the outer
                // catch.
                results.DataIsValid = true;
                // CheckSecurity runs last, on the finished report.
                results = CheckSecurity(results);
                return results;
            }
            catch (Exception ex)
            {
                // The figure-level try blocks above handle their own errors, so exceptions that
                // reach here come from the unguarded steps such as the ID loop, event counting,
                // SID handling or the roll-up.
                objLogger.Log(ex);
                // On failure, a fresh object is returned, so no partly filled data reaches the
                // caller.
                DIWAServiceReportData tmpResults = new DIWAServiceReportData();
                tmpResults.DataIsValid = false;
                results = tmpResults;
                return results;
            }
        }
    }
}
