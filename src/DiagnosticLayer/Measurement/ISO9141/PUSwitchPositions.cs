/*
 * Names three switch readings: on as zero, off as one, or not available.
 */
namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    public enum PUSwitchPositions
    {
        SwitchON = 0,
        SwitchOFF = 1,
        SwitchNotAvailable = 2
    }
}
