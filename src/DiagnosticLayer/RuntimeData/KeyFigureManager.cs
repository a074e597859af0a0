using System;
using System.Collections.Generic;
using System.Timers;

using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;

using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.Defines;


using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.DiagnosticLayer.RuntimeData
{
	/// <summary>
	/// The instance state used by these methods is ActualUnit, UseCorrectionFactors and the unit
	/// label strings, so one instance can be reused for many readings. Most failures are logged and
	/// converted into empty DIWAKeyFigues or KeyFigure objects rather than thrown, so callers learn
	/// about problems from the DataIsValid flags at the object, E300, E200 and single figure level.
	/// </summary>
	public class KeyFigureManager : BaseClass
	{
        /// <summary>
        /// Unit system last read from Settings. CalculateDIWA5Kennzahl, ScaleDIWA3Kennzahl and
        /// CalculateDIWA5DifferenceKennzahl each overwrite it when they reach their conversion
        /// step, and the unit-label switch later in the same method reads it again. Within one call
        /// the conversion and the label therefore agree, even if the setting changes between calls.
        /// </summary>
        private Units ActualUnit;

		/// <summary>
		/// Builds key figures for the interval from reading A to reading B. Counters such as total
		/// time, mileage, gear mileages and shift counts become B minus A, so B is expected to be
		/// the newer reading; if it is older, those differences go negative and are set to zero in
		/// CalculateDIWA5DifferenceKennzahl. Rates stored per km, per hour or as ratios are first
		/// turned back into totals by multiplying with their base quantity, then differenced and
		/// divided by the gain in that base. Header items are taken from reading B rather than
		/// differenced.
		/// </summary>
		public DIWAKeyFigues GetDifferenceKeyFigures(DIWAKeyFigues KeyDataA, 
                                                     DIWAKeyFigues KeyDataB,
                                                     Dictionary<int, RuntimeDataField> RuntimeDataA,
                                                     Dictionary<int, RuntimeDataField> RuntimeDataB)
        {
            try
            {
                // Figures this method never assigns, such as Mileage5Gear, Mileage6Gear,
                // NumOfGearShifts4_5, NumOfGearShifts5_6, PartOfDriveTime5Gear,
                // PartOfDriveTime6Gear and RetOilAgingIndex, keep whatever the new object holds.
                // The E200 part is also left as created.
                DIWAKeyFigues KeyFigureDifference = new DIWAKeyFigues();

                // Every valid flag of both readings and of their E300 parts must be set. Otherwise
                // nothing is computed. RuntimeData must contain keys 0, 7, 64 and 65, or the
                // lookups throw and the method returns an empty DIWAKeyFigues.
                if (KeyDataA.DataIsValid && KeyDataB.DataIsValid && KeyDataB.E300keyData.DataIsValid && KeyDataA.E300keyData.DataIsValid)
                {
                    Int32 iRuntimeVersion;
                    double dDifferenceValue = 0;
                    double dTimeB = 0, dMileageB = 0, dDriveTimeB = 0, dDriveDistanceInSecondsB = 0.0, dStandstillTimeB = 0.0;
                    double dTimeA = 0, dMileageA = 0, dDriveTimeA = 0, dDriveDistanceInSecondsA = 0.0, dStandstillTimeA = 0.0;

                    iRuntimeVersion = KeyDataB.E300keyData.RuntimeVersion;
                    dTimeB = KeyDataB.E300keyData.TotalTime.RawValue;
                    dMileageB = KeyDataB.E300keyData.TotalMileage.RawValue;
                    // Drive time is not read directly. It is total time multiplied by the raw
                    // drive ratio of the same reading, so a total time of 1000 and a ratio of 0.5
                    // give 500. This product is the weight for the drive-time based rates and
                    // average speeds below.
                    dDriveTimeB = KeyDataB.E300keyData.TotalTime.RawValue * KeyDataB.E300keyData.RatioDriveToStandstillTime.RawValue;
                    dStandstillTimeB = 0.0;
                    dDriveDistanceInSecondsB = 0.0;
                    dTimeA = KeyDataA.E300keyData.TotalTime.RawValue;
                    dMileageA = KeyDataA.E300keyData.TotalMileage.RawValue;
                    dDriveTimeA = KeyDataA.E300keyData.TotalTime.RawValue * KeyDataA.E300keyData.RatioDriveToStandstillTime.RawValue;
                    dDriveDistanceInSecondsA = 0.0;
                    dStandstillTimeA = 0.0;

                    // Standstill time is the sum of bins 7 to 11 (column 0) of runtime field 7 for
                    // each reading. It serves only as the weight for PartOfRetarderBraking further
                    // down. Field 7 must have at least 12 rows here, or the index throws into the
                    // outer catch.
                    dStandstillTimeB += RuntimeDataB[7].Values[7, 0];
                    dStandstillTimeB += RuntimeDataB[7].Values[8, 0];
                    dStandstillTimeB += RuntimeDataB[7].Values[9, 0];
                    dStandstillTimeB += RuntimeDataB[7].Values[10, 0];
                    dStandstillTimeB += RuntimeDataB[7].Values[11, 0];

                    dStandstillTimeA += RuntimeDataA[7].Values[7, 0];
                    dStandstillTimeA += RuntimeDataA[7].Values[8, 0];
                    dStandstillTimeA += RuntimeDataA[7].Values[9, 0];
                    dStandstillTimeA += RuntimeDataA[7].Values[10, 0];
                    dStandstillTimeA += RuntimeDataA[7].Values[11, 0];

                    // The sum of bins 0 to 11 of field 7 includes the five bins that were summed
                    // into standstill time above. It is used only as the weight for
                    // AverageSpeedForwardEngaged.
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[0, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[1, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[2, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[3, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[4, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[5, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[6, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[7, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[8, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[9, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[10, 0];
                    dDriveDistanceInSecondsB += RuntimeDataB[7].Values[11, 0];

                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[0, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[1, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[2, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[3, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[4, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[5, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[6, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[7, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[8, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[9, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[10, 0];
                    dDriveDistanceInSecondsA += RuntimeDataA[7].Values[11, 0];

                    // Plain counters: the interval value is B minus A. Example: a total time of
                    // 5000 in B and 3000 in A gives 2000. A negative difference is turned into
                    // zero inside CalculateDIWA5DifferenceKennzahl, not here.
                    dDifferenceValue = dTimeB - dTimeA;
                    KeyFigureDifference.E300keyData.TotalTime = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.TotalTime, dDifferenceValue);
                    dDifferenceValue = dMileageB - dMileageA;
                    KeyFigureDifference.E300keyData.TotalMileage = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.TotalMileage, dDifferenceValue);
                    // Only gears 1 to 4 are differenced in this method, each one as a plain
                    // subtraction of the raw values.
                    dDifferenceValue = KeyDataB.E300keyData.Mileage1Gear.RawValue - KeyDataA.E300keyData.Mileage1Gear.RawValue;
                    KeyFigureDifference.E300keyData.Mileage1Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.Mileage1Gear, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.Mileage2Gear.RawValue - KeyDataA.E300keyData.Mileage2Gear.RawValue;
                    KeyFigureDifference.E300keyData.Mileage2Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.Mileage2Gear, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.Mileage3Gear.RawValue - KeyDataA.E300keyData.Mileage3Gear.RawValue;
                    KeyFigureDifference.E300keyData.Mileage3Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.Mileage3Gear, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.Mileage4Gear.RawValue - KeyDataA.E300keyData.Mileage4Gear.RawValue;
                    KeyFigureDifference.E300keyData.Mileage4Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.Mileage4Gear, dDifferenceValue);
                    // A per-km rate multiplied by its mileage gives a count, so the count gained
                    // divided by the mileage gained is the rate within the interval. Example: 2.0
                    // at 1000 km in B and 1.0 at 500 km in A give (2000 - 500) / 500 = 3.0.
                    dDifferenceValue = (KeyDataB.E300keyData.NumOfStopsPerKm.RawValue * dMileageB - KeyDataA.E300keyData.NumOfStopsPerKm.RawValue * dMileageA) / (dMileageB - dMileageA);
                    // A negative or infinite result falls back to B's own lifetime rate;
                    // multiplying and dividing by dMileageB cancel unless dMileageB is 0. Infinity
                    // arises when the mileage is unchanged but the products differ. An unchanged
                    // mileage with equal products gives 0/0, that is NaN, which passes this test
                    // and is later marked invalid by the final comparison in
                    // CalculateDIWA5DifferenceKennzahl.
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.NumOfStopsPerKm.RawValue * dMileageB / dMileageB; }
                    KeyFigureDifference.E300keyData.NumOfStopsPerKm = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfStopsPerKm, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.NumOfBrakingsPerKm.RawValue * dMileageB - KeyDataA.E300keyData.NumOfBrakingsPerKm.RawValue * dMileageA) / (dMileageB - dMileageA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.NumOfBrakingsPerKm.RawValue * dMileageB / dMileageB; }
                    KeyFigureDifference.E300keyData.NumOfBrakingsPerKm = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfBrakingsPerKm, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.NumOfShiftingsPerKm.RawValue * dMileageB - KeyDataA.E300keyData.NumOfShiftingsPerKm.RawValue * dMileageA) / (dMileageB - dMileageA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.NumOfShiftingsPerKm.RawValue * dMileageB / dMileageB; }
                    KeyFigureDifference.E300keyData.NumOfShiftingsPerKm = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfShiftingsPerKm, dDifferenceValue);
                    // Drive time already contains each reading's ratio, so the interval ratio is
                    // simply the drive time gained over the total time gained. Example: drive time
                    // 500 to 800 while total time goes from 1000 to 1500 gives 300 / 500 = 0.6.
                    dDifferenceValue = (dDriveTimeB - dDriveTimeA) / (dTimeB - dTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue))
                    {
                        // dDriveTimeB / dTimeB equals total time times ratio, divided by total
                        // time, which is B's own ratio unless dTimeB is 0.
                        dDifferenceValue = dDriveTimeB / dTimeB;
                    }
                    KeyFigureDifference.E300keyData.RatioDriveToStandstillTime = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.RatioDriveToStandstillTime, dDifferenceValue);
                    // Ratios that are relative to drive time are weighted with drive time, in the
                    // same way that the per-km rates are weighted with mileage. Example: 0.5 at
                    // drive time 800 and 0.4 at 500 give (400 - 200) / 300 ≈ 0.667.
                    dDifferenceValue = (KeyDataB.E300keyData.RatioLoadTimeToDriveTime.RawValue * dDriveTimeB - KeyDataA.E300keyData.RatioLoadTimeToDriveTime.RawValue * dDriveTimeA) / (dDriveTimeB - dDriveTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.RatioLoadTimeToDriveTime.RawValue * dDriveTimeB / dDriveTimeB; }
                    KeyFigureDifference.E300keyData.RatioLoadTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.RatioLoadTimeToDriveTime, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.RatioBrakeTimeToDriveTime.RawValue * dDriveTimeB - KeyDataA.E300keyData.RatioBrakeTimeToDriveTime.RawValue * dDriveTimeA) / (dDriveTimeB - dDriveTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.RatioBrakeTimeToDriveTime.RawValue * dDriveTimeB / dDriveTimeB; }
                    KeyFigureDifference.E300keyData.RatioBrakeTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.RatioBrakeTimeToDriveTime, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.RatioCruiseTimeToDriveTime.RawValue * dDriveTimeB - KeyDataA.E300keyData.RatioCruiseTimeToDriveTime.RawValue * dDriveTimeA) / (dDriveTimeB - dDriveTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.RatioCruiseTimeToDriveTime.RawValue * dDriveTimeB / dDriveTimeB; }
                    KeyFigureDifference.E300keyData.RatioCruiseTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.RatioCruiseTimeToDriveTime, dDifferenceValue);
                    // Average speed with stops is the mileage gained over the total time gained,
                    // with the time first divided by 360000. Example: 100 mileage units over a
                    // time gain of 3,600,000 give 100 / 10 = 10. The fallback is B's lifetime
                    // value on the same scale.
                    dDifferenceValue = (dMileageB - dMileageA) / ((dTimeB - dTimeA) / 360000.0);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = dMileageB / (dTimeB / 360000.0); }
                    KeyFigureDifference.E300keyData.AverageSpeedWithStops = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageSpeedWithStops, dDifferenceValue);
                    // Without stops the divisor is the drive time gained, and its scale is
                    // 360000000, a thousand times the one above. Example: 100 mileage units over a
                    // drive time gain of 3,600,000,000 give 100 / 10 = 10.
                    dDifferenceValue = (dMileageB - dMileageA) / ((dDriveTimeB - dDriveTimeA) / 360000000.0);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = dMileageB / (dDriveTimeB / 360000000.0); }
                    KeyFigureDifference.E300keyData.AverageSpeedWithoutStops = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageSpeedWithoutStops, dDifferenceValue);

                    #region temperatures for e300
                    // The two sums turn the histogram of runtime field 64 into an average. Each
                    // bin i from 1 to 38 adds the time it gained in the interval, multiplied by 5
                    // * i - 2.5, that is 2.5, 7.5 and so on up to 187.5. The result is ten times
                    // the weighted sum divided by the total time gained. Bin 0 is in neither sum,
                    // so time counted there does not move the average. Example: if all gained time
                    // falls in bin 10, the result is 47.5 * 10 = 475.
                    double dTemperatureSumm = 0.0;
                    double dRuntimeSumm = 0.0;
                    // Both readings must flag field 64 as valid. Otherwise only the DataIsValid
                    // flag of the new figure is cleared, and its other values stay as created.
                    if (RuntimeDataA[64].DataIsValid && RuntimeDataB[64].DataIsValid)
                    {
                        dTemperatureSumm += (RuntimeDataB[64].Values[1, 0] - RuntimeDataA[64].Values[1, 0]) * 2.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[2, 0] - RuntimeDataA[64].Values[2, 0]) * 7.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[3, 0] - RuntimeDataA[64].Values[3, 0]) * 12.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[4, 0] - RuntimeDataA[64].Values[4, 0]) * 17.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[5, 0] - RuntimeDataA[64].Values[5, 0]) * 22.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[6, 0] - RuntimeDataA[64].Values[6, 0]) * 27.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[7, 0] - RuntimeDataA[64].Values[7, 0]) * 32.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[8, 0] - RuntimeDataA[64].Values[8, 0]) * 37.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[9, 0] - RuntimeDataA[64].Values[9, 0]) * 42.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[10, 0] - RuntimeDataA[64].Values[10, 0]) * 47.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[11, 0] - RuntimeDataA[64].Values[11, 0]) * 52.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[12, 0] - RuntimeDataA[64].Values[12, 0]) * 57.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[13, 0] - RuntimeDataA[64].Values[13, 0]) * 62.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[14, 0] - RuntimeDataA[64].Values[14, 0]) * 67.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[15, 0] - RuntimeDataA[64].Values[15, 0]) * 72.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[16, 0] - RuntimeDataA[64].Values[16, 0]) * 77.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[17, 0] - RuntimeDataA[64].Values[17, 0]) * 82.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[18, 0] - RuntimeDataA[64].Values[18, 0]) * 87.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[19, 0] - RuntimeDataA[64].Values[19, 0]) * 92.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[20, 0] - RuntimeDataA[64].Values[20, 0]) * 97.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[21, 0] - RuntimeDataA[64].Values[21, 0]) * 102.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[22, 0] - RuntimeDataA[64].Values[22, 0]) * 107.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[23, 0] - RuntimeDataA[64].Values[23, 0]) * 112.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[24, 0] - RuntimeDataA[64].Values[24, 0]) * 117.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[25, 0] - RuntimeDataA[64].Values[25, 0]) * 122.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[26, 0] - RuntimeDataA[64].Values[26, 0]) * 127.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[27, 0] - RuntimeDataA[64].Values[27, 0]) * 132.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[28, 0] - RuntimeDataA[64].Values[28, 0]) * 137.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[29, 0] - RuntimeDataA[64].Values[29, 0]) * 142.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[30, 0] - RuntimeDataA[64].Values[30, 0]) * 147.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[31, 0] - RuntimeDataA[64].Values[31, 0]) * 152.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[32, 0] - RuntimeDataA[64].Values[32, 0]) * 157.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[33, 0] - RuntimeDataA[64].Values[33, 0]) * 162.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[34, 0] - RuntimeDataA[64].Values[34, 0]) * 167.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[35, 0] - RuntimeDataA[64].Values[35, 0]) * 172.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[36, 0] - RuntimeDataA[64].Values[36, 0]) * 177.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[37, 0] - RuntimeDataA[64].Values[37, 0]) * 182.5;
                        dTemperatureSumm += (RuntimeDataB[64].Values[38, 0] - RuntimeDataA[64].Values[38, 0]) * 187.5;

                        dRuntimeSumm += RuntimeDataB[64].Values[1, 0] - RuntimeDataA[64].Values[1, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[2, 0] - RuntimeDataA[64].Values[2, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[3, 0] - RuntimeDataA[64].Values[3, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[4, 0] - RuntimeDataA[64].Values[4, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[5, 0] - RuntimeDataA[64].Values[5, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[6, 0] - RuntimeDataA[64].Values[6, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[7, 0] - RuntimeDataA[64].Values[7, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[8, 0] - RuntimeDataA[64].Values[8, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[9, 0] - RuntimeDataA[64].Values[9, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[10, 0] - RuntimeDataA[64].Values[10, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[11, 0] - RuntimeDataA[64].Values[11, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[12, 0] - RuntimeDataA[64].Values[12, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[13, 0] - RuntimeDataA[64].Values[13, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[14, 0] - RuntimeDataA[64].Values[14, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[15, 0] - RuntimeDataA[64].Values[15, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[16, 0] - RuntimeDataA[64].Values[16, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[17, 0] - RuntimeDataA[64].Values[17, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[18, 0] - RuntimeDataA[64].Values[18, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[19, 0] - RuntimeDataA[64].Values[19, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[20, 0] - RuntimeDataA[64].Values[20, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[21, 0] - RuntimeDataA[64].Values[21, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[22, 0] - RuntimeDataA[64].Values[22, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[23, 0] - RuntimeDataA[64].Values[23, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[24, 0] - RuntimeDataA[64].Values[24, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[25, 0] - RuntimeDataA[64].Values[25, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[26, 0] - RuntimeDataA[64].Values[26, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[27, 0] - RuntimeDataA[64].Values[27, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[28, 0] - RuntimeDataA[64].Values[28, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[29, 0] - RuntimeDataA[64].Values[29, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[30, 0] - RuntimeDataA[64].Values[30, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[31, 0] - RuntimeDataA[64].Values[31, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[32, 0] - RuntimeDataA[64].Values[32, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[33, 0] - RuntimeDataA[64].Values[33, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[34, 0] - RuntimeDataA[64].Values[34, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[35, 0] - RuntimeDataA[64].Values[35, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[36, 0] - RuntimeDataA[64].Values[36, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[37, 0] - RuntimeDataA[64].Values[37, 0];
                        dRuntimeSumm += RuntimeDataB[64].Values[38, 0] - RuntimeDataA[64].Values[38, 0];

                        // A zero or negative gain in histogram time cannot be averaged, so the
                        // figure is marked invalid instead of being divided. This also covers an
                        // interval in which the histogram did not change.
                        if (dRuntimeSumm > 0.00)
                        {
                            dDifferenceValue = (dTemperatureSumm * 10.0) / dRuntimeSumm;
                            KeyFigureDifference.E300keyData.AverageTemperatureTransOil = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageTemperatureTransOil, dDifferenceValue);
                        }
                        else  KeyFigureDifference.E300keyData.AverageTemperatureTransOil.DataIsValid = false;
                    }
                    else
                    {
                        KeyFigureDifference.E300keyData.AverageTemperatureTransOil.DataIsValid = false;
                    }

                    dTemperatureSumm = 0.0;
                    dRuntimeSumm = 0.0;
                    // Field 65 works the same way with bins 1 to 18 and weights 10 * i + 75, that
                    // is 85 up to 255, again multiplied by ten and divided by the time gained.
                    // Example: if all gained time falls in bin 3, the result is 105 * 10 = 1050.
                    if (RuntimeDataA[65].DataIsValid && RuntimeDataB[65].DataIsValid)
                    {
                        dTemperatureSumm += (RuntimeDataB[65].Values[1, 0] - RuntimeDataA[65].Values[1, 0]) * 85;
                        dTemperatureSumm += (RuntimeDataB[65].Values[2, 0] - RuntimeDataA[65].Values[2, 0]) * 95;
                        dTemperatureSumm += (RuntimeDataB[65].Values[3, 0] - RuntimeDataA[65].Values[3, 0]) * 105;
                        dTemperatureSumm += (RuntimeDataB[65].Values[4, 0] - RuntimeDataA[65].Values[4, 0]) * 115;
                        dTemperatureSumm += (RuntimeDataB[65].Values[5, 0] - RuntimeDataA[65].Values[5, 0]) * 125;
                        dTemperatureSumm += (RuntimeDataB[65].Values[6, 0] - RuntimeDataA[65].Values[6, 0]) * 135;
                        dTemperatureSumm += (RuntimeDataB[65].Values[7, 0] - RuntimeDataA[65].Values[7, 0]) * 145;
                        dTemperatureSumm += (RuntimeDataB[65].Values[8, 0] - RuntimeDataA[65].Values[8, 0]) * 155;
                        dTemperatureSumm += (RuntimeDataB[65].Values[9, 0] - RuntimeDataA[65].Values[9, 0]) * 165;
                        dTemperatureSumm += (RuntimeDataB[65].Values[10, 0] - RuntimeDataA[65].Values[10, 0]) * 175;
                        dTemperatureSumm += (RuntimeDataB[65].Values[11, 0] - RuntimeDataA[65].Values[11, 0]) * 185;
                        dTemperatureSumm += (RuntimeDataB[65].Values[12, 0] - RuntimeDataA[65].Values[12, 0]) * 195;
                        dTemperatureSumm += (RuntimeDataB[65].Values[13, 0] - RuntimeDataA[65].Values[13, 0]) * 205;
                        dTemperatureSumm += (RuntimeDataB[65].Values[14, 0] - RuntimeDataA[65].Values[14, 0]) * 215;
                        dTemperatureSumm += (RuntimeDataB[65].Values[15, 0] - RuntimeDataA[65].Values[15, 0]) * 225;
                        dTemperatureSumm += (RuntimeDataB[65].Values[16, 0] - RuntimeDataA[65].Values[16, 0]) * 235;
                        dTemperatureSumm += (RuntimeDataB[65].Values[17, 0] - RuntimeDataA[65].Values[17, 0]) * 245;
                        dTemperatureSumm += (RuntimeDataB[65].Values[18, 0] - RuntimeDataA[65].Values[18, 0]) * 255;

                        dRuntimeSumm += RuntimeDataB[65].Values[1, 0] - RuntimeDataA[65].Values[1, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[2, 0] - RuntimeDataA[65].Values[2, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[3, 0] - RuntimeDataA[65].Values[3, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[4, 0] - RuntimeDataA[65].Values[4, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[5, 0] - RuntimeDataA[65].Values[5, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[6, 0] - RuntimeDataA[65].Values[6, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[7, 0] - RuntimeDataA[65].Values[7, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[8, 0] - RuntimeDataA[65].Values[8, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[9, 0] - RuntimeDataA[65].Values[9, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[10, 0] - RuntimeDataA[65].Values[10, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[11, 0] - RuntimeDataA[65].Values[11, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[12, 0] - RuntimeDataA[65].Values[12, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[13, 0] - RuntimeDataA[65].Values[13, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[14, 0] - RuntimeDataA[65].Values[14, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[15, 0] - RuntimeDataA[65].Values[15, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[16, 0] - RuntimeDataA[65].Values[16, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[17, 0] - RuntimeDataA[65].Values[17, 0];
                        dRuntimeSumm += RuntimeDataB[65].Values[18, 0] - RuntimeDataA[65].Values[18, 0];

                        if (dRuntimeSumm > 0.00)
                        {
                            dDifferenceValue = (dTemperatureSumm * 10.0) / dRuntimeSumm;
                            KeyFigureDifference.E300keyData.AverageTemperatureRetOil = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageTemperatureRetOil, dDifferenceValue);
                        }
                        else  KeyFigureDifference.E300keyData.AverageTemperatureRetOil.DataIsValid = false;
                    }
                    else
                    {
                        KeyFigureDifference.E300keyData.AverageTemperatureRetOil.DataIsValid = false;
                    }
                    #endregion

                    // Total shifts and the shifts of the first three gear pairs are plain
                    // counters, so they are subtracted.
                    dDifferenceValue = KeyDataB.E300keyData.NumOfGearShifts.RawValue - KeyDataA.E300keyData.NumOfGearShifts.RawValue;
                    KeyFigureDifference.E300keyData.NumOfGearShifts = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfGearShifts, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.NumOfGearShifts1_2.RawValue - KeyDataA.E300keyData.NumOfGearShifts1_2.RawValue;
                    KeyFigureDifference.E300keyData.NumOfGearShifts1_2 = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfGearShifts1_2, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.NumOfGearShifts2_3.RawValue - KeyDataA.E300keyData.NumOfGearShifts2_3.RawValue;
                    KeyFigureDifference.E300keyData.NumOfGearShifts2_3 = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfGearShifts2_3, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.NumOfGearShifts3_4.RawValue - KeyDataA.E300keyData.NumOfGearShifts3_4.RawValue;
                    KeyFigureDifference.E300keyData.NumOfGearShifts3_4 = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfGearShifts3_4, dDifferenceValue);
                    // Shifts per hour are weighted with drive time. Example: 20 at drive time 800
                    // and 10 at 500 give (16000 - 5000) / 300 ≈ 36.7.
                    dDifferenceValue = (KeyDataB.E300keyData.NumOfGearShiftsPerHour.RawValue * dDriveTimeB - KeyDataA.E300keyData.NumOfGearShiftsPerHour.RawValue * dDriveTimeA) / (dDriveTimeB - dDriveTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.NumOfGearShiftsPerHour.RawValue * dDriveTimeB / dDriveTimeB; }
                    KeyFigureDifference.E300keyData.NumOfGearShiftsPerHour = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumOfGearShiftsPerHour, dDifferenceValue);
                    // The retarder share is weighted with the standstill sum taken from bins 7 to
                    // 11 of field 7. Example: 0.2 at a sum of 500 in B and 0.1 at 200 in A give
                    // (100 - 20) / 300 ≈ 0.267.
                    dDifferenceValue = (KeyDataB.E300keyData.PartOfRetarderBraking.RawValue * dStandstillTimeB - KeyDataA.E300keyData.PartOfRetarderBraking.RawValue * dStandstillTimeA) / (dStandstillTimeB - dStandstillTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.PartOfRetarderBraking.RawValue * dStandstillTimeB / dStandstillTimeB; }
                    KeyFigureDifference.E300keyData.PartOfRetarderBraking = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.PartOfRetarderBraking, dDifferenceValue);
                    // Gear time shares are weighted with total time, not with drive time, so each
                    // share of the interval is taken relative to all of the time gained.
                    dDifferenceValue = (KeyDataB.E300keyData.PartOfDriveTime1Gear.RawValue * dTimeB - KeyDataA.E300keyData.PartOfDriveTime1Gear.RawValue * dTimeA) / (dTimeB - dTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.PartOfDriveTime1Gear.RawValue * dTimeB / dTimeB; }
                    KeyFigureDifference.E300keyData.PartOfDriveTime1Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.PartOfDriveTime1Gear, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.PartOfDriveTime2Gear.RawValue * dTimeB - KeyDataA.E300keyData.PartOfDriveTime2Gear.RawValue * dTimeA) / (dTimeB - dTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.PartOfDriveTime2Gear.RawValue * dTimeB / dTimeB; }
                    KeyFigureDifference.E300keyData.PartOfDriveTime2Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.PartOfDriveTime2Gear, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.PartOfDriveTime3Gear.RawValue * dTimeB - KeyDataA.E300keyData.PartOfDriveTime3Gear.RawValue * dTimeA) / (dTimeB - dTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.PartOfDriveTime3Gear.RawValue * dTimeB / dTimeB; }
                    KeyFigureDifference.E300keyData.PartOfDriveTime3Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.PartOfDriveTime3Gear, dDifferenceValue);
                    dDifferenceValue = (KeyDataB.E300keyData.PartOfDriveTime4Gear.RawValue * dTimeB - KeyDataA.E300keyData.PartOfDriveTime4Gear.RawValue * dTimeA) / (dTimeB - dTimeA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.PartOfDriveTime4Gear.RawValue * dTimeB / dTimeB; }
                    KeyFigureDifference.E300keyData.PartOfDriveTime4Gear = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.PartOfDriveTime4Gear, dDifferenceValue);
                    // This speed is weighted with the sum of bins 0 to 11 of field 7, formed above
                    // for each reading.
                    dDifferenceValue = (KeyDataB.E300keyData.AverageSpeedForwardEngaged.RawValue * dDriveDistanceInSecondsB - KeyDataA.E300keyData.AverageSpeedForwardEngaged.RawValue * dDriveDistanceInSecondsA) / (dDriveDistanceInSecondsB - dDriveDistanceInSecondsA);
                    if (dDifferenceValue < 0.00 || Double.IsInfinity(dDifferenceValue)) { dDifferenceValue = KeyDataB.E300keyData.AverageSpeedForwardEngaged.RawValue * dDriveDistanceInSecondsB / dDriveDistanceInSecondsB; }
                    KeyFigureDifference.E300keyData.AverageSpeedForwardEngaged = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageSpeedForwardEngaged, dDifferenceValue);
                    // Blocked brake point, fuel consumption and number of stops are counters and
                    // are simply subtracted.
                    dDifferenceValue = KeyDataB.E300keyData.BlockedBrakePoint.RawValue - KeyDataA.E300keyData.BlockedBrakePoint.RawValue;
                    KeyFigureDifference.E300keyData.BlockedBrakePoint = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.BlockedBrakePoint, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.TotalFuelConsumption.RawValue - KeyDataA.E300keyData.TotalFuelConsumption.RawValue;
                    KeyFigureDifference.E300keyData.TotalFuelConsumption = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.TotalFuelConsumption, dDifferenceValue);
                    dDifferenceValue = KeyDataB.E300keyData.NumberOfStops.RawValue - KeyDataA.E300keyData.NumberOfStops.RawValue;
                    KeyFigureDifference.E300keyData.NumberOfStops = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.NumberOfStops, dDifferenceValue);
                    // dMileageGlobal is the mileage gained. The SORT speed divides it by the time
                    // gained in a chosen set of histogram bins and multiplies by 360000. Which
                    // bins are used depends on whether field 80 exists in both readings.
                    Double dMileageGlobal    = dMileageB - dMileageA;
                    Double dRuntimeSumm2     = 0.0;
                    Int32  iAverageSpeedSORT = 0;
                    // Field 80, when present in both readings, supplies the time base from its
                    // bins 0 to 3.
                    if (RuntimeDataA.ContainsKey(80) && RuntimeDataB.ContainsKey(80))
                    {
                        dRuntimeSumm2 = 0.0;
                        dRuntimeSumm2 += (RuntimeDataB[80].Values[0, 0] - RuntimeDataA[80].Values[0, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[80].Values[1, 0] - RuntimeDataA[80].Values[1, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[80].Values[2, 0] - RuntimeDataA[80].Values[2, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[80].Values[3, 0] - RuntimeDataA[80].Values[3, 0]);
                        if (dRuntimeSumm2 > 0.00)
                        {
                            // Example: 500 mileage units over a runtime of 3,600,000 gives 500 *
                            // 360000 / 3600000 = 50. Convert.ToInt32 rounds half to even and
                            // throws OverflowException beyond Int32. That exception reaches the
                            // outer catch, and the method then returns an empty DIWAKeyFigues.
                            iAverageSpeedSORT = Convert.ToInt32(dMileageGlobal * 360000.0 / dRuntimeSumm2);
                            KeyFigureDifference.E300keyData.AverageSpeedSORT = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageSpeedSORT, iAverageSpeedSORT);
                        }
                        else
                        {
                            // Without any gained time no speed can be formed, so the figure is
                            // zeroed, given the text n.a and marked invalid.
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.DataIsValid = false;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.RawValue = 0.0;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.ScaledValue = 0.0;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.FormatedValue = "n.a";
                        }
                    }
                    else if (RuntimeDataA.ContainsKey(7) && RuntimeDataB.ContainsKey(7))
                    {
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[0, 0] - RuntimeDataA[7].Values[0, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[1, 0] - RuntimeDataA[7].Values[1, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[2, 0] - RuntimeDataA[7].Values[2, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[3, 0] - RuntimeDataA[7].Values[3, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[5, 0] - RuntimeDataA[7].Values[5, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[6, 0] - RuntimeDataA[7].Values[6, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[7, 0] - RuntimeDataA[7].Values[7, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[8, 0] - RuntimeDataA[7].Values[8, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[9, 0] - RuntimeDataA[7].Values[9, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[10, 0] - RuntimeDataA[7].Values[10, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[11, 0] - RuntimeDataA[7].Values[11, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[13, 0] - RuntimeDataA[7].Values[13, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[14, 0] - RuntimeDataA[7].Values[14, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[15, 0] - RuntimeDataA[7].Values[15, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[17, 0] - RuntimeDataA[7].Values[17, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[18, 0] - RuntimeDataA[7].Values[18, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[19, 0] - RuntimeDataA[7].Values[19, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[21, 0] - RuntimeDataA[7].Values[21, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[22, 0] - RuntimeDataA[7].Values[22, 0]);
                        dRuntimeSumm2 += (RuntimeDataB[7].Values[23, 0] - RuntimeDataA[7].Values[23, 0]);
                        if (dRuntimeSumm2 > 0.00)
                        {
                            // The rounding and overflow rules described for the field 80 branch
                            // apply here as well.
                            iAverageSpeedSORT = Convert.ToInt32(dMileageGlobal * 360000.0 / dRuntimeSumm2);
                            KeyFigureDifference.E300keyData.AverageSpeedSORT = CalculateDIWA5DifferenceKennzahl(KeyFigureDifference.E300keyData.AverageSpeedSORT, iAverageSpeedSORT);
                        }
                        else
                        {
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.DataIsValid = false;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.RawValue = 0.0;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.ScaledValue = 0.0;
                            KeyFigureDifference.E300keyData.AverageSpeedSORT.FormatedValue = "n.a";
                        }
                    }

                    RuntimeDataField oFakeRuntimeData = new RuntimeDataField();
                    // Header values are not differenced. Each one is read from reading B's raw
                    // field 0, in the row named by the ID of the template in the new result
                    // object, so the interval carries B's header values.
                    KeyFigureDifference.E300keyData.HeaderParameterVersionTyp = CalculateDIWA5KennzahlHeader(KeyFigureDifference.E300keyData.HeaderParameterVersionTyp, RuntimeDataB[0]);
                    KeyFigureDifference.E300keyData.HeaderParameterStartAddress = CalculateDIWA5KennzahlHeader(KeyFigureDifference.E300keyData.HeaderParameterStartAddress, RuntimeDataB[0]);
                    KeyFigureDifference.E300keyData.HeaderParameterAxisCorrectionValue = CalculateDIWA5KennzahlHeader(KeyFigureDifference.E300keyData.HeaderParameterAxisCorrectionValue, RuntimeDataB[0]);
                    KeyFigureDifference.E300keyData.HeaderParameterDynamicTireRadius = CalculateDIWA5KennzahlHeader(KeyFigureDifference.E300keyData.HeaderParameterDynamicTireRadius, RuntimeDataB[0]);
                    KeyFigureDifference.E300keyData.HeaderParameterCorrectionGearTransmissionRatio = CalculateDIWA5KennzahlHeader(KeyFigureDifference.E300keyData.HeaderParameterCorrectionGearTransmissionRatio, RuntimeDataB[0]);
                    // These header counters have no meaningful interval value. A copy of reading
                    // A's item keeps its identity (ID, validity) without touching reading A, and
                    // its values are then set to zeros and "n.a.".
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfNoCumulation = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.FormatedValue = "n.a.";
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfConsistence = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterTimeSlicesOfConsistence.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterTimeSlicesOfConsistence.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfConsistence.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfConsistence.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterTimeSlicesOfConsistence.FormatedValue = "n.a.";
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCycles = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterNumOfOperationCycles.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterNumOfOperationCycles.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCycles.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCycles.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue = "n.a.";
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCyclesHidden = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterNumOfOperationCyclesHidden.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterNumOfOperationCyclesHidden.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCyclesHidden.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCyclesHidden.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterNumOfOperationCyclesHidden.FormatedValue = "n.a.";
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoConsistence = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterReasonsForNoConsistence.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterReasonsForNoConsistence.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoConsistence.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoConsistence.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoConsistence.FormatedValue = "n.a.";
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoCumulation = new KeyFigureHeaderItem(KeyDataA.E300keyData.HeaderParameterReasonsForNoCumulation.ID) { DataIsValid = KeyDataA.E300keyData.HeaderParameterReasonsForNoCumulation.DataIsValid };
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoCumulation.RawValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoCumulation.ScaledValue = 0;
                    KeyFigureDifference.E300keyData.HeaderParameterReasonsForNoCumulation.FormatedValue = "n.a.";
                    // The E300 part and the whole object are flagged valid only here, after every
                    // figure above was assigned without an exception.
                    KeyFigureDifference.E300keyData.DataIsValid = true;
                    KeyFigureDifference.DataIsValid = true;
                    return KeyFigureDifference;
                }
                else
                {
                    // Any invalid input, and any exception, gives an empty DIWAKeyFigues; callers
                    // check its DataIsValid flags.
                    return new DIWAKeyFigues();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing dictionary key or a bin index beyond a
                // field's rows, is logged here. The partly filled KeyFigureDifference is then
                // discarded and the caller receives an empty DIWAKeyFigues.
                Logger logger = new Logger();
                logger.Log(ex);
				return new DIWAKeyFigues();
			}
		}
		
		/// <summary>
		/// Wraps an already computed difference into a new KeyFigure. Unit, type, ID and correction
		/// factor are copied from the template; then a temperature is converted, the value scaled and
		/// formatted. No correction factor is applied here, since both inputs were already
		/// corrected when they were read.
		/// </summary>
		private KeyFigure CalculateDIWA5DifferenceKennzahl(KeyFigure keyFigure, Double KeyFigureRawData)
		{
			try
			{
                // Negative differences are clamped to zero. Example: 120 - 150 = -30 is stored as
                // 0. NaN is not negative, so it passes through unchanged to the final validity
                // check.
                if (KeyFigureRawData < 0.00) KeyFigureRawData = 0.00;
                // A new KeyFigure is built, so the template passed in is only read and stays
                // unchanged.
                KeyFigure NewKeyFigure = new KeyFigure();

                NewKeyFigure.RawValue = KeyFigureRawData;
                NewKeyFigure.Unit = keyFigure.Unit;
                NewKeyFigure.Typ = keyFigure.Typ;
                NewKeyFigure.ID = keyFigure.ID;
                NewKeyFigure.CorrectionFactor = keyFigure.CorrectionFactor;

                // The unit setting is read on every call, so a change of the setting applies from
                // the next computed figure onward.
                ActualUnit = Settings.Instance.AllSettings.ApplicationSets.Unit;

                if (ActualUnit == Units.US)
                {
                    // Sentinel value passed to the converter. A returned value equal to it makes
                    // this method return an empty KeyFigure, which drops the unit, type and ID
                    // copied above.
                    double ErrorValue = -999999.0;

                    switch (NewKeyFigure.Unit)
                    {
                        // Mileage, speed and fuel differences come from figures that were already
                        // converted when they were read; only the temperatures, taken from the SI
                        // histograms, are converted here.
                        case KeyFigureUnit.Temperature:
                            NewKeyFigure.RawValue = Converter.UnitTransformations.TemperatureSI2US(NewKeyFigure.RawValue, ErrorValue);

                            if (NewKeyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;
                    }
                }

                // Scaling by type. DeziDot divides by ten, so 475 becomes 47.5 and the text 47.5
                // in the current culture's number format. Numeric uses Math.Round with its default
                // round-half-to-even rule, so 2.5 becomes 2. TimeSlices truncates toward zero
                // before GetTimeString formats the value. Any other type leaves ScaledValue and
                // FormatedValue at their defaults.
                switch (NewKeyFigure.Typ)
                {
                    case KeyFigureType.DeziDot:
                        NewKeyFigure.ScaledValue = NewKeyFigure.RawValue / 10.00;
                        NewKeyFigure.FormatedValue = NewKeyFigure.ScaledValue.ToString("N1");
                        break;

                    case KeyFigureType.Numeric:
                        NewKeyFigure.ScaledValue = Math.Round(NewKeyFigure.RawValue);
                        NewKeyFigure.FormatedValue = NewKeyFigure.ScaledValue.ToString("N0");
                        break;

                    case KeyFigureType.TimeSlices:
                        NewKeyFigure.ScaledValue = (long)NewKeyFigure.RawValue;
                        NewKeyFigure.FormatedValue = Converter.GetTimeString(Convert.ToInt64(NewKeyFigure.ScaledValue));
                        break;
                }

                // The label follows the same ActualUnit as the conversion above. Units that are
                // not listed leave FormatedUnit at its default.
                switch (keyFigure.Unit)
                {
                    case KeyFigureUnit.Empty:
                        NewKeyFigure.FormatedUnit = "";
                        break;

                    case KeyFigureUnit.Mileage:
                        if (ActualUnit == Units.US) NewKeyFigure.FormatedUnit = Unit_KilometerUS;
                        else NewKeyFigure.FormatedUnit = Unit_KilometerSI;
                        break;
                    case KeyFigureUnit.Speed:
                        if (ActualUnit == Units.US) NewKeyFigure.FormatedUnit = Unit_KilometerPerHourUS;
                        else NewKeyFigure.FormatedUnit = Unit_KilometerPerHourSI;
                        break;
                    case KeyFigureUnit.Litre:
                        if (ActualUnit == Units.US) NewKeyFigure.FormatedUnit = Unit_LiterUS;
                        else NewKeyFigure.FormatedUnit = Unit_LiterSI;
                        break;
                    case KeyFigureUnit.Percentage:
                        NewKeyFigure.FormatedUnit = Unit_Prozent;
                        break;
                    case KeyFigureUnit.Temperature:
                        if (ActualUnit == Units.US) NewKeyFigure.FormatedUnit = Unit_TempUS;
                        else NewKeyFigure.FormatedUnit = Unit_TempSI;
                        break;
                    case KeyFigureUnit.Time:
                        NewKeyFigure.FormatedUnit = Unit_Time;
                        break;

                }

                // This comparison is false only for NaN. A NaN raw value, for example from 0/0 in
                // the weighted averages, is therefore the only case this line marks invalid;
                // infinite values are flagged valid.
                if (NewKeyFigure.RawValue >= 0.0 || NewKeyFigure.RawValue <= 0.0) NewKeyFigure.DataIsValid = true; else NewKeyFigure.DataIsValid = false;
                return NewKeyFigure;
			}
			catch (Exception ex)
			{
				// Any exception is logged and replaced by an empty KeyFigure, so the caller's slot
				// loses its unit, type and ID.
				Logger logger = new Logger();
                logger.Log(ex);
                return new KeyFigure();
			}
        }

        /// <summary>
        /// When false, CalculateDIWA5Kennzahl and TotalTimeFromRuntime skip the correction factor
        /// for runtime versions below 7; figures of version 7 or higher are not corrected either
        /// way. Set it before computing figures, because figures already computed are not
        /// recalculated.
        /// </summary>
        public bool UseCorrectionFactors
        {
            get
            {
                return bUseCorrectionFactors;
            }
            set
            {
                bUseCorrectionFactors = value;
            }
        }


        /// <summary>
        /// Defaults to true, so correction factors apply until a caller turns them off.
        /// </summary>
        private bool bUseCorrectionFactors = true;

        /// <summary>
        /// Labels written into FormatedUnit. The variant ending in US is chosen when the unit
        /// setting is Units.US, the SI variant otherwise.
        /// </summary>
        private String Unit_TempSI = "°C";
        private String Unit_TempUS = "°F";
        private String Unit_KilometerSI = "km";
        private String Unit_KilometerUS = "mi";
        private String Unit_Prozent = "%";
        private String Unit_KilometerPerHourSI = "km/h";
        private String Unit_KilometerPerHourUS = "mph";
        private String Unit_LiterSI = "l";
        private String Unit_LiterUS = "US-Quart";
        private String Unit_Time = "h";


		/// <summary>
		/// No setup is done here. The unit setting is read only when figures are scaled.
		/// </summary>
		public KeyFigureManager()
		{
		}

		/// <summary>
		/// Builds the full figure set for one file. The E300 figures come from the first runtime
		/// data field. When the E200 data is valid, the E200 figures are derived using the raw axis
		/// correction and tire radius found in the E300 header. The E200 part of the returned
		/// object is always replaced by the separately computed one, so it is a new default when
		/// the E200 data is invalid.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(UDS_DIWA6_ECUFile dataObject)
		{
			try
			{			
				DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA5KeyFigures = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA3KeyFigures = new DIWAKeyFigues();
				
				// An invalid runtime block gives a new object with DataIsValid set to false and
				// nothing computed.
				if (dataObject.RuntimeData.DataIsValid)
				{
					dDIWA5KeyFigures = GetDIWA5KeyFigures(dataObject.RuntimeData.DataFields[0]);
				
					if (dataObject.RuntimeData.E200RuntimeData.DataIsValid)
					{
						// If the E300 header found the axis correction or tire radius out of
						// range, its RawValue is Constants.i32Error. GetDIWA3KeyFigures then
						// leaves its result empty instead of computing distances with that value.
						dDIWA3KeyFigures = GetDIWA3KeyFigures(dataObject.RuntimeData.E200RuntimeData, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterAxisCorrectionValue.RawValue, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterDynamicTireRadius.RawValue);
                    }
					
					dDIWAkeyFigues = dDIWA5KeyFigures;
					// The E300 result becomes the returned object, and only its E200 part is taken
					// from the separate E200 computation.
					dDIWAkeyFigues.E200keyData = dDIWA3KeyFigures.E200keyData;
				}
				else
				{
					dDIWAkeyFigues.DataIsValid = false;
				}
				
				return dDIWAkeyFigues;
			}
			catch (Exception ex)
			{
				// Exceptions, such as indexing DataFields when it has no entries, are logged and
				// give an empty result.
				objLogger.Log(ex);
				return new DIWAKeyFigues();
			}
		}

		/// <summary>
		/// Same steps as the DIWA6 overload above, for a KWP DIWA5H file.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA5H_ECUFile dataObject)
		{
			try
			{			
				DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA5KeyFigures = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA3KeyFigures = new DIWAKeyFigues();
				
				if (dataObject.RuntimeData.DataIsValid)
				{
					// GetDIWA5KeyFigures returns an empty object when field 0 has a nonzero ID, is
					// invalid or lacks a valid version header. The header values passed on to the
					// E200 step are then those of that empty object.
					dDIWA5KeyFigures = GetDIWA5KeyFigures(dataObject.RuntimeData.DataFields[0]);
					
					if (dataObject.RuntimeData.E200RuntimeData.DataIsValid)
					{
						dDIWA3KeyFigures = GetDIWA3KeyFigures(dataObject.RuntimeData.E200RuntimeData, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterAxisCorrectionValue.RawValue, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterDynamicTireRadius.RawValue);
                    }
					
					dDIWAkeyFigues = dDIWA5KeyFigures;
					dDIWAkeyFigues.E200keyData = dDIWA3KeyFigures.E200keyData;
				}
				else
				{
					dDIWAkeyFigues.DataIsValid = false;
				}
				
				return dDIWAkeyFigues;
			}
			catch (Exception ex)
			{
				objLogger.Log(ex);
				return new DIWAKeyFigues();
			}
		}

		/// <summary>
		/// Same steps as the DIWA6 overload, for a KWP DIWA5 file.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA5_ECUFile dataObject)
		{
			try
			{			
				DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA5KeyFigures = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA3KeyFigures = new DIWAKeyFigues();
				
				if (dataObject.RuntimeData.DataIsValid)
				{
					dDIWA5KeyFigures = GetDIWA5KeyFigures(dataObject.RuntimeData.DataFields[0]);
					
					if (dataObject.RuntimeData.E200RuntimeData.DataIsValid)
					{
						// The E200 step runs only when the E200 block flags itself valid;
						// otherwise dDIWA3KeyFigures stays new and its default E200 part is copied
						// below.
						dDIWA3KeyFigures = GetDIWA3KeyFigures(dataObject.RuntimeData.E200RuntimeData, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterAxisCorrectionValue.RawValue, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterDynamicTireRadius.RawValue);
                    }
					
					dDIWAkeyFigues = dDIWA5KeyFigures;
					dDIWAkeyFigues.E200keyData = dDIWA3KeyFigures.E200keyData;
				}
				else
				{
					dDIWAkeyFigues.DataIsValid = false;
				}
				
				return dDIWAkeyFigues;
			}
			catch (Exception ex)
			{
				objLogger.Log(ex);
				return new DIWAKeyFigues();
			}
		}

		/// <summary>
		/// Returns only the E300 figures of the first data field, with no E200 part. Unlike the
		/// overloads above this method has no try/catch, so an exception while indexing DataFields
		/// reaches the caller. GetDIWA5KeyFigures itself catches exceptions only inside its
		/// per-figure helpers.
		/// </summary>
		public DIWAKeyFigues GetAccCalculationData(KWP_DIWA5_ECURuntimeDataField runtimeData)
		{
			return GetDIWA5KeyFigures(runtimeData.DataFields[0]);
		}

		/// <summary>
		/// Same steps as the DIWA6 overload, for a KWP DIWA3 E310 file. The first data field again
		/// goes through the E300 path.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA3_E310_ECUFile dataObject)
		{
			try
			{			
				DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA5KeyFigures = new DIWAKeyFigues();
				DIWAKeyFigues dDIWA3KeyFigures = new DIWAKeyFigues();
				
				if (dataObject.RuntimeData.DataIsValid)
				{
					dDIWA5KeyFigures = GetDIWA5KeyFigures(dataObject.RuntimeData.DataFields[0]);
					
					if (dataObject.RuntimeData.E200RuntimeData.DataIsValid)
					{
						dDIWA3KeyFigures = GetDIWA3KeyFigures(dataObject.RuntimeData.E200RuntimeData, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterAxisCorrectionValue.RawValue, 
                                                              dDIWA5KeyFigures.E300keyData.HeaderParameterDynamicTireRadius.RawValue);
                    }
					
					dDIWAkeyFigues = dDIWA5KeyFigures;
					dDIWAkeyFigues.E200keyData = dDIWA3KeyFigures.E200keyData;
				}
				else
				{
					dDIWAkeyFigues.DataIsValid = false;
				}
				
				return dDIWAkeyFigues;
			}
			catch (Exception ex)
			{
				objLogger.Log(ex);
				return new DIWAKeyFigues();
			}
		}

		/// <summary>
		/// Chooses the computation by project type. DIWA_5, DIWA_5H, DIWA_3 and DIWA_6 all go to
		/// GetDIWA5KeyFigures with the same raw field. Any other type, including DIWA_3_E2, reaches
		/// the final return and gets an empty DIWAKeyFigues.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(RuntimeDataField KeyFigureRawData, 
                                               RuntimeDataField drvClasses, 
                                               ProjectTyp Typ)
		{
			switch (Typ)
			{
				case ProjectTyp.DIWA_5:
					return GetDIWA5KeyFigures(KeyFigureRawData);

				case ProjectTyp.DIWA_5H:
					return GetDIWA5KeyFigures(KeyFigureRawData);

				case ProjectTyp.DIWA_3:
					return GetDIWA5KeyFigures(KeyFigureRawData);

				case ProjectTyp.DIWA_6:
					return GetDIWA5KeyFigures(KeyFigureRawData);
			}
			
			return new DIWAKeyFigues();
		}
		
		/// <summary>
		/// Entry point for E200 data only. Only DIWA_3_E2 computes anything; every other type
		/// returns the new default object. The int geometry values widen to long for
		/// GetDIWA3KeyFigures, which checks them against the not-available and error constants.
		/// </summary>
		public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA3_E200_EcuRuntimeDataField KeyFigureRawData, 
                                               ProjectTyp Typ, int AxisCorrectionValue, 
                                               int DynamicTireRadius)
		{	
			try
			{			
				DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
				
				switch(Typ)
				{
					case ProjectTyp.DIWA_3_E2:
						dDIWAkeyFigues = GetDIWA3KeyFigures(KeyFigureRawData, AxisCorrectionValue, DynamicTireRadius);
						break;
				}
				
				return dDIWAkeyFigues;
			}
			catch (Exception ex)
			{
				objLogger.Log(ex);
				return new DIWAKeyFigues();
			}
		}

		/// <summary>
		/// Builds E300 figures from one raw field, which must have ID 0 and be valid. Header items
		/// are computed first because the runtime version among them decides whether
		/// CalculateDIWA5Kennzahl applies correction factors. Each figure is then read from the row
		/// named by its own ID.
		/// </summary>
		private DIWAKeyFigues GetDIWA5KeyFigures(RuntimeDataField KeyFigureRawData)
		{
			DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();
			int iRuntimeVersion = 0;
			
			if (KeyFigureRawData.ID != 0 || KeyFigureRawData.DataIsValid == false)
				return new DIWAKeyFigues();

            // Each header item is read from the row given by its template's ID. An item whose read
            // throws keeps its template unchanged, as CalculateDIWA5KennzahlHeader returns the
            // template in that case.
            dDIWAkeyFigues.E300keyData.HeaderParameterVersionTyp = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterVersionTyp, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterStartAddress = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterStartAddress, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterAxisCorrectionValue = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterAxisCorrectionValue, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterDynamicTireRadius = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterDynamicTireRadius, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterCorrectionGearTransmissionRatio = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterCorrectionGearTransmissionRatio, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterTimeSlicesOfNoCumulation = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterTimeSlicesOfNoCumulation, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterReasonsForNoCumulation = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterReasonsForNoCumulation, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterTimeSlicesOfConsistence = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterTimeSlicesOfConsistence, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterReasonsForNoConsistence = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterReasonsForNoConsistence, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterNumOfOperationCycles = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterNumOfOperationCycles, KeyFigureRawData);
            dDIWAkeyFigues.E300keyData.HeaderParameterNumOfOperationCyclesHidden = CalculateDIWA5KennzahlHeader(dDIWAkeyFigues.E300keyData.HeaderParameterNumOfOperationCyclesHidden, KeyFigureRawData);

			// Without a valid version header no figure is computed, and an empty object is
			// returned even though the other header items were already read.
			if (dDIWAkeyFigues.E300keyData.HeaderParameterVersionTyp.DataIsValid)
			{
                // The cast truncates the scaled value. Versions below 7 receive correction
                // factors, so a ScaledValue of 6.9 becomes 6 and is corrected, while 7 is not.
                iRuntimeVersion = (int)dDIWAkeyFigues.E300keyData.HeaderParameterVersionTyp.ScaledValue;
			}
			else
				return new DIWAKeyFigues();

            // Every figure is computed independently. A failure returns an empty KeyFigure for
            // that slot only, and the remaining figures are still computed.
            dDIWAkeyFigues.E300keyData.AverageSpeedForwardEngaged = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageSpeedForwardEngaged, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.AverageSpeedWithoutStops = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageSpeedWithoutStops, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.AverageSpeedWithStops = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageSpeedWithStops, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.AverageSpeedSORT = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageSpeedSORT, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.AverageTemperatureRetOil = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageTemperatureRetOil, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.AverageTemperatureTransOil = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.AverageTemperatureTransOil, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.BlockedBrakePoint = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.BlockedBrakePoint, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage1Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage1Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage2Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage2Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage3Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage3Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage4Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage4Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage5Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage5Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.Mileage6Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.Mileage6Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfBrakingsPerKm = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfBrakingsPerKm, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts1_2 = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts1_2, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts2_3 = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts2_3, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts3_4 = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts3_4, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts4_5 = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts4_5, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShifts5_6 = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShifts5_6, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfGearShiftsPerHour = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfGearShiftsPerHour, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfShiftingsPerKm = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfShiftingsPerKm, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumOfStopsPerKm = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumOfStopsPerKm, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime1Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime1Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime2Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime2Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime3Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime3Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime4Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime4Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime5Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime5Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfDriveTime6Gear = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfDriveTime6Gear, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.PartOfRetarderBraking = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.PartOfRetarderBraking, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.RatioBrakeTimeToDriveTime = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.RatioBrakeTimeToDriveTime, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.RatioCruiseTimeToDriveTime = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.RatioCruiseTimeToDriveTime, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.RatioDriveToStandstillTime = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.RatioDriveToStandstillTime, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.RatioLoadTimeToDriveTime = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.RatioLoadTimeToDriveTime, KeyFigureRawData,  iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.RetOilAgingIndex = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.RetOilAgingIndex, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.TotalFuelConsumption = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.TotalFuelConsumption, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.TotalMileage = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.TotalMileage, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.TotalTime = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.TotalTime, KeyFigureRawData, iRuntimeVersion);
            dDIWAkeyFigues.E300keyData.NumberOfStops = CalculateDIWA5Kennzahl(dDIWAkeyFigues.E300keyData.NumberOfStops, KeyFigureRawData, iRuntimeVersion);
                                                                              
            dDIWAkeyFigues.E300keyData.RuntimeVersion = iRuntimeVersion;
            // This path fills only the E300 part, so the E200 part is flagged invalid. The public
            // overloads replace E200keyData afterwards.
            dDIWAkeyFigues.E200keyData.DataIsValid = false;
            dDIWAkeyFigues.E300keyData.DataIsValid = true;
            dDIWAkeyFigues.DataIsValid = true;
			return dDIWAkeyFigues;
		}

        /// <summary>
        /// Derives total time by adding column 0 of every row of drvClasses. For runtime versions
        /// below 7, with UseCorrectionFactors on, it applies the template's correction factor, and
        /// then truncates the result for display. Example: rows 100, 200 and 300 with factor 1.5
        /// and version 6 give 900. The passed KeyFigure is modified and returned; a null or invalid
        /// field gives an empty KeyFigure instead.
        /// </summary>
        private KeyFigure TotalTimeFromRuntime(KeyFigure totalTime, RuntimeDataField drvClasses, int runtimeVersion)
        {
            double TotalRuntime = 0;
            
            #region RawValue Total time
            if (drvClasses == null || drvClasses.DataIsValid == false)
                return new KeyFigure();

            for (int i = 0; i < drvClasses.Values.GetLength(0); i++)
            {
                TotalRuntime += drvClasses.Values[i, 0];
            }

            if (runtimeVersion < 7 && UseCorrectionFactors)
            {
                TotalRuntime *= totalTime.CorrectionFactor;
            }

            totalTime.RawValue = TotalRuntime;
            #endregion

            #region Scaling Total time
            // The long cast truncates toward zero, so 899.9 is displayed as 899, while RawValue
            // keeps the fraction.
            totalTime.ScaledValue = (long)totalTime.RawValue;
            totalTime.FormatedValue = Converter.GetTimeString((long)totalTime.ScaledValue);
            totalTime.FormatedUnit = Unit_Time;
            totalTime.DataIsValid = true;
            #endregion

            return totalTime;
        }

        /// <summary>
        /// Reads one header value from column 0 of the row equal to the template's ID and formats
        /// it according to that ID. The returned item is a new object built with the parameterless
        /// constructor, so the template supplies only the ID used for the lookup. If the row does
        /// not exist or formatting throws, the exception is logged and the template itself is
        /// returned unchanged.
        /// </summary>
        private KeyFigureHeaderItem CalculateDIWA5KennzahlHeader(KeyFigureHeaderItem keyFigureItem, RuntimeDataField KeyFigureRawData)
        {
            try
            {
                KeyFigureHeaderItem keyFigureHeaderItem = new KeyFigureHeaderItem();
                long lTemp;

                switch (keyFigureItem.ID)
                {
                    #region Hardware-Version
                    case 0:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue / 65535;
                        keyFigureHeaderItem.FormatedValue = (keyFigureHeaderItem.RawValue / 65535).ToString();
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region Software-Version
                    // IDs 1, 6 and 8 are shown in hexadecimal text with a 0x prefix and eight
                    // digits.
                    case 1:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = "0x" + keyFigureHeaderItem.ScaledValue.ToString("X8");
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region VersionTyp
                    case 2:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = keyFigureHeaderItem.ScaledValue.ToString("N0");
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region AxisCorrectionValue
                    // IDs 3 and 4 accept values from 200 to 1000 inclusive. Example: 150 stores
                    // Constants.i32Error as raw and scaled value, Constants.strError as text and
                    // DataIsValid false; 500 is kept and shown as 500. GetDIWA3KeyFigures tests
                    // for this error value before using the value as a divisor or factor.
                    case 3:
                        lTemp = KeyFigureRawData.Values[keyFigureItem.ID, 0];

                        if (lTemp < 200L || lTemp > 1000L)
                        {
                            keyFigureHeaderItem.RawValue = Constants.i32Error;
                            keyFigureHeaderItem.ScaledValue = Constants.i32Error;
                            keyFigureHeaderItem.FormatedValue = Constants.strError;

                            keyFigureHeaderItem.DataIsValid = false;
                        }
                        else
                        {
                            keyFigureHeaderItem.RawValue = lTemp;
                            keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                            keyFigureHeaderItem.FormatedValue = keyFigureHeaderItem.ScaledValue.ToString("N0");

                            keyFigureHeaderItem.DataIsValid = true;
                        }
                        break;
                    #endregion

                    #region DynamicTireRadius
                    case 4:
                        lTemp = KeyFigureRawData.Values[keyFigureItem.ID, 0];

                        if (lTemp < 200L || lTemp > 1000L)
                        {
                            keyFigureHeaderItem.RawValue = Constants.i32Error;
                            keyFigureHeaderItem.ScaledValue = Constants.i32Error;
                            keyFigureHeaderItem.FormatedValue = Constants.strError;

                            keyFigureHeaderItem.DataIsValid = false;
                        }
                        else
                        {
                            keyFigureHeaderItem.RawValue = lTemp;
                            keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                            keyFigureHeaderItem.FormatedValue = keyFigureHeaderItem.ScaledValue.ToString("N0");

                            keyFigureHeaderItem.DataIsValid = true;
                        }
                        break;
                    #endregion

                    #region KorrekturfaktorGetriebeUebersetzung
                    // IDs 5 and 7 are shown as text produced by GetTimeString.
                    case 5:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = Converter.GetTimeString(keyFigureHeaderItem.ScaledValue);
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region ZeitscheibenOhneKummulation
                    case 6:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = "0x" + keyFigureHeaderItem.ScaledValue.ToString("X8");
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region ZeitscheibenOhneKonsistenz
                    case 7:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = Converter.GetTimeString(keyFigureHeaderItem.ScaledValue);
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    #region GruendeOhneKummulation
                    case 8:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = "0x" + keyFigureHeaderItem.ScaledValue.ToString("X8");
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                    #endregion

                    // Any other ID is shown as a whole number with group separators in the current
                    // culture.
                    default:
                        keyFigureHeaderItem.RawValue = KeyFigureRawData.Values[keyFigureItem.ID, 0];
                        keyFigureHeaderItem.ScaledValue = keyFigureHeaderItem.RawValue;
                        keyFigureHeaderItem.FormatedValue = keyFigureHeaderItem.ScaledValue.ToString("N0");
                        keyFigureHeaderItem.DataIsValid = true;
                        break;
                }

                return keyFigureHeaderItem;
            }
            catch (Exception ex)
            {
                // Returning the template keeps its ID, so a failed read leaves the slot with its
                // identity and prior values.
                objLogger.Log(ex);
                return keyFigureItem;
            }
        }
		
		/// <summary>
		/// Reads one E300 figure from its row, applies the correction factor when needed, converts
		/// it to US units when that setting is active, then scales, formats and labels it. The
		/// passed template is modified in place and returned. Empty KeyFigure objects are returned
		/// for a null or invalid field, an ID beyond the rows, a failed conversion or an exception.
		/// </summary>
		private KeyFigure CalculateDIWA5Kennzahl(KeyFigure keyFigure, RuntimeDataField KeyFigureRawData, int RuntimeVersion)
		{
			try
			{
				// A null or invalid field gives an empty KeyFigure, which loses the template's ID,
				// unit and type.
				if (KeyFigureRawData == null || KeyFigureRawData.DataIsValid == false) return new KeyFigure();

				// An ID past the last row gives an empty figure instead of an index exception.
				// Example: with 40 rows, IDs 0 to 39 are read and ID 40 is not.
				if (KeyFigureRawData.Values.GetLength(0) < keyFigure.ID + 1) return new KeyFigure();

				#region Save RawValue
				keyFigure.RawValue = KeyFigureRawData.Values[keyFigure.ID, 0];

                // Example: a raw value of 1000 with a factor of 1.2 becomes 1200.
                if (RuntimeVersion < 7 && UseCorrectionFactors)
                {
                    keyFigure.RawValue = keyFigure.RawValue * keyFigure.CorrectionFactor;

                    // The lower limit of 800 applies to the corrected temperature and only on this
                    // path. The figure comes back with the corrected RawValue, DataIsValid false,
                    // and no scaled value, text or unit set in this call. For version 7 and above,
                    // or with corrections off, a low temperature is accepted.
                    if (keyFigure.Unit == KeyFigureUnit.Temperature)
                    {
                        if (keyFigure.RawValue < 800) // 80°C
                        {
                            keyFigure.DataIsValid = false;
                            return keyFigure;
                        }
                    }
                }

                #endregion

				#region Convert Unit-System
                // Differences of these figures are not converted again. A converter failure
                // replaces the figure with an empty one.
                ActualUnit = Settings.Instance.AllSettings.ApplicationSets.Unit;

                if (ActualUnit == Units.US)
                {
                    double ErrorValue = -999999.0;

                    switch (keyFigure.Unit)
                    {
                        case KeyFigureUnit.Mileage:
                            keyFigure.RawValue = Converter.UnitTransformations.MileageSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;

                        case KeyFigureUnit.Speed:
                            keyFigure.RawValue = Converter.UnitTransformations.SpeedSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;

                        case KeyFigureUnit.Litre:
                            keyFigure.RawValue = Converter.UnitTransformations.LitreSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;
                        case KeyFigureUnit.Temperature:
                            keyFigure.RawValue = Converter.UnitTransformations.TemperatureSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;
                    }
                }
				#endregion
				
				#region Scaling
                // Scaling follows the same rules as in CalculateDIWA5DifferenceKennzahl, but after
                // the conversion, so values in US units are scaled in their converted form.
                switch (keyFigure.Typ)
                {
                    case KeyFigureType.DeziDot:
                        keyFigure.ScaledValue = keyFigure.RawValue / 10.00;
                        keyFigure.FormatedValue = keyFigure.ScaledValue.ToString("N1");
                        break;

                    case KeyFigureType.Numeric:
                        keyFigure.ScaledValue = Math.Round(keyFigure.RawValue);
                        keyFigure.FormatedValue = keyFigure.ScaledValue.ToString("N0");
                        break;

                    case KeyFigureType.TimeSlices:
                        keyFigure.ScaledValue = (long)keyFigure.RawValue;
                        keyFigure.FormatedValue = Converter.GetTimeString(Convert.ToInt64(keyFigure.ScaledValue));
                        break;
                }
				#endregion

				#region FormatUnit
                switch (keyFigure.Unit)
                {
                    case KeyFigureUnit.Empty:
                        keyFigure.FormatedUnit = "";
                        break;

                    case KeyFigureUnit.Mileage:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_KilometerUS;
                        else keyFigure.FormatedUnit = Unit_KilometerSI;
                        break;
                    case KeyFigureUnit.Speed:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_KilometerPerHourUS;
                        else keyFigure.FormatedUnit = Unit_KilometerPerHourSI;
                        break;
                    case KeyFigureUnit.Litre:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_LiterUS;
                        else keyFigure.FormatedUnit = Unit_LiterSI;
                        break;
                    case KeyFigureUnit.Percentage:
                        keyFigure.FormatedUnit = Unit_Prozent;
                        break;
                    case KeyFigureUnit.Temperature:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_TempUS;
                        else keyFigure.FormatedUnit = Unit_TempSI;
                        break;
                    case KeyFigureUnit.Time:
                        keyFigure.FormatedUnit = Unit_Time;
                        break;

                }
				#endregion

                // Reaching this line always marks the figure valid, whatever the raw value is;
                // only the early exits above produce other results.
                keyFigure.DataIsValid = true;
				return keyFigure;
			}
			catch (Exception ex)
			{
				objLogger.Log(ex);
				return new KeyFigure();
			}
        }

		/// <summary>
		/// Derives E200 figures from the numbered data fields of the E200 block. Distances come
		/// from a count in field 4, or in fields 59 to 62 per gear, converted to length as 2π times
		/// tire radius divided by axis correction, then divided by 1000. Per-km rates divide by
		/// total mileage, shares divide by summed times, and each average speed divides by a
		/// different time sum. Result flags are set only when the block, both geometry values and
		/// field 1 are valid; otherwise the default object is returned.
		/// </summary>
		private DIWAKeyFigues GetDIWA3KeyFigures(KWP_DIWA3_E200_EcuRuntimeDataField KeyFigureRawData, 
                                                 long AxisCorrectionValue, 
                                                 long DynamicTireRadius)
		{
			DIWAKeyFigues dDIWAkeyFigues = new DIWAKeyFigues();

			if (KeyFigureRawData.DataIsValid)
			{
				// Both geometry values must be available and not the error the header stores for a
				// value out of range, because every distance below divides by the axis correction
				// and multiplies by the tire radius.
				if (AxisCorrectionValue != Constants.i32NotAvailable && AxisCorrectionValue != Constants.i32Error)
				{
					if (DynamicTireRadius != Constants.i32NotAvailable && DynamicTireRadius != Constants.i32Error)
					{
						// Field 1 is the base of total time and of most time figures below, so
						// nothing is computed without it.
						if (KeyFigureRawData.DataFields[1].DataIsValid)
						{
                            // The geometry values used for the distances are stored in the E200
                            // header items as raw value, scaled value and text.
                            dDIWAkeyFigues.E200keyData.HeaderParameterAxisCorrectionValue.DataIsValid = true;
                            dDIWAkeyFigues.E200keyData.HeaderParameterAxisCorrectionValue.RawValue = AxisCorrectionValue;
                            dDIWAkeyFigues.E200keyData.HeaderParameterAxisCorrectionValue.ScaledValue = AxisCorrectionValue;
                            dDIWAkeyFigues.E200keyData.HeaderParameterAxisCorrectionValue.FormatedValue = AxisCorrectionValue.ToString();
                            dDIWAkeyFigues.E200keyData.HeaderParameterDynamicTireRadius.DataIsValid = true;
                            dDIWAkeyFigues.E200keyData.HeaderParameterDynamicTireRadius.RawValue = DynamicTireRadius;
                            dDIWAkeyFigues.E200keyData.HeaderParameterDynamicTireRadius.ScaledValue = DynamicTireRadius;
                            dDIWAkeyFigues.E200keyData.HeaderParameterDynamicTireRadius.FormatedValue = DynamicTireRadius.ToString();

                            #region Betriebszeit
                            // Total time is field 1 multiplied by 10. Example: 3600 becomes 36000
                            // before scaling.
                            dDIWAkeyFigues.E200keyData.TotalTime.RawValue = KeyFigureRawData.DataFields[1].Value * 10;
                            dDIWAkeyFigues.E200keyData.TotalTime = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.TotalTime);
                            #endregion

                            // The multiplier is 1, so it leaves every distance below unchanged.
                            double MultipliplicationForCorrection = 1;

                            if (KeyFigureRawData.DataFields[4].DataIsValid)
                            {
                                #region Gesamtstrecke
                                // Example: field 4 = 1000 with radius 500 and axis correction 500
                                // gives 2π * 1000 * 500 / 500 = 6283.19, which becomes 6.28 after
                                // the division by 1000.
                                dDIWAkeyFigues.E200keyData.TotalMileage.RawValue = (2.0 * Math.PI * KeyFigureRawData.DataFields[4].Value) * DynamicTireRadius * MultipliplicationForCorrection / AxisCorrectionValue;
                                dDIWAkeyFigues.E200keyData.TotalMileage.RawValue = dDIWAkeyFigues.E200keyData.TotalMileage.RawValue / 1000.0;
                                // Kept in km for the average speeds, which are converted on their own.
                                double TotalMileageKm = dDIWAkeyFigues.E200keyData.TotalMileage.RawValue;
                                // ScaleDIWA3Kennzahl converts to US units when that setting is
                                // active. From here on TotalMileage.RawValue may be in the
                                // converted unit. The per-km rates below divide by that value,
                                // while the average speeds use TotalMileageKm.
                                dDIWAkeyFigues.E200keyData.TotalMileage = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.TotalMileage);
                                #endregion

                                #region Gangstrecken
                                // The per-gear distances use the same formula and require all four
                                // fields 59 to 62 to be valid; single gears are not computed on
                                // their own.
                                if (KeyFigureRawData.DataFields[59].DataIsValid && KeyFigureRawData.DataFields[60].DataIsValid && KeyFigureRawData.DataFields[61].DataIsValid && KeyFigureRawData.DataFields[62].DataIsValid)
                                {
                                    dDIWAkeyFigues.E200keyData.Mileage1Gear.RawValue = (2.0 * Math.PI * KeyFigureRawData.DataFields[59].Value) * DynamicTireRadius * MultipliplicationForCorrection / AxisCorrectionValue;
                                    dDIWAkeyFigues.E200keyData.Mileage1Gear.RawValue = dDIWAkeyFigues.E200keyData.Mileage1Gear.RawValue / 1000.0;
                                    dDIWAkeyFigues.E200keyData.Mileage1Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.Mileage1Gear);

                                    dDIWAkeyFigues.E200keyData.Mileage2Gear.RawValue = (2.0 * Math.PI * KeyFigureRawData.DataFields[60].Value) * DynamicTireRadius * MultipliplicationForCorrection / AxisCorrectionValue;
                                    dDIWAkeyFigues.E200keyData.Mileage2Gear.RawValue = dDIWAkeyFigues.E200keyData.Mileage2Gear.RawValue / 1000.0;
                                    dDIWAkeyFigues.E200keyData.Mileage2Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.Mileage2Gear);

                                    dDIWAkeyFigues.E200keyData.Mileage3Gear.RawValue = (2.0 * Math.PI * KeyFigureRawData.DataFields[61].Value) * DynamicTireRadius * MultipliplicationForCorrection / AxisCorrectionValue;
                                    dDIWAkeyFigues.E200keyData.Mileage3Gear.RawValue = dDIWAkeyFigues.E200keyData.Mileage3Gear.RawValue / 1000.0;
                                    dDIWAkeyFigues.E200keyData.Mileage3Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.Mileage3Gear);

                                    dDIWAkeyFigues.E200keyData.Mileage4Gear.RawValue = (2.0 * Math.PI * KeyFigureRawData.DataFields[62].Value) * DynamicTireRadius * MultipliplicationForCorrection / AxisCorrectionValue;
                                    dDIWAkeyFigues.E200keyData.Mileage4Gear.RawValue = dDIWAkeyFigues.E200keyData.Mileage4Gear.RawValue / 1000.0;
                                    dDIWAkeyFigues.E200keyData.Mileage4Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.Mileage4Gear);
                                }
                                #endregion

                                #region Stopschrittstellungen pro km

                                if (KeyFigureRawData.DataFields[13].DataIsValid)
                                {
                                    // Example: 50 in field 13 over a mileage of 100 gives 10 * 0.5
                                    // = 5. A zero mileage gives an infinite or NaN raw value
                                    // rather than an exception, because the division is floating
                                    // point.
                                    dDIWAkeyFigues.E200keyData.NumOfStopsPerKm.RawValue = 10 * (KeyFigureRawData.DataFields[13].Value / dDIWAkeyFigues.E200keyData.TotalMileage.RawValue);
                                    dDIWAkeyFigues.E200keyData.NumOfStopsPerKm = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfStopsPerKm);
                                }
                                #endregion

                                #region Bremsschaltungen pro km

                                if (KeyFigureRawData.DataFields[53].DataIsValid && KeyFigureRawData.DataFields[54].DataIsValid && KeyFigureRawData.DataFields[55].DataIsValid && KeyFigureRawData.DataFields[56].DataIsValid && KeyFigureRawData.DataFields[57].DataIsValid && KeyFigureRawData.DataFields[58].DataIsValid)
                                {
                                    // The braking rate adds fields 53 to 58 and requires all six
                                    // to be valid. Example: a sum of 30 over a mileage of 100
                                    // gives 3.
                                    double BrakeingsPerKm = KeyFigureRawData.DataFields[53].Value + KeyFigureRawData.DataFields[54].Value + KeyFigureRawData.DataFields[55].Value + KeyFigureRawData.DataFields[56].Value + KeyFigureRawData.DataFields[57].Value + KeyFigureRawData.DataFields[58].Value;
                                    dDIWAkeyFigues.E200keyData.NumOfBrakingsPerKm.RawValue = 10 * (BrakeingsPerKm / dDIWAkeyFigues.E200keyData.TotalMileage.RawValue);
                                    dDIWAkeyFigues.E200keyData.NumOfBrakingsPerKm = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfBrakingsPerKm);
                                }

                                #endregion
                                
                                #region Schaltungen pro km

                                if (KeyFigureRawData.DataFields[13].DataIsValid && KeyFigureRawData.DataFields[14].DataIsValid && KeyFigureRawData.DataFields[15].DataIsValid && KeyFigureRawData.DataFields[16].DataIsValid)
                                {
                                    // Shifts per km add fields 13 to 16 and double the sum.
                                    // Example: a sum of 25 over a mileage of 100 gives 10 * 50 /
                                    // 100 = 5.
                                    double ShiftingsPerKm = KeyFigureRawData.DataFields[13].Value + KeyFigureRawData.DataFields[14].Value + KeyFigureRawData.DataFields[15].Value + KeyFigureRawData.DataFields[16].Value;
                                    ShiftingsPerKm *= 2;
                                    dDIWAkeyFigues.E200keyData.NumOfShiftingsPerKm.RawValue = 10 * (ShiftingsPerKm / dDIWAkeyFigues.E200keyData.TotalMileage.RawValue);
                                    dDIWAkeyFigues.E200keyData.NumOfShiftingsPerKm = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfShiftingsPerKm);
                                }
                                #endregion

                                #region Quote Fahren/Stand

                                if (KeyFigureRawData.DataFields[2].DataIsValid && KeyFigureRawData.DataFields[1].DataIsValid)
                                {
                                    // Drive time is field 1 minus field 2. Example: 1000 and 250
                                    // give a raw value of 750 / 250 * 100 = 300, the text 75.0 /
                                    // 25.0 and a scaled value of 75. This figure does not pass
                                    // through ScaleDIWA3Kennzahl, so it gets no unit conversion
                                    // and no scaling by type. A field 2 of zero gives an infinite
                                    // raw value.
                                    double DriveTime = KeyFigureRawData.DataFields[1].Value - KeyFigureRawData.DataFields[2].Value;
                                    double StandstillTime = KeyFigureRawData.DataFields[2].Value;
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.RawValue = DriveTime / KeyFigureRawData.DataFields[2].Value;
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.RawValue = dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.RawValue * 100;
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.FormatedUnit = "%";
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.FormatedValue = (100 * (DriveTime / KeyFigureRawData.DataFields[1].Value)).ToString("N1") + " / " + (100 * (StandstillTime / KeyFigureRawData.DataFields[1].Value)).ToString("N1");
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.ScaledValue = 100 * (DriveTime / KeyFigureRawData.DataFields[1].Value);
                                    dDIWAkeyFigues.E200keyData.RatioDriveToStandstillTime.DataIsValid = true;
                                    // Drive time is multiplied by 10, the same factor applied to
                                    // total time above.
                                    dDIWAkeyFigues.E200keyData.DriveTime_x100ms.RawValue = DriveTime * 10;
                                    dDIWAkeyFigues.E200keyData.DriveTime_x100ms = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.DriveTime_x100ms);
                                }
                                #endregion

                                #region Schaltungen in Stunden

                                if (KeyFigureRawData.DataFields[1].DataIsValid && KeyFigureRawData.DataFields[2].DataIsValid && KeyFigureRawData.DataFields[13].DataIsValid && KeyFigureRawData.DataFields[14].DataIsValid && KeyFigureRawData.DataFields[15].DataIsValid && KeyFigureRawData.DataFields[16].DataIsValid)
                                {
                                    // Example: 100 shifts in fields 13 to 16 over a drive time of
                                    // 36000 give 100 / 10 * 20 = 200 per hour, and NumOfGearShifts
                                    // becomes 100 * 2 = 200.
                                    double DriveTime = KeyFigureRawData.DataFields[1].Value - KeyFigureRawData.DataFields[2].Value;
                                    double Shiftings = KeyFigureRawData.DataFields[13].Value + KeyFigureRawData.DataFields[14].Value + KeyFigureRawData.DataFields[15].Value + KeyFigureRawData.DataFields[16].Value;

                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts.RawValue = Shiftings * 2;
                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfGearShifts);

                                    // The single gear pairs take fields 14, 15 and 16 unchanged,
                                    // while field 13 counts only in the totals.
                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts1_2.RawValue = KeyFigureRawData.DataFields[14].Value;
                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts1_2 = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfGearShifts1_2);

                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts2_3.RawValue = KeyFigureRawData.DataFields[15].Value;
                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts2_3 = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfGearShifts2_3);

                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts3_4.RawValue = KeyFigureRawData.DataFields[16].Value;
                                    dDIWAkeyFigues.E200keyData.NumOfGearShifts3_4 = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfGearShifts3_4);

                                    dDIWAkeyFigues.E200keyData.NumOfGearShiftsPerHour.RawValue = Shiftings / (DriveTime / 3600.0);
                                    dDIWAkeyFigues.E200keyData.NumOfGearShiftsPerHour.RawValue = dDIWAkeyFigues.E200keyData.NumOfGearShiftsPerHour.RawValue * 20;
                                    dDIWAkeyFigues.E200keyData.NumOfGearShiftsPerHour = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.NumOfGearShiftsPerHour);
                                }
                                #endregion

                                #region Gangzeitenanteil

                                if (KeyFigureRawData.DataFields[6].DataIsValid && KeyFigureRawData.DataFields[7].DataIsValid && KeyFigureRawData.DataFields[8].DataIsValid && KeyFigureRawData.DataFields[9].DataIsValid && KeyFigureRawData.DataFields[1].DataIsValid && KeyFigureRawData.DataFields[2].DataIsValid)
                                {
                                    // Each share is per thousand of the sum of fields 5 to 12.
                                    // Example: field 6 = 250 with a sum of 1000 gives 250. A zero
                                    // sum gives NaN.
                                    double DriveTime = KeyFigureRawData.DataFields[5].Value + KeyFigureRawData.DataFields[6].Value + KeyFigureRawData.DataFields[7].Value + KeyFigureRawData.DataFields[8].Value + KeyFigureRawData.DataFields[9].Value + KeyFigureRawData.DataFields[10].Value + KeyFigureRawData.DataFields[11].Value + KeyFigureRawData.DataFields[12].Value;

                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime1Gear.RawValue = 1000 * (KeyFigureRawData.DataFields[6].Value / DriveTime);
                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime1Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.PartOfDriveTime1Gear);


                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime2Gear.RawValue = 1000 * (KeyFigureRawData.DataFields[7].Value / DriveTime);
                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime2Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.PartOfDriveTime2Gear);


                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime3Gear.RawValue = 1000 * (KeyFigureRawData.DataFields[8].Value / DriveTime);
                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime3Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.PartOfDriveTime3Gear);


                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime4Gear.RawValue = 1000 * (KeyFigureRawData.DataFields[9].Value / DriveTime);
                                    dDIWAkeyFigues.E200keyData.PartOfDriveTime4Gear = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.PartOfDriveTime4Gear);
                                }

                                #endregion

                                #region Average Speed

                                if (KeyFigureRawData.DataFields[1].DataIsValid && KeyFigureRawData.DataFields[5].DataIsValid && KeyFigureRawData.DataFields[6].DataIsValid && KeyFigureRawData.DataFields[7].DataIsValid && KeyFigureRawData.DataFields[8].DataIsValid && KeyFigureRawData.DataFields[9].DataIsValid && KeyFigureRawData.DataFields[10].DataIsValid && dDIWAkeyFigues.E200keyData.TotalMileage.DataIsValid)
                                {
                                    // Each average speed divides total mileage in km by a different
                                    // set of time fields and multiplies by 36000. Example: mileage 50
                                    // over time 36000 gives 50.
                                    double TimeSORT = KeyFigureRawData.DataFields[28].Value + KeyFigureRawData.DataFields[29].Value + KeyFigureRawData.DataFields[30].Value + KeyFigureRawData.DataFields[31].Value;
                                    // TimeMSO is field 1, TimeWS is field 1 minus field 2, TimeMSI
                                    // is fields 6 to 9, TimeOhC is fields 5 to 9, and TimeSORT is
                                    // fields 28 to 31.
                                    double TimeOhC = KeyFigureRawData.DataFields[5].Value + KeyFigureRawData.DataFields[6].Value + KeyFigureRawData.DataFields[7].Value + KeyFigureRawData.DataFields[8].Value + KeyFigureRawData.DataFields[9].Value;
                                    double TimeWS = KeyFigureRawData.DataFields[1].Value - KeyFigureRawData.DataFields[2].Value;
                                    double TimeWoS = KeyFigureRawData.DataFields[6].Value + KeyFigureRawData.DataFields[7].Value + KeyFigureRawData.DataFields[8].Value + KeyFigureRawData.DataFields[9].Value + KeyFigureRawData.DataFields[10].Value;
                                    double TimeMSO = KeyFigureRawData.DataFields[1].Value;
                                    double TimeMSI = KeyFigureRawData.DataFields[6].Value + KeyFigureRawData.DataFields[7].Value + KeyFigureRawData.DataFields[8].Value + KeyFigureRawData.DataFields[9].Value;

                                    // TotalMileageKm keeps the speed computation in km;
                                    // ScaleDIWA3Kennzahl then converts the speed itself when US
                                    // units are set.
                                    dDIWAkeyFigues.E200keyData.AverageSpeedWithStops.RawValue = TotalMileageKm / TimeMSO * 36000.0;
                                    dDIWAkeyFigues.E200keyData.AverageSpeedWithStops = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageSpeedWithStops);

                                    dDIWAkeyFigues.E200keyData.AverageSpeedWithoutStops.RawValue = TotalMileageKm / TimeWS * 36000.0;
                                    dDIWAkeyFigues.E200keyData.AverageSpeedWithoutStops = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageSpeedWithoutStops);

                                    dDIWAkeyFigues.E200keyData.AverageSpeedForwardEngaged.RawValue = TotalMileageKm / TimeMSI * 36000.0;
                                    dDIWAkeyFigues.E200keyData.AverageSpeedForwardEngaged = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageSpeedForwardEngaged);

                                    dDIWAkeyFigues.E200keyData.AverageSpeed.RawValue = TotalMileageKm / TimeOhC * 36000.0;
                                    dDIWAkeyFigues.E200keyData.AverageSpeed = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageSpeed);

                                    dDIWAkeyFigues.E200keyData.AverageSpeedSORT.RawValue = TotalMileageKm / TimeSORT * 36000.0;
                                    dDIWAkeyFigues.E200keyData.AverageSpeedSORT = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageSpeedSORT);
                                }

                                #endregion
                            }

                            // This block does not depend on field 4, so it runs even without
                            // distances. The weights are 2.5 for field 32 and then 5.5 to 15.5 in
                            // steps of 1 for fields 33 to 43. The weighted sum is divided by total
                            // time, which is field 1 times 10, and multiplied by 1000. Example:
                            // only field 35 = 3600 with a total time of 36000 gives 7.5 * 3600 /
                            // 36000 * 1000 = 750.
                            if (KeyFigureRawData.DataFields[32].DataIsValid && KeyFigureRawData.DataFields[33].DataIsValid && KeyFigureRawData.DataFields[34].DataIsValid && KeyFigureRawData.DataFields[35].DataIsValid && KeyFigureRawData.DataFields[36].DataIsValid && KeyFigureRawData.DataFields[37].DataIsValid && KeyFigureRawData.DataFields[38].DataIsValid && KeyFigureRawData.DataFields[39].DataIsValid && KeyFigureRawData.DataFields[40].DataIsValid && KeyFigureRawData.DataFields[41].DataIsValid && KeyFigureRawData.DataFields[42].DataIsValid && KeyFigureRawData.DataFields[43].DataIsValid && KeyFigureRawData.DataFields[44].DataIsValid)
                            {
                                dDIWAkeyFigues.E200keyData.AverageTemperatureTransOil.RawValue = ((KeyFigureRawData.DataFields[32].Value * 2.5) + (KeyFigureRawData.DataFields[33].Value * 5.5) + (KeyFigureRawData.DataFields[34].Value * 6.5) + (KeyFigureRawData.DataFields[35].Value * 7.5) + (KeyFigureRawData.DataFields[36].Value * 8.5) + (KeyFigureRawData.DataFields[37].Value * 9.5) + (KeyFigureRawData.DataFields[38].Value * 10.5) + (KeyFigureRawData.DataFields[39].Value * 11.5) + (KeyFigureRawData.DataFields[40].Value * 12.5) + (KeyFigureRawData.DataFields[41].Value * 13.5) + (KeyFigureRawData.DataFields[42].Value * 14.5) + (KeyFigureRawData.DataFields[43].Value * 15.5)) / dDIWAkeyFigues.E200keyData.TotalTime.RawValue;
                                dDIWAkeyFigues.E200keyData.AverageTemperatureTransOil.RawValue = dDIWAkeyFigues.E200keyData.AverageTemperatureTransOil.RawValue * 1000;
                                dDIWAkeyFigues.E200keyData.AverageTemperatureTransOil = ScaleDIWA3Kennzahl(dDIWAkeyFigues.E200keyData.AverageTemperatureTransOil);
                            }

                            // The flags are set here once field 1 has passed, even if field 4 or
                            // the other optional fields were invalid; those figures keep their
                            // defaults.
                            dDIWAkeyFigues.E300keyData.DataIsValid = false;
                            dDIWAkeyFigues.E200keyData.DataIsValid = true;

                            dDIWAkeyFigues.DataIsValid = true;
                        }
                    }
                }
            }
			
			return dDIWAkeyFigues;
		}

		/// <summary>
		/// Performs the conversion and formatting half of CalculateDIWA5Kennzahl without reading
		/// rows or applying corrections. It converts the given raw value to US units when that
		/// setting is active, scales it by type, sets the unit label and marks the figure valid.
		/// The figure is modified in place and returned, while a failed conversion or an exception
		/// gives an empty KeyFigure.
		/// </summary>
		private KeyFigure ScaleDIWA3Kennzahl(KeyFigure keyFigure)
		{
			try
			{				
				#region Convert Unit-System
                ActualUnit = Settings.Instance.AllSettings.ApplicationSets.Unit;

                if (ActualUnit == Units.US)
                {
                    double ErrorValue = -999999.0;

                    switch (keyFigure.Unit)
                    {
                        case KeyFigureUnit.Mileage:
                            // A converter result equal to ErrorValue replaces the figure with an
                            // empty one. The calling code then reads default values from it, for
                            // example the TotalMileage.RawValue used as a divisor later in
                            // GetDIWA3KeyFigures.
                            keyFigure.RawValue = Converter.UnitTransformations.MileageSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;

                        case KeyFigureUnit.Speed:
                            keyFigure.RawValue = Converter.UnitTransformations.SpeedSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;

                        case KeyFigureUnit.Litre:
                            keyFigure.RawValue = Converter.UnitTransformations.LitreSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;
                        case KeyFigureUnit.Temperature:
                            keyFigure.RawValue = Converter.UnitTransformations.TemperatureSI2US(keyFigure.RawValue, ErrorValue);

                            if (keyFigure.RawValue == ErrorValue) return new KeyFigure();

                            break;
                    }
                }
				#endregion
				
				#region Scaling
                // DeziDot, Numeric and TimeSlices follow the same rules as in
                // CalculateDIWA5Kennzahl, and other types keep their scaled value and text.
                switch (keyFigure.Typ)
                {
                    case KeyFigureType.DeziDot:
                        keyFigure.ScaledValue = keyFigure.RawValue / 10.00;
                        keyFigure.FormatedValue = keyFigure.ScaledValue.ToString("N1");
                        break;

                    case KeyFigureType.Numeric:
                        keyFigure.ScaledValue = Math.Round(keyFigure.RawValue);
                        keyFigure.FormatedValue = keyFigure.ScaledValue.ToString("N0");
                        break;

                    case KeyFigureType.TimeSlices:
                        keyFigure.ScaledValue = (long)keyFigure.RawValue;
                        keyFigure.FormatedValue = Converter.GetTimeString(Convert.ToInt64(keyFigure.ScaledValue));
                        break;
                }
				#endregion

				#region FormatUnit
                switch (keyFigure.Unit)
                {
                    case KeyFigureUnit.Empty:
                        keyFigure.FormatedUnit = "";
                        break;

                    case KeyFigureUnit.Mileage:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_KilometerUS;
                        else keyFigure.FormatedUnit = Unit_KilometerSI;
                        break;
                    case KeyFigureUnit.Speed:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_KilometerPerHourUS;
                        else keyFigure.FormatedUnit = Unit_KilometerPerHourSI;
                        break;
                    case KeyFigureUnit.Litre:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_LiterUS;
                        else keyFigure.FormatedUnit = Unit_LiterSI;
                        break;
                    case KeyFigureUnit.Percentage:
                        keyFigure.FormatedUnit = Unit_Prozent;
                        break;
                    case KeyFigureUnit.Temperature:
                        if (ActualUnit == Units.US) keyFigure.FormatedUnit = Unit_TempUS;
                        else keyFigure.FormatedUnit = Unit_TempSI;
                        break;
                    case KeyFigureUnit.Time:
                        keyFigure.FormatedUnit = Unit_Time;
                        break;
                }
				#endregion

                // Marked valid whatever the raw value is, so infinite or NaN results from the
                // divisions in GetDIWA3KeyFigures are also flagged valid.
                keyFigure.DataIsValid = true;
				return keyFigure;
			}
			catch (Exception ex)
			{
			    objLogger.Log(ex);
				return new KeyFigure();
			}
		}
	}
}
