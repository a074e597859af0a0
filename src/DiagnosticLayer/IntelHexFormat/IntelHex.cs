/*
 * Converts a hex-digit string into Intel HEX text lines, each data record made of a colon, byte
 * count, four-digit address, record type "00", the data and a checksum from CalculateChecksum.
 * CreateIntelHex cuts the input into LineLength-byte records from AdrOffset upward, then handles
 * the leftover bytes in one of two ways chosen by MakeFirstLineLastLine. That flag also adds a
 * fixed opening record and an end-of-file record. Records can be prefixed with a numbered key, and
 * the result can be rejected when the data would run past MaxLength.
 */
using System;
using System.Text;
using System.Windows;

namespace VALLAREX.DiagnosticLayer.IntelHexFormat
{
    public static class IntelHex
    {
        /// <summary>
        /// Uses 32-byte records with the opening and closing records and without line keys.
        /// </summary>
        static public string CreateIntelHex(string HexCode, int AdrOffset, int MaxLength)
        {
            return CreateIntelHex(HexCode, AdrOffset, MaxLength, 32, true, false);
        }

        static public string CreateIntelHex(string HexCode, int AdrOffset, int MaxLength, int LineLength, bool MakeFirstLineLastLine, bool MakeLineIndexKeys)
        {
            try
            {
                // Spaces are removed first so that every two characters form one byte and Length
                // counts hex digits, two per byte.
                HexCode = HexCode.Replace(" ", "");

                // A run of '0' characters, cut to size to fill the final record when it is padded
                // to full length.
                string sOctetsToAdd = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                StringBuilder sResult = new StringBuilder();

                string sLenOctets = "00";
                const string sStartSegmentAddress = ":020000040040BA";
                // The standard Intel HEX end-of-file record, a type 01 record with no data.
                const string sEndHexFile = ":00000001FF";
                int adr = AdrOffset;
                int len = HexCode.Length;
                // With LineLength 32 and 70 hex digits (35 bytes), there is 70 / 64 = 1 full
                // record and 70 % 64 = 6 leftover digits (3 bytes).
                int iLinesCount = len / (LineLength * 2);
                int iLineLeftover = len % (LineLength * 2);

                int adrLast = 0;
                int lenAdrLast = 0;
                // The counter is incremented before each record, so when the opening record takes
                // key 00001, every later record gets the next number.
                int lineIndexKey = 1;

                if (MakeFirstLineLastLine)
                {
                    if (!MakeLineIndexKeys)
                        sResult.AppendLine(sStartSegmentAddress);
                    else
                        sResult.AppendLine(lineIndexKey.ToString("00000") + "=" + sStartSegmentAddress);
                }

                for (int iLine = 0; iLine < iLinesCount; iLine++)
                {
                    lineIndexKey++;

                    string sLenOct = (LineLength).ToString("X2");

                    // The address advances in bytes, so with AdrOffset 0 and LineLength 32 the
                    // records start at 0000, 0020, 0040 and so on.
                    adrLast = adr + LineLength * iLine;
                    string sAdr = adrLast.ToString("X4");

                    string sRecType = sLenOctets; // "00" a Record 00 "data record"
                    int subLen = LineLength * 2 * iLine;

                    // Each full record takes exactly LineLength * 2 digits starting at that
                    // record's offset into HexCode.
                    string sHexLinie = ":" + sLenOct + sAdr + sRecType + HexCode.ToString().Substring(subLen, (LineLength * 2));
                    string sCheckSum = CalculateChecksum(sHexLinie, false);
                    sHexLinie += sCheckSum;

                    if (!MakeLineIndexKeys)
                        sResult.AppendLine(sHexLinie);
                    else
                        sResult.AppendLine(lineIndexKey.ToString("00000") + "=" + sHexLinie);

                    lenAdrLast = LineLength;
                }

                string lastLine;
                // With closing records on, the leftover becomes a short record whose byte count is
                // the real number of leftover bytes, 03 in the 35-byte example.
                if (iLineLeftover > 0 && MakeFirstLineLastLine)
                {
                    lineIndexKey++;
                    lastLine = (iLineLeftover / 2).ToString("X2");
                    adrLast = adr + LineLength * iLinesCount;
                    string lastAdr = adrLast.ToString("X4");
                    string lastRec = sLenOctets;
                    int subLenLast = LineLength * 2 * iLinesCount;
                    int suLenLeftLast = iLineLeftover;
                    string lastData = ":" + lastLine + lastAdr + lastRec + HexCode.Substring(subLenLast, suLenLeftLast);
                    string lastCheckSum = CalculateChecksum(lastData, false);
                    lastData += lastCheckSum;

                    if (!MakeLineIndexKeys)
                        sResult.AppendLine(lastData);
                    else
                        sResult.AppendLine(lineIndexKey.ToString("00000") + "=" + lastData);

                    lenAdrLast = iLineLeftover / 2;
                }
                else if (iLineLeftover > 0 && !MakeFirstLineLastLine)
                {  
                    lineIndexKey++;
                    lastLine = (LineLength).ToString("X2");
                    adrLast = adr + LineLength * iLinesCount;
                    string lastAdr = adrLast.ToString("X4");
                    string lastRec = sLenOctets;
                    int subLenLast = LineLength * 2 * iLinesCount;
                    int suLenLeftLast = LineLength * 2;
                    // Without closing records, the leftover record still declares LineLength bytes
                    // and is filled out with one "FF" byte and then zeros. For 3 leftover bytes at
                    // LineLength 32, that is 3 data bytes, 1 FF byte and 2 * (32 - 3) - 2 = 56
                    // zero digits (28 bytes), 32 bytes in all.
                    string lastData = ":" + lastLine + lastAdr + lastRec + HexCode.Substring(subLenLast, iLineLeftover) + "FF" + sOctetsToAdd.Substring(0, (2 * (LineLength - iLineLeftover / 2) - 2)).ToString();
                    string lastCheckSum = CalculateChecksum(lastData, false);
                    lastData += lastCheckSum;

                    if (!MakeLineIndexKeys)
                        sResult.AppendLine(lastData);
                    else
                        sResult.AppendLine(lineIndexKey.ToString("00000") + "=" + lastData);

                    lenAdrLast = iLineLeftover / 2;
                }
                if (MakeFirstLineLastLine)
                {
                    lineIndexKey++;
                    if (!MakeLineIndexKeys)
                        sResult.AppendLine(sEndHexFile);
                    else
                        sResult.AppendLine(lineIndexKey.ToString("00000") + "=" + sEndHexFile);
                }


                // Any negative MaxLength disables the limit. Otherwise, in the 35-byte example
                // adrLast is AdrOffset + 32 and lenAdrLast is 3, so the result is "" when
                // MaxLength is below 35.
                if (adrLast > AdrOffset + MaxLength - lenAdrLast && MaxLength > -1)
                {
                    return "";
                }
                else
                {
                    return sResult.ToString();
                }
            }
            catch (Exception ex)
            { 
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger myLogger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                myLogger.Log(ex);
                return null;
            }
        }  

        /// <summary>
        /// Computes the check sum.
        /// </summary>
        /// <param name="s">The string to check(with or without check sum).</param>
        /// <param name="sIsWithChecksum">if set to <c>true</c> [s is with checksum].</param>
        static public string CalculateChecksum(string s, bool sIsWithChecksum)
        {
            short checksum = 0x00;
            short value = 0x00;

            s = s.Trim();

            // The leading colon is always dropped, and with sIsWithChecksum the two trailing
            // checksum digits are dropped too, so only the count, address, type and data bytes are
            // summed.
            if (sIsWithChecksum)
                s = s.Substring(1, s.Length - 3);
            else
                s = s.Substring(1, s.Length - 1);
            s = s.ToUpper();

            for (int i = 0; i < s.Length; i += 2)
            {
                value = Convert.ToInt16(s.Substring(i, 2), 16);
                // Each byte is subtracted from a running short value. The short may wrap, but that
                // leaves the low 8 bits unchanged, and only those are kept.
                checksum = (short)(checksum - value);
            }
            // The running value is zero or negative, so a negative short prints as four digits,
            // for example bytes 01 and 02 give -3, printed FFFD and kept as FD. A zero sum prints
            // as "0" and is padded to "00".
            string cs = checksum.ToString("X");
            if (cs.Length > 1)
                cs = cs.Substring(cs.Length - 2, 2);
            else
                cs = "0" + cs;

            return cs;
        }
        

    }
}
