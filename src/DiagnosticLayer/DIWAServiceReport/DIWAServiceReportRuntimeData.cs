using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Runtime data class for calculating ClassificationValue's.
    /// </summary>
    /// <remarks>
    /// This data is not needed for doing better classification.
    /// 
    /// </remarks>
    public class DIWAServiceReportRuntimeData:ECUField
    {
        /// <summary>
        /// Every RuntimeDataField below is created in the constructor, so the getters never return
        /// null unless a caller assigns null through a setter.
        /// </summary>
        RuntimeDataField         objDriveAndStandstillClasses;

        /// <summary>
        /// Stop-time counts are held separately for drive sections and for run-outs, so the two
        /// cannot be summed into one field without losing that split.
        /// </summary>
        RuntimeDataField         objFrequencyStoptimesInDriveSections;
        RuntimeDataField         objFrequencyStoptimesInRunOut;

        RuntimeDataField         objSpeedProfil;

        /// <summary>
        /// The braking-start group holds rotation, N2 class and temperature classes, each as its
        /// own field filled independently.
        /// </summary>
        RuntimeDataField         objRotationClassAtBrakingStart;
        RuntimeDataField         objFrequencyInN2classUponRetarderBrakingStart;
        RuntimeDataField         objTemperatureClassOilTransmission;
        RuntimeDataField         objTemperatureClassOilRetarder;
        RuntimeDataField         objTemperatureClassECU;

        /// <summary>
        /// Time-slice fields hold percentage distributions over positions or configurations, as the
        /// property summaries mark them [%].
        /// </summary>
        RuntimeDataField             objTimeSlicesGearRangeSelectorPosition;
        RuntimeDataField             objTimeSlicesDrivePedalPosition;
        RuntimeDataField             objTimeSlicesSPConfig;

        RuntimeDataField             objReasonsNoRetarder;
        RuntimeDataField             objReasonsNoANS;

        RuntimeDataField             objTorquesAndSpeeds;

        RuntimeDataField             objTimeSlicesBrakePedalPositions;
        RuntimeDataField             objFrequencyOfM2overN2classDuringBraking;
        RuntimeDataField             objTimeSlicesHandLeaverPosition;

        RuntimeDataField             objFrequencyInN2classInTopographie;
        /// <summary>
        /// There is one M1/n1 time-slice field per section length of 1 to 4 gears, and one
        /// pressure-reduction field per gear 1 to 4; adding a fifth means a new field, constructor
        /// line and property.
        /// </summary>
        RuntimeDataField             objTimeSlicesM1n1classes_1gear;
        RuntimeDataField             objTimeSlicesM1n1classes_2gear;
        RuntimeDataField             objTimeSlicesM1n1classes_3gear;
        RuntimeDataField             objTimeSlicesM1n1classes_4gear;
        RuntimeDataField             objTimeSlicesPressureReductionGear1;
        RuntimeDataField             objTimeSlicesPressureReductionGear2;
        RuntimeDataField             objTimeSlicesPressureReductionGear3;
        RuntimeDataField             objTimeSlicesPressureReductionGear4;

    /// <summary>
    /// Each field starts empty, so consumers can read any statistic before the report data is
    /// loaded without checking for null.
    /// </summary>
    public DIWAServiceReportRuntimeData()
        {                         
            objDriveAndStandstillClasses = new RuntimeDataField();

            objFrequencyStoptimesInDriveSections = new RuntimeDataField();
            objFrequencyStoptimesInRunOut = new RuntimeDataField();

            objSpeedProfil = new RuntimeDataField();

            objRotationClassAtBrakingStart = new RuntimeDataField();
            objFrequencyInN2classUponRetarderBrakingStart = new RuntimeDataField();
            objTemperatureClassOilTransmission = new RuntimeDataField();
            objTemperatureClassOilRetarder = new RuntimeDataField();
            objTemperatureClassECU = new RuntimeDataField();

            objTimeSlicesGearRangeSelectorPosition = new RuntimeDataField();
            objTimeSlicesDrivePedalPosition = new RuntimeDataField();
            objTimeSlicesSPConfig = new RuntimeDataField();

            objReasonsNoRetarder = new RuntimeDataField();
            objReasonsNoANS = new RuntimeDataField();

            objTorquesAndSpeeds = new RuntimeDataField();
            
            objTimeSlicesBrakePedalPositions = new RuntimeDataField();
            objFrequencyOfM2overN2classDuringBraking = new RuntimeDataField();
            objTimeSlicesHandLeaverPosition = new RuntimeDataField();

            objFrequencyInN2classInTopographie = new RuntimeDataField();
            objTimeSlicesM1n1classes_1gear = new RuntimeDataField();
            objTimeSlicesM1n1classes_2gear = new RuntimeDataField();
            objTimeSlicesM1n1classes_3gear = new RuntimeDataField();
            objTimeSlicesM1n1classes_4gear = new RuntimeDataField();
            objTimeSlicesPressureReductionGear1 = new RuntimeDataField();
            objTimeSlicesPressureReductionGear2 = new RuntimeDataField();
            objTimeSlicesPressureReductionGear3 = new RuntimeDataField();
            objTimeSlicesPressureReductionGear4 = new RuntimeDataField();

            // The object stays marked invalid until loading code sets DataIsValid, so an empty
            // instance is not mistaken for a recorded report.
            DataIsValid = false;
        }
    /// <summary>
    /// Time slices in section over 4 gears [%] 
    /// </summary>
    public RuntimeDataField TimeSlicesPressureReductionGear1
    {
        // The setter replaces the whole field object, so a reference held by another caller still
        // points to the old data afterwards.
        get { return objTimeSlicesPressureReductionGear1; }
        set { objTimeSlicesPressureReductionGear1 = value; }
    }

    /// <summary>
    /// Time slices in section over 4 gears [%] 
    /// </summary>
    public RuntimeDataField TimeSlicesPressureReductionGear2
    {
        get { return objTimeSlicesPressureReductionGear2; }
        set { objTimeSlicesPressureReductionGear2 = value; }
    }

    /// <summary>
    /// Time slices in section over 4 gears [%] 
    /// </summary>
    public RuntimeDataField TimeSlicesPressureReductionGear3
    {
        get { return objTimeSlicesPressureReductionGear3; }
        set { objTimeSlicesPressureReductionGear3 = value; }
    }

    /// <summary>
    /// Time slices in section over 4 gears [%] 
    /// </summary>
    public RuntimeDataField TimeSlicesPressureReductionGear4
    {
        get { return objTimeSlicesPressureReductionGear4; }
        set { objTimeSlicesPressureReductionGear4 = value; }
    }

    /// <summary>
    /// Time slices with pedal position and speedclass in section over 1 gear [%] 
    /// </summary>
    public RuntimeDataField TimeSlicesM1n1Classes_1gear
        {
            get { return objTimeSlicesM1n1classes_1gear; }
            set { objTimeSlicesM1n1classes_1gear = value; }
        }
    /// <summary>
    /// Time slices with pedal position and speedclass in section over 2 gears[%] 
    /// </summary>
        public RuntimeDataField TimeSlicesM1n1Classes_2gear
        {
            get { return objTimeSlicesM1n1classes_2gear; }
            set { objTimeSlicesM1n1classes_2gear = value; }
        }
    /// <summary>
    /// Time slices with pedal position and speedclass in section over 3 gears[%] 
    /// </summary>
        public RuntimeDataField TimeSlicesM1n1Classes_3gear
        {
            get { return objTimeSlicesM1n1classes_3gear; }
            set { objTimeSlicesM1n1classes_3gear = value; }
        }
    /// <summary>
    /// Time slices with pedal position and speedclass in section over 4 gears[%] 
    /// </summary>
        public RuntimeDataField TimeSlicesM1n1Classes_4gear
        {
            get { return objTimeSlicesM1n1classes_4gear; }
            set { objTimeSlicesM1n1classes_4gear = value; }
        }
    /// <summary>
    /// N2Class in section (incl. standstill) over 4 gears 
    /// </summary>
    public RuntimeDataField FrequencyInN2classInTopographie
        {
            // Unlike the M1/n1 fields, this distribution includes standstill, so its class counts
            // are not comparable one to one with them.
            get { return objFrequencyInN2classInTopographie; }
            set { objFrequencyInN2classInTopographie = value; }
        }
    /// <summary>
    /// Time slices of hand lever position [%]
    /// </summary>
    public RuntimeDataField TimeSlicesHandLeaverPosition
    {
        get { return objTimeSlicesHandLeaverPosition; }
        set { objTimeSlicesHandLeaverPosition = value; }
    }
    /// <summary>
    /// M2 > N2 section number [] 
    /// </summary>
    public RuntimeDataField FrequencyOfM2overN2DuringBraking
    {
        // This holds a section count, not a time share, as the empty unit in the summary marks.
        get { return objFrequencyOfM2overN2classDuringBraking; }
        set { objFrequencyOfM2overN2classDuringBraking = value; }
    }
    /// <summary>
    /// Time slices of brake pedal position 
    /// </summary>
    public RuntimeDataField TimeSlicesBrakePedalPositions
    {
        get { return objTimeSlicesBrakePedalPositions; }
        set { objTimeSlicesBrakePedalPositions = value; }
    }

    /// <summary>
    /// Speeds and torques at gear down condition without retarder
    /// </summary>
    public RuntimeDataField TorquesAndSpeeds
    {
        get { return objTorquesAndSpeeds; }
        set { objTorquesAndSpeeds = value; }
    }
    /// <summary>
    /// This property has no summary; it exposes the drive and standstill class statistic created in
    /// the constructor.
    /// </summary>
    public RuntimeDataField DriveAndStandstillClasses
    {
        get { return objDriveAndStandstillClasses; }
        set { objDriveAndStandstillClasses = value; }
    }
    /// <summary>
    /// This raw speed profile is a RuntimeDataField, distinct from the SpeedProfil classification
    /// object of the same name in the classification class.
    /// </summary>
    public RuntimeDataField SpeedProfil
    {
        get { return objSpeedProfil; }
        set { objSpeedProfil = value; }
    }
    /// <summary>
    /// Number of stoptimes in drivesections
    /// </summary>
    public RuntimeDataField FrequencyStoptimesInDriveSections
    {
        get { return objFrequencyStoptimesInDriveSections; }
        set { objFrequencyStoptimesInDriveSections = value; }
    }
    /// <summary>
    /// Number of stoptimes in Runouts
    /// </summary>
    public RuntimeDataField FrequencyStoptimesInRunOut
    {
        get { return objFrequencyStoptimesInRunOut; }
        set { objFrequencyStoptimesInRunOut = value; }
    }
    /// <summary>
    /// Rotation at braking start 
    /// </summary>
    public RuntimeDataField RotationClassAtBrakingStart
    {
        get { return objRotationClassAtBrakingStart; }
        set { objRotationClassAtBrakingStart = value; }
    }
    /// <summary>
    /// Distribution of N2-Classes (N2 statistic)
    /// </summary>
    public RuntimeDataField FrequencyInN2classUponRetarderBrakingStart
    {
        get { return objFrequencyInN2classUponRetarderBrakingStart; }
        set { objFrequencyInN2classUponRetarderBrakingStart = value; }
    }
    /// <summary>
    /// Temperaturclass of Transmissionoil
    /// </summary>
    public RuntimeDataField TemperatureClassTransmissionOil
    {
        get { return objTemperatureClassOilTransmission; }
        set { objTemperatureClassOilTransmission = value; }
    }
    /// <summary>
    /// Temperaturclass of Retarderoil
    /// </summary>
    public RuntimeDataField TemperatureClassRetarderOil
    {
        get { return objTemperatureClassOilRetarder; }
        set { objTemperatureClassOilRetarder = value; }
    }
    /// <summary>
    /// Temperaturclass of ECU
    /// </summary>
    public RuntimeDataField TemperatureClassECU
    {
        get { return objTemperatureClassECU; }
        set { objTemperatureClassECU = value; }
    }
    /// <summary>
    /// Time slices of Gearselector positition
    /// </summary>
    public RuntimeDataField TimeSlicesGearRangeSelectorPosition
    {
        get { return objTimeSlicesGearRangeSelectorPosition; }
        set { objTimeSlicesGearRangeSelectorPosition = value; }
    }
    /// <summary>
    /// Time slices of drivepedal positition
    /// </summary>
    public RuntimeDataField TimeSlicesDrivePedalPosition
    {
        get { return objTimeSlicesDrivePedalPosition; }
        set { objTimeSlicesDrivePedalPosition = value; }
    }
    /// <summary>
    /// Time slices of SportProgramConfiguration
    /// </summary>
    public RuntimeDataField TimeSlicesSPConfig
    {
        get { return objTimeSlicesSPConfig; }
        set { objTimeSlicesSPConfig = value; }

    }
    /// <summary>
    /// Reasons of no Retarder available (why your Retarder sometimes didn't work ?)
    /// </summary>
    public RuntimeDataField ReasonsNoRetarder
    {
        get { return objReasonsNoRetarder; }
        set { objReasonsNoRetarder = value; }
    }
    /// <summary>
    /// Like ReasonsNoRetarder, this holds a reason distribution for a function being unavailable;
    /// it is never null after construction.
    /// </summary>
    public RuntimeDataField ReasonsNoANS
    {
        get { return objReasonsNoANS; }
        set { objReasonsNoANS = value; }
    }
}
}
