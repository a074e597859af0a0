/*
 * State codes for the Scourcer. ScourcerState has NotUsed at 0 and OK at 1, while
 * ScourcerMessageState starts with OK at 0.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public enum ScourcerState
    { 
        NotUsed = 0,
        OK = 1,
        Warning = 2,
        Error = 3,
        NotAvailable = 4
    }

    public enum ScourcerMessageState
    { 
        OK = 0,
        Warning = 1,
        Error = 2
    }
}
