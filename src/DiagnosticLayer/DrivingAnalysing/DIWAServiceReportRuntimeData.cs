/*
 * Bundles five runtime data fields for one drive: brake pedal, hand brake lever and drive pedal
 * time slices, a braking frequency field and a speed profile. Each field is created at its
 * declaration, so none is null until a setter assigns null. The constructor only clears
 * DataIsValid.
 */
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
namespace VALLAREX.DiagnosticLayer.DrivingAnalysing
{
    public class DIWAServiceReportRuntimeData : ECUField
    {
        #region Config
        private RuntimeDataField objTimeSlicesBrakePedalPositions = new RuntimeDataField();
        public RuntimeDataField TimeSlicesBrakePedalPositions { get { return this.objTimeSlicesBrakePedalPositions; } set { this.objTimeSlicesBrakePedalPositions = value; } }
        /// <summary>
        /// Field and property spellings differ, Brakehand versus BrakeHand, and the braking
        /// frequency property drops "class" from its field name. Search by both names when tracing.
        /// </summary>
        private RuntimeDataField objTimeSlicesBrakehandLeaverPositions = new RuntimeDataField();
        public RuntimeDataField TimeSlicesBrakeHandLeaverPositions { get { return this.objTimeSlicesBrakehandLeaverPositions; } set { this.objTimeSlicesBrakehandLeaverPositions = value; } }
        private RuntimeDataField objTimeSlicesDrivePedalPosition = new RuntimeDataField();
        public RuntimeDataField TimeSlicesDrivePedalPosition { get { return this.objTimeSlicesDrivePedalPosition; } set { this.objTimeSlicesDrivePedalPosition = value; } }
        private RuntimeDataField objFrequencyOfM2overN2classDuringBraking = new RuntimeDataField();
        public RuntimeDataField FrequencyOfM2overN2DuringBraking { get { return this.objFrequencyOfM2overN2classDuringBraking; } set { this.objFrequencyOfM2overN2classDuringBraking = value; } }
        private RuntimeDataField objSpeedProfil = new RuntimeDataField();
        public RuntimeDataField SpeedProfil { get { return this.objSpeedProfil; } set { this.objSpeedProfil = value; } }
        #endregion

        #region Initialisation
        public DIWAServiceReportRuntimeData()
        {
            DataIsValid = false;
        }
        #endregion
    }
}
