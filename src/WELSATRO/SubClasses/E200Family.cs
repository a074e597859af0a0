/*
 * Holds one E200 key-figure set as plain auto-properties: a validity flag, two header items and
 * twenty-four key figures. The constructor is the only logic here. It gives every item a fresh
 * instance and leaves the flag false, so a new set reads as not valid until some caller sets the
 * flag.
 */
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>
    /// The E200 family key figures of a RIOobject, as WELSATROManager fills them from a BDS read-out.
    /// Every item is created here: the manager writes into the header items in place.
    /// </summary>
    public class E200Family
    {
        public E200Family()
        {
            // Nothing in this class ever sets the flag to true. It stays false until code outside
            // assigns it, so a set that nobody filled still reads as invalid.
            DataIsValid = false;
            HeaderParameterAxisCorrectionValue = new KeyFigureHeaderItem();
            HeaderParameterDynamicTireRadius = new KeyFigureHeaderItem();
            // Each key figure gets its own instance, because a shared one would make a write to
            // one figure appear in all the others. The twenty-four assignments here must match the
            // twenty-four KeyFigure properties below, or the figure that was left out stays null.
            AverageOilTemperature = new KeyFigure(); AverageSpeed_WithStops = new KeyFigure();
            AverageSpeed_WithoutNeutral = new KeyFigure(); AverageSpeed_WithoutStops = new KeyFigure();
            DrivingTime = new KeyFigure(); NumOfANSStopsPerKm = new KeyFigure(); NumOfBrakingsPerKm = new KeyFigure();
            NumOfGearShifts = new KeyFigure(); NumOfGearShifts1_2 = new KeyFigure(); NumOfGearShifts2_3 = new KeyFigure();
            NumOfGearShifts3_4 = new KeyFigure(); NumOfGearShiftsANS_1 = new KeyFigure(); NumOfShiftingsPerKm = new KeyFigure();
            OperatingHours = new KeyFigure(); OperatingTime = new KeyFigure(); SecsPerANSStop = new KeyFigure();
            ShiftDuration = new KeyFigure(); StandStillTime = new KeyFigure(); TimeSlice1GearDriving = new KeyFigure();
            TimeSlice1GearStandstill = new KeyFigure(); TimeSliceL0rolling = new KeyFigure(); TimeSliceL0standstill = new KeyFigure();
            TotalMileage = new KeyFigure(); TotalRevolutionsAtGearBoxOutput = new KeyFigure();
        }

        /// <summary>
        /// Every property has a public setter, so a caller can replace any item, even with null.
        /// The constructor's non-null state is therefore not guaranteed after it returns.
        /// </summary>
        public bool DataIsValid { get; set; }
        public KeyFigureHeaderItem HeaderParameterAxisCorrectionValue { get; set; }
        public KeyFigureHeaderItem HeaderParameterDynamicTireRadius { get; set; }
        public KeyFigure AverageOilTemperature { get; set; }
        public KeyFigure AverageSpeed_WithStops { get; set; }
        public KeyFigure AverageSpeed_WithoutNeutral { get; set; }
        public KeyFigure AverageSpeed_WithoutStops { get; set; }
        public KeyFigure DrivingTime { get; set; }
        public KeyFigure NumOfANSStopsPerKm { get; set; }
        public KeyFigure NumOfBrakingsPerKm { get; set; }
        public KeyFigure NumOfGearShifts { get; set; }
        public KeyFigure NumOfGearShifts1_2 { get; set; }
        public KeyFigure NumOfGearShifts2_3 { get; set; }
        public KeyFigure NumOfGearShifts3_4 { get; set; }
        public KeyFigure NumOfGearShiftsANS_1 { get; set; }
        public KeyFigure NumOfShiftingsPerKm { get; set; }
        public KeyFigure OperatingHours { get; set; }
        public KeyFigure OperatingTime { get; set; }
        public KeyFigure SecsPerANSStop { get; set; }
        public KeyFigure ShiftDuration { get; set; }
        public KeyFigure StandStillTime { get; set; }
        public KeyFigure TimeSlice1GearDriving { get; set; }
        public KeyFigure TimeSlice1GearStandstill { get; set; }
        public KeyFigure TimeSliceL0rolling { get; set; }
        public KeyFigure TimeSliceL0standstill { get; set; }
        public KeyFigure TotalMileage { get; set; }
        public KeyFigure TotalRevolutionsAtGearBoxOutput { get; set; }
    }
}
