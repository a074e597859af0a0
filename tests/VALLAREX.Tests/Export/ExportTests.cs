/*
 * Tests the spreadsheet XML workbook writer, the HTML fragment writers, the fleet XML, CSV and
 * delta exports, the runtime-field XML helpers and the PDI claim form. Most tests run on
 * hand-built readouts: EcuFile writes an INI with Intel HEX records into a TempFolder, and Le
 * supplies the byte order for the values. WithExportFolder points the shared export-path setting
 * into that folder and restores it afterwards. It passes the test a fresh manager and worker, and
 * the test then reads the generated XML, CSV, delta files and workbook package back. Private
 * members are reached by reflection where no public entry exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using VALLAREX.BasicApplicationLayer.Excel;
using VALLAREX.BasicApplicationLayer.IO.HTML;
using VALLAREX.Service;
using VALLAREX.Service.PDI;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;
using HtmlValign = VALLAREX.BasicApplicationLayer.IO.HTML.Valignment;

namespace VALLAREX.Tests.Export
{
    /// <summary>Spreadsheet and HTML writers, fleet XML/delta/CSV export, PDI form.</summary>
    public class ExportTests
    {
        /// <summary>
        /// A hand-made readout: header, serial and runtime data as Intel HEX records; k scales
        /// the counters. DIWA.5 (or DIWA.3 E310): block [DataBlock3] (field 0: two values, header, rest; other fields: header
        /// y|x|ID, then 4-byte little-endian values; 1000 h and 50,000 km per k). DIWA.3 E200: the 384-byte
        /// [E200BDS] block with operating time (byte 2) and output revolutions (byte 14).
        /// </summary>
        private static string EcuFile(TempFolder t, string name, string serial, int day, long k = 1, bool e200 = false, bool e310 = false)
        {
            // Payload as hex digits, two per byte. The loop below cuts it into 32-byte records.
            var hex = new System.Text.StringBuilder();
            if (e200)
                hex.Append("0000" + Le(3600000 * k) + new string('0', 16) + Le(1000000 * k) + new string('0', 732));
            else
            {
                // A SortedDictionary, so the fields are emitted in ascending ID order: 0, 3, 4, 5,
                // 7, 64, 65, 80.
                var fields = new SortedDictionary<int, long[]>();
                long[] f0 = new long[48];
                // Only indices 9, 11 and 12 depend on k. For k = 2, index 11 becomes 72,000,000
                // and index 12 becomes 100,000. The other entries are fixed.
                f0[0] = 7 * 65535L; f0[2] = 1; f0[3] = 400; f0[4] = 500; f0[9] = 100 + k; f0[11] = 36000000L * k; f0[12] = 50000L * k; f0[22] = 600; f0[28] = 850;
                fields[0] = f0;
                foreach (int id in new[] { 3, 4, 5 }) fields[id] = Enumerable.Repeat(10L * k, 10).ToArray();
                fields[7] = Enumerable.Repeat(1500000L * k, 24).ToArray();
                fields[64] = new long[40]; fields[65] = new long[20]; fields[80] = Enumerable.Repeat(4500000L * k, 6).ToArray();
                foreach (var field in fields)
                    for (int i = 0; i < field.Value.Length; i++)
                    {
                        // The header goes before value 0 of each field, but for field 0 it goes
                        // before value 2, and its count leaves out the two leading values. Field 0
                        // gives 01 2E 00 00 (48 − 2 = 46 = 0x2E), and field 7 gives 01 18 07 00.
                        if (field.Key != 0 && i == 0 || field.Key == 0 && i == 2)
                            hex.Append("01" + (field.Value.Length - (field.Key == 0 ? 2 : 0)).ToString("X2") + field.Key.ToString("X2") + "00");
                        hex.Append(Le(field.Value[i]));
                    }
                // Four zero bytes close the block after the last field.
                hex.Append("00000000");
            }
            string data = hex.ToString();
            // TheObject and TheHardware select DIWA.3 with E200 or E310, or DIWA.5 with E300. The
            // day only changes TheDate, so two readouts of one serial can carry different dates.
            var ini = new System.Text.StringBuilder("[ALADIN]\nTheObject=" + (e200 || e310 ? "DIWA.3" : "DIWA.5") + "\nTheUser=tester\nTheDate=2024-01-" + day.ToString("00") + "\nTheTime=12:00:00\n" +
                "TheHardware=" + (e200 ? "E200" : e310 ? "E310" : "E300") + "\nTheSoftware=SW- 1.2.3.4\nTheDataset=DS1\n\n[IdentMem]\nIdent8C=[\"" + serial + "\"]\n\n[EventMem]\nEventAnz=0\n\n" +
                (e200 ? "[SmartBoxInfo]\niAxle=500\nrDyn=500\n\n[E200BDS]\n" : "[DataBlock3]\n"));
            // Each record takes up to 64 hex digits (32 bytes). Only the last one may be shorter.
            for (int line = 0, pos = 0; pos < data.Length; line++, pos += 64)
            {
                string part = data.Substring(pos, Math.Min(64, data.Length - pos));
                // The body is byte count, load address 0x8000 plus byte offset, then record type
                // 00. For example, the record at pos 64 starts "20" "8020" "00".
                string body = (part.Length / 2).ToString("X2") + (0x8000 + pos / 2).ToString("X4") + "00" + part;
                int sum = 0;
                // Adds every byte of the body: count, both address bytes, type and data.
                for (int i = 0; i < body.Length; i += 2) sum += Convert.ToInt32(body.Substring(i, 2), 16);
                // The checksum is the two's complement of the sum's low byte, so all bytes plus
                // the checksum total 0 mod 256. A sum of 0x1A3 gives 0x5D. Keys run 00001, 00002
                // and so on.
                ini.Append((line + 1).ToString("D5") + "=:" + body + ((0x100 - (sum & 0xFF)) & 0xFF).ToString("X2") + "\n");
            }
            // The path returned by t.Write is what the tests put into their file lists.
            return t.Write(name, ini.ToString());
        }

        /// <summary>
        /// Writes the low 32 bits in little-endian hex: 400 = 0x00000190 becomes "90010000", and
        /// 3,600,000 = 0x0036EE80 becomes "80EE3600". The uint cast drops any higher bits.
        /// </summary>
        private static string Le(long value)
        {
            string h = ((uint)value).ToString("X8");
            return h.Substring(6, 2) + h.Substring(4, 2) + h.Substring(2, 2) + h.Substring(0, 2);
        }

        /// <summary>Runs the export job with PathOfficeExports pointing into a temp folder, as the fleet dialog's worker does.</summary>
        private static void WithExportFolder(Action<TempFolder, ExcelExportManager, BackgroundWorker> test)
        {
            // The settings are a process-wide instance, so the old path is saved here and put back
            // in finally even when the test throws.
            var paths = AppSettings.Instance.AllSettings.PathsAndFilesSets;
            string kept = paths.PathOfficeExports;
            using (var t = new TempFolder())
            {
                try
                {
                    paths.PathOfficeExports = t.File("Office");
                    // Each test gets a new manager and a new worker. The worker allows progress
                    // reports and cancellation, and the cancel test relies on the latter.
                    test(t, new ExcelExportManager(), new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true });
                }
                finally { paths.PathOfficeExports = kept; }
            }
        }

        private static readonly bool[] NoSections = new bool[12];

        [Fact]
        public void WorkbookWithTwoStyledSheets_ReadsBackAsSpreadsheetXml()
        {
            // Disposing the TempFolder at the end of the using block removes the workbook.
            using (var t = new TempFolder())
            {
                var sheets = new List<ExcelWorkSheet>();
                foreach (string name in new[] { "First", "Second" })
                {
                    // Every cell is created first, because array slots start out null.
                    var cells = new ExcelCell[2, 2];
                    for (int r = 0; r < 2; r++) for (int c = 0; c < 2; c++) cells[r, c] = new ExcelCell();
                    cells[0, 0].Value("Name " + name);
                    cells[0, 0].Style.fontStyle = FontStyle.Bold;
                    cells[0, 0].Style.ZenririxColorScheme = ZenririxColorCellStyles.ZenririxBlueDark;
                    cells[0, 1].Value(42);
                    cells[1, 0].Value(0.5);
                    // The Data check below expects "String:Link", so the title is the cell's
                    // written text.
                    cells[1, 1].Value(new Link { Reference = "http://x.test/", Title = "Link" });
                    sheets.Add(new ExcelWorkSheet { Name = name, CellMatrix = cells });
                }
                var book = new ExcelWorkbook { Filename = t.File("book.xml"), WorkSheets = sheets };

                Assert.True(book.Create());

                XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet", o = "urn:schemas-microsoft-com:office:office";
                XDocument doc = XDocument.Load(book.Filename);
                // Sheets are written in the order of the WorkSheets list.
                Assert.Equal(new[] { "First", "Second" }, doc.Root.Elements(ss + "Worksheet").Select(w => (string)w.Attribute(ss + "Name")));
                // Only the first sheet's Data elements are taken, in document order, each rendered
                // as Type:value.
                var data = doc.Root.Elements(ss + "Worksheet").First().Descendants(ss + "Data").Select(d => (string)d.Attribute(ss + "Type") + ":" + d.Value);
                Assert.Equal(new[] { "String:Name First", "Number:42", "Number:0.5", "String:Link" }, data);
                // Only the styles the cells use are written, and every cell refers to one of them.
                var styleIds = doc.Root.Element(ss + "Styles").Elements(ss + "Style").Select(s => (string)s.Attribute(ss + "ID")).ToList();
                var usedIds = doc.Descendants(ss + "Cell").Select(c => (string)c.Attribute(ss + "StyleID")).Distinct().ToList();
                // Default is dropped from the written styles before the comparison, so only the
                // styles the cells refer to have to match one for one.
                Assert.Equal(usedIds.OrderBy(s => s), styleIds.Where(s => s != "Default").OrderBy(s => s));
                // Across both sheets, exactly four distinct style IDs are in use.
                Assert.Equal(4, usedIds.Count);
                // A UTC stamp with a single Z (was "… …ZZ" in local time).
                string created = doc.Root.Element(o + "DocumentProperties").Element(ss + "Created").Value;
                // The pattern allows no fractional seconds and no offset, only a trailing Z.
                Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\dZ$", created);
            }
        }

        [Fact]
        public void TableTabControlAndDivBlock_WriteBalancedMarkup()
        {
            // One shared format is used for all four cells.
            var format = new HtmlTabFieldFormat(UseID.False, "", DisplayStyle.block, HtmlStyle.table, HtmlValign.top, Alignment.left, -1, false, "", -1);
            var table = new HtmlTabField[2, 2];
            for (int r = 0; r < 2; r++) for (int c = 0; c < 2; c++) table[r, c] = new HtmlTabField("r" + r + "c" + c, format);
            // The null marker stands for a cell covered by a span, so no td is written for it.
            table[1, 1].value = Constants.HTML_Table_Null;   // covered by a span: no cell
            // The markup is lowercased so that tag counts match regardless of case.
            string html = HTMLWriter.Table(table, 0, 2, 100, true).ToString().ToLowerInvariant();
            Assert.Equal(2, CountOf(html, "<tr"));
            // Four cells minus the one marked null leaves three td openings, each one closed.
            Assert.Equal(3, CountOf(html, "<td"));
            Assert.Equal(CountOf(html, "<td"), CountOf(html, "</td>"));
            Assert.Contains("r1c0", html);

            // The first page is current. The second has its own link and ID but is not current.
            var pages = new List<HTMLTabPage> { new HTMLTabPage { Name = "One", Current = true }, new HTMLTabPage { Name = "Two", Link = "two.html", ID = "T2" } };
            string tabs = HTMLWriter.TabControl(pages).ToString();
            Assert.Contains("<li class='current'><a href='#'>One</a></li>", tabs);
            // A page that is not current gets class 'empty', and its ID attribute comes before the
            // class.
            Assert.Contains("<li ID='T2' class='empty'><a href='two.html'>Two</a></li>", tabs);

            // One toggle link per header cell, each closed, and no stray </script>.
            string div = HTMLWriter.DivBlock(new HTMLDivBlock { BasicID = "7", TextHeaderLinkZeile = "Head", HTMLContent = "<b>x</b>", IsOpen = true }).ToString();
            // Both counts are two, so each opened anchor is closed.
            Assert.Equal(2, CountOf(div, "<a "));
            Assert.Equal(2, CountOf(div, "</a>"));
            Assert.DoesNotContain("</script>", div);
            // IsOpen = true shows up as display: block on the div whose id is ID_ plus BasicID.
            Assert.Contains("<div id='ID_7' style='display: block'>", div);
        }

        /// <summary>
        /// Counts ordinal matches, overlapping ones included, because each search restarts at i +
        /// 1. "aa" is found twice in "aaa", and no match gives 0.
        /// </summary>
        private static int CountOf(string s, string what)
        {
            int n = 0;
            for (int i = s.IndexOf(what, StringComparison.Ordinal); i >= 0; i = s.IndexOf(what, i + 1, StringComparison.Ordinal)) n++;
            return n;
        }

        [Fact]
        public void FleetXmlFromTwoEcuFiles_ValidatesAgainstWrittenSchemas_TemplateRelinked()
        {
            WithExportFolder((t, manager, worker) =>
            {
                // Two DIWA.5 readouts and one E200 readout, all with k = 1 and three different
                // serials.
                var files = new List<string> { EcuFile(t, "a.ecu", "SN1", 1), EcuFile(t, "b.ecu", "SN2", 2), EcuFile(t, "c.ecu", "SN3", 3, 1, true) };

                string xlsx = manager.ExportFleetData(files, "Operator", "Fleet", "Author", worker,
                    true, true, true, true, true, true, true, true, true, true, true, false, new List<int> { 3, 7 }, false, false);

                string fleet = Path.Combine(t.File("Office"), "Fleet");
                // The returned path is the workbook placed in Office/Fleet, not the XML.
                Assert.Equal(Path.Combine(fleet, "Default Fleet Report 1_8.xlsx"), xlsx);
                string xml = Path.Combine(fleet, "ServiceFleetData.xml");
                var schemas = new XmlSchemaSet();
                // Each XSD the export wrote next to the XML is loaded. A null target namespace
                // lets each file use its own.
                foreach (string xsd in Directory.GetFiles(Path.Combine(fleet, "Resources", "XSD"), "*.xsd"))
                    schemas.Add(null, xsd);
                var errors = new List<string>();
                XDocument doc = XDocument.Load(xml);
                // With a callback, Validate reports every problem instead of throwing on the first
                // one, so all messages are collected.
                doc.Validate(schemas, (s, e) => errors.Add(e.Message));
                Assert.Empty(errors);
                XNamespace f = "http://diagnostics.example/ZenririxFleetReporting";
                // Serials are sorted before comparing, so the order of Vehicle elements does not
                // matter.
                Assert.Equal(new[] { "SN1", "SN2", "SN3" }, doc.Root.Elements(f + "Vehicle").Select(v => v.Element(f + "ECUSerial").Value.Trim()).OrderBy(s => s));
                // The E200 unit carries its runtime block; operating time 3,600,000 x 100 ms.
                XNamespace e2 = "http://diagnostics.example/ZenririxRuntimeData_E200";
                // The E200 value 3,600,000 written at byte 2 comes out with three decimals.
                Assert.Equal("3600000.000", doc.Descendants(e2 + "OperatingTime").Single().Value);
                Assert.Equal("Operator", doc.Root.Element(f + "FleetInformation").Element(f + "Operator").Value);

                // The template's web/XML connection points at the export.
                using (Package p = Package.Open(xlsx, FileMode.Open, FileAccess.Read))
                {
                    // The xlsx is an OPC package. Its connections part holds the workbook's data
                    // connection.
                    XDocument conn = XDocument.Load(p.GetPart(new Uri("/xl/connections.xml", UriKind.Relative)).GetStream());
                    XNamespace m = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                    // The url must be exactly the absolute path of the XML just written.
                    Assert.Equal(xml, (string)conn.Descendants(m + "webPr").Single().Attribute("url"));
                }
            });
        }

        [Fact]
        public void EmptyFileListAndCancel_WriteNoVehicle()
        {
            WithExportFolder((t, manager, worker) =>
            {
                string xml = Path.Combine(t.File("Office"), "Fleet", "ServiceFleetData.xml");
                // Even with no files, a workbook path comes back and the XML is still written,
                // just without a Vehicle element.
                Assert.NotEqual("", manager.ExportFleetData(new List<string>(), "", "", "", worker, false, false, false, false, false, false, false, false, false, false, false, false, null, false, false));
                Assert.DoesNotContain(XDocument.Load(xml).Root.Elements(), e => e.Name.LocalName == "Vehicle");

                // The worker never runs, so CancelAsync only sets CancellationPending. The export
                // therefore sees cancellation already pending at its first check.
                worker.CancelAsync();
                string result = manager.ExportFleetData(new List<string> { EcuFile(t, "a.ecu", "SN1", 1) }, "", "", "", worker,
                    false, false, false, false, false, false, false, false, false, false, false, false, null, false, false);
                Assert.Equal("", result);   // "Cancle" from the writer: no workbook path
                // A plain text search that finds Vehicle closing tags under any namespace prefix.
                Assert.DoesNotContain("Vehicle>", File.ReadAllText(xml));
            });
        }

        [Fact]
        public void DeltaExport_TwoReadoutsPerSerial_DIWA5AndE310_EndsAndExportsEachDelta()
        {
            WithExportFolder((t, manager, worker) =>
            {
                // For each serial, an older readout (k = 1, day 1) and a newer one (k = 2, day 2).
                // SN1 is DIWA.5 and SN2 is DIWA.3 E310.
                var files = new List<string> { EcuFile(t, "old.ecu", "SN1", 1, 1), EcuFile(t, "new.ecu", "SN1", 2, 2),
                    EcuFile(t, "old310.ecu", "SN2", 1, 1, e310: true), EcuFile(t, "new310.ecu", "SN2", 2, 2, e310: true) };
                string deltaPath = t.File("Delta");
                Directory.CreateDirectory(deltaPath);

                // All deltas with zero thresholds: this never ended while a readout could be its own partner.
                var run = System.Threading.Tasks.Task.Run(() => manager.ExportFleetDeltaData(files, "", "", "", worker,
                    false, false, false, false, false, false, false, false, false, false, false, false, null,
                    false, false, true, 0, true, 0, true, 0, false, deltaPath));
                Assert.True(run.Wait(TimeSpan.FromMinutes(2)));

                // The delta export also returns the workbook path.
                Assert.EndsWith(".xlsx", run.Result);
                // One delta (new minus old) per serial, the E310's too, each exported as a vehicle of the fleet file.
                string[] deltas = Directory.GetFiles(deltaPath, "*.ecu", SearchOption.AllDirectories);
                // Names follow DeltaFile_<serial>[0].ecu. They are sorted because directory order
                // is not fixed.
                Assert.Equal(new[] { "DeltaFile_SN1[0].ecu", "DeltaFile_SN2[0].ecu" }, deltas.Select(Path.GetFileName).OrderBy(n => n));
                XDocument doc = XDocument.Load(Path.Combine(t.File("Office"), "Fleet", "ServiceFleetData.xml"));
                Assert.Equal(2, doc.Root.Elements().Count(e => e.Name.LocalName == "Vehicle"));

                // The CSV twin walks the same partners: one data row per delta, the E310's (SN2) among them.
                var csv = System.Threading.Tasks.Task.Run(() => manager.ExportFleetDeltaDataCSV(files, "", "", "", worker,
                    false, false, false, false, false, false, false, false, false, false, false, false, null,
                    false, false, true, 0, true, 0, true, 0, false, deltaPath));
                Assert.True(csv.Wait(TimeSpan.FromMinutes(2)));
                // The header line is skipped and blank lines are dropped. Column 10 holds the
                // serial, as in the plain CSV test.
                Assert.Equal(new[] { "SN1", "SN2" }, File.ReadAllLines(csv.Result).Skip(1).Where(l => l.Trim() != "").Select(l => l.Split(';')[10]).OrderBy(s => s));
            });
        }

        [Theory]
        [InlineData(nameof(ExcelExportManager.ExportFleetDeltaData))]
        [InlineData(nameof(ExcelExportManager.ExportFleetDeltaDataCSV))]
        public void DeltaExport_NewestReadoutNoLongerMatching_ChainGoesOnToTheOlderPair(string export)
        {
            WithExportFolder((t, manager, worker) =>
            {
                // Three readouts of SN1 with k = 1, 2 and 3 on successive days.
                var files = new List<string> { EcuFile(t, "old.ecu", "SN1", 1, 1), EcuFile(t, "mid.ecu", "SN1", 2, 2), EcuFile(t, "new.ecu", "SN1", 3, 3) };
                string deltaPath = t.File("Delta");
                Directory.CreateDirectory(deltaPath);
                // Between the first read and the chaining the newest readout changes: no ECU in it matches its recorded hours.
                worker.ProgressChanged += (s, e) => { if (e.ProgressPercentage == 7) EcuFile(t, "new.ecu", "SN1", 3, 4); };

                // Both exports are invoked by name through reflection with the same arguments.
                // Only the first delta kind is switched on, with threshold 0.
                var run = System.Threading.Tasks.Task.Run(() => typeof(ExcelExportManager).GetMethod(export).Invoke(manager, new object[] { files, "", "", "", worker,
                    false, false, false, false, false, false, false, false, false, false, false, false, null,
                    false, false, true, 0, false, 0, false, 0, false, deltaPath }));
                Assert.True(run.Wait(TimeSpan.FromMinutes(2)));
                // Exactly one delta file is left for SN1, from the older pair.
                Assert.Equal(new[] { "DeltaFile_SN1[0].ecu" }, Directory.GetFiles(deltaPath, "*.ecu", SearchOption.AllDirectories).Select(Path.GetFileName));
            });
        }

        [Fact]
        public void EolElementName_EmptyAfterSanitising_IsEmpty()
        {
            // An empty name, and a name made only of characters that sanitising removes, both come
            // back empty.
            Assert.Equal("", ExcelExportHelpers.CreateEOLElementBasicName(""));
            Assert.Equal("", ExcelExportHelpers.CreateEOLElementBasicName("°#"));
        }

        [Fact]
        public void RuntimeElementNames_TrailingSemicolon_KeepsTheOtherLabels()
        {
            // ID 26 = 0x001A gives the prefix Id_001Ah. "low;high;" splits into three labels, the
            // last one empty, which yields "Id_001Ah__km" with a double underscore.
            Assert.Equal(new[] { "Id_001Ah_low_km", "Id_001Ah_high_km", "Id_001Ah__km" },
                ExcelExportHelpers.GetRuntimeElementsXSDName(26, "km", null, "low;high;", null));
        }

        [Fact]
        public void RuntimeFieldWriters_BothOverloadsWriteTheSameWellFormedXml()
        {
            using (var t = new TempFolder())
            {
                // 32 labels, c0 to c31, one for each of the 32 rows of field 169 (0xA9 = Id00A9).
                string labels = string.Join(";", Enumerable.Range(0, 32).Select(i => "c" + i));
                string lang = t.Write("bd.xml", "<ZenririxDiagnosticToolsLanguage><BDDataSection Name='BDdata'>"
                    + "<BDKey Name='Id00A9'><X>Rejections</X><LabelFieldX>" + labels + "</LabelFieldX><UnitX>ms</UnitX></BDKey>"
                    + "<BDKey Name='Id03E7'><L>Oil</L><LabelFieldX>total</LabelFieldX><UnitX>h</UnitX></BDKey></BDDataSection></ZenririxDiagnosticToolsLanguage>");
                var manager = new ExcelExportManager();
                // The private field is set by reflection, so the manager takes its labels and
                // units from this small language file.
                typeof(ExcelExportManager).GetField("xmlTextaccessBDaxels", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, new VALLAREX.BasicApplicationLayer.IO.XML.XMLReader(lang));
                var fields = new[]
                {
                    new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField { ID = 169, DataIsValid = true, Values = new long[32, 2] },
                    // An ID the report table does not know keeps the name it came with.
                    new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField { ID = 999, xNum = 1, yNum = 1, FieldName = "Oil & <gear>", DataIsValid = true, Values = new long[1, 1] },
                };
                foreach (var field in fields)
                {
                    var sb = new System.Text.StringBuilder();
                    // Overloads are chosen by exact parameter types: first the StringBuilder
                    // writer, then the StreamWriter one.
                    typeof(ExcelExportManager).GetMethod("CreateRuntimeField", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { field.GetType(), sb.GetType() }, null).Invoke(manager, new object[] { field, sb });
                    // The using block closes the writer, so the file is flushed before it is read
                    // back.
                    using (var writer = new StreamWriter(t.File("out.xml")))
                        typeof(ExcelExportManager).GetMethod("CreateRuntimeField", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { field.GetType(), writer.GetType() }, null).Invoke(manager, new object[] { field, writer });
                    // Both overloads must produce the same text, character for character.
                    Assert.Equal(sb.ToString(), File.ReadAllText(t.File("out.xml")));
                    // The output is wrapped in <r> because it can hold several top-level elements.
                    // Parse throws if it is not well formed.
                    XElement root = XElement.Parse("<r>" + sb + "</r>");
                    // The name element is Id plus the four-digit hex ID plus _Name. It is compared
                    // with FieldName as it stands after both writes.
                    Assert.Equal(field.FieldName, root.Descendants("Id" + field.ID.ToString("X4") + "_Name").First().Value.Trim());
                }
            }
        }

        [Fact]
        public void CsvExport_OneRowPerEcuWithTheHeadersColumnCount()
        {
            WithExportFolder((t, manager, worker) =>
            {
                // Two DIWA.5 readouts and one E200 readout, one serial each.
                var files = new List<string> { EcuFile(t, "a.ecu", "SN1", 1), EcuFile(t, "b.ecu", "SN2", 2), EcuFile(t, "c.ecu", "SN3", 3, 1, true) };

                // The E200 unit has neither runtime fields nor a dataset: its row keeps those columns empty.
                string csv = manager.ExportFleetDataCSV(files, "", "", "", worker,
                    false, true, true, true, true, false, true, false, false, false, false, true, new List<int> { 3 }, false, false);

                // After blank lines are dropped, one header line and three data rows remain.
                string[] lines = File.ReadAllLines(csv).Where(l => l.Trim() != "").ToArray();
                Assert.Equal(4, lines.Length);
                int columns = lines[0].Split(';').Length;
                // Every data row must split into the same number of ';' columns as the header.
                Assert.All(lines.Skip(1), l => Assert.Equal(columns, l.Split(';').Length));
                // Column 10 is the serial, trimmed and sorted before comparison.
                Assert.Equal(new[] { "SN1", "SN2", "SN3" }, lines.Skip(1).Select(l => l.Split(';')[10].Trim()).OrderBy(s => s));
            });
        }

        [Fact]
        public void PdiForm_WrittenAndReadBack()
        {
            // Each claim goes to a new PDIclaim_*.xml file in the user's documents folder, so a second claim keeps the first.
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // A GUID in "N" format makes the number unique, so only this run's claims are matched
            // and later deleted.
            string number = "G-" + Guid.NewGuid().ToString("N");
            // Reads each PDIclaim_*.xml in full and keeps only those that contain this number.
            Func<string[]> made = () => Directory.GetFiles(docs, "PDIclaim_*.xml").Where(f => File.ReadAllText(f).Contains(number)).ToArray();
            try
            {
                var form = new PDIFormular { GetriebeNummer = number, Kunde = "Fleet & Co", MotorLeistung = "220 kW" };
                Assert.True(new PDIManager().GetPDIXMLdocument(form));
                // Saving the same form a second time must add a second file.
                Assert.True(new PDIManager().GetPDIXMLdocument(form));
                Assert.Equal(2, made().Length);
                // The first claim is read back with XmlSerializer. The & in the customer name has
                // to survive the round trip.
                var back = (PDIFormular)new System.Xml.Serialization.XmlSerializer(typeof(PDIFormular)).Deserialize(new StringReader(File.ReadAllText(made()[0])));
                Assert.Equal(number, back.GetriebeNummer);
                Assert.Equal("Fleet & Co", back.Kunde);
                Assert.Equal("220 kW", back.MotorLeistung);
            }
            finally
            {
                // Removes every claim this test wrote, even when an assertion failed.
                foreach (string f in made()) File.Delete(f);
            }
        }
    }
}
