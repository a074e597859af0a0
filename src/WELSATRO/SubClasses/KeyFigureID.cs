namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>
    /// IDs of the E200 key figures WELSATROManager computes from a BDS read-out (KeyFigure.ID).
    /// The code gives no numbers: a figure read from one BDS data field takes that field's index,
    /// a figure computed from several fields a number from 32 on (after the BDS fields 0-31).
    /// </summary>
    public enum KeyFigureID
    {
        TotalTime = 1,
        VehicleInStandStill = 2,
        CumulativeEngineRevolutions = 4,
        NumberOfConnectionsSelectorLeverIsInAuto = 13,
        NumberOfConnectionsBetweenGear1And2 = 14,
        NumberOfConnectionsBetweenGear2And3 = 15,
        NumberOfConnectionsBetweenGear3And4 = 16,
        DriverIsInOperatingState = 32,
        SelectorLeverIsInGear,
        VehicleInDrive,
        SelectorLeverInAns1,
        StandStillTorqueConverterIsOpen,
        StandStillTorqueConverterIsClosed,
        LockUpClutchIsClosed,
        AverageOilTemp,
        NumberOfShifts,
        TheoreticalAverageSpeed,
        AverageSpeedTotalTime,
        AverageWheelSpeedOperationTime,
        AverageTheoSpeedInDrive
    }
}
