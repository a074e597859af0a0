/*
 * Exercises the diagnostic file managers on temporary files: flash containers, BDS runtime dumps,
 * GPS INI and NMEA files, Intel HEX creation, DTC header parsing, the dataset lookup table and VDD
 * files. Each test builds its input in a TempFolder, runs the manager, and checks both the decoded
 * values and the invalid, null or empty result for missing, damaged or foreign input. Tests that
 * touch shared state first save the old values. That shared state is the AppSettings path settings
 * or the program-data VDD folder. The tests restore those values in finally blocks or through
 * HostFiles, so later tests see the original paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Zip;
using VALLAREX.DiagnosticLayer.AFCfile;
using VALLAREX.DiagnosticLayer.BDSFile;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.GPSFile;
using VALLAREX.DiagnosticLayer.IntelHexFormat;
using VALLAREX.DiagnosticLayer.UDS.EventHeaderFileUDS;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.ZuordTabX;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;

namespace VALLAREX.Tests.DiagnosticFiles
{
    /// <summary>Files in, data out.</summary>
    public class FileJobTests
    {
        [Fact]
        public void FlashContainer_RoundTrip_WritesPartsOnce_RejectsWrongZipAndEscapingNames()
        {
            // These four folders live in the shared settings singleton. Their current values are
            // copied so the finally block can put them back even when an assertion throws.
            var sets = AppSettings.Instance.AllSettings.PathsAndFilesSets;
            string[] kept = { sets.PathDataSet, sets.PathSoftware, sets.PathLoader, sets.PathFlashContainer };
            using (var tmp = new TempFolder())
            {
                try
                {
                    // Each part type is redirected to its own fresh subfolder of the temp folder,
                    // so extraction writes only below it.
                    sets.PathDataSet = Directory.CreateDirectory(tmp.File("ds")).FullName;
                    sets.PathSoftware = Directory.CreateDirectory(tmp.File("sw")).FullName;
                    sets.PathLoader = Directory.CreateDirectory(tmp.File("ld")).FullName;
                    sets.PathFlashContainer = Directory.CreateDirectory(tmp.File("fc")).FullName;
                    // The data-set content holds two records separated by '|'. The extraction
                    // check below expects them written as two lines joined by Environment.NewLine.
                    var data = new AFCfileContainer
                    {
                        DataSetName = "ds.hex", DataSetHEXContent = ":0100000001FE|:00000001FF",
                        SoftwareName = "sw.hex", SoftwareHEXContent = ":00000001FF",
                        LoaderName = "ld.hex", LoaderHEXContent = ":00000001FF"
                    };
                    string afc = tmp.File("x.afc");
                    Assert.True(new AFCfileManager().CreateAFCFile(afc, data, false));

                    // A file is pre-written at the software target. Because it still reads 'kept'
                    // after extraction, an existing part file is left as it was.
                    File.WriteAllText(tmp.File("sw/sw.hex"), "kept");
                    AFCfileContainer back = new AFCfileManager().ExtractAFCFile(afc);
                    Assert.NotNull(back);
                    Assert.Equal(Path.Combine(sets.PathDataSet, "ds.hex"), back.DataSetFullFileName);
                    Assert.Equal(":0100000001FE" + Environment.NewLine + ":00000001FF", File.ReadAllText(back.DataSetFullFileName));
                    Assert.Equal("kept", File.ReadAllText(back.SoftwareFullFileName));
                    // Extraction also places a copy of the container in the flash-container folder
                    // under its own name.
                    Assert.True(File.Exists(tmp.File("fc/x.afc")));

                    // another password, and a part name leaving its folder
                    VirtualCompress.VirtualToZip(new List<VirtualTextFile> { new VirtualTextFile { Filename = "y.afc", Content = "<x/>" } }, "other", tmp.File("y.afc"));
                    // The zip is built with a different password than the manager uses.
                    // ExtractAFCFile returns null for it instead of throwing.
                    Assert.Null(new AFCfileManager().ExtractAFCFile(tmp.File("y.afc")));
                    // The '../' prefix would resolve one level above the ds folder, into the temp
                    // folder root. Creation still succeeds, but extraction must return null and
                    // write no escaped.hex there.
                    data.DataSetName = "../escaped.hex";
                    Assert.True(new AFCfileManager().CreateAFCFile(tmp.File("z.afc"), data, false));
                    Assert.Null(new AFCfileManager().ExtractAFCFile(tmp.File("z.afc")));
                    Assert.False(File.Exists(tmp.File("escaped.hex")));
                }
                finally
                {
                    // This is restored in finally so a failed assertion does not leave later tests
                    // pointing at a deleted temp folder.
                    sets.PathDataSet = kept[0]; sets.PathSoftware = kept[1]; sets.PathLoader = kept[2]; sets.PathFlashContainer = kept[3];
                }
            }
        }

        /// <summary>242-byte record: key 1 (UL at 2), key 3 (UL at 10), key 67 (UL at 230), key 69 (UL at 238).</summary>
        private static string BdsDump(uint control)
        {
            // 242 bytes hex-encode to 484 characters, which the multi-line test cuts into sixteen
            // pieces. BitConverter writes in machine byte order, which is little-endian on the
            // usual platforms.
            byte[] buf = new byte[242];
            BitConverter.GetBytes(1000u).CopyTo(buf, 2);
            BitConverter.GetBytes(7u).CopyTo(buf, 10);
            BitConverter.GetBytes(5u).CopyTo(buf, 230);
            // The control word is the one value callers vary. With 7, key 67 is valid and key 69
            // is not. With 8, key 3 stays valid but key 4 does not.
            BitConverter.GetBytes(control).CopyTo(buf, 238);
            // BitConverter.ToString gives dash-separated byte pairs. Removing the dashes yields
            // the plain hex text the manager parses.
            return BitConverter.ToString(buf).Replace("-", "");
        }

        [Fact]
        public void BdsDump_FromFileAndFromMultiLineContent_DecodesLittleEndianFields()
        {
            using (var tmp = new TempFolder())
            {
                // The slices are 32 characters (16 bytes) each. The start i*32 runs from 0 to 480,
                // and Math.Min trims the last slice to 484 - 480 = 4 characters, so the whole dump
                // spreads over CRLF-separated lines.
                string lines = string.Join("\r\n", Enumerable.Range(0, 16).Select(i => BdsDump(7).Substring(i * 32, Math.Min(32, 484 - i * 32))));
                string file = tmp.Write("run.bds", lines);
                // The same text goes through both constructors, the path one reading run.bds and
                // the content-plus-name one. Both input routes must therefore decode identically.
                foreach (BDSfileManager manager in new[] { new BDSfileManager(file), new BDSfileManager(lines, "run.bds") })
                {
                    KWP_DIWA3_E200_BDSFile bds = manager.GetBDSData();
                    Assert.True(bds.DataIsValid && bds.RuntimeData.DataIsValid);
                    Assert.Equal(ECUHardwareTyp.E200, bds.HardwareTyp);
                    Assert.Equal(1000, bds.RuntimeData.DataFields[1].Value);
                    Assert.Equal(5, bds.RuntimeData.DataFields[67].Value);
                    Assert.True(bds.RuntimeData.DataFields[67].DataIsValid);
                    // Key 69 sits at the offset where the control word was written. With control 7
                    // it is reported invalid while key 67 is valid.
                    Assert.False(bds.RuntimeData.DataFields[69].DataIsValid);
                }
            }
        }

        [Fact]
        public void BdsDump_ControlWordDiffers_OnlyFirstKeysValid_WrongLengthOrMissingFileInvalid()
        {
            // The control word here is 8 instead of 7. The record as a whole stays valid and key 3
            // is still valid, but key 4 already is not.
            KWP_DIWA3_E200_BDSRuntimeDataField runtime = new BDSfileManager(BdsDump(8), "a.bds").GetBDSData().RuntimeData;
            Assert.True(runtime.DataIsValid);
            Assert.True(runtime.DataFields[3].DataIsValid);
            Assert.False(runtime.DataFields[4].DataIsValid);

            // Dropping the first two hex characters shortens the record by one byte to 241 bytes,
            // and the runtime data is then reported invalid.
            Assert.False(new BDSfileManager(BdsDump(7).Substring(2), "b.bds").GetBDSData().RuntimeData.DataIsValid);
            // A path to a file that does not exist gives invalid runtime data rather than an
            // exception.
            using (var tmp = new TempFolder())
                Assert.False(new BDSfileManager(tmp.File("missing.bds")).GetBDSData().RuntimeData.DataIsValid);
        }

        [Fact]
        public void GpsFile_IniTakesCountedRmc_PlainNmeaTakesRmc_MissingFileInvalid()
        {
            using (var tmp = new TempFolder())
            {
                // COUNT=2 selects RMC2, the south/west sentence, over RMC1. The expected -30/-10
                // coordinates below come from RMC2, not from GGA1 or RMC1.
                string ini = tmp.Write("gps.ini", "[GPS]\r\nGGA1=$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n"
                    + "RMC1=$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A\r\nCOUNT=2\r\n"
                    + "RMC2=$GPRMC,123520,A,3000.000,S,01000.000,W,022.4,084.4,230394,003.1,W*6A\r\n"
                    + "[SmartBoxInfo]\r\nVehicle=Bus 1\r\nVIN=WDB123\r\nVersion=3\r\niAxle=4100\r\nrDyn=512\r\nIMEI=35000\r\nMileage=123456\r\n");
                GPSDataField data = new GPSfileManager(ini).GetGPSData();
                Assert.True(data.DataIsValid && data.GPS.DataIsValid);
                // For 3000.000,S the value is 30° 0' south, giving -30.0. For 01000.000,W it is
                // 10° west, giving -10.0. Both are checked to six places.
                Assert.Equal(-30.0, data.GPS.Latitude, 6);
                Assert.Equal(-10.0, data.GPS.Longitude, 6);
                Assert.True(data.SmartBoxInfo.DataIsValid);
                Assert.Equal("WDB123", data.SmartBoxInfo.VIN);
                Assert.Equal(123456, data.SmartBoxInfo.Mileage);

                // A plain NMEA file with no INI sections still yields coordinates from its RMC
                // sentence.
                string nmea = tmp.Write("gps.txt", "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A\r\n");
                GPScoordinates gps = new GPSfileManager(nmea).GetGPSData().GPS;
                Assert.True(gps.DataIsValid);
                // 4807.038 means 48° plus 7.038'/60, which is 48.1173°, checked to four places.
                // The N direction keeps it positive.
                Assert.Equal(48.1173, gps.Latitude, 4);
                Assert.Equal(GPSLatitudeDirection.N, gps.DirectionOfLatitude);

                // A missing file gives invalid GPS and SmartBoxInfo parts instead of throwing.
                GPSDataField missing = new GPSfileManager(tmp.File("none.ini")).GetGPSData();
                Assert.False(missing.GPS.DataIsValid);
                Assert.False(missing.SmartBoxInfo.DataIsValid);
            }
        }

        [Fact]
        public void IntelHex_RecordsWithChecksums_TooLongForMaxLengthGivesEmpty()
        {
            // Five bytes at 0x100, four per record, give an extended-address record, a 4-byte
            // record at 0x0100, the last byte at 0x0104, then the end-of-file record. The trailing
            // NewLine makes the split end with an empty string.
            string hex = IntelHex.CreateIntelHex("01 02 03 04 05", 0x100, 1000, 4, true, false);
            Assert.Equal(new[] { ":020000040040BA", ":0401000001020304F1", ":0101040005F5", ":00000001FF", "" },
                hex.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            // The checksum is the two's complement of the byte sum: 04+01+00+00+01+02+03+04 =
            // 0x0F, and -0x0F & 0xFF = 0xF1.
            Assert.Equal("F1", IntelHex.CalculateChecksum(":0401000001020304F1", true));
            // This overload with 4 returns an empty string for five bytes, which the test name
            // ties to data too long for the maximum length.
            Assert.Equal("", IntelHex.CreateIntelHex("0102030405", 0x100, 4));
        }

        [Fact]
        public void DtcHeader_SeverityArrayThenPriorityArray_MissingFileEmpty()
        {
            using (var tmp = new TempFolder())
            {
                string h = tmp.Write("dtc.h", "static const DTC_SELFHEALING_SEVERITY dtcTable[] = {\r\n"
                    + "  0x12ABCD, /* 0x010203 - speed sensor */\r\n  DTC_HIDDEN, /* 0x010204 - hidden */\r\n  0x34BEEF, // no comment, skipped\r\n};\r\n"
                    + "static const uint8 dtcPriority[] = {\r\n  0x05, /* 0x010203 - speed sensor */\r\n};\r\n");
                List<OEMDependingEventUDS> list = new EventHeaderFileUDSParser(h).GetUDSventList();
                Assert.Equal(2, list.Count);
                Assert.Equal(0x010203, list[0].ZenririxDTC);
                // The entry 0x12ABCD is split into severity '1', self-healing '2' and OEM DTC
                // 'ABCD'.
                Assert.Equal(new[] { "1", "2", "ABCD" }, new[] { list[0].SevityChar, list[0].SelfHealingChar, list[0].OEMdtc });
                Assert.Equal(5, list[0].OEMprio);
                Assert.Equal(0x010204, list[1].ZenririxDTC);
                // The DTC_HIDDEN entry still yields an event. It has no priority line, so its
                // OEMprio stays 0.
                Assert.Equal(0, list[1].OEMprio);
                // A missing header file yields an empty list, not null or an exception.
                Assert.Empty(new EventHeaderFileUDSParser(tmp.File("none.h")).GetUDSventList());
            }
        }

        [Fact]
        public void DtcHeader_LastEntryWithoutComma_StrayCommentMarkersNoCrash()
        {
            using (var tmp = new TempFolder())
            {
                string h = tmp.Write("dtc.h", "static const DTC_SELFHEALING_SEVERITY dtcTable[] = {\r\n"
                    + "  */ 0x56, /* 0x010205 */\r\n  0x12ABCD /* 0x010203 */\r\n};\r\n"
                    + "static const uint8 dtcPriority[] = {\r\n  0x07 /* 0x010203 */\r\n};\r\n");
                OEMDependingEventUDS ev = Assert.Single(new EventHeaderFileUDSParser(h).GetUDSventList());
                Assert.Equal(0x010203, ev.ZenririxDTC);
                Assert.Equal(7, ev.OEMprio);
            }
        }

        [Fact]
        public void DatasetTable_SavedUserTableIsReadBack_WrongZipGivesEmptyTable()
        {
            var sets = AppSettings.Instance.AllSettings.PathsAndFilesSets;
            // The user lookup-table folder is a shared setting. It is saved here and restored in
            // finally.
            string kept = sets.PathUserPathE200LookUpTable;
            using (var tmp = new TempFolder())
            {
                try
                {
                    sets.PathUserPathE200LookUpTable = tmp.Path;
                    var manager = new ZuordTabXManager();
                    manager.ResetDataCollection();
                    var tab = new ObservableZuordTab();
                    // The labels carry prefixes such as 'Fahrzeug: Bus'. The read-back expects
                    // just 'Bus' and '854', so the prefix does not survive the save and load.
                    tab.entries.Add(new ObservableZuordEntrie { DatensatzSachnummer = "01.0023.12", HalbzeugSachnummer = "HZ-7", SoftwareVersion = "2.1.10", SteuerungSachnummer = "4.5.16", Vehicle = "Fahrzeug: Bus", Motor = "Motor: D1", Getriebebauart = "Getriebe: 854", OEM = "X", OEMSachnummer = "42", DataSource = ZuordTabEntrie.Source.UserData });
                    manager.SetDataSets(tab);
                    // SetDataSets writes Zuord.tabx into the redirected user folder.
                    Assert.True(File.Exists(tmp.File("Zuord.tabx")));

                    // The query 'hz-7 ' differs in case and has a trailing space, yet it still
                    // matches the HZ-7 entry exactly once.
                    ObservableZuordEntrie back = new ZuordTabXManager().GetDataSets("hz-7 ", false).entries.Single();
                    Assert.Equal("01.0023.12", back.DatensatzSachnummer);
                    Assert.Equal("Bus", back.Vehicle);
                    Assert.Equal("854", back.Getriebebauart);

                    // The table is overwritten with a zip under another password. Reading it then
                    // yields no HZ-7 entry instead of an exception.
                    VirtualCompress.VirtualToZip(new List<VirtualTextFile> { new VirtualTextFile { Filename = "Zuord.tabx", Content = "<x/>" } }, "other", tmp.File("Zuord.tabx"));
                    Assert.DoesNotContain(new ZuordTabXManager().GetDataSets().entries, e => e.HalbzeugSachnummer == "HZ-7");
                }
                finally { sets.PathUserPathE200LookUpTable = kept; }
            }
        }

        [Fact]
        public void VddFile_ListedAndRead_BadLineOrUnknownVersionNotOk()
        {
            // A random version name keeps the test files apart from real VDD files in the shared
            // program-data folder.
            string version = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string folder = FileNameMapping.Instance.PathVDDFilesProgramData;
            // HostFiles puts back or deletes everything written here when disposed.
            using (var host = new HostFiles())
            {
                // The comment and blank lines are skipped, leaving two entries. The address is
                // accepted with or without '0x', and the lower-case type 'us' maps to
                // CVariables.US.
                host.Write(Path.Combine(folder, version + ".vdd"), "# test\r\nTM_DIFFERENTIAL_;0x405E10;1;UC\r\n\r\nVEHICLE_WEIGHT_RANGE_[1];405E20;2;us\r\n");
                // The unknown type XX makes this whole file unusable, as the loop below checks.
                host.Write(Path.Combine(folder, version + "bad.vdd"), "TM_DIFFERENTIAL_;0x405E10;1;XX\r\n");
                List<string> versions = new VDDFileManager().GetAvailableSoftwareVersions();
                Assert.Contains(version, versions);
                // Each version may appear only once in the list.
                Assert.Equal(versions.Count, versions.Distinct().Count());

                VDDFileData data = new VDDFileManager().GetVDDData(version, false);
                Assert.True(data.DataIsOK);
                Assert.Equal(2, data.VDDDataList.Count);
                VDDFileEntrie weight = data.VDDDataList[1];
                Assert.Equal("VEHICLE_WEIGHT_RANGE_[1]", weight.VariableName);
                Assert.Equal(0x405E20, weight.VariableStartAdr);
                // ArraySize comes from the third field (2), not from the [1] in the variable name.
                Assert.Equal(2, weight.ArraySize);
                Assert.Equal(CVariables.US, weight.VariablenTyp);

                // The 'bad' version has a file with an unknown type, and the 'none' version has no
                // file. Both must give DataIsOK false and an empty list.
                foreach (string v in new[] { version + "bad", version + "none" })
                {
                    VDDFileData bad = new VDDFileManager().GetVDDData(v, true);
                    Assert.False(bad.DataIsOK);
                    Assert.Empty(bad.VDDDataList);
                }
            }
        }
    }
}
