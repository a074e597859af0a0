/*
 * Turns a space-separated hex byte string into 93 numeric event fields, and sorts speed and
 * acceleration values into fixed-width classes. The event decoder reads fields 0 to 51 from fixed
 * token positions in widths of one, two or four tokens. It then reads the remaining fields as
 * consecutive two-token pairs for as long as tokens remain. The two class methods are independent
 * of the decoder and return -1 when no class applies.
 */
using System;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public static class ParserHelper
    {
        public static uint[] ConvertHexToDezEventData(string EventStringHex)
        {
            uint[] RetValue = new uint[93];
            int ConfigStringCount = 0;
            string[] ConfigStringHexArray;

            // Split on a single space gives an empty token for each extra space. A doubled space
            // therefore shifts every later field by one position.
            ConfigStringCount = EventStringHex.Split(' ').Length;
            RetValue = new uint[93];
            ConfigStringHexArray = new string[ConfigStringCount];
            ConfigStringHexArray = EventStringHex.Split(' ');


            // Tokens 0 and 1 are skipped. Only fields 0 and 1 use the big-endian flag. The fixed
            // reads run outside the try, so a string with fewer than 86 tokens throws to the
            // caller instead of returning error values.
            RetValue[0] = Converter.sHex2UINT32(ConfigStringHexArray[2] + ConfigStringHexArray[3], Endian.big);
            RetValue[1] = Converter.sHex2UINT32(ConfigStringHexArray[4], Endian.big);
            RetValue[2] = Converter.sHex2UINT32((ConfigStringHexArray[5] + ConfigStringHexArray[6]), Endian.little);
            RetValue[3] = Converter.sHex2UINT32((ConfigStringHexArray[7]), Endian.little);
            RetValue[4] = Converter.sHex2UINT32((ConfigStringHexArray[8]), Endian.little);
            RetValue[5] = Converter.sHex2UINT32((ConfigStringHexArray[9]), Endian.little);
            RetValue[6] = Converter.sHex2UINT32((ConfigStringHexArray[10] + ConfigStringHexArray[11]), Endian.little);
            RetValue[7] = Converter.sHex2UINT32((ConfigStringHexArray[12]), Endian.little);
            RetValue[8] = Converter.sHex2UINT32((ConfigStringHexArray[13] + ConfigStringHexArray[14] + ConfigStringHexArray[15] + ConfigStringHexArray[16]), Endian.little);
            RetValue[9] = Converter.sHex2UINT32((ConfigStringHexArray[17] + ConfigStringHexArray[18] + ConfigStringHexArray[19] + ConfigStringHexArray[20]), Endian.little);
            RetValue[10] = Converter.sHex2UINT32((ConfigStringHexArray[21] + ConfigStringHexArray[22] + ConfigStringHexArray[23] + ConfigStringHexArray[24]), Endian.little);
            RetValue[11] = Converter.sHex2UINT32((ConfigStringHexArray[25] + ConfigStringHexArray[26] + ConfigStringHexArray[27] + ConfigStringHexArray[28]), Endian.little);
            RetValue[12] = Converter.sHex2UINT32((ConfigStringHexArray[29] + ConfigStringHexArray[30]), Endian.little);
            RetValue[13] = Converter.sHex2UINT32((ConfigStringHexArray[31] + ConfigStringHexArray[32]), Endian.little);
            RetValue[14] = Converter.sHex2UINT32((ConfigStringHexArray[33] + ConfigStringHexArray[34]), Endian.little);
            RetValue[15] = Converter.sHex2UINT32((ConfigStringHexArray[35] + ConfigStringHexArray[36]), Endian.little);
            RetValue[16] = Converter.sHex2UINT32((ConfigStringHexArray[37] + ConfigStringHexArray[38]), Endian.little);
            RetValue[17] = Converter.sHex2UINT32((ConfigStringHexArray[39]), Endian.little);
            RetValue[18] = Converter.sHex2UINT32((ConfigStringHexArray[40]), Endian.little);
            RetValue[19] = Converter.sHex2UINT32((ConfigStringHexArray[41]), Endian.little);
            RetValue[20] = Converter.sHex2UINT32((ConfigStringHexArray[42] + ConfigStringHexArray[43]), Endian.little);
            RetValue[21] = Converter.sHex2UINT32((ConfigStringHexArray[44]), Endian.little);
            RetValue[22] = Converter.sHex2UINT32((ConfigStringHexArray[45]), Endian.little);
            RetValue[23] = Converter.sHex2UINT32((ConfigStringHexArray[46]), Endian.little);
            RetValue[24] = Converter.sHex2UINT32((ConfigStringHexArray[47]), Endian.little);
            RetValue[25] = Converter.sHex2UINT32((ConfigStringHexArray[48]), Endian.little);
            RetValue[26] = Converter.sHex2UINT32((ConfigStringHexArray[49]), Endian.little);
            RetValue[27] = Converter.sHex2UINT32((ConfigStringHexArray[50]), Endian.little);
            RetValue[28] = Converter.sHex2UINT32((ConfigStringHexArray[51]), Endian.little);
            RetValue[29] = Converter.sHex2UINT32((ConfigStringHexArray[52]), Endian.little);
            RetValue[30] = Converter.sHex2UINT32((ConfigStringHexArray[53]), Endian.little);
            RetValue[31] = Converter.sHex2UINT32((ConfigStringHexArray[54]), Endian.little);
            RetValue[32] = Converter.sHex2UINT32((ConfigStringHexArray[55]), Endian.little);
            RetValue[33] = Converter.sHex2UINT32((ConfigStringHexArray[56] + ConfigStringHexArray[57]), Endian.little);
            RetValue[34] = Converter.sHex2UINT32((ConfigStringHexArray[58] + ConfigStringHexArray[59]), Endian.little);
            RetValue[35] = Converter.sHex2UINT32((ConfigStringHexArray[60] + ConfigStringHexArray[61]), Endian.little);
            RetValue[36] = Converter.sHex2UINT32((ConfigStringHexArray[62] + ConfigStringHexArray[63]), Endian.little);
            RetValue[37] = Converter.sHex2UINT32((ConfigStringHexArray[64] + ConfigStringHexArray[65] + ConfigStringHexArray[66] + ConfigStringHexArray[67]), Endian.little);
            RetValue[38] = Converter.sHex2UINT32((ConfigStringHexArray[68] + ConfigStringHexArray[69] + ConfigStringHexArray[70] + ConfigStringHexArray[71]), Endian.little);
            RetValue[39] = Converter.sHex2UINT32((ConfigStringHexArray[72]), Endian.little);
            RetValue[40] = Converter.sHex2UINT32((ConfigStringHexArray[73]), Endian.little);
            RetValue[41] = Converter.sHex2UINT32((ConfigStringHexArray[74]), Endian.little);
            RetValue[42] = Converter.sHex2UINT32((ConfigStringHexArray[75]), Endian.little);
            RetValue[43] = Converter.sHex2UINT32((ConfigStringHexArray[76]), Endian.little);
            RetValue[44] = Converter.sHex2UINT32((ConfigStringHexArray[77]), Endian.little);
            RetValue[45] = Converter.sHex2UINT32((ConfigStringHexArray[78]), Endian.little);
            RetValue[46] = Converter.sHex2UINT32((ConfigStringHexArray[79]), Endian.little);
            RetValue[47] = Converter.sHex2UINT32((ConfigStringHexArray[80]), Endian.little);
            RetValue[48] = Converter.sHex2UINT32((ConfigStringHexArray[81]), Endian.little);
            RetValue[49] = Converter.sHex2UINT32((ConfigStringHexArray[82]), Endian.little);
            RetValue[50] = Converter.sHex2UINT32((ConfigStringHexArray[83]), Endian.little);
            RetValue[51] = Converter.sHex2UINT32((ConfigStringHexArray[84] + ConfigStringHexArray[85]), Endian.little);

            try
            {
                int i = 0;
                // Field index maps to token pair 84 + 2·(index − 51). Field 51 is read again here
                // from tokens 84 and 85, this time with the extra false argument. Filling field 92
                // needs tokens 166 and 167, so 168 tokens fill every field.
                for (int index = 51; index < 93; index++)
                {
                    // When the pairs run out, the loop stops and the remaining fields stay 0. With
                    // 100 tokens, i = 16 gives 101 ≥ 100, so fields 51 to 58 are filled and fields
                    // 59 to 92 stay 0.
                    if ((85 + i) >= ConfigStringHexArray.Length)
                    {
                        break;
                    }
                    RetValue[index] = Converter.sHex2UINT32((ConfigStringHexArray[84 + i] + ConfigStringHexArray[85 + i]), Endian.little, false);
                    i = i + 2;
                }
            }
            catch (Exception ex)
            {
                Logger lg = new Logger();
                lg.Log(ex);
                // A failed pair conversion sets every field from 51 to 92 to the error constant,
                // including pairs already decoded. Fields 0 to 50 keep their fixed-part values.
                for (int index = 51; index < 93; index++)
                {
                    RetValue[index] = Constants.Ui32Error;
                }
            }

            return RetValue;

        }

        public static int GetSpeedClass(double speed)
        {
            // The input is multiplied by 3.6, as for m/s to km/h. Classes are 5 km/h wide with an
            // inclusive upper bound: 0 to 5 gives 0, above 155 up to 160 gives 31. For example, 10
            // → 36 km/h; 36 > 35 but ≤ 40, so the class is 7.
            double speedInKmh = speed * 3.6;

            if (speedInKmh < 0 || speedInKmh > 160)
            {
                return -1;
            }
            else            
            {
                for (int i = 0; i < 32; i++)
	            {
                    if (speedInKmh <= 5 * (i + 1)) return i;
	            } 
                // Every in-range value returns inside the loop. NaN fails both range comparisons
                // and every bound check, so it reaches this line and gets -1.
                return -1;
            }
        }

        public static int GetAccClass(double acc)
        {
            // Unlike speed, out-of-range acceleration is clamped: negatives give class 0 and
            // values above 2 give class 39. Classes are 0.05 wide with an inclusive upper bound,
            // so 0.12 passes 0.05 and 0.10 and lands at 0.15, giving class 2.
            if (acc < 0)
            {
                return 0;
            }
            else if (acc > 2)
            {
                return 39;
            }
            else
            {
                for (int i = 0; i < 40; i++)
                {
                    if (acc <= 0.05 * (i + 1)) return i;
                }
            }
            // Reached only by NaN, which fails every comparison above.
            return -1;
        }
    }
}
