/*
 * Describes how runtime data is charted. RuntimeDataCharting holds one pie diagram and one XY
 * diagram, each built from arrays of groups; every group has start, end and max values, a name and
 * a colour group. Both diagrams and both group kinds are structs, so copying one copies its flags
 * and sizes but shares its group arrays by reference. The pie and XY group types have identical
 * layouts but are separate types and cannot be swapped. No constructor checks start, end, max or
 * sizes.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class RuntimeDataCharting
    {
        /// <summary>
        /// On a new RuntimeDataCharting both fields are zeroed structs: null group arrays, false
        /// flags and zero sizes. Writing charting.Pie.IsPie changes the stored struct, but copying
        /// Pie into a local and editing it does not.
        /// </summary>
        public RuntimeChartingPieDiagram Pie;
        public RuntimeChartingXYDiagram XY;
    }

    /// <summary>
    /// Stores its values as given; nothing here requires start not to exceed end or end not to
    /// exceed max.
    /// </summary>
    public struct RuntimeChartingPieGroup
    {
        public int start;
        public int end;
        public int max;
        public string Name;
        public RuntimeChartingColorGroups color;

        public RuntimeChartingPieGroup(int start, int end, int max, string Name, RuntimeChartingColorGroups color)
        {
            this.start = start;
            this.end = end;
            this.max = max;
            this.Name = Name;
            this.color = color;
        }
    }

    public struct RuntimeChartingPieDiagram
    {
        public RuntimeChartingPieGroup[] Pie;
        public bool IsPie;
        public bool CummulateGroups;
        public bool Subgroups;
        public bool ShowLable;
        public bool ValueLable;
        public bool FullColor;
        public int widthMain;
        public int heightMain;
        public int widthSeco;
        public int heightSeco;

        /// <summary>
        /// ValueLable comes before ShowLable here, the reverse of the field order, so keep
        /// positions straight when calling.
        /// </summary>
        public RuntimeChartingPieDiagram(RuntimeChartingPieGroup[] Pie, bool IsPie, bool CummulateGroups, bool Subgroups, bool ValueLable, bool ShowLable, bool FullColor, int widthMain, int heightMain, int widthSeco, int heightSeco)
        {
            this.Pie = Pie;
            this.IsPie = IsPie;
            this.CummulateGroups = CummulateGroups;
            this.Subgroups = Subgroups;
            this.ValueLable = ValueLable;
            this.ShowLable = ShowLable;
            this.FullColor = FullColor;
            this.widthMain = widthMain;
            this.heightMain = heightMain;
            this.widthSeco = widthSeco;
            this.heightSeco = heightSeco;
        }
    }

    public struct RuntimeChartingXYGroup
    {
        public int start;
        public int end;
        public int max;
        public string Name;
        public RuntimeChartingColorGroups color;

        public RuntimeChartingXYGroup(int start, int end, int max, string Name, RuntimeChartingColorGroups color)
        {
            this.start = start;
            this.end = end;
            this.max = max;
            this.Name = Name;
            this.color = color;
        }
    }

    public struct RuntimeChartingXYDiagram
    {
        /// <summary>
        /// Separate arrays for the X and Y axes; either may be null, as in a zeroed struct.
        /// </summary>
        public RuntimeChartingXYGroup[] Xgroup;
        public RuntimeChartingXYGroup[] Ygroup;

        public bool IsXY;
        public bool MakeX;
        public bool MakeY;
        public bool MakeSumCurve;
        public bool MajorColorX;
        public bool MajorColorY;
        public bool FullColorX;
        public bool FullColorY;
        public int widthX;
        public int heightX;
        public int widthY;
        public int heightY;

        /// <summary>
        /// The four sizes come before the colour flags, and MakeSumCurve comes last although its
        /// field sits earlier, so match arguments by position with care.
        /// </summary>
        public RuntimeChartingXYDiagram(RuntimeChartingXYGroup[] Xgroup, RuntimeChartingXYGroup[] Ygroup, bool IsXY, bool MakeX, bool MakeY, int widthX, int heightX, int widthY, int heightY,
                                        bool MajorColorX, bool MajorColorY, bool FullColorX, bool FullColorY, bool MakeSumCurve)
        {
            this.Xgroup = Xgroup;
            this.Ygroup = Ygroup;
            this.IsXY = IsXY;
            this.MakeX = MakeX;
            this.MakeY = MakeY;
            this.MakeSumCurve = MakeSumCurve;
            this.widthX = widthX;
            this.heightX = heightX;
            this.widthY = widthY;
            this.heightY = heightY;
            this.MajorColorX = MajorColorX;
            this.MajorColorY = MajorColorY;
            this.FullColorX = FullColorX;
            this.FullColorY = FullColorY;
        }
    }
}
