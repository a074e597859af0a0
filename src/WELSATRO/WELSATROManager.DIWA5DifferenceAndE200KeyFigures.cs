/*
 * Turns E200 runtime counters and earlier key figures into display-ready KeyFigure objects, each
 * with a raw value, a scaled value, formatted text, a unit string and a validity flag.
 * CalculateDIWA5DifferenceKennzahl copies the metadata of a template key figure onto a new raw
 * number. It may convert units, then clamps negatives to zero and scales and formats by key figure
 * type. The Get* builders each start from a fresh KeyFigure with a fixed ID, type and unit. They
 * set DataIsValid only when every input is valid and the result is not negative; otherwise the
 * value becomes zero. Several builders take the output of another, so the chain drive time in
 * first gear, then standstill in first gear, then L0 standstill, then L0 rolling must run in that
 * order. The average speeds likewise need the mileage and time figures built first.
 */
using System;

using VALLAREX.BasicApplicationLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.WELSATRO.SubClasses;

namespace VALLAREX.WELSATRO
{
    public partial class WELSATROManager
    {
        #region private: DIWA5 difference keyfigures
        /// <summary>
        /// Returns a new KeyFigure and leaves the template untouched: ID, type, unit and correction
        /// factor come from keyFigure, while the value comes only from KeyFigureRawData, never from
        /// keyFigure.RawValue.
        /// </summary>
        private KeyFigure CalculateDIWA5DifferenceKennzahl(KeyFigure keyFigure, double KeyFigureRawData)
        {


            // Any exception is logged and answered with a default-constructed KeyFigure, so
            // callers get an object without the template's ID or unit rather than an exception.
            try
            {
                // This local choice drives both the optional conversion block and which unit
                // string is attached at the end.
                Units currentMeasurementSystem = Units.SI;
                // The format prefix gets a digit count appended below, so "N1" gives one decimal
                // and "N0" none, both with culture-specific group separators.
                string NumberFormat = "N";
                // Global Units
                string UnitMeasurementTemperatureSI = "°C";
                string UnitMeasurementTemperatureUS = "°F";
                string UnitMeasurementMileageSI = "km";
                string UnitMeasurementMileageUS = "mi";
                string UnitMeasurementPercentageSI = "%";
                string UnitMeasurementSpeedSI = "km/h";
                string UnitMeasurementSpeedUS = "mph";
                string UnitMeasurementLitreSI = "l";
                string UnitMeasurementLitreUS = "US-Quart";
                string UnitMeasurementTimeSI = "h";

                // Final Converted return values
                KeyFigure tempKFw_E200;

                tempKFw_E200 = new KeyFigure();
                tempKFw_E200.RawValue = KeyFigureRawData;
                tempKFw_E200.Unit = keyFigure.Unit;
                tempKFw_E200.Typ = keyFigure.Typ;
                tempKFw_E200.ID = keyFigure.ID;
                tempKFw_E200.CorrectionFactor = keyFigure.CorrectionFactor;


                // Only mileage, speed, litre and temperature values are converted; every other
                // unit keeps its raw value unchanged.
                if (currentMeasurementSystem == Units.US)
                {
                    // Double.MinValue gibt -1.79769313486232E+308 zurück... keinen Plau möglich, daher kleine Hilfsvariable
                    double tempMinDouble = -999999;

                    switch (tempKFw_E200.Unit)
                    {
                        case KeyFigureUnit.Mileage:
                            tempKFw_E200.RawValue = Converter.UnitTransformations.MileageSI2US(tempKFw_E200.RawValue, tempMinDouble);
                            // The sentinel is handed to the converter and compared afterwards; a
                            // result equal to it aborts with an empty KeyFigure instead of going
                            // on to scaling.
                            if (tempKFw_E200.RawValue == tempMinDouble) return new KeyFigure();

                            break;
                        case KeyFigureUnit.Speed:
                            tempKFw_E200.RawValue = Converter.UnitTransformations.SpeedSI2US(tempKFw_E200.RawValue, tempMinDouble);
                            if (tempKFw_E200.RawValue == tempMinDouble) return new KeyFigure();

                            break;
                        case KeyFigureUnit.Litre:
                            tempKFw_E200.RawValue = Converter.UnitTransformations.LitreSI2US(tempKFw_E200.RawValue, tempMinDouble);
                            if (tempKFw_E200.RawValue == tempMinDouble) return new KeyFigure();

                            break;
                        case KeyFigureUnit.Temperature:
                            tempKFw_E200.RawValue = Converter.UnitTransformations.TemperatureSI2US(tempKFw_E200.RawValue, tempMinDouble);
                            if (tempKFw_E200.RawValue == tempMinDouble) return new KeyFigure();

                            break;
                        default:
                            break;
                    }                    
                }

                // Da ist von vornherein von Gueltigkeit der Daten auszugehen, weil nur im nachträglichen Prozess der Skalierung
                // der Gültigkeitsstatus durch Out of Range gesetzt werden "darf"
                bool isValid = true;

                // A negative difference such as -5 becomes RawValue 0 with DataIsValid false, so
                // it is still scaled and formatted, as zero.
                if (tempKFw_E200.RawValue < 0 || tempKFw_E200.RawValue == null)
                {
                    tempKFw_E200.RawValue = 0;
                    isValid = false;
                }

                // Format und Einheit konvertieren, je nach key figure typ
                switch (tempKFw_E200.Typ)
                {
                    // Tenths: raw 1234 gives ScaledValue 123.4 and the text "123.4" with one
                    // decimal.
                    case KeyFigureType.DeziDot:
                        tempKFw_E200.ScaledValue = tempKFw_E200.RawValue / 10.0;
                        tempKFw_E200.FormatedValue = tempKFw_E200.ScaledValue.ToString(NumberFormat + "1");
                        break;
                    case KeyFigureType.Numeric:
                        // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5
                        // becomes 4 before the cast to Int64.
                        tempKFw_E200.ScaledValue = (Int64)Math.Round(tempKFw_E200.RawValue);
                        tempKFw_E200.FormatedValue = tempKFw_E200.ScaledValue.ToString(NumberFormat + "0");
                        break;
                    case KeyFigureType.TimeSlices:
                        // The cast truncates toward zero, so 12.9 becomes 12, and that whole
                        // number is what GetTimeString formats.
                        tempKFw_E200.ScaledValue = (Int64)tempKFw_E200.RawValue;
                        tempKFw_E200.FormatedValue = Converter.GetTimeString((Int64)tempKFw_E200.ScaledValue);
                        break;
                    // For any other type, ScaledValue and FormatedValue are not set by this
                    // method.
                    default:
                        break;
                }

                // Switching on the template's unit gives the same result as the copy's unit,
                // because it was copied unchanged above.
                switch (keyFigure.Unit)
                {
                    case KeyFigureUnit.Empty:
                        tempKFw_E200.FormatedUnit = "";
                        break;
                    case KeyFigureUnit.Mileage:
                        if (currentMeasurementSystem == Units.US)
                            tempKFw_E200.FormatedUnit = UnitMeasurementMileageUS;
                        else
                            tempKFw_E200.FormatedUnit = UnitMeasurementMileageSI;
                        break;
                    case KeyFigureUnit.Speed:
                        if (currentMeasurementSystem == Units.US)
                            tempKFw_E200.FormatedUnit = UnitMeasurementSpeedUS;
                        else
                            tempKFw_E200.FormatedUnit = UnitMeasurementSpeedSI;
                        break;
                    case KeyFigureUnit.Litre:
                        if (currentMeasurementSystem == Units.US)
                            tempKFw_E200.FormatedUnit = UnitMeasurementLitreUS;
                        else
                            tempKFw_E200.FormatedUnit = UnitMeasurementLitreSI;
                        break;
                    // Percentage and time have a single unit string that does not depend on the
                    // measurement system.
                    case KeyFigureUnit.Percentage:
                        tempKFw_E200.FormatedUnit = UnitMeasurementPercentageSI;
                        break;
                    case KeyFigureUnit.Temperature:
                        if (currentMeasurementSystem == Units.US)
                            tempKFw_E200.FormatedUnit = UnitMeasurementTemperatureUS;
                        else
                            tempKFw_E200.FormatedUnit = UnitMeasurementTemperatureSI;
                        break;
                    case KeyFigureUnit.Time:
                        tempKFw_E200.FormatedUnit = UnitMeasurementTimeSI;
                        break;
                    default:
                        break;
                }

                // The flag is false only when the negative clamp above fired; the earlier returns
                // and the catch block produce default objects instead.
                tempKFw_E200.DataIsValid = isValid;
                return tempKFw_E200;

            }
            catch (Exception ex)
            {
                // A new Logger is created for each failure.
                Logger tempLogger = new Logger();
                tempLogger.Log(ex);

                return new KeyFigure();
            }
        }    
        #endregion



        #region E200 Rohdaten für Kennzahlerzeugung
        /// <summary>
        /// Single-field time figure: an invalid or negative field yields value 0 with DataIsValid
        /// left as constructed, while a valid zero counts as valid.
        /// </summary>
        private KeyFigure GetTotalTime_100ms(E200_RuntimeField TotalTime)
        {
            KeyFigure TotalTime_100ms = new KeyFigure(0, "", "", (int)KeyFigureID.TotalTime, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            if (TotalTime.DataIsValid == true)
            {
                value = TotalTime.Value;
                if (value < 0)
                    value = 0;
                else
                    TotalTime_100ms.DataIsValid = true;
            }

            // RawValue carries the E200 scaling factor; ScaledValue and the time text are both
            // derived from it below.
            TotalTime_100ms.RawValue = value * E200valueScaling;
            // The cast truncates RawValue first and then does an integer division, so raw 12345.6
            // becomes 12345 and then 1234.
            TotalTime_100ms.ScaledValue = (Int64)(TotalTime_100ms.RawValue) / 10;
            TotalTime_100ms.FormatedUnit = "h";
            // The time string is built from the unscaled RawValue, not from ScaledValue.
            TotalTime_100ms.FormatedValue = Converter.GetTimeString((Int64)TotalTime_100ms.RawValue);

            return TotalTime_100ms;
        }

        /// <summary>
        /// Sums five separate E200 counters into one operating time.
        /// </summary>
        private KeyFigure GetOperatingTime_100ms(E200_RuntimeField Taste_D, E200_RuntimeField Taste_R,
                                                    E200_RuntimeField Taste_1, E200_RuntimeField Taste_2,
                                                    E200_RuntimeField Taste_3)
        {
            KeyFigure OperatingTime_100ms = new KeyFigure(0, "", "", (int)KeyFigureID.DriverIsInOperatingState, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0.0;

            // All five fields must be valid; one invalid field makes the whole sum zero and leaves
            // the result not valid.
            if (Taste_D.DataIsValid == true && Taste_1.DataIsValid == true && Taste_2.DataIsValid == true
               && Taste_3.DataIsValid == true && Taste_R.DataIsValid == true)
            {
                value = Taste_D.Value + Taste_1.Value + Taste_2.Value + Taste_3.Value + Taste_R.Value;
                if (value < 0)
                    value = 0;
                else
                    OperatingTime_100ms.DataIsValid = true;
            }

            OperatingTime_100ms.RawValue = value * E200valueScaling;
            OperatingTime_100ms.ScaledValue = (Int64)(OperatingTime_100ms.RawValue) / 10;
            OperatingTime_100ms.FormatedUnit = "h";
            OperatingTime_100ms.FormatedValue = Converter.GetTimeString((Int64)OperatingTime_100ms.RawValue);

            return OperatingTime_100ms;
        }

        /// <summary>
        /// Average time per shift: the operating time (divided by 10) minus the summed dwell times,
        /// divided by twice the summed shift counts.
        /// </summary>
        private KeyFigure GetShiftTime_100ms(E200_RuntimeField Verweildauer_ANS, E200_RuntimeField Verweildauer_1Gang,
                                            E200_RuntimeField Verweildauer_2Gang, E200_RuntimeField Verweildauer_3Gang,
                                            E200_RuntimeField Verweildauer_4Gang, E200_RuntimeField Verweildauer_Rgang,
                                            E200_RuntimeField ANS_1Gang, E200_RuntimeField Schaltungen_1_2,
                                            E200_RuntimeField Schaltungen_2_3, E200_RuntimeField Schaltungen_3_4,
                                            double OperatingTime_100ms)
        {
            KeyFigure ShiftTime_100ms = new KeyFigure(0, "", "", (int)KeyFigureID.SelectorLeverIsInGear, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0.0;
            double ShiftTime = 0;
            double Shifts = 0;

            // All ten fields must be valid or the figure stays zero and not valid.
            if (Verweildauer_ANS.DataIsValid == true && Verweildauer_1Gang.DataIsValid == true
                && Verweildauer_2Gang.DataIsValid == true && Verweildauer_3Gang.DataIsValid == true
                && Verweildauer_4Gang.DataIsValid == true && Verweildauer_Rgang.DataIsValid == true
                && ANS_1Gang.DataIsValid == true && Schaltungen_1_2.DataIsValid == true
               && Schaltungen_2_3.DataIsValid == true && Schaltungen_3_4.DataIsValid == true)
            {
                ShiftTime = Verweildauer_ANS.Value + Verweildauer_1Gang.Value + Verweildauer_2Gang.Value
                            + Verweildauer_3Gang.Value + Verweildauer_4Gang.Value + Verweildauer_Rgang.Value;
                Shifts = ANS_1Gang.Value + Schaltungen_1_2.Value + Schaltungen_2_3.Value + Schaltungen_3_4.Value;
                // Zero or negative shift counts would divide by zero or flip the sign, so they
                // force 0. Example: operating 10000, dwell sum 600, 50 shifts gives (1000 - 600) /
                // 100 = 4.
                if (Shifts <= 0 || ShiftTime < 0)
                    value = 0;
                else
                    value = ((OperatingTime_100ms / 10) - ShiftTime) / (Shifts + Shifts);

                // If the dwell sum exceeds the operating time divided by 10, the negative quotient
                // is clamped to 0 and the figure stays not valid.
                if (value < 0)
                    value = 0;
                else
                    ShiftTime_100ms.DataIsValid = true;
            }

            ShiftTime_100ms.FormatedUnit = "sec";
            ShiftTime_100ms.RawValue = value * E200valueScaling;
            // Unlike the hour figures, this one is rounded to one decimal rather than truncated,
            // and ToString() with no format uses the current culture's default.
            ShiftTime_100ms.ScaledValue = Math.Round(ShiftTime_100ms.RawValue / 10, 1);
            ShiftTime_100ms.FormatedValue = ShiftTime_100ms.ScaledValue.ToString();

            return ShiftTime_100ms;
        }

        /// <summary>
        /// Same pattern as GetTotalTime_100ms, applied to the standstill counter.
        /// </summary>
        private KeyFigure GetStandStillTime_100ms(E200_RuntimeField standStill)
        {
            KeyFigure standStillTime_100ms = new KeyFigure(0, "", "", (int)KeyFigureID.VehicleInStandStill, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            if (standStill.DataIsValid == true)
            {
                value = standStill.Value;
                if (value < 0)
                    value = 0;
                else
                    standStillTime_100ms.DataIsValid = true;
            }

            standStillTime_100ms.RawValue = value * E200valueScaling;
            standStillTime_100ms.ScaledValue = (Int64)(standStillTime_100ms.RawValue) / 10;
            standStillTime_100ms.FormatedUnit = "h";
            standStillTime_100ms.FormatedValue = Converter.GetTimeString((Int64)standStillTime_100ms.RawValue);

            return standStillTime_100ms;
        }

        /// <summary>
        /// A counter, not a time: no E200 scaling is applied, and RawValue equals the field value.
        /// </summary>
        private KeyFigure GetNumberOfRevolutions(E200_RuntimeField numberOfRevolutions)
        {
            KeyFigure numberOfRevolutions100ms = new KeyFigure(0, "", "", (int)KeyFigureID.CumulativeEngineRevolutions, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Empty);
            double value = 0;

            if (numberOfRevolutions.DataIsValid == true)
            {
                value = numberOfRevolutions.Value;
                if (value < 0)
                    value = 0;
                else
                    numberOfRevolutions100ms.DataIsValid = true;
            }

            // ScaledValue truncates through an int cast, while FormatedValue prints the unrounded
            // double RawValue.
            numberOfRevolutions100ms.RawValue = value;
            numberOfRevolutions100ms.ScaledValue = (int)numberOfRevolutions100ms.RawValue;
            numberOfRevolutions100ms.FormatedUnit = "";
            numberOfRevolutions100ms.FormatedValue = numberOfRevolutions100ms.RawValue.ToString();

            return numberOfRevolutions100ms;
        }

        /// <summary>
        /// Drive time is total time minus standstill time, and both fields must be valid.
        /// </summary>
        private KeyFigure GetDriveTime_100ms(E200_RuntimeField TotalTime, E200_RuntimeField StandStillTime)
        {
            KeyFigure DriveTime_100ms = new KeyFigure(0, "", "", (int)KeyFigureID.VehicleInDrive, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            if ((TotalTime.DataIsValid == true) && (StandStillTime.DataIsValid == true))
            {
                // Example: total 5000 and standstill 1200 give 3800. If standstill exceeds total,
                // the result is clamped to 0 and not valid.
                value = TotalTime.Value - StandStillTime.Value;
                if (value < 0)
                    value = 0;
                else
                    DriveTime_100ms.DataIsValid = true;
            }

            DriveTime_100ms.RawValue = value * E200valueScaling;
            DriveTime_100ms.ScaledValue = (Int64)(DriveTime_100ms.RawValue) / 10;
            DriveTime_100ms.FormatedUnit = "h";
            DriveTime_100ms.FormatedValue = Converter.GetTimeString((Int64)DriveTime_100ms.RawValue);
            return DriveTime_100ms;
        }

        /// <summary>
        /// First-gear drive time is the total minus standstill minus the four other gear times.
        /// </summary>
        private KeyFigure GetDriveTime1Gear_x100ms(E200_RuntimeField TotalTime, E200_RuntimeField StandStillTime,
                                                    double Time2Gear1, double Time3Gear1, double Time4Gear1,
                                                    double TimeRGear1)
        {
            KeyFigure DriveTime1Gear = new KeyFigure(0, "", "", (int)KeyFigureID.SelectorLeverInAns1, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            // Besides both fields being valid, at least one of the four gear times must be
            // positive; otherwise the result stays zero and not valid.
            if (TotalTime.DataIsValid == true && StandStillTime.DataIsValid == true
                && (Time2Gear1 > 0 || Time3Gear1 > 0 || Time4Gear1 > 0 || TimeRGear1 > 0))
            {
                // The four gear times are divided by E200valueScaling, so they are expected
                // already scaled, unlike the two runtime fields. Example: total 5000, standstill
                // 1000 and divided gear times summing to 2500 give 1500.
                value = TotalTime.Value - (StandStillTime.Value + (Time2Gear1 / E200valueScaling) + (Time3Gear1 / E200valueScaling)
                        + (Time4Gear1 / E200valueScaling) + (TimeRGear1 / E200valueScaling));
                if (value < 0)
                    value = 0;
                else
                    DriveTime1Gear.DataIsValid = true;
            }

            DriveTime1Gear.RawValue = value * E200valueScaling;
            // Divides before truncating; for non-negative values this gives the same result as the
            // truncate-then-divide form of the other builders.
            DriveTime1Gear.ScaledValue = (Int64)((DriveTime1Gear.RawValue) / 10);
            DriveTime1Gear.FormatedUnit = "h";
            DriveTime1Gear.FormatedValue = Converter.GetTimeString((Int64)DriveTime1Gear.RawValue);
            return DriveTime1Gear;
        }

        /// <summary>
        /// Depends on the result of GetDriveTime1Gear_x100ms, so an invalid drive time there makes
        /// this figure zero and not valid.
        /// </summary>
        private KeyFigure GetStandstillTime1Gear_x100ms(KeyFigure DriveTime1Gear, double Time1Gear1)
        {
            KeyFigure standstillTime1Gear = new KeyFigure(0, "", "", (int)KeyFigureID.StandStillTorqueConverterIsOpen, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            // Time1Gear1 must be strictly positive; zero also yields an invalid result.
            if (DriveTime1Gear.DataIsValid == true && Time1Gear1 > 0)
            {
                // Dividing by E200valueScaling here and multiplying again below leaves RawValue
                // equal to Time1Gear1 minus the drive RawValue. Example: 9000 - 6000 = 3000.
                value = (Time1Gear1 - DriveTime1Gear.RawValue) / E200valueScaling;
                if (value < 0)
                    value = 0;
                else
                    standstillTime1Gear.DataIsValid = true;
            }

            standstillTime1Gear.RawValue = value * E200valueScaling;
            standstillTime1Gear.ScaledValue = (Int64)((standstillTime1Gear.RawValue) / 10);
            standstillTime1Gear.FormatedUnit = "h";
            standstillTime1Gear.FormatedValue = Converter.GetTimeString((Int64)standstillTime1Gear.RawValue);
            return standstillTime1Gear;
        }

        /// <summary>
        /// Chained after GetStandstillTime1Gear_x100ms; its validity and RawValue feed this sum.
        /// </summary>
        private KeyFigure GetL0StandStill_x100ms(KeyFigure StandstillTime1Gear, double TimeANSGear1)
        {
            KeyFigure L0StandStill = new KeyFigure(0, "", "", (int)KeyFigureID.StandStillTorqueConverterIsClosed, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            if (StandstillTime1Gear.DataIsValid == true && TimeANSGear1 > 0)
            {
                // Adds the ANS time to the first-gear standstill RawValue; with both non-negative
                // the sum can only fall below zero through a negative input RawValue.
                value = (TimeANSGear1 + StandstillTime1Gear.RawValue) / E200valueScaling;
                if (value < 0)
                    value = 0;
                else
                    L0StandStill.DataIsValid = true;
            }

            L0StandStill.RawValue = value * E200valueScaling;
            // Rounded to one decimal instead of truncated as the earlier hour figures are.
            L0StandStill.ScaledValue = (Math.Round((L0StandStill.RawValue / 10), 1));
            L0StandStill.FormatedUnit = "h";
            L0StandStill.FormatedValue = Converter.GetTimeString((Int64)L0StandStill.RawValue);
            return L0StandStill;
        }

        /// <summary>
        /// Chained after GetL0StandStill_x100ms; it requires that result to be valid and L0 to be
        /// positive.
        /// </summary>
        private KeyFigure GetL0Rolling_x100ms(KeyFigure L0StandStill, double L0)
        {
            KeyFigure L0Rolling = new KeyFigure(0, "", "", (int)KeyFigureID.LockUpClutchIsClosed, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            double value = 0;

            if (L0StandStill.DataIsValid == true && L0 > 0)
            {
                // L0 is multiplied by 10 before the L0 standstill RawValue is subtracted. Example:
                // L0 500 and standstill 2000 give 5000 - 2000 = 3000.
                value = (L0 * 10 - L0StandStill.RawValue) / E200valueScaling;
                if (value < 0)
                    value = 0;
                else
                    L0Rolling.DataIsValid = true;
            }

            L0Rolling.RawValue = value * E200valueScaling;
            L0Rolling.ScaledValue = (Math.Round((L0Rolling.RawValue / 10), 1));
            L0Rolling.FormatedUnit = "h";
            L0Rolling.FormatedValue = Converter.GetTimeString((Int64)L0Rolling.RawValue);
            return L0Rolling;
        }

        /// <summary>
        /// Time-weighted average over oil temperature bins: each bin count in column 0 is
        /// multiplied by a fixed weight and the sum is divided by TotalTime.RawValue / 10.
        /// </summary>
        private KeyFigure GetAverageOelTemp(RuntimeField OelTemps, KeyFigure TotalTime)
        {
            KeyFigure averageOelTemp = new KeyFigure(0, "", "", (int)KeyFigureID.AverageOilTemp, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Temperature);
            double value;

            if (OelTemps.DataIsValid == true && TotalTime.DataIsValid == true)
            {
                if (TotalTime.RawValue > 0)
                {
                    // Reads rows 0 to 11 of column 0, so Values needs at least 12 rows; there is
                    // no try block, and an index exception reaches the caller. Example: only bin 0
                    // filled with 100 and TotalTime raw 1000 give 250 / 100 = 2.5.
                    value = ((OelTemps.Values[0, 0] * 2.5) + (OelTemps.Values[1, 0] * 5.5) + (OelTemps.Values[2, 0] * 6.5) + (OelTemps.Values[3, 0] * 7.5) + (OelTemps.Values[4, 0] * 8.5) + (OelTemps.Values[5, 0] * 9.5) + (OelTemps.Values[6, 0] * 10.5) + (OelTemps.Values[7, 0] * 11.5) + (OelTemps.Values[8, 0] * 12.5) + (OelTemps.Values[9, 0] * 13.5) + (OelTemps.Values[10, 0] * 14.5) + (OelTemps.Values[11, 0] * 15.5)) / (TotalTime.RawValue / 10);
                    averageOelTemp.DataIsValid = true;
                }
                else
                    value = 0;                    
            }
            else
                value = 0;

            averageOelTemp.RawValue = value;
            // No E200 scaling here: RawValue is the average itself, and ScaledValue only rounds it
            // to one decimal. The unit text is fixed at °C.
            averageOelTemp.ScaledValue = Math.Round(averageOelTemp.RawValue, 1);
            averageOelTemp.FormatedUnit = "°C";
            averageOelTemp.FormatedValue = averageOelTemp.ScaledValue.ToString("N1");

            return averageOelTemp;
        }

        /// <summary>
        /// Distance from cumulative revolutions, the tyre value and the axle ratio.
        /// </summary>
        private KeyFigure GetTotalMileage(E200_RuntimeField TotalRevolutions, double iAxle, double iTyre)
        {
            KeyFigure TotalMileage = new KeyFigure(0, "", "", 12, 1, KeyFigureType.Numeric, KeyFigureUnit.Mileage);
            double value = 0;

            if (TotalRevolutions.DataIsValid == true && iAxle > 0 && iTyre > 0)
            {
                // A negative revolution value is not clamped, and the result is valid whenever the
                // field is valid and both ratios are positive. Example: 1000 revolutions, iTyre
                // 0.3 and iAxle 3 give 2π × 100 ≈ 628.3.
                value = 2 * Math.PI * TotalRevolutions.Value * iTyre / iAxle;
                TotalMileage.DataIsValid = true;
            }
            TotalMileage.RawValue = value;
            // Truncation and integer division by 1000: 628.3 becomes 0, and 1,500,000 becomes
            // 1500.
            TotalMileage.ScaledValue = (Int64)TotalMileage.RawValue / 1000;
            TotalMileage.FormatedUnit = "km";
            // ScaledValue is whole after the integer division, so "N1" always shows a trailing .0.
            TotalMileage.FormatedValue = TotalMileage.ScaledValue.ToString("N1");

            return TotalMileage;
        }

        #region Ant Sys
        /// <summary>
        /// A plain shift counter: RawValue is the field value without E200 scaling, and the text is
        /// the int-truncated count.
        /// </summary>
        private KeyFigure GetANSShifts(E200_RuntimeField ansShifts)
        {
            KeyFigure numberOfShifts = new KeyFigure(0, "", "", (int)KeyFigureID.NumberOfConnectionsSelectorLeverIsInAuto, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Empty);
            double value = 0;

            if (ansShifts.DataIsValid == true)
            {
                value = ansShifts.Value;
                if (value < 0)
                    value = 0;
                else
                    numberOfShifts.DataIsValid = true;
            }

            numberOfShifts.RawValue = value;
            numberOfShifts.ScaledValue = (int)numberOfShifts.RawValue;
            numberOfShifts.FormatedUnit = "";
            numberOfShifts.FormatedValue = numberOfShifts.ScaledValue.ToString();

            return numberOfShifts;
        }

        /// <summary>
        /// Same single-counter pattern for 1-2 shifts; Get2_3Shifts and Get3_4Shifts differ only in
        /// ID and input field.
        /// </summary>
        private KeyFigure Get1_2Shifts(E200_RuntimeField Shifts1_2)
        {
            KeyFigure numberOfShifts = new KeyFigure(0, "", "", (int)KeyFigureID.NumberOfConnectionsBetweenGear1And2, 1.0, KeyFigureType.Numeric, KeyFigureUnit.Empty);
            double value = 0;

            if (Shifts1_2.DataIsValid == true)
            {
                value = Shifts1_2.Value;
                if (value < 0)
                    value = 0;
                else
                    numberOfShifts.DataIsValid = true;
            }

            numberOfShifts.RawValue = value;
            numberOfShifts.ScaledValue = (int)numberOfShifts.RawValue;
            numberOfShifts.FormatedUnit = "";
            numberOfShifts.FormatedValue = numberOfShifts.ScaledValue.ToString();

            return numberOfShifts;
        }

        private KeyFigure Get2_3Shifts(E200_RuntimeField Shifts2_3)
        {
            KeyFigure numberOfShifts = new KeyFigure(0, "", "", (int)KeyFigureID.NumberOfConnectionsBetweenGear2And3, 1.0, KeyFigureType.Numeric, KeyFigureUnit.Empty);
            double value = 0;

            if (Shifts2_3.DataIsValid == true)
            {
                value = Shifts2_3.Value;
                if (value < 0)
                    value = 0;
                else
                    numberOfShifts.DataIsValid = true;
            }

            numberOfShifts.RawValue = value;
            numberOfShifts.ScaledValue = (int)numberOfShifts.RawValue;
            numberOfShifts.FormatedUnit = "";
            numberOfShifts.FormatedValue = numberOfShifts.ScaledValue.ToString();

            return numberOfShifts;
        }

        private KeyFigure Get3_4Shifts(E200_RuntimeField Shifts3_4)
        {
            KeyFigure numberOfShifts = new KeyFigure(0, "", "", (int)KeyFigureID.NumberOfConnectionsBetweenGear3And4, 1.0, KeyFigureType.Numeric, KeyFigureUnit.Empty);
            double value = 0;

            if (Shifts3_4.DataIsValid == true)
            {
                value = Shifts3_4.Value;
                if (value < 0)
                    value = 0;
                else
                    numberOfShifts.DataIsValid = true;
            }

            numberOfShifts.RawValue = value;
            numberOfShifts.ScaledValue = (int)numberOfShifts.RawValue;
            numberOfShifts.FormatedUnit = "";
            numberOfShifts.FormatedValue = numberOfShifts.ScaledValue.ToString();

            return numberOfShifts;
        }

        /// <summary>
        /// All four counters must be valid; the sum is then doubled.
        /// </summary>
        private KeyFigure GetNumberOfShifts(E200_RuntimeField Shifts_ANS, E200_RuntimeField Shifts1_2,
                                            E200_RuntimeField Shifts2_3, E200_RuntimeField Shifts3_4)
        {
            KeyFigure numberOfShifts = new KeyFigure(0, "", "", (int)KeyFigureID.NumberOfShifts, 1.0, KeyFigureType.Numeric, KeyFigureUnit.Empty);
            double value = 0;

            if (Shifts_ANS.DataIsValid == true && Shifts1_2.DataIsValid == true
                && Shifts2_3.DataIsValid == true && Shifts3_4.DataIsValid == true)
            {
                value = Shifts_ANS.Value + Shifts1_2.Value + Shifts2_3.Value + Shifts3_4.Value;
                // Example: 10 + 20 + 15 + 5 = 50 becomes 100.
                value = value + value;
                if (value < 0)
                    value = 0;
                else
                    numberOfShifts.DataIsValid = true;
            }

            numberOfShifts.RawValue = value;
            numberOfShifts.ScaledValue = (int)numberOfShifts.RawValue;
            numberOfShifts.FormatedUnit = "";
            numberOfShifts.FormatedValue = numberOfShifts.ScaledValue.ToString();

            return numberOfShifts;
        }
        #endregion

        /// <summary>
        /// Average speed from the mileage ScaledValue (as produced by GetTotalMileage) divided by
        /// the sum of the first six gear-time bins.
        /// </summary>
        private KeyFigure GetAverageSpeed(KeyFigure TotalMileage, RuntimeField TimeInGears)
        {
            KeyFigure averageSpeed = new KeyFigure(0, "", "", (int)KeyFigureID.TheoreticalAverageSpeed, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Speed);
            double value = 0;

            if (TotalMileage.DataIsValid == true && TimeInGears.DataIsValid == true)
            {
                // Reads rows 0 to 5 of column 0, so Values needs at least six rows. A zero total
                // skips the division, and the result stays 0 and not valid.
                double TotalTimeInGears = TimeInGears.Values[0, 0] + TimeInGears.Values[1, 0] + TimeInGears.Values[2, 0]
                                        + TimeInGears.Values[3, 0] + TimeInGears.Values[4, 0] + TimeInGears.Values[5, 0];
                if (TotalTimeInGears > 0)
                {
                    // Example: mileage 1500 and total gear time 5,400,000 give 1500 × 360000 /
                    // 5,400,000 = 100. RawValue is 100 and ScaledValue is 10.0.
                    value = TotalMileage.ScaledValue * 360000 / TotalTimeInGears;                    
                    if (value < 0)
                        value = 0;
                    else
                        averageSpeed.DataIsValid = true;
                }
            }
            averageSpeed.RawValue = value;
            // FormatedUnit is left empty here even though the KeyFigure unit is Speed.
            averageSpeed.ScaledValue = Math.Round((averageSpeed.RawValue / 10), 1);
            averageSpeed.FormatedUnit = "";
            averageSpeed.FormatedValue = averageSpeed.ScaledValue.ToString();

            return averageSpeed;
        }

        /// <summary>
        /// Same formula using the ScaledValue of a total-time figure, which is already RawValue /
        /// 10 truncated.
        /// </summary>
        private KeyFigure GetAverageSpeed_TotalTime(KeyFigure TotalMileage, KeyFigure TotalTime)
        {
            KeyFigure averageSpeed = new KeyFigure(0, "", "", (int)KeyFigureID.AverageSpeedTotalTime, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Speed);
            double value = 0;

            if (TotalMileage.DataIsValid == true && TotalTime.DataIsValid == true)
            {
                // Checks ScaledValue rather than RawValue, so a RawValue below 10 truncates to 0
                // and the result stays invalid.
                if (TotalTime.ScaledValue > 0)
                {                    
                    value = TotalMileage.ScaledValue * 360000 / TotalTime.ScaledValue;                    
                    if (value < 0)
                        value = 0;
                    else
                        averageSpeed.DataIsValid = true;
                }
            }
            // RawValue takes one division by 10 and ScaledValue another. Example: mileage 1500 and
            // time 54000 give 10000, then raw 1000, then 100.0.
            averageSpeed.RawValue = value / 10;
            averageSpeed.ScaledValue = Math.Round((averageSpeed.RawValue / 10), 1);
            averageSpeed.FormatedUnit = "";
            averageSpeed.FormatedValue = averageSpeed.ScaledValue.ToString();

            return averageSpeed;
        }

        /// <summary>
        /// Identical to GetAverageSpeed_TotalTime, but divides by the operating-time figure's
        /// ScaledValue.
        /// </summary>
        private KeyFigure GetAverageSpeed_OperationalTime(KeyFigure TotalMileage, KeyFigure OperationalTime)
        {
            KeyFigure averageSpeed = new KeyFigure(0, "", "", (int)KeyFigureID.AverageWheelSpeedOperationTime, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Speed);
            double value = 0;

            if (TotalMileage.DataIsValid == true && OperationalTime.DataIsValid == true)
            {
                if (OperationalTime.ScaledValue > 0)
                {
                    value = TotalMileage.ScaledValue * 360000 / OperationalTime.ScaledValue;
                    if (value < 0)
                        value = 0;
                    else
                        averageSpeed.DataIsValid = true;
                }
            }
            averageSpeed.RawValue = value / 10;
            averageSpeed.ScaledValue = Math.Round((averageSpeed.RawValue / 10), 1);
            averageSpeed.FormatedUnit = "";
            averageSpeed.FormatedValue = averageSpeed.ScaledValue.ToString();

            return averageSpeed;
        }

        /// <summary>
        /// Same calculation again with the drive-time figure as the divisor.
        /// </summary>
        private KeyFigure GetAverageSpeed_Time_V1(KeyFigure TotalMileage, KeyFigure DriveTime)
        {
            // Passes 1.25 as the fifth constructor argument where every other builder passes 1.0.
            KeyFigure averageSpeed = new KeyFigure(0, "", "", (int)KeyFigureID.AverageTheoSpeedInDrive, 1.25, KeyFigureType.DeziDot, KeyFigureUnit.Speed);
            double value = 0;

            if (TotalMileage.DataIsValid == true && DriveTime.DataIsValid == true)
            {
                if (DriveTime.ScaledValue > 0)
                {
                    value = TotalMileage.ScaledValue * 360000 / DriveTime.ScaledValue;
                    if (value < 0)
                        value = 0;
                    else
                        averageSpeed.DataIsValid = true;
                }
            }
            averageSpeed.RawValue = value / 10;
            averageSpeed.ScaledValue = Math.Round((averageSpeed.RawValue / 10), 1);
            averageSpeed.FormatedUnit = "";
            averageSpeed.FormatedValue = averageSpeed.ScaledValue.ToString();

            return averageSpeed;
        }
        #endregion
    }
}
