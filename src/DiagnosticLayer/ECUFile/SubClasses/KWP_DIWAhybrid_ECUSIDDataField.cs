/*
 * An ECUField subtype that adds no members; it carries only inherited state.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWAhybrid_ECUSIDDataField : ECUField
    {
        public KWP_DIWAhybrid_ECUSIDDataField()
        {
        }
    }
}
