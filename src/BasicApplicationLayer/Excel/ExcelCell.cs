/*
 * Holds one spreadsheet cell's value and style for the workbook writer. Each Value overload stores
 * into its own field and marks both the cell and its style with the matching type: int as Number,
 * double as Percent, string as String, Link as Link. GetValue returns text for the current type. A
 * Link cell returns the integer field's text, so writers read its title through GetLink instead.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.Excel
{
    public class ExcelCell
    {
        #region fields
        ValueTyp objValueTyp;
        ExcelCellStyle objStyle;
        string strValue;
        int iValue;
        double dValue;
        Link objLink;
        #endregion

        #region construktor
        /// <summary>
        /// A new cell is an empty String cell with a fresh default style and a fresh link.
        /// </summary>
        public ExcelCell()
        {
            this.objStyle = new ExcelCellStyle();
            this.objValueTyp = ValueTyp.String;
            this.strValue = "";
            this.iValue = 0;
            this.dValue = 0;
            this.objLink = new Link();
        }
        #endregion

        #region properties
        /// <summary>
        /// Replacing the style keeps the cell's type but not the style's type, so the writers copy
        /// valueTyp back onto the style before computing style IDs.
        /// </summary>
        public ExcelCellStyle Style
        {
            get { return objStyle; }
            set { objStyle = value; }
        }

        public ValueTyp valueTyp
        {
            get { return objValueTyp; }
        }
        #endregion

        public void Value(int value)
        {
            iValue = value;
            objValueTyp = ValueTyp.Number;
            objStyle.ValueTyp = ValueTyp.Number;
        }
        public void Value(string value)
        {
            strValue = value;
            objValueTyp = ValueTyp.String;
            objStyle.ValueTyp = ValueTyp.String;
        }
        public void Value(Link value)
        {
            objLink = value;
            objValueTyp = ValueTyp.Link;
            objStyle.ValueTyp = ValueTyp.Link;
        }
        public void Value(double value)
        {
            dValue = value;
            objValueTyp = ValueTyp.Percent;
            objStyle.ValueTyp = ValueTyp.Percent;
        }
        public string GetValue()
        {
            if (objValueTyp == ValueTyp.String)
                return strValue;
            else if (objValueTyp == ValueTyp.Percent)
            {
                return dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                return iValue.ToString();
            }
        }

        public Link GetLink()
        {
            return objLink;
        }
    }
}
