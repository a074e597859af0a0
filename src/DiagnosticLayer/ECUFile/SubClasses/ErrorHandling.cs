/*
 * Error codes 1 to 3 for ECU file handling; 0 names no member.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public enum ErrorHandling 
    {
        UnknownError = 1,
        ECUFileDataCorrupt = 2,
        ECUFileDataEmpty = 3
    }
}
