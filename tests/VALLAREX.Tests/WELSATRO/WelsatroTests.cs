/*
 * Builds ECU read-outs in memory as INI text whose runtime block is a series of Intel HEX records,
 * and a BDS dump as a hex string. These are fed to WELSATROManager either from disk through
 * TempFolder or directly from memory. ReadOut's factor k multiplies the key-data values, so two
 * read-outs with different k give known differences for CalculateDifferences. Some tests reuse one
 * manager across files to check that identification data of one file does not carry over into the
 * next.
 */
using System;
using System.Linq;
using System.Text;
using VALLAREX.WELSATRO;
using Xunit;

namespace VALLAREX.Tests.WELSATRO
{
    /// <summary>Read-out models from hand-made ECU and BDS files, and the differences of two read-outs.</summary>
    public class WelsatroTests
    {
        /// <summary>
        /// Writes the low 32 bits of v as eight hex digits in BitConverter's byte order,
        /// least-significant byte first on little-endian machines; e.g. 400 (0x190) gives 90010000.
        /// </summary>
        static string Le(long v) => string.Concat(BitConverter.GetBytes((uint)v).Select(b => b.ToString("X2")));

        /// <summary>
        /// Wraps data in an Intel HEX data record: byte count, 16-bit address, record type 00, the
        /// data, then a checksum making all bytes sum to zero modulo 256; e.g. bytes summing to
        /// 0x1A5 give (0x100 - 0xA5) &amp; 0xFF = 5B, and the outer mask turns a low byte of 0 into
        /// checksum 00.
        /// </summary>
        static string Record(int address, string data)
        {
            string body = (data.Length / 2).ToString("X2") + address.ToString("X4") + "00" + data;
            int sum = Enumerable.Range(0, body.Length / 2).Sum(i => Convert.ToInt32(body.Substring(i * 2, 2), 16));
            return ":" + body + ((0x100 - (sum & 0xFF)) & 0xFF).ToString("X2");
        }

        /// <summary>
        /// INI read-out with runtime block [DataBlock3] of Intel HEX records: table 0 (key data:
        /// version 7, total time 36,000,000 x k [100 ms], mileage 50,000 x k km) and the count
        /// tables the key figures read (3-5 stops, 7 drive/standstill, 64/65 temperatures, 80 SORT).
        /// </summary>
        static string ReadOut(string theObject, string hardware, long k, int day)
        {
            // SortedDictionary emits the tables in ascending ID order (0, 3, 4, 5, 7, 64, 65, 80),
            // so table 0 comes first in the block.
            var fields = new System.Collections.Generic.SortedDictionary<int, long[]>();
            long[] t0 = fields[0] = new long[48];
            t0[0] = 7 * 65535L; t0[2] = 1; t0[3] = 400; t0[4] = 500; t0[9] = 100 + k;
            t0[11] = 36000000L * k; t0[12] = 50000L * k; t0[22] = 600; t0[28] = 850; t0[45] = 150000L * k;
            foreach (int id in new[] { 3, 4, 5 }) fields[id] = Enumerable.Repeat(10L * k, 10).ToArray();
            fields[7] = Enumerable.Repeat(1500000L * k, 24).ToArray();
            fields[64] = new long[40]; fields[64][18] = 1000 * k;
            fields[65] = new long[40]; fields[65][1] = 1000 * k;
            fields[80] = Enumerable.Repeat(4500000L * k, 4).ToArray();
            var hex = new StringBuilder();
            foreach (var f in fields)
                for (int i = 0; i < f.Value.Length; i++)
                {
                    // Each table gets a four-byte header of rows, columns, ID and 0. Table 0 gets
                    // its header after its first two values, and its column count leaves those two
                    // out (48 - 2 = 46). Every other table gets its header before its first value
                    // and counts every value, e.g. 24 for table 7.
                    if (f.Key != 0 && i == 0 || f.Key == 0 && i == 2)
                        hex.Append("01" + (f.Key == 0 ? f.Value.Length - 2 : f.Value.Length).ToString("X2") + f.Key.ToString("X2") + "00"); // rows, columns, ID, 0
                    hex.Append(Le(f.Value[i]));
                }
            hex.Append("00000000");
            var ini = new StringBuilder("[ALADIN]\r\nVersion=Tests 1.0\r\nTheUser=tester\r\nTheDate=2024-01-" + day.ToString("00")
                + "\r\nTheTime=12:00:00\r\nTheObject=" + theObject + "\r\nTheHardware=" + hardware
                + "\r\nTheSoftware=SW- 1.2.3.4\r\nTheDataset=DS1\r\n\r\n[IdentMem]\r\nIdent8C=[\"SN1\"]\r\n\r\n[EventMem]\r\nEventAnz=0\r\n\r\n[DataBlock3]\r\n");
            string data = hex.ToString();
            // Cuts the hex into 64-character chunks of 32 data bytes per record, with addresses
            // starting at 0x8000 and rising by 32 per line and keys numbered 00001, 00002 and so
            // on; the last chunk may be shorter.
            for (int line = 0, pos = 0; pos < data.Length; line++, pos += 64)
                ini.Append((line + 1).ToString("D5") + "=" + Record(0x8000 + pos / 2, data.Substring(pos, Math.Min(64, data.Length - pos))) + "\r\n");
            return ini.ToString();
        }

        /// <summary>E200 BDS dump: 242 bytes, total time 1000 at byte 2, control word 7.</summary>
        static string Bds()
        {
            // The three 32-bit values land at byte offsets 2, 10 and 238 and every other byte
            // stays zero; the result is uppercase hex with BitConverter.ToString's dashes removed.
            byte[] buf = new byte[242];
            BitConverter.GetBytes(1000u).CopyTo(buf, 2);
            BitConverter.GetBytes(7u).CopyTo(buf, 10);
            BitConverter.GetBytes(7u).CopyTo(buf, 238);
            return BitConverter.ToString(buf).Replace("-", "");
        }

        /// <summary>
        /// Both hardware families are expected to fill E300KeyData, with total time equal to table
        /// 0 value 11 for k = 1.
        /// </summary>
        [Theory]
        [InlineData("DIWA.5", "E300")]
        [InlineData("DIWA.3", "E310")]
        public void GetDataFromFile_EcuFileOfTwoFamilies(string theObject, string hardware)
        {
            using (var tmp = new TempFolder())
            {
                WELSATROObjectsContainer result = new WELSATROManager().GetDataFromFile(tmp.Write("A.ecu", ReadOut(theObject, hardware, 1, 1)));
                RIOobject rio = Assert.Single(result.WELSATROObjectsList);
                Assert.True(rio.Keydata.E300KeyData.DataIsValid);
                Assert.Equal(36000000, rio.Keydata.E300KeyData.TotalTime.RawValue);
                // Filename holds just the name given, not the temp folder path.
                Assert.Equal("A.ecu", rio.Filename);
            }
        }

        [Fact]
        public void GetDataFromFile_BdsFile_AndGetDataFromMemory()
        {
            using (var tmp = new TempFolder())
            {
                // The two numbers after the path reach the E200 key data: 400 comes back as the
                // axis correction value, and the stored total time of 1000 is expected as 10000
                // operating hours.
                RIOobject fromFile = Assert.Single(new WELSATROManager().GetDataFromFile(tmp.Write("run.bds", Bds()), 400, 500).WELSATROObjectsList);
                Assert.True(fromFile.Keydata.E200KeyData.DataIsValid);
                Assert.Equal(400, fromFile.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.RawValue);
                Assert.Equal(10000, fromFile.Keydata.E200KeyData.OperatingHours.RawValue);

                // GetData takes the read-out text directly with a name to record, so no file is
                // written.
                RIOobject fromMemory = Assert.Single(new WELSATROManager().GetData(ReadOut("DIWA.5", "E300", 1, 1), "mem.ecu").WELSATROObjectsList);
                Assert.Equal("mem.ecu", fromMemory.Filename);
            }
        }

        [Fact]
        public void E200AfterE310_TakesNoServiceDataOfTheEarlierFile()
        {
            // One manager reads both read-outs in turn, so the test shows that service data parsed
            // for the E310 file is not left over for the E200 file that follows.
            var manager = new WELSATROManager();
            RIOobject e310 = manager.GetData(VALLAREX.Tests.Reports.EcuFiles.ReadOut("E310", null, VALLAREX.Tests.Reports.EcuFiles.ServiceRecord("03", "31", "ZF-5")), "A.ecu").WELSATROObjectsList[0];
            RIOobject e200 = manager.GetData(VALLAREX.Tests.Analysis.Readouts.IniE200(1), "B.ecu").WELSATROObjectsList[0];
            Assert.Equal("ZF-5", e310.IdentificationData.TransmissionType);
            Assert.Equal(VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, e200.IdentificationData.TransmissionType);
            Assert.True(e200.IdentificationData.DataIsValid);
        }

        [Fact]
        public void CalculateDifferences_OfTwoReadOutsOfOneEcu()
        {
            var manager = new WELSATROManager();
            RIOobject older = manager.GetData(ReadOut("DIWA.5", "E300", 1, 1), "A.ecu").WELSATROObjectsList[0];
            RIOobject newer = manager.GetData(ReadOut("DIWA.5", "E300", 3, 2), "B.ecu").WELSATROObjectsList[0];
            // With k = 1 and k = 3 the differences are 3 x 36,000,000 - 36,000,000 = 72,000,000
            // for total time and 150,000 - 50,000 = 100,000 for mileage.
            RIOobject delta = manager.CalculateDifferences(older, newer);
            Assert.Equal(72000000, delta.Keydata.E300KeyData.TotalTime.RawValue);
            Assert.Equal(100000, delta.Keydata.E300KeyData.TotalMileage.RawValue);
        }
    }
}
