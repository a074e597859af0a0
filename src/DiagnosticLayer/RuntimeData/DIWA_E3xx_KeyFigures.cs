/*
 * Holds one set of DIWA evaluation results for an E300 or E330 device: thirty-nine KeyFigure
 * values, eleven KeyFigureHeaderItem header parameters, a runtime version and a validity flag. The
 * constructor builds every item in advance. Each KeyFigure gets a fixed position, a factor, a
 * KeyFigureType and a KeyFigureUnit, so a new instance already carries its layout and only needs
 * values. Every item is reached through a plain get/set property with no checks. Readers can fill
 * the objects returned by the getters in place, or replace them through the setters. DataIsValid
 * starts false, and nothing in this class sets it except its own setter.
 */
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;



namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// This container holds the DIWA evaluation results for DIWA-generation:E300 or DIWA-generation:E330
    /// </summary>
    public class DIWA_E3xx_KeyFigures
    {
        /// <summary>
        /// Validity flag. It is false from construction until a caller sets DataIsValid, because no
        /// member of this class inspects the key figures to decide it.
        /// </summary>
        private bool                        bDataIsValid;
        /// <summary>
        /// Runtime version of the data. It holds Constants.i32NotAvailable until RuntimeVersion is
        /// set, so an unset version is recognised only by comparing against that constant.
        /// </summary>
        private int                         iRuntimeVersion;

        /// <summary>
        /// Total operating time. It is the only figure built with KeyFigureType.TimeSlices and
        /// KeyFigureUnit.Time, at position 11.
        /// </summary>
        private KeyFigure                   objTotalTime_x100ms;

        /// <summary>
        /// 1 uint32_t 0,8 km
        /// </summary>
        private KeyFigure                   objTotalMileage_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage1Gear_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage2Gear_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage3Gear_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage4Gear_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage5Gear_km;

        /// <summary>
        /// 1 uin32_t 0,8 km
        /// </summary>
        private KeyFigure                   objMileage6Gear_km;

        /// <summary>
        /// #stop/km
        /// </summary>
        private KeyFigure                   objNumOfStopsPerKm_x10;
  
        /// <summary>
        /// #stos/km
        /// </summary>
        private KeyFigure                   objNumOfBrakingsPerKm_x10;
  
        /// <summary>
        /// #shift/km
        /// </summary>
        private KeyFigure                   objNumOfShiftingsPerKm_x10;
          
        /// <summary>
        /// part of standstill time
        /// </summary>
        private KeyFigure                   objRatioDriveToStandstillTime_pm;

        /// <summary>
        /// part of drive time
        /// </summary>
        private KeyFigure                   objRatioLoadTimeToDriveTime_pm;
            
        /// <summary>
        /// part of drive time
        /// </summary>
        private KeyFigure                   objRatioBrakeTimeToDriveTime_pm;

        /// <summary>
        /// part of drive time
        /// </summary>
        private KeyFigure                   objRatioCruiseTimeToDriveTime_pm;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 km/h Mean speed v40 with stopping times [km/h]
        /// </summary>
        private KeyFigure                   objAverageSpeedWithStops_kmh_x10;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 km/h Mean speed v40 without stopping times [km/h]
        /// </summary>
        private KeyFigure                   objAverageSpeedWithoutStops_kmh_x10;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 °C Mean transmission oil temperature [°C]
        /// </summary>
        private KeyFigure                   objAverageTemperatureTrmsOil_C_x10;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 °C Mean retarder oil temperature [°C]
        /// </summary>
        private KeyFigure                   objAverageTemperatureRetOil_C_x10;

        /// <summary>
        /// 1 uint32_t*4 
        /// </summary>
        private KeyFigure                   objNumOfGearShifts;

        /// <summary>
        /// 1 uint32_t*4 KeyFigure[30] Number of shifts 1-2 (clutch-to-clutch shifting)
        /// </summary>
        private KeyFigure                   objNumOfGearShifts1_2;

        /// <summary>
        /// Shift counters for the higher gear pairs follow the 1-2 counter and keep pair order in
        /// their positions, 32 to 35 in the constructor.
        /// </summary>
        private KeyFigure                   objNumOfGearShifts2_3;

        /// <summary>
        /// Counter for 3-4 shifts, position 33.
        /// </summary>
        private KeyFigure                   objNumOfGearShifts3_4;

        private KeyFigure                   objNumOfGearShifts4_5;

        /// <summary>
        /// Counter for 5-6 shifts, position 35, the last of the pair counters.
        /// </summary>
        private KeyFigure                   objNumOfGearShifts5_6;

        /// <summary>
        /// Shifts per hour. It is built as DeziDot with factor 1, unlike the per-km rates, which
        /// use factor 0.8.
        /// </summary>
        private KeyFigure                   objNumOfGearShiftsPerHour_x10;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 % Share of retarder in total braking performance
        /// </summary>
        private KeyFigure                   objPartOfRetarderBraking_pm;

        /// <summary>
        /// 1 uint32_t*4 Value 0,1 % Share of 1. gear in total drive time
        /// </summary>
        private KeyFigure                   objPartOfDriveTime1Gear_pm;

        /// <summary>
        /// Drive-time shares for gears 2 to 6 follow the gear 1 share at consecutive positions 39
        /// to 43. All of them are DeziDot percentages.
        /// </summary>
        private KeyFigure                   objPartOfDriveTime2Gear_pm;

        private KeyFigure                   objPartOfDriveTime3Gear_pm;

        private KeyFigure                   objPartOfDriveTime4Gear_pm;

        private KeyFigure                   objPartOfDriveTime5Gear_pm;

        private KeyFigure                   objPartOfDriveTime6Gear_pm;
        
        /// <summary>
        /// Mean speed while a forward gear is engaged, at position 44. It uses the same factor 1.25
        /// and KeyFigureUnit.Speed as the other speed figures.
        /// </summary>
        private KeyFigure                   objAverageSpeedForwardEngaged_kmh_x10;
       
        /// <summary>
        /// Total fuel consumption, the only figure built with KeyFigureUnit.Litre.
        /// </summary>
        private KeyFigure                   objTotalFuelConsumption_L_x10;

        /// <summary>
        /// Aging index for retarder oil, at position 46, built as a DeziDot percentage.
        /// </summary>
        private KeyFigure                   objRetOilAgingIndex_pm;

        /// <summary>
        /// Exposed through the BlockedBrakePoint property, whose name differs from this field. It
        /// is built as a Numeric figure with no unit at position 47.
        /// </summary>
        private KeyFigure                   objFestbremspunkt;

        /// <summary>
        /// Its position is not a literal. It is read from Defines.AvergaeSpeedSORT_Position each
        /// time the constructor runs.
        /// </summary>
        private KeyFigure                   objAverageSpeedSORT_kmh_x10;

        /// <summary>
        /// Absolute stop count, kept apart from the per-km rate in objNumOfStopsPerKm_x10. Its
        /// position is read from Defines.NumberOfStops_Position.
        /// </summary>
        private KeyFigure                   objNumberOfStops;




        #region Header Parameters

        /// <summary>
        /// The constructor numbers these header parameters 0 to 10. That numbering does not follow
        /// the declaration order here: objParameterVersionTyp is declared last but gets index 0.
        /// </summary>
        private KeyFigureHeaderItem         objStartAdr;
        private KeyFigureHeaderItem         objAxisCorrectionValue;
        private KeyFigureHeaderItem         objDynamicTireRadius;
        private KeyFigureHeaderItem         objCorrectionGearTransmissionRatio;
        private KeyFigureHeaderItem         objParameterTimeSlicesOfNoCumulation;
        private KeyFigureHeaderItem         objParameterReasonsForNoCumulation;
        private KeyFigureHeaderItem         objParameterTimeSlicesOfConsistence;
        private KeyFigureHeaderItem         objParameterReasonsForNoConsistence;
        private KeyFigureHeaderItem         objParameterNumOfOperationCycles;
        private KeyFigureHeaderItem         objParameterNumOfOperationCyclesHidden;
        /// <summary>
        /// Header index 0. It is assigned first in the constructor although it is declared last.
        /// </summary>
        private KeyFigureHeaderItem         objParameterVersionTyp;

        #endregion



        //---------------------------------------------------------------------

        public DIWA_E3xx_KeyFigures()
        {
            // Positions are literals running 11 to 47 in declaration order. A new figure needs its
            // own unused number, and nothing in this class checks for duplicates. All figures
            // start with 0 and two empty strings as their first three arguments.
            objTotalTime_x100ms             = new KeyFigure(0,"","",11,1,          KeyFigureType.TimeSlices,KeyFigureUnit.Time);
            // Total mileage and the six per-gear mileages occupy positions 12 to 18 as Numeric
            // figures with factor 1.25. That factor equals 1 / 0.8, the reciprocal of the 0,8 km
            // step noted on these fields.
            objTotalMileage_km              = new KeyFigure(0,"","",12,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage1Gear_km              = new KeyFigure(0,"","",13,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage2Gear_km              = new KeyFigure(0,"","",14,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage3Gear_km              = new KeyFigure(0,"","",15,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage4Gear_km              = new KeyFigure(0,"","",16,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage5Gear_km              = new KeyFigure(0,"","",17,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            objMileage6Gear_km              = new KeyFigure(0,"","",18,1.25,       KeyFigureType.Numeric,   KeyFigureUnit.Mileage);
            // The three per-km rates at positions 19 to 21 use factor 0.8 and DeziDot. Their unit
            // is Empty, not Mileage.
            objNumOfStopsPerKm_x10          = new KeyFigure(0,"","",19,0.8,        KeyFigureType.DeziDot,KeyFigureUnit.Empty);
            objNumOfBrakingsPerKm_x10       = new KeyFigure(0,"","",20,0.8,        KeyFigureType.DeziDot,KeyFigureUnit.Empty);
            objNumOfShiftingsPerKm_x10      = new KeyFigure(0,"","",21,0.8,        KeyFigureType.DeziDot,KeyFigureUnit.Empty);
            // The four time ratios at positions 22 to 25 use factor 1 and
            // KeyFigureUnit.Percentage. Code reading them sees that unit, not the _pm suffix of
            // the field names.
            objRatioDriveToStandstillTime_pm= new KeyFigure(0,"","",22,1,          KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objRatioLoadTimeToDriveTime_pm  = new KeyFigure(0,"","",23,1,          KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objRatioBrakeTimeToDriveTime_pm = new KeyFigure(0,"","",24,1,          KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objRatioCruiseTimeToDriveTime_pm= new KeyFigure(0,"","",25,1,          KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            // Both stop-based average speeds use factor 1.25 with KeyFigureUnit.Speed. The
            // forward-engaged and SORT speeds below are built the same way.
            objAverageSpeedWithStops_kmh_x10      = new KeyFigure(0,"","",26,1.25, KeyFigureType.DeziDot,KeyFigureUnit.Speed);
            objAverageSpeedWithoutStops_kmh_x10   = new KeyFigure(0,"","",27,1.25, KeyFigureType.DeziDot,KeyFigureUnit.Speed);
            // Transmission and retarder oil temperatures at positions 28 and 29 use factor 1,
            // DeziDot and KeyFigureUnit.Temperature.
            objAverageTemperatureTrmsOil_C_x10    = new KeyFigure(0,"","",28,1,    KeyFigureType.DeziDot,KeyFigureUnit.Temperature);
            objAverageTemperatureRetOil_C_x10     = new KeyFigure(0,"","",29,1,    KeyFigureType.DeziDot,KeyFigureUnit.Temperature);
            // Shift counters are Numeric with factor 1 and no unit. The total sits at 30, and the
            // pairs 1-2 through 5-6 at 31 to 35.
            objNumOfGearShifts                    = new KeyFigure(0,"","",30,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            objNumOfGearShifts1_2                 = new KeyFigure(0,"","",31,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            objNumOfGearShifts2_3                 = new KeyFigure(0,"","",32,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            objNumOfGearShifts3_4                 = new KeyFigure(0,"","",33,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            objNumOfGearShifts4_5                 = new KeyFigure(0,"","",34,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            objNumOfGearShifts5_6                 = new KeyFigure(0,"","",35,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            // The shifts-per-hour rate at position 36 is DeziDot but has no unit.
            objNumOfGearShiftsPerHour_x10         = new KeyFigure(0,"","",36,1,    KeyFigureType.DeziDot,KeyFigureUnit.Empty);
            // The retarder braking share and the six drive-time shares fill positions 37 to 43 as
            // DeziDot percentages.
            objPartOfRetarderBraking_pm           = new KeyFigure(0,"","",37,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime1Gear_pm            = new KeyFigure(0,"","",38,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime2Gear_pm            = new KeyFigure(0,"","",39,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime3Gear_pm            = new KeyFigure(0,"","",40,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime4Gear_pm            = new KeyFigure(0,"","",41,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime5Gear_pm            = new KeyFigure(0,"","",42,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objPartOfDriveTime6Gear_pm            = new KeyFigure(0,"","",43,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            objAverageSpeedForwardEngaged_kmh_x10 = new KeyFigure(0,"","",44,1.25, KeyFigureType.DeziDot,KeyFigureUnit.Speed);
            // Fuel consumption, at position 45, is the only figure built with KeyFigureUnit.Litre.
            objTotalFuelConsumption_L_x10         = new KeyFigure(0,"","",45,1,    KeyFigureType.DeziDot,KeyFigureUnit.Litre);
            objRetOilAgingIndex_pm                = new KeyFigure(0,"","",46,1,    KeyFigureType.DeziDot,KeyFigureUnit.Percentage);
            // objFestbremspunkt is a Numeric figure with factor 1 and no unit, at position 47.
            objFestbremspunkt                     = new KeyFigure(0,"","",47,1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            
            // These two positions come from the static Defines class, which holds 50 and 51. Its
            // fields are public and not const, so a changed value reaches only instances
            // constructed after the change.
            objAverageSpeedSORT_kmh_x10           = new KeyFigure(0,"","",VALLAREX.DiagnosticLayer.RuntimeData.Defines.AvergaeSpeedSORT_Position,1.25, KeyFigureType.DeziDot,KeyFigureUnit.Speed);
            // The stop count is Numeric with factor 1 and no unit, unlike the DeziDot per-km stop
            // rate at position 19.
            objNumberOfStops                      = new KeyFigure(0,"","",VALLAREX.DiagnosticLayer.RuntimeData.Defines.NumberOfStops_Position,    1,    KeyFigureType.Numeric,KeyFigureUnit.Empty);
            

            // Header items are numbered 0 to 10 without gaps. Each index is used once.
            objParameterVersionTyp                  = new KeyFigureHeaderItem(0);
            objStartAdr                             = new KeyFigureHeaderItem(1);
            objAxisCorrectionValue                  = new KeyFigureHeaderItem(2);
            objDynamicTireRadius                    = new KeyFigureHeaderItem(3);
            objCorrectionGearTransmissionRatio      = new KeyFigureHeaderItem(4);
            objParameterTimeSlicesOfNoCumulation    = new KeyFigureHeaderItem(5);
            objParameterReasonsForNoCumulation      = new KeyFigureHeaderItem(6);
            objParameterTimeSlicesOfConsistence     = new KeyFigureHeaderItem(7);
            objParameterReasonsForNoConsistence     = new KeyFigureHeaderItem(8);
            objParameterNumOfOperationCycles        = new KeyFigureHeaderItem(9);
            objParameterNumOfOperationCyclesHidden  = new KeyFigureHeaderItem(10);

            // Marks the runtime version as not available until RuntimeVersion is assigned.
            iRuntimeVersion = Constants.i32NotAvailable;

            // Starts invalid. Nothing in the constructor checks the figures it has just built.
            bDataIsValid    = false;
        }



        //---------------------------------------------------------------------
        #region Properties


        public bool DataIsValid
        {
            // Returns the flag exactly as last stored. It stays false on a new instance.
            get { return bDataIsValid; }
            // Stores the flag without validation. No other member reacts to the change.
            set { bDataIsValid = value; }
        }


        //---------------------------------------------------------------------

        public KeyFigureHeaderItem HeaderParameterVersionTyp
        {
            get 
            {
                // Returns the header object from the constructor unless a setter has replaced it,
                // so callers can fill it in place.
                return objParameterVersionTyp;
            }
            set 
            {
                // Replaces the reference. Objects obtained earlier through the getter no longer
                // belong to this instance, and null is accepted.
                objParameterVersionTyp = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 1.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterStartAddress
        {
            get 
            { 
                return objStartAdr; 
            }
            set 
            { 
                objStartAdr = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 2.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterAxisCorrectionValue
        {
            get 
            {
                return objAxisCorrectionValue;
            }
            set 
            { 
                objAxisCorrectionValue = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 3.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterDynamicTireRadius
        {
            get 
            {
                return objDynamicTireRadius;
            }
            set 
            {
                objDynamicTireRadius = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 4.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterCorrectionGearTransmissionRatio
        {
            get 
            {
                return objCorrectionGearTransmissionRatio;
            }
            set 
            { 
                objCorrectionGearTransmissionRatio = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 5. It is paired with the reasons item at index 6.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterTimeSlicesOfNoCumulation
        {
            get 
            { 
                return objParameterTimeSlicesOfNoCumulation;
            }
            set 
            { 
                objParameterTimeSlicesOfNoCumulation = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 6.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterReasonsForNoCumulation
        {
            get 
            { 
                return objParameterReasonsForNoCumulation;
            }
            set 
            {
                objParameterReasonsForNoCumulation = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 7. It is paired with the reasons item at index 8.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterTimeSlicesOfConsistence
        {
            get 
            { 
                return objParameterTimeSlicesOfConsistence; 
            }
            set 
            { 
                objParameterTimeSlicesOfConsistence = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 8.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterReasonsForNoConsistence
        {
            get 
            { 
                return objParameterReasonsForNoConsistence; 
            }
            set 
            { 
                objParameterReasonsForNoConsistence = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 9.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterNumOfOperationCycles
        {
            get 
            { 
                return objParameterNumOfOperationCycles;
            }
            set 
            { 
                objParameterNumOfOperationCycles = value; 
            }
        }

        /// <summary>
        /// Wraps the header item with index 10, the highest header index.
        /// </summary>
        public KeyFigureHeaderItem HeaderParameterNumOfOperationCyclesHidden
        {
            get 
            { 
                return objParameterNumOfOperationCyclesHidden; 
            }
            set 
            { 
                objParameterNumOfOperationCyclesHidden = value; 
            }
        }

        //---------------------------------------------------------------------

        public int RuntimeVersion
        {
            // Stores any int, including Constants.i32NotAvailable to mark the version unknown
            // again.
            set
            {
                iRuntimeVersion = value;
            }
            get
            {
                return iRuntimeVersion;
            }
        }


        //---------------------------------------------------------------------

        public KeyFigure TotalTime
        {
            // Assigning a new object also replaces its position, factor, type and unit. A
            // replacement should carry the same layout the constructor gives position 11.
            set
            {
                objTotalTime_x100ms = value;
            }
            get
            {
                return objTotalTime_x100ms;
            }
        }

        /// <summary>
        /// Position 13. In this property list Mileage1Gear comes before TotalMileage, although the
        /// fields and positions run the other way.
        /// </summary>
        public KeyFigure Mileage1Gear
        {
            set
            {
                objMileage1Gear_km = value;
            }
            get
            {
                return objMileage1Gear_km;
            }
        }

        /// <summary>
        /// Position 12, the total across all gears.
        /// </summary>
        public KeyFigure TotalMileage
        {
            set
            {
                objTotalMileage_km = value;
            }
            get
            {
                return objTotalMileage_km;
            }
        }

        /// <summary>
        /// Position 14. The per-gear mileage properties then continue in gear order through
        /// position 18.
        /// </summary>
        public KeyFigure Mileage2Gear
        {
              set
              {
                  objMileage2Gear_km = value;
            }
              get
              {
                  return objMileage2Gear_km;
            }
        }

          public KeyFigure Mileage3Gear
        {
            set
            {
                objMileage3Gear_km = value;
            }
            get
            {
                return objMileage3Gear_km;
            }
        }

        public KeyFigure Mileage4Gear
        {
            set
            {
                objMileage4Gear_km = value;
            }
            get
            {
                return objMileage4Gear_km;
            }
        }

        public KeyFigure Mileage5Gear
        {
            set
            {
                objMileage5Gear_km = value;
            }
            get
            {
                return objMileage5Gear_km;
            }
        }

        /// <summary>
        /// Position 18, the last mileage figure.
        /// </summary>
        public KeyFigure Mileage6Gear
        {
            set
            {
                objMileage6Gear_km = value;
            }
            get
            {
                return objMileage6Gear_km;
            }
        }

        /// <summary>
        /// Per-km stop rate at position 19. For the absolute count, see NumberOfStops.
        /// </summary>
        public KeyFigure NumOfStopsPerKm
        {
            set
            {
                objNumOfStopsPerKm_x10 = value;
            }
            get
            {
                return objNumOfStopsPerKm_x10;
            }
        }

        public KeyFigure NumOfBrakingsPerKm
        {
            set
            {
                objNumOfBrakingsPerKm_x10 = value;
            }
            get
            {
                return objNumOfBrakingsPerKm_x10;
            }
        }

        /// <summary>
        /// Per-km shift rate at position 21. The hourly rate is NumOfGearShiftsPerHour.
        /// </summary>
        public KeyFigure NumOfShiftingsPerKm
        {
            set
            {
                objNumOfShiftingsPerKm_x10 = value;
            }
            get
            {
                return objNumOfShiftingsPerKm_x10;
            }
        }

        /// <summary>
        /// First of the four time ratios, at positions 22 to 25.
        /// </summary>
        public KeyFigure RatioDriveToStandstillTime
        {
            set
            {
                objRatioDriveToStandstillTime_pm = value;
            }
            get
            {
                return objRatioDriveToStandstillTime_pm;
            }
        }

        public KeyFigure RatioLoadTimeToDriveTime
        {
            set
            {
                objRatioLoadTimeToDriveTime_pm = value;
            }
            get
            {
                return objRatioLoadTimeToDriveTime_pm;
            }
        }

        public KeyFigure RatioBrakeTimeToDriveTime
        {
            set
            {
                objRatioBrakeTimeToDriveTime_pm = value;
            }
            get
            {
                return objRatioBrakeTimeToDriveTime_pm;
            }
        }

        public KeyFigure RatioCruiseTimeToDriveTime
        {
            set
            {
                objRatioCruiseTimeToDriveTime_pm = value;
            }
            get
            {
                return objRatioCruiseTimeToDriveTime_pm;
            }
        }

        /// <summary>
        /// Speed including standstill periods, position 26.
        /// </summary>
        public KeyFigure AverageSpeedWithStops
        {
            set
            {
                objAverageSpeedWithStops_kmh_x10 = value;
            }
            get 
            {
                return objAverageSpeedWithStops_kmh_x10;
            }
        }

        /// <summary>
        /// Speed excluding standstill periods, position 27.
        /// </summary>
        public KeyFigure AverageSpeedWithoutStops
        {
            set
            {
                objAverageSpeedWithoutStops_kmh_x10 = value;
            }
            get
            {
                return objAverageSpeedWithoutStops_kmh_x10;
            }
        }
        /// <summary>
        /// Placed among the stop-based speeds here, although its position comes from Defines and
        /// not from the literal sequence.
        /// </summary>
        public KeyFigure AverageSpeedSORT
        {
            set
            {
                objAverageSpeedSORT_kmh_x10 = value;
            }
            get
            {
                return objAverageSpeedSORT_kmh_x10;
            }
        }

        /// <summary>
        /// Transmission oil temperature, position 28.
        /// </summary>
        public KeyFigure AverageTemperatureTransOil
        {
            set
            {
                objAverageTemperatureTrmsOil_C_x10 = value;
            }
            get
            {
                return objAverageTemperatureTrmsOil_C_x10;
            }
        }

        /// <summary>
        /// Retarder oil temperature, position 29.
        /// </summary>
        public KeyFigure AverageTemperatureRetOil
        {
            set
            {
                objAverageTemperatureRetOil_C_x10 = value;
            }
            get
            {
                return objAverageTemperatureRetOil_C_x10;
            }
        }

        /// <summary>
        /// Total shift count at position 30. The per-pair counters follow.
        /// </summary>
        public KeyFigure NumOfGearShifts
        {
            set
            {
                objNumOfGearShifts = value;
            }
            get
            {
                return objNumOfGearShifts;
            }
        }

        /// <summary>
        /// Shift count for the 1-2 pair, position 31.
        /// </summary>
        public KeyFigure NumOfGearShifts1_2
        {
            set
            {
                objNumOfGearShifts1_2 = value;
            }
            get
            {
                return objNumOfGearShifts1_2;
            }
        }

        public KeyFigure NumOfGearShifts2_3
        {
            set
            {
                objNumOfGearShifts2_3 = value;
            }
            get
            {
                return objNumOfGearShifts2_3;
            }
        }

        public KeyFigure NumOfGearShifts3_4
        {
            set
            {
                objNumOfGearShifts3_4 = value;
            }
            get
            {
                return objNumOfGearShifts3_4;
            }
        }

        public KeyFigure NumOfGearShifts4_5
        {
            set
            {
                objNumOfGearShifts4_5 = value;
            }
            get
            {
                return objNumOfGearShifts4_5;
            }
        }

        public KeyFigure NumOfGearShifts5_6
        {
            set
            {
                objNumOfGearShifts5_6 = value;
            }
            get
            {
                return objNumOfGearShifts5_6;
            }
        }

        /// <summary>
        /// Hourly shift rate at position 36, DeziDot with factor 1.
        /// </summary>
        public KeyFigure NumOfGearShiftsPerHour
        {
            set
            {
                objNumOfGearShiftsPerHour_x10 = value;
            }
            get
            {
                return objNumOfGearShiftsPerHour_x10;
            }
        }

        /// <summary>
        /// Retarder share of braking, position 37.
        /// </summary>
        public KeyFigure PartOfRetarderBraking
        {
            set
            {
                objPartOfRetarderBraking_pm = value;
            }
            get
            {
                return objPartOfRetarderBraking_pm;
            }
        }

        /// <summary>
        /// First of the six drive-time shares, at positions 38 to 43.
        /// </summary>
        public KeyFigure PartOfDriveTime1Gear
        {
            set
            {
                objPartOfDriveTime1Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime1Gear_pm;
            }
        }

        public KeyFigure PartOfDriveTime2Gear
        {
            set
            {
                objPartOfDriveTime2Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime2Gear_pm;
            }
        }

        public KeyFigure PartOfDriveTime3Gear
        {
            set
            {
                objPartOfDriveTime3Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime3Gear_pm;
            }
        }

        public KeyFigure PartOfDriveTime4Gear
        {
            set
            {
                objPartOfDriveTime4Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime4Gear_pm;
            }
        }

        public KeyFigure PartOfDriveTime5Gear
        {
            set
            {
                objPartOfDriveTime5Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime5Gear_pm;
            }
        }

        /// <summary>
        /// Last drive-time share, position 43.
        /// </summary>
        public KeyFigure PartOfDriveTime6Gear
        {
            set
            {
                objPartOfDriveTime6Gear_pm = value;
            }
            get
            {
                return objPartOfDriveTime6Gear_pm;
            }
        }

        /// <summary>
        /// Forward-engaged speed at position 44, factor 1.25.
        /// </summary>
        public KeyFigure AverageSpeedForwardEngaged
        {
            set
            {
                objAverageSpeedForwardEngaged_kmh_x10 = value;
            }
            get
            {
                return objAverageSpeedForwardEngaged_kmh_x10;
            }
        }

        /// <summary>
        /// Fuel total at position 45, built with KeyFigureUnit.Litre.
        /// </summary>
        public KeyFigure TotalFuelConsumption
        {
            set
            {
                objTotalFuelConsumption_L_x10 = value;
            }
            get
            {
                return objTotalFuelConsumption_L_x10;
            }
        }

        /// <summary>
        /// Retarder oil aging index, position 46.
        /// </summary>
        public KeyFigure RetOilAgingIndex
        {
            set
            {
                objRetOilAgingIndex_pm = value;
            }
            get
            {
                return objRetOilAgingIndex_pm;
            }
        }

        /// <summary>
        /// The property name differs from the field it wraps, objFestbremspunkt, at position 47.
        /// </summary>
        public KeyFigure BlockedBrakePoint
        {
            set
            {
                objFestbremspunkt = value;
            }
            get
            {
                return objFestbremspunkt;
            }
        }

        /// <summary>
        /// Position comes from Defines.NumberOfStops_Position. It is separate from NumOfStopsPerKm,
        /// a DeziDot rate at position 19.
        /// </summary>
        public KeyFigure NumberOfStops
        {
            set
            {
                objNumberOfStops = value;
            }
            get
            {
                return objNumberOfStops;
            }
        }


        #endregion
    }
}
