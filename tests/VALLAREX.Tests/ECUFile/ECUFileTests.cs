/*
 * Tests the reader for ECU upload files. The inputs are header-only INI files of each family, a
 * retarder file, XML and zip containers holding several uploads, and files built by the creator;
 * the tests check which typed object is chosen and the values decoded from its sections. Helpers
 * write content into a TempFolder, read it back through ECUfileManager and take the first ECU of
 * the first upload. Rec builds Intel HEX records with correct checksums so that single parts can
 * then be broken deliberately. Further theories cover little-endian value decoding, the FRAM
 * checks, more than ten events, a zero-length scaling record, DIWA5 runtime tables and Format1
 * data blocks. Broken or unknown input is expected to give null data or an invalid object, not a
 * hang.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Creator = VALLAREX.DiagnosticLayer.ECUFile.Creator;

namespace VALLAREX.Tests.ECUFile
{
    public class ECUFileTests
    {
        /// <summary>
        /// Every test appends its keys to this header. TheDate and TheTime combine into 2024-01-31
        /// 12:34:56, and TheSoftware is read back exactly as written, including the space.
        /// </summary>
        private const string Head = "[ALADIN]\nTheUser=Max\nTheDate=2024-01-31\nTheTime=12:34:56\nTheSoftware=ABC- 1.2.3.4\nTheDataset=DS1\n";

        /// <summary>
        /// The name parameter lets one test read several files from the same temp folder.
        /// </summary>
        private static ECUFileData Read(TempFolder t, string ini, string name = "a.ecu")
        {
            return new ECUfileManager(t.Write(name, ini)).GetECUData();
        }

        /// <summary>
        /// Every file read here produces at least one upload with at least one ECU.
        /// </summary>
        private static ECUFileData.ECUFileDataUpload.ECU First(ECUFileData d)
        {
            return d.ECUFileDataUploads[0].ECUList[0];
        }

        /// <summary>Intel HEX data record (type 00) with its checksum.</summary>
        private static string Rec(string type, int adr, string data)
        {
            // The record starts with the byte count, the 16-bit address (high byte, then low byte)
            // and the record type, followed by the data bytes.
            var b = new List<byte> { (byte)(data.Length / 2), (byte)(adr >> 8), (byte)adr, Convert.ToByte(type, 16) };
            for (int i = 0; i < data.Length; i += 2) b.Add(Convert.ToByte(data.Substring(i, 2), 16));
            // The checksum is the low byte of the negated byte sum. For Rec("00", 0, "01020304")
            // the sum is 04+00+00+00+01+02+03+04 = 0x0E, which gives ":0400000001020304F2";
            // Rec("04", 0, "0040") gives ":020000040040BA".
            return ":" + string.Concat(b.Select(x => x.ToString("X2"))) + ((byte)(-b.Sum(x => x))).ToString("X2");
        }

        // One header-only file per family and format
        [Theory]
        [InlineData("TheObject=DIWA.5\nTheHardware=E300\n", ProjectTyp.DIWA_5, ECUHardwareTyp.E300, typeof(KWP_DIWA5_ECUFile))]
        [InlineData("TheObject=DIWA.5\nTheHardware=E300.1\nFormatType=2\n", ProjectTyp.DIWA_5, ECUHardwareTyp.E300_1, typeof(KWP_DIWA5_ECUFile))]
        [InlineData("TheObject=DIWA.5H\nTheHardware=E300.1\n", ProjectTyp.DIWA_5H, ECUHardwareTyp.E300_1, typeof(KWP_DIWA5H_ECUFile))]
        [InlineData("TheObject=DIWA.5H\nTheHardware=E300.1\nFormatType=2\n", ProjectTyp.DIWA_5H, ECUHardwareTyp.E300_1, typeof(KWP_DIWA5H_ECUFile))]
        [InlineData("TheObject=DIWA.3\nTheHardware=E310\n", ProjectTyp.DIWA_3, ECUHardwareTyp.E310, typeof(KWP_DIWA3_E310_ECUFile))]
        [InlineData("TheObject=DIWA.3\nTheHardware=E310\nFormatType=2\n", ProjectTyp.DIWA_3, ECUHardwareTyp.E310, typeof(KWP_DIWA3_E310_ECUFile))]
        [InlineData("TheObject=DIWA.3\nTheHardware=E200/H4\n", ProjectTyp.DIWA_3_E2, ECUHardwareTyp.E200H4, typeof(KWP_DIWA3_E200_ECUFile))]
        [InlineData("TheObject=VIAB\nFormatType=2\n", ProjectTyp.VIAB, ECUHardwareTyp.Unknown, typeof(KWP_VIAB_ECUFile))]
        [InlineData("TheObject=DIWAhybrid\nFormatType=2\n", ProjectTyp.DIWAhybrid, ECUHardwareTyp.Unknown, typeof(KWP_DIWAhybrid))]
        [InlineData("TheObject=DIWA.5\nTheHardware=E300.2\nFormatType=3\n", ProjectTyp.DIWA_6, ECUHardwareTyp.E300_2, typeof(UDS_DIWA6_ECUFile))]
        public void ReadsEachFamilyFromAHeaderOnlyFile(string keys, ProjectTyp project, ECUHardwareTyp hardware, Type type)
        {
            using (var t = new TempFolder())
            {
                // FormatType=3 with E300.2 yields DIWA_6 and the UDS object even though TheObject
                // says DIWA.5. VIAB and DIWAhybrid have no TheHardware key and get
                // ECUHardwareTyp.Unknown.
                ECUFileData d = Read(t, Head + keys);
                Assert.NotNull(d);
                var e = First(d);
                Assert.True(e.DataIsValid);
                Assert.Equal(project, e.ProjectTyp);
                Assert.Equal(hardware, e.HardwareTyp);
                Assert.IsType(type, e.Object);
                Assert.Equal(new DateTime(2024, 1, 31, 12, 34, 56), d.Date);
                Assert.Equal("ABC- 1.2.3.4", e.Software);
            }
        }

        [Fact]
        public void ReadsARetarderFile()
        {
            using (var t = new TempFolder())
            {
                // The retarder format uses a [WinDia] section with German keys. The upload date
                // comes from Datum and Zeit, and the serial number from Seriennummer in [Ident].
                var e = First(Read(t, "[WinDia]\nVersion=1.0\nBenutzername=Max\nDatum=2024-01-31\nZeit=12:34:56\n[Ident]\nSoftwareversion=SW1\nDatensatz=DS1\nHardwareKennung=RCM123\nSeriennummer=S42\n"));
                Assert.Equal(ProjectTyp.Retarder, e.ProjectTyp);
                Assert.IsType<Retarder_ECUFile>(e.Object);
                Assert.Equal("S42", e.SerialNumber);
                Assert.Equal(new DateTime(2024, 1, 31, 12, 34, 56), e.UploadDate);
            }
        }

        [Theory]
        [InlineData("[ALADIN]\nTheObject=FOO\n")]
        [InlineData("PK\u0003\u0004 not a zip")]
        [InlineData("<ECUFileContainer xmlns=\"ZenririxDiagnosticTools\"><UploadList>")]
        [InlineData(null)]
        public void UnknownOrBrokenFilesGiveNull(string content)
        {
            using (var t = new TempFolder())
            {
                // The four cases are an unknown TheObject, bytes that start with the zip
                // local-file signature but are not an archive, a truncated XML container, and a
                // path that was never written.
                Assert.Null(content == null ? new ECUfileManager(t.File("missing.ecu")).GetECUData() : Read(t, content));
            }
        }

        [Fact]
        public void ReadsAnXmlContainerWithSeveralUploadsAndEcus()
        {
            // The E310 carries one event and runtime key data: total time 36,000,000 x 100 ms, mileage 50,000 km.
            string runtime = string.Concat(Reports.EcuFiles.Records(Reports.EcuFiles.RuntimeWithKeyData(new long[] { 11, 36000000, 12, 50000 })).Select((r, i) => "&#10;" + (i + 1).ToString("D5") + "=" + r));
            // In the ECU template, {0} is the project, {1} the hardware and {2} the body; Head's
            // newlines are encoded the same way.
            string ecu = "<ECU><ProjectTyp>{0}</ProjectTyp><HardwareTyp>{1}</HardwareTyp><ECUFilecontent>" + Head.Replace("\n", "&#10;") + "{2}</ECUFilecontent></ECU>";
            // There are two uploads: a KWP2000 one with the E310 and the E300, and a UDS one with
            // the E300.2.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><ECUFileContainer xmlns=\"ZenririxDiagnosticTools\"><ModifyDate>2024-01-31T12:00:00</ModifyDate>"
                + "<UploadList><CommunicationProtocol>KWP2000</CommunicationProtocol>"
                + string.Format(ecu, "DIWA_3", "E310", "TheObject=DIWA.3&#10;TheHardware=E310&#10;[IdentMem]&#10;Ident8C=[\"SN7\"]&#10;[EventMem]&#10;EventAnz=1&#10;Event1=12,0,0,0,0,1&#10;[DataBlock3]" + runtime)
                + string.Format(ecu, "DIWA_5", "E300", "TheObject=DIWA.5&#10;TheHardware=E300")
                + "</UploadList><UploadList><CommunicationProtocol>UDS</CommunicationProtocol>"
                + string.Format(ecu, "DIWA_5", "E300_2", "TheObject=DIWA.5&#10;TheHardware=E300.2&#10;FormatType=3")
                + "</UploadList></ECUFileContainer>";
            using (var t = new TempFolder())
            {
                ECUFileData d = Read(t, xml, "c.ecu");
                Assert.Equal(2, d.ECUFileDataUploads.Count);
                var kwp = d.ECUFileDataUploads[0].ECUList;
                Assert.IsType<KWP_DIWA3_E310_ECUFile>(kwp[0].Object);
                Assert.Equal("SN7", kwp[0].SerialNumber);
                Assert.Equal(1, kwp[0].NrOfEvents);
                // Mileage 50,000 comes from the runtime key data, not from an INI key.
                Assert.Equal(50000, kwp[0].MileageValue);
                Assert.Equal(36000000.0, kwp[0].OperatingHoursValue);   // the total time key figure, as on the DIWA5 path
                Assert.IsType<KWP_DIWA5_ECUFile>(kwp[1].Object);
                Assert.IsType<UDS_DIWA6_ECUFile>(d.ECUFileDataUploads[1].ECUList[0].Object);
            }
        }

        // Save a container (XML and zip), read it back (file and object)
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WrittenContainerReadsBack(bool compress)
        {
            // The container is built in memory with one E200/H4 ECU whose content is a plain
            // header.
            var container = new ECUFileContainer();
            var upload = new Upload();
            upload.ECUList.Add(new ECU { ProjectTyp = ProjectTyp.DIWA_3_E2, HardwareTyp = ECUHardwareTyp.E200H4, ECUFilecontent = Head + "TheObject=DIWA.3\nTheHardware=E200/H4\n" });
            container.UploadList.Add(upload);
            using (var t = new TempFolder())
            {
                string file = t.File("w.ecu");
                // The compress flag chooses between a zip file and plain XML, and IsZipFormat has
                // to agree with it.
                Assert.True(ECUFileCreator.WriteECUfile(container, file, compress));
                Assert.Equal(compress, Helper.IsZipFormat(file));
                var e = First(new ECUfileManager(file).GetECUData());
                Assert.Equal(ECUHardwareTyp.E200H4, e.HardwareTyp);
                Assert.IsType<KWP_DIWA3_E200_ECUFile>(e.Object);
                // The same container is also read straight from the object, without a file, and
                // gives the same type.
                Assert.IsType<KWP_DIWA3_E200_ECUFile>(First(new ECUfileManager(container).GetECUData()).Object);
            }
        }

        // Typed objects -> multi-ECU file -> read back with dates (header and delta info), E200/H4 and UDS intact
        [Fact]
        public void CreatorFileReadsBackLikeTheOriginals()
        {
            using (var t = new TempFolder())
            {
                // Each object is read from its own Guid-named file so the reads do not overwrite
                // one another; every header carries a DeltaInfo section dated 2023-12-01 08:00:00.
                object Obj(string keys) => First(Read(t, Head + keys + "[DeltaInfo]\nLastUploadDate=2023-12-01\nLastUploadTime=08:00:00\n", Guid.NewGuid() + ".ecu")).Object;
                var creator = new Creator.ECUFileCreator { Filename = t.File("multi.ecu") };
                // Each AppendUpload call becomes one upload in the order of the calls: four KWP
                // objects, then one UDS object.
                creator.AppendUpload(new List<object> { Obj("TheObject=DIWA.5\nTheHardware=E300\n"), Obj("TheObject=DIWA.5H\nTheHardware=E300.1\n"),
                    Obj("TheObject=DIWA.3\nTheHardware=E310\n"), Obj("TheObject=DIWA.3\nTheHardware=E200/H4\n") });
                creator.AppendUpload(new List<object> { Obj("TheObject=DIWA.5\nTheHardware=E300.2\nFormatType=3\n") });
                Assert.True(creator.CreateFile());

                ECUFileData d = new ECUfileManager(creator.Filename).GetECUData();
                var kwp = d.ECUFileDataUploads[0].ECUList;
                Assert.Equal(new[] { typeof(KWP_DIWA5_ECUFile), typeof(KWP_DIWA5H_ECUFile), typeof(KWP_DIWA3_E310_ECUFile), typeof(KWP_DIWA3_E200_ECUFile) }, kwp.Select(x => x.Object.GetType()));
                // UploadDate comes from the header's date and time, not from LastUploadDate in the
                // delta info.
                Assert.All(kwp, x => Assert.Equal(new DateTime(2024, 1, 31, 12, 34, 56), x.UploadDate));
                Assert.Equal(ECUHardwareTyp.E200H4, kwp[3].HardwareTyp);
                var uds = d.ECUFileDataUploads[1];
                Assert.Equal(ComProtocolTyp.UDS, uds.CommunicationProtocol);
                Assert.IsType<UDS_DIWA6_ECUFile>(uds.ECUList[0].Object);
                Assert.Equal(ECUHardwareTyp.E300_2, uds.ECUList[0].HardwareTyp);
                // delta info is read back for DIWA5, DIWA5H and E310 (E200 reads it only from FormatType=2 files, UDS not at all)
                Assert.All(kwp.Take(3), x => Assert.Equal(new DateTime(2023, 12, 1, 8, 0, 0),
                    ((ECUFileDeltaInfo)x.Object.GetType().GetProperty("DeltaData").GetValue(x.Object)).LastUploadDate));
            }
        }

        // Each value type, little-endian, from the variable's offset; values past the dump are left out
        [Theory]
        [InlineData(CVariables.UC, 3, "255 66 255", new[] { 255, 66, 255 })]
        [InlineData(CVariables.SC, 2, "-1 66", new[] { -1, 66 })]
        [InlineData(CVariables.US, 2, "17151 65535", new[] { 17151, 65535 })]
        [InlineData(CVariables.SS, 9, "17151 -1 -1", new[] { 17151, -1, -1 })]
        [InlineData(CVariables.UL, 2, "4294918911", new[] { -48385 })]
        [InlineData(CVariables.SL, 1, "-48385", new[] { -48385 })]
        public void GetValuesDecodesEachType(CVariables type, int count, string text, int[] values)
        {
            // The offset is 0x405E01 - 0x405E00 = 1, so decoding starts at the FF of "00 FF 42 FF
            // FF FF FF" and six bytes remain. For US, FF 42 gives 0x42FF = 17151. For UL, FF 42 FF
            // FF gives 0xFFFF42FF = 4294918911, which valueList holds as the int -48385. SS with
            // count 9 yields only three values.
            ECUValue v = ECUData.GetValues(0x405E01, 0x405E00, count, type, "00FF42FFFFFFFF");
            Assert.Equal(text, v.DataString);
            Assert.Equal(values, v.valueList);
        }

        // Slip: the (content, name) constructor parses UDS content, not the file called name
        [Fact]
        public void UdsFromContentParsesTheContent()
        {
            // The name points to a file that does not exist, so UserText "hello" can only come
            // from parsing the ini text.
            string ini = Head + "TheObject=DIWA.5\nTheHardware=E300.2\nFormatType=3\n[UploadInformation]\nUserText=hello\n";
            var e = First(new ECUfileManager(ini, "not-there.ecu").GetECUData());
            Assert.IsType<UDS_DIWA6_ECUFile>(e.Object);
            Assert.Equal("hello", ((UDS_DIWA6_ECUFile)e.Object).UploadInformationData.UserInformation);
        }

        // FRAM check (Format2): a good section is valid, a bad checksum or a missing end record is not
        [Theory]
        [InlineData("DIWA.5\nTheHardware=E300.1", 0, true)]
        [InlineData("DIWA.5\nTheHardware=E300.1", 1, false)]
        [InlineData("DIWA.5\nTheHardware=E300.1", 2, false)]
        [InlineData("DIWA.3\nTheHardware=E310", 0, true)]
        [InlineData("DIWA.3\nTheHardware=E310", 1, false)]
        public void Format2FramCheck(string obj, int fault, bool valid)
        {
            // This is ":0400000001020304F2". Fault 1 replaces its checksum with 00, and fault 2
            // drops the end record ":00000001FF".
            string data = Rec("00", 0, "01020304");
            if (fault == 1) data = data.Substring(0, data.Length - 2) + "00";
            // The type 04 record sets the upper address 0x0040, so the data record lands at
            // 0x400000, where Block1 declares 4 bytes.
            string fram = "[FRAM]\n" + Rec("04", 0, "0040") + "\n" + data + "\n" + (fault == 2 ? "" : ":00000001FF\n");
            using (var t = new TempFolder())
            {
                object o = First(Read(t, Head + "TheObject=" + obj + "\nFormatType=2\n" + fram + "[DataBlocks]\nBlock1=400000, 4\n")).Object;
                // DIWA5 and E310 objects expose FRAMData on different types, hence the type test.
                FRAMData f = o is KWP_DIWA5_ECUFile d5 ? d5.FRAMData : ((KWP_DIWA3_E310_ECUFile)o).FRAMData;
                Assert.Equal(valid, f.DataIsValid);
            }
        }

        // More than ten events are all read, not turned into error data
        [Theory]
        [InlineData("DIWA.5\nTheHardware=E300")]
        [InlineData("DIWA.3\nTheHardware=E310")]
        [InlineData("DIWA.5H\nTheHardware=E300.1")]
        public void ReadsMoreThanTenEvents(string obj)
        {
            // Writes Event1 to Event11, one more than ten, each with the same values.
            string events = string.Concat(Enumerable.Range(1, 11).Select(i => "Event" + i + "=12,0,0,0,0,1\n"));
            using (var t = new TempFolder())
            {
                Assert.Equal(11, First(Read(t, Head + "TheObject=" + obj + "\n[EventMem]\nEventAnz=11\n" + events)).NrOfEvents);
            }
        }

        // A scaling record of length 0 gives the error result instead of looping forever
        [Theory]
        [InlineData("DIWA.5\nTheHardware=E300", "0,146,1,255")]
        [InlineData("DIWA.5\nTheHardware=E300.1\nFormatType=2", "5A 81 00 92 01 FF")]
        [InlineData("DIWA.5H\nTheHardware=E300.1", "0,146,1,255")]
        [InlineData("DIWA.5H\nTheHardware=E300.1\nFormatType=2", "5A 81 00 92 01 FF")]
        [InlineData("DIWA.3\nTheHardware=E310", "0,146,1,255")]
        [InlineData("DIWA.3\nTheHardware=E310\nFormatType=2", "5A 81 00 92 01 FF")]
        [InlineData("VIAB\nFormatType=2", "5A 81 00 92 01 FF")]
        [InlineData("DIWAhybrid\nFormatType=2", "5A 81 00 92 01 FF")]
        public void ScalingLengthZeroIsCorrupt(string obj, string scaling)
        {
            using (var t = new TempFolder())
            {
                // The read runs on a task with a 30-second limit, so an endless loop fails the
                // test instead of hanging the run. Reflection is needed because each family has
                // its own object type.
                var read = System.Threading.Tasks.Task.Run(() => First(Read(t, Head + "TheObject=" + obj + "\n[IdentMem]\nIdent92=X\nScaling=" + scaling + "\n")).Object);
                Assert.True(read.Wait(TimeSpan.FromSeconds(30)));
                object list = read.Result.GetType().GetProperty("IdentificationDataScalingList").GetValue(read.Result);
                Assert.False((bool)list.GetType().GetProperty("DataIsValid").GetValue(list));
            }
        }

        // Tables 505 to 508 keep the last cell of 178 to 181 as read, before the division by the counts in 176
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Diwa5RawTrackTablesKeepTheReadValues(bool format2)
        {
            // Le gives v as four little-endian bytes in hex, e.g. Le(1) = "01000000".
            string Le(long v) => string.Concat(BitConverter.GetBytes((uint)v).Select(b => b.ToString("X2")));
            string Table(string id, long last) => "0105" + id + "00" + Le(1) + Le(1) + Le(1) + Le(1) + Le(last);
            // Each Table is 4+2+2+5×8 = 48 hex characters, so the dump is 2×8 + 5×48 = 256 hex
            // characters, 128 bytes; Format2 declares it as Block3=400000, 80.
            string hex = Le(7 * 65535) + Le(0) + Table("B0", 1) + Table("B2", 100) + Table("B3", 8) + Table("B4", 6) + Table("B5", 10);
            string ini = format2 ? Head + "TheObject=DIWA.5\nTheHardware=E300.1\nFormatType=2\n[FRAM]\n" + Rec("04", 0, "0040") + "\n"
                    + string.Join("\n", Reports.EcuFiles.Records(hex)) + "\n:00000001FF\n[DataBlocks]\nBlock3=400000, " + (hex.Length / 2).ToString("X") + "\n"
                : Reports.EcuFiles.ReadOut("DIWA5", hex);
            using (var t = new TempFolder())
            {
                var fields = ((KWP_DIWA5_ECUFile)First(Read(t, ini)).Object).RuntimeData.DataFields;
                // Each of 178 to 181 is half the raw last cell written by Table (100→50, 8→4, 6→3,
                // 10→5), while 505 to 508 hold the raw values.
                Assert.Equal(new long[] { 50, 4, 3, 5 }, new[] { 178, 179, 180, 181 }.Select(id => fields[id].Values[4, 0]));
                Assert.Equal(new long[] { 100, 8, 6, 10 }, new[] { 505, 506, 507, 508 }.Select(id => fields[id].Values[4, 0]));
            }
        }

        // FRAM check (UDS): a bad checksum or a missing end record leaves the blocks unread
        [Theory]
        [InlineData(":00000001FF\r\n", ":00000001FF\r\n", true)]
        [InlineData(":020000040040BA", ":020000040040BB", false)]
        [InlineData(":00000001FF\r\n", "", false)]
        public void UdsFramCheck(string from, string to, bool valid)
        {
            string ini = Reports.EcuFiles.ReadOut("DIWA6", Reports.EcuFiles.Runtime()).Replace(from, to);
            using (var t = new TempFolder())
            {
                Assert.Equal(valid, ((UDS_DIWA6_ECUFile)First(Read(t, ini)).Object).RuntimeData.DataIsValid);
            }
        }

        // DIWA5 Format1 data blocks: data-set text from the dump (decimal codes), CAN message check state
        [Theory]
        [InlineData("01", "00", ScourcerState.OK)]
        [InlineData("01", "01", ScourcerState.Warning)]
        [InlineData("00", "01", ScourcerState.Error)]
        public void Diwa5Format1DataSetAndScourcer(string direct, string optional, ScourcerState state)
        {
            // The text is 32 ASCII characters padded with spaces; the assert shows the padding
            // removed on read.
            string info = string.Concat(Encoding.ASCII.GetBytes("DS-INFO".PadRight(32)).Select(b => b.ToString("X2")));
            // 0x46 = 70 data bytes: 38 zero bytes followed by the 32 text bytes, so the text
            // starts at offset 38.
            string block2 = ":46000000" + new string('0', 76) + info + "00";
            // 0x10 = 16 data bytes, with direct at offset 10 and optional at offset 14. Direct set
            // and optional clear gives OK, both set gives Warning, and direct clear with optional
            // set gives Error.
            string block10 = ":10000000" + "6712000000000100" + "0E1F" + direct + "000000" + optional + "00" + "00";
            using (var t = new TempFolder())
            {
                var o = (KWP_DIWA5_ECUFile)First(Read(t, Head + "TheObject=DIWA.5\nTheHardware=E300\n[DataBlock2]\n00001=" + block2 + "\n[DataBlock10]\n00001=" + block10 + "\n")).Object;
                Assert.Equal("DS-INFO", o.DataSetData.DataSetInfo);
                Assert.Equal(state, o.ScourcerData.ScourcerState);
            }
        }
    }
}
