/*
 * Parses a DIWA.5 read-out built by Readouts, passes its fields through
 * RuntimeDataManager.RuntimeUpdateForReport and exports two of them as a workbook. Further tests
 * cover the ID change of field 16, the reordering of field 0x73 and how RuntimeHelpers.FormatUnits
 * labels an open last bin. The first test keeps the read-out and the workbook inside one
 * TempFolder, which the using block disposes.
 */
using System.Collections.Generic;
using System.IO;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using Xunit;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>Runtime histograms decorated for a report and written to a SpreadsheetML workbook.</summary>
    public class RuntimeDataTests
    {
        [Fact]
        public void Readout_fields_are_decorated_and_written_to_a_workbook()
        {
            using (var dir = new TempFolder())
            {
                KWP_DIWA5_ECUFile file = Readouts.ReadDIWA5(dir, "A.ecu", 1);
                var manager = new RuntimeDataManager();

                Dictionary<int, RuntimeDataField> fields = manager.RuntimeUpdateForReport(file.RuntimeData.DataFields);

                // Readouts.Fields gives field 7 twenty-four values, so xNum must come out as 24.
                RuntimeDataField f7 = fields[7];
                Assert.Equal("Drive and standstill classes", f7.GroupName);
                Assert.Equal(RuntimeDataType.Times, f7.zTypes);
                Assert.Equal(24, f7.xNum);
                // The expected value is whatever SecurityManager answers for field 7, not a fixed
                // bool.
                Assert.Equal(new SecurityManager().AccessRuntimeField(7), f7.AccessPermitted);
                Assert.Contains(manager.GetAllRuntimeFieldDefinitions(), d => d.ID == 7);

                string workbook = dir.File("runtime.xml");
                // Only fields 7 and 64 are exported, and their sheet names carry the ID in hex: 64
                // is 0x40, hence Id_40h.
                Assert.True(manager.ExportToExcel(workbook, new Dictionary<int, RuntimeDataField> { { 7, f7 }, { 64, fields[64] } }));
                string text = File.ReadAllText(workbook);
                Assert.Contains("Id_07h", text);
                Assert.Contains("Id_40h", text);
                Assert.Contains("Internal Document!", text);
            }
        }

        [Fact]
        public void Field_16_of_32_rows_becomes_22_and_field_73h_is_reordered()
        {
            var manager = new RuntimeDataManager();
            // A field with ID 16 and 32 rows of 16 columns is expected back with ID 22.
            Assert.Equal(22, manager.RuntimeUpdateForReport(new RuntimeDataField { ID = 16, Values = new long[32, 16] }).ID);

            var values = new long[11, 7];
            // Each value records where it started: 7 comes from [7,0] and 610 from [10,6].
            for (int x = 0; x < 11; x++) for (int y = 0; y < 7; y++) values[x, y] = x + 100 * y;
            RuntimeDataField f73 = manager.RuntimeUpdateForReport(new RuntimeDataField { ID = 0x73, Values = values });

            // stored row by row (x fastest), shown column by column: the 8th value [7,0] lands on [1,0]
            Assert.Equal(7, f73.Values[1, 0]);
            // Value 1 sits at index 1 in x-fastest order and moves to [0,1] when refilled
            // y-fastest over 7 rows. Index 76 (610) maps to [10,6] in both orders.
            Assert.Equal(1, f73.Values[0, 1]);
            Assert.Equal(610, f73.Values[10, 6]);
        }

        [Fact]
        public void Open_last_bin_is_formatted_as_lower_bound()
        {
            // A bound marked #END as the last entry is shown as a lower bound, "200 > Nm". In the
            // second call, an earlier open bin does not change how the last one is labelled.
            Assert.Equal("200 > Nm", RuntimeHelpers.FormatUnits(new[] { "[#END,100]", "[100,200]", "[#END,200]" }, "Nm")[2]);
            Assert.Equal("80 > km/h", RuntimeHelpers.FormatUnits(new[] { "[#END,40]", "[#END,80]" }, "km/h")[1]);
        }
    }
}
