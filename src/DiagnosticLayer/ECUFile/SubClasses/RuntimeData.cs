#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Same two values as RuntimeDataType; keep the two types aligned if either is changed.
    /// </summary>
    public enum CumulationTyp
    {
        Times = 0,
        Events = 1
    }

    public enum RuntimeDataType
    {
        Times = 0,
        Event = 1
    }

     /// <summary>
     /// Numbered in the order of the colour groups, starting at 0.
     /// </summary>
     public enum RuntimeChartingColorGroups
    {
        blue = 0,
        red = 1,
        green = 2,
        yellow = 3,
        gray = 4
    }
}
