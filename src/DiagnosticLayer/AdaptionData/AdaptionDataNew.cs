

/*
 * Status codes 1 to 4 for adaption analysis; 0 names no member.
 */
namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    #region Adaption Analysis for DIWA 3/5

    public enum DIWAAdaptionStatus
    {
        OK = 1,
        Warning = 2,
        Error = 3,
        NotAvailable = 4
    }

    #endregion
}
