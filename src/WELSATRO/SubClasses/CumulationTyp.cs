namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>
    /// Describes whether the record parameter data are arranged in blocks (classes).
    /// </summary>
    public enum CumulationTyp
    {
        /// <summary>
        /// One block per class
        /// </summary>
        Times = 0,

        /// <summary>
        /// One record per class
        /// </summary>
        Events = 1
    }
}
