/*
 * Decodes a hex runtime data block from the ECU file into numbered two-dimensional tables of
 * longs, then derives extra tables from them and reshapes some of the tables it read. The hex text
 * is cut into 4-byte words, and header words split it into segments, one per ID. Each segment
 * becomes an Int64 array in Fields through GetNewInt64Array, and is then turned into a
 * RuntimeDataField grid. A chain of try blocks then builds fields 500 to 508 and 37, scales 178 to
 * 181, grows table 0 and replaces 16 to 19. The order matters, because later blocks read or
 * overwrite fields that earlier ones use. Each of these blocks logs its own exceptions and leaves
 * its output out, while an exception outside them turns the whole result into a corrupt one.
 */
using System;
using System.Collections.Generic;
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format1 : BaseClass
        {
            /// <summary>
            /// Any exception that no inner block catches lands in the outer catch. That catch
            /// returns a new result flagged ECUFileDataCorrupt, so fields already built are not
            /// returned.
            /// </summary>
            private SubClasses.KWP_DIWA5_ECURuntimeDataField ReadRuntimeData()
            {
                try
                {
                    // Holds the values of the segment now being read. It is cleared whenever a
                    // header starts a new ID, so each Fields entry gets only its own words.
                    System.Collections.ArrayList Data = new System.Collections.ArrayList();
                    // Maps each segment ID to its Int64 array. Add throws on an ID seen twice,
                    // which reaches the outer catch and makes the result corrupt.
                    Dictionary<int, Int64[]> Fields = new Dictionary<int, Int64[]>();
                    // The result object. Every later block reads and writes its DataFields, so
                    // each block sees the changes made by the blocks above it.
                    SubClasses.KWP_DIWA5_ECURuntimeDataField value = new SubClasses.KWP_DIWA5_ECURuntimeDataField();
                    string sData = "";
                    string sDataItem = "";
                    string sDataDescr = "";
                    // The first segment is stored under ID "00". Words 1 and 2, and any data words
                    // up to the first header with a nonzero descriptor, go into it.
                    string sCurrentID = "00";
                    // These sizes are only passed to GetNewInt64Array for ID "00"; the reshaping
                    // below takes a key-0 table's size from its element count instead.
                    int xNum = 50;
                    int yNum = 1;
                    int Length = 0;
                    int CRIER_MAX = 0;
                    long tmpData = 0;
                    // nSG is the 1-based number of the current word and nCRIER the number of the
                    // next header word. Starting nCRIER at 3 makes words 1 and 2 plain data.
                    int nSG = 1;
                    int nCRIER = 3;
                    int nDatasets = 1;
                    // The block comes back as hex text with two characters per byte.
                    sData = ParseIntelHexString("DataBlock3");
                    // A missing or empty block gives ECUFileDataEmpty rather than corrupt, and the
                    // result has no fields.
                    if (sData == "")
                    {
                        value.DataIsValid = false;
                        value.ErrorCode = SubClasses.ErrorHandling.ECUFileDataEmpty;
                        return value;
                    }
                    // Length is a byte count and CRIER_MAX a count of whole 4-byte words. For
                    // example, 26 hex characters give 13 bytes and 3 words; the spare byte is
                    // never read.
                    Length = sData.Length / 2;
                    CRIER_MAX = Length / 4;
                    int blockIndex = 1;
                    while (!((blockIndex > CRIER_MAX)))
                    {
                        try
                        {
                            // Word n starts at hex character (n-1)*8, so word 3 covers characters
                            // 16 to 23.
                            sDataItem = sData.Substring(((blockIndex * 8) - 8), 8);
                        }
                        catch (Exception ex)
                        {
                            objLogger.Log(ex);
                        }
                        // The current word is a header word, not data.
                        if ((nSG == nCRIER))
                        {
                            int entryXNum = GetNextArraySize(sDataItem);
                            int newArrayXNum = GetNextArrayXSize(sDataItem);
                            int newArrayYNum = GetNextArrayYSize(sDataItem);
                            // The descriptor is the third byte of the header word, hex characters
                            // 4 and 5.
                            sDataDescr = sDataItem.Substring(4, 2);
                            // The next header follows entryXNum data words. For example, a header
                            // at word 3 with a count of 5 puts the next header at word 9, leaving
                            // words 4 to 8 as data.
                            nCRIER = ((nCRIER + entryXNum) + 1);
                            // An all-zero header ends the block, and any words after it are never
                            // read.
                            if ((sDataItem == "00000000"))
                            {
                                break;
                            }
                            // A header whose descriptor is 00 does not start a new ID: the data
                            // after it keeps adding to the current segment, and the sizes it
                            // carries are dropped.
                            if ((sDataDescr != "00"))
                            {
                                nDatasets++;
                                // Closes the segment under the old ID before switching, reading
                                // the ID big-endian. The new ID takes the sizes from this header.
                                Fields.Add(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(sCurrentID, VALLAREX.BasicApplicationLayer.Converter.Endian.big), VALLAREX.BasicApplicationLayer.Converter.Converter.GetNewInt64Array(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(sCurrentID, VALLAREX.BasicApplicationLayer.Converter.Endian.big, false), Data, xNum, yNum));
                                sCurrentID = sDataDescr;
                                xNum = newArrayXNum;
                                yNum = newArrayYNum;
                                Data.Clear();
                            }
                        }
                        else
                        {
                            // Data words are read little-endian, unlike the big-endian IDs.
                            tmpData = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int64(sDataItem, VALLAREX.BasicApplicationLayer.Converter.Endian.little, false);
                            Data.Add(tmpData);
                        }
                        nSG++;
                        blockIndex++;
                    }
                    // Stores the segment still open when the loop stops, whether by an all-zero
                    // header or by running out of words. Since sCurrentID starts as "00", an entry
                    // for that ID is always added, either here or at the first switch.
                    Fields.Add(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(
                                sCurrentID, VALLAREX.BasicApplicationLayer.Converter.Endian.big), VALLAREX.BasicApplicationLayer.Converter.Converter.GetNewInt64Array(
                                VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(sCurrentID, VALLAREX.BasicApplicationLayer.Converter.Endian.big, false), Data,
                                xNum, yNum));
                    // Only the entries that pass the size check below make it into DataFields.
                    value.DataFields = new Dictionary<int, SubClasses.RuntimeDataField>();
                    SubClasses.RuntimeDataField tmpField;
                    foreach (int key in Fields.Keys)
                    {
                        // A field is kept only when the product of the values at indexes 1 and 2
                        // equals the number of elements after the first three. Key 0 is kept
                        // regardless. A field that fails the check is dropped here without any
                        // log, so the later ContainsKey tests treat it as absent.
                        if ((((Int64)(Fields[key][1] * Fields[key][2]) == (Int64)(Fields[key].Length - 3))
                                    || (key == 0)))
                        {
                            tmpField = new SubClasses.RuntimeDataField();
                            int ArrayX = (int)Fields[key][2];
                            int ArrayY = (int)Fields[key][1];
                            if ((key == 0))
                            {
                                // Key 0 becomes a single column holding all of its values; for
                                // example, a 53-element array gives a 50 by 1 table.
                                ArrayX = (Fields[key].Length - 3);
                                ArrayY = 1;
                            }
                            long tmpValue = 0;
                            int j = 3;
                            // The grid is sized from the values at indexes 2 and 1, taken as the x
                            // and y counts.
                            tmpField.Values = new long[ArrayX, ArrayY];
                            int x = 1;
                            // Values are laid out with x varying fastest, at element
                            // 3+(x-1)+(y-1)*ArrayX. With ArrayX 2 and ArrayY 3, elements 3 to 8
                            // fill [0,0], [1,0], [0,1], [1,1], [0,2] and [1,2].
                            for (; (x <= ArrayX); x++)
                            {
                                j = (x + 2);
                                int y = 1;
                                while ((y <= ArrayY))
                                {
                                    tmpValue = Fields[key][j];
                                    j = (j + ArrayX);
                                    tmpField.Values[(x - 1), (y - 1)] = tmpValue;
                                    y++;
                                }
                            }
                            // Every field built by this loop starts valid; later blocks may mark
                            // 178 to 181 invalid.
                            tmpField.DataIsValid = true;
                            tmpField.ID = key;
                            tmpField.xNum = ArrayX;
                            tmpField.yNum = ArrayY;
                            value.DataFields.Add(key, tmpField);
                        }
                    }
                    try
                    {
                        // The cast applies to the cell before the integer division, so a cell of
                        // 131070 gives 2, and any cell below 65535 gives 0, which then becomes
                        // i32Error. A missing key 0 or an empty table throws and also sets
                        // i32Error.
                        value.Version = (int)value.DataFields[0].Values[0, 0] / 65535;
                        if (value.Version < 1)
                            value.Version = BasicApplicationLayer.Defines.Constants.i32Error;
                    }
                    catch (Exception ex2)
                    {
                        objLogger.Log(ex2);
                        value.Version = BasicApplicationLayer.Defines.Constants.i32Error;
                    }
                    try
                    {
                        // All five fields must exist; 176 holds the divisors used for 178 to 181.
                        if (value.DataFields.ContainsKey(178) && value.DataFields.ContainsKey(179) && value.DataFields.ContainsKey(180) && value.DataFields.ContainsKey(181) && value.DataFields.ContainsKey(176))
                        {
                            SubClasses.RuntimeDataField brakelight_swoff = value.DataFields[178];
                            SubClasses.RuntimeDataField dcu_er_pressure_rail1 = value.DataFields[179];
                            SubClasses.RuntimeDataField dcu_er_pressure_rail2 = value.DataFields[180];
                            SubClasses.RuntimeDataField dcu_er_pressure_rail3 = value.DataFields[181];

                            // Fields 505 to 508 take the sizes of 178 to 181, but only their [4,0]
                            // cell is written. A table with fewer than five rows makes that write
                            // throw, which leads to the catch that marks 178 to 181 invalid.
                            SubClasses.RuntimeDataField brakelight_swoff_events = new SubClasses.RuntimeDataField();
                            brakelight_swoff_events.ID = 505;
                            brakelight_swoff_events.yNum = brakelight_swoff.yNum;
                            brakelight_swoff_events.xNum = brakelight_swoff.xNum;
                            brakelight_swoff_events.Values = new long[brakelight_swoff_events.xNum, brakelight_swoff_events.yNum];

                            SubClasses.RuntimeDataField dcu_er_pressure_rail1_events = new SubClasses.RuntimeDataField();
                            dcu_er_pressure_rail1_events.ID = 506;
                            dcu_er_pressure_rail1_events.yNum = dcu_er_pressure_rail1.yNum;
                            dcu_er_pressure_rail1_events.xNum = dcu_er_pressure_rail1.xNum;
                            dcu_er_pressure_rail1_events.Values = new long[dcu_er_pressure_rail1_events.xNum, dcu_er_pressure_rail1_events.yNum];

                            SubClasses.RuntimeDataField dcu_er_pressure_rail2_events = new SubClasses.RuntimeDataField();
                            dcu_er_pressure_rail2_events.ID = 507;
                            dcu_er_pressure_rail2_events.yNum = dcu_er_pressure_rail2.yNum;
                            dcu_er_pressure_rail2_events.xNum = dcu_er_pressure_rail2.xNum;
                            dcu_er_pressure_rail2_events.Values = new long[dcu_er_pressure_rail2_events.xNum, dcu_er_pressure_rail2_events.yNum];

                            SubClasses.RuntimeDataField dcu_er_pressure_rail3_events = new SubClasses.RuntimeDataField();
                            dcu_er_pressure_rail3_events.ID = 508;
                            dcu_er_pressure_rail3_events.yNum = dcu_er_pressure_rail3.yNum;
                            dcu_er_pressure_rail3_events.xNum = dcu_er_pressure_rail3.xNum;
                            dcu_er_pressure_rail3_events.Values = new long[dcu_er_pressure_rail3_events.xNum, dcu_er_pressure_rail3_events.yNum];

                            // These loops read 179 to 181 before the division below, so 506 to 508
                            // hold the last cell of each table as read in their [4, 0] cell.
                            for (int tX = 0; tX < value.DataFields[179].xNum; tX++)
                            {
                                for (int tY = 0; tY < value.DataFields[179].yNum; tY++)
                                {
                                    dcu_er_pressure_rail1_events.Values[4, 0] = value.DataFields[179].Values[tX, tY];
                                }
                            }
                            for (int tX = 0; tX < value.DataFields[180].xNum; tX++)
                            {
                                for (int tY = 0; tY < value.DataFields[180].yNum; tY++)
                                {
                                    dcu_er_pressure_rail2_events.Values[4, 0] = value.DataFields[180].Values[tX, tY];
                                }
                            }
                            for (int tX = 0; tX < value.DataFields[181].xNum; tX++)
                            {
                                for (int tY = 0; tY < value.DataFields[181].yNum; tY++)
                                {
                                    dcu_er_pressure_rail3_events.Values[4, 0] = value.DataFields[181].Values[tX, tY];
                                }
                            }
                            // This loop uses the size of 178 to index 176, 179, 180 and 181, so
                            // each of them must be at least that large or the catch below runs.
                            for (int tX = 0; tX < value.DataFields[178].xNum; tX++)
                            {
                                for (int tY = 0; tY < value.DataFields[178].yNum; tY++)
                                {
                                    // Set before the division in the same pass, so 505's [4,0]
                                    // also ends up as the last cell of 178 before it is divided.
                                    brakelight_swoff_events.Values[4, 0] = value.DataFields[178].Values[tX, tY];
                                    // Integer division by one plus the matching cell of 176. For
                                    // example, a cell of 100 with a 176 cell of 3 gives 25. A 176
                                    // cell of -1 divides by zero and throws.
                                    value.DataFields[178].Values[tX, tY] = value.DataFields[178].Values[tX, tY] / (1 + value.DataFields[176].Values[tX, tY]);
                                    value.DataFields[179].Values[tX, tY] = value.DataFields[179].Values[tX, tY] / (1 + value.DataFields[176].Values[tX, tY]);
                                    value.DataFields[180].Values[tX, tY] = value.DataFields[180].Values[tX, tY] / (1 + value.DataFields[176].Values[tX, tY]);
                                    value.DataFields[181].Values[tX, tY] = value.DataFields[181].Values[tX, tY] / (1 + value.DataFields[176].Values[tX, tY]);
                                    // Negative quotients are clamped to zero, so 178 to 181 hold
                                    // only values of zero or more after this pass.
                                    if (value.DataFields[178].Values[tX, tY] < 0)
                                        value.DataFields[178].Values[tX, tY] = 0;
                                    if (value.DataFields[179].Values[tX, tY] < 0)
                                        value.DataFields[179].Values[tX, tY] = 0;
                                    if (value.DataFields[180].Values[tX, tY] < 0)
                                        value.DataFields[180].Values[tX, tY] = 0;
                                    if (value.DataFields[181].Values[tX, tY] < 0)
                                        value.DataFields[181].Values[tX, tY] = 0;
                                }
                            }
                            // The four event fields are marked valid only once every loop above
                            // has finished.
                            brakelight_swoff_events.DataIsValid = true;
                            dcu_er_pressure_rail1_events.DataIsValid = true;
                            dcu_er_pressure_rail2_events.DataIsValid = true;
                            dcu_er_pressure_rail3_events.DataIsValid = true;

                            // The event fields are stored only after all loops finish, so an
                            // exception above leaves 505 to 508 out. Any cells of 178 to 181
                            // already divided keep their divided values.
                            value.DataFields[505] = brakelight_swoff_events;
                            value.DataFields[506] = dcu_er_pressure_rail1_events;
                            value.DataFields[507] = dcu_er_pressure_rail2_events;
                            value.DataFields[508] = dcu_er_pressure_rail3_events;
                        }
                        else
                        {
                            // Some of the five fields are missing, so each of 178 to 181 that does
                            // exist is marked invalid.
                            if (value.DataFields.ContainsKey(178))
                            {
                                tmpField = value.DataFields[178];
                                tmpField.DataIsValid = false;
                                value.DataFields[178] = tmpField;
                            }
                            if (value.DataFields.ContainsKey(179))
                            {
                                tmpField = value.DataFields[179];
                                tmpField.DataIsValid = false;
                                value.DataFields[179] = tmpField;
                            }
                            if (value.DataFields.ContainsKey(180))
                            {
                                tmpField = value.DataFields[180];
                                tmpField.DataIsValid = false;
                                value.DataFields[180] = tmpField;
                            }
                            if (value.DataFields.ContainsKey(181))
                            {
                                tmpField = value.DataFields[181];
                                tmpField.DataIsValid = false;
                                value.DataFields[181] = tmpField;
                            }
                        }
                    }
                    catch (Exception ex3)
                    {
                        objLogger.Log(ex3);
                        try
                        {
                            // Each lookup throws at the first missing key, which stops the marking
                            // there, and the inner catch logs it.
                            tmpField = value.DataFields[178];
                            tmpField.DataIsValid = false;
                            value.DataFields[178] = tmpField;
                            tmpField = value.DataFields[179];
                            tmpField.DataIsValid = false;
                            value.DataFields[179] = tmpField;
                            tmpField = value.DataFields[180];
                            tmpField.DataIsValid = false;
                            value.DataFields[180] = tmpField;
                            tmpField = value.DataFields[181];
                            tmpField.DataIsValid = false;
                            value.DataFields[181] = tmpField;
                        }
                        catch(Exception e) 
                        {
                            objLogger.Log(e);
                        }
                    }
                    try
                    {
                        // Field 113 is used when present; 118 is the fallback.
                        SubClasses.RuntimeDataField dcu_tco_presence = null;
                        if (value.DataFields.ContainsKey(113))
                        {
                            dcu_tco_presence = value.DataFields[113];
                        }
                        else if (value.DataFields.ContainsKey(118))
                        {
                            dcu_tco_presence = value.DataFields[118];
                        }

                        SubClasses.RuntimeDataField dcu_tco_quantity;
                        if (value.DataFields.ContainsKey(116))
                        {
                            dcu_tco_quantity = value.DataFields[116];
                        }
                        else
                        {
                            dcu_tco_quantity = null;
                        }

                        // If neither 113 nor 118 exists, reading DataIsValid on null throws. The
                        // catch then logs it and field 500 is not built.
                        if ((dcu_tco_presence.DataIsValid) && (dcu_tco_quantity != null) && dcu_tco_quantity.DataIsValid)
                        {
                            SubClasses.RuntimeDataField dcu_tco_1_10_new = new SubClasses.RuntimeDataField();
                            dcu_tco_1_10_new.ID = 500;
                            dcu_tco_1_10_new.yNum = dcu_tco_presence.yNum;
                            // Field 500 is one row longer than the presence table, and only column
                            // 0 is filled; any other columns stay zero.
                            dcu_tco_1_10_new.xNum = dcu_tco_presence.xNum + 1;
                            dcu_tco_1_10_new.Values = new long[dcu_tco_1_10_new.xNum, dcu_tco_1_10_new.yNum];

                            for (int i = 0; i < (dcu_tco_1_10_new.xNum - 1); i++)
                            {
                                dcu_tco_1_10_new.Values[i,0] += dcu_tco_presence.Values[i,0];
                            }
                            long tcoQuantity = 0;
                            // Sums the first ten rows of column 0 of 116 into the extra last row;
                            // with each of those rows at 1 the last row gets 10. A table with
                            // fewer than ten rows throws, and then 500 is not built even though
                            // the presence table is valid.
                            for (int i = 0; i < 10; i++)
                            {
                                tcoQuantity += dcu_tco_quantity.Values[i,0];
                            }
                            dcu_tco_1_10_new.Values[(dcu_tco_1_10_new.xNum - 1), 0]=tcoQuantity;
                            dcu_tco_1_10_new.DataIsValid = true;
                            value.DataFields[500] = dcu_tco_1_10_new;
                        }
                        else if (dcu_tco_presence.DataIsValid)
                        {
                            // This is the same build without a valid quantity table.
                            SubClasses.RuntimeDataField dcu_tco_1_10_new = new SubClasses.RuntimeDataField();
                            dcu_tco_1_10_new.ID = 500;
                            dcu_tco_1_10_new.yNum = dcu_tco_presence.yNum;
                            dcu_tco_1_10_new.xNum = dcu_tco_presence.xNum + 1;
                            dcu_tco_1_10_new.Values = new long[dcu_tco_1_10_new.xNum, dcu_tco_1_10_new.yNum];

                            for (int i = 0; i < (dcu_tco_1_10_new.xNum - 1); i++)
                            {
                                dcu_tco_1_10_new.Values[i, 0] += dcu_tco_presence.Values[i, 0];
                            }
                            // Without a valid quantity table, the extra last row is zero.
                            dcu_tco_1_10_new.Values[(dcu_tco_1_10_new.xNum - 1), 0] = 0;
                            dcu_tco_1_10_new.DataIsValid = true;
                            value.DataFields[500] = dcu_tco_1_10_new;
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }
                    SubClasses.RuntimeDataField dcu_tco_100_150;
                    SubClasses.RuntimeDataField dcu_tco_160_220;
                    try
                    {
                        // Field 501 needs 81, and 88 must also exist and be valid; otherwise
                        // nothing is built.
                        if (value.DataFields.ContainsKey(81))
                        {
                            dcu_tco_100_150 = value.DataFields[81];
                            dcu_tco_160_220 = null;
                            if (value.DataFields.ContainsKey(88))
                                dcu_tco_160_220 = value.DataFields[88];
                            if ((dcu_tco_100_150.DataIsValid && dcu_tco_100_150 != null) && dcu_tco_160_220 != null && dcu_tco_160_220.DataIsValid)
                            {
                                SubClasses.RuntimeDataField dcu_tco_100_220_new = new SubClasses.RuntimeDataField();
                                dcu_tco_100_220_new.ID = 501;
                                dcu_tco_100_220_new.yNum = 1;
                                dcu_tco_100_220_new.xNum = 12;
                                // Field 501 always has 12 rows and 1 column, whatever the sizes of
                                // 81 and 88.
                                dcu_tco_100_220_new.Values = new long[12, 1];

                                dcu_tco_100_220_new.Values[0, 0] = dcu_tco_100_150.Values[0, 0];
                                dcu_tco_100_220_new.Values[1, 0] = dcu_tco_100_150.Values[1, 0];
                                dcu_tco_100_220_new.Values[2, 0] = dcu_tco_100_150.Values[2, 0];
                                dcu_tco_100_220_new.Values[3, 0] = dcu_tco_100_150.Values[3, 0];
                                dcu_tco_100_220_new.Values[4, 0] = dcu_tco_100_150.Values[4, 0];
                                dcu_tco_100_220_new.Values[5, 0] = dcu_tco_100_150.Values[5, 0];
                                dcu_tco_100_220_new.Values[6, 0] = dcu_tco_100_150.Values[6, 0];
                                dcu_tco_100_220_new.Values[7, 0] = dcu_tco_100_150.Values[7, 0];
                                dcu_tco_100_220_new.Values[8, 0] = dcu_tco_100_150.Values[8, 0];
                                dcu_tco_100_220_new.Values[9, 0] = dcu_tco_100_150.Values[9, 0];
                                // The last row of 81 is split in two using row 2 of 88. For
                                // example, 500 in 81 and 120 in 88 give 380 and 120 in rows 10 and
                                // 11. Field 81 needs at least 11 rows and 88 at least 3.
                                dcu_tco_100_220_new.Values[10, 0] = dcu_tco_100_150.Values[10, 0] - dcu_tco_160_220.Values[2, 0];
                                dcu_tco_100_220_new.Values[11, 0] = dcu_tco_160_220.Values[2, 0];

                                dcu_tco_100_220_new.DataIsValid = true;
                                value.DataFields[501] = dcu_tco_100_220_new;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }
                    try
                    {
                        // Field 503 is built from 16 to 19 as they were read, because the last
                        // block below replaces 16 to 19 only later.
                        if (value.DataFields.ContainsKey(16) && value.DataFields.ContainsKey(17) && value.DataFields.ContainsKey(18) && value.DataFields.ContainsKey(19))
                        {
                            if (value.DataFields[16].DataIsValid && value.DataFields[17].DataIsValid && value.DataFields[18].DataIsValid && value.DataFields[19].DataIsValid)
                            {
                                SubClasses.RuntimeDataField dcu_tco_medium3_new = new SubClasses.RuntimeDataField();
                                dcu_tco_medium3_new.ID = 503;
                                dcu_tco_medium3_new.yNum = 16;
                                dcu_tco_medium3_new.xNum = 16;
                                dcu_tco_medium3_new.Values = new long[16, 16];

                                for (int i = 0; i < 16; i++)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        // Each of the four tables must be at least 16 by 16, or
                                        // the catch skips 503.
                                        dcu_tco_medium3_new.Values[i, j] = value.DataFields[16].Values[i, j]
                                               + value.DataFields[17].Values[i, j]
                                               + value.DataFields[18].Values[i, j]
                                               + value.DataFields[19].Values[i, j];
                                    }
                                }
                                dcu_tco_medium3_new.DataIsValid = true;
                                value.DataFields[503] = dcu_tco_medium3_new;
                            }
                        }
                        else if (value.DataFields.ContainsKey(22) && value.DataFields.ContainsKey(39) && value.DataFields.ContainsKey(40) && value.DataFields.ContainsKey(41))
                        {
                            // The 32 by 16 sum 504 is only tried when one of 16 to 19 is missing.
                            // If all four exist but one is invalid, neither 503 nor 504 is built.
                            if ((value.DataFields[22].DataIsValid && value.DataFields[39].DataIsValid && value.DataFields[40].DataIsValid
                                                        && value.DataFields[41].DataIsValid))
                            {
                                SubClasses.RuntimeDataField dcu_tco_sectors_new = new SubClasses.RuntimeDataField();
                                dcu_tco_sectors_new.ID = 504;
                                dcu_tco_sectors_new.yNum = 16;
                                dcu_tco_sectors_new.xNum = 32;
                                dcu_tco_sectors_new.Values = new long[32, 16];
                                // tmpValue is the same object as dcu_tco_sectors_new, not a copy.
                                SubClasses.RuntimeDataField tmpValue = dcu_tco_sectors_new;
                                for (int i = 0; i < 32; i++)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        // Fields 22, 39, 40 and 41 each need at least 32 rows and
                                        // 16 columns.
                                        tmpValue.Values[i, j] = value.DataFields[22].Values[i, j]
                                               + value.DataFields[39].Values[i, j]
                                               + value.DataFields[40].Values[i, j]
                                               + value.DataFields[41].Values[i, j];
                                    }
                                }
                                tmpValue.DataIsValid = true;
                                value.DataFields[504] = tmpValue;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }
                    try
                    {
                        if (value.DataFields.ContainsKey(42))
                        {
                            if (value.DataFields[42].DataIsValid)
                            {
                                SubClasses.RuntimeDataField dcu_brake_rails_new = new SubClasses.RuntimeDataField();
                                // The result replaces any field 37 read from the block. It is
                                // stored only at the end, so a failure keeps the field 37 that was
                                // read.
                                dcu_brake_rails_new.ID = 37;
                                dcu_brake_rails_new.yNum = 4;
                                dcu_brake_rails_new.xNum = 41;
                                dcu_brake_rails_new.Values = new long[41, 4];
                                // Copies rows 0 to 40 of field 42 unchanged.
                                for (int i = 0; i < 41; i++)
                                {
                                    for (int j = 0; j < 4; j++)
                                    {
                                        dcu_brake_rails_new.Values[i, j] = value.DataFields[42].Values[i, j];
                                    }
                                }
                                // Adds rows 41 to 52 into row 40, so row 40 ends as the sum of
                                // rows 40 to 52 of field 42. Field 42 therefore needs at least 53
                                // rows and 4 columns.
                                for (int i = 41; i < 53; i++) //spares added
                                {
                                    for (int j = 0; j < 4; j++)
                                    {
                                        dcu_brake_rails_new.Values[40, j] = dcu_brake_rails_new.Values[40, j] + value.DataFields[42].Values[i, j];
                                    }
                                }
                                dcu_brake_rails_new.DataIsValid = true;
                                value.DataFields[37] = dcu_brake_rails_new;
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }
                    try
                    {
                        // Table 0 needs at least 13 rows. Otherwise this throws, and the catch
                        // grows table 0 without the two computed values.
                        double rpm_hours = value.DataFields[0].Values[12, 0];
                        double rpm_distance = 0;
                        Int64 averageSpeedSort = 0;
                        // This stays i32NotAvailable unless fields 3, 4 and 5 all exist.
                        Int64 numberOfStops = BasicApplicationLayer.Defines.Constants.i32NotAvailable;
                        if (value.DataFields.ContainsKey(80))
                        {
                            rpm_distance = 0;
                            // The distance is the sum of the first four rows of field 80.
                            rpm_distance = rpm_distance +
                                (value.DataFields[80].Values[0, 0] +
                                (value.DataFields[80].Values[1, 0]) +
                                (value.DataFields[80].Values[2, 0]) +
                                (value.DataFields[80].Values[3, 0]));
                            if (rpm_distance > 0)
                                averageSpeedSort = Convert.ToInt32((rpm_hours * 360000) / rpm_distance);
                            else
                                averageSpeedSort = 0;
                        }
                        else if (value.DataFields.ContainsKey(7))
                        {
                            // Sums rows 0 to 23 of field 7 except rows 4, 12, 16 and 20, so field
                            // 7 needs at least 24 rows.
                            rpm_distance += (value.DataFields[7].Values[0, 0]) +
                                (value.DataFields[7].Values[1, 0]) +
                                (value.DataFields[7].Values[2, 0]) +
                                (value.DataFields[7].Values[3, 0]) +
                                (value.DataFields[7].Values[5, 0]) +
                                (value.DataFields[7].Values[6, 0]) +
                                (value.DataFields[7].Values[7, 0]) +
                                (value.DataFields[7].Values[8, 0]) +
                                (value.DataFields[7].Values[9, 0]) +
                                (value.DataFields[7].Values[10, 0]) +
                                (value.DataFields[7].Values[11, 0]) +
                                (value.DataFields[7].Values[13, 0]) +
                                (value.DataFields[7].Values[14, 0]) +
                                (value.DataFields[7].Values[15, 0]) +
                                (value.DataFields[7].Values[17, 0]) +
                                (value.DataFields[7].Values[18, 0]) +
                                (value.DataFields[7].Values[19, 0]) +
                                (value.DataFields[7].Values[21, 0]) +
                                (value.DataFields[7].Values[22, 0]) +
                                (value.DataFields[7].Values[23, 0]);
                            if (rpm_distance > 0)
                                averageSpeedSort = Convert.ToInt32((rpm_hours * 360000) / rpm_distance);
                            else
                                averageSpeedSort = 0;
                        }
                        if ((value.DataFields.ContainsKey(3) && value.DataFields.ContainsKey(4) && value.DataFields.ContainsKey(5)))
                        {
                            numberOfStops = 0;
                            // Sums the first ten rows of each of fields 3, 4 and 5.
                            numberOfStops = numberOfStops + value.DataFields[3].Values[0, 0]
                                                + value.DataFields[3].Values[1, 0]
                                                + value.DataFields[3].Values[2, 0]
                                                + value.DataFields[3].Values[3, 0]
                                                + value.DataFields[3].Values[4, 0]
                                                + value.DataFields[3].Values[5, 0]
                                                + value.DataFields[3].Values[6, 0]
                                                + value.DataFields[3].Values[7, 0]
                                                + value.DataFields[3].Values[8, 0]
                                                + value.DataFields[3].Values[9, 0]
                                                + value.DataFields[4].Values[0, 0]
                                                + value.DataFields[4].Values[1, 0]
                                                + value.DataFields[4].Values[2, 0]
                                                + value.DataFields[4].Values[3, 0]
                                                + value.DataFields[4].Values[4, 0]
                                                + value.DataFields[4].Values[5, 0]
                                                + value.DataFields[4].Values[6, 0]
                                                + value.DataFields[4].Values[7, 0]
                                                + value.DataFields[4].Values[8, 0]
                                                + value.DataFields[4].Values[9, 0]
                                                + value.DataFields[5].Values[0, 0]
                                                + value.DataFields[5].Values[1, 0]
                                                + value.DataFields[5].Values[2, 0]
                                                + value.DataFields[5].Values[3, 0]
                                                + value.DataFields[5].Values[4, 0]
                                                + value.DataFields[5].Values[5, 0]
                                                + value.DataFields[5].Values[6, 0]
                                                + value.DataFields[5].Values[7, 0]
                                                + value.DataFields[5].Values[8, 0]
                                                + value.DataFields[5].Values[9, 0];
                        }

                        // Table 0 is rebuilt longer, so that the two computed values get their own
                        // rows.
                        int cryer9Length = value.DataFields[0].Values.GetLength(0);
                        int cryerOld9Length = cryer9Length + 1;

                        // A 48-row table is padded to 50 before two more rows are added, so 48
                        // rows become 52 with rows 48 and 49 zero; any other count n becomes n+2.
                        if (cryer9Length == 48)
                            cryer9Length = 50;

                        long[,] dcu_main_12_13_new = new long[cryer9Length + 2, 1];

                        for (int i = 0; i < cryer9Length; i++)
                        {
                            // cryerOld9Length - 1 is the row count before growth, so only the
                            // padding rows of the 48 case are set to zero.
                            if (i < cryerOld9Length - 1)
                                dcu_main_12_13_new[i, 0] = value.DataFields[0].Values[i, 0];
                            else
                                dcu_main_12_13_new[i, 0] = 0;
                        }
                        // Both positions from Defines must fall inside the new rows, or this
                        // throws into the catch.
                        dcu_main_12_13_new[VALLAREX.DiagnosticLayer.RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = averageSpeedSort;
                        dcu_main_12_13_new[VALLAREX.DiagnosticLayer.RuntimeData.Defines.NumberOfStops_Position, 0] = numberOfStops;
                        // Table 0 is replaced only here, as the last step, so when the catch runs
                        // table 0 still has its size before growth.
                        value.DataFields[0].Values = dcu_main_12_13_new;
                    }

                    catch (Exception e)
                    {
                        objLogger.Log(e);
                        // Rebuilds table 0 from its size before growth without the two computed
                        // values: 48 rows become 51, any other count n becomes n+1, and the last
                        // row is zero.
                        int cryer9Length = value.DataFields[0].Values.GetLength(0);
                        int cryerOld9Length = cryer9Length;

                        if (cryer9Length == 48)
                            cryer9Length = 50;

                        long[,] dcu_main_12_13_new = new long[cryer9Length + 1, 1];

                        for (int i = 0; i < cryer9Length; i++)
                        {
                            if (i < cryerOld9Length)
                                dcu_main_12_13_new[i, 0] = value.DataFields[0].Values[i, 0];
                            else
                                dcu_main_12_13_new[i, 0] = 0;
                        }
                        dcu_main_12_13_new[cryer9Length, 0] = 0;
                        value.DataFields[0].Values = dcu_main_12_13_new;
                    }

                    try
                    {
                        // This block runs after 503 and 504 were built from the tables as read. It
                        // then replaces 16 to 19 with rows 16 to 31 of 22, 39, 40 and 41, which
                        // need at least 32 rows and 16 columns.
                        if (value.DataFields.ContainsKey(22) && value.DataFields.ContainsKey(39) && value.DataFields.ContainsKey(40) && value.DataFields.ContainsKey(41))
                        {
                            if (value.DataFields[22].DataIsValid && value.DataFields[39].DataIsValid && value.DataFields[40].DataIsValid
                                                        && value.DataFields[41].DataIsValid)
                            {
                                SubClasses.RuntimeDataField dcu_tco_medium24_new = new SubClasses.RuntimeDataField();
                                dcu_tco_medium24_new.ID = 16;
                                dcu_tco_medium24_new.yNum = 16;
                                dcu_tco_medium24_new.xNum = 16;
                                dcu_tco_medium24_new.Values = new long[16, 16];

                                SubClasses.RuntimeDataField dcu_tco_medium12_new = new SubClasses.RuntimeDataField();
                                dcu_tco_medium12_new.ID = 17;
                                dcu_tco_medium12_new.yNum = 16;
                                dcu_tco_medium12_new.xNum = 16;
                                dcu_tco_medium12_new.Values = new long[16, 16];

                                SubClasses.RuntimeDataField dcu_tco_medium6_new = new SubClasses.RuntimeDataField();
                                dcu_tco_medium6_new.ID = 18;
                                dcu_tco_medium6_new.yNum = 16;
                                dcu_tco_medium6_new.xNum = 16;
                                dcu_tco_medium6_new.Values = new long[16, 16];

                                SubClasses.RuntimeDataField dcu_tco_medium3_new = new SubClasses.RuntimeDataField();
                                dcu_tco_medium3_new.ID = 19;
                                dcu_tco_medium3_new.yNum = 16;
                                dcu_tco_medium3_new.xNum = 16;
                                dcu_tco_medium3_new.Values = new long[16, 16];
                                // Source row i goes to row i-16. The += onto new zero-filled
                                // arrays acts as a plain copy.
                                for (int i = 16; i < 32; i++)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        dcu_tco_medium24_new.Values[(i - 16), j] += value.DataFields[22].Values[i, j];
                                        dcu_tco_medium12_new.Values[(i - 16), j] += value.DataFields[39].Values[i, j];
                                        dcu_tco_medium6_new.Values[(i - 16), j] += value.DataFields[40].Values[i, j];
                                        dcu_tco_medium3_new.Values[(i - 16), j] += value.DataFields[41].Values[i, j];
                                    }
                                }
                                dcu_tco_medium24_new.DataIsValid = true;
                                dcu_tco_medium12_new.DataIsValid = true;
                                dcu_tco_medium6_new.DataIsValid = true;
                                dcu_tco_medium3_new.DataIsValid = true;

                                value.DataFields[16] = dcu_tco_medium24_new;
                                value.DataFields[17] = dcu_tco_medium12_new;
                                value.DataFields[18] = dcu_tco_medium6_new;
                                value.DataFields[19] = dcu_tco_medium3_new;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }

                    // Reached whether or not the derived steps succeeded; only an exception
                    // outside their own try blocks makes the result invalid.
                    value.DataIsValid = true;
                    return value;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    // A new object is returned, so nothing from the partly built result survives.
                    SubClasses.KWP_DIWA5_ECURuntimeDataField value = new SubClasses.KWP_DIWA5_ECURuntimeDataField();
                    value.DataIsValid = false;
                    value.ErrorCode = SubClasses.ErrorHandling.ECUFileDataCorrupt;
                    return value;
                }
            }
        }
    }
}
