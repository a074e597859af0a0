/*
 * Four position values numbered zero to three, the last one unknown.
 */
namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    public enum DIWASPPosition
    {
        OPEN = 0,
        GND = 1,
        V24 = 2,
        UNKOWN = 3
    }
}
