/*
 * Two configuration variants plus Unknown, numbered zero to two.
 */
namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    public enum DIWASPConfigurationVariants
    {
        EOLconfigured = 0,
        LIDconfigured = 1,
        Unknown = 2
    }
}
