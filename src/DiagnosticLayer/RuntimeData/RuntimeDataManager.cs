/*
 * Describes runtime data fields by ID and exports a set of them to an Excel workbook.
 * RuntimeUpdateForReport first renumbers some IDs according to the row count of the stored Values.
 * A large switch then writes dimensions, group and field names, table options, a chart layout and
 * an access flag into the object it was given, and returns that same object. ExportToExcel runs
 * this update on each field, lays out one worksheet per field with axis labels from a
 * language-specific XML file, and writes the file once at the end. GetAllRuntimeFieldDefinitions
 * probes IDs 2 to 999 with empty fields to list the IDs the switch knows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALLAREX.BasicApplicationLayer.Excel;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Security;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    // manager class for runtime data
    public class RuntimeDataManager : BaseClass
    {

        /// <summary>
        /// Created once in the constructor and reused by every switch case that sets
        /// AccessPermitted. All access queries made through one manager therefore go to the same
        /// SecurityManager instance, including the ones issued while GetAllRuntimeFieldDefinitions
        /// probes hundreds of IDs.
        /// </summary>
        private SecurityManager objSecurityManager;

        /// <summary>
        /// Only the SecurityManager is set up here. Settings, the language XML files and the
        /// workbook are read or created later, and only inside the methods that need them.
        /// </summary>
        public RuntimeDataManager()
        {
            objSecurityManager = new SecurityManager();
        }

        // export runtime data of complette RD dictionary to excel
        public bool ExportToExcel(string filename, Dictionary<int, RuntimeDataField> runtimeData)
        {
            // Only the filename is set here. Sheets are appended inside the loop, and nothing is
            // handed to Create() until after the loop, so an exception thrown while any sheet is
            // built means Create() is never called for this workbook.
            ExcelWorkbook objExcelFile = new ExcelWorkbook() { Filename = filename };

            // cell style for header with specific color
            ExcelCellStyle objStyleHeader = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxBlueDark,
                CellTyp = Celltyp.Header,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            // Bold dark-blue content style for the three title cells: the "Runtime-Data" heading,
            // the field name with its hex ID, and the "Internal Document!" note. Each of those
            // cells sits in the header band and replaces the band style.
            ExcelCellStyle objStyleHeaderTitle = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxBlueDark,
                CellTyp = Celltyp.Content,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            ExcelCellStyle objStyleHeaderTitle2 = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxGrayDark,
                CellTyp = Celltyp.Header,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            // Bold dark-gray content style for two fixed-width blocks. The group block covers
            // first index 5 to 6 and second index 1 to 5. The size block covers first index 5 to 6
            // and second index 7 to 9. Cells inside the blocks that receive no text get this style
            // too, so each block shows as one solid area.
            ExcelCellStyle objStyleHeaderTitle2b = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxGrayDark,
                CellTyp = Celltyp.Content,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            // Normal-weight dark-gray style for the axis labels. Column labels sit at first index
            // 10 and row labels at second index 1, one step before the value block on each side,
            // so they frame the numbers.
            ExcelCellStyle objStyleHeaderTitle2c = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxGrayDark,
                CellTyp = Celltyp.Content,
                fontStyle = FontStyle.Normal,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            // Default style that every cell gets while the sheet is filled. Cells that are never
            // restyled keep this light-gray header look, for example everything at first index 4
            // and at 7 to 9, and the margin beyond the value block.
            ExcelCellStyle objStyleMatrixTitle = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxGrayLight,
                CellTyp = Celltyp.Header,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            ExcelCellStyle objStyleMatrixTitle2 = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxGrayMid,
                CellTyp = Celltyp.Content,
                fontStyle = FontStyle.Bold,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };

            // White normal style used only for the value cells. It sets the numbers apart from the
            // gray label frame and the gray default around them.
            ExcelCellStyle objStyleMatrixValue = new ExcelCellStyle()
            {
                ZenririxColorScheme = ZenririxColorCellStyles.ZenririxWhite,
                CellTyp = Celltyp.Content,
                fontStyle = FontStyle.Normal,
                valignment = Valignment.Mid,
                alignment = Alignement.Left
            };


            // run it for each value in the dictionary
            foreach (RuntimeDataField objRuntimeDataField in runtimeData.Values)
            {
                // update runtime data for reports
                RuntimeDataField rdNew = RuntimeUpdateForReport(objRuntimeDataField);

                // get right size for excel worksheet
                int YSize = 30;
                // Baseline size along the first index. The value block ends at first index 10 +
                // xNum, so only an xNum above 63 would enlarge this. The largest xNum any case
                // sets is 53, so every known ID keeps 80.
                int XSize = 80;

                // Keeps a margin past the value block: values reach first index 10 + xNum, and
                // xNum + 17 leaves six spare cells beyond it. Example: xNum 53 gives 70, which is
                // below 80, so XSize stays 80. An xNum of 70 would give 87, and the matrix would
                // then widen to fit.
                if ((rdNew.xNum + 17) > XSize)
                    XSize = rdNew.xNum + 17;

                // Values reach second index 1 + yNum, so yNum + 2 is exactly the count needed.
                // Only a yNum above 28 changes anything. IDs 551 to 555 set yNum 40, which gives
                // YSize 42; every other known ID keeps 30.
                if ((rdNew.yNum + 2) > YSize)
                    YSize = rdNew.yNum + 2;


                // create excel worksheet for each RT data set
                ExcelWorkSheet sheet = new ExcelWorkSheet();
                // Sheet names carry the ID in hex with at least two digits: ID 35 gives "Id_23h",
                // ID 7 gives "Id_07h" and ID 502 gives "Id_1F6h". The ID is read after the update,
                // so a field that arrived as 16 and was renumbered to 22 is named "Id_16h",
                // because 22 is 0x16.
                sheet.Name = "Id_" + rdNew.ID.ToString("X2") + "h";
                // The first index gets XSize and the second index gets YSize. Every fixed
                // coordinate written below goes up to 10 on either index, which fits inside the
                // minimum size of 80 by 30 whatever the field's own counts are.
                sheet.CellMatrix = new ExcelCell[XSize, YSize];


                // set up everything in the excel worksheet
                for (int x = 0; x < XSize; x++)
                {
                    for (int y = 0; y < YSize; y++)
                    {
                        // Every cell is created and given an empty string before anything else is
                        // written. Later steps can then set values and styles on any coordinate
                        // without meeting a null cell, and blank areas still carry a style.
                        sheet.CellMatrix[x, y] = new ExcelCell();
                        sheet.CellMatrix[x, y].Value("");
                        sheet.CellMatrix[x, y].Style = objStyleMatrixTitle;

                        // From x = 4 onward, each pass restyles the cells at first index 0 to 3
                        // for the current y. Those cells already exist because x counts upward and
                        // they were created on earlier passes. The repeated writes set the same
                        // style each time, so the net result is a header band over first index 0
                        // to 3 across the whole second dimension.
                        if (x > 3)
                        {
                            sheet.CellMatrix[0, y].Style = objStyleHeader;
                            sheet.CellMatrix[1, y].Style = objStyleHeader;
                            sheet.CellMatrix[2, y].Style = objStyleHeader;
                            sheet.CellMatrix[3, y].Style = objStyleHeader;
                        }
                    }
                }

                // create information header, title, short description
                sheet.CellMatrix[1, 10].Value("Zenririx Turbo GmbH & Co. Kg.");
                // Heading cell. The text written at [1,10] just above is never restyled, so it
                // keeps the band's header style. This cell and the next title cells switch to the
                // title style.
                sheet.CellMatrix[1, 1].Value("Runtime-Data");
                sheet.CellMatrix[1, 1].Style = objStyleHeaderTitle;

                // short description for complet field
                sheet.CellMatrix[2, 1].Value(rdNew.FieldName + " [ ID " + rdNew.ID.ToString("X2") + "h ] ");
                // Field name followed by the hex ID in brackets. For ID 35 the cell reads the
                // field name followed by "[ ID 23h ]".
                sheet.CellMatrix[2, 1].Style = objStyleHeaderTitle;

                // Second note on the title line. Its first index 2 lies in the header band, so the
                // style set next replaces the band style for this one cell only.
                sheet.CellMatrix[2, 10].Value("Internal Document!");
                sheet.CellMatrix[2, 10].Style = objStyleHeaderTitle;

                // read descriving arrays for x and y values
                // langugage is important
                string cCulture = Settings.Instance.AllSettings.ApplicationSets.ActualRtDescLanguage.ToString();

                // read in labels for x and y axses
                XMLReader xmlReader;
                // Plain string comparison, which is exact and case-sensitive. Only "de" selects
                // the German file; any other value, "DE" included, falls through to the English
                // file. A new reader is built for every field, so each sheet reads its file again.
                if (cCulture == "de")
                {
                    xmlReader = new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML);
                }
                else
                {
                    xmlReader = new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML_EN);
                }

                // The lookup key is "Id" plus the hex ID, for example "Id23" for ID 35 or "Id1F6"
                // for ID 502. The fallback passed in is "?", and the label checks below treat "?"
                // as "no entry". The Y label and the two unit strings are fetched with the same
                // key.
                string LabelFieldX = xmlReader.GetLanguageNodeBD("BDdata", "Id" + rdNew.ID.ToString("X2"), "LabelFieldX", "?");
                string UnitX = xmlReader.GetLanguageNodeBD("BDdata", "Id" + rdNew.ID.ToString("X2"), "UnitX", "?");
                string LabelFieldY = xmlReader.GetLanguageNodeBD("BDdata", "Id" + rdNew.ID.ToString("X2"), "LabelFieldY", "?");
                string UnitY = xmlReader.GetLanguageNodeBD("BDdata", "Id" + rdNew.ID.ToString("X2"), "UnitY", "?");

                // create group information header
                sheet.CellMatrix[5, 1].Value("Group:");
                // Labels go at second index 1 and values at second index 2. First index 5 holds
                // the group name and first index 6 holds the cumulation type.
                sheet.CellMatrix[6, 1].Value("Cumulation:");
                sheet.CellMatrix[5, 2].Value(rdNew.GroupName);
                // Enum ToString gives the member name, so for every case in the switch this cell
                // reads either "Times" or "Event".
                sheet.CellMatrix[6, 2].Value(rdNew.zTypes.ToString());

                // Styling runs to second index 5, three cells past the last filled one. The gray
                // block therefore has the same width whatever the length of the group name.
                sheet.CellMatrix[5, 1].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 1].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 2].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 2].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 3].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 3].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 4].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 4].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 5].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 5].Style = objStyleHeaderTitle2b;



                // create matrix information header
                sheet.CellMatrix[5, 7].Value("x Num:");
                sheet.CellMatrix[6, 7].Value("y Num:");
                // The counts are written as text through ToString. The matrix values further down
                // are written as numbers.
                sheet.CellMatrix[5, 8].Value(rdNew.xNum.ToString());
                sheet.CellMatrix[6, 8].Value(rdNew.yNum.ToString());

                // Same fixed-width styling for the size block, covering second index 7 to 9 even
                // though only 7 and 8 hold text.
                sheet.CellMatrix[5, 7].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 7].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 8].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 8].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[5, 9].Style = objStyleHeaderTitle2b;
                sheet.CellMatrix[6, 9].Style = objStyleHeaderTitle2b;


                // process language descriptions

                // if it is empty create replacement
                string[] rowDesc = new string[rdNew.xNum];
                // Both label arrays are sized from the field's own counts. If a count is 0 the
                // array is empty, the fallback loop writes nothing, and the matrix loop never
                // runs, so the sheet keeps only its header.
                string[] collDesc = new string[rdNew.yNum];

                // if label is okay use it with semicolon
                if (!(LabelFieldX == "?") && LabelFieldX.Split(';').Length == rowDesc.Length)
                {
                    // A label string is used only when it has exactly one part per entry. With
                    // xNum 4, "a;b;c;d" is used as is. "a;b;c" has three parts, and "a;b;c;d;" has
                    // five because of the trailing separator, so both fall back to generated
                    // labels.
                    rowDesc = LabelFieldX.Split(';');
                }
                else
                {
                    // if not create a replacement [0], [1] ....
                    for (int counter = 0; counter < rowDesc.Length; counter++)
                    {
                        // Generated labels are "X 0", "X 1" and so on, up to "X " followed by xNum
                        // − 1, one per entry.
                        rowDesc[counter] = "X " + counter.ToString();
                    }
                }


                // if label is okay use it with semicolon
                if (!(LabelFieldY == "?") && LabelFieldY.Split(';').Length == collDesc.Length)
                {
                    // Same exact-count rule for the second index, compared against yNum.
                    collDesc = LabelFieldY.Split(';');
                }
                else
                {
                    // if not create a replacement [0], [1] ....
                    for (int counter = 0; counter < collDesc.Length; counter++)
                    {
                        // The generated labels for the second index use the same "X " prefix, so a
                        // field with yNum 4 gets "X 0" to "X 3".
                        collDesc[counter] = "X " + counter.ToString();
                    }
                }





                // add excel matrix values
                for (int x = 0; x < rdNew.xNum; x++)
                {
                    // Both loops run to the declared counts, not to the array's real size, so
                    // Values must be at least xNum by yNum. A smaller array throws
                    // IndexOutOfRangeException, which nothing here catches, so the exception
                    // leaves the method and Create() is never called.
                    for (int y = 0; y < rdNew.yNum; y++)
                    {
                        // Value (x, y) goes to [11 + x, 2 + y]. For ID 22 with 32 × 16 entries,
                        // the block spans first index 11 to 42 and second index 2 to 17. The cast
                        // to double produces a numeric cell rather than text.
                        sheet.CellMatrix[11 + x, 2 + y].Value((double)rdNew.Values[x, y]);
                        sheet.CellMatrix[11 + x, 2 + y].Style = objStyleMatrixValue;

                        // The column label for y goes at first index 10, just before the value
                        // block. It is written again on every x pass with the same text, so the
                        // result is the same as writing it once.
                        sheet.CellMatrix[10, 2 + y].Value(collDesc[y]);
                        sheet.CellMatrix[10, 2 + y].Style = objStyleHeaderTitle2c;

                        // The row label for x goes at second index 1, just before the value block.
                        // It is written again on every y pass with the same text.
                        sheet.CellMatrix[x + 11, 1].Value(rowDesc[x]);
                        sheet.CellMatrix[x + 11, 1].Style = objStyleHeaderTitle2c;
                    }
                }


                // add worksheet to excel workbook
                objExcelFile.WorkSheets.Add(sheet);
            }


            // create excel file on disk
            objExcelFile.Create();



            // The method reaches this point only if nothing above threw. An exception from any
            // step goes to the caller instead of being turned into false.
            return true;
        }

        // create a new dictionary with the right values for the report
        public Dictionary<int, RuntimeDataField> RuntimeUpdateForReport(Dictionary<int, RuntimeDataField> runtimeData)
        {
            // The dictionary is new, but it is filled with the same field objects, each updated in
            // place by the single-field overload. The fields inside the input dictionary change as
            // well.
            Dictionary<int, RuntimeDataField> newData = new Dictionary<int, RuntimeDataField>();

            // update it for every value in the dictionary
            foreach (RuntimeDataField objRuntimeDataField in runtimeData.Values)
            {
                // The key is the ID after the update, not the key in the input. A field stored
                // under 16 with 32 rows ends up under 22. If two inputs end with the same ID, for
                // example a renumbered 16 and an existing 22, Add throws ArgumentException and the
                // whole call fails with no dictionary returned.
                newData.Add(objRuntimeDataField.ID, RuntimeUpdateForReport(objRuntimeDataField));
            }

            return newData;
        }


        /// <summary>
        /// Lists every ID the switch can describe by running each candidate through
        /// RuntimeUpdateForReport on an otherwise empty field. These fields have no Values, so the
        /// renumbering step never applies: IDs 16 to 19 are listed under their own numbers next to
        /// 22 and 39 to 41, and ID 195 keeps its full 13 × 4 size.
        /// </summary>
        public List<RuntimeDataField> GetAllRuntimeFieldDefinitions()
        {
            try
            {
                List<RuntimeDataField> objAllFields = new List<RuntimeDataField>();

                // IDs 0 and 1 are never probed, although the switch has cases for both. The bound
                // 1000 lies above the highest case, 555.
                for (int i = 2; i < 1000; i++)
                {
                    // A fresh field is created for each ID, so nothing set by one probe carries
                    // over to the next.
                    RuntimeDataField objUpdateField = new RuntimeDataField();
                    objUpdateField.ID = i;

                    // get updated field
                    objUpdateField = RuntimeUpdateForReport(objUpdateField);
                    // A field is kept only when its xNum is neither of the two sentinels. An ID
                    // with no case keeps whatever xNum a new RuntimeDataField starts with, so
                    // whether such an ID is listed depends on that initial value.
                    if (objUpdateField.xNum != Constants.i32NotAvailable && objUpdateField.xNum != Constants.i32Error)
                    {
                        // Entries are added in probe order, ascending by ID.
                        objAllFields.Add(objUpdateField);
                    }
                }
                return objAllFields;
            }
            catch (Exception ex)
            {
                // Any exception ends the whole probe: the partly built list is dropped, the error
                // is logged, and an empty list is returned. ID 115 does not end up here, because
                // its array-reshuffling helper catches its own failure on a field without Values.
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                return new List<RuntimeDataField>();
            }

        }


        // update a runtime data field with new values for the diagram
        public RuntimeDataField RuntimeUpdateForReport(RuntimeDataField runtimeData)
        {
            // create new empty charting
            runtimeData.Charting = GetEmptyCharting();

            // set ID 22 = ShowReport 16
            if (!(runtimeData == null))
            {
                // Renumbering needs Values, so a field without them keeps its ID. The argument
                // itself must not be null, because the Charting assignment above dereferences it
                // before this check.
                if (!(runtimeData.Values == null))
                {
                    // Renumbering looks only at the first dimension of Values, and each target
                    // case sets that same number as its xNum. 16 with 32 rows becomes 22 (32 ×
                    // 16), and 17, 18, 19 become 39, 40, 41. 20 with 21 rows becomes 44 (21 × 1),
                    // and 21 with 5 rows becomes 43 (5 × 1). A 16 with 16 rows stays 16 and gets
                    // 16 × 16.
                    if (runtimeData.ID == 16 && runtimeData.Values.GetLength(0) == 32)
                    {
                        runtimeData.ID = 22;
                    }
                    else if (runtimeData.ID == 17 && runtimeData.Values.GetLength(0) == 32)
                    {
                        runtimeData.ID = 39;
                    }
                    else if (runtimeData.ID == 18 && runtimeData.Values.GetLength(0) == 32)
                    {
                        runtimeData.ID = 40;
                    }
                    else if (runtimeData.ID == 19 && runtimeData.Values.GetLength(0) == 32)
                    {
                        runtimeData.ID = 41;
                    }
                    else if (runtimeData.ID == 20 && runtimeData.Values.GetLength(0) == 21)
                    {
                        // IDs 20 and 21 have no case of their own. When these row counts do not
                        // match, they reach the default branch and keep whatever description they
                        // already had.
                        runtimeData.ID = 44;
                    }
                    else if (runtimeData.ID == 21 && runtimeData.Values.GetLength(0) == 5)
                    {
                        runtimeData.ID = 43;
                    }
                }
            }


            // The switch uses the ID as it stands after renumbering. Most cases pass that same ID
            // to AccessRuntimeField, so a field that arrived as 16 with 32 rows is access-checked
            // as 22.
            switch (runtimeData.ID)
            {
                // This case sets only size, type, group and names. Every other case also sets
                // AccessPermitted, the collect values, the Tabel flags and
                // ShowInVersionSmallerEight, so a field with ID 0 keeps whatever those members
                // held when it came in.
                case 0:     // parameter record

                    runtimeData.xNum = 6;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 99;
                    runtimeData.GroupName = "Key Data";
                    runtimeData.FieldName = "Key Data";
                    break;

                // 22 × 1 time slices; exported values fill first index 11 to 32 at second index 2.
                // GetAllRuntimeFieldDefinitions starts probing at 2, so this case is reached only
                // for fields passed in directly.
                case 1:     // layout = second layout case 80, code = RT_DrivBrakStanFr80, code field = 1   " erste" Ansicht
                    runtimeData.xNum = 22;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "???";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 1 event counts, with collect values 1, 0, 0 like most single-column fields.
                // This is the first ID the probe loop tries; exported values reach first index 26.
                case 2:     // layout = second layout, code = RT_NoofRvDrivBrkCl, code field = 2    *
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "No. of revolutions at output in drive and brake classes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 10 × 1 event shape as IDs 4 and 5. Unlike those two, which set only
                // XCollect, this case sets all three collect values to 1.
                case 3:     // layout = second layout, code = RT_NoTimeCl7YHA011, code field = 3    
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "Frequency of a stop time class in the warm-up phase";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Differs from ID 5 only in FieldName; size, type, group, collect values and flags
                // are identical.
                case 4:     // layout = second layout, code = RT_NoTimeCl7F10, code field = 4   
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "Frequency of a stop time class betw. drive sections";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 10 × 1 events. With yNum 1 the export writes a single value column at second
                // index 2 and a single column label at first index 10.
                case 5:     // layout = second layout, code = RT_NoTimeCl7YHA040, code field = 5  
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "Frequency of a stop time class in the run-out phase";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 28 × 1 time slices, the longest single-column field in group 1. Exported values
                // reach first index 38, well inside the default width of 80.
                case 6:     // layout = second layout, code = RT_TmSDrivBrkStMS, code field = 6  
                    runtimeData.xNum = 28;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "Time slices in drive, brake and standstill classes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 24 × 1 time slices. Unlike its neighbours, this case replaces the empty chart
                // with the three-slice pie from GetChartingID07h, whose index ranges together
                // cover entries 0 to 23.
                case 7:     // layout = second layout, code = RT_TmSDrivBrk, code field = 7
                    runtimeData.xNum = 24;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "Time slices in drive, brake and standstill cl. (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID07h();

                    break;

                // 12 × 1 events. ID 8 has no case and falls to the default branch.
                case 9:     // layout = second layout, code = RT_NoofRvDrivBrk, code field = 9  
                    runtimeData.xNum = 12;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 1;
                    runtimeData.GroupName = "Drive and standstill classes";
                    runtimeData.FieldName = "No. of revs. at output in drive and brake cl. (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Reached with ID 16 only when Values is null or its first dimension is not 32.
                // With 32 rows the field has already been renumbered to 22 and lands in that case
                // instead.
                case 16:    // layout = second layout, code = RT_TmMotSpctrDrive, code field = 0x10 (16)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 1th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 16 × 16 layout as ID 16. A 32-row field with ID 17 goes to case 39 instead;
                // exported values here span first index 11 to 26 and second index 2 to 17.
                case 17:    // layout = second layout, code = RT_TmMotSpc2Drv, code field = 0x11 (17)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 2th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 16 counterpart for ID 18. Data with 32 rows goes to case 40 instead.
                case 18:    // layout = second layout, code = RT_TmMotSpc3Drv, code field = 0x12 (18)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 3th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 16 counterpart for ID 19. Data with 32 rows goes to case 41 instead.
                case 19:    // layout = second layout, code = RT_TmMotSpc4Drv, code field = 0x13 (19)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 4th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Target of the ID 16 renumbering. Its xNum of 32 matches the 32-row check, so the
                // stored array and the declared size agree along the first index; the export block
                // spans first index 11 to 42.
                case 22:    // layout = third layout, code = RT_TmMotSpc1Drv, code field = 22
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 1th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 16 time slices in group 2 with all three collect values set, like the other
                // square group-2 fields.
                case 32:  // layout = second layout, code = RT_TmN2M2Stf, code field = 0x20
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M2-n2 classes in converter gears";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 21 × 1 time slices: a single column, even though it shares group 2 with the
                // matrix fields.
                case 34:  // layout = fourth layout + grid = fourth layout, code = RT_OwnPwEquip, code field = 0x22
                    runtimeData.xNum = 21;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Auxiliary equipment losses";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 25 × 4 time slices with the XY chart from GetChartingID23h: four Y groups, one
                // per column, and one X group spanning 0 to 24.
                case 35:    // layout = second layout, code = RT_VSpeedProfDr, code field = 0x23
                    runtimeData.xNum = 25;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Speed profile (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID23h();

                    break;

                // 41 × 4 with the XY chart from GetChartingID25h. The Y groups are the same as for
                // IDs 35 and 42; only the X group arguments differ.
                case 37:    // layout = second layout, code = RT_VSpeedProfStfDWA, code field = 0x25 (37)
                    runtimeData.xNum = 41;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Speed profile (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID25h();

                    break;

                // Target of ID 17 when Values has 32 rows: 32 × 16, with the same settings as case
                // 22 apart from the name.
                case 39:    // layout = second layout, code = RT_TmMotSpc2b, code field = 0x27 (39)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 2th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Target of ID 18 when Values has 32 rows; same 32 × 16 layout as case 39.
                case 40:    // layout = second layout, code = RT_TmMotSpc3b, code field = 0x28 (40)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 3th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Target of ID 19 when Values has 32 rows; same 32 × 16 layout as case 39.
                case 41:    // layout = second layout, code = RT_TmMotSpc4b, code field = 0x29 (41)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in 4th gear (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;


                // 53 × 4, the largest xNum in the switch. 53 + 17 = 70 is still below 80, so even
                // this sheet keeps the default width.
                case 42:    // layout = fifth layout, code = RT_VSpeedProfStfZenririx, code field = 0x2A (42)
                    runtimeData.xNum = 53;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Speed profile (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID2Ah();

                    break;


                // 12 × 12 time slices. The explicit empty chart at the end gives the same chart
                // state the method set before the switch.
                case 502:   // layout = second layout, code = ?! , code field = 0x1F6 (502)         
                    runtimeData.xNum = 12;
                    runtimeData.yNum = 12;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in all gears (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetEmptyCharting();

                    break;

                // 16 × 16 variant of 502, with the same names, flags and empty chart.
                case 503:   // layout = second layout, code = RT_TmMotSpcStCod503, code field = 0x1F7 (503)         
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in all gears (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetEmptyCharting();

                    break;

                // 32 × 16 variant of 502. In source order it is the last case that sets
                // ShowInVersionSmallerEight to true.
                case 504:   // layout = second layout, code = RT_TmMotSpcStCod504, code field = 0x1F8 (504)         
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 2;
                    runtimeData.GroupName = "Torques and speeds";
                    runtimeData.FieldName = "Time slices in M1-n1 classes in all gears (DIWA.5)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = true;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetEmptyCharting();

                    break;

                // From here to the end of the switch, every case sets ShowInVersionSmallerEight to
                // false. This one is 16 × 1 events in group 3; exported values reach first index
                // 26.
                case 48:    // layout = second layout, code = RT_Retarder2_0, code field = 0x30 (48)         
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Frequency in a n2 class upon retarder braking start";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;


                // 16 × 16 time slices in group 3 with all collect values set; the export block
                // spans second index 2 to 17.
                case 49:    // layout = sixth layout, code = RT_Retarder3_0, code field = 0x31    (49)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Time slices in a M2-n2 class during retarder braking";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 12 × 10 typed as Event, so the export prints "Event" under "Cumulation:". The
                // block spans first index 11 to 22 and second index 2 to 11.
                case 50:    // layout = sixth layout, code = RT_Retarder4_0, code field = 0x32    (50)
                    runtimeData.xNum = 12;
                    runtimeData.yNum = 10;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Time slices in a ret.braking duration/braking torque cl.";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 16 × 1 event layout and flags as ID 48; only FieldName differs.
                case 52:    // layout = second layout, code = RT_Retarder2B_0, code field = 0x34    (52)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Frequency in a n2 class upon retarder braking start without synchronization";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 6 × 8: more entries along the second index than the first. The export block
                // spans first index 11 to 16 and second index 2 to 9.
                case 53:    // layout = sixth layout, code = RT_RetarderCt3, code field = 0x35    (53)
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 8;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Time slices in a M2-n2 class during retarder braking caused by DAR";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 8 × 1 events. ID 55 shares this exact layout.
                case 54:    // layout = second layout, code = RT_DAR_Domin_0, code field = 0x36    (54)
                    runtimeData.xNum = 8;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Frequency in a n2 class during retarder braking caused by DAR";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Identical to ID 54 apart from FieldName.
                case 55:    // layout = second layout, code = RT_DARnoSync, code field = 0x37    (55)
                    runtimeData.xNum = 8;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 3;
                    runtimeData.GroupName = "Braking behavior";
                    runtimeData.FieldName = "Frequency in a n2 class during retarder braking caused by DAR without synchronization";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 40 × 1 time slices opening group 4; exported values reach first index 50.
                case 64:    // layout = second layout, code = RT_TmClcTempTCICC, code field = 0x40  (64)
                    runtimeData.xNum = 40;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in an oil temperature class in the transmission";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 20 × 1 time slices, half the length of ID 64.
                case 65:    // layout = second layout, code = RT_TmClcTempRet, code field = 0x41  (65)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in an oil temperature class in the retarder";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 20 × 1 size as ID 65, but typed Event.
                case 66:    // layout = second layout, code = RT_TCHEng, code field = 0x42  (66)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Frequency of an oil temperature class upon engine start";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 10 × 10 events, the only square field in group 4, with all collect values set.
                case 67:    // layout = sixth layout, code = RT_TCHStaEx, code field = 0x43  (67)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 10;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Frequency of an oil temp. heating or cooling phase";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 20 × 1 events.
                case 68:    // layout = second layout, code = RT_TCHAgeing, code field = 0x44  (68)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in oil temperature ageing classes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 40 × 1 time slices. ID 71 repeats this layout and FieldName.
                case 69:    // layout = second layout, code = RT_CTI, code field = 0x45  (69)
                    runtimeData.xNum = 40;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in a temperature class in the control unit";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same size, type, names and flags as ID 69; the two differ only in the ID passed
                // to the access check.
                case 71:    // layout = second layout (special), code = RT_TmClcTempDIWA5, code field = 0x47  (71)
                    runtimeData.xNum = 40;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in a temperature class in the control unit";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 40 × 1 time slices; exported values reach first index 50.
                case 72:    // layout = second layout, code = RT_TmWETempTCICC, code field = 0x48  (72)
                    runtimeData.xNum = 40;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 4;
                    runtimeData.GroupName = "Temperature behavior";
                    runtimeData.FieldName = "Time slices in a coolant temperature class";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 6 × 1 time slices with the four-group pie from GetChartingID50h, whose ranges
                // cover entries 0 to 5.
                case 80:    // layout = seventh (special), code = RT_SwiGear, code field = 0x50    (80)
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in a gear range selector position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID50h();

                    break;

                // 11 × 1 time slices. ID 82 uses the same shape and flags.
                case 81:    // layout = second layout, code = RT_AccPedal, code field = 0x51   (81)
                    runtimeData.xNum = 11;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in an accelerator pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 11 × 1 layout as ID 81 apart from FieldName.
                case 82:    // layout = second layout, code = RT_BrakePedal, code field = 0x52    (82)
                    runtimeData.xNum = 11;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in a brake pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 10 × 1 events. ID 84 matches it apart from FieldName.
                case 83:    // layout = second layout, code = RT_AccPedCh, code field = 0x53    (83)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Frequency of passing a class of the acc. pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Event counterpart with the same 10 × 1 shape as ID 83.
                case 84:    // layout = second layout, code = RT_BrPedCh, code field = 0x54 (84)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Frequency of passing a class of the braking pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 4 × 1 time slices; exported values sit at first index 11 to 14.
                case 85:    // layout = sixth layout, code = RT_HanBrake, code field = 0x55   (85)
                    runtimeData.xNum = 4;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in a hand brake switch position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 8 × 2 time slices. The export writes two value columns, at second index 2 and 3.
                case 86:
                    runtimeData.xNum = 8;
                    runtimeData.yNum = 2;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Downtimes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 12 × 1 time slices. IDs 81 and 501 carry the same FieldName, and 501 also
                // matches every other value set here.
                case 87:    // layout = sixth layout, code = RT_AccPedVD, code field = 0x57  (87)
                    runtimeData.xNum = 12;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in an accelerator pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 4 × 1 time slices.
                case 88:    // layout = second layout, code = RT_AccPedAllVD, code field = 0x58  (88)
                    runtimeData.xNum = 4;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in an accelerator pedal position (+ cruise control)";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Identical to ID 87 in every value set here; only the ID passed to the access
                // check differs.
                case 501:   // layout = sixth layout, code = RT_AccPedCod, code field = 0x1F5  (501)
                    runtimeData.xNum = 12;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 5;
                    runtimeData.GroupName = "Control elements";
                    runtimeData.FieldName = "Time slices in an accelerator pedal position";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 1 time slices opening group 6.
                case 96:    // layout = second layout, code = RT_N2nAbTime, code field = 0x60   (96)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 6;
                    runtimeData.GroupName = "Disengaging and engaging during the drive";
                    runtimeData.FieldName = "Dwell time in a n2 class with a rolling vehicle in an nAb class";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 1 events, the event counterpart of ID 96 in the same group.
                case 97:    // layout = second layout, code = RT_AbIn, code field = 0x61    (97)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 6;
                    runtimeData.GroupName = "Disengaging and engaging during the drive";
                    runtimeData.FieldName = "Number of typing-in processes in an nAb class";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 5 × 5 events opening group 7, with all collect values set.
                case 112:   // layout = eigth layout, code = RT_SchaProSwitch, code field = 0x70  (112)
                    runtimeData.xNum = 5;
                    runtimeData.yNum = 5;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Number of shift program switchings";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 5 × 1 time slices.
                case 113:   // layout = second layout, code = RT_SchaPro6768, code field = 0x71  (113)
                    runtimeData.xNum = 5;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Dwell time in a shift program";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 10 × 10 events; the export block spans first index 11 to 20 and second index 2
                // to 11.
                case 114:   // layout = sixth layout, code = RT_SchaPro7172, code field = 0x72  (114)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 10;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Shift times";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 11 × 7 events. After the common settings, the field goes to the reshuffling
                // helper below, which rebuilds Values as an 11 × 7 array. The call comes after
                // xNum and yNum are set because the helper sizes and walks the array by them.
                case 115:   // layout = sixth layout, code = RT_SchaPro305B, code field = 0x73  (115)
                    runtimeData.xNum = 11;
                    runtimeData.yNum = 7;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Schaltprogramme und Schaltzeiten???";


                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData = ID_73hBugFix(runtimeData);

                    break;

                // 10 × 1 time slices with the ten-slice pie from GetChartingID74h.
                case 116:   // layout = second layout, code = RT_M1ASKa, code field = 0x74  (116)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Dwell time in a SensoTop slider";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingID74h();

                    break;

                // 6 × 6 events with all collect values set.
                case 117:   // layout = eigth layout, code = RT_ASKProSwitch, code field = 0x75  (117)
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 6;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Number of shift program switchings";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 6 × 1 time slices.
                case 118:   // layout = second layout, code = RT_ASKPro6768, code field = 0x76  (118)
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Dwell time in a shift program";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 6 × 1 time slices, the same shape as ID 118, in group 7.
                case 500:   // layout = ??? layout, code = ???? ???, code field = 0x1F4 ???
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 7;
                    runtimeData.GroupName = "Shift programs and shift times";
                    runtimeData.FieldName = "Dwell time in a shift program + Senso Top";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 38 × 1 events in group 8; exported values reach first index 48.
                case 128:   // layout = eigth layout, code = RT_No_Rev_Sta_Cl, code field = 0x80  (128)
                    runtimeData.xNum = 38;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 8;
                    runtimeData.GroupName = "Vehicle inclination and topography";
                    runtimeData.FieldName = "No. of revolutions at output in an inclination class";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 8 events in group 9; the export block spans second index 2 to 9.
                case 144:   // layout = seventh (sp) lightly changed to depict graph then table, code = RT_ProgCycTimMs, code field = 0x90  (144)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 8;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 9;
                    runtimeData.GroupName = "Control unit";
                    runtimeData.FieldName = "Program cycle time of the function software";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 4 with every Tabel flag false, as for all of group 10. Its collect values
                // are 1, 0, 0, whereas IDs 161 and 165 to 169 use 0, 0, 1.
                case 160:   // layout = eigth layout, code = RT_TmSignDigI, code field = 0xA0  (160)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the digital input signals";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 16 × 4 time slices; only XYCollect is set.
                case 161:   // layout = second layout, code = RT_SignDigO, code field = 0xA1  (161)
                    runtimeData.xNum = 16;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the digital output signals";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 32 × 1 events. IDs 162 to 164 share this shape and the all-false Tabel flags.
                case 162:   // layout = eigth layout, code = RT_Rejected_Ret, code field = 0xA2  (162)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Frequency and reasons for retarder brake not activated";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same as ID 162 apart from FieldName.
                case 163:   // layout = eigth layout, code = RT_Rejected_Sta, code field = 0xA3  (163)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Frequency and reasons for rejection of a gear";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same as ID 162 apart from FieldName.
                case 164:   // layout = fifth layout, code = RT_Rejected_WC, code field = 0xA4 (164)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Frequency and reasons for ANS condition not activated";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);           

                    break;

                // 24 × 4 time slices with only XYCollect set.
                case 165:   // layout = fifth layout, code = RT_TmSignDigIF, code field = 0xA5  (165)
                    runtimeData.xNum = 24;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the digital input signals";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 25 × 4, one entry longer than ID 165, with otherwise the same settings.
                case 166:   // layout = fifth layout, code = RT_TmSignDigIFd, code field = 0xA6  (166)
                    runtimeData.xNum = 25;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the digital input signals";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 24 × 4, the same shape as ID 165.
                case 167:   // layout = second layout, code = RT_SignDigFIF, code field = 0xA7  (167)
                    runtimeData.xNum = 24;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the flexible digital input signals";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 32 × 4, the largest field in group 10; the export block spans first index 11 to
                // 42.
                case 168:   // layout = second layout, code = RT_TmSignDigC, code field = 0xA8  (168)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Time slices and status of the digital CAN input signals";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 32 × 2 time slices, written in two value columns.
                case 169:   // layout = fifth layout, code = RT_Rejected_WS1_WS2, code field = 0xA9   (169)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 2;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Frequency, time slices and reasons for ANS condition not activated";

                    runtimeData.XCollect = 0;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 1;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 32 × 1 events, returning to collect values 1, 0, 0 like ID 160.
                case 170:   // layout = sixth layout, code = RT_RejSSM_Kompr_TU, code field = 0xAA (170)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 10;
                    runtimeData.GroupName = "Signals and states";
                    runtimeData.FieldName = "Reasons for Stop Start not activated";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = false;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 50 × 1 events in group 11. IDs 176 to 181 and 505 to 508 all use this shape; 50
                // + 17 = 67 keeps the default width of 80.
                case 176:   // layout = second layout, code = RT_N2Track, code field = 0xB0 (176)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Anzahl der Fahrstreckenklassen";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 50 × 1 event layout as ID 176.
                case 177:   // layout = second layout, code = RT_VmaxTraCl, code field = 0xB1 (177)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Maximalgeschwindigkeit in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 50 × 1 event layout as ID 176.
                case 178:   // layout = second layout, code = RT_VmeanTraCl, code field = 0xB2 (178)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Mittlere Geschwindigkeit in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 50 × 1 event layout; ID 506 carries the same FieldName.
                case 179:   // layout = second layout, code = RT_AccTraCl, code field = 0xB3 (179)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Fahrpedalwechsel in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 50 × 1 event layout; ID 507 carries the same FieldName.
                case 180:   // layout = second layout, code = RT_BrakeTraCl, code field = 0xB4 (180)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Bremspedalwechsel in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 50 × 1 event layout; ID 508 carries the same FieldName.
                case 181:   // layout = second layout, code = RT_TimeStopTraCl, code field = 0xB5 (181)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Stopzeiten nach einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 50 × 1 events, matching the group-11 fields 176 to 181.
                case 505:   // layout = second layout, code = RZeitstrecke, code field = 0x1F9 (505)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Geschwindigkeit in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Matches ID 179 in everything set here except the ID passed to the access check.
                case 506:   // layout = second layout, code = RZeitstrAcc, code field = 0x1FA (506)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Fahrpedalwechsel in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Matches ID 180 apart from the ID passed to the access check.
                case 507:   // layout = second layout, code = RZeitstrBrake, code field = 0x1FB (507)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Bremspedalwechsel in einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Matches ID 181 apart from the ID passed to the access check.
                case 508:   // layout = second layout, code = RZeitstrStop, code field = 0x1FC (508)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Stopzeiten nach einer Fahrstreckenklasse";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 32 × 40 time slices. This is the only yNum above 28, so the export sheet grows
                // to YSize 42. Access is queried for ID 16 rather than 551, and the same holds for
                // 552 to 555.
                case 551:   // layout = second layout, code = RT_TmMotSpcAcc, code field = 0x227 (551)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 40;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Acceleration in Gear 1";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(16);

                    break;

                // Same 32 × 40 layout as ID 551, also access-checked as ID 16.
                case 552:   // layout = second layout, code = RT_TmMotSpc2Acc, code field = 0x228 (552)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 40;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Acceleration in Gear 2";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(16);

                    break;

                // Same 32 × 40 layout as ID 551, also access-checked as ID 16.
                case 553:   // layout = second layout, code = RT_TmMotSpc3Acc, code field = 0x229 (553)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 40;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Acceleration in Gear 3";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(16);

                    break;

                // Same 32 × 40 layout as ID 551, also access-checked as ID 16.
                case 554:   // layout = second layout, code = RT_TmMotSpc4Acc, code field = 0x22A (554)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 40;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Acceleration in Gear 4";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(16);

                    break;

                // Same 32 × 40 layout as ID 551, also access-checked as ID 16.
                case 555:   // layout = second layout, code = RT_TmMotSpPClAcc, code field = 0x22B (555)
                    runtimeData.xNum = 32;
                    runtimeData.yNum = 40;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 11;
                    runtimeData.GroupName = "Route-dependent operating data";
                    runtimeData.FieldName = "Acceleration in speed classes ";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(16);

                    break;

                // 50 × 1 events opening group 12.
                case 208:   // layout = seventh layout, code = RT_Oildestand, code field = 0xD0 (208)
                    runtimeData.xNum = 50;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 12;
                    runtimeData.GroupName = "Measured values";
                    runtimeData.FieldName = "Oil level";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 18 × 1 time slices.
                case 209:   // layout = second layout, code = RT_VoltHi, code field = 0xD1 (209)
                    runtimeData.xNum = 18;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 12;
                    runtimeData.GroupName = "Measured values";
                    runtimeData.FieldName = "Operating voltage";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 6 × 1 events.
                case 210:   // layout = second layout, code = RT_TWTIM, code field = 0xD2 (210)
                    runtimeData.xNum = 6;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 12;
                    runtimeData.GroupName = "Measured values";
                    runtimeData.FieldName = "TIM data";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 23 × 15 time slices opening group 14, with collect values 1, 1, 0. The export
                // block spans first index 11 to 33 and second index 2 to 16.
                case 226:   // layout = second layout, code = RT_TmHybASMMoment, code field = 0xE2 (226)
                    runtimeData.xNum = 23;
                    runtimeData.yNum = 15;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile motorisches (positives) und generatorisches (negatives) ASM-Moment";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 33 × 15; the export block reaches first index 43.
                case 227:   // layout = second layout, code = RT_TmHybASMLeist, code field = 0xE3 (227)
                    runtimeData.xNum = 33;
                    runtimeData.yNum = 15;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile motorisches (positives) und generatorisches (negatives) ASM-Leistung";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 10 × 1 time slices with the single-group pie from GetChartingIDE4h, whose range
                // covers entries 0 to 9.
                case 228:   // layout = second layout, code = RT_HybASMBet, code field = 0xE4 (228)
                    runtimeData.xNum = 10;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Betriebszustände ASM";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE4h();

                    break;

                // 4 × 1 time slices with the four-group pie from GetChartingIDE5h.
                case 229:   // layout = second layout, code = RT_HybASMTemp, code field = 0xE5 (229)
                    runtimeData.xNum = 4;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile temperaturabh. Zustände ASM";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE5h();

                    break;

                // 11 × 1 time slices with GetChartingIDE6h, whose groups divide entries 0 to 10
                // into 0, 1–2, 3–9 and 10.
                case 230:   // layout = second layout, code = RT_HybSpeiEssBet, code field = 0xE6 (230)
                    runtimeData.xNum = 11;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Betriebszustände Energiespeicher ES";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE6h();

                    break;

                // 7 × 1 time slices with the two-group pie from GetChartingIDE7h.
                case 231:    // layout = second layout, code = RT_HybSpeiEssTemp, code field = 0xE7 (231)
                    runtimeData.xNum = 7;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile temperaturabh. Zustände Energiespeicher ES";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE7h();

                    break;

                // 13 × 1 time slices with the three-group pie from GetChartingIDE8h.
                case 232:   // layout = second layout, code = RT_HybWPDreh, code field = 0xE8 (232)
                    runtimeData.xNum = 13;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Wasserpumpe Drehzahlen";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE8h();

                    break;

                // 8 × 1 time slices with the five-group pie from GetChartingIDE9h.
                case 233:   // layout = second layout, code = RT_HybWPZust, code field = 0xE9  (233)
                    runtimeData.xNum = 8;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Wasserpumpe Zustände";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE9h();

                    break;

                // 7 × 1 events. Only TabelAbsPartPossible and TabelDiagramPossible are true, as
                // for IDs 238 and 239.
                case 234:   // layout = second layout, code = RT_HybARPEnerg, code field = 0xEA  (234)
                    runtimeData.xNum = 7;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Umgesetzte Energie der Komponenten";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 1 × 1: a single counter, so the export writes one value at [11,2]. Only
                // TabelDiagramPossible is true.
                case 235:   // layout = second layout, code = RT_HybSumNotAusASR, code field = 0xEB  (235)
                    runtimeData.xNum = 1;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Anzahl Sicherheitsrechner-Abschaltungen";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = false;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 4 × 1 events with the four-group pie from GetChartingIDE0h.
                case 236:   // layout = second layout, code = RT_HybBetreit, code field = 0xEC  (236)
                    runtimeData.xNum = 4;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Betriebsbereitschaft Hybridsystem";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE0h();

                    break;

                // 7 × 1 time slices with the single-group pie from GetChartingIDE1h.
                case 237:   // layout = second layout, code = RT_HybSicherhRech, code field = 0xED (237)
                    runtimeData.xNum = 7;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Sicherheitsrechner-Zustände";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    runtimeData.Charting = GetChartingIDE1h();

                    break;

                // 3 × 1 events with the same reduced table flags as ID 234.
                case 238:   // layout = second layout, code = RT_HybARPEnerg_1, code field = 0xEE (238)
                    runtimeData.xNum = 3;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Umgesetzte Energie der Komponenten 1";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 4 × 1 events with the same reduced table flags as ID 234.
                case 239:   // layout = second layout, code = RT_HybARPEnerg_2, code field = 0xEF (239)
                    runtimeData.xNum = 4;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Umgesetzte Energie der Komponenten 2";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = false;
                    runtimeData.TabelPercentageSumPossible = false;
                    runtimeData.TabelFieldSumPossible = false;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 22 × 5 time slices with collect values 1, 1, 0.
                case 240:   // layout = second layout, code = RT_HybSCTemp1_5, code field = 0xF0 (240)
                    runtimeData.xNum = 22;
                    runtimeData.yNum = 5;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile der Temperaturen der SuperCap-Module 1-5";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 25 × 1 but with YCollect 1, as for IDs 242 to 247.
                case 241:   // layout = second layout, code = RT_HybASMTempRotor, code field = 0xF1 (241)
                    runtimeData.xNum = 25;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur ASM-Rotor";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 25 × 1 layout as ID 241.
                case 242:   // layout = second layout, code = RT_HybASMTempWickU, code field = 0xF2 (242)
                    runtimeData.xNum = 25;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur ASM-Wicklung U";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same 25 × 1 layout as ID 241.
                case 243:   // layout = second layout, code = RT_HybASMTempWickV, code field = 0xF3 (243)
                    runtimeData.xNum = 25;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur ASM-Wicklung V";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 20 × 1 time slices with YCollect 1; IDs 245 to 247 share this layout.
                case 244:   // layout = second layout, code = RT_HybTempPowModul1, code field = 0xF4 (244)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur power Module 1";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same layout as ID 244.
                case 245:   // layout = second layout, code = RT_HybTempPowModul2, code field = 0xF5 (245)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur power Module 2";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same layout as ID 244.
                case 246:   // layout = second layout, code = RT_HybTempChoke1, code field = 0xF6 (246)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur Choke 1";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Same layout as ID 244.
                case 247:   // layout = second layout, code = RT_HybTempChoke2, code field = 0xF7 (247)
                    runtimeData.xNum = 20;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 14;
                    runtimeData.GroupName = "DIWA Hybrid";
                    runtimeData.FieldName = "Zeitanteile Temperatur Choke 2";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Target of ID 21 when Values has 5 rows: 5 × 1 events in group 15, matching that
                // row count.
                case 43:    // layout = second layout in version Eight, code = RT_StopStartHyb, code field = 0x2B (43)
                    runtimeData.xNum = 5;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 15;
                    runtimeData.GroupName = "Stopp-Start";
                    runtimeData.FieldName = "Anzahl der Zeitanteile nach Stopp-Start, bis sich das Fahrzeug bewegt";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Target of ID 20 when Values has 21 rows: 21 × 1 events, matching that row count.
                case 44:    // layout = second layout in version Eight, code = RT_StopStartHybTHybrid, code field = 0x2C (44)
                    runtimeData.xNum = 21;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 15; 
                    runtimeData.GroupName = "Stopp-Start";
                    runtimeData.FieldName = "Engine stop classes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 19 × 1 events with the same FieldName as ID 44.
                case 224:   // layout = second layout in version Eight, code = RT_StopStartHybVHybrid, code field = 0xE0 (224)
                    runtimeData.xNum = 19;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 15;
                    runtimeData.GroupName = "Stopp-Start";
                    runtimeData.FieldName = "Engine stop classes";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 2 × 1 events.
                case 225:   // layout = second layout in version Eight, code = RT_HybStopStartUsing, code field = 0xE1 (225)
                    runtimeData.xNum = 2;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 15;
                    runtimeData.GroupName = "Stopp-Start";
                    runtimeData.FieldName = "Engine stop usage";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 0;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // ID = no. + 128
                case 192:   // layout = fourth layout + grid = fourth layout, code = ASKaTm2, code field = 0xC0 (192)
                    // 13 × 16 time slices opening group 16, with collect values 1, 1, 0. IDs 193
                    // and 194 repeat this layout.
                    runtimeData.xNum = 13;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 16;
                    runtimeData.GroupName = "Arbeitsdruckabsenkung";
                    runtimeData.FieldName = "Zeitanteile in Arbeitsdruck-/Motordrehzahlklassen im 2. Gang";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                case 193:   // layout = fourth layout + grid = fourth layout, code = ASKaTm3, code field = 0xC1 (193)
                    // Same 13 × 16 layout as ID 192.
                    runtimeData.xNum = 13;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 16;
                    runtimeData.GroupName = "Arbeitsdruckabsenkung";
                    runtimeData.FieldName = "Zeitanteile in Arbeitsdruck-/Motordrehzahlklassen im 3. Gang";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                case 194:   // layout = fourth layout + grid = fourth layout, code = ASKaTm4, code field = 0xC2 (194)
                    // Same 13 × 16 layout as ID 192.
                    runtimeData.xNum = 13;
                    runtimeData.yNum = 16;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 16;
                    runtimeData.GroupName = "Arbeitsdruckabsenkung";
                    runtimeData.FieldName = "Zeitanteile in Arbeitsdruck-/Motordrehzahlklassen im 4. Gang";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Declares 13 × 4 events with all collect values 1. The data check just below may
                // still narrow this.
                case 195:   // layout = fourth layout, code = ASKaTm5, code field = 0xC3 (195)
                    runtimeData.xNum = 13;
                    runtimeData.yNum = 4;
                    runtimeData.zTypes = RuntimeDataType.Event;
                    runtimeData.Group = 16;
                    runtimeData.GroupName = "Arbeitsdruckabsenkung";
                    runtimeData.FieldName = "Zeitanteile in Arbeitsdruckklassen in mechanischen Schaltungen";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 1;
                    // Reads the stored array when there is one (GetAllRuntimeFieldDefinitions
                    // probes without Values). If the data has a single column, the description
                    // drops to 13 × 1 and the XY sums are switched off, so that the layout matches
                    // the data actually present.
                    if (runtimeData.Values != null && runtimeData.Values.GetLength(1) == 1)
                    {
                        runtimeData.yNum = 1;
                        runtimeData.XYCollect = 0;
                    }

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // 13 × 1 time slices with collect values 1, 1, 0.
                case 196:   // layout = fourth layout, code = ASKaTm5 code field = 0xC4 (196)

                    runtimeData.xNum = 13;
                    runtimeData.yNum = 1;
                    runtimeData.zTypes = RuntimeDataType.Times;
                    runtimeData.Group = 16;
                    runtimeData.GroupName = "Arbeitsdruckabsenkung";
                    runtimeData.FieldName = "Zeitanteile in Arbeitsdruckklassen im 1. Gang";

                    runtimeData.XCollect = 1;
                    runtimeData.YCollect = 1;
                    runtimeData.XYCollect = 0;

                    runtimeData.TabelAbsPartPossible = true;
                    runtimeData.TabelPercentagePossible = true;
                    runtimeData.TabelPercentageSumPossible = true;
                    runtimeData.TabelFieldSumPossible = true;
                    runtimeData.TabelDiagramPossible = true;

                    runtimeData.ShowInVersionSmallerEight = false;

                    // get access permitted information 
                    runtimeData.AccessPermitted = objSecurityManager.AccessRuntimeField(runtimeData.ID);

                    break;

                // Unknown IDs leave dimensions and names as they were. The debug output covers
                // only IDs 20 and 21 holding values, which reach this branch when their row count
                // did not trigger renumbering (a Debug build evaluates it).
                default:

                    // testing
                    if (((runtimeData.ID == 20) || (runtimeData.ID == 21)) && runtimeData.Values != null)
                    {
                        System.Diagnostics.Debug.WriteLine("New ID:" + runtimeData.ID + "  Hex: " + runtimeData.ID.ToString("X2"));
                        System.Diagnostics.Debug.WriteLine("Size:" + runtimeData.Values.GetLength(0));
                        System.Diagnostics.Debug.WriteLine("Size:" + runtimeData.Values.GetLength(1));
                    }

                    break;

            }

            // Returns the object that was passed in. For ID 115 this is the object the helper
            // returned, which is the same instance, so a caller holding the original reference
            // already sees every change.
            return runtimeData;
        }




        /// <summary>
        /// Baseline chart with both pie and XY switched off and their group arrays null. It is
        /// assigned to every field at the start of RuntimeUpdateForReport, so cases that set no
        /// chart of their own end with this one.
        /// </summary>
        private RuntimeDataCharting GetEmptyCharting()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            objCharting.Pie.IsPie = false;
            objCharting.Pie.Pie = null;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;


            return objCharting;
        }

        // Id 7
        private RuntimeDataCharting GetChartingID07h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[3];
            // Three slices over the 24 entries of ID 7. The first two arguments are 0–6, 7–11 and
            // 12–23, with no gaps, and every group passes 23, the last index, as its third
            // argument.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 6, 23, "Drive", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(7, 11, 23, "Brake", RuntimeChartingColorGroups.gray);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(12, 23, 23, "Stop", RuntimeChartingColorGroups.red);
            objPieGroups[2] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            // The only pie layout in this class with CummulateGroups true; all the others set it
            // false.
            objCharting.Pie.CummulateGroups = true;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            // Secondary size 800 × 800, larger than the 700 × 800 used by the other pie layouts.
            objCharting.Pie.widthSeco = 800;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 80
        public RuntimeDataCharting GetChartingID50h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[4];
            // Four groups over the 6 entries of ID 80: 0–2, then 3, 4 and 5 singly. The third
            // argument is 5, the last index.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 2, 5, "S-Button", RuntimeChartingColorGroups.red);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(3, 3, 5, "D-Button", RuntimeChartingColorGroups.gray);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(4, 4, 5, "N-Button", RuntimeChartingColorGroups.green);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(5, 5, 5, "R-Button", RuntimeChartingColorGroups.yellow);
            objPieGroups[3] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 37
        public RuntimeDataCharting GetChartingID25h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();
            objCharting.Pie.IsPie = false;
            objCharting.Pie.Pie = null;

            RuntimeChartingXYGroup[] objYGroups = new RuntimeChartingXYGroup[4];
            // Four Y groups, one per column 0 to 3, matching yNum 4 of ID 37. Each passes 4 as its
            // third argument.
            RuntimeChartingXYGroup objYGroup = new RuntimeChartingXYGroup(0, 0, 4, "Gear 1", RuntimeChartingColorGroups.blue);
            objYGroups[0] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(1, 1, 4, "Gear 2", RuntimeChartingColorGroups.red);
            objYGroups[1] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(2, 2, 4, "Gear 3", RuntimeChartingColorGroups.green);
            objYGroups[2] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(3, 3, 4, "Gear 4", RuntimeChartingColorGroups.yellow);
            objYGroups[3] = objYGroup;
            objCharting.XY.Ygroup = objYGroups;

            RuntimeChartingXYGroup[] objXGroups = new RuntimeChartingXYGroup[1];
            // One X group, with 41 as both its second and third argument.
            objXGroups[0] = new RuntimeChartingXYGroup(0, 41, 41, "1", RuntimeChartingColorGroups.blue);

            objCharting.XY.Xgroup = objXGroups;

            objCharting.XY.IsXY = true;
            // The X chart is off and the Y chart is on with major colouring, plus a sum curve. The
            // layouts for IDs 35 and 42 use the same switches.
            objCharting.XY.MakeX = false;
            objCharting.XY.widthX = 800;
            objCharting.XY.heightX = 800;
            objCharting.XY.MajorColorX = false;
            objCharting.XY.FullColorX = true;
            objCharting.XY.MakeY = true;
            objCharting.XY.widthY = 800;
            objCharting.XY.heightY = 800;
            objCharting.XY.MajorColorY = true;
            objCharting.XY.FullColorY = false;
            objCharting.XY.MakeSumCurve = true;

            return objCharting;
        }

        // Id 42 = 0x2A
        public RuntimeDataCharting GetChartingID2Ah()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();
            objCharting.Pie.IsPie = false;
            objCharting.Pie.Pie = null;

            RuntimeChartingXYGroup[] objYGroups = new RuntimeChartingXYGroup[4];
            // Same four Y groups as the layouts for IDs 35 and 37.
            RuntimeChartingXYGroup objYGroup = new RuntimeChartingXYGroup(0, 0, 4, "Gear 1", RuntimeChartingColorGroups.blue);
            objYGroups[0] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(1, 1, 4, "Gear 2", RuntimeChartingColorGroups.red);
            objYGroups[1] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(2, 2, 4, "Gear 3", RuntimeChartingColorGroups.green);
            objYGroups[2] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(3, 3, 4, "Gear 4", RuntimeChartingColorGroups.yellow);
            objYGroups[3] = objYGroup;
            objCharting.XY.Ygroup = objYGroups;

            RuntimeChartingXYGroup[] objXGroups = new RuntimeChartingXYGroup[1];
            // One X group, with 53 as both its second and third argument. Everything else matches
            // the layout for ID 37.
            objXGroups[0] = new RuntimeChartingXYGroup(0, 53, 53, "1", RuntimeChartingColorGroups.blue);

            objCharting.XY.Xgroup = objXGroups;

            objCharting.XY.IsXY = true;
            objCharting.XY.MakeX = false;
            objCharting.XY.widthX = 800;
            objCharting.XY.heightX = 800;
            objCharting.XY.MajorColorX = false;
            objCharting.XY.FullColorX = true;
            objCharting.XY.MakeY = true;
            objCharting.XY.widthY = 800;
            objCharting.XY.heightY = 800;
            objCharting.XY.MajorColorY = true;
            objCharting.XY.FullColorY = false;
            objCharting.XY.MakeSumCurve = true;

            return objCharting;
        }

        // Id 35 = 0x23
        public RuntimeDataCharting GetChartingID23h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();
            objCharting.Pie.IsPie = false;
            objCharting.Pie.Pie = null;

            RuntimeChartingXYGroup[] objYGroups = new RuntimeChartingXYGroup[4];
            // Same four Y groups again, one per column of ID 35's four.
            RuntimeChartingXYGroup objYGroup = new RuntimeChartingXYGroup(0, 0, 4, "Gear 1", RuntimeChartingColorGroups.blue);
            objYGroups[0] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(1, 1, 4, "Gear 2", RuntimeChartingColorGroups.red);
            objYGroups[1] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(2, 2, 4, "Gear 3", RuntimeChartingColorGroups.green);
            objYGroups[2] = objYGroup;
            objYGroup = new RuntimeChartingXYGroup(3, 3, 4, "Gear 4", RuntimeChartingColorGroups.yellow);
            objYGroups[3] = objYGroup;
            objCharting.XY.Ygroup = objYGroups;

            RuntimeChartingXYGroup[] objXGroups = new RuntimeChartingXYGroup[1];
            // One X group from 0 to 24, spanning all 25 entries of ID 35.
            objXGroups[0] = new RuntimeChartingXYGroup(0, 24, 24, "1", RuntimeChartingColorGroups.blue);

            objCharting.XY.Xgroup = objXGroups;

            objCharting.XY.IsXY = true;
            objCharting.XY.MakeX = false;
            objCharting.XY.widthX = 800;
            objCharting.XY.heightX = 800;
            objCharting.XY.MajorColorX = false;
            objCharting.XY.FullColorX = true;
            objCharting.XY.MakeY = true;
            objCharting.XY.widthY = 800;
            objCharting.XY.heightY = 800;
            objCharting.XY.MajorColorY = true;
            objCharting.XY.FullColorY = false;
            objCharting.XY.MakeSumCurve = true;

            return objCharting;
        }



        // Id 116
        public RuntimeDataCharting GetChartingID74h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[10];
            // Ten single-index groups, 0 to 9, one per entry of ID 116, all blue. The third
            // argument is 5 in every group.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 0, 5, "< 10 %", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(1, 1, 5, "10 - 20 %", RuntimeChartingColorGroups.blue);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(2, 2, 5, "20 - 30 %", RuntimeChartingColorGroups.blue);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(3, 3, 5, "30 - 40 %", RuntimeChartingColorGroups.blue);
            objPieGroups[3] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(4, 4, 5, "40 - 50 %", RuntimeChartingColorGroups.blue);
            objPieGroups[4] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(5, 5, 5, "50 - 60 %", RuntimeChartingColorGroups.blue);
            objPieGroups[5] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(6, 6, 5, "60 - 70 %", RuntimeChartingColorGroups.blue);
            objPieGroups[6] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(7, 7, 5, "70 - 80 %", RuntimeChartingColorGroups.blue);
            objPieGroups[7] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(8, 8, 5, "80 - 90 %", RuntimeChartingColorGroups.blue);
            objPieGroups[8] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(9, 9, 5, "> 90 %", RuntimeChartingColorGroups.blue);
            objPieGroups[9] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }




        // Id 236
        public RuntimeDataCharting GetChartingIDE0h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[4];
            // Four single groups, 0 to 3, for the four entries of ID 236. The third argument 3 is
            // the last index.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 0, 3, "Hybrid system not available", RuntimeChartingColorGroups.red);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(1, 1, 3, "Hybrid system idle", RuntimeChartingColorGroups.gray);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(2, 2, 3, "Hybrid system active", RuntimeChartingColorGroups.blue);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(3, 3, 3, "rest", RuntimeChartingColorGroups.yellow);
            objPieGroups[3] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 237
        public RuntimeDataCharting GetChartingIDE1h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[1];
            // One group over 0 to 6, covering all seven entries of ID 237.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 6, 6, "Init", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 228
        public RuntimeDataCharting GetChartingIDE4h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[1];
            // One group over 0 to 9, covering all ten entries of ID 228.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 9, 9, "Init", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 229
        public RuntimeDataCharting GetChartingIDE5h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[4];
            // Four single groups, 0 to 3, for the four entries of ID 229, each in its own colour.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 0, 3, "Temperature normal", RuntimeChartingColorGroups.green);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(1, 1, 3, "Temperature warning", RuntimeChartingColorGroups.red);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(2, 2, 3, "Temperature reduction", RuntimeChartingColorGroups.blue);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(3, 3, 3, "rest", RuntimeChartingColorGroups.gray);
            objPieGroups[3] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 230
        public RuntimeDataCharting GetChartingIDE6h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[4];
            // Groups 0, 1–2, 3–9 and 10 cover the 11 entries of ID 230 without gaps.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 0, 11, "Ready", RuntimeChartingColorGroups.yellow);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(1, 2, 11, "ES Releas", RuntimeChartingColorGroups.blue);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(3, 9, 11, "Temperature reduction", RuntimeChartingColorGroups.green);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(10, 10, 11, "rest", RuntimeChartingColorGroups.gray);
            objPieGroups[3] = objPieGroup;

            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        // Id 231
        public RuntimeDataCharting GetChartingIDE7h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[2];
            // Groups 0–5 and 6 cover the seven entries of ID 231.
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 5, 6, "Lüfter", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;

            objPieGroup = new RuntimeChartingPieGroup(6, 6, 6, "Rest", RuntimeChartingColorGroups.gray);
            objPieGroups[1] = objPieGroup;


            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        /// <summary>
        /// Pie layout used by case 232. Groups 0, 1–11 and 12 cover its 13 entries; all three have
        /// the same label and differ only in colour.
        /// </summary>
        public RuntimeDataCharting GetChartingIDE8h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[3];
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 0, 12, "Wasserpumpe", RuntimeChartingColorGroups.blue);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(1, 11, 12, "Wasserpumpe", RuntimeChartingColorGroups.green);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(12, 12, 12, "Wasserpumpe", RuntimeChartingColorGroups.gray);
            objPieGroups[2] = objPieGroup;


            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        /// <summary>
        /// Pie layout used by case 233. Groups 0–3, 4, 5, 6 and 7 cover its 8 entries, all with the
        /// same label.
        /// </summary>
        public RuntimeDataCharting GetChartingIDE9h()
        {
            RuntimeDataCharting objCharting = new RuntimeDataCharting();

            // create pie diagram
            RuntimeChartingPieGroup[] objPieGroups = new RuntimeChartingPieGroup[5];
            RuntimeChartingPieGroup objPieGroup = new RuntimeChartingPieGroup(0, 3, 7, "Wasserpumpe", RuntimeChartingColorGroups.green);
            objPieGroups[0] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(4, 4, 7, "Wasserpumpe", RuntimeChartingColorGroups.red);
            objPieGroups[1] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(5, 5, 7, "Wasserpumpe", RuntimeChartingColorGroups.yellow);
            objPieGroups[2] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(6, 6, 7, "Wasserpumpe", RuntimeChartingColorGroups.red);
            objPieGroups[3] = objPieGroup;
            objPieGroup = new RuntimeChartingPieGroup(7, 7, 7, "Wasserpumpe", RuntimeChartingColorGroups.gray);
            objPieGroups[4] = objPieGroup;


            objCharting.Pie.IsPie = true;
            objCharting.Pie.Pie = objPieGroups;
            objCharting.Pie.CummulateGroups = false;
            objCharting.Pie.ShowLable = true;
            objCharting.Pie.ValueLable = true;
            objCharting.Pie.FullColor = false;
            objCharting.Pie.widthMain = 500;
            objCharting.Pie.heightMain = 500;
            objCharting.Pie.widthSeco = 700;
            objCharting.Pie.heightSeco = 800;

            objCharting.XY.IsXY = false;
            objCharting.XY.Xgroup = null;
            objCharting.XY.Ygroup = null;

            return objCharting;
        }

        /// <summary>
        /// Rebuilds Values as an xNum × yNum array. It reads the old array with x changing fastest
        /// and writes with the second index changing fastest. The k-th value read, where k = y ×
        /// xNum + x, lands at [k / yNum, k % yNum]. For ID 115 (11 × 7): old [3,0], which is k 3,
        /// moves to [0,3]; old [0,1], which is k 11, moves to [1,4].
        /// </summary>
        private RuntimeDataField ID_73hBugFix(RuntimeDataField field)
        {
            try
            {
                // The new array is typed long[,] and sized from the counts the caller has just
                // set, not from the shape of the old array.
                long[,] newArray = new long[field.xNum, field.yNum];
                int newX = 0;
                int newY = 0;
            
                // Reading runs through the first index for each value of the second index.
                for(int y = 0; y < field.yNum; y++)
                {
                    for(int x = 0; x < field.xNum; x++)
                    {
                        long Value = field.Values[x, y];
                        newArray[newX, newY] = Value;
                        newY++;
                        // Writing moves along the second index and wraps to the next first index
                        // after yNum cells. With yNum 7, the eighth value read goes to [1,0].
                        if (newY == field.yNum)
                        {
                            newX++;
                            newY = 0;
                        }
                    }
                }

                // Values is replaced only after the full copy has finished, so a failure inside
                // the loop leaves the original array on the field.
                field.Values = newArray;

                return field;
            }
            catch (Exception ex)
            {
                // to be on the saver side
                Logger objLogger = new Logger();
                // Any failure is logged and the field is returned with its original Values. This
                // includes null Values on the probe fields from GetAllRuntimeFieldDefinitions, and
                // an old array smaller than xNum × yNum.
                objLogger.Log(ex);
                return field;
            }
        }

        public bool ExcelDifferenzReport(string filenameNew, string filenameOld, string filenameReport)
        {
            try
            {            
                return true;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                MessageBox.Show(ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString());
                return false;
            }

        }

    }
}
