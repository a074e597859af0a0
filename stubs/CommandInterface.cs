// STAND-IN: this file is not part of the original product. It replaces the COM hardware-interface
// driver InterfaceManagerV4Lib.CommandInterface (COM and the interface device do not exist here).
// It simulates one interface with ECUs behind it (CommandInterface.Ecus, reset by ResetEcus):
//   KWP2000  E300.1 at 0x18 (DIWA.5), KWP2000 M300 at 0xEF (VIAB, seen only with ScanM3xxArea),
//   UDS      E300.1 (DIWA.5, UDS ident), ISO 9141 E200 H5 (DIWA.3).
// Each ECU keeps its identification, event memory, data by identifier and memory; requests,
// uploads, downloads and fingerprints are answered from and change that state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace InterfaceManagerV4Lib
{
    public delegate void _ICommandInterfaceEvents_IfmStatusMessageEventHandler([In] int lStatus, [In] string strStatus);
    public delegate void _ICommandInterfaceEvents_IfmTraceMessageEventHandler([In] int lTraceId, [In] string strTrace);

    /// <summary>Stand-in: one simulated ECU behind the interface.</summary>
    public class SimulatedEcu
    {
        public string Protocol;          // KWP2000, UDS_ISO_14229 or ISO_9141 (first token of the connection string)
        public string Type;              // type token of the ECU object string: E300.1, M300, E200H5 ...
        public int Address;              // KWP address (ECU_TESTER=0xNN)
        public bool Responding = true;
        public Dictionary<string, string> Ident = new Dictionary<string, string>();   // KEY -> value, as IfmGetIdent lists them
        public List<string> Events = new List<string>();                           // raw event memory entries (hex)
        public Dictionary<string, string> Data = new Dictionary<string, string>(); // "21 40" / "BA 40" / "22 20 40" -> data bytes
        public Dictionary<int, string> Memory = new Dictionary<int, string>();     // address -> byte
        public bool IsE200 { get { return Type.StartsWith("E200"); } }
        public string ScanVersion { get { return IsE200 ? Type.Substring(4) : Type; } }
    }

    /// <summary>Stand-in of the COM interface driver (see the top of this file).</summary>
    public class CommandInterface
    {
        public static List<SimulatedEcu> Ecus = DefaultEcus();
        public event _ICommandInterfaceEvents_IfmProgressMessageEventHandler IfmProgressMessage;
        public event _ICommandInterfaceEvents_IfmStatusMessageEventHandler IfmStatusMessage;
        public event _ICommandInterfaceEvents_IfmTraceMessageEventHandler IfmTraceMessage;

        class EcuObject { public int Com; public string Type; public List<int> Adr = new List<int>(); public bool Connected; public string[] UploadSids; }
        readonly Dictionary<int, string> coms = new Dictionary<int, string>();
        readonly Dictionary<int, EcuObject> objs = new Dictionary<int, EcuObject>();
        int nextObj = 1000;

        public static void ResetEcus() { Ecus = DefaultEcus(); }

        static SimulatedEcu Ecu(string prot, string type, int adr, string ident, params string[] data)
        {
            var e = new SimulatedEcu { Protocol = prot, Type = type, Address = adr };
            foreach (string kv in ident.Split('|')) e.Ident[kv.Substring(0, kv.IndexOf('='))] = kv.Substring(kv.IndexOf('=') + 1);
            for (int i = 0; i + 1 < data.Length; i += 2) e.Data[data[i]] = data[i + 1];
            return e;
        }

        static List<SimulatedEcu> DefaultEcus()
        {
            string eol = "00 00 00 03 00 00 00 01";   // access block: groups 40 and 41 writable, 40 overwrite-safe
            var kwp = Ecu("KWP2000", "E300.1", 0x18, "OBJECTTYPE=DIWA.5|SERIALNUMBER=0815.4711|SOFTWARE=E300.1-D5.13.3.0|DATASET=E300.1-D5.13.3.0-00795511|HARDWAREID=150.0079550|TIM=00001.A.000042 X|LOADER=L2.1.0|SCSW=S1.0.0|OEMID=1|PRODUCTIONDATE=2019-05-06|INTERFACE=RS232",
                "21 3F", eol, "21 40", "05 10", "BA 40", "0A 10", "BB 40", "00 00", "BC 40", "C8 FA", "21 41", "01", "BA 41", "02", "BB 41", "00", "BC 41", "10");
            kwp.Events.AddRange(new[] { "57 01 00 2A 01 02 00 00 00 00", "57 01 00 31 02 05 00 00 00 00" });
            var uds = Ecu("UDS_ISO_14229", "E300.1", 0, "OBJECTTYPE=DIWA.5|SERIALNUMBER=0815.6000|SOFTWARE=E300.1-D6.2.0.0|DATASET=E300.1-D6.2.0.0-01000011|HARDWAREID=150.0100000|TIM=A12B3C4D|INTERFACE=SMARTCASE",
                "22 1F FF", eol, "22 20 40", "05 10", "22 21 40", "0A 10", "22 22 40", "00 00", "22 23 40", "C8 FA");
            var m300 = Ecu("KWP2000", "M300", 0xEF, "OBJECTTYPE=VIAB|SERIALNUMBER=0815.3000|SOFTWARE=M300-V1.2.0.0|DATASET=M300-V1.2.0.0-00500011|HARDWAREID=150.0050000|INTERFACE=RS232");
            var e200 = Ecu("ISO_9141", "E200H5", 0x2B, "OBJECTTYPE=DIWA.3|SERIALNUMBER=00154.523|SOFTWARE=3.0.4H.20090403H5|DATASET=12345678|HZN=87654321|TIM=00001.C.002010|INTERFACE=UART1");
            e200.Events.AddRange(new[] { "15 01 00 00 00 00 00 00 00 01", "01 02 00 00 00 00 00 00 00 01", "63 01 00 00 00 00 00 00 00 01" });
            return new List<SimulatedEcu> { kwp, m300, uds, e200 };
        }

        static string Key(string s) { return s.Split('|')[0].Trim(); }

        public string IfmGetVersion(string dummy) { return "IFM stand-in version: 1.4.2"; }
        public string IfmGetSmartCaseVersion(string dummy) { return "SmartCase stand-in 2.1.0"; }

        public int IfmCreateCommunicationObject(string conn)
        {
            string p = Key(conn);
            if (p != "KWP2000" && p != "UDS_ISO_14229" && p != "ISO_9141") return -1;
            int id = 0;
            while (coms.ContainsKey(id)) id++;
            if (id > 255) return -1;
            coms[id] = conn;
            return id;
        }

        public int IfmCreateEcuObject(string conn, int comId)
        {
            if (!coms.ContainsKey(comId)) return -1;
            var o = new EcuObject { Com = comId, Type = Key(conn) };
            foreach (string kv in conn.Split('|').Where(k => k.StartsWith("ECU_TESTER=")))
                o.Adr.Add(Convert.ToInt32(kv.Substring(13, 2), 16));
            o.UploadSids = conn.Split('|').Where(k => k.StartsWith("UPLOADSID=")).SelectMany(k => k.Substring(10).Split(',')).ToArray();
            objs[nextObj] = o;
            return nextObj++;
        }

        // ECUs an object reaches: scan objects (E3XX, M3XX, E2XX) every ECU of their family on the
        // bus of their communication object, typed objects the ECU of that type (and KWP address).
        List<SimulatedEcu> Reached(EcuObject o)
        {
            string p = Key(coms[o.Com]);
            return Ecus.Where(e => e.Responding && e.Protocol == p && (o.Adr.Count == 0 || p != "KWP2000" || o.Adr.Contains(e.Address))
                && (o.Type.EndsWith("XX") ? e.Type[0] == o.Type[0] && e.Type[1] == o.Type[1] : e.Type == o.Type)).ToList();
        }

        SimulatedEcu Target(int id) { EcuObject o; return objs.TryGetValue(id, out o) && o.Connected ? Reached(o).FirstOrDefault() : null; }

        public int IfmConnect(int id)
        {
            if (!objs.ContainsKey(id) || !coms.ContainsKey(objs[id].Com)) return -1;
            if (Reached(objs[id]).Count == 0) return -104;
            objs[id].Connected = true;
            IfmStatusMessage?.Invoke(0, "connected " + objs[id].Type);
            return 0;
        }

        public int IfmDisconnect(int id) { if (!objs.ContainsKey(id)) return -1; objs[id].Connected = false; return 0; }
        public int IfmDeleteEcuObject(int id) { return objs.Remove(id) ? 0 : -1; }
        public int IfmDeleteCommunicationObject(int id) { return coms.Remove(id) ? 0 : -1; }

        public int IfmGetIdent(int id, out string ident)
        {
            ident = "";
            if (!objs.ContainsKey(id) || !objs[id].Connected) return -1;
            var r = Reached(objs[id]);
            if (r.Count == 0) return -104;
            if (objs[id].Type.EndsWith("XX"))
                ident = "NOE=" + r.Count + string.Concat(r.Select((e, i) => "|" + i + "_HARDWAREVERSION=" + e.ScanVersion + "|" + i + "_ECU=0x" + e.Address.ToString("X2") + "h"));
            else
                ident = string.Join("|", r[0].Ident.Select(kv => kv.Key + "=" + kv.Value));
            return 0;
        }

        /// <summary>One request (hex bytes, or the ISO 9141 short form "5"); answers from the ECU state.</summary>
        public int IfmSendRequest(int id, string request, out string response)
        {
            response = "";
            if (!objs.ContainsKey(id) || !objs[id].Connected) return -1;
            var e = Target(id);
            if (e == null) return -104;
            string[] b = (request ?? "").Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.PadLeft(2, '0').ToUpper()).ToArray();
            if (b.Length == 0 || b.Any(x => x.Length != 2 || !x.All(Uri.IsHexDigit))) return -2;
            int sid = Convert.ToInt32(b[0], 16), len = sid == 0x22 || sid == 0x2E ? 3 : 2;
            string rest = string.Join(" ", b.Skip(1)), pos = (sid + 0x40).ToString("X2"), nrc = "7F " + b[0] + " ";
            if (sid == 0x05 && e.Protocol == "ISO_9141") { e.Events.Clear(); response = "09"; }
            else if (sid == 0x14) { e.Events.Clear(); response = (pos + " " + rest).Trim(); }
            else if (sid == 0x10 || sid == 0x11) response = pos + " " + (b.Length > 1 ? b[1] : "01");
            else if (sid == 0x18) response = pos + " " + e.Events.Count.ToString("X2") + string.Concat(e.Events.Select(x => " " + x));
            else if ((sid == 0x21 || sid == 0x22 || (sid >= 0xBA && sid <= 0xBC)) && b.Length >= len)
            {
                string k = string.Join(" ", b.Take(len)), d;
                response = e.Data.TryGetValue(k, out d) ? pos + " " + string.Join(" ", b.Skip(1).Take(len - 1)) + " " + d : nrc + "31";
            }
            else if ((sid == 0x3B || sid == 0x2E) && b.Length > len)
            {
                e.Data[(sid == 0x3B ? "21 " : "22 ") + string.Join(" ", b.Skip(1).Take(len - 1))] = string.Join(" ", b.Skip(len));
                response = pos + " " + string.Join(" ", b.Skip(1).Take(len - 1));
            }
            else if ((sid == 0x3D || sid == 0x23) && b.Length >= 5)
            {
                int adr = Convert.ToInt32(b[1] + b[2] + b[3], 16), n = Convert.ToInt32(b[4], 16);
                if (sid == 0x3D && b.Length == 5 + n) for (int i = 0; i < n; i++) e.Memory[adr + i] = b[5 + i];
                response = sid == 0x3D ? (b.Length == 5 + n ? pos + " " + b[1] + " " + b[2] + " " + b[3] : nrc + "13")
                    : pos + string.Concat(Enumerable.Range(adr, n).Select(a => " " + (e.Memory.ContainsKey(a) ? e.Memory[a] : "FF")));
            }
            else response = nrc + (sid == 0x22 || sid == 0x21 || sid == 0x3B || sid == 0x2E || sid == 0x3D || sid == 0x23 ? "13" : "11");
            if (coms[objs[id].Com].Contains("TRACE=1")) IfmTraceMessage?.Invoke(id, "Tx: " + request + " Rx: " + response);
            return 0;
        }

        /// <summary>Event memory as read by the driver: E200 "FC nn" + 10-byte records, else "58 nn" + entries.</summary>
        public int IfmGetEventMemory(int id, out string events)
        {
            events = "";
            var e = Target(id);
            if (e == null) return objs.ContainsKey(id) && objs[id].Connected ? -104 : -1;
            events = (e.IsE200 ? "FC " : "58 ") + e.Events.Count.ToString("X2") + string.Concat(e.Events.Select(x => " " + x));
            return 0;
        }

        /// <summary>Read-out of the ECU as the INI text of an ECU file; [SID] holds the positive replies to the
        /// services of the object's UPLOADSID list ("21_40" -> SID_21_40=61 40 ..).</summary>
        public int IfmUpload(int id, int variant, out string content)
        {
            content = "";
            var e = Target(id);
            if (e == null) return objs.ContainsKey(id) && objs[id].Connected ? -104 : -1;
            for (short p = 0; p <= 100; p += 50) IfmProgressMessage?.Invoke(99, p, "Upload");
            Func<string, string> v = k => e.Ident.ContainsKey(k) ? e.Ident[k] : "";
            var t = new List<string> { "[ALADIN]", "TheObject=" + v("OBJECTTYPE"), "TheDate=" + DateTime.Now.ToString("yyyy-MM-dd"), "TheTime=" + DateTime.Now.ToString("HH:mm:ss"),
                "TheHardware=" + (e.IsE200 ? "E200/" + e.ScanVersion : e.Type), "TheSoftware=" + v("SOFTWARE"), "TheDataset=" + v("DATASET"), "UploadVariant=" + variant };
            bool uds = e.Protocol == "UDS_ISO_14229", viab = v("OBJECTTYPE") == "VIAB";
            if (uds || viab) t.Add("FormatType=" + (uds ? 3 : 2));   // the VIAB reader parses only its format 2
            t.AddRange(new[] { "[IdentMem]", "Ident8C=[\"" + v("SERIALNUMBER") + "\"]", uds ? "[EventMemChronical]" : "[EventMem]", "EventAnz=" + e.Events.Count });
            // entries in the form the ECU file reader takes: E200 and VIAB hex bytes, UDS the DTC (Event0..),
            // the other KWP ECUs decimal fields separated by commas
            t.AddRange(e.Events.Select((x, i) => "Event" + (uds ? i : i + 1) + "=" + (e.IsE200 || viab ? x : uds ? x.Substring(0, 11)
                : string.Join(",", x.Split(' ').Select(h => Convert.ToInt32(h, 16))))));
            t.Add("[SID]");
            foreach (string s in objs[id].UploadSids)
            {
                string r;
                if (IfmSendRequest(id, s.Replace('_', ' '), out r) == 0 && !r.StartsWith("7F")) t.Add("SID_" + s + "=" + r);
            }
            content = string.Join("\r\n", t) + "\r\n";
            return 0;
        }

        /// <summary>Flashes one Intel-HEX file (part LOADER, SCSW, SOFTWARE, DATASET or ANYHEX); the ECU then
        /// identifies the part by the image name (file name without extension).</summary>
        public int IfmDownload(int id, string part, string hexFile)
        {
            var e = Target(id);
            if (e == null) return objs.ContainsKey(id) && objs[id].Connected ? -104 : -1;
            if (!File.Exists(hexFile) || File.ReadAllLines(hexFile).Any(l => l.Trim() != "" && !l.StartsWith(":"))) return -50;
            IfmProgressMessage?.Invoke(1, 100, part);
            for (short p = 0; p <= 100; p += 25) IfmProgressMessage?.Invoke(2, p, part);
            if (part != "ANYHEX") e.Ident[part] = Path.GetFileNameWithoutExtension(hexFile);
            IfmProgressMessage?.Invoke(3, 100, part);
            return 0;
        }

        public int IfmSetFingerprint(int id, string fingerprint)
        {
            var e = Target(id);
            if (e == null) return -1;
            e.Ident["FINGERPRINT"] = fingerprint;
            return 0;
        }
    }
}
