using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.IO.HTML
{
    /// <summary>
    /// Constants used in class HTMLTabFiles
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Stop collecting html string
        /// </summary>
        public static string HTML_Table_Null = "HTMLnullStringTermination";
        /// <summary>
        /// Quote character around attribute values and public identifiers
        /// </summary>
        public const char strgchar = '"';
        /// <summary>
        /// The not-available marker of Defines.Constants
        /// </summary>
        public static string strNotAvailable { get { return Defines.Constants.strNotAvailable; } }
    }


    /// <summary>
    /// Determines the spanning of tables (cellspanning, rowspanning)
    /// </summary>
    public class HTMLTabRowMerger
    {
        /// <summary>
        /// Row with spanning information
        /// </summary>
        private int row;
        /// <summary>
        /// Spanning information
        /// </summary>
        private List<HTMLTabRowMergerColSpanner> objSpanningInfo;

        
        /// <summary>
        /// Construktor
        /// </summary>
        public HTMLTabRowMerger()
        {
            // Starts as the shared "not available" marker, so a merger that never had Row set can
            // be told apart from a real row index.
            row = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            // The list exists from construction on, so callers can add spanning entries without a
            // null check; the setter can still replace it with null.
            objSpanningInfo = new List<HTMLTabRowMergerColSpanner>();
        }

        
        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        public List<HTMLTabRowMergerColSpanner> SpanningInfo
        {
            get { return objSpanningInfo; }
            set { objSpanningInfo = value; }
        }
    }


    /// <summary>
    /// Spalten eines Tabellenrow, welche gemerged werden sollen
    /// </summary>
    public class HTMLTabRowMergerColSpanner
    {
        //First column position which shall be merged
        private int ColPos;
        //Number of columns which shall be merged
        private int NrOfCols;

        
        public HTMLTabRowMergerColSpanner()
        {
            // Both values start as the shared "not available" marker; a spanner whose column or
            // count was never set must not be taken as a real span.
            ColPos = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            NrOfCols = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
        }

        public int ColumnNumber
        {
            get { return ColPos; }
            set { ColPos = value; }
        }

        /// <summary>
        /// Number of columns merged starting at ColumnNumber, e.g. ColumnNumber 2 with Spanning 3
        /// covers columns 2, 3 and 4.
        /// </summary>
        public int Spanning
        {
            get { return NrOfCols; }
            set { NrOfCols = value; }
        }
    }


    /// <summary>
    /// Holds the HTML Table width, height, rowpos
    /// </summary>
    public struct HtmlTabMergeRow
    {
        public int row;
        public int startpos;
        public int NumberOfCells;

        public HtmlTabMergeRow(int row, int startpos, int NumberOfCells)
        {
            this.row = row;
            this.startpos = startpos;
            this.NumberOfCells = NumberOfCells;
        }
    }


    /// <summary>
    /// Holds the HTML Table width, height, cellpos
    /// </summary>
    public struct HtmlTabMergeCol
    {
        public int Row;
        public int NumberOfCells;

        public HtmlTabMergeCol(int Row, int NumberOfCells)
        {
            this.Row = Row;
            this.NumberOfCells = NumberOfCells;
        }
    }


    /// <summary>
    /// Format information of an field within the HTML table structure
    /// text align, valign, text color, bold, italic, superscript, subscript
    /// </summary>
    public struct HtmlTabFieldFormat
    {
        public HtmlStyle classe;
        public Valignment valign;
        public Alignment align;
        public int width;
        /// <summary>
        /// When true, width is read as a percentage rather than an absolute size.
        /// </summary>
        public Boolean prozent;
        public string BackgroundImage;
        public int height;
        public DisplayStyle displayStyle;
        public string ID;
        public UseID useID;
        //white space "&nbsp" before and after text contents
        public Boolean whitespace;

        /// <summary>
        /// As a struct, a default instance skips this constructor and leaves ID, BackgroundImage
        /// and the enum fields at their zero or null defaults.
        /// </summary>
        public HtmlTabFieldFormat(UseID useID, string ID, DisplayStyle displayStyle, HtmlStyle classe, Valignment valign, Alignment align, int width, Boolean prozent, string BackgroundImage, int height)
        {
            this.useID = useID;
            this.ID = ID;
            this.displayStyle = displayStyle;
            this.classe = classe;
            this.valign = valign;
            this.align = align;
            this.width = width;
            this.prozent = prozent;
            this.height = height;
            this.BackgroundImage = BackgroundImage;
            // The constructor always clears whitespace, so padding with "&nbsp" before and after
            // the text must be switched on by setting the field afterwards.
            this.whitespace = false;
        }

    }


    /// <summary>
    /// An Html string and its according format
    /// </summary>
    public struct HtmlTabField
    {
        public string value;
        /// <summary>
        /// The format is a struct held by value, so each field carries its own copy and changing
        /// one field's format leaves the others unchanged.
        /// </summary>
        public HtmlTabFieldFormat format;

        public HtmlTabField(string value, HtmlTabFieldFormat format)
        {
            this.value = value;
            this.format = format;
        }
    }


    /// <summary>
    /// Own display style inside HTML structure
    /// </summary>
    public struct HTMLTabFrameDisplayStyle
    {
        public int row;
        public int ID;
        public DisplayStyle style;

        public HTMLTabFrameDisplayStyle(int row, int ID, DisplayStyle style)
        {
            this.row = row;
            this.ID = ID;
            this.style = style;
        }
    }


    /// <summary>
    /// Individual row (logo, datum)
    /// </summary>
    public struct HtmlTabSpecialRow
    {
        public string rowcode;
        public int row;

        public HtmlTabSpecialRow(int row, string rowcode)
        {
            this.row = row;
            this.rowcode = rowcode;
        }
    }


    /// <summary>
    /// Inforamtion about HTML page
    /// </summary>
    public class HTMLTabPage
    {

        private string strLink_href;
        private string strName_href;
        private Boolean isCurrent;
        private string strID;

        public string ID
        {
            set { strID = value; }
            get { return strID; }
        }

        public Boolean Current
        {
            set { isCurrent = value; }
            get { return isCurrent; }
        }

        public string Link
        {
            set { strLink_href = value; }
            get { return strLink_href; }
        }

        public string Name
        {
            set { strName_href = value; }
            get { return strName_href; }
        }
     

        public HTMLTabPage()
        {
            // Only ID gets the "not available" marker; Link and Name stay null until set, and
            // Current stays false.
            strID = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
        }

    }


    /// <summary>
    /// Holds the HTML Table body information
    /// </summary>
    public class HTMLTableBodyArea
    {
        /// <summary>
        /// StartRow and EndRow have no defaults beyond zero and are not checked against each other,
        /// so callers must keep StartRow not greater than EndRow.
        /// </summary>
        public int StartRow;
        public int EndRow;
        public string ID;
    }


    /// <summary>
    /// Container with inforamtion to construct HTLM DIV tag
    /// </summary>
    public class HTMLDivBlock
    {

        private string strTextHeaderLinkZeile;
        private Boolean bIsOpen;
        private string strHTMLContent;
        private string strBasicID;
        private string strFilenameIconOpen;
        private string strFilenameIconClose;
        private string strName;

        public HTMLDivBlock()
        {
            // Every text member starts as an empty string instead of null, so it can be joined
            // into markup without a null check unless a caller sets null later.
            strTextHeaderLinkZeile = "";
            strHTMLContent = "";
            strBasicID = "";
            strFilenameIconOpen = "";
            strFilenameIconClose = "";
            strName = "";
            
            // A new block starts open; set IsOpen to false to start it collapsed.
            bIsOpen = true;

        }
        public string Name
        {
            set { strName = value; }
            get { return strName; }
        }
        public string TextHeaderLinkZeile
        {
            set { strTextHeaderLinkZeile = value; }
            get { return strTextHeaderLinkZeile; }
        }
        public Boolean IsOpen
        {
            set { bIsOpen = value; }
            get { return bIsOpen; }
        }
        public string HTMLContent
        {
            set { strHTMLContent = value; }
            get { return strHTMLContent; }
        }
        public string BasicID
        {
            set { strBasicID = value; }
            get { return strBasicID; }
        }
        /// <summary>
        /// The icon file shown for an open block; FilenameIconClose is the one shown for a closed
        /// block.
        /// </summary>
        public string FilenameIconOpen
        {
            set { strFilenameIconOpen = value; }
            get { return strFilenameIconOpen; }
        }
        public string FilenameIconClose
        {
            set { strFilenameIconClose = value; }
            get { return strFilenameIconClose; }
        }
    }
}
