using System.Linq;

namespace VALLAREX.DiagnosticLayer.EventTabFile
{
    /// <summary>
    /// <para>This namespace contains classes of all types for the EventTab files from the VALLAREX.</para>
    /// <para>The EventTab file contains DTC-Codes from the device, and some extra hand maded data for each DTC.</para>
    /// </summary>
    class NamespaceDoc
    {
    }
}
