/*
 * Combines two service reports, A and B, into one delta report, written into the result object the
 * caller passes in. KeyFigureManager.GetDifferenceKeyFigures supplies the difference key figures.
 * CalculateDeltaRuntimeField replaces each runtime histogram with the delta of its A and B fields.
 * Every classification is then derived from those delta histograms and the copied key figures. The
 * blocks run in a fixed order because later ones read earlier results: key data comes before the
 * braking, SORT and LOR blocks, GLUEX comes before oil aging, and SORT comes before the
 * fourth-to-third gear ratio. Most classification blocks have their own try/catch, so a failure
 * there marks only that item invalid.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// On success the method fills returnObjekt and returns that same object. If anything
        /// outside the per-item try blocks throws, it logs the error and returns a new
        /// DIWAServiceReportData with DataIsValid false, so callers must use the return value
        /// rather than their own reference. DataA supplies the A side of every runtime histogram,
        /// the adaptation data and the axis correction ID; DataB supplies the B side. KeyDataA,
        /// KeyDataB, RuntimeDataA and RuntimeDataB are only passed on to GetDifferenceKeyFigures.
        /// returnObjekt and its sub-objects must already exist, because they are written without
        /// null checks.
        /// </summary>
        public DIWAServiceReportData GetDeltaData(DIWAServiceReportData DataA, DIWAServiceReportData DataB, DIWAKeyFigues KeyDataA, DIWAKeyFigues KeyDataB, Dictionary<int, RuntimeDataField> RuntimeDataA, Dictionary<int, RuntimeDataField> RuntimeDataB, DIWAServiceReportData returnObjekt)
        {
            // The outer try covers the steps that have no handler of their own: the key data copy,
            // the runtime deltas, the three temperature maxima and the oil aging index. An
            // exception in any of them discards all partial results and takes the outer catch at
            // the end.
            try
            {
                // Clears the file name, full file name, path and project type. No file identity
                // from whatever filled returnObjekt earlier survives in the delta report.
                returnObjekt.FilenameECUFile = "";
                returnObjekt.FullFilenameECUFile = "";
                returnObjekt.PathECUFile = "";
                returnObjekt.ProjektTyp = ProjectTyp.NONE;
                // A new KeyFigureManager is created on every call. Its difference result is the
                // only source for the key data block below. The key data inside DataA and DataB is
                // not read here, except for the axis correction ID taken from DataA.
                KeyFigureManager objManager = new KeyFigureManager();
                // GetDifferenceKeyFigures receives both key figure sets and both runtime
                // dictionaries. Only the E300keyData part of its result is used afterwards, both
                // for the validity test and for every value copied.
                DIWAKeyFigues returnKeyFigues = objManager.GetDifferenceKeyFigures(KeyDataA, KeyDataB, RuntimeDataA, RuntimeDataB);

                // KeyData
                #region Key Data

                if (returnKeyFigues.E300keyData.DataIsValid)
                {
                    // The copy runs only when the difference figures are valid. Each key figure
                    // object of the result is assigned from E300keyData, so the classification
                    // blocks later read mileage, averages and gear shares through
                    // ServiceReportKeyData instead of through returnKeyFigues.
                    returnObjekt.ServiceReportKeyData.RuntimeVersion = returnKeyFigues.E300keyData.HeaderParameterVersionTyp.FormatedValue;
                    returnObjekt.ServiceReportKeyData.AverageSpeedWithoutStops = returnKeyFigues.E300keyData.AverageSpeedWithoutStops;
                    returnObjekt.ServiceReportKeyData.AverageSpeedWithStops = returnKeyFigues.E300keyData.AverageSpeedWithStops;
                    returnObjekt.ServiceReportKeyData.AverageSpeedForwardEngaged = returnKeyFigues.E300keyData.AverageSpeedForwardEngaged;
                    // AverageSpeedSORT, RatioDriveToStandstillTime and NumOfStopsPerKm, assigned
                    // here and in the following lines, are the three inputs of the SORT
                    // classification further down.
                    returnObjekt.ServiceReportKeyData.AverageSpeedSORT = returnKeyFigues.E300keyData.AverageSpeedSORT;
                    // The two average oil temperatures assigned here are the temperature inputs of
                    // the oil aging index, passed to ServiceReportCalculator.GetOilIndex without a
                    // further validity check.
                    returnObjekt.ServiceReportKeyData.AverageTemperatureRetOil = returnKeyFigues.E300keyData.AverageTemperatureRetOil;
                    returnObjekt.ServiceReportKeyData.AverageTemperatureTrmsOil = returnKeyFigues.E300keyData.AverageTemperatureTransOil;
                    returnObjekt.ServiceReportKeyData.Festbremspunkt = returnKeyFigues.E300keyData.BlockedBrakePoint;
                    returnObjekt.ServiceReportKeyData.NumOfBrakingsPerKm = returnKeyFigues.E300keyData.NumOfBrakingsPerKm;
                    returnObjekt.ServiceReportKeyData.NumOfGearShiftsPerHour = returnKeyFigues.E300keyData.NumOfGearShiftsPerHour;
                    returnObjekt.ServiceReportKeyData.NumOfShiftingsPerKm = returnKeyFigues.E300keyData.NumOfShiftingsPerKm;
                    returnObjekt.ServiceReportKeyData.NumOfStopsPerKm = returnKeyFigues.E300keyData.NumOfStopsPerKm;
                    // The per-gear drive time shares feed the fourth-to-third gear ratio, which
                    // divides the raw fourth-gear share by the raw third-gear share.
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime1Gear_pm = returnKeyFigues.E300keyData.PartOfDriveTime1Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime2Gear_pm = returnKeyFigues.E300keyData.PartOfDriveTime2Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm = returnKeyFigues.E300keyData.PartOfDriveTime3Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm = returnKeyFigues.E300keyData.PartOfDriveTime4Gear;
                    returnObjekt.ServiceReportKeyData.PartOfRetarderBraking_pm = returnKeyFigues.E300keyData.PartOfRetarderBraking;
                    returnObjekt.ServiceReportKeyData.RatioDriveToStandstillTime = returnKeyFigues.E300keyData.RatioDriveToStandstillTime;
                    // TotalMileage is read later in two forms: its ScaledValue by the GLUEX
                    // retarder normalisation and its RawValue by the braking speed shares.
                    returnObjekt.ServiceReportKeyData.TotalMileage = returnKeyFigues.E300keyData.TotalMileage;
                    returnObjekt.ServiceReportKeyData.TotalTime = returnKeyFigues.E300keyData.TotalTime;
                    // The per-gear mileages are used by the LOR block. Its scaled third-gear
                    // mileage sets the conversion factor for the first, second and fourth gear
                    // distances.
                    returnObjekt.ServiceReportKeyData.Mileage1Gear_km = returnKeyFigues.E300keyData.Mileage1Gear;
                    returnObjekt.ServiceReportKeyData.Mileage2Gear_km = returnKeyFigues.E300keyData.Mileage2Gear;
                    returnObjekt.ServiceReportKeyData.Mileage3Gear_km = returnKeyFigues.E300keyData.Mileage3Gear;
                    returnObjekt.ServiceReportKeyData.Mileage4Gear_km = returnKeyFigues.E300keyData.Mileage4Gear;
                    // The fuel figure first takes the total fuel consumption object. Its unit and
                    // its raw, scaled and formatted values are then replaced by a per-100-km rate
                    // computed from the same total and the total mileage.
                    returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km = returnKeyFigues.E300keyData.TotalFuelConsumption;
                    returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit = "l/100km";
                    try
                    {//km * (100/1000) = l
                        // Raw fuel is divided by 10, then by raw mileage, then multiplied by 100.
                        // For example, fuel raw 5000 and mileage raw 2000 give 5000 / 10 = 500,
                        // then 500 / 2000 = 0.25, then 25. Dividing by 10.0 makes the whole
                        // expression double arithmetic.
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = (returnKeyFigues.E300keyData.TotalFuelConsumption.RawValue / 10.0 / returnKeyFigues.E300keyData.TotalMileage.RawValue) * 100.0;
                        // The scaled value is set equal to the raw value, so no separate scaling
                        // is applied to the per-100-km rate.
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
                        // N1 gives one decimal using the current culture's separators, so a rate
                        // of 25 is shown as 25.0 or 25,0 depending on the culture.
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
                    }
                    catch (Exception err)
                    {
                        // If the rate calculation throws, the error is logged and the raw, scaled
                        // and formatted values are all set to zero, so the figure still shows a
                        // defined number.
                        objLogger.Log(err);
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 0;
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = 0;
                        returnObjekt.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
                    }
                    returnObjekt.ServiceReportKeyData.RuntimeVersion = "n.a.";
                    // Axis correction value and dynamic tire radius are not differenced. In the
                    // delta report both are reset to n.a., zero and invalid, keeping only an ID
                    // taken from report A.
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.FormatedValue = "n.a.";
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.RawValue = 0;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.ScaledValue = 0;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.ID = DataA.ServiceReportKeyData.AxisCorrectionValue.ID;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.ScaledValue = 0;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.DataIsValid = false;
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius.FormatedValue = "n.a.";
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius.RawValue = 0;
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius.ScaledValue = 0;
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius.ID = DataA.ServiceReportKeyData.AxisCorrectionValue.ID;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue.ScaledValue = 0;
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius.DataIsValid = false;
                    // Key data counts as valid only on this path. The braking, SORT, gear ratio
                    // and LOR blocks test ServiceReportKeyData.DataIsValid before using any
                    // figure.
                    returnObjekt.ServiceReportKeyData.DataIsValid = true;
                }
                else
                {
                    // When the difference figures are invalid, only the flag is cleared. The
                    // individual figures keep whatever values returnObjekt held before the call.
                    returnObjekt.ServiceReportKeyData.DataIsValid = false;
                }

                #endregion // KeyData

                // RuntimeData
                #region Runtime Data

                returnObjekt.ServiceRuntimeData.DriveAndStandstillClasses = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.DriveAndStandstillClasses, DataB.ServiceRuntimeData.DriveAndStandstillClasses);
                // Each runtime histogram in the result is replaced by the delta that
                // CalculateDeltaRuntimeField builds from the matching A and B fields. Every
                // classification below reads these delta fields rather than DataA or DataB. Each
                // field's own DataIsValid, as set by that call, decides whether the
                // classifications depending on it are computed.
                returnObjekt.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart, DataB.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart);
                returnObjekt.ServiceRuntimeData.FrequencyStoptimesInDriveSections = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.FrequencyStoptimesInDriveSections, DataB.ServiceRuntimeData.FrequencyStoptimesInDriveSections);
                returnObjekt.ServiceRuntimeData.FrequencyStoptimesInRunOut = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.FrequencyStoptimesInRunOut, DataB.ServiceRuntimeData.FrequencyStoptimesInRunOut);
                returnObjekt.ServiceRuntimeData.ReasonsNoANS = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.ReasonsNoANS, DataB.ServiceRuntimeData.ReasonsNoANS);
                returnObjekt.ServiceRuntimeData.ReasonsNoRetarder = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.ReasonsNoRetarder, DataB.ServiceRuntimeData.ReasonsNoRetarder);
                returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.RotationClassAtBrakingStart, DataB.ServiceRuntimeData.RotationClassAtBrakingStart);
                returnObjekt.ServiceRuntimeData.SpeedProfil = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.SpeedProfil, DataB.ServiceRuntimeData.SpeedProfil);
                returnObjekt.ServiceRuntimeData.TemperatureClassECU = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TemperatureClassECU, DataB.ServiceRuntimeData.TemperatureClassECU);
                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TemperatureClassRetarderOil, DataB.ServiceRuntimeData.TemperatureClassRetarderOil);
                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TemperatureClassTransmissionOil, DataB.ServiceRuntimeData.TemperatureClassTransmissionOil);
                returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesDrivePedalPosition, DataB.ServiceRuntimeData.TimeSlicesDrivePedalPosition);
                returnObjekt.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition, DataB.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition);
                returnObjekt.ServiceRuntimeData.TimeSlicesSPConfig = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesSPConfig, DataB.ServiceRuntimeData.TimeSlicesSPConfig);
                returnObjekt.ServiceRuntimeData.TorquesAndSpeeds = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TorquesAndSpeeds, DataB.ServiceRuntimeData.TorquesAndSpeeds);
                returnObjekt.ServiceRuntimeData.TimeSlicesBrakePedalPositions = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesBrakePedalPositions, DataB.ServiceRuntimeData.TimeSlicesBrakePedalPositions);
                returnObjekt.ServiceRuntimeData.TimeSlicesHandLeaverPosition = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesHandLeaverPosition, DataB.ServiceRuntimeData.TimeSlicesHandLeaverPosition);
                returnObjekt.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking, DataB.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking);
                returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.FrequencyInN2classInTopographie, DataB.ServiceRuntimeData.FrequencyInN2classInTopographie);
                // The four per-gear M1/n1 time slice histograms are the inputs of LOR, which needs
                // all four to be valid and at least 16 by 16 in size.
                returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear, DataB.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear);
                returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear, DataB.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear);
                returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear, DataB.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear);
                returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = CalculateDeltaRuntimeField(DataA.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear, DataB.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear);
                // The container flag is set to true unconditionally. The validity of each
                // histogram lives in its own DataIsValid; APPx, RB90n2, topography and LOR test
                // both the container and the field.
                returnObjekt.ServiceRuntimeData.DataIsValid = true;

                #endregion // RuntimeData

                // Classification
                #region Classifications

                // T ECU max
                double tmp_TEcuMaxValue = 0;
                // The three temperature maxima share one pattern. Rows are scanned from the lowest
                // index up, and the temperature of the last row holding at least 10 counts is
                // kept, so the result is the hottest class reached at least ten times. If no row
                // qualifies, the value stays 0 while DataIsValid is still set to true.
                if (returnObjekt.ServiceRuntimeData.TemperatureClassECU.DataIsValid)
                {
                    // GetLength(0) is the number of temperature classes. Only column 0 of each row
                    // is read.
                    for (int i = 0; i < returnObjekt.ServiceRuntimeData.TemperatureClassECU.Values.GetLength(0); i++)
                    {
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassECU.Values[i, 0] >= 10)
                        {
                            // ECU classes are 5 degrees wide and start at -40. Row 0 gives -40;
                            // row 20 gives -40 + 100 = 60.
                            tmp_TEcuMaxValue = -40 + (i * 5);
                        }
                    }

                    // The flag reflects only the histogram's validity, not whether any row reached
                    // the count of 10.
                    returnObjekt.ServiceClassification.TEcuMax.DataIsValid = true;
                }
                else
                    returnObjekt.ServiceClassification.TEcuMax.DataIsValid = false;
                // Value and unit are written even when the histogram is invalid; Value is then 0.
                returnObjekt.ServiceClassification.TEcuMax.Value = tmp_TEcuMaxValue;
                returnObjekt.ServiceClassification.TEcuMax.Unit = "°C";
                // The state changes only when EvaluateState is set; otherwise ValueState keeps its
                // prior content. A value equal to the warning limit already counts as a warning,
                // and the same rule holds for the sump and retarder maxima below.
                if (returnObjekt.ServiceClassification.TEcuMax.EvaluateState)
                {
                    if (returnObjekt.ServiceClassification.TEcuMax.Value >= returnObjekt.ServiceClassification.TEcuMax.WarningLimit)
                        returnObjekt.ServiceClassification.TEcuMax.ValueState = STATE.Warning;
                    else
                        returnObjekt.ServiceClassification.TEcuMax.ValueState = STATE.OK;
                }

                // T sump max
                double tmp_TsumpMaxValue = 0;
                // Same scan as above, applied to the delta transmission oil histogram, with its
                // own class scale.
                if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                {
                    for (int i = 0; i < returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values.GetLength(0); i++)
                    {
                        // Sump classes are 5 degrees wide starting at 0, so a last qualifying row
                        // of 18 gives 90.
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[i, 0] >= 10)
                            tmp_TsumpMaxValue = (i * 5);
                    }

                    returnObjekt.ServiceClassification.TsumpMax.DataIsValid = true;
                }
                else
                {
                    returnObjekt.ServiceClassification.TsumpMax.DataIsValid = false;
                }
                returnObjekt.ServiceClassification.TsumpMax.Value = tmp_TsumpMaxValue;
                returnObjekt.ServiceClassification.TsumpMax.Unit = "°C";
                if (returnObjekt.ServiceClassification.TsumpMax.EvaluateState)
                {
                    if (returnObjekt.ServiceClassification.TsumpMax.Value >= returnObjekt.ServiceClassification.TsumpMax.WarningLimit)
                        returnObjekt.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                    else
                        returnObjekt.ServiceClassification.TsumpMax.ValueState = STATE.OK;
                }

                // T ret max
                double tmp_TretMaxValue = 0;
                // Same scan again, applied to the delta retarder oil histogram.
                if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid)
                {
                    for (int i = 0; i < returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values.GetLength(0); i++)
                    {
                        // Retarder oil classes start at 80 and are 10 degrees wide, so a last
                        // qualifying row of 6 gives 80 + 60 = 140.
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i, 0] >= 10)
                            tmp_TretMaxValue = 80 + (i * 10);
                    }

                    returnObjekt.ServiceClassification.TretMax.DataIsValid = true;
                }
                else
                    returnObjekt.ServiceClassification.TretMax.DataIsValid = false;

                returnObjekt.ServiceClassification.TretMax.Value = tmp_TretMaxValue;
                returnObjekt.ServiceClassification.TretMax.Unit = "°C";
                if (returnObjekt.ServiceClassification.TretMax.EvaluateState)
                {
                    if (returnObjekt.ServiceClassification.TretMax.Value >= returnObjekt.ServiceClassification.TretMax.WarningLimit)
                        returnObjekt.ServiceClassification.TretMax.ValueState = STATE.Warning;
                    else
                        returnObjekt.ServiceClassification.TretMax.ValueState = STATE.OK;
                }

                #region GLUEX
                #region T 100
                try
                {
                    // GLUEX T100 works on the delta transmission oil histogram. It needs at least
                    // 40 rows for the jump check; a shorter array throws into the catch, which
                    // logs the error and marks T100Value invalid.
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                    {
                        // tmp_SumAllValues is the running total over all rows. tmp_SumPartValues
                        // copies that running total while the index is at most 20, so at the end
                        // it holds the cumulative count of rows 0 to 20.
                        double tmp_SumAllValues = 0;
                        double tmp_SumPartValues = 0;
                        for (int i = 0; i < returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values.GetLength(0); i++)
                        {
                            // Gesamtanzahl berechnen
                            tmp_SumAllValues += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[i, 0];

                            // Anzahl von 95°C .. 99 °C Öltemperatur
                            if (i <= 20)
                            {
                                tmp_SumPartValues = tmp_SumAllValues;
                            }
                        }
                        // A zero total means the delta contains no counts. The value is then
                        // marked invalid and NotAvailable instead of being divided by zero.
                        if (tmp_SumAllValues > 0)
                        {
                            // The result is the share of counts in rows 0 to 20, as a percentage.
                            // For example, 850 of 1000 counts in those rows gives 100 * 850 / 1000
                            // = 85.
                            returnObjekt.ServiceClassification.T100Value.Value = (100.0 * tmp_SumPartValues) / tmp_SumAllValues;
                            if (returnObjekt.ServiceClassification.T100Value.EvaluateState)
                            {
                                // Unlike the maxima, this value warns when it falls below the
                                // limit. A value exactly at the limit counts as OK.
                                if (returnObjekt.ServiceClassification.T100Value.Value < returnObjekt.ServiceClassification.T100Value.WarningLimit)
                                    returnObjekt.ServiceClassification.T100Value.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.T100Value.ValueState = STATE.OK;
                            }
                            // Prüfung ob Temperaturunterschiede größer MaxTempJump auftreten
                            if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39, 0])
                                returnObjekt.ServiceClassification.T100Value.TJumpDetected = false;
                            else
                            {
                                // A detected jump forces Warning regardless of EvaluateState and
                                // overrides the limit result set just above.
                                returnObjekt.ServiceClassification.T100Value.TJumpDetected = true;
                                returnObjekt.ServiceClassification.T100Value.ValueState = STATE.Warning;
                            }
                            returnObjekt.ServiceClassification.T100Value.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                            returnObjekt.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
                        }
                    }
                    else
                    {
                        // An invalid histogram clears only the flag; Value and ValueState keep
                        // their earlier content.
                        returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                }
                #endregion T100

                #region T Retarder
                try
                {
                    // GLUEX for the retarder works on the delta retarder oil histogram and reads
                    // its first 20 rows, so a shorter array throws into the catch.
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid)
                    {
                        double tmp_GLUEX_T = 0;
                        // The table holds one divisor per class for the first 20 rows. The values
                        // are used as given; each weights its class's count in the sum below.
                        double[] tmp_GLUEX_n1 = new double[20] { 80704, 29381, 11300, 4571, 1938, 857, 395, 189, 93, 48, 25, 14, 8, 4, 2, 1, 1, 1, 1, 1 };
                        for (int i = 0; i < 20; i++)
                        {
                            // Each count is divided by 36000 times its class divisor, and the
                            // results are summed. For example, a count of 72000 in row 15, whose
                            // divisor is 1, adds 72000 / 36000 = 2.
                            tmp_GLUEX_T += returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i, 0] / (3600.0 * 10.0 * tmp_GLUEX_n1[i]);
                        }
                        // Normalisation uses TotalMileage.ScaledValue from the key data copied
                        // above. If the key data was invalid, that figure holds whatever
                        // returnObjekt contained before, and only its sign is checked here.
                        if (returnObjekt.ServiceReportKeyData.TotalMileage.ScaledValue > 0)
                        {
                            // Scales the sum to a distance of 120000 mileage units. For example, a
                            // sum of 2 with a mileage of 60000 gives 120000 * 2 / 60000 = 4.
                            tmp_GLUEX_T = (120000.0 * tmp_GLUEX_T) / returnObjekt.ServiceReportKeyData.TotalMileage.ScaledValue;
                            returnObjekt.ServiceClassification.TretValue.Value = tmp_GLUEX_T;
                            if (returnObjekt.ServiceClassification.TretValue.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.TretValue.Value >= returnObjekt.ServiceClassification.TretValue.WarningLimit)
                                    returnObjekt.ServiceClassification.TretValue.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.TretValue.ValueState = STATE.OK;
                            }
                            // Same jump check as for T100, over rows 10 to 19. Here a jump only
                            // sets TJumpDetected and leaves ValueState as the limit check set it.
                            if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] &&
                                returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] + TempVariationAllowed >= returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0])
                                returnObjekt.ServiceClassification.TretValue.TJumpDetected = false;
                            else
                            {
                                returnObjekt.ServiceClassification.TretValue.TJumpDetected = true;
                            }
                            returnObjekt.ServiceClassification.TretValue.DataIsValid = true;
                        }
                        else
                        {
                            // Zero or negative mileage marks the value invalid and leaves its
                            // Value unchanged.
                            returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                        }
                    }
                    else
                    {
                        // Unlike T100, an invalid histogram also resets Value to zero. The catch
                        // below does the same.
                        returnObjekt.ServiceClassification.TretValue.Value = 0;
                        returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.TretValue.Value = 0;
                    returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                }

                #endregion T Retarder

                #endregion // GLUEX

                #region OilAging

                // The oil aging index needs both GLUEX results and both oil temperature histograms
                // to be valid, so it must run after the T100 and retarder blocks.
                if (returnObjekt.ServiceClassification.T100Value.DataIsValid && returnObjekt.ServiceClassification.TretValue.DataIsValid && returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid && returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                {
                    // Both averages come from the key data assigned above; their own DataIsValid
                    // flags are not checked here.
                    double t = returnObjekt.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue; // measurement. temperature a
                    double delta_t = returnObjekt.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue; // measurement. temperature delta

                    double delta_h95 = returnObjekt.ServiceClassification.T100Value.Value; // delta_h
                    double delta_gluex = returnObjekt.ServiceClassification.TretValue.Value; // delta_gluex
                    ClassificationValue objData = returnObjekt.ServiceClassification.OilAgingIndex;
                    // ServiceReportCalculator.GetOilIndex receives the T100 share, the retarder
                    // GLUEX value and the two average temperatures, in that order.
                    objData.Value = ServiceReportCalculator.GetOilIndex(delta_h95, delta_gluex, t, delta_t);
                    // This comparison ignores EvaluateState, so a computed index always gets
                    // Warning or OK, with Warning from the limit upwards.
                    if (objData.Value >= objData.WarningLimit)
                    {
                        objData.ValueState = STATE.Warning;
                    }
                    else
                    {
                        objData.ValueState = STATE.OK;
                    }

                    objData.DataIsValid = true;
                    returnObjekt.ServiceClassification.OilAgingIndex = objData;
                }
                else
                {
                    // Otherwise the index is marked invalid and NotAvailable, and its Value keeps
                    // its earlier content.
                    returnObjekt.ServiceClassification.OilAgingIndex.DataIsValid = false;
                    returnObjekt.ServiceClassification.OilAgingIndex.ValueState = STATE.NotAvailable;
                }

                #endregion OilAging

                // RB2500
                #region B3000 & B2500
                try
                {
                    // The braking speed shares need valid key data and a valid total mileage. The
                    // counts read below come from the delta RotationClassAtBrakingStart histogram,
                    // which must have at least 15 rows or the catch marks both shares invalid.
                    if (returnObjekt.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.DataIsValid && returnObjekt.ServiceReportKeyData.DataIsValid && returnObjekt.ServiceReportKeyData.TotalMileage.DataIsValid)
                    {
                        double tmp_RB2500 = 0;
                        double tmp_RB3000 = 0;

                        // RB2500 sums rows 10 to 14 and RB3000 sums rows 12 to 14. For example,
                        // rows 10 to 14 holding 5, 4, 3, 2 and 1 give RB2500 = 15 and RB3000 = 6.
                        tmp_RB2500 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0]; //2001 - 2250
                        tmp_RB2500 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0]; //2251- 2500 rpm
                        tmp_RB2500 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0]; //2501 - 2750 rpm
                        tmp_RB2500 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0]; //2751 - 3000 rpm
                        tmp_RB2500 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0]; //3001 - 3250 rpm
                        tmp_RB3000 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0]; //2501 - 2750 rpm
                        tmp_RB3000 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0]; //2751 - 3000 rpm
                        tmp_RB3000 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0]; //3001 - 3250 rpm

                        // This block uses the raw total mileage, whereas the GLUEX normalisation
                        // uses the scaled value.
                        double tmp_Mileage = returnObjekt.ServiceReportKeyData.TotalMileage.RawValue;
                        if (tmp_Mileage > 0)
                        {
                            // Both results are counts per 100 mileage units. With a raw mileage of
                            // 300, RB2500 = 15 * 100 / 300 = 5 and RB3000 = 6 * 100 / 300 = 2.
                            // Each warns from its limit upwards when its EvaluateState is set.
                            returnObjekt.ServiceClassification.RB2500.Value = (tmp_RB2500 * 100.0) / tmp_Mileage;
                            returnObjekt.ServiceClassification.RB3000.Value = (tmp_RB3000 * 100.0) / tmp_Mileage;
                            if (returnObjekt.ServiceClassification.RB2500.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.RB2500.Value >= returnObjekt.ServiceClassification.RB2500.WarningLimit)
                                    returnObjekt.ServiceClassification.RB2500.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB2500.ValueState = STATE.OK;
                            }
                            if (returnObjekt.ServiceClassification.RB3000.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.RB3000.Value >= returnObjekt.ServiceClassification.RB3000.WarningLimit)
                                    returnObjekt.ServiceClassification.RB3000.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB3000.ValueState = STATE.OK;
                            }
                            returnObjekt.ServiceClassification.RB2500.DataIsValid = true;
                            returnObjekt.ServiceClassification.RB3000.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                            returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                            returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                            returnObjekt.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
                        }
                    }
                    else
                    {
                        // Invalid inputs mark both shares invalid but leave their previous Value
                        // and ValueState in place.
                        returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                        returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                    returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                }
                #endregion B3000 & B2500

                #region SORT
                try
                {

                    double tmp_AVGSpeedForward = 0;
                    double tmp_StpstahlussAVGTime = 0;
                    double tmp_AVGStopsPerKM = 0;

                    // SORT scores the drive against four cycles, Sort1 to Sort4, using three key
                    // figures: average speed, stops per km and a standstill percentage. Piecewise
                    // linear ramps turn each figure into at most two nonzero scores, one for each
                    // of two neighbouring cycles. Weighted sums of these scores then pick the
                    // cycle.
                    if (returnObjekt.ServiceReportKeyData.DataIsValid)
                    {
                        // All three figures must be individually valid. Otherwise SORT is marked
                        // invalid, and SortCycle, Quality and SortCycleDevianceTo keep their
                        // previous values.
                        if (returnObjekt.ServiceReportKeyData.AverageSpeedSORT.DataIsValid && returnObjekt.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid && returnObjekt.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid)
                        {

                            tmp_AVGSpeedForward = returnObjekt.ServiceReportKeyData.AverageSpeedSORT.ScaledValue;//231-234
                            tmp_StpstahlussAVGTime = returnObjekt.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue;//564
                            tmp_AVGStopsPerKM = returnObjekt.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue;//249
                            // The ratio is inverted to 100 minus the ratio before it is banded.
                            // For example, a ratio of 85 becomes 15, which falls in the 10 to 20.1
                            // band below.
                            tmp_StpstahlussAVGTime = 100 - tmp_StpstahlussAVGTime;

                            // tmp_AVGQuality is a floor of 5 used by the outer bands, where only
                            // Sort4 or only Sort1 scores. The two-cycle bands clamp at 0 instead.
                            double tmp_AVGQuality = 5;
                            double tmp_AVGTempQualitySORT1 = 0;
                            double tmp_AVGTempQualitySORT2 = 0;
                            double tmp_AVGTempQualitySORT3 = 0;
                            double tmp_AVGTempQualitySORT4 = 0;
                            // tmp_Strecke1, tmp_Strecke2 and tmp_Strecke3 flag a zero or negative
                            // speed, stops or standstill figure, respectively. If any flag is set,
                            // the cycle becomes NotDefined.
                            bool tmp_Strecke1 = false;
                            double tmp_StpDurationValueSORT1 = 0;
                            double tmp_StpDurationValueSORT2 = 0;
                            double tmp_StpDurationValueSORT3 = 0;
                            double tmp_StpDurationValueSORT4 = 0;
                            bool tmp_Strecke2 = false;
                            double tmp_TotalDistanceQualitySORT1 = 0.0;
                            double tmp_TotalDistanceQualitySORT2 = 0.0;
                            double tmp_TotalDistanceQualitySORT3 = 0.0;
                            double tmp_TotalDistanceQualitySORT4 = 0.0;
                            bool tmp_Strecke3 = false;

                            //Wertebereich: 0-12 km/h
                            if (tmp_AVGSpeedForward > 0 && tmp_AVGSpeedForward <= 12)
                            {
                                // Up to 12 km/h only Sort4 scores, losing 20 points per km/h below
                                // 12. For example, 8 km/h gives 100 - 20 * 4 = 20, and 5 km/h
                                // gives -40, which is raised to the floor of 5.
                                tmp_AVGTempQualitySORT4 = 100 - 20 * (12 - tmp_AVGSpeedForward);

                                if (tmp_AVGTempQualitySORT4 < tmp_AVGQuality)
                                {
                                    tmp_AVGTempQualitySORT4 = tmp_AVGQuality;
                                }
                            }//Wertebereich: 12+-17 km/h
                            else if (tmp_AVGSpeedForward > 12 && tmp_AVGSpeedForward <= 17)
                            {
                                // Sort3
                                tmp_AVGTempQualitySORT3 = 100 - 20 * (17 - tmp_AVGSpeedForward);

                                // Sort4
                                tmp_AVGTempQualitySORT4 = 100 - (100 - 20 * (17 - tmp_AVGSpeedForward));

                                // Between 12 and 17 km/h the Sort3 score rises 20 points per km/h
                                // and Sort4 gets the remainder up to 100. For example, 15 km/h
                                // gives Sort3 = 100 - 40 = 60 and Sort4 = 40.
                                if (tmp_AVGTempQualitySORT3 < 0)
                                {
                                    tmp_AVGTempQualitySORT3 = 0;
                                }

                                if (tmp_AVGTempQualitySORT4 < 0)
                                {
                                    tmp_AVGTempQualitySORT4 = 0;
                                }
                            }//Wertebereich: 17-27 km/h
                            else if (tmp_AVGSpeedForward > 17 && tmp_AVGSpeedForward <= 27)
                            {
                                // Between 17 and 27 km/h the pair is Sort2 and Sort3, at 10 points
                                // per km/h. For example, 20 km/h gives Sort2 = 100 - 70 = 30 and
                                // Sort3 = 70.
                                tmp_AVGTempQualitySORT2 = 100 - 10 * (27 - tmp_AVGSpeedForward);
                                tmp_AVGTempQualitySORT3 = 100 - (100 - 10 * (27 - tmp_AVGSpeedForward));

                                if (tmp_AVGTempQualitySORT2 < 0)
                                {
                                    tmp_AVGTempQualitySORT2 = 0;
                                }

                                if (tmp_AVGTempQualitySORT3 < 0)
                                {
                                    tmp_AVGTempQualitySORT3 = 0;
                                }
                            }//Wertebereich: 27-35 km/h
                            else if (tmp_AVGSpeedForward > 27 && tmp_AVGSpeedForward <= 35)
                            {
                                // Between 27 and 35 km/h the pair is Sort1 and Sort2, at 10 points
                                // per km/h. For example, 30 km/h gives Sort1 = 100 - 50 = 50 and
                                // Sort2 = 50.
                                tmp_AVGTempQualitySORT1 = 100 - 10 * (35 - tmp_AVGSpeedForward);
                                tmp_AVGTempQualitySORT2 = 100 - (100 - 10 * (35 - tmp_AVGSpeedForward));

                                if (tmp_AVGTempQualitySORT1 < 0)
                                {
                                    tmp_AVGTempQualitySORT2 = 0;
                                }

                                if (tmp_AVGTempQualitySORT2 < 0)
                                {
                                    tmp_AVGTempQualitySORT3 = 0;
                                }
                            }
                            else if (tmp_AVGSpeedForward > 35)
                            {
                                // Above 35 km/h only Sort1 scores, losing 10 points per km/h. For
                                // example, 40 km/h gives 50, and 50 km/h gives -50, which is
                                // raised to the floor of 5.
                                tmp_AVGTempQualitySORT1 = 100 - 10 * (tmp_AVGSpeedForward - 35);

                                if (tmp_AVGTempQualitySORT1 < tmp_AVGQuality)
                                {
                                    tmp_AVGTempQualitySORT1 = tmp_AVGQuality;
                                }
                            }
                            else
                            {
                                // A zero or negative speed leaves all four speed scores at 0 and
                                // sets the speed flag.
                                tmp_Strecke1 = true;
                            }

                            //Wertebereich: 0-0.5
                            if (tmp_AVGStopsPerKM > 0 && tmp_AVGStopsPerKM <= 0.5)
                            {
                                // Stops per km use the same scheme with their own bands. Up to 0.5
                                // only Sort4 scores. For example, 0.3 stops gives 100 - 90 * 0.2 =
                                // 82.
                                tmp_TotalDistanceQualitySORT4 = 100 - 90 * (0.5 - tmp_AVGStopsPerKM);

                                if (tmp_TotalDistanceQualitySORT4 < tmp_AVGQuality)
                                {
                                    tmp_TotalDistanceQualitySORT4 = tmp_AVGQuality;
                                }
                            }
                            //Wertebereich: 0.5-2.1
                            else if (tmp_AVGStopsPerKM > 0.5 && tmp_AVGStopsPerKM <= 2.1)
                            {
                                // From 0.5 to 2.1 stops the pair is Sort3 and Sort4, at 90 points
                                // per stop. For example, 1.5 stops gives Sort3 = 100 - 90 * 0.6 =
                                // 46 and Sort4 = 54.
                                tmp_TotalDistanceQualitySORT3 = 100 - 90 * (2.1 - tmp_AVGStopsPerKM);
                                tmp_TotalDistanceQualitySORT4 = 100 - (100 - 90 * (2.1 - tmp_AVGStopsPerKM));

                                if (tmp_TotalDistanceQualitySORT3 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT3 = 0;
                                }
                                if (tmp_TotalDistanceQualitySORT4 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT4 = 0;
                                }
                            }
                            //Wertebereich: 2.1-3.3
                            else if (tmp_AVGStopsPerKM > 2.1 && tmp_AVGStopsPerKM <= 3.3)
                            {
                                // From 2.1 to 3.3 stops the pair is Sort2 and Sort3. For example,
                                // 3.0 stops gives Sort2 = 100 - 27 = 73 and Sort3 = 27.
                                tmp_TotalDistanceQualitySORT2 = 100 - 90 * (3.3 - tmp_AVGStopsPerKM);
                                tmp_TotalDistanceQualitySORT3 = 100 - (100 - 90 * (3.3 - tmp_AVGStopsPerKM));

                                if (tmp_TotalDistanceQualitySORT3 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT3 = 0;
                                }
                                if (tmp_TotalDistanceQualitySORT2 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT2 = 0;
                                }
                            }
                            //Wertebereich: 3.3-5.8
                            else if (tmp_AVGStopsPerKM > 3.3 && tmp_AVGStopsPerKM <= 5.8)
                            {
                                // From 3.3 to 5.8 stops the pair is Sort1 and Sort2, at only 40
                                // points per stop. For example, 5.0 stops gives Sort1 = 100 - 32 =
                                // 68 and Sort2 = 32.
                                tmp_TotalDistanceQualitySORT1 = 100 - 40 * (5.8 - tmp_AVGStopsPerKM);
                                tmp_TotalDistanceQualitySORT2 = 100 - (100 - 40 * (5.8 - tmp_AVGStopsPerKM));

                                if (tmp_TotalDistanceQualitySORT1 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT1 = 0;
                                }
                                if (tmp_TotalDistanceQualitySORT2 < 0)
                                {
                                    tmp_TotalDistanceQualitySORT2 = 0;
                                }
                            }
                            else if (tmp_AVGStopsPerKM > 5.8)
                            {
                                // Above 5.8 stops only Sort1 scores, losing 40 points per stop.
                                // For example, 7 stops gives 52, and 8.5 stops gives -8, which is
                                // raised to 5.
                                tmp_TotalDistanceQualitySORT1 = 100 - 40 * (tmp_AVGStopsPerKM - 5.8);

                                if (tmp_TotalDistanceQualitySORT1 < tmp_AVGQuality)
                                {
                                    tmp_TotalDistanceQualitySORT1 = tmp_AVGQuality;
                                }
                            }
                            else
                            {
                                // A zero or negative stops figure sets the stops flag.
                                tmp_Strecke2 = true;
                            }


                            //Wertebereich: 0-10 %
                            if (tmp_StpstahlussAVGTime > 0 && tmp_StpstahlussAVGTime <= 10)
                            {
                                // The standstill percentage uses 7.5 points per percent in the
                                // lower three bands. Up to 10 only Sort4 scores. For example, 6
                                // gives 100 - 30 = 70.
                                tmp_StpDurationValueSORT4 = 100 - 7.5 * (10 - tmp_StpstahlussAVGTime);

                                if (tmp_StpDurationValueSORT4 < tmp_AVGQuality)
                                {
                                    tmp_StpDurationValueSORT4 = tmp_AVGQuality;
                                }
                            }
                            //Wertebereich: 10-20,1 %
                            else if (tmp_StpstahlussAVGTime > 10 && tmp_StpstahlussAVGTime <= 20.1)
                            {
                                // From 10 to 20.1 the pair is Sort3 and Sort4. For example, 15
                                // gives Sort3 = 100 - 38.25 = 61.75 and Sort4 = 38.25.
                                tmp_StpDurationValueSORT3 = 100 - 7.5 * (20.1 - tmp_StpstahlussAVGTime);
                                tmp_StpDurationValueSORT4 = 100 - (100 - 7.5 * (20.1 - tmp_StpstahlussAVGTime));

                                if (tmp_StpDurationValueSORT3 < 0)
                                {
                                    tmp_StpDurationValueSORT3 = 0;
                                }
                                if (tmp_StpDurationValueSORT4 < 0)
                                {
                                    tmp_StpDurationValueSORT4 = 0;
                                }
                            }
                            //Wertebereich: 20,1-33.4 %
                            else if (tmp_StpstahlussAVGTime > 20.1 && tmp_StpstahlussAVGTime <= 33.4)
                            {
                                // From 20.1 to 33.4 the pair is Sort2 and Sort3. For example, 30
                                // gives Sort2 = 100 - 25.5 = 74.5 and Sort3 = 25.5.
                                tmp_StpDurationValueSORT2 = 100 - 7.5 * (33.4 - tmp_StpstahlussAVGTime);
                                tmp_StpDurationValueSORT3 = 100 - (100 - 7.5 * (33.4 - tmp_StpstahlussAVGTime));

                                if (tmp_StpDurationValueSORT3 < 0)
                                {
                                    tmp_StpDurationValueSORT3 = 0;
                                }
                                if (tmp_StpDurationValueSORT2 < 0)
                                {
                                    tmp_StpDurationValueSORT2 = 0;
                                }
                            }
                            //Wertebereich: 33.4-39.7 %
                            else if (tmp_StpstahlussAVGTime > 33.4 && tmp_StpstahlussAVGTime <= 39.7)
                            {
                                // From 33.4 to 39.7 the pair is Sort1 and Sort2, at 15.8 points
                                // per percent. For example, 36 gives Sort1 = 100 - 58.46 = 41.54
                                // and Sort2 = 58.46.
                                tmp_StpDurationValueSORT1 = 100 - 15.8 * (39.7 - tmp_StpstahlussAVGTime);
                                tmp_StpDurationValueSORT2 = 100 - (100 - 15.8 * (39.7 - tmp_StpstahlussAVGTime));

                                if (tmp_StpDurationValueSORT1 < 0)
                                {
                                    tmp_StpDurationValueSORT1 = 0;
                                }
                                if (tmp_StpDurationValueSORT2 < 0)
                                {
                                    tmp_StpDurationValueSORT2 = 0;
                                }
                            }
                            else if (tmp_StpstahlussAVGTime > 39.7)
                            {
                                // Above 39.7 only Sort1 scores. For example, 42 gives 100 - 36.34
                                // = 63.66; from about 45.7 upwards the floor of 5 applies.
                                tmp_StpDurationValueSORT1 = 100 - 15.8 * (tmp_StpstahlussAVGTime - 39.7);

                                if (tmp_StpDurationValueSORT1 < tmp_AVGQuality)
                                {
                                    tmp_StpDurationValueSORT1 = tmp_AVGQuality;
                                }
                            }
                            else
                            {
                                // A zero or negative standstill figure sets the third flag.
                                // Because the figure is 100 minus the ratio, this happens for a
                                // ratio of 100 or more.
                                tmp_Strecke3 = true;
                            }

                            // The cycle is chosen only when no figure was flagged. Speed weighs
                            // 1.5, stops 1.2 and standstill 0.3. The weights add up to 3, so a
                            // winning sum divided by 3 is a weighted mean on the 0 to 100 scale,
                            // reported as Quality.
                            if (!tmp_Strecke1 && !tmp_Strecke3 && !tmp_Strecke2)
                            {
                                double tmp_A4_Gewicht = 1.5;
                                double tmp_S3_Gewicht = 1.2;
                                double tmp_R3_Gewicht = 0.3;

                                // Example: 30 km/h, 3.0 stops and a standstill figure of 30 give
                                // Sort1 = 50 * 1.5 = 75, Sort2 = 75 + 87.6 + 22.35 = 184.95, Sort3
                                // = 32.4 + 7.65 = 40.05 and Sort4 = 0. Sort2 wins with Quality
                                // 61.65.
                                double tmp_Sort1_Temp = (tmp_AVGTempQualitySORT1 * tmp_A4_Gewicht) + (tmp_TotalDistanceQualitySORT1 * tmp_S3_Gewicht) + (tmp_StpDurationValueSORT1 * tmp_R3_Gewicht);
                                double tmp_Sort2_Temp = (tmp_AVGTempQualitySORT2 * tmp_A4_Gewicht) + (tmp_TotalDistanceQualitySORT2 * tmp_S3_Gewicht) + (tmp_StpDurationValueSORT2 * tmp_R3_Gewicht);
                                double tmp_Sort3_Temp = (tmp_AVGTempQualitySORT3 * tmp_A4_Gewicht) + (tmp_TotalDistanceQualitySORT3 * tmp_S3_Gewicht) + (tmp_StpDurationValueSORT3 * tmp_R3_Gewicht);
                                double tmp_Sort4_Temp = (tmp_AVGTempQualitySORT4 * tmp_A4_Gewicht) + (tmp_TotalDistanceQualitySORT4 * tmp_S3_Gewicht) + (tmp_StpDurationValueSORT4 * tmp_R3_Gewicht);

                                // Each test needs a strict maximum. A tie for first place fails
                                // all three tests and ends in the Sort4 branch.
                                if (tmp_Sort1_Temp > tmp_Sort2_Temp && tmp_Sort1_Temp > tmp_Sort3_Temp && tmp_Sort1_Temp > tmp_Sort4_Temp)
                                {
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = tmp_Sort1_Temp / 3;
                                    // SortCycleDevianceTo names a neighbouring cycle whose sum
                                    // reaches at least 80 percent of the winner's sum, or the
                                    // winner itself if none does. In the example above, 0.8 *
                                    // 184.95 = 147.96 exceeds both 75 and 40.05, so the deviance
                                    // stays Sort2.
                                    if (tmp_Sort1_Temp * 0.8 <= tmp_Sort2_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                }
                                else if (tmp_Sort2_Temp > tmp_Sort1_Temp && tmp_Sort2_Temp > tmp_Sort3_Temp && tmp_Sort2_Temp > tmp_Sort4_Temp)
                                {
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = tmp_Sort2_Temp / 3;
                                    // Sort2 checks Sort1 before Sort3, and only one deviance is
                                    // reported even when both neighbours are close.
                                    if (tmp_Sort2_Temp * 0.8 <= tmp_Sort1_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                    else if (tmp_Sort2_Temp * 0.8 <= tmp_Sort3_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                }
                                else if (tmp_Sort3_Temp > tmp_Sort1_Temp && tmp_Sort3_Temp > tmp_Sort2_Temp && tmp_Sort3_Temp > tmp_Sort4_Temp)
                                {
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = tmp_Sort3_Temp / 3;
                                    // Sort3 checks Sort2 before Sort4.
                                    if (tmp_Sort3_Temp * 0.8 <= tmp_Sort2_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else if (tmp_Sort3_Temp * 0.8 <= tmp_Sort4_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                }
                                else
                                {
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = tmp_Sort4_Temp / 3;
                                    // The Sort4 branch is also the fallback for any tie at the
                                    // top, so a tie still gets Sort4 as its cycle and its Quality.
                                    if (tmp_Sort4_Temp * 0.8 <= tmp_Sort3_Temp)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                }
                                returnObjekt.ServiceClassification.SORTclassification.DataIsValid = true;
                            }
                            else
                            {
                                // When a figure was flagged, the classification is still marked
                                // valid, but with SortCycle set to NotDefined and without touching
                                // Quality or SortCycleDevianceTo. The gear ratio block then keeps
                                // its Sort4 limits.
                                returnObjekt.ServiceClassification.SORTclassification.DataIsValid = true;
                                returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
                            }
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                        }
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {

                    // An exception marks SORT invalid, which also switches off the state
                    // evaluation of the gear ratio below.
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                }

                #endregion SORT

                // G4 zu G3
                #region G4 zu G3
                try
                {
                    // The ratio needs valid key data, both gear shares valid and a positive
                    // third-gear share, so the division is always defined.
                    if (returnObjekt.ServiceReportKeyData.DataIsValid && returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid && returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid && returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue > 0)
                    {
                        // This is the raw fourth-gear drive time share divided by the raw
                        // third-gear share. For example, 300 and 150 give 2.
                        returnObjekt.ServiceClassification.G4to3.Value = returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue / returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;


                        if (returnObjekt.ServiceClassification.SORTclassification.DataIsValid)
                        {
                            // Limit and evaluation flag start from the Sort4 pair and are replaced
                            // by the pair for the detected cycle. NotDefined matches none of the
                            // tests and keeps the Sort4 pair. These assignments overwrite
                            // WarningLimit and EvaluateState on the object itself, so they persist
                            // in the result.
                            returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT4;
                            returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT4;
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT1;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT1;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT2;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT2;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT3;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT3;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT4;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT4;
                            }

                            // This value warns at or below its limit, so a low ratio is flagged. A
                            // ratio equal to the limit already counts as a warning.
                            if (returnObjekt.ServiceClassification.G4to3.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.G4to3.Value <= returnObjekt.ServiceClassification.G4to3.WarningLimit)
                                    returnObjekt.ServiceClassification.G4to3.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.G4to3.ValueState = STATE.OK;
                            }
                        }
                        else
                        {
                            // Without a valid SORT result, evaluation is switched off and
                            // ValueState keeps its prior content, while the ratio itself is still
                            // reported as valid.
                            returnObjekt.ServiceClassification.G4to3.EvaluateState = false;
                        }
                        returnObjekt.ServiceClassification.G4to3.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                }

                #endregion G4 zu G3

                // Geschwindigkeitsprofil
                #region Geschwindigkeitsprofil
                try
                {
                    // 0=0-2,5km/h | 1=2,5-5km/h | 2=5-7,5km/h | 3=7,5-10km/h | 4=10-12,5km/h | 5=12,5-15km/h | 6=15-17,5km/h | 7=17,5-20km/h | 8=20-22,5km/h | 9=22,5-25km/h | 10=25-27,5km/h | 11=27,5-30km/h | 12=30-32,5km/h | 13=32,5-35km/h | 14=35-37,5km/h | 15=37,5-40km/h | 16=40-42,5km/h | 17=42,5-45km/h | 18=45-47,5km/h | 19=47,5-50km/h | 20=50-52,5km/h | 21=52,5-55km/h | 22=55-57,5km/h | 23=57,5-60km/h | 24=60-62,5km/h | 25=62,5-65km/h | 26=65-67,5km/h | 27=67,5-70km/h | 28=70-72,5km/h | 29=72,5-75km/h | 30=75-77,5km/h | 31=77,5-80km/h | 32=80-82,5km/h | 33=82,5-85km/h | 34=85-87,5km/h | 35=87,5-90km/h | 36=90-92,5km/h | 37=92,5-95km/h | 38=95-97,5km/h |39=97,5-100km/h |40= >100km/h

                    // optimiert auf 25 speedClasses
                    if (returnObjekt.ServiceRuntimeData.SpeedProfil.Values.GetLength(0) == 25)
                    {
                        // The speed profile block does not check SpeedProfil.DataIsValid; the row
                        // count alone picks the layout. With exactly 25 rows the curve and legend
                        // get 25 entries. Any other count is treated as 41 rows, so fewer rows
                        // throw into the catch and extra rows are ignored.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[25];
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[25];

                        // In the 25-row layout, legend entries 0 to 20 step by 2.5 km/h, and
                        // entries 21 to 24 are labelled in 10 km/h steps up to above 90.
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "60 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "70 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "80 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = ">90 km/h";

                        // Each curve entry is the sum of columns 0 to 3 of its speed row, so the
                        // histogram needs at least four columns in either layout.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 0];

                    }
                    else
                    {
                        // optimiert auf 41 speedClasses

                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[41];
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[41];

                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "52.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "55 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "57.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = "60 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[25] = "62.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[26] = "65 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[27] = "67.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[28] = "70 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[29] = "72.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[30] = "75 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[31] = "77.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[32] = "80 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[33] = "82.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[34] = "85 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[35] = "87.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[36] = "90 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[37] = "92.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[38] = "95 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[39] = "97.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[40] = "> 100 km/h";

                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[25] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[26] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[27] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[28] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[29] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[30] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[31] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[32] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[33] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[34] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[35] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[36] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[37] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[38] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[39] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[40] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 0];
                    }

                    // relativieren
                    double tmp_Summe = 0;
                    // The first pass finds the total and the peak of the raw sums. The peak is the
                    // divisor for normalisation, and the total sets the 90 percent mark.
                    double tmp_MaxValue = 0;
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        tmp_Summe += returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (tmp_MaxValue < returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i])
                            tmp_MaxValue = returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                    }
                    // NinetyPercentValue is the first index whose cumulative sum reaches 90
                    // percent of the total, and it must be found before the curve is normalised.
                    // For example, entries 10, 30, 40 and 20 give cumulative sums 10, 40, 80 and
                    // 100 against a mark of 90, so the index is 3.
                    double tmp_90PerValue = tmp_Summe * 0.9;
                    double tmp_Value = 0;
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        tmp_Value += returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (tmp_Value >= tmp_90PerValue)
                        {
                            returnObjekt.ServiceClassification.SpeedProfilRating.NinetyPercentValue = i;
                            break;
                        }
                    }
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        // Normalises each entry to a percentage of the peak, rounding the fraction
                        // to two decimals first. For example, 30 with a peak of 40 gives 0.75 and
                        // then 75; 1 with a peak of 3 gives 0.33 and then 33. The peak itself
                        // always becomes 100.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i] = (int)((100) * Math.Round(returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i] / tmp_MaxValue, 2));
                    }

                    // The profile is marked valid whenever no exception occurred, including when
                    // it fell through to the 41-row layout.
                    returnObjekt.ServiceClassification.SpeedProfilRating.DataIsValid = true;

                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.SpeedProfilRating.DataIsValid = false;
                }

                #endregion // Geschwindigkeitsprofil

                // APPx
                #region APPx
                try
                {
                    // The drive pedal index needs the delta drive pedal histogram and the runtime
                    // container to be valid, and reads at least 11 rows, so a shorter array throws
                    // into the catch.
                    if (returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid && returnObjekt.ServiceRuntimeData.DataIsValid)
                    {
                        double tmp_Clasterwerte = 0;
                        double tmp_Classanzahl = 0;
                        double tmp_Classanzahl_Zaehler = 0;
                        tmp_Classanzahl = returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[0, 0];
                        // Rows 1 to 8 are summed to form the numerator.
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[1, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[2, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[3, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[4, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[5, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[6, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[7, 0];
                        tmp_Clasterwerte += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[8, 0];
                        // Rows 9 and 10 form the denominator. A twelfth row is added only when the
                        // array has exactly 12 rows.
                        tmp_Classanzahl_Zaehler = returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[9, 0] + returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[10, 0];
                        if (returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values.GetLength(0) == 12)
                        {
                            tmp_Classanzahl_Zaehler += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[11, 0];
                        }
                        // The +1 keeps the divisor at least 1 for non-negative counts. For
                        // example, rows 1 to 8 summing 400 and rows 9 to 11 holding 30, 50 and 19
                        // give 400 / 100 = 4.
                        returnObjekt.ServiceClassification.APPX.Value = tmp_Clasterwerte / (tmp_Classanzahl_Zaehler + 1);
                        if (returnObjekt.ServiceClassification.APPX.EvaluateState)
                        {
                            // Like the gear ratio, this value warns at or below its limit.
                            if (returnObjekt.ServiceClassification.APPX.Value <= returnObjekt.ServiceClassification.APPX.WarningLimit)
                                returnObjekt.ServiceClassification.APPX.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.APPX.ValueState = STATE.OK;
                        }
                        returnObjekt.ServiceClassification.APPX.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.APPX.DataIsValid = false;
                    }

                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.APPX.DataIsValid = false;
                }

                #endregion APPx

                // RB90n2
                #region RB90n2
                try
                {
                    //id 641

                    if (returnObjekt.ServiceRuntimeData.DataIsValid && returnObjekt.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.DataIsValid)
                    {
                        // RB90n2 derives a speed figure for the point where 90 percent of braking
                        // starts are reached. It uses the 16 classes of the delta
                        // RotationClassAtBrakingStart histogram, so the histogram needs at least
                        // 16 rows.
                        double tmp_RB90n2 = 0;
                        long tmp_SummeAlle = 0;
                        double[,] tmp_n2_FreqValues = new double[16, 2];

                        //lastlauf_Struktur -> braking_start_ouput_speed_class

                        // 447 | n2_freq_0_250
                        // 448 | n2_freq_251_500
                        // 449 | n2_freq_501_750
                        // 450 | n2_freq_751_1000
                        // 451 | n2_freq_1001_1250
                        // 452 | n2_freq_1251_1500
                        // 453 | n2_freq_1501_1750
                        // 454 | n2_freq_1751_2000
                        // 455 | n2_freq_2001_2250
                        // 456 | n2_freq_2251_2500
                        // 457 | n2_freq_2501_2750
                        // 458 | n2_freq_2751_3000
                        // 459 | n2_freq_3001_3250
                        // 460 | n2_freq_3251_3500
                        // 461 | n2_freq_3501_3750
                        // 462 | n2_freq_3751_4000

                        tmp_n2_FreqValues[0, 0] = 0;
                        // The table gives each class's bounds in rpm: row k spans 250 * k to 250 *
                        // (k + 1), so row 8 runs from 2000 to 2250.
                        tmp_n2_FreqValues[0, 1] = 250;
                        tmp_n2_FreqValues[1, 0] = 250;
                        tmp_n2_FreqValues[1, 1] = 500;
                        tmp_n2_FreqValues[2, 0] = 500;
                        tmp_n2_FreqValues[2, 1] = 750;
                        tmp_n2_FreqValues[3, 0] = 750;
                        tmp_n2_FreqValues[3, 1] = 1000;
                        tmp_n2_FreqValues[4, 0] = 1000;
                        tmp_n2_FreqValues[4, 1] = 1250;
                        tmp_n2_FreqValues[5, 0] = 1250;
                        tmp_n2_FreqValues[5, 1] = 1500;
                        tmp_n2_FreqValues[6, 0] = 1500;
                        tmp_n2_FreqValues[6, 1] = 1750;
                        tmp_n2_FreqValues[7, 0] = 1750;
                        tmp_n2_FreqValues[7, 1] = 2000;
                        tmp_n2_FreqValues[8, 0] = 2000;
                        tmp_n2_FreqValues[8, 1] = 2250;
                        tmp_n2_FreqValues[9, 0] = 2250;
                        tmp_n2_FreqValues[9, 1] = 2500;
                        tmp_n2_FreqValues[10, 0] = 2500;
                        tmp_n2_FreqValues[10, 1] = 2750;
                        tmp_n2_FreqValues[11, 0] = 2750;
                        tmp_n2_FreqValues[11, 1] = 3000;
                        tmp_n2_FreqValues[12, 0] = 3000;
                        tmp_n2_FreqValues[12, 1] = 3250;
                        tmp_n2_FreqValues[13, 0] = 3250;
                        tmp_n2_FreqValues[13, 1] = 3500;
                        tmp_n2_FreqValues[14, 0] = 3500;
                        tmp_n2_FreqValues[14, 1] = 3750;
                        tmp_n2_FreqValues[15, 0] = 3750;
                        tmp_n2_FreqValues[15, 1] = 4000;

                        // Grafics is rebuilt on every call, with 16 rows holding each class's
                        // lower bound, upper bound and count.
                        returnObjekt.ServiceClassification.RB90n2.Grafics = new double[16, 3];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[0, 0] = tmp_n2_FreqValues[0, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[1, 0] = tmp_n2_FreqValues[1, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[2, 0] = tmp_n2_FreqValues[2, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[3, 0] = tmp_n2_FreqValues[3, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[4, 0] = tmp_n2_FreqValues[4, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[5, 0] = tmp_n2_FreqValues[5, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[6, 0] = tmp_n2_FreqValues[6, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[7, 0] = tmp_n2_FreqValues[7, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[8, 0] = tmp_n2_FreqValues[8, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[9, 0] = tmp_n2_FreqValues[9, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[10, 0] = tmp_n2_FreqValues[10, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[11, 0] = tmp_n2_FreqValues[11, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[12, 0] = tmp_n2_FreqValues[12, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[13, 0] = tmp_n2_FreqValues[13, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[14, 0] = tmp_n2_FreqValues[14, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[15, 0] = tmp_n2_FreqValues[15, 0];

                        returnObjekt.ServiceClassification.RB90n2.Grafics[0, 1] = tmp_n2_FreqValues[0, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[1, 1] = tmp_n2_FreqValues[1, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[2, 1] = tmp_n2_FreqValues[2, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[3, 1] = tmp_n2_FreqValues[3, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[4, 1] = tmp_n2_FreqValues[4, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[5, 1] = tmp_n2_FreqValues[5, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[6, 1] = tmp_n2_FreqValues[6, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[7, 1] = tmp_n2_FreqValues[7, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[8, 1] = tmp_n2_FreqValues[8, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[9, 1] = tmp_n2_FreqValues[9, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[10, 1] = tmp_n2_FreqValues[10, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[11, 1] = tmp_n2_FreqValues[11, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[12, 1] = tmp_n2_FreqValues[12, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[13, 1] = tmp_n2_FreqValues[13, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[14, 1] = tmp_n2_FreqValues[14, 1];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[15, 1] = tmp_n2_FreqValues[15, 1];

                        // Column 2 takes the delta counts of each class.
                        returnObjekt.ServiceClassification.RB90n2.Grafics[0, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[1, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[2, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[3, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[4, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[5, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[6, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[7, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[8, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[9, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[10, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[11, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[12, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[13, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[14, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                        returnObjekt.ServiceClassification.RB90n2.Grafics[15, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                        // tmp_SummeAlle totals the same 16 counts and sets the 90 percent
                        // threshold.
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                        tmp_SummeAlle += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                        // With no braking starts in the delta, the value is marked invalid instead
                        // of being divided by zero.
                        if (tmp_SummeAlle > 0)
                        {
                            // The threshold is nine tenths of all braking starts; a total of 100
                            // gives 90.
                            double tmp_9o10_Breakings = (tmp_SummeAlle / 10.0) * 9.0;
                            int tmp_Behaeltniss = 0;
                            double tmp_Array_Summe_davor = 0;
                            double tmp_Array_Summe = 0;
                            // Walks the classes, accumulating counts. tmp_Behaeltniss becomes the
                            // first class whose running sum reaches the threshold, and
                            // tmp_Array_Summe_davor holds the sum of all classes before it.
                            for (int i = 0; i < 16; i++)
                            {
                                tmp_Array_Summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[i, 0];
                                if (tmp_Array_Summe >= tmp_9o10_Breakings)
                                {
                                    tmp_Behaeltniss = i;
                                    break;
                                }
                                tmp_Array_Summe_davor = tmp_Array_Summe;
                            }
                            // tmp_1Rechnung is the percentage of starts in the classes below the
                            // one found, and tmp_2Rechnung is the part still missing up to 90.
                            double tmp_1Rechnung = 100 * tmp_Array_Summe_davor / tmp_SummeAlle;
                            double tmp_2Rechnung = 90 - tmp_1Rechnung;
                            // Takes the upper bound of the class just before the one found and
                            // adds the missing percentage of that bound. For example, 85 of 100
                            // starts in classes 0 to 8 and 10 in class 9 give class 9, 85 before
                            // it and 5 missing, so 2250 * 0.05 + 2250 = 2362.5.
                            tmp_RB90n2 = tmp_n2_FreqValues[tmp_Behaeltniss - 1, 1] * (tmp_2Rechnung / 100) + tmp_n2_FreqValues[tmp_Behaeltniss - 1, 1];
                            returnObjekt.ServiceClassification.RB90n2.Value = tmp_RB90n2;
                            if (returnObjekt.ServiceClassification.RB90n2.EvaluateState)
                            {
                                // Warns from the limit upwards when EvaluateState is set.
                                if (returnObjekt.ServiceClassification.RB90n2.Value >= returnObjekt.ServiceClassification.RB90n2.WarningLimit)
                                    returnObjekt.ServiceClassification.RB90n2.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB90n2.ValueState = STATE.OK;
                            }
                            returnObjekt.ServiceClassification.RB90n2.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                        }
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                }

                #endregion // RB90n2

                // Topography
                #region Topography

                try
                {
                    if (returnObjekt.ServiceRuntimeData.DataIsValid && returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.DataIsValid)
                    {
                        // Topography reads the 38-class delta histogram
                        // FrequencyInN2classInTopographie. Classes 1 to 17 feed the downhill
                        // maximum, classes 20 to 36 feed the uphill maximum, and classes 18 and 19
                        // count only toward the average, with a grade of 0.5.
                        double tmp_Gz = 100;
                        double tmp_GzTemp = 0;
                        double tmp_0 = 0;
                        double tmp_1 = 0;
                        double tmp_2 = 0;
                        double tmp_3 = 0;
                        double tmp_4 = 0;
                        double tmp_5 = 0;
                        double tmp_6 = 0;
                        double tmp_7 = 0;
                        double tmp_8 = 0;
                        double tmp_9 = 0;
                        double tmp_10 = 0;
                        double tmp_11 = 0;
                        double tmp_12 = 0;
                        double tmp_13 = 0;
                        double tmp_14 = 0;
                        double tmp_15 = 0;
                        double tmp_16 = 0;
                        double tmp_17 = 0;
                        double tmp_18 = 0;
                        double tmp_19 = 0;
                        double tmp_20 = 0;
                        double tmp_21 = 0;
                        double tmp_22 = 0;
                        double tmp_23 = 0;
                        double tmp_24 = 0;
                        double tmp_25 = 0;
                        double tmp_26 = 0;
                        double tmp_27 = 0;
                        double tmp_28 = 0;
                        double tmp_29 = 0;
                        double tmp_30 = 0;
                        double tmp_31 = 0;
                        double tmp_32 = 0;
                        double tmp_33 = 0;
                        double tmp_34 = 0;
                        double tmp_35 = 0;
                        double tmp_36 = 0;
                        double tmp_37 = 0;

                        for (int i = 0; i < 38; i++)
                        {
                            // Sums all 38 classes. A histogram with fewer rows throws into the
                            // catch, and all three topography values become invalid.
                            tmp_GzTemp += returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[i, 0];
                        }
                        // A class counts toward a maximum only when it exceeds tmp_Gz. That
                        // threshold is 100 unless 5e-6 of the total is larger, which happens for
                        // totals above 20,000,000. For example, a total of 40,000,000 gives a
                        // threshold of 200.
                        if ((5 * Math.Pow(10, -6)) * tmp_GzTemp > 100)
                            tmp_Gz = (5 * Math.Pow(10, -6)) * tmp_GzTemp;


                        // Each class count is copied into its own local for the threshold tests
                        // and the average below.
                        tmp_0 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[0, 0];
                        tmp_1 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[1, 0];
                        tmp_2 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[2, 0];
                        tmp_3 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[3, 0];
                        tmp_4 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[4, 0];
                        tmp_5 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[5, 0];
                        tmp_6 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[6, 0];
                        tmp_7 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[7, 0];
                        tmp_8 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[8, 0];
                        tmp_9 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[9, 0];
                        tmp_10 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[10, 0];
                        tmp_11 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[11, 0];
                        tmp_12 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[12, 0];
                        tmp_13 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[13, 0];
                        tmp_14 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[14, 0];
                        tmp_15 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[15, 0];
                        tmp_16 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[16, 0];
                        tmp_17 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[17, 0];
                        tmp_18 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[18, 0];
                        tmp_19 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[19, 0];
                        tmp_20 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[20, 0];
                        tmp_21 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[21, 0];
                        tmp_22 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[22, 0];
                        tmp_23 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[23, 0];
                        tmp_24 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[24, 0];
                        tmp_25 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[25, 0];
                        tmp_26 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[26, 0];
                        tmp_27 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[27, 0];
                        tmp_28 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[28, 0];
                        tmp_29 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[29, 0];
                        tmp_30 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[30, 0];
                        tmp_31 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[31, 0];
                        tmp_32 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[32, 0];
                        tmp_33 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[33, 0];
                        tmp_34 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[34, 0];
                        tmp_35 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[35, 0];
                        tmp_36 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[36, 0];
                        tmp_37 = returnObjekt.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[37, 0];




                        // The downhill value starts at 0.5 and tests classes 17 down to 1, with
                        // later tests overriding earlier ones, so the lowest-index class above the
                        // threshold decides. Class 17 gives 1.5 and class 1 gives 17.5. For
                        // example, with only classes 14 and 12 above the threshold, the result is
                        // 6.5.
                        returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 0.5;
                        if (tmp_17 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 1.5;
                        if (tmp_16 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 2.5;
                        if (tmp_15 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 3.5;
                        if (tmp_14 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 4.5;
                        if (tmp_13 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 5.5;
                        if (tmp_12 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 6.5;
                        if (tmp_11 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 7.5;
                        if (tmp_10 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 8.5;
                        if (tmp_9 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 9.5;
                        if (tmp_8 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 10.5;
                        if (tmp_7 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 11.5;
                        if (tmp_6 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 12.5;
                        if (tmp_5 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 13.5;
                        if (tmp_4 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 14.5;
                        if (tmp_3 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 15.5;
                        if (tmp_2 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 16.5;
                        if (tmp_1 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxDownhill.Value = 17.5;

                        // Uphill mirrors this: classes 20 up to 36 are tested in rising order, so
                        // the highest-index class above the threshold decides. Class 20 gives 1.5
                        // and class 36 gives 17.5; classes 0 and 37 take part in neither maximum.
                        returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 0.5;
                        if (tmp_20 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 1.5;
                        if (tmp_21 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 2.5;
                        if (tmp_22 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 3.5;
                        if (tmp_23 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 4.5;
                        if (tmp_24 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 5.5;
                        if (tmp_25 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 6.5;
                        if (tmp_26 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 7.5;
                        if (tmp_27 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 8.5;
                        if (tmp_28 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 9.5;
                        if (tmp_29 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 10.5;
                        if (tmp_30 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 11.5;
                        if (tmp_31 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 12.5;
                        if (tmp_32 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 13.5;
                        if (tmp_33 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 14.5;
                        if (tmp_34 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 15.5;
                        if (tmp_35 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 16.5;
                        if (tmp_36 > tmp_Gz)
                            returnObjekt.ServiceClassification.TopographieMaxUphill.Value = 17.5;

                        double tmp_avgRoad = 0;
                        // Each symmetric pair of classes gets one grade, from 0.5 for classes 18
                        // and 19 up to 17.5 for classes 1 and 36. The weighted sum is divided by
                        // the total of all 38 classes, so classes 0 and 37 only enlarge the
                        // divisor. For example, 600 counts in class 18 and 400 in class 20 out of
                        // 1000 give (300 + 600) / 1000 = 0.9.
                        tmp_avgRoad = ((tmp_18 + tmp_19) * 0.5 + (tmp_17 + tmp_20) * 1.5 + (tmp_16 + tmp_21) * 2.5 + (tmp_15 + tmp_22) * 3.5 + (tmp_14 + tmp_23) * 4.5 + (tmp_13 + tmp_24) * 5.5 + (tmp_12 + tmp_25) * 6.5 + (tmp_11 + tmp_26) * 7.5 + (tmp_10 + tmp_27) * 8.5 + (tmp_9 + tmp_28) * 9.5 + (tmp_8 + tmp_29) * 10.5 + (tmp_7 + tmp_30) * 11.5 + (tmp_6 + tmp_31) * 12.5 + (tmp_5 + tmp_32) * 13.5 + (tmp_4 + tmp_33) * 14.5 + (tmp_3 + tmp_34) * 15.5 + (tmp_2 + tmp_35) * 16.5 + (tmp_1 + tmp_36) * 17.5) / tmp_GzTemp;
                        returnObjekt.ServiceClassification.TopographieAverage.Value = tmp_avgRoad;
                        // The topography units carry a leading space, unlike the LOR units below.
                        returnObjekt.ServiceClassification.TopographieAverage.Unit = " %";
                        returnObjekt.ServiceClassification.TopographieMaxDownhill.Unit = " %";
                        returnObjekt.ServiceClassification.TopographieMaxUphill.Unit = " %";
                        // All three topography values are set valid together. If no class exceeds
                        // the threshold, both maxima report their starting value of 0.5.
                        returnObjekt.ServiceClassification.TopographieAverage.DataIsValid = true;
                        returnObjekt.ServiceClassification.TopographieMaxDownhill.DataIsValid = true;
                        returnObjekt.ServiceClassification.TopographieMaxUphill.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.TopographieAverage.DataIsValid = false;
                        returnObjekt.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
                        returnObjekt.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.TopographieAverage.DataIsValid = false;
                    returnObjekt.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
                    returnObjekt.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
                }
                #endregion // Topography

                // LOR
                #region LOR
                try
                {
                    // LOR needs the four per-gear M1/n1 time slice histograms, each at least 16 by
                    // 16, plus valid key data with valid total and per-gear mileages. Any
                    // shortfall in array size throws into the catch, which marks all five LOR
                    // values invalid.
                    if (returnObjekt.ServiceRuntimeData.DataIsValid
                        && returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.DataIsValid
                        && returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.DataIsValid
                        && returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.DataIsValid
                        && returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.DataIsValid
                        && returnObjekt.ServiceReportKeyData.DataIsValid
                        && returnObjekt.ServiceReportKeyData.TotalMileage.DataIsValid
                        && returnObjekt.ServiceReportKeyData.Mileage1Gear_km.DataIsValid
                        && returnObjekt.ServiceReportKeyData.Mileage2Gear_km.DataIsValid
                        && returnObjekt.ServiceReportKeyData.Mileage3Gear_km.DataIsValid
                        && returnObjekt.ServiceReportKeyData.Mileage4Gear_km.DataIsValid)
                    {
                        //Empirisch ermittelte Wirkungsgrade
                        double tmp_G1 = 1;
                        // tmp_G3 keeps its value of 1 throughout, which makes third gear the
                        // reference. tmp_G1, tmp_G2 and tmp_G4 are recomputed from the data
                        // further down.
                        double tmp_G2 = 1;
                        double tmp_G3 = 1;
                        double tmp_G4 = 0.73;

                        //Zeitliche Gewichtung pro Zahnrad 
                        double tmp_T_G1 = 0;
                        double tmp_T_G2 = 0;
                        double tmp_T_G3 = 0;
                        double tmp_T_G4 = 0;

                        //Gefahrene Strecke pro Zahnrad 
                        double tmp_Weg_G1 = 0;
                        double tmp_Weg_G2 = 0;
                        double tmp_Weg_G3 = 0;
                        double tmp_Weg_G4 = 0;
                        double tmp_Wegfaktor = 0;

                        //Benzin
                        double tmp_lb_G1 = 0;
                        double tmp_lb_G2 = 0;
                        double tmp_lb_G3 = 0;
                        double tmp_lb_G4 = 0;
                        //Weg
                        double tmpStrecke_Gesamt = 0;
                        //Zeit
                        double tmp_t_G1 = 0;
                        double tmp_t_G2 = 0;
                        double tmp_t_G3 = 0;
                        double tmp_t_G4 = 0;
                        double tmp_T_G_gesamt = 0;

                        //Grenzdrehzahl
                        double tmp_n_Grenz = 600;

                        // The speed limit setting maps each RPM_ value to its number, and
                        // RPM_3400_more to 3600. A setting that matches none of them keeps 600.
                        // Only speed steps strictly below this limit count toward the inside sums.
                        if(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_600)
                            tmp_n_Grenz = 600;    
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_800)
                            tmp_n_Grenz = 800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1000)
                            tmp_n_Grenz = 1000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1200)
                            tmp_n_Grenz = 1200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1400)
                            tmp_n_Grenz = 1400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1600)
                            tmp_n_Grenz = 1600;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1800)
                            tmp_n_Grenz = 1800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2000)
                            tmp_n_Grenz = 2000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2200)
                            tmp_n_Grenz = 2200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2400)
                            tmp_n_Grenz = 2400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2600)
                            tmp_n_Grenz = 2600;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2800)
                            tmp_n_Grenz = 2800;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3000)
                            tmp_n_Grenz = 3000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3200)
                            tmp_n_Grenz = 3200;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400)
                            tmp_n_Grenz = 3400;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400_more)
                            tmp_n_Grenz = 3600;
                        // The setting itself, not the rpm number, is stored with the result.
                        returnObjekt.ServiceClassification.LORCalcSpeedLimit = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit;
                        //Drehmomentgrenze
                        double tmp_m_Grenz = 0;
                        // The torque limit setting maps to the lower bound named in each value:
                        // Nm_250_375 gives 250, Nm_1500_625 gives 1500 and Nm_1875_more gives
                        // 1875. A setting that matches none keeps 0. Only torque steps strictly
                        // above this limit count toward the inside sums.
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_0_125)
                            tmp_m_Grenz = 0;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_125_250)
                            tmp_m_Grenz = 125;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_250_375)
                            tmp_m_Grenz = 250;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_375_500)
                            tmp_m_Grenz = 375;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_500_625)
                            tmp_m_Grenz = 500;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_625_750)
                            tmp_m_Grenz = 625;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_750_875)
                            tmp_m_Grenz = 750;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_875_1000)
                            tmp_m_Grenz = 875;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1000_1125)
                            tmp_m_Grenz = 1000;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1125_1250)
                            tmp_m_Grenz = 1125;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1250_1375)
                            tmp_m_Grenz = 1250;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1375_1500)
                            tmp_m_Grenz = 1375;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1500_625)
                            tmp_m_Grenz = 1500;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1625_1750)
                            tmp_m_Grenz = 1625;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1750_1875)
                            tmp_m_Grenz = 1750;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1875_more)
                            tmp_m_Grenz = 1875;
                        returnObjekt.ServiceClassification.LORCalcTorqueLimit = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit;

                        //LOR-Rohdaten aus Runtimedata auslesen in Liste 1 schreiben
                        for (int i = 0; i < 16; i++)
                        {
                            // Walks all 16 by 16 cells. Column i sets tmpM from 500 to 3500 in
                            // steps of 200, which is compared with the speed limit. Row j sets
                            // tmpM_G from 62 to 1937 in steps of 125, which is compared with the
                            // torque limit.
                            for (int j = 0; j < 16; j++)
                            {

                                double tmpM = 500 + i * 200;
                                double tmpM_G = 62 + j * 125;

                                // Every cell adds count * tmpM * 0.1 / 60 to its gear's total. For
                                // example, a count of 600 in column 2, where tmpM is 900, adds 600
                                // * 900 * 0.1 / 60 = 900.
                                tmp_lb_G1 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[j, i] * tmpM * 0.1 / 60.0; // Drehmoment in Nm, Drehzahl in 1/min
                                tmp_lb_G2 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                tmp_lb_G3 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                tmp_lb_G4 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                // Cells with tmpM below the speed limit and tmpM_G above the
                                // torque limit also add the same amount to the inside sums. For
                                // example, with limits of 1000 and 250, columns 0 to 2 (500, 700,
                                // 900) and rows 2 upwards (312 and higher) qualify, while row 1,
                                // at 187, does not.
                                if (tmpM < tmp_n_Grenz && tmpM_G > tmp_m_Grenz)
                                {
                                    tmp_t_G1 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[j, i] * tmpM * 0.1 / 60.0; // Drehmoment in Nm, Drehzahl in 1/min
                                    tmp_t_G2 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                    tmp_t_G3 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                    tmp_t_G4 += returnObjekt.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[j, i] * tmpM * 0.1 / 60.0;
                                }

                            }
                        }

                        // Third gear is the reference: its weighted sum stands in for its
                        // distance, and the factor Mileage3 / sum converts the other gears'
                        // mileages into the same unit. For example, a third-gear sum of 5000 and
                        // 100 km give a factor of 0.02, so 20 km in first gear becomes 1000.
                        tmp_Weg_G3 = tmp_lb_G3;

                        tmp_Wegfaktor = returnObjekt.ServiceReportKeyData.Mileage3Gear_km.ScaledValue / tmp_Weg_G3;
                        tmp_Weg_G1 = returnObjekt.ServiceReportKeyData.Mileage1Gear_km.ScaledValue / tmp_Wegfaktor;
                        tmp_Weg_G2 = returnObjekt.ServiceReportKeyData.Mileage2Gear_km.ScaledValue / tmp_Wegfaktor;
                        tmp_Weg_G4 = returnObjekt.ServiceReportKeyData.Mileage4Gear_km.ScaledValue / tmp_Wegfaktor;

                        // Each gear factor is its weighted sum divided by its converted distance.
                        // For example, a first-gear sum of 1200 over a converted distance of 1000
                        // gives 1.2.
                        tmp_G1 = tmp_lb_G1 / tmp_Weg_G1; //Empirische Wirkungsgrad bestimmen.
                        tmp_G2 = tmp_lb_G2 / tmp_Weg_G2;
                        tmp_G4 = tmp_lb_G4 / tmp_Weg_G4;

                        tmp_T_G1 = tmp_t_G1 / tmp_G1;
                        tmp_T_G2 = tmp_t_G2 / tmp_G2;
                        tmp_T_G3 = tmp_t_G3 / tmp_G3;
                        tmp_T_G4 = tmp_t_G4 / tmp_G4;
                        
                        tmp_T_G_gesamt = tmp_T_G1 + tmp_T_G2 + tmp_T_G3 + tmp_T_G4;

                        tmpStrecke_Gesamt = tmp_Weg_G1 + tmp_Weg_G2 + tmp_Weg_G3 + tmp_Weg_G4;

                        // Because the factor and the distance cancel, each per-gear value equals
                        // 100 * inside sum / weighted sum of that gear, so an inside sum of 300
                        // against 1200 gives 25. The overall LOR is the mean of the four per-gear
                        // values, weighted by each gear's converted distance.
                        returnObjekt.ServiceClassification.LOR_G1.Value = 100 * tmp_T_G1 / tmp_Weg_G1;
                        returnObjekt.ServiceClassification.LOR_G2.Value = 100 * tmp_T_G2 / tmp_Weg_G2;
                        returnObjekt.ServiceClassification.LOR_G3.Value = 100 * tmp_T_G3 / tmp_Weg_G3;
                        returnObjekt.ServiceClassification.LOR_G4.Value = 100 * tmp_T_G4 / tmp_Weg_G4;
                        returnObjekt.ServiceClassification.LOR.Value = 100 * tmp_T_G_gesamt / tmpStrecke_Gesamt;
                        returnObjekt.ServiceClassification.LOR_G1.Unit = "%";
                        returnObjekt.ServiceClassification.LOR_G2.Unit = "%";
                        returnObjekt.ServiceClassification.LOR_G3.Unit = "%";
                        returnObjekt.ServiceClassification.LOR_G4.Unit = "%";
                        returnObjekt.ServiceClassification.LOR.Unit = "%";

                        // Each of the five LOR values warns at or above its own limit when its own
                        // EvaluateState is set.
                        if (returnObjekt.ServiceClassification.LOR_G1.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.LOR_G1.Value >= returnObjekt.ServiceClassification.LOR_G1.WarningLimit)
                                returnObjekt.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.LOR_G1.ValueState = STATE.OK;
                        }
                        if (returnObjekt.ServiceClassification.LOR_G2.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.LOR_G2.Value >= returnObjekt.ServiceClassification.LOR_G2.WarningLimit)
                                returnObjekt.ServiceClassification.LOR_G2.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.LOR_G2.ValueState = STATE.OK;
                        }
                        if (returnObjekt.ServiceClassification.LOR_G3.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.LOR_G3.Value >= returnObjekt.ServiceClassification.LOR_G3.WarningLimit)
                                returnObjekt.ServiceClassification.LOR_G3.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.LOR_G3.ValueState = STATE.OK;
                        }
                        if (returnObjekt.ServiceClassification.LOR_G4.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.LOR_G4.Value >= returnObjekt.ServiceClassification.LOR_G4.WarningLimit)
                                returnObjekt.ServiceClassification.LOR_G4.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.LOR_G4.ValueState = STATE.OK;
                        }
                        if (returnObjekt.ServiceClassification.LOR.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.LOR.Value >= returnObjekt.ServiceClassification.LOR.WarningLimit)
                                returnObjekt.ServiceClassification.LOR.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.LOR.ValueState = STATE.OK;
                        }

                        returnObjekt.ServiceClassification.LOR.DataIsValid = true;
                        returnObjekt.ServiceClassification.LOR_G1.DataIsValid = true;
                        returnObjekt.ServiceClassification.LOR_G2.DataIsValid = true;
                        returnObjekt.ServiceClassification.LOR_G3.DataIsValid = true;
                        returnObjekt.ServiceClassification.LOR_G4.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.LOR.DataIsValid = false;
                        returnObjekt.ServiceClassification.LOR_G1.DataIsValid = false;
                        returnObjekt.ServiceClassification.LOR_G2.DataIsValid = false;
                        returnObjekt.ServiceClassification.LOR_G3.DataIsValid = false;
                        returnObjekt.ServiceClassification.LOR_G4.DataIsValid = false;
                    }
                }
                catch (Exception err)
                {
                    // An exception, for instance from a histogram smaller than 16 by 16, marks all
                    // five LOR values invalid.
                    objLogger.Log(err);
                    returnObjekt.ServiceClassification.LOR.DataIsValid = false;
                    returnObjekt.ServiceClassification.LOR_G1.DataIsValid = false;
                    returnObjekt.ServiceClassification.LOR_G2.DataIsValid = false;
                    returnObjekt.ServiceClassification.LOR_G3.DataIsValid = false;
                    returnObjekt.ServiceClassification.LOR_G4.DataIsValid = false;
                }

                #endregion // LOR

                // Set to true regardless of which individual classifications failed, so consumers
                // must check each item's own flag.
                returnObjekt.ServiceClassification.DataIsValid = true;


                #endregion // Classifications

                #region Adaption Data

                try
                {
                    // CalculateDeltaAdaption differences the A and B adaptation data. On failure
                    // the result gets an empty DIWAServiceReportAdaptionData rather than partial
                    // values.
                    returnObjekt.AdaptionData = CalculateDeltaAdaption(DataA.AdaptionData, DataB.AdaptionData);
                }
                catch (Exception err)
                {
                    objLogger.Log(err);
                    returnObjekt.AdaptionData = new DIWAServiceReportAdaptionData();
                }
                #endregion 

                // Reached only when no exception escaped to the outer catch.
                returnObjekt.DataIsValid = true;

                return returnObjekt;
            }
            catch (Exception err)
            {
                objLogger.Log(err);
                // The outer catch replaces the caller's partly filled object with a new one, so
                // none of the values computed so far are returned.
                returnObjekt = new DIWAServiceReportData();
                returnObjekt.DataIsValid = false;
                return returnObjekt;
            }
        }


    }

}
