namespace VALLAREX.DiagnosticLayer.TIMFunctions
{
    /// <summary>
    /// Describes the value type
    /// </summary>
    public enum TIMValueTyp
    {
        /// <summary>
        /// Contains a numeric value
        /// </summary>
        DezValue = 0,

        /// <summary>
        /// Contains ASCII characters
        /// </summary>
        ASCIIValue = 1,

        /// <summary>
        /// Contains a date
        /// </summary>
        Date = 2
    }
}
