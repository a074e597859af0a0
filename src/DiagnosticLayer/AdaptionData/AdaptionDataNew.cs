using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    #region Adaption Analysis for DIWA 3/5

    /// <summary>
    /// These numbers match DIWAServiceReportDataState, but the two types are separate, so
    /// converting between them relies on the values staying aligned.
    /// </summary>
    public enum DIWAAdaptionStatus
    {
        OK = 1,
        Warning = 2,
        Error = 3,
        NotAvailable = 4
    }

    /// <summary>
    /// One overload per adaption data layout; the argument type alone picks the DIWA 3 E310 or DIWA
    /// 5 analysis.
    /// </summary>
    internal interface IDIWAAdaptionManager
    {
        /// <summary>
        /// Get adaption analysis of DIWA 3 E310 adaption data.
        /// </summary>
        /// <param name="AdaptionData"></param>
        /// <returns></returns>
        DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E310_ECUAdaptionDataField AdaptionData);

        /// <summary>
        /// Get adaption analysis of DIWA 5 adaption data.
        /// </summary>
        /// <param name="AdaptionData"></param>
        /// <returns></returns>
        DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5_ECUAdaptionDataField AdaptionData);
    }
    #endregion
}
