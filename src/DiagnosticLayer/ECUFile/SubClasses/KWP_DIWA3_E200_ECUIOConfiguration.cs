/*
 * Holds one measurement window configuration for the ECU I/O setup. It starts with a freshly built
 * window and is marked as not yet valid, and MeasurementWindow can replace the window.
 */
using VALLAREX.BasicApplicationLayer.Defines;
using errorcons = VALLAREX.BasicApplicationLayer.Defines.Constants;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.Measurement.ISO9141;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA3_E200_ECUIOConfiguration : ECUField
    {
        private MeasurementWindow0Ch objMeasurementWindow0C;

        public KWP_DIWA3_E200_ECUIOConfiguration()
        {
            objMeasurementWindow0C = new MeasurementWindow0Ch();

            this.DataIsValid = false;

        }
        public MeasurementWindow0Ch MeasurementWindow
        {
            get { return this.objMeasurementWindow0C; }
            set { this.objMeasurementWindow0C = value; }
        }

    }

}
