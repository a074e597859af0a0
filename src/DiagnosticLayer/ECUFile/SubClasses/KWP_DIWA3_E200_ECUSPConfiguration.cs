/*
 * An ECUField holding one ISO9141 MeasurementWindow60h; the constructor creates that window, so
 * the property starts non-null, and marks the data invalid.
 */
using VALLAREX.DiagnosticLayer.Measurement.ISO9141;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA3_E200_ECUSPConfiguration : ECUField
    {
        public KWP_DIWA3_E200_ECUSPConfiguration()
        {
            MeasurementWindow = new MeasurementWindow60h();
            DataIsValid = false;
        }

        public MeasurementWindow60h MeasurementWindow { get; set; }
    }
}
