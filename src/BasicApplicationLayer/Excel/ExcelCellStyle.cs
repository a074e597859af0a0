namespace VALLAREX.BasicApplicationLayer.Excel
{
    /// <summary>
    /// Plain holder of layout settings for one exported cell; every property is a bare get/set with
    /// no validation, so any enum value assigned is kept as given.
    /// </summary>
    public class ExcelCellStyle
    {
        private Alignement objAlignment;
        private Valignment objValignment;
        private FontStyle objFontstyle;
        private Celltyp objCellstyle;
        private ZenririxColorCellStyles objZenririxStyle;
        private DrawBorders objborders;
        private ValueTyp objValueTyp;


        /// <summary>
        /// Creates an excel cell style that is storing all parameter that are used for settings the layout
        /// </summary>
        public ExcelCellStyle()
        {
            // Defaults give a left aligned, vertically centred, normal font content cell on the
            // white scheme with no borders, so callers only set what differs.
            objAlignment = Excel.Alignement.Left;
            objValignment = Excel.Valignment.Mid;
            objFontstyle = Excel.FontStyle.Normal;
            objCellstyle = Celltyp.Content;
            objZenririxStyle = Excel.ZenririxColorCellStyles.ZenririxWhite;
            objborders = Excel.DrawBorders.no;
            // Value type defaults to Number, so a style used for text must set ValueTyp
            // explicitly.
            objValueTyp = ValueTyp.Number;
        }      

        /// <summary>
        /// stores the valuetype for the widget
        /// </summary>
        public ValueTyp ValueTyp
        {
            get { return objValueTyp; }
            set { objValueTyp = value; }
        }

        /// <summary>
        /// stores the borders for the widget
        /// </summary>
        public DrawBorders borders
        {
            get { return objborders; }
            set { objborders = value; }
        }

        /// <summary>
        /// stores the celltype for the widget
        /// </summary>
        public Celltyp CellTyp
        {
            get { return objCellstyle; }
            set { objCellstyle = value; }
        }

        /// <summary>
        /// stores the horizontal alignment for the widget
        /// </summary>
        public Alignement alignment
        {
            get { return objAlignment; }
            set { objAlignment = value; }
        }

        /// <summary>
        /// stores the vertical alignment for the widget
        /// </summary>
        public Valignment valignment
        {
            get { return objValignment; }
            set { objValignment = value; }
        }


        /// <summary>
        /// stores the fontstyle for the widget
        /// </summary>
        public FontStyle fontStyle
        {
            get { return objFontstyle; }
            set { objFontstyle = value; }
        }
        /// <summary>
        /// Selects the colour scheme; the constructor sets it to ZenririxWhite.
        /// </summary>
        public ZenririxColorCellStyles ZenririxColorScheme
        {
            get { return objZenririxStyle; }
            set { objZenririxStyle = value; }
        }

       

    }
}
