/*
 * Four switch states, keeping not-available apart from unknown, numbered from zero.
 */
namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    public enum DIWAECUSwitchStates
    {
        Active = 0,
        Disactive = 1,
        NotAvailable = 2,
        Unknown = 3
    }
}
