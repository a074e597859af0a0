using System;


using VALLAREX.BasicApplicationLayer;

using System.Windows;


using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Excel
{
    /// <summary>
    /// option for drawing borders
    /// </summary>
    public enum DrawBorders
    {
        /// <summary>
        /// Explicit values 0 and 1 let the option be used as a numeric flag.
        /// </summary>
        no=0,
        yes=1,
    }
    /// <summary>
    /// colors are copied from zenririx colors, templates are provided with style sheets
    /// </summary>
    public enum ZenririxColorCellStyles
    {
        /// <summary>
        /// Numbers 21 to 30 are style indexes that have to line up with the style sheet in the
        /// template. Renumbering them selects different styles.
        /// </summary>
        ZenririxRed=21,
        ZenririxYellow=22,
        ZenririxBlueDark=23,
        ZenririxBlueLight=24,
        ZenririxBlueMid=25,
        ZenririxGrayDark = 26,
        ZenririxGrayMid=27,
        ZenririxGrayLight = 28,
        ZenririxWhite=29,
        ZenririxLink=30
    }
    /// <summary>
    /// enumeration for font values, templates are provided with steel sheets
    /// </summary>
    public enum FontStyle
    {
        /// <summary>
        /// Starts at 1, like the other style enums here. The numbers index template styles.
        /// </summary>
        Normal = 1,
        Bold = 2,
        Italic = 3,
        Underline = 4,
    }

    /// <summary>
    /// enumeration of column valuetypes
    /// </summary>
    public enum ValueTyp
    {
        Number,
        String,
        Percent,
        Link
    }

    /// <summary>
    /// enumeration of column celltypes
    /// </summary>
    public enum Celltyp
    {
        /// <summary>
        /// Explicit values select template styles, so keep them fixed.
        /// </summary>
        Header = 1,
        Content = 2,
    }
    /// <summary>
    /// enumeration of horizontal alignments
    /// </summary>
    public enum Alignement
    {
        /// <summary>
        /// These values are 1 to 3, unlike the HTML Alignment enum, which is unnumbered and has a
        /// separate meaning.
        /// </summary>
        Right = 1,
        Left = 2,
        Mid = 3,
    }
    /// <summary>
    /// enumeration of vertical alignments
    /// </summary>
    public enum Valignment
    {
        Top=1,
        Bottom=2,
        Mid=3,
    }
}
