namespace VALLAREX.BasicApplicationLayer.IO.Logging
{
    #region Enums

    /// <summary>
    /// kind of a logged message
    /// </summary>
    public enum LoggingMessageTyp
    {
        /// <summary>
        /// Severity or kind of a log entry.
        /// </summary>
        Message,
        Warning,
        Error,
        Trace
    }

    #endregion
}
