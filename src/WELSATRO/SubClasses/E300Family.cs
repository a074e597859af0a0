using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>The E300 family key figures of a RIOobject: the figures of the runtime key-figure set.</summary>
    public class E300Family : DIWA_E3xx_KeyFigures
    {
    }
}
