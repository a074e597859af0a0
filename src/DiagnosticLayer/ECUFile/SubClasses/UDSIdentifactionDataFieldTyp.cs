/*
 * Encoding kinds 0 to 3 for a UDS identification data field, with unknown at 4.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public enum UDSIdentifactionDataFieldTyp
    {
        ASCII = 0,
        BCD = 1,
        Num = 2,
        Hex = 3,
        unknown = 4        
    }
}
