using System;
using System.Collections;
using System.Globalization;
using System.Text;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.BasicApplicationLayer.Converter
{
    /// <summary>
    /// Conversions of the hex text of ECU files and replies into numbers, bits, text, times,
    /// units and GPS positions. Hex text may hold spaces between bytes; Endian.little means
    /// the first byte of the text is the lowest one.
    /// </summary>
    public static class Converter
    {
        private static void LogError(Exception ex, bool log)
        {
            if (log) new Logger().Log(ex);
        }

        /// <summary>Hex text without spaces, bytes in big-endian order (odd length padded with a leading 0).</summary>
        private static string Normalize(string hex, Endian endian)
        {
            string s = hex.Replace(" ", "").Trim();
            if (s.StartsWith("0x") || s.StartsWith("0X")) s = s.Substring(2);
            if (s.Length == 0) throw new FormatException("empty hex string");
            if (s.Length % 2 == 1) s = "0" + s;
            return endian == Endian.little ? HexStringByteSwapper(s) : s;
        }

        /// <summary>Hex to Int32; Constants.i32Error on bad input. More than 8 digits overflow into the error.</summary>
        public static int strHex2Int32(string hex, Endian endian, bool log = true)
        {
            try { return unchecked((int)Convert.ToUInt32(Normalize(hex, endian), 16)); }
            catch (Exception ex) { LogError(ex, log); return Constants.i32Error; }
        }

        /// <summary>Hex to Int64; Constants.i32Error on bad input.</summary>
        public static long strHex2Int64(string hex, Endian endian, bool log = true)
        {
            try { return unchecked((long)Convert.ToUInt64(Normalize(hex, endian), 16)); }
            catch (Exception ex) { LogError(ex, log); return Constants.i32Error; }
        }

        /// <summary>Hex to UInt32; Constants.Ui32Error on bad input.</summary>
        public static uint sHex2UINT32(string hex, Endian endian, bool log = true)
        {
            try { return Convert.ToUInt32(Normalize(hex, endian), 16); }
            catch (Exception ex) { LogError(ex, log); return Constants.Ui32Error; }
        }

        /// <summary>Two's complement over the width of the given text (2 digits = 8 bit, 4 = 16 bit, 8 = 32 bit).</summary>
        public static int strSignedHex2Int32(string hex, Endian endian)
        {
            try
            {
                string s = Normalize(hex, endian);
                long value = Convert.ToInt64(s, 16);
                int bits = s.Length * 4;
                if (bits > 32) throw new OverflowException("more than 8 hex digits: " + hex);
                if (value >= (1L << (bits - 1))) value -= 1L << bits;
                return (int)value;
            }
            catch (Exception ex) { LogError(ex, true); return Constants.i32Error; }
        }

        /// <summary>Signed 16-bit word, low byte first (the byte order of the ECU file dumps).</summary>
        public static int strSS2Int32(string hex4)
        {
            return strSignedHex2Int32(hex4, Endian.little);
        }

        /// <summary>Signed 8-bit value of two hex digits.</summary>
        public static int strSC2Int32(string hex2)
        {
            return strSignedHex2Int32(hex2, Endian.little);
        }

        /// <summary>
        /// Adaption pressure correction: a signed 16-bit word (as strSS2Int32) in mbar, returned in bar,
        /// the unit of the adaption limits (e.g. warning 1.5, error 1.9 in DIWAAdaptionManager.CheckStatus).
        /// Constants.dError on bad input.
        /// </summary>
        public static double strAdaption2Double(string hex4, bool formatFlag = false, bool isDownshift2_1 = false)
        {
            int raw = strSS2Int32(hex4);
            if (raw == Constants.i32Error) return Constants.dError;
            // Choice left open by the code: the flagged format (D884, mechatronic, X-tarder, coated pistons)
            // is taken as 10 mbar per count; the 2-1 downshift keeps the 1 mbar format.
            if (formatFlag && !isDownshift2_1) return raw / 100.0;
            return raw / 1000.0;
        }

        /// <summary>Value as hex text of the given number of hex digits (the callers pass bytes * 2; int or long values).</summary>
        public static string int2Hex(long value, int width, Endian endian)
        {
            string s = unchecked((ulong)value).ToString("X16");
            s = width >= 16 ? s.PadLeft(width, value < 0 ? 'F' : '0') : s.Substring(16 - width);
            if (s.Length % 2 == 1) return s;
            return endian == Endian.little ? HexStringByteSwapper(s) : s;
        }

        /// <summary>Value as the given number of bytes, separated by spaces ("12 34 56").</summary>
        public static string int2HexWithSpaceSeperator(int value, int bytes, Endian endian)
        {
            string s = int2Hex(value, bytes * 2, endian);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 2) sb.Append(i == 0 ? "" : " ").Append(s, i, 2);
            return sb.ToString();
        }

        /// <summary>The 32 bits of the value, index 0 = lowest bit.</summary>
        public static BitArray IntToBitArray(int value)
        {
            return new BitArray(new int[] { value });
        }

        /// <summary>Inverse of IntToBitArray (index 0 = lowest bit, at most 32 bits).</summary>
        public static int BitArrayToInt(BitArray bits)
        {
            int value = 0;
            for (int i = 0; i < bits.Length && i < 32; i++) if (bits[i]) value |= 1 << i;
            return value;
        }

        /// <summary>The nBits wide bit field of value starting at bit startBit (0 = lowest).</summary>
        public static int IntToIntFromBitArray(int value, int startBit, int nBits)
        {
            if (nBits >= 32) return (int)((uint)value >> startBit);
            return (int)(((uint)value >> startBit) & ((1u << nBits) - 1));
        }

        /// <summary>
        /// Character codes to text. Choice left open by the code: its callers pass hex bytes (event
        /// information, service data: "41" or "414243"), so the text is read as hex pairs; spaces are skipped,
        /// and zero (padding) bytes give no character.
        /// </summary>
        public static string strDezASCII2strChar(string codes)
        {
            string s = codes.Replace(" ", "");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < s.Length; i += 2)
            {
                byte b = Convert.ToByte(s.Substring(i, 2), 16);
                if (b != 0) sb.Append((char)b);
            }
            return sb.ToString();
        }

        /// <summary>Reverses the byte order of a hex text ("12345678" becomes "78563412").</summary>
        public static string HexStringByteSwapper(string hex)
        {
            StringBuilder sb = new StringBuilder(hex.Length);
            for (int i = hex.Length - 2; i >= 0; i -= 2) sb.Append(hex, i, 2);
            if (hex.Length % 2 == 1) sb.Append(hex[0]);
            return sb.ToString();
        }

        /// <summary>A count of 100 ms steps as "HH : MM : SS"; "__ : __ : __" for the error/not-available markers.</summary>
        public static string GetTimeString(long value)
        {
            if (value == Constants.i32Error || value == Constants.i32NotAvailable) return "__ : __ : __";
            long seconds = value / 10;
            long hours = seconds / 3600;
            long minutes = (seconds / 60) % 60;
            return hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + (seconds % 60).ToString("D2");
        }

        /// <summary>
        /// Runtime table [id, x, y, values...]. The parsers pass header byte 0 as x, which the
        /// creators write as the row count (y), and read [2] as x: so the tables come back as written.
        /// </summary>
        public static long[] GetNewInt64Array(int id, ArrayList data, int x, int y)
        {
            long[] result = new long[data.Count + 3];
            result[0] = id;
            result[1] = x;
            result[2] = y;
            for (int i = 0; i < data.Count; i++) result[i + 3] = Convert.ToInt64(data[i]);
            return result;
        }

        /// <summary>"1", "true", "yes", "ja", "x" (any case) are true, all else false.</summary>
        public static bool strBool2Bool(string text)
        {
            switch ((text ?? "").Trim().ToLowerInvariant())
            {
                case "1": case "true": case "yes": case "ja": case "x": return true;
                default: return false;
            }
        }

        /// <summary>Hex bytes (spaces allowed) to their characters; Constants.strError on bad input.</summary>
        public static string sHexToChar(string hex)
        {
            try { return strDezASCII2strChar(Normalize(hex, Endian.big)); }
            catch (Exception ex) { LogError(ex, true); return Constants.strError; }
        }

        /// <summary>Text to the hex of its character codes ("A" becomes "41"); Constants.strError on failure.</summary>
        public static string sASCIIToHex(string text)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in text) sb.Append(((int)c).ToString("X2"));
                return sb.ToString();
            }
            catch (Exception ex) { LogError(ex, true); return Constants.strError; }
        }

        /// <summary>Hex to bits, four per digit, highest first ("15" becomes "00010101"); Constants.strError on bad input.</summary>
        public static string strHex2Bin(string hex)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in hex.Replace(" ", ""))
                    sb.Append(Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0'));
                return sb.ToString();
            }
            catch (Exception ex) { LogError(ex, true); return Constants.strError; }
        }

        /// <summary>BCD bytes to their decimal digits ("12 34" becomes "1234"); Constants.strError when a nibble is above 9.</summary>
        public static string sHexToBCD(string hex)
        {
            string s = hex.Replace(" ", "").Trim();
            foreach (char c in s) if (c < '0' || c > '9') return Constants.strError;
            return s;
        }

        /// <summary>NMEA $GPRMC sentence to a position (invalid when the status is not "A").</summary>
        public static GPScoordinates strRMC2GPS(string sentence)
        {
            // $GPRMC,time,status,lat,N/S,long,E/W,...
            return NMEA2GPS(sentence, "RMC", f => f[1] == "A", 2);
        }

        /// <summary>NMEA $GPGGA sentence to a position (invalid when the fix quality is 0).</summary>
        public static GPScoordinates strGGA2GPS(string sentence)
        {
            // $GPGGA,time,lat,N/S,long,E/W,quality,...
            return NMEA2GPS(sentence, "GGA", f => f.Length > 5 && f[5] != "" && f[5] != "0", 1);
        }

        /// <summary>f[0] is the time field; latIndex the index of the latitude within f.</summary>
        private static GPScoordinates NMEA2GPS(string sentence, string type, Func<string[], bool> valid, int latIndex)
        {
            GPScoordinates gps = new GPScoordinates();
            try
            {
                string s = sentence.Trim();
                int star = s.IndexOf('*');
                if (star >= 0) s = s.Substring(0, star);
                string[] all = s.Split(',');
                // The sentence may come with or without its "$GPxxx" field.
                int start = Array.FindIndex(all, t => t.EndsWith(type)) + 1;
                string[] f = new string[all.Length - start];
                Array.Copy(all, start, f, 0, f.Length);
                if (f.Length < latIndex + 4 || !valid(f)) return gps;

                double lat = NMEADegrees(f[latIndex], 2), lon = NMEADegrees(f[latIndex + 2], 3);
                // Minutes and seconds from the sentence's own "mm.mmmm", not worked back from the degrees.
                double latMin = NMEAMinutes(f[latIndex], 2), lonMin = NMEAMinutes(f[latIndex + 2], 3);
                bool south = f[latIndex + 1] == "S", west = f[latIndex + 3] == "W";
                gps.DegreeOfLatitude = (int)lat;
                gps.MinutesOfLatitude = Math.Floor(latMin);
                gps.SecondsOfLatitude = Math.Round((latMin - gps.MinutesOfLatitude) * 60, 2);
                gps.DirectionOfLatitude = south ? GPSLatitudeDirection.S : GPSLatitudeDirection.N;
                gps.DegreeOfLongitude = (int)lon;
                gps.MinutesOfLongitude = Math.Floor(lonMin);
                gps.SecondsOfLongitude = Math.Round((lonMin - gps.MinutesOfLongitude) * 60, 2);
                gps.DirectionOfLongitude = west ? GPSLongitudeDirection.W : GPSLongitudeDirection.O;
                gps.Latitude = south ? -lat : lat;
                gps.Longitude = west ? -lon : lon;
                string pos = gps.Latitude.ToString("0.000000", CultureInfo.InvariantCulture) + "," + gps.Longitude.ToString("0.000000", CultureInfo.InvariantCulture);
                gps.GoogleMapsLink = "https://maps.google.com/maps?q=" + pos;
                gps.BingMapsString = "https://www.bing.com/maps?q=" + pos;
                gps.DataIsValid = true;
                return gps;
            }
            catch (Exception ex)
            {
                LogError(ex, true);
                return new GPScoordinates();
            }
        }

        /// <summary>NMEA "dddmm.mmmm" to decimal degrees (degDigits = 2 for latitude, 3 for longitude).</summary>
        private static double NMEADegrees(string value, int degDigits)
        {
            double degrees = double.Parse(value.Substring(0, degDigits), CultureInfo.InvariantCulture);
            return degrees + NMEAMinutes(value, degDigits) / 60.0;
        }

        /// <summary>The "mm.mmmm" part of NMEA "dddmm.mmmm".</summary>
        private static double NMEAMinutes(string value, int degDigits)
        {
            return double.Parse(value.Substring(degDigits), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SI to US units of the key figures, with the factors of RuntimeHelpers (km/h * 0.6215,
        /// degC * 1.8 + 32). errorValue is returned for the error/not-available markers.
        /// </summary>
        public static class UnitTransformations
        {
            private static bool Bad(double value)
            {
                return double.IsNaN(value) || double.IsInfinity(value) || value == Constants.dError
                    || value == Constants.i32Error || value == Constants.i32NotAvailable;
            }

            /// <summary>km to miles.</summary>
            public static double MileageSI2US(double value, double errorValue)
            {
                return Bad(value) ? errorValue : value * 0.6215;
            }

            /// <summary>km/h to mph (0.1 km/h to 0.1 mph alike).</summary>
            public static double SpeedSI2US(double value, double errorValue)
            {
                return Bad(value) ? errorValue : value * 0.6215;
            }

            /// <summary>Litre to US quart (0.1 l to 0.1 quart alike).</summary>
            public static double LitreSI2US(double value, double errorValue)
            {
                return Bad(value) ? errorValue : value * 1.05669;
            }

            /// <summary>0.1 degC to 0.1 degF (the temperature key figures are held in tenths).</summary>
            public static double TemperatureSI2US(double value, double errorValue)
            {
                return Bad(value) ? errorValue : value * 1.8 + 320;
            }
        }
    }

    /// <summary>The string extension forms the ECU file parsers call ("hex".strSS2Int32()).</summary>
    public static class ConverterExtensions
    {
        public static double strAdaption2Double(this string hex4, bool formatFlag = false, bool isDownshift2_1 = false)
        {
            return Converter.strAdaption2Double(hex4, formatFlag, isDownshift2_1);
        }

        public static int strSS2Int32(this string hex4)
        {
            return Converter.strSS2Int32(hex4);
        }

        public static int strSC2Int32(this string hex2)
        {
            return Converter.strSC2Int32(hex2);
        }
    }
}
