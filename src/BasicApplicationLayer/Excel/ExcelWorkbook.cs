/*
 * Writes the workbook's sheets to one file in the XML Spreadsheet format through an XmlTextWriter.
 * Create and Create(worker) go through CreateSheet. It first walks every cell to collect the style
 * IDs in use. It then writes document properties and window settings, a Styles section with the
 * default style plus only the collected styles, and one Worksheet per sheet holding the cell data.
 * CreateSheet reports progress to an optional BackgroundWorker and turns any failure into a logged
 * error, a message box and a false result. CreateUnsafe writes every possible style, reports
 * nothing and lets exceptions reach the caller. Both read Filename and WorkSheets at call time, so
 * set them first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace VALLAREX.BasicApplicationLayer.Excel
{
    /// <summary>
    /// Holds the target path and the sheet list that both writers read; nothing touches the disk
    /// until one of the Create methods runs.
    /// </summary>
    public class ExcelWorkbook : BaseClass
    {
        /// <summary>
        /// Path handed unchanged to the XmlTextWriter; empty until set through Filename.
        /// </summary>
        string strFullFilename;
        /// <summary>
        /// Sheets in the order their Worksheet elements are written; each sheet's CellMatrix is
        /// read row by row.
        /// </summary>
        List<ExcelWorkSheet> objSeetList;

        public ExcelWorkbook()
        {
            this.objSeetList = new List<ExcelWorkSheet>();
            this.strFullFilename = "";
        }

        #region Properties

        /// <summary>
        /// Returns and replaces the live list itself, so sheets a caller adds to it are written by
        /// the next Create call.
        /// </summary>
        public List<ExcelWorkSheet> WorkSheets
        {
            get { return objSeetList; }
            set { objSeetList = value; }
        }

        /// <summary>
        /// Full path of the output file; XmlTextWriter creates it, or overwrites a file already at
        /// that path.
        /// </summary>
        public string Filename
        {
            get { return strFullFilename; }
            set { strFullFilename = value; }
        }

        #endregion

        /// <summary>
        /// Writes the file without progress reporting and returns false instead of throwing when
        /// writing fails.
        /// </summary>
        public bool Create()
        {
            return CreateSheet(strFullFilename, null);
        }

        /// <summary>
        /// Same as Create, but reports progress from 32 up to about 95 to the given worker. If the
        /// worker was not set up to report progress, ReportProgress throws and each such failure is
        /// only logged while writing goes on.
        /// </summary>
        public bool Create(System.ComponentModel.BackgroundWorker worker)
        {
            return CreateSheet(strFullFilename, worker);
        }

        /// <summary>
        /// Writes every style combination with no try/catch, so any exception, such as one from an
        /// unwritable path, reaches the caller instead of a false result.
        /// </summary>
        public bool CreateUnsafe()
        {
            return CreateSheetUnsafe(strFullFilename);
        }

        /// <summary>
        /// Writes properties, window settings, styles and worksheets in that order. Cells refer to
        /// styles only by ID string, so the styles loop and the data loop must derive IDs the same
        /// way through GetStyleID.
        /// </summary>
        bool CreateSheet(string filename, System.ComponentModel.BackgroundWorker worker)
        {
            try
            {
                // One entry per cell, repeats included; later only membership is tested, to decide
                // which Style elements to write.
                List<string> xStyleIDs = new List<string>();

                // Supplies the user, company, application name and version that go into
                // DocumentProperties.
                ApplicationInformation.CApplicationInformation objA =
                    new ApplicationInformation.CApplicationInformation();

                // The integer division happens before the double is stored: one sheet gives 3, two
                // or three give 1, four or more give 0. An empty sheet list throws
                // DivideByZeroException here, which the outer catch turns into a false result.
                double rel = 3 / objSeetList.Count;
                int count = 0;

                #region collect needed styles

                // First pass: computes each cell's style ID so the Styles section can be limited
                // to the styles actually used.
                foreach (ExcelWorkSheet tmpSheet in objSeetList)
                {
                    try
                    {
                        // The parameterless Create passes no worker; then no progress is reported
                        // (here and in the other two progress calls).
                        if (worker != null) worker.ReportProgress(32 + (int)(count * rel));
                    }
                    catch (Exception ex)
                    {
                        // Progress errors are logged with a fresh logger and do not stop the
                        // export.
                        IO.Logging.Logger objLogger = new IO.Logging.Logger();
                        objLogger.Log(ex);
                    }
                    // GetLength(0) is the row count and GetLength(1) the column count, matching
                    // how the data section turns them into Row and Cell elements.
                    int x = tmpSheet.CellMatrix.GetLength(0);
                    int y = tmpSheet.CellMatrix.GetLength(1);
                    for (int xc = 0; xc < x; xc++)
                    {
                        for (int yc = 0; yc < y; yc++)
                        {
                            // The cell's type is copied onto its style because a Style assigned
                            // after the last Value call can carry another type. Without this step,
                            // the collected ID could differ from the ID the data section writes
                            // for the same cell.
                            tmpSheet.CellMatrix[xc, yc].Style.ValueTyp = tmpSheet.CellMatrix[xc, yc].valueTyp;
                            // For example, a style whose fields hold 3, 1, 0, 2, 1, 0, 1 adds
                            // "s3010002010001".
                            xStyleIDs.Add(ZenririxExcelHelpers.GetStyleID(tmpSheet.CellMatrix[xc, yc].Style));
                        }
                    }

                }

                #endregion


                XmlTextWriter xWriter;
                #region

                // The writer creates the file at once, so a bad path fails here and is handled by
                // the catch below.
                xWriter = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
                // Indented output for readability; the data section turns it off around each cell.
                xWriter.Formatting = Formatting.Indented;
                #region meta data
                xWriter.WriteStartDocument();
                // The mso-application processing instruction marks the file as an Excel
                // spreadsheet, so Windows opens it with Excel rather than as plain XML.
                xWriter.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");

                // The root element is in the spreadsheet namespace; the o, x, ss and html prefixes
                // are declared on it so later prefixed attributes and elements resolve.
                xWriter.WriteStartElement("Workbook", "urn:schemas-microsoft-com:office:spreadsheet");
                xWriter.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
                xWriter.WriteAttributeString("xmlns", "x", null, "urn:schemas-microsoft-com:office:excel");
                xWriter.WriteAttributeString("xmlns", "ss", null, "urn:schemas-microsoft-com:office:spreadsheet");
                xWriter.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");




                // Author and LastAuthor both get the current application user.
                xWriter.WriteStartElement("DocumentProperties", "urn:schemas-microsoft-com:office:office");
                xWriter.WriteElementString("Author", objA.ApplicationCurrentUser);
                xWriter.WriteElementString("LastAuthor", objA.ApplicationCurrentUser);
                // Current UTC time in the sortable "s" form, with Z appended to mark it as UTC.
                xWriter.WriteElementString("Created", DateTime.UtcNow.ToString("s") + "Z");
                xWriter.WriteElementString("Company", objA.ApplicationCompanyName);
                // The application name and version, separated by two spaces.
                xWriter.WriteElementString("Version", objA.ApplicationName + "  " + objA.ApplicationVersion);
                xWriter.WriteEndElement();

                // Fixed size and position for the Excel window, with structure and window
                // protection switched off.
                xWriter.WriteStartElement("ExcelWorkbook", "urn:schemas-microsoft-com:office:excel");
                xWriter.WriteElementString("WindowHeight", "13170");
                xWriter.WriteElementString("WindowWidth", "17580");
                xWriter.WriteElementString("WindowTopX", "120");
                xWriter.WriteElementString("WindowTopY", "60");
                xWriter.WriteElementString("ProtectStructure", "False");
                xWriter.WriteElementString("ProtectWindows", "False");
                xWriter.WriteEndElement();
                #endregion
                #region styles

                // Styles stays open until the default style and every used style have been
                // written.
                xWriter.WriteStartElement("Styles");
                #region Defaultstyle
                // The Default style named Normal is always written first and only sets bottom
                // vertical alignment. WriteElementString with a null value writes its other
                // children as empty elements.
                xWriter.WriteStartElement("Style");
                xWriter.WriteAttributeString("ss", "ID", null, "Default");
                xWriter.WriteAttributeString("ss", "Name", null, "Normal");
                xWriter.WriteStartElement("Alignment");
                xWriter.WriteAttributeString("ss", "Vertical", null, "Bottom");
                xWriter.WriteEndElement();
                xWriter.WriteElementString("Borders", null);
                xWriter.WriteElementString("Font", null);
                xWriter.WriteElementString("Interior", null);
                xWriter.WriteElementString("NumberFormat", null);
                xWriter.WriteElementString("Protection", null);
                xWriter.WriteEndElement();
                #endregion


                // This phase's progress spans 35 to 85. For example, ten colour members give rel 5
                // and reports of 40, 45 and so on up to 85. The integer division yields 0 once
                // there are more than fifty members.
                rel = 50 / Enum.GetValues(typeof(ZenririxColorCellStyles)).GetLength(0);
                count = 0;
                // Walks the full cross product of the seven style enums and writes only
                // combinations whose ID appears in xStyleIDs. As long as each cell's style fields
                // hold defined enum members, every StyleID a cell uses gets a definition here.
                foreach (ZenririxColorCellStyles enumColor in Enum.GetValues(typeof(ZenririxColorCellStyles)))
                {
                    // count goes up before the report, so the first report is already 35 plus rel.
                    count++;
                    try
                    {
                        // Same guarded progress report as in the first pass; a failure is logged
                        // and the loops continue.
                        if (worker != null) worker.ReportProgress(35 + (int)(count * rel));
                    }
                    catch (Exception ex)
                    {
                        IO.Logging.Logger objLogger = new IO.Logging.Logger();
                        objLogger.Log(ex);
                    }
                    foreach (Alignement enumAlignment in Enum.GetValues(typeof(Alignement)))
                    {
                        foreach (Valignment enumValignment in Enum.GetValues(typeof(Valignment)))
                        {
                            foreach (FontStyle enumFönt in Enum.GetValues(typeof(FontStyle)))
                            {
                                foreach (Celltyp enumCelltyp in Enum.GetValues(typeof(Celltyp)))
                                {
                                    foreach (DrawBorders enumBorder in Enum.GetValues(typeof(DrawBorders)))
                                    {
                                        foreach (ValueTyp enumValueTyp in Enum.GetValues(typeof(ValueTyp)))
                                        {
                                            // The ID is rebuilt from the loop values in the same
                                            // format GetStyleID(ExcelCellStyle) uses, so a match
                                            // means some cell uses exactly this combination.
                                            if (xStyleIDs.Contains(ZenririxExcelHelpers.GetStyleID(enumColor, enumAlignment, enumValignment, enumFönt, enumCelltyp, enumBorder, enumValueTyp)))
                                            {
                                                xWriter.WriteStartElement("Style");
                                                xWriter.WriteAttributeString("ss", "ID", null, ZenririxExcelHelpers.GetStyleID(enumColor, enumAlignment, enumValignment, enumFönt, enumCelltyp, enumBorder, enumValueTyp));
                                                // ss:Name is the concatenation of the seven member
                                                // names in ID order.
                                                xWriter.WriteAttributeString("ss", "Name", null, ZenririxExcelHelpers.GetStyleName(enumColor, enumAlignment, enumValignment, enumFönt, enumCelltyp, enumBorder, enumValueTyp));
                                                xWriter.WriteStartElement("Alignment");
                                                // The helpers map the alignment enums to the Top,
                                                // Center, Bottom and Left, Center, Right words that
                                                // ss:Vertical and ss:Horizontal take.
                                                xWriter.WriteAttributeString("ss", "Vertical", null, ZenririxExcelHelpers.GetValignmentString(enumValignment));
                                                xWriter.WriteAttributeString("ss", "Horizontal", null, ZenririxExcelHelpers.GetAlignmentString(enumAlignment));
                                                xWriter.WriteEndElement();
                                                xWriter.WriteStartElement("Font");
                                                // The font colour is the scheme's foreground as
                                                // #RRGGBB. Bold, italic and underline exclude each
                                                // other because the font style is a single enum
                                                // value. Header cells also get size 12.
                                                xWriter.WriteAttributeString("x", "Family", null, "Swiss");
                                                xWriter.WriteAttributeString("ss", "Color", null, ZenririxExcelHelpers.GetColorSchema(enumColor).strForeground());
                                                if (enumFönt == FontStyle.Bold)
                                                    xWriter.WriteAttributeString("ss", "Bold", null, "1");
                                                if (enumFönt == FontStyle.Italic)
                                                    xWriter.WriteAttributeString("ss", "Italic", null, "1");
                                                if (enumFönt == FontStyle.Underline)
                                                    xWriter.WriteAttributeString("ss", "Underline", null, "Single");
                                                if (enumCelltyp == Celltyp.Header)
                                                    xWriter.WriteAttributeString("ss", "Size", null, "12");
                                                xWriter.WriteEndElement();
                                                // Fills the cell with the scheme's background colour
                                                // as a solid pattern.
                                                xWriter.WriteStartElement("Interior");
                                                xWriter.WriteAttributeString("ss", "Color", null, ZenririxExcelHelpers.GetColorSchema(enumColor).strBackground());
                                                xWriter.WriteAttributeString("ss", "Pattern", null, "Solid");
                                                xWriter.WriteEndElement();
                                                // DrawBorders.yes adds continuous lines of weight 1
                                                // on all four sides; any other value writes an empty
                                                // Borders element.
                                                if (enumBorder == DrawBorders.yes)
                                                {
                                                    xWriter.WriteStartElement("Borders");
                                                    xWriter.WriteStartElement("Border");
                                                    xWriter.WriteAttributeString("ss", "Position", null, "Bottom");
                                                    xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                                    xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                                    xWriter.WriteEndElement();
                                                    xWriter.WriteStartElement("Border");
                                                    xWriter.WriteAttributeString("ss", "Position", null, "Left");
                                                    xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                                    xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                                    xWriter.WriteEndElement();
                                                    xWriter.WriteStartElement("Border");
                                                    xWriter.WriteAttributeString("ss", "Position", null, "Right");
                                                    xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                                    xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                                    xWriter.WriteEndElement();
                                                    xWriter.WriteStartElement("Border");
                                                    xWriter.WriteAttributeString("ss", "Position", null, "Top");
                                                    xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                                    xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                                    xWriter.WriteEndElement();
                                                    xWriter.WriteEndElement();
                                                }
                                                else
                                                {
                                                    xWriter.WriteElementString("Borders", null);
                                                }
                                                // Number leaves NumberFormat empty. Percent uses the
                                                // Percent format, so a stored 0.25 shows as 25%.
                                                // String and Link use the text format "@", and any
                                                // other ValueTyp also leaves NumberFormat empty.
                                                if (enumValueTyp == ValueTyp.Number)
                                                {
                                                    xWriter.WriteElementString("NumberFormat", null);
                                                }
                                                else if (enumValueTyp == ValueTyp.Percent)
                                                {
                                                    xWriter.WriteStartElement("NumberFormat");
                                                    xWriter.WriteAttributeString("ss", "Format", null, "Percent");
                                                    xWriter.WriteEndElement();
                                                }
                                                else if (enumValueTyp == ValueTyp.String)
                                                {
                                                    xWriter.WriteStartElement("NumberFormat");
                                                    xWriter.WriteAttributeString("ss", "Format", null, "@");
                                                    xWriter.WriteEndElement();
                                                }
                                                else if (enumValueTyp == ValueTyp.Link)
                                                {
                                                    xWriter.WriteStartElement("NumberFormat");
                                                    xWriter.WriteAttributeString("ss", "Format", null, "@");
                                                    xWriter.WriteEndElement();
                                                }
                                                else
                                                {
                                                    xWriter.WriteElementString("NumberFormat", null);
                                                }
                                                // Protection is written empty, then the Style
                                                // element closes.
                                                xWriter.WriteElementString("Protection", null);
                                                xWriter.WriteEndElement();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Closes Styles; every StyleID below refers to an entry written above.
                xWriter.WriteEndElement();
                #endregion
                #region data

                // The data phase reports from 85: one sheet gives rel 10, three give 3, more than
                // ten give 0.
                rel = 10 / (objSeetList.Count);
                count = 0;
                // Second pass: one Worksheet element per sheet, named from the sheet's Name.
                foreach (ExcelWorkSheet tmpSheet in objSeetList)
                {
                    try
                    {
                        if (worker != null) worker.ReportProgress(85 + (int)(count * rel));
                    }
                    catch (Exception ex)
                    {
                        IO.Logging.Logger objLogger = new IO.Logging.Logger();
                        objLogger.Log(ex);
                    }
                    // Progress for this sheet is reported before its Worksheet element opens.
                    xWriter.WriteStartElement("Worksheet");
                    xWriter.WriteAttributeString("ss", "Name", null, tmpSheet.Name);
                    int x = tmpSheet.CellMatrix.GetLength(0);
                    int y = tmpSheet.CellMatrix.GetLength(1);
                    xWriter.WriteStartElement("Table");
                    // A DefaultColumnWidth of 200 applies to every column, since no Column
                    // elements are written.
                    xWriter.WriteAttributeString("ss", "DefaultColumnWidth", null, "200");
                    // Each first-index value becomes a Row and each second-index value a Cell
                    // within it, so a 3 by 2 matrix yields three rows of two cells. Every position
                    // is written, so an untouched ExcelCell produces a String cell with an empty
                    // Data element.
                    for (int xc = 0; xc < x; xc++)
                    {
                        xWriter.WriteStartElement("Row");

                        for (int yc = 0; yc < y; yc++)
                        {
                            xWriter.WriteStartElement("Cell");
                            // Indentation is off while a cell is written, so the Cell and its Data
                            // come out on one line with no whitespace inserted around the value.
                            // It is switched back on after the cell closes.
                            xWriter.Formatting = Formatting.None;
                            // Same copy of the cell's type as in the first pass, so this StyleID
                            // equals the ID collected there and therefore names a Style written
                            // above.
                            tmpSheet.CellMatrix[xc, yc].Style.ValueTyp = tmpSheet.CellMatrix[xc, yc].valueTyp;
                            xWriter.WriteAttributeString("ss", "StyleID", null, ZenririxExcelHelpers.GetStyleID(tmpSheet.CellMatrix[xc, yc].Style));
                            // Link cells also get ss:HRef from the link's Reference, placed on the
                            // Cell element.
                            if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.Link)
                            {
                                string strRef = tmpSheet.CellMatrix[xc, yc].GetLink().Reference;
                                xWriter.WriteAttributeString("ss", "HRef", null, strRef);
                            }
                            // GetValue returns null only for a String cell whose text was set to
                            // null; such a cell gets no Data element. Number, Percent and Link
                            // cells always pass this check.
                            if (tmpSheet.CellMatrix[xc, yc].GetValue() != null)
                            {
                                xWriter.WriteStartElement("Data");
                                // The branch is chosen by valueTyp rather than by the GetValue
                                // text. For a Link, GetValue returns the integer field's text, so
                                // the link's title is read instead.
                                if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.String)
                                {
                                    xWriter.WriteAttributeString("ss", "Type", null, "String");
                                    xWriter.WriteValue(tmpSheet.CellMatrix[xc, yc].GetValue());
                                }
                                else if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.Link)
                                {
                                    string m_strText = tmpSheet.CellMatrix[xc, yc].GetLink().Title;
                                    xWriter.WriteAttributeString("ss", "Type", null, "String");
                                    // A link without a title is shown as "n.a.".
                                    if (m_strText != null)
                                        xWriter.WriteValue(m_strText);
                                    else
                                        xWriter.WriteValue("n.a.");
                                }
                                else
                                {
                                    // Number and Percent cells are both typed Number. Their text
                                    // is trimmed, and Percent text comes from the invariant
                                    // culture, so the decimal separator is always a dot, as in
                                    // 0.25.
                                    xWriter.WriteAttributeString("ss", "Type", null, "Number");
                                    xWriter.WriteValue(tmpSheet.CellMatrix[xc, yc].GetValue().Trim());
                                }
                                xWriter.WriteEndElement();
                            }
                            xWriter.WriteEndElement();
                            // Restores indentation for the next Row and Cell elements.
                            xWriter.Formatting = Formatting.Indented;
                        }
                        // Closes the Row once all its cells are written.
                        xWriter.WriteEndElement();
                    }
                    // Closes the Table; the options follow inside the same Worksheet.
                    xWriter.WriteEndElement();
                    // WorksheetOptions sets header, footer and page margins. It also writes an
                    // empty Selected element, pane 1 with ActiveRow and ActiveCol both 1, and
                    // object and scenario protection off.
                    xWriter.WriteStartElement("WorksheetOptions", "urn:schemas-microsoft-com:office:excel");
                    xWriter.WriteStartElement("PageSetup");
                    xWriter.WriteStartElement("Header");
                    xWriter.WriteAttributeString("x", "Margin", null, "0.4921259845");
                    xWriter.WriteEndElement();
                    xWriter.WriteStartElement("Footer");
                    xWriter.WriteAttributeString("x", "Margin", null, "0.4921259845");
                    xWriter.WriteEndElement();
                    xWriter.WriteStartElement("PageMargins");
                    xWriter.WriteAttributeString("x", "Bottom", null, "0.984251969");
                    xWriter.WriteAttributeString("x", "Left", null, "0.78740157499999996");
                    xWriter.WriteAttributeString("x", "Right", null, "0.78740157499999996");
                    xWriter.WriteAttributeString("x", "Top", null, "0.984251969");
                    xWriter.WriteEndElement();
                    xWriter.WriteEndElement();
                    // Written for every sheet, not only the first.
                    xWriter.WriteElementString("Selected", null);
                    xWriter.WriteStartElement("Panes");
                    xWriter.WriteStartElement("Pane");
                    xWriter.WriteElementString("Number", "1");
                    xWriter.WriteElementString("ActiveRow", "1");
                    xWriter.WriteElementString("ActiveCol", "1");
                    xWriter.WriteEndElement();
                    xWriter.WriteEndElement();
                    xWriter.WriteElementString("ProtectObjects", "False");
                    xWriter.WriteElementString("ProtectScenarios", "False");
                    xWriter.WriteEndElement();
                    // Closes the Worksheet.
                    xWriter.WriteEndElement();
                }
                #endregion
                // Closes Workbook. Flush then Close write any buffered output and release the
                // file.
                xWriter.WriteEndElement();
                xWriter.Flush();
                xWriter.Close();
                #endregion
                // Reached only when every step above succeeded.
                return true;
            }
            catch (Exception ex)
            {
                // An exception from any phase, including a division by zero in the progress
                // set-up, ends here: it is logged, shown to the user and answered with false.
                objLogger.Log(ex);
                // The message and stack trace are shown in a modal box before false is returned.
                MessageBox.Show("Excel Catch: " + ex.Message.ToString() + System.Environment.NewLine + ex.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes the same document as CreateSheet without the first pass, progress reports or
        /// error handling. Every combination of the seven style enums is written, so the file also
        /// holds styles no cell uses.
        /// </summary>
        bool CreateSheetUnsafe(string filename)
        {

            // Same source for the DocumentProperties values as in CreateSheet.
            ApplicationInformation.CApplicationInformation objA =
                new ApplicationInformation.CApplicationInformation();

            XmlTextWriter xWriter;
            #region

            // Any failure from here on, including an unwritable path, propagates to the caller.
            xWriter = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
            xWriter.Formatting = Formatting.Indented;
            #region meta data
            xWriter.WriteStartDocument();
            xWriter.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");

            xWriter.WriteStartElement("Workbook", "urn:schemas-microsoft-com:office:spreadsheet");
            xWriter.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
            xWriter.WriteAttributeString("xmlns", "x", null, "urn:schemas-microsoft-com:office:excel");
            xWriter.WriteAttributeString("xmlns", "ss", null, "urn:schemas-microsoft-com:office:spreadsheet");
            xWriter.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");
            xWriter.WriteStartElement("DocumentProperties", "urn:schemas-microsoft-com:office:office");
            xWriter.WriteElementString("Author", objA.ApplicationCurrentUser);
            xWriter.WriteElementString("LastAuthor", objA.ApplicationCurrentUser);
            xWriter.WriteElementString("Created", DateTime.UtcNow.ToString("s") + "Z");
            xWriter.WriteElementString("Company", objA.ApplicationCompanyName);
            xWriter.WriteElementString("Version", objA.ApplicationName + "  " + objA.ApplicationVersion);
            xWriter.WriteEndElement();

            xWriter.WriteStartElement("ExcelWorkbook", "urn:schemas-microsoft-com:office:excel");
            xWriter.WriteElementString("WindowHeight", "13170");
            xWriter.WriteElementString("WindowWidth", "17580");
            xWriter.WriteElementString("WindowTopX", "120");
            xWriter.WriteElementString("WindowTopY", "60");
            xWriter.WriteElementString("ProtectStructure", "False");
            xWriter.WriteElementString("ProtectWindows", "False");
            xWriter.WriteEndElement();
            #endregion
            #region styles

            // The Styles section again starts with the Default style named Normal.
            xWriter.WriteStartElement("Styles");
            #region Defaultstyle
            xWriter.WriteStartElement("Style");
            xWriter.WriteAttributeString("ss", "ID", null, "Default");
            xWriter.WriteAttributeString("ss", "Name", null, "Normal");
            xWriter.WriteStartElement("Alignment");
            xWriter.WriteAttributeString("ss", "Vertical", null, "Bottom");
            xWriter.WriteEndElement();
            xWriter.WriteElementString("Borders", null);
            xWriter.WriteElementString("Font", null);
            xWriter.WriteElementString("Interior", null);
            xWriter.WriteElementString("NumberFormat", null);
            xWriter.WriteElementString("Protection", null);
            xWriter.WriteEndElement();
            #endregion
            // No filtering: the nested loops emit one Style per combination, so the Styles section
            // grows with the product of the seven enum sizes.
            foreach (ZenririxColorCellStyles enumColor in Enum.GetValues(typeof(ZenririxColorCellStyles)))
            {
                foreach (Alignement enumAlignment in Enum.GetValues(typeof(Alignement)))
                {
                    foreach (Valignment enumValignment in Enum.GetValues(typeof(Valignment)))
                    {
                        foreach (FontStyle enumFönt in Enum.GetValues(typeof(FontStyle)))
                        {
                            foreach (Celltyp enumCelltyp in Enum.GetValues(typeof(Celltyp)))
                            {
                                foreach (DrawBorders enumBorder in Enum.GetValues(typeof(DrawBorders)))
                                {
                                    foreach (ValueTyp enumValueTyp in Enum.GetValues(typeof(ValueTyp)))
                                    {
                                        // Each Style has the same layout as in CreateSheet:
                                        // alignment, font, interior, borders, number format, then
                                        // protection.
                                        xWriter.WriteStartElement("Style");
                                        xWriter.WriteAttributeString("ss", "ID", null, ZenririxExcelHelpers.GetStyleID(enumColor, enumAlignment, enumValignment, enumFönt, enumCelltyp, enumBorder, enumValueTyp));
                                        xWriter.WriteAttributeString("ss", "Name", null, ZenririxExcelHelpers.GetStyleName(enumColor, enumAlignment, enumValignment, enumFönt, enumCelltyp, enumBorder, enumValueTyp));
                                        xWriter.WriteStartElement("Alignment");
                                        xWriter.WriteAttributeString("ss", "Vertical", null, ZenririxExcelHelpers.GetValignmentString(enumValignment));
                                        xWriter.WriteAttributeString("ss", "Horizontal", null, ZenririxExcelHelpers.GetAlignmentString(enumAlignment));
                                        xWriter.WriteEndElement();
                                        xWriter.WriteStartElement("Font");
                                        xWriter.WriteAttributeString("x", "Family", null, "Swiss");
                                        xWriter.WriteAttributeString("ss", "Color", null, ZenririxExcelHelpers.GetColorSchema(enumColor).strForeground());
                                        if (enumFönt == FontStyle.Bold)
                                            xWriter.WriteAttributeString("ss", "Bold", null, "1");
                                        if (enumFönt == FontStyle.Italic)
                                            xWriter.WriteAttributeString("ss", "Italic", null, "1");
                                        if (enumFönt == FontStyle.Underline)
                                            xWriter.WriteAttributeString("ss", "Underline", null, "Single");
                                        if (enumCelltyp == Celltyp.Header)
                                            xWriter.WriteAttributeString("ss", "Size", null, "12");
                                        xWriter.WriteEndElement();
                                        xWriter.WriteStartElement("Interior");
                                        xWriter.WriteAttributeString("ss", "Color", null, ZenririxExcelHelpers.GetColorSchema(enumColor).strBackground());
                                        xWriter.WriteAttributeString("ss", "Pattern", null, "Solid");
                                        xWriter.WriteEndElement();
                                        // Four continuous borders of weight 1 for DrawBorders.yes,
                                        // otherwise an empty Borders element.
                                        if (enumBorder == DrawBorders.yes)
                                        {
                                            xWriter.WriteStartElement("Borders");
                                            xWriter.WriteStartElement("Border");
                                            xWriter.WriteAttributeString("ss", "Position", null, "Bottom");
                                            xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                            xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                            xWriter.WriteEndElement();
                                            xWriter.WriteStartElement("Border");
                                            xWriter.WriteAttributeString("ss", "Position", null, "Left");
                                            xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                            xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                            xWriter.WriteEndElement();
                                            xWriter.WriteStartElement("Border");
                                            xWriter.WriteAttributeString("ss", "Position", null, "Right");
                                            xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                            xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                            xWriter.WriteEndElement();
                                            xWriter.WriteStartElement("Border");
                                            xWriter.WriteAttributeString("ss", "Position", null, "Top");
                                            xWriter.WriteAttributeString("ss", "LineStyle", null, "Continuous");
                                            xWriter.WriteAttributeString("ss", "Weight", null, "1");
                                            xWriter.WriteEndElement();

                                            xWriter.WriteEndElement();
                                        }
                                        else
                                        {
                                            xWriter.WriteElementString("Borders", null);
                                        }
                                        // Same number-format choice as in CreateSheet: empty for
                                        // Number, Percent for Percent, "@" for String and Link.
                                        if (enumValueTyp == ValueTyp.Number)
                                        {
                                            xWriter.WriteElementString("NumberFormat", null);
                                        }
                                        else if (enumValueTyp == ValueTyp.Percent)
                                        {
                                            xWriter.WriteStartElement("NumberFormat");
                                            xWriter.WriteAttributeString("ss", "Format", null, "Percent");
                                            xWriter.WriteEndElement();
                                        }
                                        else if (enumValueTyp == ValueTyp.String)
                                        {
                                            xWriter.WriteStartElement("NumberFormat");
                                            xWriter.WriteAttributeString("ss", "Format", null, "@");
                                            xWriter.WriteEndElement();
                                        }
                                        else if (enumValueTyp == ValueTyp.Link)
                                        {
                                            xWriter.WriteStartElement("NumberFormat");
                                            xWriter.WriteAttributeString("ss", "Format", null, "@");
                                            xWriter.WriteEndElement();
                                        }
                                        else
                                        {
                                            xWriter.WriteElementString("NumberFormat", null);
                                        }
                                        xWriter.WriteElementString("Protection", null);
                                        xWriter.WriteEndElement();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Closes Styles after all combinations.
            xWriter.WriteEndElement();
            #endregion
            #region data

            // The data section matches CreateSheet except that indentation stays on inside cells,
            // no progress is reported, and a Link title is written as is.
            foreach (ExcelWorkSheet tmpSheet in objSeetList)
            {
                xWriter.WriteStartElement("Worksheet");
                xWriter.WriteAttributeString("ss", "Name", null, tmpSheet.Name);
                int x = tmpSheet.CellMatrix.GetLength(0);
                int y = tmpSheet.CellMatrix.GetLength(1);
                xWriter.WriteStartElement("Table");
                xWriter.WriteAttributeString("ss", "DefaultColumnWidth", null, "200");
                for (int xc = 0; xc < x; xc++)
                {
                    xWriter.WriteStartElement("Row");
                    for (int yc = 0; yc < y; yc++)
                    {
                        xWriter.WriteStartElement("Cell");
                        // The cell's type is copied onto its style before the lookup. Because all
                        // combinations were written, the ID is defined above whenever each style
                        // field is a defined enum member.
                        tmpSheet.CellMatrix[xc, yc].Style.ValueTyp = tmpSheet.CellMatrix[xc, yc].valueTyp;
                        xWriter.WriteAttributeString("ss", "StyleID", null, ZenririxExcelHelpers.GetStyleID(tmpSheet.CellMatrix[xc, yc].Style));
                        if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.Link)
                        {
                            string strRef = tmpSheet.CellMatrix[xc, yc].GetLink().Reference;
                            xWriter.WriteAttributeString("ss", "HRef", null, strRef);
                        }
                        // Only a String cell set to null skips its Data element.
                        if (tmpSheet.CellMatrix[xc, yc].GetValue() != null)
                        {
                            xWriter.WriteStartElement("Data");
                            if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.String)
                            {
                                xWriter.WriteAttributeString("ss", "Type", null, "String");
                                xWriter.WriteValue(tmpSheet.CellMatrix[xc, yc].GetValue());
                            }
                            else if (tmpSheet.CellMatrix[xc, yc].valueTyp == ValueTyp.Link)
                            {
                                // The title is written without the "n.a." replacement that
                                // CreateSheet uses.
                                string m_strText = tmpSheet.CellMatrix[xc, yc].GetLink().Title;
                                xWriter.WriteAttributeString("ss", "Type", null, "String");
                                xWriter.WriteValue(m_strText);
                            }
                            else
                            {
                                xWriter.WriteAttributeString("ss", "Type", null, "Number");
                                // Number and Percent text is trimmed and typed Number, as in
                                // CreateSheet.
                                xWriter.WriteValue(tmpSheet.CellMatrix[xc, yc].GetValue().Trim());
                            }
                            xWriter.WriteEndElement();
                        }
                        xWriter.WriteEndElement();
                    }
                    xWriter.WriteEndElement();
                }
                xWriter.WriteEndElement();
                // Same page setup, pane and protection options as CreateSheet writes.
                xWriter.WriteStartElement("WorksheetOptions", "urn:schemas-microsoft-com:office:excel");
                xWriter.WriteStartElement("PageSetup");
                xWriter.WriteStartElement("Header");
                xWriter.WriteAttributeString("x", "Margin", null, "0.4921259845");
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("Footer");
                xWriter.WriteAttributeString("x", "Margin", null, "0.4921259845");
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("PageMargins");
                xWriter.WriteAttributeString("x", "Bottom", null, "0.984251969");
                xWriter.WriteAttributeString("x", "Left", null, "0.78740157499999996");
                xWriter.WriteAttributeString("x", "Right", null, "0.78740157499999996");
                xWriter.WriteAttributeString("x", "Top", null, "0.984251969");
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                xWriter.WriteElementString("Selected", null);
                xWriter.WriteStartElement("Panes");
                xWriter.WriteStartElement("Pane");
                xWriter.WriteElementString("Number", "1");
                xWriter.WriteElementString("ActiveRow", "1");
                xWriter.WriteElementString("ActiveCol", "1");
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                xWriter.WriteElementString("ProtectObjects", "False");
                xWriter.WriteElementString("ProtectScenarios", "False");
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
            }
            #endregion
            // Closes Workbook and releases the file. true is the only value this method returns,
            // since failures throw instead.
            xWriter.WriteEndElement();
            xWriter.Flush();
            xWriter.Close();
            #endregion
            return true;
        }
    }
}
