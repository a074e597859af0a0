using System;
using System.Linq;
using System.Text;

namespace VALLAREX.Tests.Reports
{
    /// <summary>Hand-made ECU read-outs (INI text) as the ECU file parsers read them.</summary>
    static class EcuFiles
    {
        /// <summary>One Intel HEX record: length, address, type, data, checksum.</summary>
        public static string Record(int address, string type, string dataHex)
        {
            byte[] bytes = Enumerable.Range(0, dataHex.Length / 2).Select(i => Convert.ToByte(dataHex.Substring(i * 2, 2), 16)).ToArray();
            int sum = bytes.Length + (address >> 8) + (address & 0xFF) + Convert.ToInt32(type, 16) + bytes.Sum(b => b);
            return ":" + bytes.Length.ToString("X2") + address.ToString("X4") + type + dataHex + ((-sum) & 0xFF).ToString("X2");
        }

        /// <summary>Data records of 16 bytes from offset 0.</summary>
        public static string[] Records(string hex)
        {
            return Enumerable.Range(0, (hex.Length + 31) / 32).Select(i => Record(i * 16, "00", hex.Substring(i * 32, Math.Min(32, hex.Length - i * 32)))).ToArray();
        }

        static string Le(long v) => string.Concat(BitConverter.GetBytes((uint)v).Select(b => b.ToString("X2")));

        /// <summary>
        /// Runtime block of 32-bit words: table 0 (key data: runtime version 7 = 7 × 65535,
        /// axle correction 500, then the given index/value pairs), table 64 (40 sump temperature
        /// classes of 5 °C, counts given) and table 80. A header word is Y (rows), X (columns), as the creators write it,
        /// table ID, 0.
        /// </summary>
        public static string RuntimeWithKeyData(long[] keyIndexAndValue, params int[] classAndCount)
        {
            var sb = new StringBuilder(Le(7 * 65535) + Le(0) + "013E0000");
            long[] t0 = new long[62]; t0[0] = 7; t0[1] = 500;
            for (int i = 0; i < keyIndexAndValue.Length; i += 2) t0[keyIndexAndValue[i] - 2] = keyIndexAndValue[i + 1];
            foreach (long v in t0) sb.Append(Le(v));
            sb.Append("01284000");
            long[] sump = new long[40];
            for (int i = 0; i < classAndCount.Length; i += 2) sump[classAndCount[i]] = classAndCount[i + 1];
            foreach (long v in sump) sb.Append(Le(v));
            // Table 80 (4 x 1): distance counts, from which the parser derives the SORT speed.
            return sb.Append("01045000" + Le(36000) + Le(0) + Le(0) + Le(0)).ToString();
        }

        public static string Runtime(params int[] classAndCount) => RuntimeWithKeyData(new long[0], classAndCount);

        /// <summary>
        /// E200 runtime block: 384 bytes of fixed-place fields, all zero but the oil-temperature
        /// time field 37 (4 bytes little-endian at byte 142).
        /// </summary>
        public static string E200Runtime(long field37) => new string('0', 284) + Le(field37) + new string('0', 768 - 292);

        /// <summary>Service record stream: 0C 01, then 0A group field text per item, FF.</summary>
        public static string ServiceRecord(params string[] groupFieldText)
        {
            var sb = new StringBuilder("0C01");
            for (int i = 0; i < groupFieldText.Length; i += 3)
                sb.Append("0A" + groupFieldText[i] + groupFieldText[i + 1] + string.Concat(groupFieldText[i + 2].Select(c => ((int)c).ToString("X2"))));
            return sb.Append("FF").ToString();
        }

        static string Block(string name, string hex)
        {
            string[] r = Records(hex);
            return "[" + name + "]\r\n" + string.Concat(r.Select((l, i) => (i + 1).ToString("D5") + "=" + l + "\r\n"));
        }

        static string Header(string theObject, string hardware, string extra) =>
            "[ALADIN]\r\nTheObject=" + theObject + "\r\nTheHardware=" + hardware + "\r\nTheSoftware=SW- 1.2.3.4\r\nTheDataset=DS1\r\n" +
            "TheUser=tester\r\nTheDate=2024-01-31\r\nTheTime=12:00:00\r\n" + extra +
            "[IdentMem]\r\nIdent8C=[\"SN1\"]\r\n[EventMem]\r\nEventAnz=0\r\n";

        /// <summary>
        /// A read-out of the family ("DIWA6", "DIWA5", "DIWA5H", "E310", "E200") with the runtime
        /// block and, for the DIWA5/5H/E310 families, the service record in DataBlock4 and the
        /// adaption block DataBlock7.
        /// </summary>
        public static string ReadOut(string family, string runtimeHex, string serviceHex = null, string extra = "", string adaptionHex = null)
        {
            switch (family)
            {
                case "DIWA6":
                    // UDS: one [FRAM] image (extended address 0x0040 → 0x400000) and its block index.
                    return Header("DIWA.5", "E300", "FormatType=3\r\n" + extra) +
                           "[FRAM]\r\n" + Record(0, "04", "0040") + "\r\n" + string.Join("\r\n", Records(runtimeHex)) + "\r\n:00000001FF\r\n" +
                           "[DataBlocks]\r\nBlock3=400000, " + (runtimeHex.Length / 2).ToString("X") + "\r\n";
                case "E200":
                    return Header("DIWA.3", "E200", extra) + (runtimeHex == null ? "" : Block("E200BDS", runtimeHex));
                default:
                    string text = Header(family == "E310" ? "DIWA.3" : family == "DIWA5H" ? "DIWA.5H" : "DIWA.5", family == "E310" ? "E310" : "E300", extra);
                    if (runtimeHex != null) text += Block("DataBlock3", runtimeHex);
                    if (serviceHex != null) text += Block("DataBlock4", serviceHex);
                    if (adaptionHex != null) text += Block("DataBlock7", adaptionHex);
                    return text;
            }
        }
    }
}
