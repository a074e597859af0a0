/*
 * Holds one set of drive results: key figures, runtime data, a classification value and a factor.
 * The report data class keeps three of these, as FirstDrive, SecondDrive and DeltaDrive, so
 * measured and compared figures share one shape. Each object property starts as a fresh instance,
 * so none is null until a caller assigns null.
 */
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
namespace VALLAREX.DiagnosticLayer.DrivingAnalysing
{
    public class DIWADrivingDelta : ECUField
    {
        #region Config
        private DIWADrivingReportDataKeyData objKeyData = new DIWADrivingReportDataKeyData();
        public DIWADrivingReportDataKeyData KeyData { get { return this.objKeyData; } set { this.objKeyData = value; } }
        private DIWAServiceReportRuntimeData objRuntimeData = new DIWAServiceReportRuntimeData();
        public DIWAServiceReportRuntimeData RuntimeData { get { return this.objRuntimeData; } set { this.objRuntimeData = value; } }
        private VALLAREX.DiagnosticLayer.DIWAServiceReport.ClassificationValue objAPPXValue = new DiagnosticLayer.DIWAServiceReport.ClassificationValue();
        public VALLAREX.DiagnosticLayer.DIWAServiceReport.ClassificationValue APPXValue { get { return this.objAPPXValue; } set { this.objAPPXValue = value; } }
        /// <summary>
        /// Starts at the shared not-available constant; nothing in this class computes it.
        /// </summary>
        private double dProfitableFactor = BasicApplicationLayer.Defines.Constants.dNotAvailable;
        public double ProfitableFactor { get { return this.dProfitableFactor; } set { this.dProfitableFactor = value; } }
        #endregion

        #region Initialisation
        public DIWADrivingDelta()
        {
            // Clears the inherited validity flag, and nothing in this class sets it back to true.
            DataIsValid = false;
        }
        #endregion
    }
}
