/*
 * Reuses the E310 adaption data field as a distinct E200 type and adds no members.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA3_E200_ECUAdaptionDataField : KWP_DIWA3_E310_ECUAdaptionDataField
    {
        public KWP_DIWA3_E200_ECUAdaptionDataField()
        {
        }
    }
}
