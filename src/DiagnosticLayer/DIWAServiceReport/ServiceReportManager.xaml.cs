/*
 * Reduces two boolean flags to a single combined result.
 */
using System.Windows;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        private bool WorstCase(bool b1, bool b2)
        {
            // For example, false and true give true; only two falses give false.
            return b1 | b2;
        }
    }
}
