/*
 * Builds one fleet-average service report from many. A single pass over the list sums each raw
 * key-data value and each classification value from the entries that are counted. Each sum is then
 * divided by the count, rescaled, formatted and written into a newly created report, with units
 * copied from the list's first element and warning states set against limits held on the new
 * report. The averaged speed, standstill ratio and stops per km then drive a weighted SORT cycle
 * choice, which has to come before the G4to3 check because that check's limit depends on the
 * chosen cycle. The finished report passes through EvaluateValues before it is returned, and
 * failures are logged through objLogger.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Converter;


namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Averages a list of service reports into a single report. Only entries whose report, key
        /// data and classification are all valid contribute. Each field's validity is the worst
        /// case over the entries used, so one invalid field makes the averaged field invalid. A list
        /// in which no entry passes gives a fresh report marked invalid. Any exception is logged
        /// and produces such a report too instead of being rethrown.
        /// </summary>
        public DIWAServiceReportData GetAverageData(List<DIWAServiceReportData> ServiceFleetDataList)
        {

            // Declared outside the try so the catch block can replace it with a fresh invalid
            // report. Whatever was built before an exception is discarded, never returned half
            // filled.
            DIWAServiceReportData averageDiwaServiceReportData;
            try
            {
                // Every limit, evaluate flag and per-cycle limit that the state checks below read
                // comes from this new object. None of them is copied from the input reports; only
                // values, validity flags and units are taken from the list.
                averageDiwaServiceReportData = new DIWAServiceReportData();
                // Counts only the entries that pass the three-way validity filter, and every
                // average below divides by it. If no entry passes, the report is returned invalid
                // before any division.
                Int32 numFetchedElements = 0;

                // Service Report Key Data
                Double averageValue_DynamicTireRadius_RawValue = 0;
                // Each field pairs a running sum with a validity flag. The flag starts true and is
                // folded through WorstCase together with the flag of every entry that passes the
                // filter, so the outcome depends only on what WorstCase returns over those
                // entries. Entries that fail the filter never touch it.
                Boolean worstCase_DynamicTireRadius_DataIsValid = true;

                Double averageValue_AxisCorrectionValue_RawValue = 0;
                Boolean worstCase_AxisCorrectionValue_DataIsValid = true;

                Double averageValue_AverageSpeedWithoutStops_RawValue = 0;
                Boolean worstCase_AverageSpeedWithoutStops_DataIsValid = true;

                Double averageValue_AverageSpeedWithStops_RawValue = 0;
                Boolean worstCase_AverageSpeedWithStops_DataIsValid = true;

                Double averageValue_AverageSpeedForwardEngaged_RawValue = 0;
                Boolean worstCase_AverageSpeedForwardEngaged_DataIsValid = true;

                Double averageValue_AverageSpeedSORT_RawValue = 0;
                Boolean worstCase_AverageSpeedSORT_DataIsValid = true;

                Double averageValue_AverageTemperatureRetOil_RawValue = 0;
                Boolean worstCase_AverageTemperatureRetOil_DataIsValid = true;

                Double averageValue_AverageTemperatureTrmsOil_RawValue = 0;
                Boolean worstCase_AverageTemperatureTrmsOil_DataIsValid = true;

                Double averageValue_Festbremspunkt_RawValue = 0;
                Boolean worstCase_Festbremspunkt_DataIsValid = true;

                Double averageValue_NumOfBrakingsPerKm_RawValue = 0;
                Boolean worstCase_NumOfBrakingsPerKm_DataIsValid = true;

                Double averageValue_NumOfGearShiftsPerHour_RawValue = 0;
                Boolean worstCase_NumOfGearShiftsPerHour_DataIsValid = true;

                Double averageValue_NumOfShiftingsPerKm_RawValue = 0;
                Boolean worstCase_NumOfShiftingsPerKm_DataIsValid = true;

                Double averageValue_NumOfStopsPerKm_RawValue = 0;
                Boolean worstCase_NumOfStopsPerKm_DataIsValid = true;

                Double averageValue_PartOfDriveTime1Gear_pm_RawValue = 0;
                Boolean worstCase_PartOfDriveTime1Gear_pm_DataIsValid = true;

                Double averageValue_PartOfDriveTime2Gear_pm_RawValue = 0;
                Boolean worstCase_PartOfDriveTime2Gear_pm_DataIsValid = true;

                Double averageValue_PartOfDriveTime3Gear_pm_RawValue = 0;
                Boolean worstCase_PartOfDriveTime3Gear_pm_DataIsValid = true;

                Double averageValue_PartOfDriveTime4Gear_pm_RawValue = 0;
                Boolean worstCase_PartOfDriveTime4Gear_pm_DataIsValid = true;

                Double averageValue_PartOfRetarderBraking_pm_RawValue = 0;
                Boolean worstCase_PartOfRetarderBraking_pm_DataIsValid = true;

                Double averageValue_RatioDriveToStandstillTime_RawValue = 0;
                Boolean worstCase_RatioDriveToStandstillTime_DataIsValid = true;

                // Mileage and time are averaged like the rates, so the result is the mean per
                // report, not a fleet total; three reports of 100, 200 and 300 give 200.
                Double averageValue_TotalMileage_RawValue = 0;
                Boolean worstCase_TotalMileage_DataIsValid = true;

                Double averageValue_TotalTime_RawValue = 0;
                Boolean worstCase_TotalTime_DataIsValid = true;

                // Because the sums are Double, adding many large raw values cannot overflow an
                // integer type before the division.
                Double averageValue_FuelConsumptiomPer_100km_RawValue = 0;
                Boolean worstCase_FuelConsumptiomPer_100km_DataIsValid = true;

                // Service Classification
                Double averageValue_TEcuMax = 0;
                // Classification pairs work the same way but sum the entry's Value rather than a
                // raw value, and their averages are stored without any rescaling.
                Boolean worstCase_TEcuMax = true;

                Double averageValue_TsumpMax = 0;
                Boolean worstCase_TsumpMax = true;

                Double averageValue_TretMax = 0;
                Boolean worstCase_TretMax = true;

                Double averageValue_T100Value = 0;
                Boolean worstCase_T100Value = true;

                Double averageValue_TretValue = 0;
                Boolean worstCase_TretValue = true;

                Double averageValue_OilAgingIndex = 0;
                Boolean worstCase_OilAgingIndex = true;

                Double averageValue_RB2500 = 0;
                Boolean worstCase_RB2500 = true;

                Double averageValue_RB3000 = 0;
                Boolean worstCase_RB3000 = true;

                Double averageValue_RB90n2 = 0;
                Boolean worstCase_RB90n2 = true;

                Double averageValue_G4to3 = 0;
                Boolean worstCase_G4to3 = true;

                // Ratings are averaged as plain numbers like every other field, so inputs rated 2
                // and 3 give 2.5, a value neither input had.
                Double averageValue_SpeedProfilRating = 0;
                Boolean worstCase_SpeedProfilRating = true;

                Double averageValue_APPX = 0;
                Boolean worstCase_APPX = true;

                Double averageValue_TopographieMaxUphill = 0;
                Boolean worstCase_TopographieMaxUphill = true;

                Double averageValue_TopographieMaxDownhill = 0;
                Boolean worstCase_TopographieMaxDownhill = true;

                Double averageValue_TopographieAverage = 0;
                Boolean worstCase_TopographieAverage = true;

                // LOR has an overall value plus one per gear. Each is summed on its own, so the
                // overall average is never recomputed from the gear averages.
                Double averageValue_LOR = 0;
                Boolean worstCase_LOR = true;

                Double averageValue_LOR_G1 = 0;
                Boolean worstCase_LOR_G1 = true;

                Double averageValue_LOR_G2 = 0;
                Boolean worstCase_LOR_G2 = true;

                Double averageValue_LOR_G3 = 0;
                Boolean worstCase_LOR_G3 = true;

                Double averageValue_LOR_G4 = 0;
                Boolean worstCase_LOR_G4 = true;
                
                // Average Value caluclation
                foreach (DIWAServiceReportData diwaServiceReportData in ServiceFleetDataList)
                {
                    // All three flags must be true for an entry to count. Because &&
                    // short-circuits, an entry whose own DataIsValid is false is skipped without
                    // reading its key data or classification. A null entry throws here, and a null
                    // list throws at the foreach; in both cases the outer catch logs the exception
                    // and the caller gets a fresh invalid report instead of an average over the
                    // rest.
                    if (diwaServiceReportData.DataIsValid && diwaServiceReportData.ServiceReportKeyData.DataIsValid && diwaServiceReportData.ServiceClassification.DataIsValid)
                    {
                        // Counted before any sum, so the count always equals the number of entries
                        // whose values were added. For example, three entries of which one fails
                        // the filter give a count of 2, and every sum holds exactly two terms.
                        numFetchedElements++;

                        // Raw values are summed, not scaled ones. The per-field factor of ten or
                        // one is applied once, to the averaged raw value after the loop, so the
                        // scaled values of the inputs are never read.
                        averageValue_DynamicTireRadius_RawValue += diwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.RawValue;
                        // The value above is added even when the entry's own flag for this field
                        // is false; only the running flag records that. An averaged value can
                        // therefore mix valid and invalid inputs, while its flag reports the
                        // result of WorstCase.
                        worstCase_DynamicTireRadius_DataIsValid = this.WorstCase(worstCase_DynamicTireRadius_DataIsValid, diwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.DataIsValid);

                        averageValue_AxisCorrectionValue_RawValue += diwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.RawValue;
                        worstCase_AxisCorrectionValue_DataIsValid = this.WorstCase(worstCase_AxisCorrectionValue_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.DataIsValid);

                        averageValue_AverageSpeedWithoutStops_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.RawValue;
                        worstCase_AverageSpeedWithoutStops_DataIsValid = this.WorstCase(worstCase_AverageSpeedWithoutStops_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.DataIsValid);

                        averageValue_AverageSpeedWithStops_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.RawValue;
                        worstCase_AverageSpeedWithStops_DataIsValid = this.WorstCase(worstCase_AverageSpeedWithStops_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.DataIsValid);

                        averageValue_AverageSpeedForwardEngaged_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.RawValue;
                        worstCase_AverageSpeedForwardEngaged_DataIsValid = this.WorstCase(worstCase_AverageSpeedForwardEngaged_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.DataIsValid);

                        averageValue_AverageSpeedSORT_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.RawValue;
                        worstCase_AverageSpeedSORT_DataIsValid = this.WorstCase(worstCase_AverageSpeedSORT_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.DataIsValid);

                        averageValue_AverageTemperatureRetOil_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.RawValue;
                        worstCase_AverageTemperatureRetOil_DataIsValid = this.WorstCase(worstCase_AverageTemperatureRetOil_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.DataIsValid);

                        averageValue_AverageTemperatureTrmsOil_RawValue += diwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.RawValue;
                        worstCase_AverageTemperatureTrmsOil_DataIsValid = this.WorstCase(worstCase_AverageTemperatureTrmsOil_DataIsValid, diwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.DataIsValid);

                        averageValue_Festbremspunkt_RawValue += diwaServiceReportData.ServiceReportKeyData.Festbremspunkt.RawValue;
                        worstCase_Festbremspunkt_DataIsValid = this.WorstCase(worstCase_Festbremspunkt_DataIsValid, diwaServiceReportData.ServiceReportKeyData.Festbremspunkt.DataIsValid);

                        averageValue_NumOfBrakingsPerKm_RawValue += diwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.RawValue;
                        worstCase_NumOfBrakingsPerKm_DataIsValid = this.WorstCase(worstCase_NumOfBrakingsPerKm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.DataIsValid);

                        averageValue_NumOfGearShiftsPerHour_RawValue += diwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.RawValue;
                        worstCase_NumOfGearShiftsPerHour_DataIsValid = this.WorstCase(worstCase_NumOfGearShiftsPerHour_DataIsValid, diwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.DataIsValid);

                        averageValue_NumOfShiftingsPerKm_RawValue += diwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.RawValue;
                        worstCase_NumOfShiftingsPerKm_DataIsValid = this.WorstCase(worstCase_NumOfShiftingsPerKm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.DataIsValid);

                        averageValue_NumOfStopsPerKm_RawValue += diwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.RawValue;
                        worstCase_NumOfStopsPerKm_DataIsValid = this.WorstCase(worstCase_NumOfStopsPerKm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid);

                        averageValue_PartOfDriveTime1Gear_pm_RawValue += diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.RawValue;
                        worstCase_PartOfDriveTime1Gear_pm_DataIsValid = this.WorstCase(worstCase_PartOfDriveTime1Gear_pm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.DataIsValid);

                        averageValue_PartOfDriveTime2Gear_pm_RawValue += diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.RawValue;
                        worstCase_PartOfDriveTime2Gear_pm_DataIsValid = this.WorstCase(worstCase_PartOfDriveTime2Gear_pm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.DataIsValid);

                        averageValue_PartOfDriveTime3Gear_pm_RawValue += diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;
                        worstCase_PartOfDriveTime3Gear_pm_DataIsValid = this.WorstCase(worstCase_PartOfDriveTime3Gear_pm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid);

                        averageValue_PartOfDriveTime4Gear_pm_RawValue += diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue;
                        worstCase_PartOfDriveTime4Gear_pm_DataIsValid = this.WorstCase(worstCase_PartOfDriveTime4Gear_pm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid);

                        averageValue_PartOfRetarderBraking_pm_RawValue += diwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.RawValue;
                        worstCase_PartOfRetarderBraking_pm_DataIsValid = this.WorstCase(worstCase_PartOfRetarderBraking_pm_DataIsValid, diwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.DataIsValid);

                        averageValue_RatioDriveToStandstillTime_RawValue += diwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.RawValue;
                        worstCase_RatioDriveToStandstillTime_DataIsValid = this.WorstCase(worstCase_RatioDriveToStandstillTime_DataIsValid, diwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid);

                        averageValue_TotalMileage_RawValue += diwaServiceReportData.ServiceReportKeyData.TotalMileage.RawValue;
                        worstCase_TotalMileage_DataIsValid = this.WorstCase(worstCase_TotalMileage_DataIsValid, diwaServiceReportData.ServiceReportKeyData.TotalMileage.DataIsValid);

                        averageValue_TotalTime_RawValue += diwaServiceReportData.ServiceReportKeyData.TotalTime.RawValue;
                        worstCase_TotalTime_DataIsValid = this.WorstCase(worstCase_TotalTime_DataIsValid, diwaServiceReportData.ServiceReportKeyData.TotalTime.DataIsValid);

                        averageValue_FuelConsumptiomPer_100km_RawValue += diwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
                        // Every counted report carries equal weight. A report covering a short
                        // distance moves the fuel average as much as a long one, and the same
                        // holds for every other field.
                        worstCase_FuelConsumptiomPer_100km_DataIsValid = this.WorstCase(worstCase_FuelConsumptiomPer_100km_DataIsValid, diwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.DataIsValid);

                        //Service Classification

                        averageValue_TEcuMax += diwaServiceReportData.ServiceClassification.TEcuMax.Value;
                        // The classification items have their own validity flags, which are folded
                        // independently of the key-data flags above.
                        worstCase_TEcuMax = this.WorstCase(worstCase_TEcuMax, diwaServiceReportData.ServiceClassification.TEcuMax.DataIsValid);

                        averageValue_TsumpMax += diwaServiceReportData.ServiceClassification.TsumpMax.Value;
                        worstCase_TsumpMax = this.WorstCase(worstCase_TsumpMax, diwaServiceReportData.ServiceClassification.TsumpMax.DataIsValid);

                        averageValue_TretMax += diwaServiceReportData.ServiceClassification.TretMax.Value;
                        worstCase_TretMax = this.WorstCase(worstCase_TretMax, diwaServiceReportData.ServiceClassification.TretMax.DataIsValid);

                        averageValue_T100Value += diwaServiceReportData.ServiceClassification.T100Value.Value;
                        worstCase_T100Value = this.WorstCase(worstCase_T100Value, diwaServiceReportData.ServiceClassification.T100Value.DataIsValid);

                        averageValue_TretValue += diwaServiceReportData.ServiceClassification.TretValue.Value;
                        worstCase_TretValue = this.WorstCase(worstCase_TretValue, diwaServiceReportData.ServiceClassification.TretValue.DataIsValid);

                        averageValue_OilAgingIndex += diwaServiceReportData.ServiceClassification.OilAgingIndex.Value;
                        worstCase_OilAgingIndex = this.WorstCase(worstCase_OilAgingIndex, diwaServiceReportData.ServiceClassification.OilAgingIndex.DataIsValid);

                        averageValue_RB2500 += diwaServiceReportData.ServiceClassification.RB2500.Value;
                        worstCase_RB2500 = this.WorstCase(worstCase_RB2500, diwaServiceReportData.ServiceClassification.RB2500.DataIsValid);

                        averageValue_RB3000 += diwaServiceReportData.ServiceClassification.RB3000.Value;
                        worstCase_RB3000 = this.WorstCase(worstCase_RB3000, diwaServiceReportData.ServiceClassification.RB3000.DataIsValid);

                        averageValue_RB90n2 += diwaServiceReportData.ServiceClassification.RB90n2.Value;
                        worstCase_RB90n2 = this.WorstCase(worstCase_RB90n2, diwaServiceReportData.ServiceClassification.RB90n2.DataIsValid);

                        averageValue_G4to3 += diwaServiceReportData.ServiceClassification.G4to3.Value;
                        // G4to3 is summed like the others. Its warning limit is not known until
                        // the SORT cycle of the averaged report has been decided after the loop.
                        worstCase_G4to3 = this.WorstCase(worstCase_G4to3, diwaServiceReportData.ServiceClassification.G4to3.DataIsValid);

                        averageValue_SpeedProfilRating += diwaServiceReportData.ServiceClassification.SpeedProfilRating.Value;
                        worstCase_SpeedProfilRating = this.WorstCase(worstCase_SpeedProfilRating, diwaServiceReportData.ServiceClassification.SpeedProfilRating.DataIsValid);

                        averageValue_APPX += diwaServiceReportData.ServiceClassification.APPX.Value;
                        worstCase_APPX = this.WorstCase(worstCase_APPX, diwaServiceReportData.ServiceClassification.APPX.DataIsValid);

                        averageValue_TopographieMaxUphill += diwaServiceReportData.ServiceClassification.TopographieMaxUphill.Value;
                        worstCase_TopographieMaxUphill = this.WorstCase(worstCase_TopographieMaxUphill, diwaServiceReportData.ServiceClassification.TopographieMaxUphill.DataIsValid);

                        averageValue_TopographieMaxDownhill += diwaServiceReportData.ServiceClassification.TopographieMaxDownhill.Value;
                        worstCase_TopographieMaxDownhill = this.WorstCase(worstCase_TopographieMaxDownhill, diwaServiceReportData.ServiceClassification.TopographieMaxDownhill.DataIsValid);

                        averageValue_TopographieAverage += diwaServiceReportData.ServiceClassification.TopographieAverage.Value;
                        worstCase_TopographieAverage = this.WorstCase(worstCase_TopographieAverage, diwaServiceReportData.ServiceClassification.TopographieAverage.DataIsValid);

                        averageValue_LOR += diwaServiceReportData.ServiceClassification.LOR.Value;
                        worstCase_LOR = this.WorstCase(worstCase_LOR, diwaServiceReportData.ServiceClassification.LOR.DataIsValid);

                        averageValue_LOR_G1 += diwaServiceReportData.ServiceClassification.LOR_G1.Value;
                        worstCase_LOR_G1 = this.WorstCase(worstCase_LOR_G1, diwaServiceReportData.ServiceClassification.LOR_G1.DataIsValid);

                        averageValue_LOR_G2 += diwaServiceReportData.ServiceClassification.LOR_G2.Value;
                        worstCase_LOR_G2 = this.WorstCase(worstCase_LOR_G2, diwaServiceReportData.ServiceClassification.LOR_G2.DataIsValid);

                        averageValue_LOR_G3 += diwaServiceReportData.ServiceClassification.LOR_G3.Value;
                        worstCase_LOR_G3 = this.WorstCase(worstCase_LOR_G3, diwaServiceReportData.ServiceClassification.LOR_G3.DataIsValid);

                        averageValue_LOR_G4 += diwaServiceReportData.ServiceClassification.LOR_G4.Value;
                        worstCase_LOR_G4 = this.WorstCase(worstCase_LOR_G4, diwaServiceReportData.ServiceClassification.LOR_G4.DataIsValid);

                    }
                }

                // Nothing to average: the fresh report goes back marked invalid, as on failure.
                if (numFetchedElements == 0)
                {
                    averageDiwaServiceReportData.DataIsValid = false;
                    return averageDiwaServiceReportData;
                }

                // The long cast truncates the average toward zero before storing. Raw values 1000
                // and 1001 average to 1000.5 and 1000 is stored; a negative average of -2.5 would
                // store -2.
                averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.RawValue = (long)(averageValue_DynamicTireRadius_RawValue / numFetchedElements);
                averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.RawValue;
                // ToString with a format string uses the current thread culture, so 12345 may
                // appear as 12,345 or 12.345 depending on that culture.
                averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.ScaledValue.ToString("N0");
                // The if/else copies the worst-case flag straight onto the field, and each
                // key-data field is written this way. A field ends up valid only when WorstCase
                // kept its flag true across every entry used.
                if (worstCase_DynamicTireRadius_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.DynamicTireRadius.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.RawValue = (long)(averageValue_AxisCorrectionValue_RawValue / numFetchedElements);
                averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.ScaledValue.ToString("N0");
                if (worstCase_AxisCorrectionValue_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AxisCorrectionValue.DataIsValid = false;

                // Unlike the two fields above, no cast is applied, so the averaged raw value keeps
                // its fraction: 451 and 460 give 455.5.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.RawValue = averageValue_AverageSpeedWithoutStops_RawValue / numFetchedElements;
                // Dividing by ten turns the raw average into its display value, so 455.5 becomes
                // 45.55, and the N1 text on the next line shows one decimal.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.ScaledValue.ToString("N1");
                // The unit is taken from the first list element even when that element was
                // filtered out.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageSpeedWithoutStops.FormatedUnit;
                if (worstCase_AverageSpeedWithoutStops_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithoutStops.DataIsValid = false;

                // Speed with stops follows the same divide-by-ten and N1 pattern, with its unit
                // taken from the matching field of the first list element.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.RawValue = averageValue_AverageSpeedWithStops_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageSpeedWithStops.FormatedUnit;
                if (worstCase_AverageSpeedWithStops_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedWithStops.DataIsValid = false;

                // This speed is averaged like the others, but its scaled value is the raw average
                // itself, without the division by ten, before being shown with one decimal.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.RawValue = averageValue_AverageSpeedForwardEngaged_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageSpeedWithoutStops.FormatedUnit;
                if (worstCase_AverageSpeedForwardEngaged_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedForwardEngaged.DataIsValid = false;

                // This scaled value is the speed read by the SORT step below. A raw average of 220
                // is read there as 22, so changing the factor of ten shifts the speed that every
                // band boundary there is compared with.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.RawValue = averageValue_AverageSpeedSORT_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageSpeedSORT.FormatedUnit;
                if (worstCase_AverageSpeedSORT_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.DataIsValid = false;

                // Both oil temperature averages are divided by ten for display; a raw average of
                // 853 becomes 85.3.
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.RawValue = averageValue_AverageTemperatureRetOil_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageTemperatureRetOil.FormatedUnit;
                if (worstCase_AverageTemperatureRetOil_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureRetOil.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.RawValue = averageValue_AverageTemperatureTrmsOil_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.AverageTemperatureTrmsOil.FormatedUnit;
                if (worstCase_AverageTemperatureTrmsOil_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.DataIsValid = false;

                // Scaled equals raw here and the raw average is not cast, so the N0 text rounds
                // rather than truncates. An average of 12.6 is stored as 12.6 and shown as 13,
                // whereas the tire radius field would have stored 12.
                averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.RawValue = averageValue_Festbremspunkt_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.ScaledValue.ToString("N0");
                averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.Festbremspunkt.FormatedUnit;
                if (worstCase_Festbremspunkt_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.Festbremspunkt.DataIsValid = false;

                // Brakings, gear shifts, shiftings and stops per km all use the divide-by-ten
                // rule; a raw average of 25 becomes 2.5.
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.RawValue = averageValue_NumOfBrakingsPerKm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.NumOfBrakingsPerKm.FormatedUnit;
                if (worstCase_NumOfBrakingsPerKm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.NumOfBrakingsPerKm.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.RawValue = averageValue_NumOfGearShiftsPerHour_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.NumOfGearShiftsPerHour.FormatedUnit;
                if (worstCase_NumOfGearShiftsPerHour_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.RawValue = averageValue_NumOfShiftingsPerKm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.NumOfShiftingsPerKm.FormatedUnit;
                if (worstCase_NumOfShiftingsPerKm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.NumOfShiftingsPerKm.DataIsValid = false;

                // The stops-per-km scaled value feeds the SORT step as its brake input. A raw
                // average of 30 enters the brake bands as 3.0, inside the 2.1 to 3.3 band.
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.RawValue = averageValue_NumOfStopsPerKm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.NumOfStopsPerKm.FormatedUnit;
                if (worstCase_NumOfStopsPerKm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid = false;

                // The four gear shares are each averaged and divided by ten on their own; a raw
                // average of 375 shows as 37.5.
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.RawValue = averageValue_PartOfDriveTime1Gear_pm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedUnit;
                if (worstCase_PartOfDriveTime1Gear_pm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.RawValue = averageValue_PartOfDriveTime2Gear_pm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.PartOfDriveTime2Gear_pm.FormatedUnit;
                if (worstCase_PartOfDriveTime2Gear_pm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue = averageValue_PartOfDriveTime3Gear_pm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.PartOfDriveTime3Gear_pm.FormatedUnit;
                if (worstCase_PartOfDriveTime3Gear_pm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue = averageValue_PartOfDriveTime4Gear_pm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.PartOfDriveTime4Gear_pm.FormatedUnit;
                if (worstCase_PartOfDriveTime4Gear_pm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid = false;

                // The retarder share keeps its raw average as the scaled value, with no division
                // by ten unlike the gear shares above, and is still shown with one decimal.
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.RawValue = averageValue_PartOfRetarderBraking_pm_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.PartOfRetarderBraking_pm.FormatedUnit;
                if (worstCase_PartOfRetarderBraking_pm_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.DataIsValid = false;

                // This scaled ratio is read again by the SORT step, which subtracts it from 100. A
                // raw average of 700 gives 70.0 here and a standstill input of 30 there.
                averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.RawValue = averageValue_RatioDriveToStandstillTime_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.RawValue / 10;
                averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue.ToString("N1");
                averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.RatioDriveToStandstillTime.FormatedUnit;
                if (worstCase_RatioDriveToStandstillTime_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid = false;

                // Mileage keeps the raw average unscaled and is shown without decimals. An average
                // of 150000.4 shows as 150,000 under a culture that groups with commas.
                averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.RawValue = averageValue_TotalMileage_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.ScaledValue.ToString("N0");
                averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.TotalMileage.FormatedUnit;
                if (worstCase_TotalMileage_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.TotalMileage.DataIsValid = false;

                // Total time keeps the raw average unscaled. Its display text is built by
                // Converter.GetTimeString from the value cast to long, so any fraction is dropped
                // before formatting: 3600.9 is passed as 3600.
                averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.RawValue = averageValue_TotalTime_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.FormatedValue = VALLAREX.BasicApplicationLayer.Converter.Converter.GetTimeString((long)averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.ScaledValue);
                averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.FormatedUnit = ServiceFleetDataList[0].ServiceReportKeyData.TotalTime.FormatedUnit;
                if (worstCase_TotalTime_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.TotalTime.DataIsValid = false;

                averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = averageValue_FuelConsumptiomPer_100km_RawValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
                averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue.ToString("N1");
                // The fuel unit is a fixed text, not copied from the first list element as the
                // other units are.
                averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit = "l/100km";
                if (worstCase_FuelConsumptiomPer_100km_DataIsValid) averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.DataIsValid = true; else averageDiwaServiceReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.DataIsValid = false;


                // The overall flag is set once the key data is written. If a later step throws
                // outside the SORT region, the outer catch discards this report, so a caller never
                // receives it marked valid with a partial classification.
                averageDiwaServiceReportData.DataIsValid = true;

                // TEcuMax receives its average and worst-case validity but no warning evaluation,
                // so its ValueState keeps whatever the new report started with.
                averageDiwaServiceReportData.ServiceClassification.TEcuMax.Value = averageValue_TEcuMax / numFetchedElements;
                averageDiwaServiceReportData.ServiceClassification.TEcuMax.DataIsValid = worstCase_TEcuMax;
                if (averageDiwaServiceReportData.ServiceClassification.TsumpMax.EvaluateState && averageDiwaServiceReportData.ServiceClassification.TsumpMax.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.TsumpMax.Value >= averageDiwaServiceReportData.ServiceClassification.TsumpMax.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.TsumpMax.ValueState = STATE.OK;
                }


                // TsumpMax validity comes from the worst-case flag. Only when the new report's
                // EvaluateState is true and that validity holds is ValueState set, and values at
                // or above the limit count as a warning.
                averageDiwaServiceReportData.ServiceClassification.TsumpMax.Value = averageValue_TsumpMax / numFetchedElements;
                if (worstCase_TsumpMax) averageDiwaServiceReportData.ServiceClassification.TsumpMax.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.TsumpMax.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.TsumpMax.EvaluateState && averageDiwaServiceReportData.ServiceClassification.TsumpMax.DataIsValid)
                {
                    // Example with a limit of 110: averages of 110 or 115 set Warning, and 109.9
                    // sets OK. When the check is skipped, ValueState is left unchanged rather than
                    // cleared.
                    if (averageDiwaServiceReportData.ServiceClassification.TsumpMax.Value >= averageDiwaServiceReportData.ServiceClassification.TsumpMax.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.TsumpMax.ValueState = STATE.OK;
                }

                // TretMax uses the same at-or-above rule as TsumpMax, with its own limit and
                // evaluate flag taken from the new report.
                averageDiwaServiceReportData.ServiceClassification.TretMax.Value = averageValue_TretMax / numFetchedElements;
                if (worstCase_TretMax) averageDiwaServiceReportData.ServiceClassification.TretMax.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.TretMax.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.TretMax.EvaluateState && averageDiwaServiceReportData.ServiceClassification.TretMax.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.TretMax.Value >= averageDiwaServiceReportData.ServiceClassification.TretMax.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.TretMax.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.TretMax.ValueState = STATE.OK;
                }


                // T100Value gets only an average and a validity flag; no state is derived for it
                // in this method.
                averageDiwaServiceReportData.ServiceClassification.T100Value.Value = averageValue_T100Value / numFetchedElements;
                if (worstCase_T100Value) averageDiwaServiceReportData.ServiceClassification.T100Value.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.T100Value.DataIsValid = false;


                // TretValue's average and flag are set here, while its warning state is decided a
                // few lines down, after OilAgingIndex.
                averageDiwaServiceReportData.ServiceClassification.TretValue.Value = averageValue_TretValue / numFetchedElements;
                averageDiwaServiceReportData.ServiceClassification.TretValue.DataIsValid = worstCase_TretValue;

                // For the oil aging index a higher average is the worse one. With a limit of 1.0,
                // an average of exactly 1.0 already warns. The check reads the value assigned just
                // above, so the order assignment, validity, check has to be kept.
                averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.Value = averageValue_OilAgingIndex / numFetchedElements;
                averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.DataIsValid = worstCase_OilAgingIndex;
                if (averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.EvaluateState && averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.Value >= averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.OilAgingIndex.ValueState = STATE.OK;
                }
                if (averageDiwaServiceReportData.ServiceClassification.TretValue.EvaluateState && averageDiwaServiceReportData.ServiceClassification.TretMax.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.TretValue.Value >= averageDiwaServiceReportData.ServiceClassification.TretValue.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.TretValue.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.TretValue.ValueState = STATE.OK;
                }


                // RB2500, RB3000 and RB90n2 each follow the same pattern: average, worst-case
                // validity, then Warning at or above the item's own limit when its evaluate flag
                // and validity allow.
                averageDiwaServiceReportData.ServiceClassification.RB2500.Value = averageValue_RB2500 / numFetchedElements;
                if (worstCase_RB2500) averageDiwaServiceReportData.ServiceClassification.RB2500.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.RB2500.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.RB2500.EvaluateState && averageDiwaServiceReportData.ServiceClassification.RB2500.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.RB2500.Value >= averageDiwaServiceReportData.ServiceClassification.RB2500.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.RB2500.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.RB2500.ValueState = STATE.OK;
                }

                averageDiwaServiceReportData.ServiceClassification.RB3000.Value = averageValue_RB3000 / numFetchedElements;
                if (worstCase_RB3000) averageDiwaServiceReportData.ServiceClassification.RB3000.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.RB3000.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.RB3000.EvaluateState && averageDiwaServiceReportData.ServiceClassification.RB3000.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.RB3000.Value >= averageDiwaServiceReportData.ServiceClassification.RB3000.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.RB3000.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.RB3000.ValueState = STATE.OK;
                }


                averageDiwaServiceReportData.ServiceClassification.RB90n2.Value = averageValue_RB90n2 / numFetchedElements;
                if (worstCase_RB90n2) averageDiwaServiceReportData.ServiceClassification.RB90n2.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.RB90n2.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.RB90n2.EvaluateState && averageDiwaServiceReportData.ServiceClassification.RB90n2.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.RB90n2.Value >= averageDiwaServiceReportData.ServiceClassification.RB90n2.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.RB90n2.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.RB90n2.ValueState = STATE.OK;
                }

                #region SORT Calculation

                // The SORT step has its own try. An exception here only logs and marks the SORT
                // classification invalid; the remaining averages are still written, and G4to3 then
                // runs with SORT treated as invalid.
                try
                {

                    // The three inputs start at zero and are overwritten only when all three
                    // averaged source fields are valid.
                    Double brakesperkm = 0;
                    Double speed = 0;
                    Double standstill = 0;

                    // These are the flags just copied from the worst-case results. If WorstCase
                    // left any of the three false, SORT is skipped and marked invalid in the else
                    // branch.
                    if (averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.DataIsValid &&
                    averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid &&
                    averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid)
                    {
                        // All three inputs are the scaled averages, so a speed of 22 here comes
                        // from a raw average of 220.
                        speed = averageDiwaServiceReportData.ServiceReportKeyData.AverageSpeedSORT.ScaledValue;
                        standstill = averageDiwaServiceReportData.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue;
                        // Stops per km, not the brakings-per-km field, is read as the brake input.
                        brakesperkm = averageDiwaServiceReportData.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue;
                        // The ratio is flipped, so a scaled ratio of 70 becomes a standstill value
                        // of 30. A ratio of 100 or more yields zero or less, which no standstill
                        // band accepts, so standstill is then marked invalid.
                        standstill = 100 - standstill;

                        // This floor of 5 is also applied at the outer bands of the brake and
                        // standstill scales. An input far outside the range still keeps a priority
                        // of 5 for its end cycle.
                        Double speedPriotityLimit = 5;

                        // Each input spreads a score over the four cycles, and the cycle numbers
                        // match the sum1 to sum4 totals below. Each band writes only a
                        // neighbouring pair of priorities and the rest stay zero, so at most two
                        // per input are nonzero.
                        Double speedPriority1 = 0;
                        Double speedPriority2 = 0;
                        Double speedPriority3 = 0;
                        Double speedPriority4 = 0;
                        // Each invalid flag is raised when its input lies outside every band,
                        // which for all three inputs means zero, below zero, or NaN, since every
                        // comparison with NaN is false.
                        Boolean invalidSpeed = false;

                        Double standstillPriority1 = 0;
                        Double standstillPriority2 = 0;
                        Double standstillPriority3 = 0;
                        Double standstillPriority4 = 0;
                        Boolean invalidStandstill = false;

                        Double brakesPriority1 = 0;
                        Double brakesPriority2 = 0;
                        Double brakesPriority3 = 0;
                        Double brakesPriority4 = 0;
                        Boolean invalidBrakes = false;


                        //Speed
                        if (speed > 0 && speed <= 12)
                        {
                            // Speeds up to 12 score only cycle 1, rising 20 per unit of speed
                            // toward 100 at 12, with the floor of 5. Speed 10 gives 60, and speed
                            // 5 gives -40, which is lifted to 5.
                            speedPriority1 = 100 - 20 * (12 - speed);
                            if (speedPriority1 < speedPriotityLimit) speedPriority1 = speedPriotityLimit;

                        }
                        else if (speed > 12 && speed <= 17)
                        {
                            // Between 12 and 17 the score moves linearly from cycle 1 to cycle 2,
                            // and the pair sums to 100. Speed 15 gives cycle 2 a score of 60 and
                            // cycle 1 a score of 40.
                            speedPriority2 = 100 - 20 * (17 - speed);
                            speedPriority1 = 100 - (100 - 20 * (17 - speed));
                            if (speedPriority2 < 0) speedPriority2 = 0;
                            if (speedPriority1 < 0) speedPriority1 = 0;
                        }
                        else if (speed > 17 && speed <= 27)
                        {
                            // Between 17 and 27 the slope halves to 10 per unit. Speed 22 splits
                            // evenly, 50 to cycle 3 and 50 to cycle 2.
                            speedPriority3 = 100 - 10 * (27 - speed);
                            speedPriority2 = 100 - (100 - 10 * (27 - speed));
                            if (speedPriority3 < 0) speedPriority3 = 0;
                            if (speedPriority2 < 0) speedPriority2 = 0;
                        }
                        else if (speed > 27 && speed <= 35)
                        {
                            // Between 27 and 35, cycle 4 takes over from cycle 3 at 10 per unit.
                            // Speed 30 gives cycle 4 a score of 50 and cycle 3 a score of 50.
                            speedPriority4 = 100 - 10 * (35 - speed);
                            speedPriority3 = 100 - (100 - 10 * (35 - speed));
                            if (speedPriority4 < 0) speedPriority3 = 0;
                            if (speedPriority3 < 0) speedPriority2 = 0;
                        }
                        else if (speed > 35)
                        {
                            // Above 35 only cycle 4 scores, falling 10 per unit past 35 down to
                            // the floor of 5. Speed 40 gives 50, and speed 50 gives 5.
                            speedPriority4 = 100 - 10 * (speed - 35);
                            if (speedPriority4 < speedPriotityLimit) speedPriority4 = speedPriotityLimit;
                        }
                        else
                        {
                            invalidSpeed = true;
                        }

                        //brakes

                        if (brakesperkm > 0 && brakesperkm <= 0.5)
                        {
                            // Brakes run the opposite way to speed: few stops per km point to
                            // cycle 4. At 0.5 or below, the cycle 4 score falls 90 per unit below
                            // 0.5, with the floor of 5, so 0.3 gives 82.
                            brakesPriority4 = 100 - 90 * (0.5 - brakesperkm);
                            if (brakesPriority4 < speedPriotityLimit) brakesPriority4 = speedPriotityLimit;
                        }
                        else if (brakesperkm > 0.5 && brakesperkm <= 2.1)
                        {
                            // From 0.5 to 2.1 the score shifts from cycle 4 to cycle 3. A value of
                            // 1.5 gives cycle 3 a score of 46 and cycle 4 a score of 54.
                            brakesPriority3 = 100 - 90 * (2.1 - brakesperkm);
                            brakesPriority4 = 100 - (100 - 90 * (2.1 - brakesperkm));
                            if (brakesPriority4 < 0) brakesPriority4 = 0;
                            if (brakesPriority3 < 0) brakesPriority3 = 0;
                        }
                        else if (brakesperkm > 2.1 && brakesperkm <= 3.3)
                        {
                            // From 2.1 to 3.3 the split moves to cycles 2 and 3. A value of 3.0
                            // gives cycle 2 a score of 73 and cycle 3 a score of 27.
                            brakesPriority2 = 100 - 90 * (3.3 - brakesperkm);
                            brakesPriority3 = 100 - (100 - 90 * (3.3 - brakesperkm));
                            if (brakesPriority3 < 0) brakesPriority3 = 0;
                            if (brakesPriority2 < 0) brakesPriority2 = 0;
                        }
                        else if (brakesperkm > 3.3 && brakesperkm <= 5.8)
                        {
                            // From 3.3 to 5.8 the slope eases to 40 per unit between cycles 1 and
                            // 2. A value of 5.0 gives cycle 1 a score of 68 and cycle 2 a score of
                            // 32.
                            brakesPriority1 = 100 - 40 * (5.8 - brakesperkm);
                            brakesPriority2 = 100 - (100 - 40 * (5.8 - brakesperkm));
                            if (brakesPriority1 < 0) brakesPriority1 = 0;
                            if (brakesPriority2 < 0) brakesPriority2 = 0;
                        }
                        else if (brakesperkm > 5.8)
                        {
                            // Above 5.8 only cycle 1 scores, dropping 40 per unit above 5.8 down
                            // to the floor of 5; 7.0 gives 52.
                            brakesPriority1 = 100 - 40 * (brakesperkm - 5.8);
                            if (brakesPriority1 < speedPriotityLimit) brakesPriority1 = speedPriotityLimit;
                        }
                        else
                        {
                            // Zero, negative or NaN stops per km land here, and that keeps the
                            // weighted sums below from being computed.
                            invalidBrakes = true;
                        }

                        // Standstill


                        if (standstill > 0 && standstill <= 10)
                        {
                            // Standstill, like brakes, points low values to cycle 4. Up to 10, the
                            // cycle 4 score falls 7.5 per unit below 10, with the floor of 5, so 6
                            // gives 70.
                            standstillPriority4 = 100 - 7.5 * (10 - standstill);
                            if (standstillPriority4 < speedPriotityLimit)
                                standstillPriority4 = speedPriotityLimit;


                        }
                        else if (standstill > 10 && standstill <= 20.1)
                        {
                            // From 10 to 20.1 the score passes from cycle 4 to cycle 3. A value of
                            // 15 gives cycle 4 a score of 38.25 and cycle 3 a score of 61.75.
                            standstillPriority3 = 100 - 7.5 * (20.1 - standstill);
                            standstillPriority4 = 100 - (100 - 7.5 * (20.1 - standstill));
                            if (standstillPriority3 < 0) standstillPriority3 = 0;
                            if (standstillPriority4 < 0) standstillPriority4 = 0;
                        }
                        else if (standstill > 20.1 && standstill <= 33.4)
                        {
                            // From 20.1 to 33.4 the split is between cycles 3 and 2 at the same
                            // slope. A value of 30 gives 74.5 to cycle 2 and 25.5 to cycle 3.
                            standstillPriority2 = 100 - 7.5 * (33.4 - standstill);
                            standstillPriority3 = 100 - (100 - 7.5 * (33.4 - standstill));
                            if (standstillPriority3 < 0) standstillPriority3 = 0;
                            if (standstillPriority2 < 0) standstillPriority2 = 0;
                        }
                        else if (standstill > 33.4 && standstill <= 39.7)
                        {
                            // From 33.4 to 39.7 the slope rises to 15.8 per unit between cycles 2
                            // and 1. A value of 38 gives 73.14 to cycle 1 and 26.86 to cycle 2.
                            standstillPriority1 = 100 - (15.800) * (39.7 - standstill);
                            standstillPriority2 = 100 - (100 - (15.800) * (39.7 - standstill));

                            if (standstillPriority1 < 0) standstillPriority1 = 0;
                            if (standstillPriority2 < 0) standstillPriority2 = 0;
                        }
                        else if (standstill > 39.7)
                        {
                            // Above 39.7 only cycle 1 scores, falling 15.8 per unit down to the
                            // floor of 5; 42 gives about 63.66.
                            standstillPriority1 = 100 - (15.800) * (standstill - 39.7);
                            if (standstillPriority1 < speedPriotityLimit)
                                standstillPriority1 = speedPriotityLimit;
                        }
                        else
                        {
                            // Reached when the flipped ratio is zero or below, which happens for a
                            // scaled ratio of 100 or more.
                            invalidStandstill = true;
                        }

                        // A cycle is chosen only when all three inputs fell inside a band;
                        // otherwise the else branch records no defined cycle.
                        if (!invalidSpeed && !invalidStandstill && !invalidBrakes)
                        {
                            // The weights add up to 3, which is why the winning sum is divided by
                            // 3 for Quality. If speed, brakes and standstill all gave the winning
                            // cycle 100, Quality is 100.
                            Double speedweight = 1.5;
                            Double brakesweight = 1.2;
                            Double standstillweight = 0.3;

                            // Worked example: speed 22, stops 3.0 and standstill 30 give sum1 = 0,
                            // sum2 = 75 + 87.6 + 22.35 = 184.95, sum3 = 75 + 32.4 + 7.65 = 115.05
                            // and sum4 = 0.
                            Double sum1 = speedPriority1 * speedweight + brakesPriority1 * brakesweight + standstillPriority1 * standstillweight;
                            Double sum2 = speedPriority2 * speedweight + brakesPriority2 * brakesweight + standstillPriority2 * standstillweight;
                            Double sum3 = speedPriority3 * speedweight + brakesPriority3 * brakesweight + standstillPriority3 * standstillweight;
                            Double sum4 = speedPriority4 * speedweight + brakesPriority4 * brakesweight + standstillPriority4 * standstillweight;

                            // Each of the first three branches needs its sum strictly above all
                            // the others. A tie at the top, or four equal sums, falls through to
                            // the final branch, which sets cycle 4.
                            if (sum1 > sum2 && sum1 > sum3 && sum1 > sum4)
                            {
                                // Cycle 1 wins when speed is low and stops and standstill are
                                // high, since those are the bands that give cycle 1 its scores.
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
                                //procentual quality
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.Quality = sum1 / 3;
                                // The deviation names a neighbouring cycle whose sum is within 20
                                // percent of the winner's. Cycle 1 only checks cycle 2, and if no
                                // neighbour qualifies, the winner itself is stored.
                                if (sum1 * 0.8 <= sum2)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                else
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                            }
                            else if (sum2 > sum1 && sum2 > sum3 && sum2 > sum4)
                            {
                                // In the example above sum2 wins and Quality is 184.95 / 3 =
                                // 61.65. Since 0.8 × 184.95 = 147.96 exceeds both sum1 and sum3,
                                // the deviation stays at cycle 2.
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.Quality = sum2 / 3;
                                // Cycle 1 is checked before cycle 3, so when both neighbours are
                                // within 20 percent, the lower cycle is reported.
                                if (sum2 * 0.8 <= sum1)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                else if (sum2 * 0.8 <= sum3)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                else
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                            }
                            else if (sum3 > sum1 && sum3 > sum2 && sum3 > sum4)
                            {
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.Quality = sum3 / 3;
                                // Cycle 3 checks cycle 2 first and then cycle 4, the same
                                // lower-neighbour-first order as for cycle 2.
                                if (sum3 * 0.8 <= sum2)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                else if (sum3 * 0.8 <= sum4)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                else
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                            }
                            else
                            {
                                // Cycle 4 has only cycle 3 as a neighbour to test.
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
                                averageDiwaServiceReportData.ServiceClassification.SORTclassification.Quality = sum4 / 3;
                                if (sum4 * 0.8 <= sum3)
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                else
                                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                            }

                            // Marking the classification valid is what lets the G4to3 block below
                            // load the limit for the chosen cycle.
                            averageDiwaServiceReportData.ServiceClassification.SORTclassification.DataIsValid = true;

                        }
                        else
                        {
                            averageDiwaServiceReportData.ServiceClassification.SORTclassification.DataIsValid = true;
                            // NotDefined matches none of the cycle checks in the G4to3 block, so
                            // that block keeps the cycle 4 limit it loads as its default.
                            averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
                        }
                    }
                    else
                    {
                        // With any of the three averaged inputs invalid, SortCycle, Quality and
                        // the deviation keep the new report's starting values, and the G4to3 block
                        // below switches its evaluation off.
                        averageDiwaServiceReportData.ServiceClassification.SORTclassification.DataIsValid = false;
                    }
                }
                catch (Exception e)
                {
                    // Logged and not rethrown, so a failure in the SORT arithmetic leaves the
                    // averages already written intact and only the SORT result invalid.
                    objLogger.Log(e);
                    averageDiwaServiceReportData.ServiceClassification.SORTclassification.DataIsValid = false;
                }

                #endregion

                // APPX is compared the other way round: an average at or below its limit warns, so
                // a low value is the worse one. With a limit of 50, an average of 50 warns and
                // 50.1 is OK.
                averageDiwaServiceReportData.ServiceClassification.APPX.Value = averageValue_APPX / numFetchedElements;
                if (worstCase_APPX) averageDiwaServiceReportData.ServiceClassification.APPX.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.APPX.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.APPX.EvaluateState && averageDiwaServiceReportData.ServiceClassification.APPX.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.APPX.Value <= averageDiwaServiceReportData.ServiceClassification.APPX.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.APPX.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.APPX.ValueState = STATE.OK;
                }

                // G4to3's limit and evaluate flag depend on the SORT cycle. The cycle 4 pair is
                // loaded first as the default and is then overwritten by the pair of whichever
                // cycle matches.
                if (averageDiwaServiceReportData.ServiceClassification.SORTclassification.DataIsValid)
                {
                    averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit = averageDiwaServiceReportData.ServiceClassification.G4to3.LimitSORT4;
                    averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateSORT4;
                    if (averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
                    {
                        averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit = averageDiwaServiceReportData.ServiceClassification.G4to3.LimitSORT1;
                        averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateSORT1;
                    }
                    if (averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
                    {
                        averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit = averageDiwaServiceReportData.ServiceClassification.G4to3.LimitSORT2;
                        averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateSORT2;
                    }
                    if (averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
                    {
                        averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit = averageDiwaServiceReportData.ServiceClassification.G4to3.LimitSORT3;
                        averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateSORT3;
                    }
                    if (averageDiwaServiceReportData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
                    {
                        averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit = averageDiwaServiceReportData.ServiceClassification.G4to3.LimitSORT4;
                        averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateSORT4;
                    }
                    if (averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState)
                    {
                        if (averageDiwaServiceReportData.ServiceClassification.G4to3.Value <= averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit)
                            averageDiwaServiceReportData.ServiceClassification.G4to3.ValueState = STATE.Warning;
                        else
                            averageDiwaServiceReportData.ServiceClassification.G4to3.ValueState = STATE.OK;
                    }

                }
                else
                {
                    // Without a valid SORT result there is no cycle to pick a limit for.
                    // Evaluation is switched off, so the check after the averaging below is
                    // skipped and ValueState stays as it was.
                    averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState = false;
                }

                // The averaged G4to3 value is written after the limit choice. The check that
                // follows uses the limit picked above with an at-or-below rule: with a chosen
                // limit of 3, an average of 2.5 warns.
                averageDiwaServiceReportData.ServiceClassification.G4to3.Value = averageValue_G4to3 / numFetchedElements;
                if (worstCase_G4to3) averageDiwaServiceReportData.ServiceClassification.G4to3.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.G4to3.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.G4to3.EvaluateState && averageDiwaServiceReportData.ServiceClassification.G4to3.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.G4to3.Value <= averageDiwaServiceReportData.ServiceClassification.G4to3.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.G4to3.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.G4to3.ValueState = STATE.OK;
                }

                // The speed profile rating also warns at or below its limit, so a low averaged
                // rating is flagged.
                averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.Value = averageValue_SpeedProfilRating / numFetchedElements;
                if (worstCase_SpeedProfilRating) averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.EvaluateState && averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.Value <= averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.SpeedProfilRating.ValueState = STATE.OK;
                }

                // LOR and the per-gear LOR values warn at or above their limits, each with its own
                // evaluate flag and limit from the new report.
                averageDiwaServiceReportData.ServiceClassification.LOR.Value = averageValue_LOR / numFetchedElements;
                if (worstCase_LOR) averageDiwaServiceReportData.ServiceClassification.LOR.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.LOR.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.LOR.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR.Value >= averageDiwaServiceReportData.ServiceClassification.LOR.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR.ValueState = STATE.OK;
                }

                averageDiwaServiceReportData.ServiceClassification.LOR_G1.Value = averageValue_LOR_G1 / numFetchedElements;
                if (worstCase_LOR_G1) averageDiwaServiceReportData.ServiceClassification.LOR_G1.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.LOR_G1.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.LOR_G1.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR_G1.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR_G1.Value >= averageDiwaServiceReportData.ServiceClassification.LOR_G1.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR_G1.ValueState = STATE.OK;
                }
                if (averageDiwaServiceReportData.ServiceClassification.LOR_G1.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR_G1.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR_G1.Value >= averageDiwaServiceReportData.ServiceClassification.LOR_G1.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR_G1.ValueState = STATE.OK;
                }

                // LOR_G2 to LOR_G4 use the same at-or-above rule. A gear whose flag WorstCase
                // turned false keeps its starting ValueState.
                averageDiwaServiceReportData.ServiceClassification.LOR_G2.Value = averageValue_LOR_G2 / numFetchedElements;
                if (worstCase_LOR_G2) averageDiwaServiceReportData.ServiceClassification.LOR_G2.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.LOR_G2.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.LOR_G2.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR_G2.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR_G2.Value >= averageDiwaServiceReportData.ServiceClassification.LOR_G2.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR_G2.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR_G2.ValueState = STATE.OK;
                }

                averageDiwaServiceReportData.ServiceClassification.LOR_G3.Value = averageValue_LOR_G3 / numFetchedElements;
                if (worstCase_LOR_G3) averageDiwaServiceReportData.ServiceClassification.LOR_G3.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.LOR_G3.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.LOR_G3.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR_G3.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR_G3.Value >= averageDiwaServiceReportData.ServiceClassification.LOR_G3.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR_G3.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR_G3.ValueState = STATE.OK;
                }

                averageDiwaServiceReportData.ServiceClassification.LOR_G4.Value = averageValue_LOR_G4 / numFetchedElements;
                if (worstCase_LOR_G4) averageDiwaServiceReportData.ServiceClassification.LOR_G4.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.LOR_G4.DataIsValid = false;
                if (averageDiwaServiceReportData.ServiceClassification.LOR_G4.EvaluateState && averageDiwaServiceReportData.ServiceClassification.LOR_G4.DataIsValid)
                {
                    if (averageDiwaServiceReportData.ServiceClassification.LOR_G4.Value >= averageDiwaServiceReportData.ServiceClassification.LOR_G4.WarningLimit)
                        averageDiwaServiceReportData.ServiceClassification.LOR_G4.ValueState = STATE.Warning;
                    else
                        averageDiwaServiceReportData.ServiceClassification.LOR_G4.ValueState = STATE.OK;
                }

                // The three topography values get only averages and validity flags; no state
                // evaluation is applied to them in this method.
                averageDiwaServiceReportData.ServiceClassification.TopographieMaxUphill.Value = averageValue_TopographieMaxUphill / numFetchedElements;
                if (worstCase_TopographieMaxUphill) averageDiwaServiceReportData.ServiceClassification.TopographieMaxUphill.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.TopographieMaxUphill.DataIsValid = false;

                averageDiwaServiceReportData.ServiceClassification.TopographieMaxDownhill.Value = averageValue_TopographieMaxDownhill / numFetchedElements;
                if (worstCase_TopographieMaxDownhill) averageDiwaServiceReportData.ServiceClassification.TopographieMaxDownhill.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;

                averageDiwaServiceReportData.ServiceClassification.TopographieAverage.Value = averageValue_TopographieAverage / numFetchedElements;
                if (worstCase_TopographieAverage) averageDiwaServiceReportData.ServiceClassification.TopographieAverage.DataIsValid = true; else averageDiwaServiceReportData.ServiceClassification.TopographieAverage.DataIsValid = false;


                //evaluate
                averageDiwaServiceReportData = this.EvaluateValues(averageDiwaServiceReportData);

                // The report handed back is whatever object EvaluateValues returned, which the
                // assignment above made the new value of the local.
                return averageDiwaServiceReportData;
            }
            catch (Exception ex)
            {
                // Any exception outside the SORT region ends here, including one from
                // EvaluateValues. It is logged, and a brand-new report marked invalid replaces the
                // partially built one, so none of its averages reach the caller.
                objLogger.Log(ex);

                averageDiwaServiceReportData = new DIWAServiceReportData();
                averageDiwaServiceReportData.DataIsValid = false;
                return averageDiwaServiceReportData;
            }


        }
    }
}
