/*
 * Enumerations for the service report: data states, selector positions SP1 to SP6 plus
 * device-specific ones, a zero-based STATE, sort cycles and state quality.
 */
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public enum DIWAServiceReportDataState
    {
        OK = 1,
        Warning = 2,
        Error = 3,
        NotAvailable = 4
    }

    public enum DIWAServiceReportSPSelectPositions
    {
        SP1 = 1,
        SP2 = 2,
        SP3 = 3,
        SP4 = 4,
        SP5 = 5,
        SP6 = 6,

        //gerätespezifisch
        Open = 7,
        GND = 8,
        V24 = 9,

        NotAvailable = 10
    }

    /// <summary>
    /// This is the zero-based counterpart of DIWAServiceReportDataState: casting
    /// DIWAServiceReportDataState.OK (1) through int gives STATE.Warning, not STATE.OK.
    /// </summary>
    public enum STATE
    {
        OK = 0,
        Warning = 1,
        Error = 2,
        NotAvailable = 3
    }

    /// <summary>
    /// Sort1 is 0, so SORT_Cycles.SORT_ZYKLUS_1 (1) cast through int becomes Sort2.
    /// </summary>
    public enum SortZyklus
    {
        Sort1 = 0,
        Sort2 = 1,
        Sort3 = 2,
        Sort4 = 3,
        NotDefined = 4
    }

    public enum StateQuality
    {
        Good,
        Critical,
        NotPossible
    }

}
