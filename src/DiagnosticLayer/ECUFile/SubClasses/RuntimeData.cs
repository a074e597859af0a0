/*
 * Runtime data kinds (times or events) and five chart color groups numbered 0 to 4.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public enum RuntimeDataType
    {
        Times = 0,
        Event = 1
    }

     public enum RuntimeChartingColorGroups
    {
        blue = 0,
        red = 1,
        green = 2,
        yellow = 3,
        gray = 4
    }
}
