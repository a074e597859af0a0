/*
 * Holds one vehicle's set of key figures and three header parameters as KeyFigure and
 * KeyFigureHeaderItem objects that other code fills in and reads back. The constructor creates
 * every object with a fixed ID, a correction factor, a display type and a unit, plus a zero raw
 * value and empty formatted strings. The header items are created with only an ID, so their values
 * start as the Constants not-available markers. Validity is tracked separately: this container's
 * flag and each child's own flag all start false, and none of them is derived from the others. The
 * properties pass the stored objects straight through, so callers change the shared instances in
 * place.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    
    //**************************************************************************
    //* 
    //* Reads all keyfigures from SRE Memo
    //* 
    //***************************************************************************
    public class DIWA_E200_KeyFigures
    {
        #region ---------------------------------1. Lokale Klassenvariablen-------------

        /// <summary>
        /// Starts false in the constructor and changes only through DataIsValid; setting it says
        /// nothing about the DataIsValid flags of the KeyFigure and header objects held here.
        /// </summary>
        private bool bDataIsValid;                   // For internal checking only, stay private
        /// <summary>
        /// Starts as Constants.i32NotAvailable until RuntimeVersion is assigned. Because major and
        /// minor are folded into one integer, later versions compare as larger numbers, e.g. 609
        /// &gt; 502, as long as the minor part stays below 100.
        /// </summary>
        private int iRuntimeVersion;                //z.B. 05_02 dann 502, 06_09 dann 609

        // Order from DIWA_V800_Keyfigures.cs from indain customer add: in this class comment add if keyfigure is indian only
        private KeyFigure objDriveTime_x100ms;                      // drive time in units of 100 ms // Keyfigure 46
        /// <summary>
        /// TotalTime (ID 11) and DriveTime_x100ms (ID 46) are the only figures built with
        /// KeyFigureType.TimeSlices and KeyFigureUnit.Time.
        /// </summary>
        private KeyFigure objTotalTime_x100ms;                      // total time in units of 100 ms // Keyfigure 11
        /// <summary>
        /// The per-km mileage figures, IDs 12 to 18, are built as KeyFigureType.Numeric with a
        /// correction factor of 1.0.
        /// </summary>
        private KeyFigure objTotalMileage_km;                       // total mileage total in km // Keyfigure 12
        private KeyFigure objMileage1Gear_km;                       // mileage on 1. gear in km // Keyfigure 13
        private KeyFigure objMileage2Gear_km;                       // mileage on 2. gear in km // Keyfigure 14
        private KeyFigure objMileage3Gear_km;                       // mileage on 3. gear in km // Keyfigure 15
        private KeyFigure objMileage4Gear_km;                       // mileage on 4. gear in km // Keyfigure 16
        private KeyFigure objMileage5Gear_km;                       // mileage on 5. gear in km // Keyfigure 17
        private KeyFigure objMileage6Gear_km;                       // mileage on 6. gear in km // Keyfigure 18
        /// <summary>
        /// The three per-km rates, IDs 19 to 21, are the only figures given a correction factor of
        /// 0.8; every other figure uses 1.0 except the 1.25 of ID 44.
        /// </summary>
        private KeyFigure objNumOfStopsPerKm_x10;                   // Keyfigure 19
        private KeyFigure objNumOfBrakingsPerKm_x10;                // Keyfigure 20
        private KeyFigure objNumOfShiftingsPerKm_x10;               // Keyfigure 21
        /// <summary>
        /// Every field with a _pm or _x10 suffix is built with KeyFigureType.DeziDot, while plain
        /// counts and km values use Numeric.
        /// </summary>
        private KeyFigure objRatioDriveToStandstillTime_pm;         // Keyfigure 22
        private KeyFigure objRatioLoadTimeToDriveTime_pm;           // Keyfigure 23
        private KeyFigure objRatioBrakeTimeToDriveTime_pm;          // Keyfigure 24
        private KeyFigure objRatioCruiseTimeToDriveTime_pm;         // Keyfigure 25
        private KeyFigure objAverageSpeedWithStops_kmh_x10;         // Keyfigure 26
        private KeyFigure objAverageSpeedWithoutStops_kmh_x10;      // Keyfigure 27
        
        /// <summary>
        /// ID 29 has no field, so the IDs held here run 11 to 28 and 30 to 46, plus the one taken
        /// from Defines; code looking up a figure by ID must not assume a contiguous range.
        /// </summary>
        private KeyFigure objAverageTemperatureTrmsOil_C_x10;       // Keyfigure 28
        //<empty>                                                         Keyfigure 29
        private KeyFigure objNumOfGearShifts;                       // Keyfigure 30
        /// <summary>
        /// The five shift-pair counts, IDs 31 to 35, are Numeric with KeyFigureUnit.Empty, like the
        /// overall count of ID 30.
        /// </summary>
        private KeyFigure objNumOfGearShifts1_2;                    // Keyfigure 31
        private KeyFigure objNumOfGearShifts2_3;                    // Keyfigure 32
        private KeyFigure objNumOfGearShifts3_4;                    // Keyfigure 33
        private KeyFigure objNumOfGearShifts4_5;                    // Keyfigure 34
        private KeyFigure objNumOfGearShifts5_6;                    // Keyfigure 35
        private KeyFigure objNumOfGearShiftsPerHour_x10;            // Keyfigure 36
        private KeyFigure objPartOfRetarderBraking_pm;              // Keyfigure 37
        private KeyFigure objPartOfDriveTime1Gear_pm;               // Keyfigure 38
        private KeyFigure objPartOfDriveTime2Gear_pm;               // Keyfigure 39
        private KeyFigure objPartOfDriveTime3Gear_pm;               // Keyfigure 40
        private KeyFigure objPartOfDriveTime4Gear_pm;               // Keyfigure 41
        private KeyFigure objPartOfDriveTime5Gear_pm;               // Keyfigure 42
        private KeyFigure objPartOfDriveTime6Gear_pm;               // Keyfigure 43
        /// <summary>
        /// Built with correction factor 1.25, the only figure with a factor above 1.0.
        /// </summary>
        private KeyFigure objAverageSpeedForwardEngaged_kmh_x10;    // Keyfigure 44
        private KeyFigure objAverageSpeed_kmh_x10;                  // Keyfigure 45
        
        //<Indian Customer>
        private KeyFigure objAverageSpeedSORT_kmh_x10;              // Keyfigure 58
        //</Indian Customer>


        private KeyFigureHeaderItem objAxisCorrectionValue;  // Header Parameter 2
        /// <summary>
        /// Header parameters are addressed by their own numbering (2, 3 and 9), which is separate
        /// from the key figure IDs above.
        /// </summary>
        private KeyFigureHeaderItem objDynamicTireRadius;    // Header Parameter 3
        private KeyFigureHeaderItem objParameterNumOfOperationCycles; //Header Parameter 9

        #endregion



        #region ---------------------------------2. Konstruktor-------------

        /// <summary>
        /// Every field is assigned here, so no property returns null on a new instance unless a
        /// caller later assigns null through a setter.
        /// </summary>
        public DIWA_E200_KeyFigures()
        {
            //Executed at instance creation
            //KORRECTION FACTOR                                     //ONLY DISPLAY

                                        iRuntimeVersion = Constants.i32NotAvailable;
            // Argument order is raw value, formatted value, formatted unit, ID, correction factor,
            // type and unit. The KeyFigure constructor copies the raw value into ScaledValue
            // without applying the factor, so every figure starts with raw and scaled both at 0.0.
            objTotalTime_x100ms = new KeyFigure(0.0d, "", "", 11, 1.0d, KeyFigureType.TimeSlices, KeyFigureUnit.Time); // T_Workingperiod_t_x100
            objTotalMileage_km = new KeyFigure(0.0d, "", "", 12, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_total_delta_km
            objMileage1Gear_km = new KeyFigure(0.0d, "", "", 13, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_1st_gear_total_delta_km
            objMileage2Gear_km = new KeyFigure(0.0d, "", "", 14, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_2nd_gear_total_delta_km
            objMileage3Gear_km = new KeyFigure(0.0d, "", "", 15, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_3rd_gear_total_delta_km
            objMileage4Gear_km = new KeyFigure(0.0d, "", "", 16, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_4th_gear_total_delta_km
            objMileage5Gear_km = new KeyFigure(0.0d, "", "", 17, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_5th_gear_total_delta_km
            objMileage6Gear_km = new KeyFigure(0.0d, "", "", 18, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Mileage); // S_mileage_6th_gear_total_delta_km
            // With the 0.8 factor, a raw value of 50 multiplied as ScaledValue's description
            // states would give 40; the constructor itself does not apply the factor.
            objNumOfStopsPerKm_x10 = new KeyFigure(0.0d, "", "", 19, 0.8d, KeyFigureType.DeziDot, KeyFigureUnit.Empty); // O_Zeitkanal1_4	A214
            objNumOfBrakingsPerKm_x10 = new KeyFigure(0.0d, "", "", 20, 0.8d, KeyFigureType.DeziDot, KeyFigureUnit.Empty); // O_Zeitkanal6_4	A221
            objNumOfShiftingsPerKm_x10 = new KeyFigure(0.0d, "", "", 21, 0.8d, KeyFigureType.DeziDot, KeyFigureUnit.Empty); // O_Zeitkanal30_4	A248
            objRatioDriveToStandstillTime_pm = new KeyFigure(0.0d, "", "", 22, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_ratio_ON_to_OFF_time_perm	A429
            objRatioLoadTimeToDriveTime_pm = new KeyFigure(0.0d, "", "", 23, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_ratio_load_time_to_ON_time_perm	A430
            objRatioBrakeTimeToDriveTime_pm = new KeyFigure(0.0d, "", "", 24, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_ratio_brake_time_to_ON_time_perm	A431
            objRatioCruiseTimeToDriveTime_pm = new KeyFigure(0.0d, "", "", 25, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_ratio_cruise_time_to_ON_time_perm	A432
            objAverageSpeedWithStops_kmh_x10 = new KeyFigure(0.0d, "", "", 26, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Speed); // O_travel_speed_AT10_kmh	A433
            objAverageSpeedWithoutStops_kmh_x10 = new KeyFigure(0.0d, "", "", 27, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Speed); // O_travel_speed_OD_kmh	A435
            objAverageTemperatureTrmsOil_C_x10 = new KeyFigure(0.0d, "", "", 28, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Temperature); // O_Tdist_oil_C	A438
            // Not Available                                      KeyFigure = 29

            objNumOfGearShifts = new KeyFigure(0.0d, "", "", 30, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_of_gear_shifts	A442
            objNumOfGearShifts1_2 = new KeyFigure(0.0d, "", "", 31, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_1_2	A443
            objNumOfGearShifts2_3 = new KeyFigure(0.0d, "", "", 32, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_2_3	A444
            objNumOfGearShifts3_4 = new KeyFigure(0.0d, "", "", 33, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_3_4	A445
            objNumOfGearShifts4_5 = new KeyFigure(0.0d, "", "", 34, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_4_5	A446
            objNumOfGearShifts5_6 = new KeyFigure(0.0d, "", "", 35, 1.0d, KeyFigureType.Numeric, KeyFigureUnit.Empty); // O_number_5_6	A447
            objNumOfGearShiftsPerHour_x10 = new KeyFigure(0.0d, "", "", 36, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Empty); // O_gear_shifting_one_hour	A448
            objPartOfRetarderBraking_pm = new KeyFigure(0.0d, "", "", 37, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_Per_retarder	A449
            objPartOfDriveTime1Gear_pm = new KeyFigure(0.0d, "", "", 38, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E1	 A450
            objPartOfDriveTime2Gear_pm = new KeyFigure(0.0d, "", "", 39, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E2	A451
            objPartOfDriveTime3Gear_pm = new KeyFigure(0.0d, "", "", 40, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E3	A452
            objPartOfDriveTime4Gear_pm = new KeyFigure(0.0d, "", "", 41, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E4	A453
            objPartOfDriveTime5Gear_pm = new KeyFigure(0.0d, "", "", 42, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E5	A454
            objPartOfDriveTime6Gear_pm = new KeyFigure(0.0d, "", "", 43, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Percentage); // O_per_E6	A455
            // With the 1.25 factor, a raw value of 400 multiplied as ScaledValue's description
            // states would give 500.
            objAverageSpeedForwardEngaged_kmh_x10 = new KeyFigure(0.0d, "", "", 44, 1.25d, KeyFigureType.DeziDot, KeyFigureUnit.Speed); // O_travel_speed_AT10_kmh_NR	A173
            objAverageSpeed_kmh_x10 = new KeyFigure(0.0d, "", "", 45, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Speed); // O_travel_speed_OD_kmh_NR	A174
            // Drive time is declared first but constructed last; the assignments are independent
            // of each other, so their order has no effect.
            objDriveTime_x100ms = new KeyFigure(0.0d, "", "", 46, 1.0d, KeyFigureType.TimeSlices, KeyFigureUnit.Time); // T_Workingperiod_t_x100

            //<Indian Customer>
            objAverageSpeedSORT_kmh_x10 = new KeyFigure(0.0d, "", "", Defines.AvergaeSpeedSORT_Position, 1.0d, KeyFigureType.DeziDot, KeyFigureUnit.Speed); // O_travel_speed_SORT_kmh_x10	A546
            //</Indian Customer>

            objAxisCorrectionValue = new KeyFigureHeaderItem(2); //S_ratio_engine_axle_total
            // KeyFigureHeaderItem(int) leaves raw and scaled at Constants.i32NotAvailable and the
            // formatted value at Constants.strNotAvailable, unlike the KeyFigure objects, which
            // start at 0.0 and empty strings.
            objDynamicTireRadius = new KeyFigureHeaderItem(3); //S_redcued_tyre_radius_m
            // The count of operation cycles is held as a header item with long raw and scaled
            // values, not as a KeyFigure with double values.
            objParameterNumOfOperationCycles = new KeyFigureHeaderItem(9); //S_number_operation_cycles

            // Set last, after all child objects exist; each child's own flag is set false by its
            // own constructor.
            bDataIsValid = false;
        }

        /// <summary>
        /// Get or set if the data is valid
        /// </summary>
        public bool DataIsValid
        {
            // Reports only the container flag and does not check any child's DataIsValid.
            get
            {
                return bDataIsValid;
            }
            set
            {
                // Setting true does not mark the contained figures or header items valid; each of
                // those keeps its own flag.
                bDataIsValid = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole header object, not just its value; a null assigned here is
        /// stored as is and returned by the getter.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterAxisCorrectionValue { get { return objAxisCorrectionValue; } set { objAxisCorrectionValue = value; } }

        public KeyFigureHeaderItem HeaderParameterDynamicTireRadius { get { return objDynamicTireRadius; } set { objDynamicTireRadius = value; } }

        /// <summary>
        /// Same pass-through pattern as the other header properties; the object keeps header
        /// parameter ID 9 unless a replacement with another ID is assigned.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterNumOfOperationCycles { get { return objParameterNumOfOperationCycles; } set { objParameterNumOfOperationCycles = value; } }

        /// <summary>
        /// Get or set the runtime version (E.g. 05_02 = 502
        /// </summary>
        public int RuntimeVersion
        {
            // Returns Constants.i32NotAvailable until the setter has been called.
            get
            {
                return iRuntimeVersion;
            }
            set
            {
                // No range or format check is made; any integer is stored as given.
                iRuntimeVersion = value;
            }
        }


        /// <summary>
        /// Property order differs from field and ID order; each property maps to exactly one field,
        /// so renaming or reordering them affects only callers by name.
        /// </summary>
        public KeyFigure TotalTime { get { return objTotalTime_x100ms; } set { objTotalTime_x100ms = value; } }

        public KeyFigure Mileage1Gear { get { return objMileage1Gear_km; } set { objMileage1Gear_km = value; } }

        /// <summary>
        /// Exposes ID 12; the per-gear mileages of IDs 13 to 18 are separate objects, and nothing
        /// here keeps their sum equal to this total.
        /// </summary>
        public KeyFigure TotalMileage { get { return objTotalMileage_km; } set { objTotalMileage_km = value; } }

        public KeyFigure Mileage2Gear { get { return objMileage2Gear_km; } set { objMileage2Gear_km = value; } }

        public KeyFigure Mileage3Gear { get { return objMileage3Gear_km; } set { objMileage3Gear_km = value; } }

        public KeyFigure Mileage4Gear { get { return objMileage4Gear_km; } set { objMileage4Gear_km = value; } }

        public KeyFigure Mileage5Gear { get { return objMileage5Gear_km; } set { objMileage5Gear_km = value; } }

        public KeyFigure Mileage6Gear { get { return objMileage6Gear_km; } set { objMileage6Gear_km = value; } }

        /// <summary>
        /// The property name drops the field's _x10 suffix; the stored object and its DeziDot type
        /// are the same.
        /// </summary>
        public KeyFigure NumOfStopsPerKm { get { return objNumOfStopsPerKm_x10; } set { objNumOfStopsPerKm_x10 = value; } }

        public KeyFigure NumOfBrakingsPerKm { get { return objNumOfBrakingsPerKm_x10; } set { objNumOfBrakingsPerKm_x10 = value; } }

        public KeyFigure NumOfShiftingsPerKm { get { return objNumOfShiftingsPerKm_x10; } set { objNumOfShiftingsPerKm_x10 = value; } }

        public KeyFigure RatioDriveToStandstillTime { get { return objRatioDriveToStandstillTime_pm; } set { objRatioDriveToStandstillTime_pm = value; } }

        public KeyFigure RatioLoadTimeToDriveTime { get { return objRatioLoadTimeToDriveTime_pm; } set { objRatioLoadTimeToDriveTime_pm = value; } }

        public KeyFigure RatioBrakeTimeToDriveTime { get { return objRatioBrakeTimeToDriveTime_pm; } set { objRatioBrakeTimeToDriveTime_pm = value; } }

        public KeyFigure RatioCruiseTimeToDriveTime { get { return objRatioCruiseTimeToDriveTime_pm; } set { objRatioCruiseTimeToDriveTime_pm = value; } }

        /// <summary>
        /// Exposes ID 45, which is a different object from AverageSpeedWithStops (ID 26) and
        /// AverageSpeedWithoutStops (ID 27).
        /// </summary>
        public KeyFigure AverageSpeed {get { return objAverageSpeed_kmh_x10; } set { objAverageSpeed_kmh_x10 = value; }}

        public KeyFigure AverageSpeedWithStops { get { return objAverageSpeedWithStops_kmh_x10; } set { objAverageSpeedWithStops_kmh_x10 = value; } }

        public KeyFigure AverageSpeedWithoutStops { get { return objAverageSpeedWithoutStops_kmh_x10; } set { objAverageSpeedWithoutStops_kmh_x10 = value; } }
        
        /// <summary>
        /// This is the only figure whose ID comes from Defines.AvergaeSpeedSORT_Position
        /// instead of a literal number.
        /// </summary>
        public KeyFigure AverageSpeedSORT { get { return objAverageSpeedSORT_kmh_x10; } set { objAverageSpeedSORT_kmh_x10 = value; } }

        /// <summary>
        /// Exposes ID 28, built with KeyFigureUnit.Temperature, the only figure using that unit.
        /// </summary>
        public KeyFigure AverageTemperatureTransOil { get { return objAverageTemperatureTrmsOil_C_x10; } set { objAverageTemperatureTrmsOil_C_x10 = value; } }

        /// <summary>
        /// The overall shift count (ID 30) is a separate object, and nothing here checks that it
        /// equals the sum of the pair counts of IDs 31 to 35.
        /// </summary>
        public KeyFigure NumOfGearShifts { get { return objNumOfGearShifts; } set { objNumOfGearShifts = value; } }

        public KeyFigure NumOfGearShifts1_2 { get { return objNumOfGearShifts1_2; } set { objNumOfGearShifts1_2 = value; } }

        public KeyFigure NumOfGearShifts2_3 { get { return objNumOfGearShifts2_3; } set { objNumOfGearShifts2_3 = value; } }

        public KeyFigure NumOfGearShifts3_4 { get { return objNumOfGearShifts3_4; } set { objNumOfGearShifts3_4 = value; } }

        public KeyFigure NumOfGearShifts4_5 { get { return objNumOfGearShifts4_5; } set { objNumOfGearShifts4_5 = value; } }

        public KeyFigure NumOfGearShifts5_6 { get { return objNumOfGearShifts5_6; } set { objNumOfGearShifts5_6 = value; } }

        /// <summary>
        /// Exposes ID 36, which is DeziDot like the per-km rates but keeps the factor 1.0.
        /// </summary>
        public KeyFigure NumOfGearShiftsPerHour { get { return objNumOfGearShiftsPerHour_x10; } set { objNumOfGearShiftsPerHour_x10 = value; } }

        /// <summary>
        /// Exposes ID 37, a DeziDot percentage built with factor 1.0.
        /// </summary>
        public KeyFigure PartOfRetarderBraking { get { return objPartOfRetarderBraking_pm; } set { objPartOfRetarderBraking_pm = value; } }

        /// <summary>
        /// The six per-gear drive time shares, IDs 38 to 43, are DeziDot percentages with factor
        /// 1.0, and their sum is not checked here.
        /// </summary>
        public KeyFigure PartOfDriveTime1Gear { get { return objPartOfDriveTime1Gear_pm; } set { objPartOfDriveTime1Gear_pm = value; } }

        public KeyFigure PartOfDriveTime2Gear { get { return objPartOfDriveTime2Gear_pm; } set { objPartOfDriveTime2Gear_pm = value; } }

        public KeyFigure PartOfDriveTime3Gear { get { return objPartOfDriveTime3Gear_pm; } set { objPartOfDriveTime3Gear_pm = value; } }

        public KeyFigure PartOfDriveTime4Gear { get { return objPartOfDriveTime4Gear_pm; } set { objPartOfDriveTime4Gear_pm = value; } }

        public KeyFigure PartOfDriveTime5Gear { get { return objPartOfDriveTime5Gear_pm; } set { objPartOfDriveTime5Gear_pm = value; } }

        public KeyFigure PartOfDriveTime6Gear { get { return objPartOfDriveTime6Gear_pm; } set { objPartOfDriveTime6Gear_pm = value; } }

        /// <summary>
        /// Exposes ID 44, the figure built with correction factor 1.25.
        /// </summary>
        public KeyFigure AverageSpeedForwardEngaged { get { return objAverageSpeedForwardEngaged_kmh_x10; } set { objAverageSpeedForwardEngaged_kmh_x10 = value; } }

        /// <summary>
        /// The only property whose name keeps the field's unit suffix; it exposes ID 46, which is
        /// distinct from TotalTime's ID 11 even though both use the TimeSlices type.
        /// </summary>
        public KeyFigure DriveTime_x100ms { get { return objDriveTime_x100ms; } set { objDriveTime_x100ms = value; } }

        #endregion
    }
}
