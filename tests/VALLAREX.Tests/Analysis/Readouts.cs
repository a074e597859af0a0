using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>
    /// Hand-made DIWA.5 read-outs: an INI ECU file whose runtime block [DataBlock3] holds Intel HEX
    /// records of the fields (field 0: two values, header, rest; others: header y|x|ID, values;
    /// 4-byte little-endian values; "00000000" ends), read through ECUfileManager as the program does.
    /// </summary>
    internal static class Readouts
    {
        /// <summary>Runtime fields of one unit; k scales every counter, so read-outs k=1 and k=2 differ by one k.</summary>
        public static SortedDictionary<int, long[]> Fields(long k, int version = 7)
        {
            var f = new SortedDictionary<int, long[]>();
            long[] f0 = new long[48];
            f0[0] = version * 65535L; f0[2] = 1; f0[3] = 400; f0[4] = 500; f0[9] = 100 + k;
            f0[11] = 36000000L * k;   // total time [100 ms]: 1000 h per k
            f0[12] = 50000L * k;      // total mileage [km]
            f0[22] = 600;             // drive share 60.0 %
            f0[28] = 850;             // transmission oil 85.0 °C
            f0[45] = 150000L * k;     // fuel [0.1 l]
            f[0] = f0;
            f[3] = Enumerable.Repeat(10L * k, 10).ToArray();      // stops 3 x 10 x 10 per k
            f[4] = Enumerable.Repeat(10L * k, 10).ToArray();
            f[5] = Enumerable.Repeat(10L * k, 10).ToArray();
            f[7] = Enumerable.Repeat(1500000L * k, 24).ToArray(); // drive/standstill classes
            f[64] = new long[40]; f[64][18] = 1000 * k;           // class 18: 87.5 °C
            f[65] = new long[20]; f[65][1] = 1000 * k;            // class 1: 85 °C
            f[80] = new long[6]; for (int i = 0; i < 4; i++) f[80][i] = 4500000L * k; // SORT time 18,000,000 per k
            return f;
        }

        public static string Ini(SortedDictionary<int, long[]> fields, int day = 1, string serial = "SN1")
        {
            var hex = new StringBuilder();
            foreach (var kv in fields)
            {
                long[] v = kv.Value;
                string header = "01" + (kv.Key == 0 ? v.Length - 2 : v.Length).ToString("X2") + kv.Key.ToString("X2") + "00";
                for (int i = 0; i < v.Length; i++)
                {
                    if (kv.Key != 0 && i == 0 || kv.Key == 0 && i == 2) hex.Append(header);
                    hex.Append(Le(v[i]));
                }
            }
            hex.Append("00000000");
            var ini = new StringBuilder();
            ini.AppendLine("[ALADIN]").AppendLine("Version=Tests 1.0").AppendLine("TheUser=tester")
               .AppendLine("TheDate=2024-01-" + day.ToString("00")).AppendLine("TheTime=12:00:00")
               .AppendLine("TheObject=DIWA.5").AppendLine("TheHardware=E300")
               .AppendLine("TheSoftware=SW- 1.2.3.4").AppendLine("TheDataset=DS1").AppendLine();
            ini.AppendLine("[IdentMem]").AppendLine("Ident8C=[\"" + serial + "\"]").AppendLine();
            ini.AppendLine("[EventMem]").AppendLine("EventAnz=0").AppendLine();
            return ini.Append(Section("DataBlock3", hex.ToString())).ToString();
        }

        /// <summary>DIWA.3 E200 read-out: 384-byte [E200BDS] block, only operating time (field 1, byte 2) and output revolutions (field 4, byte 14) set.</summary>
        public static string IniE200(long k, int day = 1)
        {
            string bds = E200Bds(k);
            return "[ALADIN]\nVersion=Tests 1.0\nTheUser=tester\nTheDate=2024-01-" + day.ToString("00") + "\nTheTime=12:00:00\nTheObject=DIWA.3\n"
                + "TheHardware=E200\nTheSoftware=SW- 1.2.3.4\nTheDataset=DS1\n\n[IdentMem]\nIdent8C=[\"SN1\"]\n\n[EventMem]\nEventAnz=0\n\n"
                + "[SmartBoxInfo]\niAxle=500\nrDyn=500\n\n" + Section("E200BDS", bds);
        }

        /// <summary>The 384-byte E200 block of IniE200, as hex.</summary>
        public static string E200Bds(long k)
        {
            string bds = new string('0', 768);
            return bds.Substring(0, 4) + Le(3600000 * k) + bds.Substring(12, 16) + Le(1000000 * k) + bds.Substring(36);
        }

        private static string Section(string name, string data)
        {
            var text = new StringBuilder("[" + name + "]\n");
            for (int line = 0, pos = 0; pos < data.Length; line++, pos += 64)
                text.Append((line + 1).ToString("D5") + "=" + Record(0x8000 + pos / 2, data.Substring(pos, Math.Min(64, data.Length - pos))) + "\n");
            return text.ToString();
        }

        /// <summary>Writes the read-out into the folder and reads it back the way the program opens an ECU file.</summary>
        public static ECUFileData.ECUFileDataUpload.ECU Read(TempFolder dir, string name, string ini)
        {
            ECUFileData data = new ECUfileManager(dir.Write(name, ini)).GetECUData();
            return data.ECUFileDataUploads[0].ECUList[0];
        }

        public static KWP_DIWA5_ECUFile ReadDIWA5(TempFolder dir, string name, long k, int version = 7, int day = 1)
            => (KWP_DIWA5_ECUFile)Read(dir, name, Ini(Fields(k, version), day)).Object;

        private static string Le(long value)
        {
            string h = ((uint)value).ToString("X8");
            return h.Substring(6, 2) + h.Substring(4, 2) + h.Substring(2, 2) + h.Substring(0, 2);
        }

        private static string Record(int address, string data)
        {
            string body = (data.Length / 2).ToString("X2") + address.ToString("X4") + "00" + data;
            int sum = 0;
            for (int i = 0; i < body.Length; i += 2) sum += Convert.ToInt32(body.Substring(i, 2), 16);
            return ":" + body + ((0x100 - (sum & 0xFF)) & 0xFF).ToString("X2");
        }
    }
}
