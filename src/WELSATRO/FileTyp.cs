namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// Defines the file type used in WELSATROFile. 
    /// </summary>
    public enum FileTyp
    {
        /// <summary>
        /// Logged in an ECU
        /// </summary>
        ECUFile = 0,
        
        /// <summary>
        /// Logged in the measurement unit
        /// </summary>
        BDSFile = 1,

        /// <summary>
        /// Mixture of both
        /// </summary>
        Unknown = 5
    }
}
