/*
 * Derives E200 runtime figures from raw E200 counters: ratios (stops, shifts and brakings per
 * kilometre, seconds per stop) returned as KeyFigure objects, and fixed-layout one-column
 * RuntimeField tables of time slices and event counts. Each builder checks DataIsValid on the
 * inputs it gates on and only then fills name, group, ID, dimensions and values and marks the
 * result valid. E200_RuntimeField time counters are multiplied by the shared E200valueScaling
 * member, while event counts are copied unscaled. Some builders consume other builders' outputs,
 * so those must be produced first, and both GetRIARuntimeData overloads feed
 * CollectE200RuntimeData.
 */
using System;
using System.Linq;
using VALLAREX.WELSATRO.SubClasses;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.BDSFile;
using CumulationTyp = VALLAREX.WELSATRO.SubClasses.CumulationTyp;

namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// This class manages the creation and storing of RIOobjects. Including functions for creating objects from different datasets.
    /// </summary>
    public partial class WELSATROManager
    {
        #region E200 private stuff

        // Functions for creating of E200 runtime fields
        private KeyFigure GetStopsPerKilometer(KeyFigure TotalMileage, KeyFigure Shifts)
        {
            // Computes Shifts divided by TotalMileage as a one-decimal figure. The result fields
            // below are written on every path, so invalid inputs or a non-positive mileage still
            // return a figure of 0, with DataIsValid left as the constructor set it.
            KeyFigure objKeyFigure = new KeyFigure(0, "", "", 19, 0.8, KeyFigureType.DeziDot, KeyFigureUnit.Empty);
            // This 0 is what the caller sees whenever a guard below fails.
            double value = 0;
            if (TotalMileage.DataIsValid && Shifts.DataIsValid)
            {            
                // A mileage of zero or less skips the division, so no division by zero reaches the
                // ratio.
                if (TotalMileage.ScaledValue > 0) 
                {
                    if (TotalMileage.ScaledValue > 0)
                    {
                        // Example: Shifts 1234 over TotalMileage 500 gives 2.468.
                        value = Shifts.ScaledValue / TotalMileage.ScaledValue;
                        // A negative ratio is clamped to 0 and the figure stays unmarked; a ratio
                        // of 0 or more, including exactly 0, marks it valid.
                        if (value < 0) value = 0; else objKeyFigure.DataIsValid = true;
                        // Ratios of 100000 or more are replaced by 99999.9 rather than rounded;
                        // below that, 2.468 rounds to 2.5.
                        if (Math.Abs(value) < 100000)
                        {
                            // Math.Round without a MidpointRounding argument rounds a value
                            // exactly halfway between tenths to the even tenth.
                            value = Math.Round(value, 1);
                        }
                        else
                        {
                            value = 99999.9;
                        }
                    }
                }
            }
            // RawValue holds tenths of the ratio: 2.5 is stored as 25 while ScaledValue keeps 2.5.
            objKeyFigure.RawValue = value * 10;
            // Rounding again changes nothing after the earlier rounding, and the cap 99999.9
            // passes through unchanged.
            objKeyFigure.ScaledValue = Math.Round(value,1);
            objKeyFigure.FormatedUnit = "";
            // double.ToString() follows the current culture, so the decimal separator in
            // FormatedValue depends on the machine's settings.
            objKeyFigure.FormatedValue = objKeyFigure.ScaledValue.ToString();
            return objKeyFigure;
        }
        /// <summary>
        /// Divides the first cell of a RuntimeField by the ANS_1Gang counter, working in tenths:
        /// the quotient is multiplied by 10, rounded, and then divided by 10 twice, once here and
        /// once when ScaledValue is derived.
        /// </summary>
        private KeyFigure GetSecsPerStop(RuntimeField VerweildauerANS, E200_RuntimeField ANS_1Gang)
        {
            KeyFigure objKeyFigure = new KeyFigure(0, "", "", 57, 1, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            // Stays 0 unless both inputs are valid and ANS_1Gang is positive.
            double value = 0;
            if (VerweildauerANS.DataIsValid && ANS_1Gang.DataIsValid)
            {
                // A zero or negative ANS_1Gang counter skips the division, so no division by zero
                // occurs.
                if (ANS_1Gang.Value > 0)
                {
                    // Example: Values[0, 0] of 1200 and ANS_1Gang of 40 give 1200 * 10 / 40 = 300.
                    value = VerweildauerANS.Values[0, 0] * 10 / ANS_1Gang.Value;
                    // Negative results are clamped to 0 and leave the figure unmarked; anything
                    // else marks it valid.
                    if (value < 0) value = 0; else objKeyFigure.DataIsValid = true;
                    if (Math.Abs(value) < 100000)
                    {
                        // Continuing the example, 300 rounds to 300 and becomes 30, which is then
                        // stored as RawValue.
                        value = Math.Round(value,1) / 10;
                    }
                    else
                    {
                        // The cap lands in RawValue as 99999.9, and after the second division
                        // ScaledValue rounds 9999.99 to 10000.
                        value = 99999.9;
                    }
                }
            }
            objKeyFigure.RawValue = value;
            // From RawValue 30 in the example, ScaledValue is Math.Round(3.0, 1) = 3, shown with
            // the unit "sec".
            objKeyFigure.ScaledValue = Math.Round(objKeyFigure.RawValue / 10,1);
            objKeyFigure.FormatedUnit = "sec";
            objKeyFigure.FormatedValue = objKeyFigure.ScaledValue.ToString();
            return objKeyFigure;
        }
        /// <summary>
        /// Shifts per kilometre: the four shift figures are summed, doubled and divided by mileage;
        /// all five inputs must be valid and mileage positive, otherwise a 0 figure is returned.
        /// </summary>
        private KeyFigure GetShiftsPerKilometer(KeyFigure TotalMileage, KeyFigure Shifts_ANS, KeyFigure Shifts_1_2, KeyFigure Shifts_2_3, KeyFigure Shifts_3_4)
        {
            KeyFigure objKeyFigure = new KeyFigure(0, "", "", 21, 0.8, KeyFigureType.DeziDot, KeyFigureUnit.Empty);
            double value = 0;
            if (TotalMileage.DataIsValid && Shifts_ANS.DataIsValid && Shifts_1_2.DataIsValid && Shifts_2_3.DataIsValid && Shifts_3_4.DataIsValid)
            {            
                if (TotalMileage.ScaledValue > 0) 
                {
                    // The sum uses ScaledValue, so fractional parts of the input figures are kept.
                    double dblSchaltungen = Shifts_ANS.ScaledValue + Shifts_1_2.ScaledValue + Shifts_2_3.ScaledValue + Shifts_3_4.ScaledValue;
                    // Example: 100 + 200 + 150 + 50 = 500 shifts, times 2 is 1000, over mileage
                    // 400 gives 2.5, stored as RawValue 25 and ScaledValue 2.5.
                    value = dblSchaltungen * (double)2 / TotalMileage.ScaledValue;
                    // Same clamp as the other ratios: negative becomes 0 and the figure stays
                    // unmarked.
                    if (value < 0) value = 0; else objKeyFigure.DataIsValid = true;
                    if (Math.Abs(value) < 100000)
                    {
                        value = Math.Round(value, 1);
                    }
                    else
                    {
                        value = 99999.9;
                    }
                }
            }
            // Tenths again, matching the other ratio figures built with the same constructor
            // arguments.
            objKeyFigure.RawValue = value * 10;
            objKeyFigure.ScaledValue = Math.Round(value,1);
            objKeyFigure.FormatedUnit = "";
            objKeyFigure.FormatedValue = objKeyFigure.ScaledValue.ToString();
            return objKeyFigure;
        }
        /// <summary>
        /// Brakings per kilometre from a RuntimeField whose Values must have at least five rows, or
        /// the index access below throws.
        /// </summary>
        private KeyFigure GetBrakingsPerKilometer(KeyFigure TotalMileage, RuntimeField Brakings)
        {
            KeyFigure objKeyFigure = new KeyFigure(0, "", "", 20, 0.8, KeyFigureType.DeziDot, KeyFigureUnit.Empty);
            double value = 0;
            if (TotalMileage.DataIsValid && Brakings.DataIsValid)
            {
                if (TotalMileage.ScaledValue > 0)
                {
                    // Only rows 1 to 4 of the first column are summed; row 0 and any row after 4
                    // are left out. Example: 3 + 5 + 7 + 5 = 20 brakings over mileage 64 gives
                    // 0.3125, rounded to 0.3 and stored as RawValue 3.
                    double sumOfBrakings = Brakings.Values[1, 0] + Brakings.Values[2, 0] + Brakings.Values[3, 0] + Brakings.Values[4, 0];
                    value = sumOfBrakings / TotalMileage.ScaledValue;
                    if (value < 0) value = 0; else objKeyFigure.DataIsValid = true;
                    if (Math.Abs(value) < 100000)
                    {
                        value = Math.Round(value,1);
                    }
                    else
                    {
                        value = 99999.9;
                    }
                }
            }
            objKeyFigure.RawValue = value * 10;
            objKeyFigure.ScaledValue = Math.Round(value, 1);
            objKeyFigure.FormatedUnit = "";
            objKeyFigure.FormatedValue = objKeyFigure.ScaledValue.ToString();
            return objKeyFigure;
        }
        /// <summary>
        /// Builds a six-row time table in the order N, R, 1, 2, 3, D, each counter multiplied by
        /// E200valueScaling.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInGearRangeSelector(E200_RuntimeField Verweildauer_N, E200_RuntimeField Verweildauer_R, E200_RuntimeField Verweildauer_1, E200_RuntimeField Verweildauer_2, E200_RuntimeField Verweildauer_3, E200_RuntimeField Verweildauer_D)
        {
            // The field is created before the check, so a failed check still returns a non-null
            // object with no name, ID or values, which callers tell apart through DataIsValid.
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_N.DataIsValid && Verweildauer_1.DataIsValid && Verweildauer_2.DataIsValid && Verweildauer_3.DataIsValid && Verweildauer_R.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in a gear range selector position";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInGearRangeSelector;
                // xNum and yNum describe the table shape and must match the dimensions of the
                // Values array allocated below.
                objRuntimeField.xNum = 6;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[6, 1];
                // Counters are scaled into long cells; with a scaling of 10, a counter of 360
                // becomes 3600.
                objRuntimeField.Values[0, 0] = Verweildauer_N.Value * this.E200valueScaling;
                objRuntimeField.Values[1, 0] = Verweildauer_R.Value * this.E200valueScaling;
                objRuntimeField.Values[2, 0] = Verweildauer_1.Value * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = Verweildauer_2.Value * this.E200valueScaling;
                objRuntimeField.Values[4, 0] = Verweildauer_3.Value * this.E200valueScaling;
                objRuntimeField.Values[5, 0] = Verweildauer_D.Value * this.E200valueScaling;
                // The valid flag is set only after every cell has been written.
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Same shape as the range-selector table but for ANS, gears 1 to 4 and reverse, in that
        /// row order; all six inputs must be valid.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInGears(E200_RuntimeField Verweildauer_ANS, E200_RuntimeField Verweildauer_1Gang, E200_RuntimeField Verweildauer_2Gang, E200_RuntimeField Verweildauer_3Gang, E200_RuntimeField Verweildauer_4Gang, E200_RuntimeField Verweildauer_Rgang)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_ANS.DataIsValid && Verweildauer_1Gang.DataIsValid && Verweildauer_2Gang.DataIsValid && Verweildauer_3Gang.DataIsValid && Verweildauer_4Gang.DataIsValid && Verweildauer_Rgang.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in gears";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInGears;
                objRuntimeField.xNum = 6;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[6, 1];
                objRuntimeField.Values[0, 0] = Verweildauer_ANS.Value * this.E200valueScaling;
                objRuntimeField.Values[1, 0] = Verweildauer_1Gang.Value * this.E200valueScaling;
                objRuntimeField.Values[2, 0] = Verweildauer_2Gang.Value * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = Verweildauer_3Gang.Value * this.E200valueScaling;
                objRuntimeField.Values[4, 0] = Verweildauer_4Gang.Value * this.E200valueScaling;
                objRuntimeField.Values[5, 0] = Verweildauer_Rgang.Value * this.E200valueScaling;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Like the plain gear table, but the ANS row and each forward-gear row gain SchaltZeit for
        /// every shift that enters or leaves them; ten counters must be valid, while SchaltZeit is
        /// a plain double with no validity flag.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInGearsCorrected(E200_RuntimeField Verweildauer_ANS, E200_RuntimeField Verweildauer_1Gang, E200_RuntimeField Verweildauer_2Gang, E200_RuntimeField Verweildauer_3Gang, E200_RuntimeField Verweildauer_4Gang, E200_RuntimeField Verweildauer_Rgang, E200_RuntimeField ANS_1Gang, E200_RuntimeField Schaltungen_1_2, E200_RuntimeField Schaltungen_2_3, E200_RuntimeField Schaltungen_3_4, double SchaltZeit)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_ANS.DataIsValid && Verweildauer_1Gang.DataIsValid && Verweildauer_2Gang.DataIsValid && Verweildauer_3Gang.DataIsValid && Verweildauer_4Gang.DataIsValid && Verweildauer_Rgang.DataIsValid && ANS_1Gang.DataIsValid && Schaltungen_1_2.DataIsValid && Schaltungen_2_3.DataIsValid && Schaltungen_3_4.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in gears - corrected";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInGearsCorrected;
                objRuntimeField.xNum = 6;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[6, 1];
                // SchaltZeit is divided by E200valueScaling because it is added to the unscaled
                // counter; the sum is then cast to long, dropping the fraction toward zero, before
                // being multiplied back. The ANS row gains only the ANS_1Gang shifts.
                objRuntimeField.Values[0, 0] = ((long)(Verweildauer_ANS.Value + (SchaltZeit / this.E200valueScaling) * ANS_1Gang.Value)) * this.E200valueScaling;
                // Example with a scaling of 10 and SchaltZeit 5: counter 1000 plus 0.5 * (20 + 30)
                // = 1025, times 10 is 10250. Each shift counts on both rows it connects, so gear 1
                // takes both ANS_1Gang and Schaltungen_1_2.
                objRuntimeField.Values[1, 0] = ((long)(Verweildauer_1Gang.Value + (SchaltZeit / this.E200valueScaling) * (ANS_1Gang.Value + Schaltungen_1_2.Value))) * this.E200valueScaling;
                objRuntimeField.Values[2, 0] = ((long)(Verweildauer_2Gang.Value + (SchaltZeit / this.E200valueScaling) * (Schaltungen_1_2.Value + Schaltungen_2_3.Value))) * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = ((long)(Verweildauer_3Gang.Value + (SchaltZeit / this.E200valueScaling) * (Schaltungen_2_3.Value + Schaltungen_3_4.Value))) * this.E200valueScaling;
                // Gear 4 gains only the 3-4 shifts, since no higher shift is counted.
                objRuntimeField.Values[4, 0] = ((long)(Verweildauer_4Gang.Value + (SchaltZeit / this.E200valueScaling) * Schaltungen_3_4.Value)) * this.E200valueScaling;
                // The reverse row is scaled but not corrected.
                objRuntimeField.Values[5, 0] = Verweildauer_Rgang.Value * this.E200valueScaling;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Expands a six-row gear table to seven rows by replacing row 1 with two KeyFigure
        /// RawValues. The table passed in must use the ANS, 1, 2, 3, 4, R row order, and its row 1
        /// is not read at all.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInGearsCorrected_1GearSplit(RuntimeField TimeSilicesInGears, KeyFigure Gear1Standstill, KeyFigure Gear1Rollin)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (TimeSilicesInGears.DataIsValid && Gear1Standstill.DataIsValid && Gear1Rollin.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in gears corrected - 1 gear split";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInGearsCorrected1GearSplit;
                objRuntimeField.xNum = 7;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[7, 1];
                objRuntimeField.Values[0, 0] = TimeSilicesInGears.Values[0, 0];
                // RawValue is a double, and the cast to long drops the fraction toward zero, so
                // 1234.9 becomes 1234; no E200valueScaling is applied to these two rows.
                objRuntimeField.Values[1, 0] = (long)Gear1Standstill.RawValue;
                objRuntimeField.Values[2, 0] = (long)Gear1Rollin.RawValue;
                // Input rows 2 to 5 each move down one place to rows 3 to 6.
                objRuntimeField.Values[3, 0] = TimeSilicesInGears.Values[2, 0];
                objRuntimeField.Values[4, 0] = TimeSilicesInGears.Values[3, 0];
                objRuntimeField.Values[5, 0] = TimeSilicesInGears.Values[4, 0];
                objRuntimeField.Values[6, 0] = TimeSilicesInGears.Values[5, 0];
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Nine scaled rows: pedal classes L0 to L7 followed by the error class as row 8; all nine
        /// inputs must be valid.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInAcceleratorPedalPosition(E200_RuntimeField Verweildauer_L0, E200_RuntimeField Verweildauer_L1, E200_RuntimeField Verweildauer_L2, E200_RuntimeField Verweildauer_L3, E200_RuntimeField Verweildauer_L4, E200_RuntimeField Verweildauer_L5, E200_RuntimeField Verweildauer_L6, E200_RuntimeField Verweildauer_L7, E200_RuntimeField Verweildauer_LError)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_L0.DataIsValid && Verweildauer_L1.DataIsValid && Verweildauer_L2.DataIsValid && Verweildauer_L3.DataIsValid && Verweildauer_L4.DataIsValid && Verweildauer_L5.DataIsValid && Verweildauer_L6.DataIsValid && Verweildauer_L7.DataIsValid && Verweildauer_LError.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in an accelerator pedal position";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInAcceleratorPedalPosition;
                objRuntimeField.xNum = 9;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[9, 1];
                objRuntimeField.Values[0, 0] = Verweildauer_L0.Value * this.E200valueScaling;
                objRuntimeField.Values[1, 0] = Verweildauer_L1.Value * this.E200valueScaling;
                objRuntimeField.Values[2, 0] = Verweildauer_L2.Value * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = Verweildauer_L3.Value * this.E200valueScaling;
                objRuntimeField.Values[4, 0] = Verweildauer_L4.Value * this.E200valueScaling;
                objRuntimeField.Values[5, 0] = Verweildauer_L5.Value * this.E200valueScaling;
                objRuntimeField.Values[6, 0] = Verweildauer_L6.Value * this.E200valueScaling;
                objRuntimeField.Values[7, 0] = Verweildauer_L7.Value * this.E200valueScaling;
                objRuntimeField.Values[8, 0] = Verweildauer_LError.Value * this.E200valueScaling;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Thirteen scaled rows: twelve temperature classes in parameter order, then the error
        /// class as row 12; all thirteen inputs must be valid.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInOilTemperature(E200_RuntimeField Verweildauer_T0, E200_RuntimeField Verweildauer_T50, E200_RuntimeField Verweildauer_T60, E200_RuntimeField Verweildauer_T70, E200_RuntimeField Verweildauer_T80, E200_RuntimeField Verweildauer_T90, E200_RuntimeField Verweildauer_T100, E200_RuntimeField Verweildauer_T110, E200_RuntimeField Verweildauer_T120, E200_RuntimeField Verweildauer_T130, E200_RuntimeField Verweildauer_T140, E200_RuntimeField Verweildauer_T150, E200_RuntimeField Verweildauer_TError)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_T0.DataIsValid && Verweildauer_T50.DataIsValid && Verweildauer_T60.DataIsValid && Verweildauer_T70.DataIsValid && Verweildauer_T80.DataIsValid && Verweildauer_T90.DataIsValid && Verweildauer_T100.DataIsValid && Verweildauer_T110.DataIsValid && Verweildauer_T120.DataIsValid && Verweildauer_T130.DataIsValid && Verweildauer_T140.DataIsValid && Verweildauer_T150.DataIsValid && Verweildauer_TError.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in an oil temperature class";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInOilTemperatureClass;
                objRuntimeField.xNum = 13;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[13, 1];
                objRuntimeField.Values[0, 0] = Verweildauer_T0.Value * this.E200valueScaling;
                objRuntimeField.Values[1, 0] = Verweildauer_T50.Value * this.E200valueScaling;
                objRuntimeField.Values[2, 0] = Verweildauer_T60.Value * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = Verweildauer_T70.Value * this.E200valueScaling;
                objRuntimeField.Values[4, 0] = Verweildauer_T80.Value * this.E200valueScaling;
                objRuntimeField.Values[5, 0] = Verweildauer_T90.Value * this.E200valueScaling;
                objRuntimeField.Values[6, 0] = Verweildauer_T100.Value * this.E200valueScaling;
                objRuntimeField.Values[7, 0] = Verweildauer_T110.Value * this.E200valueScaling;
                objRuntimeField.Values[8, 0] = Verweildauer_T120.Value * this.E200valueScaling;
                objRuntimeField.Values[9, 0] = Verweildauer_T130.Value * this.E200valueScaling;
                objRuntimeField.Values[10, 0] = Verweildauer_T140.Value * this.E200valueScaling;
                objRuntimeField.Values[11, 0] = Verweildauer_T150.Value * this.E200valueScaling;
                objRuntimeField.Values[12, 0] = Verweildauer_TError.Value * this.E200valueScaling;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Six event-count rows in parameter order, stored as Events and copied without
        /// E200valueScaling, unlike the time tables.
        /// </summary>
        private RuntimeField GetE200RuntimeField_NumberOfRetarderBrakings(E200_RuntimeField Number_1Gear, E200_RuntimeField Number_AK1, E200_RuntimeField Number_AK2, E200_RuntimeField Number_AK3, E200_RuntimeField Number_AK4, E200_RuntimeField Number_FBaus)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Number_1Gear.DataIsValid && Number_AK1.DataIsValid && Number_AK2.DataIsValid && Number_AK3.DataIsValid && Number_AK4.DataIsValid && Number_FBaus.DataIsValid)
            {
                objRuntimeField.FieldName = "Number of retarder brakings";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_NumberOfBrakings;
                objRuntimeField.xNum = 6;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Events;
                objRuntimeField.Values = new long[6, 1];
                objRuntimeField.Values[0, 0] = Number_1Gear.Value;
                objRuntimeField.Values[1, 0] = Number_AK1.Value;
                objRuntimeField.Values[2, 0] = Number_AK2.Value;
                objRuntimeField.Values[3, 0] = Number_AK3.Value;
                objRuntimeField.Values[4, 0] = Number_AK4.Value;
                objRuntimeField.Values[5, 0] = Number_FBaus.Value;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Four unscaled event-count rows, one per input, in the order 1 to 4.
        /// </summary>
        private RuntimeField GetE200RuntimeField_NumberOfOutputRevolutions(E200_RuntimeField Number_1Gear, E200_RuntimeField Number_2Gear, E200_RuntimeField Number_3Gear, E200_RuntimeField Number_4Gear)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Number_1Gear.DataIsValid && Number_2Gear.DataIsValid && Number_3Gear.DataIsValid && Number_4Gear.DataIsValid)
            {
                objRuntimeField.FieldName = "Number of revolutions at gear box output";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_NumberOfOutputRevolutions;
                objRuntimeField.xNum = 4;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Events;
                objRuntimeField.Values = new long[4, 1];
                objRuntimeField.Values[0, 0] = Number_1Gear.Value;
                objRuntimeField.Values[1, 0] = Number_2Gear.Value;
                objRuntimeField.Values[2, 0] = Number_3Gear.Value;
                objRuntimeField.Values[3, 0] = Number_4Gear.Value;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Five unscaled count rows built from the same kinds of inputs as the retarder-brakings
        /// table, without Number_FBaus.
        /// </summary>
        private RuntimeField GetE200RuntimeField_FrequencyOfSpeedsDuringBraking(E200_RuntimeField Number_1Gear, E200_RuntimeField Number_AK1, E200_RuntimeField Number_AK2, E200_RuntimeField Number_AK3, E200_RuntimeField Number_AK4)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Number_1Gear.DataIsValid && Number_AK1.DataIsValid && Number_AK2.DataIsValid && Number_AK3.DataIsValid && Number_AK4.DataIsValid)
            {
                objRuntimeField.FieldName = "Frequency of an output speed class during braking";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_NumberOfRetarderBrakings;
                objRuntimeField.xNum = 5;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Events;
                objRuntimeField.Values = new long[5, 1];
                objRuntimeField.Values[0, 0] = Number_1Gear.Value;
                objRuntimeField.Values[1, 0] = Number_AK1.Value;
                objRuntimeField.Values[2, 0] = Number_AK2.Value;
                objRuntimeField.Values[3, 0] = Number_AK3.Value;
                objRuntimeField.Values[4, 0] = Number_AK4.Value;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Nine rows shaped like the pedal table, but rows 0 and 1 come from two KeyFigure
        /// RawValues and there is no error row.
        /// </summary>
        private RuntimeField GetE200RuntimeField_TimeSlicesInAcceleratorPedalPositionLopti(KeyFigure Verweildauer_L0Standstill, KeyFigure Verweildauer_L0rolling, E200_RuntimeField Verweildauer_L1, E200_RuntimeField Verweildauer_L2, E200_RuntimeField Verweildauer_L3, E200_RuntimeField Verweildauer_L4, E200_RuntimeField Verweildauer_L5, E200_RuntimeField Verweildauer_L6, E200_RuntimeField Verweildauer_L7)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (Verweildauer_L0Standstill.DataIsValid && Verweildauer_L0rolling.DataIsValid && Verweildauer_L1.DataIsValid && Verweildauer_L2.DataIsValid && Verweildauer_L3.DataIsValid && Verweildauer_L4.DataIsValid && Verweildauer_L5.DataIsValid && Verweildauer_L6.DataIsValid && Verweildauer_L7.DataIsValid)
            {
                objRuntimeField.FieldName = "Time slices in an accelerator pedal position (L0 split)";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_TimeSlicesInAcceleratorPedalPositionLopti;
                objRuntimeField.xNum = 9;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[9, 1];
                // The KeyFigure RawValues are used unscaled and cast to long, dropping any
                // fraction, while the E200_RuntimeField rows after them are multiplied by
                // E200valueScaling.
                objRuntimeField.Values[0, 0] = (long)Verweildauer_L0Standstill.RawValue;
                objRuntimeField.Values[1, 0] = (long)Verweildauer_L0rolling.RawValue;
                objRuntimeField.Values[2, 0] = Verweildauer_L1.Value * this.E200valueScaling;
                objRuntimeField.Values[3, 0] = Verweildauer_L2.Value * this.E200valueScaling;
                objRuntimeField.Values[4, 0] = Verweildauer_L3.Value * this.E200valueScaling;
                objRuntimeField.Values[5, 0] = Verweildauer_L4.Value * this.E200valueScaling;
                objRuntimeField.Values[6, 0] = Verweildauer_L5.Value * this.E200valueScaling;
                objRuntimeField.Values[7, 0] = Verweildauer_L6.Value * this.E200valueScaling;
                objRuntimeField.Values[8, 0] = Verweildauer_L7.Value * this.E200valueScaling;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        /// <summary>
        /// Three standstill rows: the scaled NKey counter, the 1-gear KeyFigure RawValue cast to
        /// long, and ANS_Corrected stored unchanged. Only NKey and Standstill1Gear are checked,
        /// because the long carries no validity flag.
        /// </summary>
        private RuntimeField GetE200RuntimeField_StandstillTimes(E200_RuntimeField NKey, KeyFigure Standstill1Gear, long ANS_Corrected)
        {
            RuntimeField objRuntimeField = new RuntimeField();
            if (NKey.DataIsValid && Standstill1Gear.DataIsValid)
            {
                objRuntimeField.FieldName = "Standstill Times";
                objRuntimeField.Group = this.E200Group;
                objRuntimeField.GroupName = this.E200GroupName;
                objRuntimeField.ID = this.ID_Stillstandzeiten;
                objRuntimeField.xNum = 3;
                objRuntimeField.yNum = 1;
                objRuntimeField.zTypes = CumulationTyp.Times;
                objRuntimeField.Values = new long[3, 1];
                objRuntimeField.Values[0, 0] = NKey.Value * this.E200valueScaling;
                objRuntimeField.Values[1, 0] = (long)Standstill1Gear.RawValue;
                objRuntimeField.Values[2, 0] = ANS_Corrected;
                objRuntimeField.DataIsValid = true;
            }
            return objRuntimeField;
        }
        #endregion E200 private stuff

        #region public functions
        #region E200 WELSATRO data
        /// <summary>
        /// Creates a RIOobject with runtim información from a DIWA3.20 or DIWA5.0 ECUFile
        /// </summary>
        private RIOobject GetRIARuntimeData(KWP_DIWA5_ECUFile ecuFileDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // Wraps the DIWA5 file's E200 validity flag and DataFields in the common field type,
            // so both ECU file types share one CollectE200RuntimeData path; iAxle and iRdyn are
            // passed through unchanged.
            KWP_DIWA3_E200_BDSRuntimeDataField objE200RuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
            objE200RuntimeData.DataIsValid = ecuFileDataObject.RuntimeData.E200RuntimeData.DataIsValid;
            objE200RuntimeData.DataFields = ecuFileDataObject.RuntimeData.E200RuntimeData.DataFields;
            return CollectE200RuntimeData(objE200RuntimeData, objRIOdata, iAxle, iRdyn);
        }
        /// <summary>
        /// Creates a RIOobject with runtim información from a DIWA3.10 ECUFile
        /// </summary>
        private RIOobject GetRIARuntimeData(KWP_DIWA3_E310_ECUFile ecuFileDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // The body is identical to the DIWA5 overload; which one runs depends on the
            // compile-time type of the file object passed in.
            KWP_DIWA3_E200_BDSRuntimeDataField objE200RuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
            objE200RuntimeData.DataIsValid = ecuFileDataObject.RuntimeData.E200RuntimeData.DataIsValid;
            objE200RuntimeData.DataFields = ecuFileDataObject.RuntimeData.E200RuntimeData.DataFields;
            return CollectE200RuntimeData(objE200RuntimeData, objRIOdata, iAxle, iRdyn);
        }
        #endregion
        #endregion Public functions
    }
}
