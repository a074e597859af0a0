/*
 * A DTC status: active (0, the default) or passive (1).
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    #region DTCUDSData

    public enum StatusOfDTC
    { 
        active = 0,
        passive = 1
    }

    #endregion
}
