/*
 * Holds the key figures for one drive, each a KeyFigure with its own set of constructor arguments.
 * The constructor assigns every field a configured instance, and those replace the ones created by
 * the field initializers. Properties hand out and replace these instances directly, so a caller
 * that assigns one swaps out the configured object, arguments included. The constructor also
 * clears DataIsValid, and nothing here sets it to true.
 */
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
namespace VALLAREX.DiagnosticLayer.DrivingAnalysing
{
    public class DIWADrivingReportDataKeyData : ECUField
    {
        #region Config
        /// <summary>
        /// Unit suffixes such as _x100ms, _km, _x10, _pm and _kmh_x10 appear only on the backing
        /// fields; the public property names drop them.
        /// </summary>
        private KeyFigure objTotalTime_x100ms = new KeyFigure();
        public KeyFigure TotalTime { get { return this.objTotalTime_x100ms; } set { this.objTotalTime_x100ms = value; } }

        private KeyFigure objTotalMileage_km = new KeyFigure();
        public KeyFigure TotalMileage { get { return this.objTotalMileage_km; } set { this.objTotalMileage_km = value; } }

        private KeyFigure objNumOfStopsPerKm_x10 = new KeyFigure();
        public KeyFigure NumOfStopsPerKm { get { return this.objNumOfStopsPerKm_x10; } set { this.objNumOfStopsPerKm_x10 = value; } }

        private KeyFigure objRatioDriveToStandstillTime_pm = new KeyFigure();
        public KeyFigure RatioDriveToStandstillTime { get { return this.objRatioDriveToStandstillTime_pm; } set { this.objRatioDriveToStandstillTime_pm = value; } }

        private KeyFigure objAverageSpeedWithStops_kmh_x10 = new KeyFigure();
        public KeyFigure AverageSpeedWithStops { get { return this.objAverageSpeedWithStops_kmh_x10; } set { this.objAverageSpeedWithStops_kmh_x10 = value; } }

        private KeyFigure objFuelConsumptiomPer_100km = new KeyFigure();
        public KeyFigure FuelConsumptiomPer_100km { get { return this.objFuelConsumptiomPer_100km; } set { this.objFuelConsumptiomPer_100km = value; } }

        private KeyFigure objFuelConsumptiomPer_100kmUserData = new KeyFigure();
        public KeyFigure FuelConsumptiomPer_100kmUserData { get { return this.objFuelConsumptiomPer_100kmUserData; } set { this.objFuelConsumptiomPer_100kmUserData = value; } }

        private KeyFigure objRatioCruiseTimeToDriveTime_pm = new KeyFigure();
        public KeyFigure RatioCruiseTimeToDriveTime { get { return this.objRatioCruiseTimeToDriveTime_pm; } set { this.objRatioCruiseTimeToDriveTime_pm = value; } }

        //Attributes for fleet conditions report
        private KeyFigure objNumberOfStops = new KeyFigure();
        public KeyFigure NumberOfStops { get { return this.objNumberOfStops; } set { this.objNumberOfStops = value; } }

        #endregion

        #region Initialisation
        public DIWADrivingReportDataKeyData()
        {
            objTotalTime_x100ms = new KeyFigure();
            objTotalMileage_km = new KeyFigure();
            objNumOfStopsPerKm_x10 = new KeyFigure();
            objRatioDriveToStandstillTime_pm = new KeyFigure();
            objAverageSpeedWithStops_kmh_x10 = new KeyFigure();
            objFuelConsumptiomPer_100km = new KeyFigure();
            objRatioCruiseTimeToDriveTime_pm = new KeyFigure();

            //Special init for storing only key figure data
            objTotalTime_x100ms = new KeyFigure(0.0, "", "", 11, 1.0, KeyFigureType.TimeSlices, KeyFigureUnit.Time);
            // The first three arguments are the same for every figure here: 0.0 and two empty
            // strings. Only the fourth to seventh differ; for example, TotalMileage gets 12 and
            // 1.25 with Numeric and Mileage, while TotalTime gets 11 and 1.0 with TimeSlices and
            // Time.
            objTotalMileage_km = new KeyFigure(0.0, "", "", 12, 1.25, KeyFigureType.Numeric, KeyFigureUnit.Mileage);

            objNumOfStopsPerKm_x10 = new KeyFigure(0.0, "", "", 19, 0.8, KeyFigureType.DeziDot, KeyFigureUnit.Empty);

            // The two ratio figures get identical arguments except the fourth, 22 versus 25, so at
            // construction that number is all that tells them apart.
            objRatioDriveToStandstillTime_pm = new KeyFigure(0.0, "", "", 22, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Percentage);
            objRatioCruiseTimeToDriveTime_pm = new KeyFigure(0.0, "", "", 25, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Percentage);
            objAverageSpeedWithStops_kmh_x10 = new KeyFigure(0.0, "", "", 26, 1.25, KeyFigureType.DeziDot, KeyFigureUnit.Speed);
            // The measured and user-data fuel figures receive exactly the same arguments,
            // including 45. Only the separate instance behind each property distinguishes them.
            objFuelConsumptiomPer_100km = new KeyFigure(0.0, "", "", 45, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Litre);
            objFuelConsumptiomPer_100kmUserData = new KeyFigure(0.0, "", "", 45, 1.0, KeyFigureType.DeziDot, KeyFigureUnit.Litre);
            // NumberOfStops takes its fourth argument from
            // RuntimeData.Defines.NumberOfStops_Position instead of a literal, so changing that
            // constant changes this figure too.
            objNumberOfStops = new KeyFigure(0.0, "", "", RuntimeData.Defines.NumberOfStops_Position, 1.0, KeyFigureType.Numeric, KeyFigureUnit.Empty);
            
            DataIsValid = false;
        }
        #endregion
    }
}
