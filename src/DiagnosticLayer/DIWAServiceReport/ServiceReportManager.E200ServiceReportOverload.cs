/*
 * Builds service report data from an E200 ECU file object, starting from a new, empty report
 * object.
 */
using VALLAREX.DiagnosticLayer.ECUFile;
using System.Xml.XPath;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // Hands a newly created report object to the two-argument overload and returns that
            // overload's result.
            return GetServiceReportData(dataObject, new DIWAServiceReportData());
        }
    }
}
