/*
 * Maps the cell style enums to the strings written into the XML spreadsheet: colour pairs as
 * #RRGGBB text, alignment words, and the style ID and name that link each Cell to its Style
 * element. The workbook writer calls GetStyleID through the ExcelCellStyle overload for cells and
 * through the seven-argument overload for enum combinations. Both overloads must therefore keep
 * the same field order and padding.
 */
using System.Drawing;
namespace VALLAREX.BasicApplicationLayer.Excel
{
    public static class ZenririxExcelHelpers
    {
        /// <summary>
        /// Each scheme is a foreground and background pair, with foreground first in the
        /// constructor; for example, ZenririxBlueDark is white text on (0, 0, 102). Any other value
        /// gets the parameterless default, black on white.
        /// </summary>
        public static ColorShema GetColorSchema(ZenririxColorCellStyles CellStyle)
        {
            switch (CellStyle)
            {
                case ZenririxColorCellStyles.ZenririxBlueDark:
                    return new ColorShema(Color.FromArgb(255, 255, 255), Color.FromArgb(0, 0, 102));
                case ZenririxColorCellStyles.ZenririxBlueLight:
                    return new ColorShema(Color.FromArgb(0, 0, 0), Color.FromArgb(153, 153, 204));
                case ZenririxColorCellStyles.ZenririxBlueMid:
                    return new ColorShema(Color.FromArgb(255, 255, 255), Color.FromArgb(0, 51, 204));
                case ZenririxColorCellStyles.ZenririxGrayDark:
                    return new ColorShema(Color.FromArgb(255, 255, 255), Color.FromArgb(102, 102, 102));
                case ZenririxColorCellStyles.ZenririxGrayLight:
                    return new ColorShema(Color.FromArgb(0, 0, 0), Color.FromArgb(204, 204, 204));
                case ZenririxColorCellStyles.ZenririxGrayMid:
                    return new ColorShema(Color.FromArgb(0, 0, 0), Color.FromArgb(153, 153, 153));
                case ZenririxColorCellStyles.ZenririxRed:
                    return new ColorShema(Color.FromArgb(255, 255, 255), Color.FromArgb(153, 0, 0));
                case ZenririxColorCellStyles.ZenririxWhite:
                    return new ColorShema(Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255));
                case ZenririxColorCellStyles.ZenririxYellow:
                    return new ColorShema(Color.FromArgb(0, 0, 0), Color.FromArgb(255, 204, 0));
                case ZenririxColorCellStyles.ZenririxLink:
                    return new ColorShema(Color.FromArgb(0, 0, 102), Color.FromArgb(255, 255, 255));
                default:
                    return new ColorShema();
            }
        }

        /// <summary>
        /// The ID is "s", the unpadded colour number, then six fields of two digits each for values
        /// 0 to 99. For example, 3, 1, 0, 2, 1, 0, 1 give "s3010002010001". Only the colour part
        /// varies in length, so for such values the ID always ends in twelve digits.
        /// </summary>
        public static string GetStyleID(ZenririxColorCellStyles CellStyle, Alignement alignment, Valignment valignment, FontStyle fontstyle, Celltyp cellstyle, DrawBorders borders, ValueTyp valueTyp)
        {
            return "s" +
                ((int)CellStyle).ToString() +
                ((int)alignment).ToString("D2") +
                ((int)valignment).ToString("D2") +
                ((int)fontstyle).ToString("D2") +
                ((int)cellstyle).ToString("D2") +
                ((int)borders).ToString("D2") +
                ((int)valueTyp).ToString("D2");
        }
        /// <summary>
        /// Must stay in step with the overload above field for field, or cells would refer to style
        /// IDs the Styles section never defines.
        /// </summary>
        public static string GetStyleID(ExcelCellStyle cellStyle)
        {
            return "s" +
                ((int)cellStyle.ZenririxColorScheme).ToString() +
                ((int)cellStyle.alignment).ToString("D2") +
                ((int)cellStyle.valignment).ToString("D2") +
                ((int)cellStyle.fontStyle).ToString("D2") +
                ((int)cellStyle.CellTyp).ToString("D2") +
                ((int)cellStyle.borders).ToString("D2") +
                ((int)cellStyle.ValueTyp).ToString("D2");
        }

        /// <summary>
        /// Plain concatenation of the member names in ID order, used as a style's ss:Name.
        /// </summary>
        public static string GetStyleName(ZenririxColorCellStyles CellStyle, Alignement alignment, Valignment valignment, FontStyle fontstyle, Celltyp cellstyle, DrawBorders borders, ValueTyp valueTyp)
        {
            return
                CellStyle.ToString() +
                alignment.ToString() +
                valignment.ToString() +
                fontstyle.ToString() +
                cellstyle.ToString() +
                borders.ToString() +
                valueTyp.ToString();
        }

        /// <summary>
        /// Mid maps to Center; any value other than Right or Mid gives Left.
        /// </summary>
        public static string GetAlignmentString(Alignement alignment)
        {
            switch (alignment)
            {
                case Alignement.Right:
                    return "Right";
                case Alignement.Mid:
                    return "Center";
                default:
                    return "Left";
            }
        }
        /// <summary>
        /// Mid maps to Center; any value other than Top or Mid gives Bottom.
        /// </summary>
        public static string GetValignmentString(Valignment valignment)
        {
            switch (valignment)
            {
                case Valignment.Top:
                    return "Top";
                case Valignment.Mid:
                    return "Center";
                default:
                    return "Bottom";
            }
        }
    }

    /// <summary>
    /// Foreground and background colours of one scheme. Both start as black on white, which the
    /// parameterless constructor keeps.
    /// </summary>
    public class ColorShema
    {
        System.Drawing.Color cBackground = System.Drawing.Color.White;
        System.Drawing.Color cForeground = System.Drawing.Color.Black;

        #region Constructor
        public ColorShema(System.Drawing.Color foreground, System.Drawing.Color background)
        {
            this.cBackground = background;
            this.cForeground = foreground;
        }

        public ColorShema()
        {
        }
        #endregion

        #region Properties
        public System.Drawing.Color Background
        {
            get { return cBackground; }
            set { cBackground = value; }
        }
        public System.Drawing.Color Foreground
        {
            get { return cForeground; }
            set { cForeground = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Formats the RGB bytes as uppercase hex and ignores alpha, so (0, 0, 102) gives
        /// "#000066".
        /// </summary>
        public string strForeground()
        {
            return "#" + cForeground.R.ToString("X2") + cForeground.G.ToString("X2") + cForeground.B.ToString("X2");
        }
        /// <summary>
        /// Same format for the background, so white gives "#FFFFFF".
        /// </summary>
        public string strBackground()
        {
            return "#" + cBackground.R.ToString("X2") + cBackground.G.ToString("X2") + cBackground.B.ToString("X2");
        }
        #endregion
    }
}
