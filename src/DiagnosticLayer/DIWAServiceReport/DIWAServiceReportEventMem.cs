/*
 * Defines the report sections that DIWAServiceReportData holds: event-memory counters, selector
 * configuration, GPS position, adaption data and a large set of key figures. Every section except
 * the adaption class derives from ECUField and sets DataIsValid to false in its constructor, so a
 * fresh section reads as not valid until other code sets that flag. Fields start at not-available
 * constants, fixed defaults or freshly created objects, so reads made before filling return those
 * starting values instead of null. The classes hold no logic linking their fields, so related
 * values stay consistent only if the code that fills them keeps them so.
 */
using System;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ServiceData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Event-memory counters for one unit; the five counts are stored independently, and nothing
    /// checks that faults, errors, notes and early warnings relate to the event total.
    /// </summary>
    public class DIWAServiceReportEventMem : ECUField
    {
        private UInt32 iNrOfCurrentEvents ; 
        private UInt32 iNrOfCurrentFaults ;
        private UInt32 iNrOfCurrentErrors ;
        private UInt32 iNrOfCurrentNotes ;
        private UInt32 iNrOfCurrentEarlyWarnings ;

        public DIWAServiceReportEventMem()
        {
            // Counters start at Constants.Ui32NotAvailable, not 0, so a display has to compare
            // against that constant to tell an unread count from a real zero.
            iNrOfCurrentEvents = Constants.Ui32NotAvailable;
            iNrOfCurrentFaults = Constants.Ui32NotAvailable ;
            iNrOfCurrentErrors = Constants.Ui32NotAvailable ;
            iNrOfCurrentNotes = Constants.Ui32NotAvailable ;
            iNrOfCurrentEarlyWarnings = Constants.Ui32NotAvailable ;

            // Marks the section not valid; assigning counts through the properties below does not
            // change this flag.
            DataIsValid = false;
        }

        public UInt32 NrOfCurrentEvents
        {
            get { return iNrOfCurrentEvents; }
            set { iNrOfCurrentEvents = value; }
        }

        public UInt32 NrOfCurrentFaults
        {
            get { return iNrOfCurrentFaults; }
            set { iNrOfCurrentFaults = value; }
        }

        public UInt32 NrOfCurrentErrors
        {
            get { return iNrOfCurrentErrors; }
            set { iNrOfCurrentErrors = value; }
        }

        public UInt32 NrOfCurrentNotes
        {
            get { return iNrOfCurrentNotes; }
            set { iNrOfCurrentNotes = value; }
        }

        public UInt32 NrOfCurrentEarlyWarnings
        {
            get { return iNrOfCurrentEarlyWarnings; }
            set { iNrOfCurrentEarlyWarnings = value; }
        }
    }

    /// <summary>
    /// Selector configuration: two selector-position enums and three integer readings, each
    /// starting at a not-available value.
    /// </summary>
    public class DIWAServiceReportSPConfiguration : ECUField
    {

        private DIWAServiceReportSPSelectPositions activeSP ;
        /// <summary>
        /// The three integer readings start at Constants.i32NotAvailable and are independent of the
        /// enum positions; setting SPselectGND does not update SPSelectorPosition.
        /// </summary>
        private int iSPselectOpen ;
        private int iSPselectGND ;
        private int iSPselectV24 ;
        private DIWAServiceReportSPSelectPositions mSPPos ;


        public DIWAServiceReportSPConfiguration()
        {
            iSPselectOpen = Constants.i32NotAvailable ;
            iSPselectGND = Constants.i32NotAvailable ;
            iSPselectV24 = Constants.i32NotAvailable ;

            // ActiveSP and SPSelectorPosition both start at NotAvailable but have separate backing
            // fields, so they can differ once a caller sets only one of them.
            mSPPos = DIWAServiceReportSPSelectPositions.NotAvailable;
            activeSP = DIWAServiceReportSPSelectPositions.NotAvailable; 
            DataIsValid = false;
        }

        public DIWAServiceReportSPSelectPositions ActiveSP
        {
            get { return activeSP;}
            set { activeSP = value;}
        }

        public DIWAServiceReportSPSelectPositions SPSelectorPosition
        {
            get { return mSPPos; }
            set { mSPPos = value; }
        }

        public int SPselectV24
        {
            get { return iSPselectV24; }
            set { iSPselectV24 = value; }
        }

        public int SPselectGND
        {
            get { return iSPselectGND; }
            set { iSPselectGND = value; }
        }

        public int SPselectOpen
        {
            get { return iSPselectOpen; }
            set { iSPselectOpen = value; }
        }
        
    }

    /// <summary>
    /// Holds a position in two forms, decimal Latitude/Longitude and degree-minute-second parts
    /// with a direction, with no conversion between them.
    /// </summary>
    public class DIWAServiceReportGPS : ECUField
    {

        private double fLatitude;
        private double fLongitude;
        /// <summary>
        /// The constructor overwrites this null initializer through GoogleMapsLink with
        /// Constants.strNotAvailable, so a fresh object does not return null here; only an explicit
        /// null assignment makes it null.
        /// </summary>
        private String strGoogleMapsString = null;
        /// <summary>
        /// The degree, minute and second parts start at 0, and the direction enums start at the
        /// enum's zero value, which the constructor does not change.
        /// </summary>
        private int iLatGrad = 0;
        private double fLatMin = 0;
        private double fLatSec = 0;
        private GPSLatitudeDirection objLatDirect;
        private int iLongGrad = 0;
        private double fLongMin = 0;
        private double fLongSec = 0;
        private GPSLongitudeDirection objLongDirect;

        public DIWAServiceReportGPS()
        {

            // Decimal coordinates start at -1 while the degree parts start at 0, so the two forms
            // disagree on a fresh object; a setter on one form leaves the other untouched, for
            // example Latitude = 48.5 leaves DegreeOfLatitude at 0 and MinutesOfLatitude at 0.
            fLatitude = -1;
            fLongitude = -1;
            GoogleMapsLink = Constants.strNotAvailable;

            // Marks the section not valid; none of the setters below change this flag.
            this.DataIsValid = false;

        }
        public String GoogleMapsLink
        {
            get { return strGoogleMapsString; }
            set { strGoogleMapsString = value; }
        }

        /// <summary>
        /// Degrees are int while minutes and seconds are double, so a fractional position is split
        /// across the parts, for example 48.5 degrees stored as 48 degrees and 30 minutes.
        /// </summary>
        public int DegreeOfLatitude
        {
            get { return iLatGrad; }
            set { iLatGrad = value; }
        }
        public double MinutesOfLatitude
        {
            get { return fLatMin; }
            set { fLatMin = value; }
        }
        public double SecondsOfLatitude
        {
            get { return fLatSec; }
            set { fLatSec = value; }
        }
        public GPSLatitudeDirection DirectionOfLatitude
        {
            get { return objLatDirect; }
            set { objLatDirect = value; }
        }
        public int DegreeOfLongitude
        {
            get { return iLongGrad; }
            set { iLongGrad = value; }
        }
        public double MinutesOfLongitude
        {
            get { return fLongMin; }
            set { fLongMin = value; }
        }
        public double SecondsOfLongitude
        {
            get { return fLongSec; }
            set { fLongSec = value; }
        }
        public GPSLongitudeDirection DirectionOfLongitude
        {
            get { return objLongDirect; }
            set { objLongDirect = value; }
        }
        public double Longitude
        {
            get { return fLongitude; }
            set { fLongitude = value; }
        }
        public double Latitude
        {
            get { return fLatitude; }
            set { fLatitude = value; }
        }
    }

    /// <summary>
    /// Adds no members to DIWAAdaptionAnalysis and does not touch DataIsValid itself; the empty
    /// constructor only runs the base class's parameterless constructor.
    /// </summary>
    public class DIWAServiceReportAdaptionData : VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionAnalysis
    {
        public DIWAServiceReportAdaptionData()
        {
        }
    }

    /// <summary>
    /// Key figures for the report: thirty-one KeyFigure values, two KeyFigureHeaderItem values and
    /// a runtime version string.
    /// </summary>
    public class DIWAServiceReportKeyData : ECUField
    {
        /// <summary>
        /// Field names carry suffixes such as _x100ms, _km, _x10 and _pm that some property names
        /// drop, for example TotalTime and NumOfStopsPerKm. Nothing in this class scales values, so
        /// any unit handling happens where the KeyFigure contents are written or read.
        /// </summary>
        private KeyFigure objTotalTime_x100ms;
        private KeyFigure objTotalMileage_km;
        private KeyFigure objMileage1Gear_km;
        private KeyFigure objMileage2Gear_km;
        private KeyFigure objMileage3Gear_km;
        private KeyFigure objMileage4Gear_km;
        private KeyFigure objNumOfStopsPerKm_x10;
        private KeyFigure objNumOfBrakingsPerKm_x10;
        private KeyFigure objNumOfShiftingsPerKm_x10;
        private KeyFigure objRatioDriveToStandstillTime_pm;
        private KeyFigure objRatioLoadTimeToDriveTime_pm;
        private KeyFigure objRatioBrakeTimeToDriveTime_pm;
        private KeyFigure objRatioCruiseTimeToDriveTime_pm;
        private KeyFigure objAverageSpeedForwardEngaged;
        private KeyFigure objAverageSpeedWithStops_kmh_x10;
        private KeyFigure objAverageSpeedWithoutStops_kmh_x10;
        private KeyFigure objAverageSpeedSORT_x10;
        private KeyFigure objAverageTemperatureTrmsOil_C_x10;
        private KeyFigure objAverageTemperatureRetOil_C_x10;
        private KeyFigure objNumOfGearShiftsPerHour_x10;
        private KeyFigure objNumOfGearShifts;
        private KeyFigure objNumOfGearShifts1_2;
        private KeyFigure objNumOfGearShifts2_3;
        private KeyFigure objNumOfGearShifts3_4;
        private KeyFigure objPartOfRetarderBraking_pm;
        private KeyFigure objPartOfDriveTime1Gear_pm;
        private KeyFigure objPartOfDriveTime2Gear_pm;
        private KeyFigure objPartOfDriveTime3Gear_pm;
        private KeyFigure objPartOfDriveTime4Gear_pm;
        private KeyFigure objFestbremspunkt;
        private KeyFigure objFuelConsumptiomPer_100km;
        private KeyFigureHeaderItem objAxisCorrectionValue;
        private KeyFigureHeaderItem objDynamicTireRadius;
        /// <summary>
        /// This field is a String, and the constructor leaves it unassigned, so RuntimeVersion
        /// returns null until it is set.
        /// </summary>
        private String iRuntimeVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public DIWAServiceReportKeyData()
        {
            // Every KeyFigure and both header items are created here, in a different order from
            // the declarations, so no property returns null on a fresh object; a new figure needs
            // both its field and a line here, or its getter returns null.
            objTotalTime_x100ms = new KeyFigure () ;
            objTotalMileage_km = new KeyFigure();
            objNumOfStopsPerKm_x10 = new KeyFigure();
            objNumOfBrakingsPerKm_x10 = new KeyFigure();
            objNumOfShiftingsPerKm_x10 = new KeyFigure();
            objRatioDriveToStandstillTime_pm = new KeyFigure();
            objAverageSpeedWithStops_kmh_x10 = new KeyFigure();
            objAverageSpeedWithoutStops_kmh_x10 = new KeyFigure();
            objAverageSpeedForwardEngaged = new KeyFigure();
            objAverageSpeedSORT_x10 = new KeyFigure();
            objAverageTemperatureTrmsOil_C_x10 = new KeyFigure();
            objAverageTemperatureRetOil_C_x10 = new KeyFigure();
            objNumOfGearShiftsPerHour_x10 = new KeyFigure();
            objPartOfRetarderBraking_pm = new KeyFigure();
            objPartOfDriveTime1Gear_pm = new KeyFigure();
            objPartOfDriveTime2Gear_pm = new KeyFigure();
            objPartOfDriveTime3Gear_pm = new KeyFigure();
            objPartOfDriveTime4Gear_pm = new KeyFigure();
            objFestbremspunkt = new KeyFigure();
            objFuelConsumptiomPer_100km = new KeyFigure();
            objMileage1Gear_km = new KeyFigure();
            objMileage2Gear_km = new KeyFigure();
            objMileage3Gear_km = new KeyFigure();
            objMileage4Gear_km = new KeyFigure();
            objRatioLoadTimeToDriveTime_pm = new KeyFigure();
            objRatioBrakeTimeToDriveTime_pm = new KeyFigure();
            objRatioCruiseTimeToDriveTime_pm = new KeyFigure();
            objNumOfGearShifts = new KeyFigure();
            objNumOfGearShifts1_2 = new KeyFigure();
            objNumOfGearShifts2_3 = new KeyFigure();
            objNumOfGearShifts3_4 = new KeyFigure();
            objDynamicTireRadius = new KeyFigureHeaderItem();
            objAxisCorrectionValue = new KeyFigureHeaderItem();

            // The section starts not valid; replacing or filling the KeyFigure objects does not
            // change this flag.
            DataIsValid = false;
        }


        public String RuntimeVersion
        {
            get { return iRuntimeVersion; }
            set { iRuntimeVersion = value; }
        }

        public KeyFigureHeaderItem AxisCorrectionValue
        {
            get { return objAxisCorrectionValue; }
            set { objAxisCorrectionValue = value; }
        }

        public KeyFigureHeaderItem DynamicTireRadius
        {
            get { return objDynamicTireRadius; }
            set { objDynamicTireRadius = value; }
        }

        /// <summary>
        /// Setters replace the KeyFigure reference without copying or resetting the previous
        /// object, so any other holder of that object keeps seeing its old values.
        /// </summary>
        public KeyFigure TotalTime
        {
            get { return objTotalTime_x100ms; }
            set { objTotalTime_x100ms = value; }
        }

        public KeyFigure TotalMileage
        {
            get { return objTotalMileage_km; }
            set { objTotalMileage_km = value; }
        }

        public KeyFigure NumOfStopsPerKm
        {
            get { return objNumOfStopsPerKm_x10; }
            set { objNumOfStopsPerKm_x10 = value; }
        }

        public KeyFigure NumOfBrakingsPerKm
        {
            get { return objNumOfBrakingsPerKm_x10; }
            set { objNumOfBrakingsPerKm_x10 = value; }
        }

        public KeyFigure NumOfShiftingsPerKm
        {
            get { return objNumOfShiftingsPerKm_x10; }
            set { objNumOfShiftingsPerKm_x10 = value; }
        }

        public KeyFigure RatioDriveToStandstillTime
        {
            get { return objRatioDriveToStandstillTime_pm; }
            set { objRatioDriveToStandstillTime_pm = value; }
        }

        public KeyFigure AverageSpeedSORT
        {
            get { return objAverageSpeedSORT_x10; }
            set { objAverageSpeedSORT_x10 = value; }
        }

        public KeyFigure AverageSpeedWithStops
        {
            get { return objAverageSpeedWithStops_kmh_x10; }
            set { objAverageSpeedWithStops_kmh_x10 = value; }
        }

        public KeyFigure AverageSpeedWithoutStops
        {
            get { return objAverageSpeedWithoutStops_kmh_x10; }
            set { objAverageSpeedWithoutStops_kmh_x10 = value; }
        }

        public KeyFigure AverageSpeedForwardEngaged
        {
            get { return objAverageSpeedForwardEngaged; }
            set { objAverageSpeedForwardEngaged = value; }
        }

        public KeyFigure AverageTemperatureTrmsOil
        {
            get { return objAverageTemperatureTrmsOil_C_x10; }
            set { objAverageTemperatureTrmsOil_C_x10 = value; }
        }

        public KeyFigure AverageTemperatureRetOil
        {
            get { return objAverageTemperatureRetOil_C_x10; }
            set { objAverageTemperatureRetOil_C_x10 = value; }
        }

        public KeyFigure NumOfGearShiftsPerHour
        {
            get { return objNumOfGearShiftsPerHour_x10; }
            set { objNumOfGearShiftsPerHour_x10 = value; }
        }

        /// <summary>
        /// From here on the property names keep the _pm or _km suffix of their fields, unlike most
        /// of the properties above, so callers must use the suffixed names.
        /// </summary>
        public KeyFigure PartOfRetarderBraking_pm
        {
            get { return objPartOfRetarderBraking_pm; }
            set { objPartOfRetarderBraking_pm = value; }
        }

        public KeyFigure PartOfDriveTime1Gear_pm
        {
            get { return objPartOfDriveTime1Gear_pm; }
            set { objPartOfDriveTime1Gear_pm = value; }
        }

        public KeyFigure PartOfDriveTime2Gear_pm
        {
            get { return objPartOfDriveTime2Gear_pm; }
            set { objPartOfDriveTime2Gear_pm = value; }
        }

        public KeyFigure PartOfDriveTime3Gear_pm
        {
            get { return objPartOfDriveTime3Gear_pm; }
            set { objPartOfDriveTime3Gear_pm = value; }
        }

        public KeyFigure PartOfDriveTime4Gear_pm
        {
            get { return objPartOfDriveTime4Gear_pm; }
            set { objPartOfDriveTime4Gear_pm = value; }
        }

        public KeyFigure Festbremspunkt
        {
            get { return objFestbremspunkt; }
            set { objFestbremspunkt = value; }
        }

        public KeyFigure FuelConsumptiomPer_100km
        {
            get { return objFuelConsumptiomPer_100km; }
            set { objFuelConsumptiomPer_100km = value; }
        }

        public KeyFigure Mileage1Gear_km
        {
            get { return objMileage1Gear_km; }
            set { objMileage1Gear_km = value; }
        }

        public KeyFigure Mileage2Gear_km
        {
            get { return objMileage2Gear_km; }
            set { objMileage2Gear_km = value; }
        }

        public KeyFigure Mileage3Gear_km
        {
            get { return objMileage3Gear_km; }
            set { objMileage3Gear_km = value; }
        }

        public KeyFigure Mileage4Gear_km
        {
            get { return objMileage4Gear_km; }
            set { objMileage4Gear_km = value; }
        }

        public KeyFigure RatioLoadTimeToDriveTime_pm
        {
            get { return objRatioLoadTimeToDriveTime_pm; }
            set { objRatioLoadTimeToDriveTime_pm = value; }
        }

        public KeyFigure RatioBrakeTimeToDriveTime_pm
        {
            get { return objRatioBrakeTimeToDriveTime_pm; }
            set { objRatioBrakeTimeToDriveTime_pm = value; }
        }

        public KeyFigure RatioCruiseTimeToDriveTime_pm
        {
            get { return objRatioCruiseTimeToDriveTime_pm; }
            set { objRatioCruiseTimeToDriveTime_pm = value; }
        }

        /// <summary>
        /// The total shift count and the three pair counts are separate objects; nothing here
        /// checks that the pair counts add up to NumOfGearShifts.
        /// </summary>
        public KeyFigure NumOfGearShifts
        {
            get { return objNumOfGearShifts; }
            set { objNumOfGearShifts = value; }
        }

        public KeyFigure NumOfGearShifts1_2
        {
            get { return objNumOfGearShifts1_2; }
            set { objNumOfGearShifts1_2 = value; }
        }

        public KeyFigure NumOfGearShifts2_3
        {
            get { return objNumOfGearShifts2_3; }
            set { objNumOfGearShifts2_3 = value; }
        }

        public KeyFigure NumOfGearShifts3_4
        {
            get { return objNumOfGearShifts3_4; }
            set { objNumOfGearShifts3_4 = value; }
        }

    }


}
