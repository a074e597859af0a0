/*
 * Storage states of a DTC, numbered 0 to 3 with NotDefined at 4; the default is noDTCDetected.
 */
#region Using

using VALLAREX.DiagnosticLayer.Defines;

#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    #region DTCCodeSelect

    public enum DTCStorageStateTyp
    {
        noDTCDetected = 0,
        DTCNotPresent = 1,
        DTCMaturingIntermittent = 2,
        DTCPresent = 3,
        NotDefined = 4
    }

    #endregion
}
