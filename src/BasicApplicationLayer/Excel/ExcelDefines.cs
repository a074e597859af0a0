/*
 * Models a spreadsheet as worksheets of styled cells and writes it to disk as one file in Excel's
 * XML spreadsheet format. Callers fill an ExcelWorkbook with ExcelWorkSheet objects, each holding
 * a two-dimensional matrix of ExcelCell values that carry a value, an optional Link and an
 * ExcelCellStyle. The caller then sets Filename and calls Create. CreateSheet visits every cell
 * once, tags it with a style ID from ZenririxExcelHelpers.GetStyleID and keeps one copy of each
 * distinct style. It emits the matching Style elements only after all sheets are written. Styles
 * must come before the worksheets in the file, so the XML is produced in four buffered pieces and
 * reassembled in a different order before a single write to disk.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.ComponentModel;

namespace VALLAREX.BasicApplicationLayer.Excel
{
    /// <summary>
    /// Acts only as a container: the helpers, enums and model classes are all nested inside it, so
    /// outside code names them as ExcelDefines.ExcelCell, ExcelDefines.FontStyle and so on.
    /// </summary>
    public class ExcelDefines
    {
        public ExcelDefines()
        {
            
        }

        /// <summary>
        /// Stateless conversions from the model enums to the strings and colours that CreateSheet
        /// writes into the XML. GetStyleID and GetStyleName must stay in step, because CreateSheet
        /// writes both for every collected style.
        /// </summary>
        public static class ZenririxExcelHelpers
        {
            /// <summary>
            /// ZenririxBlack has no case and falls to the default, which returns black.
            /// ZenririxLink shares its value with ZenririxBlueShade.
            /// </summary>
            public static System.Drawing.Color GetColorSchema(ZenririxColorStyles CellStyle)
            {
                switch (CellStyle)
                {
                    case ZenririxColorStyles.ZenririxBlueShade:
                        return System.Drawing.Color.FromArgb(45, 66, 117);
                    case ZenririxColorStyles.ZenririxBlueDarkShade:
                        return System.Drawing.Color.FromArgb(69, 88, 171);
                    case ZenririxColorStyles.ZenririxBlueLightShade:
                        return System.Drawing.Color.FromArgb(181, 190, 223);
                    case ZenririxColorStyles.ZenririxBlueMidShade:
                        return System.Drawing.Color.FromArgb(131, 140, 193);
                    case ZenririxColorStyles.ZenririxBlueUltraLightShade:
                        return System.Drawing.Color.FromArgb(204, 214, 240);
                    case ZenririxColorStyles.ZenririxGrayDarkShade:
                        return System.Drawing.Color.FromArgb(95, 95, 95);
                    case ZenririxColorStyles.ZenririxGrayLightShade:
                        return System.Drawing.Color.FromArgb(210, 210, 210);
                    case ZenririxColorStyles.ZenririxGrayMidShade:
                        return System.Drawing.Color.FromArgb(155, 155, 155);
                    case ZenririxColorStyles.ZenririxGrayUltraDarkShade:
                        return System.Drawing.Color.FromArgb(60, 60, 60);
                    case ZenririxColorStyles.ZenririxRedShade:
                        return System.Drawing.Color.FromArgb(150, 0, 50);
                    case ZenririxColorStyles.ZenririxWhite:
                        return System.Drawing.Color.FromArgb(255, 255, 255);
                    case ZenririxColorStyles.ZenririxYellowShade:
                        return System.Drawing.Color.FromArgb(255, 215, 0);
                    case ZenririxColorStyles.ZenririxLink:
                        return System.Drawing.Color.FromArgb(45, 66, 117);
                    // Reached by ZenririxBlack, which is the default ForeColor and BorderColor of
                    // a new ExcelCellStyle, so default text and borders come out black.
                    default:
                        return System.Drawing.Color.FromArgb(0, 0, 0);
                }
            }


            /// <summary>
            /// Formats only the red, green and blue bytes as two upper-case hex digits each and
            /// drops alpha; ZenririxRedShade (150, 0, 50) becomes "#960032".
            /// </summary>
            public static string GetColorName(System.Drawing.Color color)
            {
                return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");

            }

            /// <summary>
            /// Builds the ss:ID that ties a cell to its Style element. Every field except the
            /// background goes in as two digits. The background is unpadded but is always two
            /// digits, since ZenririxColorStyles runs from 21 to 34. An all-default Number cell
            /// gives "Id32330302030101010101010100".
            /// </summary>
            public static string GetStyleID(ExcelCellStyle cellStyle)
            {
                // Each field after the background is padded to two characters. As long as every
                // enum value stays below 100, two styles get the same ID only when all twelve
                // fields match, which is what lets CreateSheet use the ID as its dictionary key
                // for de-duplicating styles.
                return "Id" + ((int)cellStyle.BackgroundColor).ToString() +
                                    ((int)cellStyle.ForeColor).ToString("D2") +
                                    ((int)cellStyle.BorderColor).ToString("D2") +
                                    ((int)cellStyle.alignment).ToString("D2") +
                                    ((int)cellStyle.valignment).ToString("D2") +
                                    ((int)cellStyle.fontStyle).ToString("D2") +
                                    ((int)cellStyle.fontsize).ToString("D2") +
                                    ((int)cellStyle.Left).ToString("D2") +
                                    ((int)cellStyle.Right).ToString("D2") +
                                    ((int)cellStyle.Top).ToString("D2") +
                                    ((int)cellStyle.Bottom).ToString("D2") +
                                    ((int)cellStyle.ValueTyp).ToString("D2");

            }

            /// <summary>
            /// Builds the same twelve digits as GetStyleID with an "s" prefix instead of "Id",
            /// written as ss:Name of each generated Style. A new cell given a string value gets
            /// "s32333302030101010101010101".
            /// </summary>
            public static string GetStyleName(ExcelCellStyle cellStyle)
            {
                return "s" + ((int)cellStyle.BackgroundColor).ToString() +
                                    ((int)cellStyle.ForeColor).ToString("D2") +
                                    ((int)cellStyle.BorderColor).ToString("D2") +
                                    ((int)cellStyle.alignment).ToString("D2") +
                                    ((int)cellStyle.valignment).ToString("D2") +
                                    ((int)cellStyle.fontStyle).ToString("D2") +
                                    ((int)cellStyle.fontsize).ToString("D2") +
                                    ((int)cellStyle.Left).ToString("D2") +
                                    ((int)cellStyle.Right).ToString("D2") +
                                    ((int)cellStyle.Top).ToString("D2") +
                                    ((int)cellStyle.Bottom).ToString("D2") +
                                    ((int)cellStyle.ValueTyp).ToString("D2");

            }

            /// <summary>
            /// Maps to the ss:Horizontal keyword. Left and any value not listed fall through to
            /// "Left", and Mid is written as "Center".
            /// </summary>
            public static string GetAlignmentString(Alignement alignment)
            {
                switch (alignment)
                {
                    case Alignement.Right: return "Right";
                    case Alignement.Mid: return "Center";
                }

                return "Left";
            }

            /// <summary>
            /// Maps to ss:Vertical. Bottom and any value not listed fall through to "Bottom", the
            /// same vertical alignment the Default style uses.
            /// </summary>
            public static string GetValignmentString(Valignment valignment)
            {
                switch (valignment)
                {
                    case Valignment.Top: return "Top";
                    case Valignment.Mid: return "Center";
                }

                return "Bottom";
            }
        }
        /// <summary>
        /// The values 21 to 34 are written unpadded at the front of every style ID, so a new member
        /// outside the two-digit range would change the ID width. A member without its own case in
        /// GetColorSchema renders black.
        /// </summary>
        public enum ZenririxColorStyles { ZenririxRedShade=21, ZenririxYellowShade=22, ZenririxBlueShade=23,ZenririxBlueDarkShade=24,ZenririxBlueLightShade=25,ZenririxBlueMidShade=26,ZenririxBlueUltraLightShade=27,ZenririxGrayDarkShade=28,ZenririxGrayMidShade=29,ZenririxGrayLightShade=30,ZenririxGrayUltraDarkShade=31,ZenririxWhite=32,ZenririxBlack=33,ZenririxLink=34 };
        public enum Alignement { Right = 1, Left = 2, Mid = 3 };

        public enum Valignment { Top = 1, Bottom = 2, Mid = 3 };

        /// <summary>
        /// The order is inverted: yes is 0 and no is 1, so default(DrawBorders) means yes.
        /// ExcelCellStyle therefore sets all four sides to no explicitly.
        /// </summary>
        public enum DrawBorders { yes = 0, no = 1 };

        /// <summary>
        /// A style carries only one of these, so CreateSheet writes at most one of the Bold, Italic
        /// and Underline font attributes, and Normal writes none of them.
        /// </summary>
        public enum FontStyle { Normal = 1, Bold = 2, Italic = 3, Underline = 4 };

        /// <summary>
        /// CreateSheet writes Small, Normal and Big as font sizes 9, 12 and 18.
        /// </summary>
        public enum FontSize { Small = 0, Normal = 1, Big = 2 };

        /// <summary>
        /// Set on a cell by whichever Value overload was called last: int gives Number, double
        /// gives Percent, string gives String and Link gives Link. It decides the Data type and the
        /// NumberFormat that CreateSheet writes.
        /// </summary>
        public enum ValueTyp { Number = 0, String = 1, Percent = 2, Link = 3 };

        /// <summary>
        /// One spreadsheet cell with a separate slot for each kind of value. objValueTyp says which
        /// slot is current; the other slots keep whatever they held before a different Value
        /// overload was called.
        /// </summary>
        public class ExcelCell
        {
            ValueTyp objValueTyp;
            ExcelCellStyle objStyle;
            string strValue;
            int iValue;
            double dValue;
            /// <summary>
            /// Holds a fresh Link even for cells that are not links, so GetLink returns non-null
            /// unless Value(Link) was given null.
            /// </summary>
            Link objLink;

            /// <summary>
            /// A new cell is a String cell with a default style, but that style's ValueTyp starts
            /// as Number. CreateSheet copies the cell's type into the style before building the ID.
            /// </summary>
            public ExcelCell()
            {
                objStyle = new ExcelCellStyle();
                objValueTyp = ValueTyp.String;
                strValue = "";
                iValue = 0;
                dValue = 0.0;
                objLink = new Link();
            }

            /// <summary>
            /// Assigning a new style does not carry over the value type recorded by the Value
            /// overloads; CreateSheet resynchronises it per cell at export.
            /// </summary>
            public ExcelCellStyle Style
            {
                get
                {
                    return objStyle;
                }
                set
                {
                    objStyle = value;
                }
            }

            /// <summary>
            /// Read-only; only the Value overloads change it.
            /// </summary>
            public ValueTyp valueTyp
            {
                get
                {
                    return objValueTyp;
                }
            }

            /// <summary>
            /// Besides storing the value, each Value overload writes the type into the style
            /// object. If the same ExcelCellStyle instance is assigned to several cells, this
            /// changes it for all of them until CreateSheet resets it cell by cell.
            /// </summary>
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

            /// <summary>
            /// Every double is exported as a percentage, because its style gets the Percent number
            /// format, so a stored fraction of 0.25 displays as 25%.
            /// </summary>
            public void Value(double value)
            {
                dValue = value;
                objValueTyp = ValueTyp.Percent;
                objStyle.ValueTyp = ValueTyp.Percent;
            }

            /// <summary>
            /// Percent values use the invariant culture, so 0.25 is written as "0.25" whatever the
            /// machine's decimal separator. Link cells fall to the last branch and return the
            /// unused integer slot, which is never null, so CreateSheet still writes a Data element
            /// for them and fills it from the link title instead.
            /// </summary>
            public string GetValue()
            {
                if (objValueTyp == ValueTyp.String) return strValue;
                else if (objValueTyp == ValueTyp.Percent)
                {
                    return dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else return iValue.ToString();
            }

            public Link GetLink()
            {
                return objLink;
            }
        }
     
        /// <summary>
        /// Name becomes ss:Name of the Worksheet element. CellMatrix is indexed [row, column] and
        /// must be assigned, with every element non-null, before export, because CreateSheet
        /// dereferences each cell.
        /// </summary>
        public class ExcelWorkSheet
        {
            private string strSheetname;
            ExcelCell[,] CellsArray;

            public ExcelWorkSheet()
            {
                this.strSheetname = "Zenririx Turbo Worksheet";
                this.CellsArray = null;
            }

            public ExcelCell[,] CellMatrix
            {
                get
                {
                    return this.CellsArray;
                }
                set
                {
                    this.CellsArray = value;
                }
            }

            public string Name
            {
                get
                {
                    return this.strSheetname;
                }
                set
                {
                    this.strSheetname = value;
                }
            }
        }

       /// <summary>
       /// Twelve formatting fields that together form a cell's style identity. Every one is encoded
       /// into GetStyleID, so adding a field means extending GetStyleID, GetStyleName and CopyStyle
       /// as well.
       /// </summary>
       public class ExcelCellStyle
       {
           Alignement objAlignment;
           Valignment objValignment;
           FontStyle objFontstyle;
           FontSize objFontsize;

           ZenririxColorStyles objBackgroundColor;
           ZenririxColorStyles objForeColor;
           ZenririxColorStyles objBorderColor;

           DrawBorders bLeft;
           DrawBorders bRight;
           DrawBorders bBottom;
           DrawBorders bTop;

           ValueTyp objValueTyp;

           /// <summary>
           /// The defaults give left-aligned, vertically centred, normal-weight 12-point black text
           /// on white with no borders.
           /// </summary>
           public ExcelCellStyle()
           {
               objAlignment = Alignement.Left;
               objValignment = Valignment.Mid;
               objFontstyle = FontStyle.Normal;
               objFontsize = FontSize.Normal;
               objBackgroundColor = ZenririxColorStyles.ZenririxWhite;
               objForeColor = ZenririxColorStyles.ZenririxBlack;
               objBorderColor = ZenririxColorStyles.ZenririxBlack;
               

               bLeft = DrawBorders.no;
               bRight = DrawBorders.no;
               bBottom = DrawBorders.no;
               bTop = DrawBorders.no;

               // Overwritten by the Value overloads and again by CreateSheet from the owning cell,
               // so this default only shows in an ID built from a style not attached to any cell.
               objValueTyp = ValueTyp.Number ;
           }

           public FontSize fontsize
           {
               get
               {
                   return objFontsize;
               }
               set
               {
                   objFontsize = value;
               }
           }

           public ValueTyp ValueTyp
           {
               get
               {
                   return objValueTyp;
               }
               set
               {
                   objValueTyp = value;
               }
           }

           public DrawBorders Top
           {
               get
               {
                   return bTop;
               }
               set
               {
                   bTop = value;
               }
           }

           public DrawBorders Left
           {
               get
               {
                   return bLeft;
               }
               set
               {
                   bLeft = value;
               }
           }

           public DrawBorders Right
           {
               get
               {
                   return bRight;
               }
               set
               {
                   bRight = value;
               }
           }

           public DrawBorders Bottom
           {
               get
               {
                   return bBottom;
               }
               set
               {
                   bBottom = value;
               }
           }

           public Alignement alignment
           {
               get
               {
                   return objAlignment;
               }
               set
               {
                   objAlignment = value;
               }
           }

           public Valignment valignment
           {
               get
               {
                   return objValignment;
               }
               set
               {
                   objValignment = value;
               }
           }

           public FontStyle fontStyle
           {
               get
               {
                   return objFontstyle;
               }
               set
               {
                   objFontstyle = value;
               }
           }

           public ZenririxColorStyles BackgroundColor
           {
               get
               {
                   return objBackgroundColor;
               }
               set
               {
                   objBackgroundColor = value;
               }
           }

           public ZenririxColorStyles ForeColor
           {
               get
               {
                   return objForeColor;
               }
               set
               {
                   objForeColor = value;
               }
           }

           public ZenririxColorStyles BorderColor
           {
               get
               {
                   return objBorderColor;
               }
               set
               {
                   objBorderColor = value;
               }
           }

       }

       /// <summary>
       /// Reference is written as the cell's ss:HRef attribute and Title as its visible text;
       /// CreateSheet writes "n.a." when Title is null.
       /// </summary>
       public class Link
       {
           private string LinkRef;
           private string LinkTitle;

           public Link()
	        {
                LinkRef = "";
                LinkTitle = "";
	        }

           public string Reference
           {
               get
               {
                   return LinkRef;
               }
               set
               {
                   LinkRef = value;
               }
           }

           public string Title
           {
               get
               {
                   return LinkTitle;
               }
               set
               {
                   LinkTitle = value;
               }
           }

       }

       /// <summary>
       /// Holds the sheets and the target path. Create serialises everything into one file and
       /// reports success as a bool instead of throwing.
       /// </summary>
       public class ExcelWorkbook : BaseClass
        {
            string strFullFilename;
            List<ExcelWorkSheet> objSeetList;

            /// <summary>
            /// Sheets are written in list order. A null list makes Create fail inside its try block
            /// and return false.
            /// </summary>
            public List<ExcelWorkSheet> WorkSheets
            {
                get
                {
                    return objSeetList;
                }
                set
                {
                    objSeetList = value;
                }
            }

            /// <summary>
            /// Passed to File.WriteAllText, which overwrites an existing file at that path.
            /// </summary>
            public string Filename
            {
                get
                {
                    return strFullFilename;
                }
                set
                {
                    strFullFilename = value;
                }
            }

            /// <summary>
            /// Runs the same export without progress reporting.
            /// </summary>
            public bool Create()
            {
                return CreateSheet(strFullFilename, null);
            }

            /// <summary>
            /// Progress reported through worker goes from 2 after the header up to at most 90 after
            /// the last sheet; this method never reports 100.
            /// </summary>
            public bool Create(BackgroundWorker worker)
            {
                return CreateSheet(strFullFilename,worker);
            }

            public ExcelWorkbook()
            {
                objSeetList = new List<ExcelWorkSheet>();
                strFullFilename = "";
            }

            /// <summary>
            /// XmlTextWriter names its TextWriter's Encoding in the XML declaration, and a plain
            /// StringWriter reports UTF-16. This override makes the declaration say utf-8 instead.
            /// </summary>
            private sealed class Utf8StringWriter : StringWriter
            {
                public Utf8StringWriter(StringBuilder sb) : base(sb) { }
                public override System.Text.Encoding Encoding { get { return System.Text.Encoding.UTF8; } }
            }

            /// <summary>
            /// Takes a snapshot for the style dictionary. CreateSheet overwrites ValueTyp on each
            /// cell's live style, so storing the live object could let a style shared by several
            /// cells change after its ID was recorded, leaving a Style element whose contents
            /// differ from its ID.
            /// </summary>
            private static ExcelCellStyle CopyStyle(ExcelCellStyle s)
            {
                ExcelCellStyle c = new ExcelCellStyle();
                c.alignment = s.alignment;
                c.valignment = s.valignment;
                c.fontStyle = s.fontStyle;
                c.fontsize = s.fontsize;
                c.BackgroundColor = s.BackgroundColor;
                c.ForeColor = s.ForeColor;
                c.BorderColor = s.BorderColor;
                c.Left = s.Left;
                c.Right = s.Right;
                c.Top = s.Top;
                c.Bottom = s.Bottom;
                c.ValueTyp = s.ValueTyp;
                return c;
            }

            /// <summary>
            /// Writes the document in four chunks captured from one StringBuilder: first the head
            /// up to the open Styles element, then all worksheets, then the collected Style
            /// elements with the closing Styles tag, then the closing Workbook tag. They are
            /// concatenated as head, styles, worksheets, close. This puts the styles ahead of the
            /// worksheets even though the styles are known only after every cell has been visited.
            /// </summary>
            bool CreateSheet(string filename,BackgroundWorker worker)
            {

                try
                {
                    // Keyed by GetStyleID, so each distinct style is emitted once no matter how
                    // many cells use it.
                    Dictionary<string, ExcelCellStyle> objCellStyleDict = new Dictionary<string, ExcelCellStyle>();

                    VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation objAppInfo = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();

                    string xmlHead = "";
                    string xmlTail = "";
                    string xmlMerged = "";
                    StringBuilder strbuilder = new StringBuilder();
                    StringWriter stringWriter = new Utf8StringWriter(strbuilder);
                    // The writer keeps its own stack of open elements across the buffer clears.
                    // Styles, opened in the head, is still the innermost open element while the
                    // worksheets are written, and the later WriteEndElement calls close Styles and
                    // then Workbook, so the nesting only comes out right in the reassembled order.
                    XmlTextWriter writer = new XmlTextWriter(stringWriter);
                    writer.Formatting = Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                    // The o, x, ss and html prefixes declared on the root are what the later
                    // WriteAttributeString calls with "ss" and "x" resolve against.
                    writer.WriteStartElement("Workbook", "urn:schemas-microsoft-com:office:spreadsheet");
                    writer.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
                    writer.WriteAttributeString("xmlns", "x", null, "urn:schemas-microsoft-com:office:excel");
                    writer.WriteAttributeString("xmlns", "ss", null, "urn:schemas-microsoft-com:office:spreadsheet");
                    writer.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");
                    //Write Documentheader
                    writer.WriteStartElement("DocumentProperties", "urn:schemas-microsoft-com:office:office");
                    writer.WriteElementString("Author", objAppInfo.ApplicationCurrentUser);
                    writer.WriteElementString("LastAuthor", objAppInfo.ApplicationCurrentUser);
                    writer.WriteElementString("Created", System.DateTime.Now.ToString("u") + "Z");
                    writer.WriteElementString("Company", objAppInfo.ApplicationCompanyName);
                    writer.WriteElementString("Version", objAppInfo.ApplicationName + "  " + objAppInfo.ApplicationVersion);
                    writer.WriteEndElement();
                    //Write Excelworkbook
                    writer.WriteStartElement("ExcelWorkbook", "urn:schemas-microsoft-com:office:excel");
                    writer.WriteElementString("WindowHeight", "13170");
                    writer.WriteElementString("WindowWidth", "17580");
                    writer.WriteElementString("WindowTopX", "120");
                    writer.WriteElementString("WindowTopY", "60");
                    writer.WriteElementString("ProtectStructure", "False");
                    writer.WriteElementString("ProtectWindows", "False");
                    writer.WriteEndElement();
                    //Write Styles (incl. Defaultstyle)
                    writer.WriteStartElement("Styles");
                    // Writes a fixed Default style named Normal, with bottom vertical alignment
                    // and empty formatting children.
                    writer.WriteStartElement("Style");
                    writer.WriteAttributeString("ss", "ID", null, "Default");
                    writer.WriteAttributeString("ss", "Name", null, "Normal");
                    writer.WriteStartElement("Alignment");
                    writer.WriteAttributeString("ss", "Vertical", null, "Bottom");
                    writer.WriteEndElement();
                    writer.WriteElementString("Borders", null);
                    writer.WriteElementString("Font", null);
                    writer.WriteElementString("Interior", null);
                    writer.WriteElementString("NumberFormat", null);
                    writer.WriteElementString("Protection", null);
                    writer.WriteEndElement();

                    // A failing progress report is logged and the export carries on; it does not
                    // abort the file.
                    try
                    {
                        if (worker != null) worker.ReportProgress(2);
                    }
                    catch (Exception er)
                    {
                        BasicApplicationLayer.IO.Logging.Logger log = new BasicApplicationLayer.IO.Logging.Logger();
                        log.Log(er);
                    }

                    // Flush pushes buffered output into strbuilder before it is read. Clear then
                    // empties the builder, so the next chunk starts fresh while the writer keeps
                    // writing into the same builder.
                    writer.Flush();
                    xmlHead = strbuilder.ToString();
                    strbuilder.Clear();
                    //Write the workSheets

                    int icnt = this.objSeetList.Count;

                    // Counts the sheets written so far, for the progress percentage.
                    int iworksheetCount = 0;
                    foreach (ExcelWorkSheet objWorksheet in objSeetList)
                    {
                        iworksheetCount++;
                        writer.WriteStartElement("Worksheet");
                        writer.WriteAttributeString("ss", "Name", null, objWorksheet.Name);
                        // Dimension 0 is rows and dimension 1 is columns. A null CellMatrix throws
                        // here and ends the whole export in the outer catch.
                        int rows = objWorksheet.CellMatrix.GetLength(0);
                        int cols = objWorksheet.CellMatrix.GetLength(1);
                        writer.WriteStartElement("Table");
                        writer.WriteAttributeString("ss", "DefaultColumnWidth", null, "200");
                        for (int rcnt = 0; rcnt < rows; rcnt++)
                        {
                            writer.WriteStartElement("Row");
                            for (int ccnt = 0; ccnt < cols; ccnt++)
                            {
                                writer.WriteStartElement("Cell");
                                // Indenting is switched off for the cell's content and back on
                                // after the Cell closes, so the Data element and its text are
                                // written without inserted line breaks.
                                writer.Formatting = Formatting.None;
                                // Copies the cell's own value type into its style first, so the ID
                                // and the later NumberFormat reflect what the cell actually holds,
                                // even if the style was replaced or shared after Value was called.
                                objWorksheet.CellMatrix[rcnt, ccnt].Style.ValueTyp = objWorksheet.CellMatrix[rcnt, ccnt].valueTyp;
                                writer.WriteAttributeString("ss", "StyleID", null, ExcelDefines.ZenririxExcelHelpers.GetStyleID(objWorksheet.CellMatrix[rcnt, ccnt].Style));
                                string strId = ExcelDefines.ZenririxExcelHelpers.GetStyleID(objWorksheet.CellMatrix[rcnt, ccnt].Style);
                                // The first cell with a given ID supplies the stored style; later
                                // cells with the same ID only reference it.
                                if (!objCellStyleDict.ContainsKey(strId))
                                {
                                    objCellStyleDict.Add(strId, CopyStyle(objWorksheet.CellMatrix[rcnt, ccnt].Style));
                                }
                                //now check for links
                                if (objWorksheet.CellMatrix[rcnt, ccnt].valueTyp == ValueTyp.Link)
                                {
                                    // Link cells get ss:HRef on the Cell element itself; their
                                    // visible text is written in the Data branch below.
                                    string strref = objWorksheet.CellMatrix[rcnt, ccnt].GetLink().Reference;
                                    writer.WriteAttributeString("ss", "HRef", null, strref);
                                }
                                // Only a String cell whose string was set to null returns null
                                // here. Such a cell gets no Data element but keeps its StyleID.
                                if (objWorksheet.CellMatrix[rcnt, ccnt].GetValue() != null)
                                {
                                    writer.WriteStartElement("Data");
                                    if (objWorksheet.CellMatrix[rcnt, ccnt].valueTyp == ValueTyp.String)
                                    {
                                        writer.WriteAttributeString("ss", "Type", null, "String");
                                        writer.WriteValue(objWorksheet.CellMatrix[rcnt, ccnt].GetValue());
                                    }
                                    else if (objWorksheet.CellMatrix[rcnt, ccnt].valueTyp == ValueTyp.Link)
                                    {
                                        // The link title supplies the text rather than GetValue,
                                        // because GetValue returns the integer slot for Link
                                        // cells.
                                        string strsub = objWorksheet.CellMatrix[rcnt, ccnt].GetLink().Title;
                                        writer.WriteAttributeString("ss", "Type", null, "String");
                                        if (strsub != null) writer.WriteValue(strsub);
                                        else
                                            writer.WriteValue("n.a.");
                                    }
                                    else
                                    {
                                        // Number and Percent cells both land here with ss:Type
                                        // Number. They differ only in the NumberFormat of their
                                        // style.
                                        writer.WriteAttributeString("ss", "Type", null, "Number");
                                        writer.WriteValue(objWorksheet.CellMatrix[rcnt, ccnt].GetValue().Trim());
                                    }
                                    writer.WriteEndElement();

                                }
                                writer.WriteEndElement();
                                writer.Formatting = Formatting.Indented;
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();

                        // Fixed page setup and pane options, written identically for every sheet.
                        writer.WriteStartElement("WorksheetOptions", "urn:schemas-microsoft-com:office:excel");
                        writer.WriteStartElement("PageSetup");
                        writer.WriteStartElement("Header");
                        writer.WriteAttributeString("x", "Margin", null, "0.4921259845");
                        writer.WriteEndElement();
                        writer.WriteStartElement("Footer");
                        writer.WriteAttributeString("x", "Margin", null, "0.4921259845");
                        writer.WriteEndElement();
                        writer.WriteStartElement("PageMargins");
                        writer.WriteAttributeString("x", "Bottom", null, "0.984251969");
                        writer.WriteAttributeString("x", "Left", null, "0.78740157499999996");
                        writer.WriteAttributeString("x", "Right", null, "0.78740157499999996");
                        writer.WriteAttributeString("x", "Top", null, "0.984251969");
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteElementString("Selected", null);
                        writer.WriteStartElement("Panes");
                        writer.WriteStartElement("Pane");
                        writer.WriteElementString("Number", "1");
                        writer.WriteElementString("ActiveRow", "1");
                        writer.WriteElementString("ActiveCol", "1");
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteElementString("ProtectObjects", "False");
                        writer.WriteElementString("ProtectScenarios", "False");
                        writer.WriteEndElement();

                        writer.WriteEndElement();

                        try
                        {

                            // The integer division happens first. With 3 sheets each step is 90 /
                            // 3 = 30, giving 30, 60 and 90. With 7 sheets the step is 12 and the
                            // last report is 84. With more than 90 sheets the step is 0 and every
                            // report is 0. The loop does not run for an empty list, so icnt is
                            // never 0 here.
                            int percentage = iworksheetCount * (90 / icnt);

                            if (worker != null) worker.ReportProgress(percentage);
                        }
                        catch (Exception er)
                        {
                            BasicApplicationLayer.IO.Logging.Logger log = new BasicApplicationLayer.IO.Logging.Logger();
                            log.Log(er);
                        }
                    }
                    // Captures the worksheet chunk; the writer still has Styles and Workbook open.
                    writer.Flush();
                    xmlTail = strbuilder.ToString();
                    strbuilder.Clear();
                    // Each collected snapshot becomes one Style element whose ss:ID matches the
                    // StyleID written on its cells. Dictionary enumeration order decides the
                    // element order, which the references do not depend on.
                    foreach (string strStyleId in objCellStyleDict.Keys)
                    {
                        writer.WriteStartElement("Style");
                        writer.WriteAttributeString("ss", "ID", null, ExcelDefines.ZenririxExcelHelpers.GetStyleID(objCellStyleDict[strStyleId]));
                        writer.WriteAttributeString("ss", "Name", null, ExcelDefines.ZenririxExcelHelpers.GetStyleName(objCellStyleDict[strStyleId]));

                        writer.WriteStartElement("Alignment");
                        writer.WriteAttributeString("ss", "Vertical", null, ExcelDefines.ZenririxExcelHelpers.GetValignmentString(objCellStyleDict[strStyleId].valignment));
                        writer.WriteAttributeString("ss", "Horizontal", null, ExcelDefines.ZenririxExcelHelpers.GetAlignmentString(objCellStyleDict[strStyleId].alignment));
                        writer.WriteEndElement();


                        writer.WriteStartElement("Font");
                        writer.WriteAttributeString("x", "Family", null, "Swiss");
                        // The font colour comes from ForeColor through GetColorSchema and
                        // GetColorName; the default ZenririxBlack gives "#000000".
                        writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].ForeColor)));
                        if (objCellStyleDict[strStyleId].fontStyle == FontStyle.Bold) writer.WriteAttributeString("ss", "Bold", null, "1");
                        if (objCellStyleDict[strStyleId].fontStyle == FontStyle.Italic) writer.WriteAttributeString("ss", "Italic", null, "1");
                        if (objCellStyleDict[strStyleId].fontStyle == FontStyle.Underline) writer.WriteAttributeString("ss", "Underline", null, "Single");
                        // For the declared FontSize values exactly one of these three tests
                        // matches, mapping Normal, Big and Small to 12, 18 and 9.
                        if (objCellStyleDict[strStyleId].fontsize == FontSize.Normal) writer.WriteAttributeString("ss", "Size", null, "12");
                        if (objCellStyleDict[strStyleId].fontsize == FontSize.Big) writer.WriteAttributeString("ss", "Size", null, "18");
                        if (objCellStyleDict[strStyleId].fontsize == FontSize.Small) writer.WriteAttributeString("ss", "Size", null, "9");

                        writer.WriteEndElement();

                        writer.WriteStartElement("Interior");
                        // Every generated style fills the cell solidly with BackgroundColor, so
                        // even the default white is written as a solid fill.
                        writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].BackgroundColor)));
                        writer.WriteAttributeString("ss", "Pattern", null, "Solid");
                        writer.WriteEndElement();

                        // DrawBorders has only yes and no, so each != no test means yes. A Borders
                        // element with children is written when any side is drawn; otherwise an
                        // empty one is written.
                        if (objCellStyleDict[strStyleId].Left != DrawBorders.no ||
                            objCellStyleDict[strStyleId].Right != DrawBorders.no ||
                            objCellStyleDict[strStyleId].Top != DrawBorders.no ||
                            objCellStyleDict[strStyleId].Bottom == DrawBorders.yes)
                        {
                            writer.WriteStartElement("Borders");
                            // Sides are written in the order Bottom, Left, Right, Top, each as a
                            // continuous weight-1 line in BorderColor.
                            if (objCellStyleDict[strStyleId].Bottom == DrawBorders.yes)
                            {
                                writer.WriteStartElement("Border");
                                writer.WriteAttributeString("ss", "Position", null, "Bottom");
                                writer.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                writer.WriteAttributeString("ss", "Weight", null, "1");
                                writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].BorderColor)));
                                writer.WriteEndElement();
                            }
                            if (objCellStyleDict[strStyleId].Left == DrawBorders.yes)
                            {
                                writer.WriteStartElement("Border");
                                writer.WriteAttributeString("ss", "Position", null, "Left");
                                writer.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                writer.WriteAttributeString("ss", "Weight", null, "1");
                                writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].BorderColor)));
                                writer.WriteEndElement();
                            }
                            if (objCellStyleDict[strStyleId].Right == DrawBorders.yes)
                            {
                                writer.WriteStartElement("Border");
                                writer.WriteAttributeString("ss", "Position", null, "Right");
                                writer.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                writer.WriteAttributeString("ss", "Weight", null, "1");
                                writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].BorderColor)));
                                writer.WriteEndElement();
                            }
                            if (objCellStyleDict[strStyleId].Top == DrawBorders.yes)
                            {
                                writer.WriteStartElement("Border");
                                writer.WriteAttributeString("ss", "Position", null, "Top");
                                writer.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                writer.WriteAttributeString("ss", "Weight", null, "1");
                                writer.WriteAttributeString("ss", "Color", null, ExcelDefines.ZenririxExcelHelpers.GetColorName(ExcelDefines.ZenririxExcelHelpers.GetColorSchema(objCellStyleDict[strStyleId].BorderColor)));
                                writer.WriteEndElement();
                            }

                            writer.WriteEndElement();
                        }
                        else
                        {
                            writer.WriteElementString("Borders", null);
                        }
                        // Number keeps the general format and Percent gets the Percent format.
                        // String and Link get "@", the text format, so strings that look like
                        // numbers stay text.
                        if (objCellStyleDict[strStyleId].ValueTyp == ExcelDefines.ValueTyp.Number)
                        {
                            writer.WriteElementString("NumberFormat", null);
                        }
                        else if (objCellStyleDict[strStyleId].ValueTyp == ExcelDefines.ValueTyp.Percent)
                        {
                            writer.WriteStartElement("NumberFormat");
                            writer.WriteAttributeString("ss", "Format", null, "Percent");
                            writer.WriteEndElement();
                        }
                        else if (objCellStyleDict[strStyleId].ValueTyp == ExcelDefines.ValueTyp.String)
                        {
                            writer.WriteStartElement("NumberFormat");
                            writer.WriteAttributeString("ss", "Format", null, "@");
                            writer.WriteEndElement();
                        }
                        else if (objCellStyleDict[strStyleId].ValueTyp == ExcelDefines.ValueTyp.Link)
                        {
                            writer.WriteStartElement("NumberFormat");
                            writer.WriteAttributeString("ss", "Format", null, "@");
                            writer.WriteEndElement();
                        }
                        else
                        {
                            // Reached only by a ValueTyp outside the four declared values.
                            writer.WriteElementString("NumberFormat", null);
                        }
                        writer.WriteElementString("Protection", null);
                        writer.WriteEndElement(); //end style
                    }


                    writer.WriteEndElement(); //end styles

                    writer.Flush();
                    // Captures the styles chunk, which ends with the closing Styles tag.
                    xmlMerged = strbuilder.ToString();
                    strbuilder.Clear();
                    // The last chunk holds only the closing Workbook tag; it stays in strbuilder
                    // and is read after Close.
                    writer.WriteEndElement(); //end workbok
                    writer.Flush();
                
                    writer.Close();
                    // The Filename property is written, not the filename parameter; both hold the
                    // same value because both Create overloads pass strFullFilename. The XML
                    // declaration in xmlHead names UTF-8, matching the bytes written here.
                    System.IO.File.WriteAllText(strFullFilename, xmlHead + xmlMerged + xmlTail +strbuilder.ToString(), System.Text.Encoding.UTF8);
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure, such as a null CellMatrix or cell or an unwritable path, is
                    // logged, shown to the user with its message and stack trace, and turned into
                    // false. The file is written only as the last step, so a failure before that
                    // write leaves the target file untouched.
                    objLogger.Log(ex);
                    System.Windows.Forms.MessageBox.Show("Excel Catch: " + ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString());
                    return false;
                }
            }
       }
    }
}
