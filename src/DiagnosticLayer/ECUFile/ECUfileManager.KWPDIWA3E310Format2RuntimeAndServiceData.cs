/*
 * Decodes two hex-string data blocks of an ECU file into a runtime result and a service result for
 * the parser nested in ECUfileManager. ReadRuntimeData splits Block3 into 32-bit words and groups
 * them into numbered arrays using header words. It reshapes each array into a two-dimensional
 * field keyed by its ID, derives fields 500, 501 and 503, appends an average speed and a stop
 * count to field 0, and then decodes Block12 into an E200 record. ReadServiceData walks Block4
 * byte by byte through a small separator-driven state machine to collect group, key and text
 * entries, then reads the block's start address and length from the INI settings. Both methods
 * read their blocks through GetRawData, log caught exceptions through objLogger and report failure
 * through DataIsValid instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region
        // Inner class for 53000 E200 data decoding
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {
            /// <summary>
            /// Builds the result in three stages: it parses Block3 into raw arrays keyed by ID,
            /// reshapes each array into a RuntimeDataField, and then runs the derivation steps.
            /// Each derivation step has its own try/catch, so a missing field only loses that
            /// step's output. An empty Block3 gives an invalid result with ECUFileDataEmpty.
            /// Anything that escapes the inner handlers, such as a repeated array ID or a missing
            /// field 0 in the speed fallback, gives an invalid result with no error code.
            /// </summary>
            private KWP_DIWA3_E310_ECURuntimeDataField ReadRuntimeData()
            {
                try
                {
                    // Holds the decoded data words of the array currently being collected; it is
                    // cleared after each flush into oldRawDataArrayDic.
                    ArrayList RawDataArray = new ArrayList();
                    // Raw arrays keyed by their ID byte. Add throws on a repeated ID, which ends
                    // in the outer catch and an invalid result.
                    Dictionary<int, long[]> oldRawDataArrayDic = new Dictionary<int, long[]>();
                    KWP_DIWA3_E310_ECURuntimeDataField result = new KWP_DIWA3_E310_ECURuntimeDataField();
                    string RawDataString = "";
                    string Data = "";
                    // Hex ID of the array being collected. Words read before the first header that
                    // changes it belong to ID 0, with the default size 50 by 1.
                    string tmp = "00";
                    //default-Value
                    int size = 50;
                    int height = 1;
                    int StringLength = 0;
                    int blocks = 0;
                    long data = 0;
                    // BlockCounter numbers words from 1, and nextblock holds the number of the
                    // next header word. Starting at 3 makes words 1 and 2 plain data for ID 0 and
                    // word 3 the first header.
                    int BlockCounter = 1;
                    int nextblock = 3;
                    int counterXarrays = 1;

                    #region cut off the block-data from the string-rawdata
                    string bl = GetRawData("Block3");

                    if (bl == "")
                    {
                        result = new KWP_DIWA3_E310_ECURuntimeDataField();
                        result.DataIsValid = false;
                        result.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return result;
                    }

                    // Two hex characters make a byte and four bytes make a word, so a 40-character
                    // string gives 20 bytes and 5 words. A trailing partial word is ignored.
                    StringLength = bl.Length / 2; //1 tag => 2 Characters
                    blocks = StringLength / 4; 	//long = 32bit = 4 letters

                    for (int i = 1; i <= blocks; i++)
                    {
                        // Takes the i-th 8-character word; for i = 2 this is characters 8 to 15.
                        RawDataString = bl.Substring((i * 4 * 2) - (4 * 2), 4 * 2);
                        if (BlockCounter == nextblock)
                        {
                            int Xoffset;
                            int nextSize;
                            int nextHeight;
                            // A header word supplies how many data words follow before the next
                            // header, plus the dimensions of the array it opens. The helper
                            // results are used as given.
                            Xoffset = GetNextArraySize(RawDataString);
                            nextSize = GetNextArrayXSize(RawDataString);
                            nextHeight = GetNextArrayYSize(RawDataString);
                            // Characters 4 and 5 are the header's third byte, which becomes the
                            // new array's ID. A value of "00" starts no new array: following words
                            // keep appending to the current one, and its size and height stay
                            // unchanged.
                            Data = RawDataString.Substring(4, 2);//Hilfsstring zum speichern für die einstellung der Array-Größe
                            // Computes the next header position. With a header at word 3 and
                            // Xoffset 4, words 4 to 7 are data and word 8 is read as the next
                            // header.
                            nextblock = nextblock + Xoffset + 1;
                            // An all-zero header ends parsing; the array collected so far is still
                            // flushed after the loop.
                            if (RawDataString == "00000000")
                            {
                                break;/* end address */
                            }
                            else
                            {
                                if (Data != "00")
                                {
                                    counterXarrays++;
                                    //this part happens if the size of the next array is bigger than 0
                                    oldRawDataArrayDic.Add(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(tmp, Endian.big), VALLAREX.BasicApplicationLayer.Converter.Converter.GetNewInt64Array(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(tmp, Endian.big, false), RawDataArray, size, height));
                                    tmp = Data;
                                    size = nextSize;
                                    height = nextHeight;
                                    RawDataArray.Clear();
                                }
                            }
                        }
                        else
                        {
                            // Data words are read little-endian as 64-bit values.
                            data = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int64(RawDataString, Endian.little, false);
                            RawDataArray.Add(data);
                        }
                        BlockCounter++;
                    }
                    // Flushes the last array, which the loop never stores because no header
                    // follows it.
                    oldRawDataArrayDic.Add(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(tmp, Endian.big), VALLAREX.BasicApplicationLayer.Converter.Converter.GetNewInt64Array(VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(tmp, Endian.big, false), RawDataArray, size, height));
                    #endregion

                    #region convert raw-data into DataFields
                    result.DataFields = new Dictionary<int, RuntimeDataField>();
                    foreach (int id in oldRawDataArrayDic.Keys)
                    {
                        // Each stored array is read as three leading entries followed by data,
                        // with entries 1 and 2 as dimensions. An array whose entry 1 times entry 2
                        // differs from its data count is dropped without error, while ID 0 is
                        // always kept.
                        if (((oldRawDataArrayDic[id][1] * oldRawDataArrayDic[id][2]) == oldRawDataArrayDic[id].Length - 3) || id == 0)
                        {
                            RuntimeDataField rdf = new RuntimeDataField();

                            // Entry 2 becomes the x (first) dimension and entry 1 the y dimension.
                            int dim1 = (int)oldRawDataArrayDic[id][2];
                            int dim2 = (int)oldRawDataArrayDic[id][1];

                            //ERIS Datei
                            if (id == 0)
                            {
                                // ID 0 ignores its stored dimensions and becomes a single column
                                // holding every data entry.
                                dim1 = oldRawDataArrayDic[id].Length - 3;
                                dim2 = 1;
                            }//id == 0
                            data = 0;
                            int overlook = 3;

                            // Data is laid out column by column, so Values[x, y] comes from entry
                            // 3 + x + y * dim1. With dim1 = 3 and dim2 = 2, entries 3, 4 and 5
                            // fill column 0 and entries 6, 7 and 8 fill column 1, so Values[1, 1]
                            // is entry 7.
                            rdf.Values = new long[dim1, dim2];
                            for (int xx = 1; xx <= dim1; xx++)
                            {
                                // Resets to the first entry of row xx; each yy step then jumps a
                                // whole column of dim1 entries.
                                overlook = xx + 2;
                                for (int yy = 1; yy <= dim2; yy++)
                                {
                                    data = oldRawDataArrayDic[id][overlook];
                                    overlook = overlook + dim1;
                                    rdf.Values[xx - 1, yy - 1] = data;
                                }//for(int yy = 1; yy<=dim2;yy++) 
                            }

                            // Every reshaped field starts valid, with xNum and yNum set to its
                            // dimensions; later steps use these as loop bounds.
                            rdf.DataIsValid = true;
                            rdf.ID = id;
                            rdf.xNum = dim1;
                            rdf.yNum = dim2;
                            result.DataFields.Add(id, rdf);
                        }
                    }
                    #endregion
                    //
                    // Header (0)
                    //
                    try
                    {
                        // The cast binds to the value before the integer division, so 131072 gives
                        // 2 and any value below 65535 gives 0. A result of 0 is replaced by
                        // i32Error, and a missing field 0 also ends in i32Error.
                        result.Version = (int)result.DataFields[0].Values[0, 0] / 65535;
                        if (result.Version < 1) result.Version = Constants.i32Error;
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        result.Version = Constants.i32Error;
                    }
                    //
                    // average SOET values arithmetic modification
                    //
                    try
                    {
                        // Each cell of fields 178 to 181 is divided, with integer division, by one
                        // plus the matching cell of field 176, and negative results are clamped to
                        // 0. For example, 100 with a count of 4 becomes 20. The loop bounds come
                        // from field 178 only.
                        for (int x = 0; x < result.DataFields[178].xNum; x++)
                        {
                            for (int y = 0; y < result.DataFields[178].yNum; y++)
                            {
                                result.DataFields[178].Values[x, y] = result.DataFields[178].Values[x, y] / (1 + result.DataFields[176].Values[x, y]);
                                result.DataFields[179].Values[x, y] = result.DataFields[179].Values[x, y] / (1 + result.DataFields[176].Values[x, y]);
                                result.DataFields[180].Values[x, y] = result.DataFields[180].Values[x, y] / (1 + result.DataFields[176].Values[x, y]);
                                result.DataFields[181].Values[x, y] = result.DataFields[181].Values[x, y] / (1 + result.DataFields[176].Values[x, y]);

                                if (result.DataFields[178].Values[x, y] < 0) result.DataFields[178].Values[x, y] = 0;
                                if (result.DataFields[179].Values[x, y] < 0) result.DataFields[179].Values[x, y] = 0;
                                if (result.DataFields[180].Values[x, y] < 0) result.DataFields[180].Values[x, y] = 0;
                                if (result.DataFields[181].Values[x, y] < 0) result.DataFields[181].Values[x, y] = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);

                        // A missing field or a smaller array among 176 to 181 throws inside the
                        // loop. The fields that exist are then marked invalid, and cells already
                        // divided before the throw keep their new values.
                        if (result.DataFields.ContainsKey(178))
                        {
                            RuntimeDataField tmprdf = result.DataFields[178];
                            tmprdf.DataIsValid = false;
                            result.DataFields[178] = tmprdf;
                        }
                        if (result.DataFields.ContainsKey(179))
                        {
                            RuntimeDataField tmprdf = result.DataFields[179];
                            tmprdf.DataIsValid = false;
                            result.DataFields[179] = tmprdf;
                        }
                        if (result.DataFields.ContainsKey(180))
                        {
                            RuntimeDataField tmprdf = result.DataFields[180];
                            tmprdf.DataIsValid = false;
                            result.DataFields[180] = tmprdf;
                        }
                        if (result.DataFields.ContainsKey(181))
                        {
                            RuntimeDataField tmprdf = result.DataFields[181];
                            tmprdf.DataIsValid = false;
                            result.DataFields[181] = tmprdf;
                        }
                    }
                    //
                    // "Lock Ups + 1" minus "Lock Ups + 5"
                    //
                    try
                    {
                        RuntimeDataField tmprdf = null;
                        // Field 113 is preferred as the source for field 500, with 118 as the
                        // alternative. If neither exists, the source stays null, the DataIsValid
                        // check below throws, and the catch logs it, so no field 500 is created.
                        if (result.DataFields.ContainsKey(113))
                        {
                            tmprdf = result.DataFields[113];
                        }
                        else if (result.DataFields.ContainsKey(118))
                        {
                            tmprdf = result.DataFields[118];
                        }

                        RuntimeDataField tmprdf2 = null;
                        if (result.DataFields.ContainsKey(116))
                        {
                            tmprdf2 = result.DataFields[116];
                        }

                        // Field 500 is built whenever the source is valid; field 116 only decides
                        // whether its extra row holds a sum or 0.
                        if (tmprdf.DataIsValid && tmprdf2 != null && tmprdf2.DataIsValid)
                        {
                            RuntimeDataField tmpRDF = new RuntimeDataField();
                            tmpRDF.ID = 500;
                            tmpRDF.yNum = tmprdf.yNum;
                            // Field 500 has one more row than its source, and only column 0 is
                            // copied, so other columns stay 0. A 5-row source gives 6 rows, with
                            // row 5 holding the sum computed below.
                            tmpRDF.xNum = tmprdf.xNum + 1;
                            tmpRDF.Values = new long[tmpRDF.xNum, tmpRDF.yNum];
                            for (int i = 0; i < tmpRDF.xNum - 1; i++)
                            {
                                tmpRDF.Values[i, 0] = tmprdf.Values[i, 0];
                            }
                            long tmpValue = 0;
                            // Sums rows 0 to 9 of column 0 of field 116. Fewer than ten rows
                            // throws, and the step ends in the catch with no field 500.
                            for (int i = 0; i < 10; i++)
                            {
                                tmpValue += tmprdf2.Values[i, 0];
                            }
                            tmpRDF.Values[tmpRDF.xNum - 1, 0] = tmpValue;
                            tmpRDF.DataIsValid = true;
                            result.DataFields[500] = tmpRDF;
                        }
                        else if (tmprdf.DataIsValid)
                        {
                            RuntimeDataField tmpRDF = new RuntimeDataField();
                            tmpRDF.ID = 500;
                            tmpRDF.yNum = tmprdf.yNum;
                            tmpRDF.xNum = tmprdf.xNum + 1;
                            tmpRDF.Values = new long[tmpRDF.xNum, tmpRDF.yNum];
                            for (int i = 0; i < tmpRDF.xNum - 1; i++)
                            {
                                tmpRDF.Values[i, 0] = tmprdf.Values[i, 0];
                            }
                            // Without a usable field 116, the extra row is 0.
                            tmpRDF.Values[tmpRDF.xNum - 1, 0] = 0;
                            tmpRDF.DataIsValid = true;
                            result.DataFields[500] = tmpRDF;

                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                    //
                    // Transmission gearrange mode 3 days counter
                    //
                    try
                    {
                        // Field 501 needs field 81. Field 88 is looked up as optional, but the
                        // check below requires it, so without it nothing is built.
                        if (result.DataFields.ContainsKey(81))
                        {
                            RuntimeDataField tmprdf = result.DataFields[81];
                            RuntimeDataField tmprdf2 = null;
                            if (result.DataFields.ContainsKey(88))
                            {
                                tmprdf2 = result.DataFields[88];
                            }
                            // Field 501 copies rows 0 to 9 of field 81. Row 10 becomes field 81's
                            // row 10 minus row 2 of field 88, and row 11 holds that row 2 itself;
                            // with 50 and 8, the last two rows are 42 and 8. Field 81 needs at
                            // least 11 rows and field 88 at least 3, otherwise the catch skips the
                            // step.
                            if (tmprdf.DataIsValid && tmprdf != null && tmprdf2 != null && tmprdf2.DataIsValid)
                            {
                                RuntimeDataField tmpRDF = new RuntimeDataField();
                                tmpRDF.ID = 501;
                                tmpRDF.yNum = 1;
                                tmpRDF.xNum = 12;

                                tmpRDF.Values = new long[12, 1];
                                tmpRDF.Values[0, 0] = tmprdf.Values[0, 0];
                                tmpRDF.Values[1, 0] = tmprdf.Values[1, 0];
                                tmpRDF.Values[2, 0] = tmprdf.Values[2, 0];
                                tmpRDF.Values[3, 0] = tmprdf.Values[3, 0];
                                tmpRDF.Values[4, 0] = tmprdf.Values[4, 0];
                                tmpRDF.Values[5, 0] = tmprdf.Values[5, 0];
                                tmpRDF.Values[6, 0] = tmprdf.Values[6, 0];
                                tmpRDF.Values[7, 0] = tmprdf.Values[7, 0];
                                tmpRDF.Values[8, 0] = tmprdf.Values[8, 0];
                                tmpRDF.Values[9, 0] = tmprdf.Values[9, 0];
                                tmpRDF.Values[10, 0] = tmprdf.Values[10, 0] - tmprdf2.Values[2, 0];
                                tmpRDF.Values[11, 0] = tmprdf2.Values[2, 0];
                                tmpRDF.DataIsValid = true;
                                result.DataFields[501] = tmpRDF;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                    //
                    // Shifting valve switching condition infomation    
                    //
                    try
                    {
                        // Field 503 is the cell-by-cell sum of four 16 by 16 fields. The second
                        // set (22, 39, 40, 41) is tried only when one of 16 to 19 is missing; if
                        // all four exist but one is invalid, no field 503 is made.
                        if (result.DataFields.ContainsKey(16) && result.DataFields.ContainsKey(17) && result.DataFields.ContainsKey(18) && result.DataFields.ContainsKey(19))
                        {
                            if (result.DataFields[16].DataIsValid && result.DataFields[17].DataIsValid && result.DataFields[18].DataIsValid && result.DataFields[19].DataIsValid)
                            {
                                RuntimeDataField tmpRDF = new RuntimeDataField();
                                tmpRDF.ID = 503;
                                tmpRDF.yNum = 16;
                                tmpRDF.xNum = 16;
                                tmpRDF.Values = new long[16, 16];
                                // Cell [2, 3] of field 503 is the sum of cell [2, 3] of the four
                                // inputs, so each input must be at least 16 by 16 or the catch
                                // skips the step.
                                for (int x = 0; x < 16; x++)
                                {
                                    for (int y = 0; y < 16; y++)
                                    {
                                        tmpRDF.Values[x, y] = result.DataFields[16].Values[x, y] + result.DataFields[17].Values[x, y] + result.DataFields[18].Values[x, y] + result.DataFields[19].Values[x, y];
                                    }
                                }
                                tmpRDF.DataIsValid = true;
                                result.DataFields[503] = tmpRDF;
                            }
                        }
                        else if (result.DataFields.ContainsKey(22) && result.DataFields.ContainsKey(39) && result.DataFields.ContainsKey(40) && result.DataFields.ContainsKey(41))
                        {
                            if (result.DataFields[22].DataIsValid && result.DataFields[39].DataIsValid && result.DataFields[40].DataIsValid && result.DataFields[41].DataIsValid)
                            {
                                RuntimeDataField tmpRDF = new RuntimeDataField();
                                tmpRDF.ID = 503;
                                tmpRDF.yNum = 16;
                                tmpRDF.xNum = 16;
                                tmpRDF.Values = new long[16, 16];
                                for (int x = 0; x < 16; x++)
                                {
                                    for (int y = 0; y < 16; y++)
                                    {
                                        tmpRDF.Values[x, y] = result.DataFields[22].Values[x, y] + result.DataFields[39].Values[x, y] + result.DataFields[40].Values[x, y] + result.DataFields[41].Values[x, y];
                                    }
                                }
                                tmpRDF.DataIsValid = true;
                                result.DataFields[503] = tmpRDF;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                    //
                    // Compute KM/H value and Stop-counter 
                    //
                    try
                    {
                        // Row 12 of field 0 is the distance input for the average speed; a field 0
                        // with fewer rows sends this whole step to the fallback below.
                        double transferredRawDistance = result.DataFields[0].Values[12, 0];/* evaluation KM/H value */

                        double sumOfSpeed = 0;
                        long averageSpeed = 0;
                        // Stays i32NotAvailable unless fields 3, 4 and 5 all exist.
                        long stopCounter_Trans = Constants.i32NotAvailable;

                        // Field 80 is preferred, and the sum of its first four rows is the
                        // divisor.
                        if (result.DataFields.ContainsKey(80))
                        {
                            sumOfSpeed = 0;
                            sumOfSpeed += result.DataFields[80].Values[0, 0];
                            sumOfSpeed += result.DataFields[80].Values[1, 0];
                            sumOfSpeed += result.DataFields[80].Values[2, 0];
                            sumOfSpeed += result.DataFields[80].Values[3, 0];
                            // The average is distance times 360000 divided by the summed counts,
                            // rounded by Convert.ToInt32; distance 1000 with counts summing to
                            // 7200 gives 50000. A zero or negative sum yields 0, and a result
                            // outside the Int32 range throws into the fallback.
                            if (sumOfSpeed > 0) averageSpeed = Convert.ToInt32(((transferredRawDistance * 360000) / sumOfSpeed)); else averageSpeed = 0;
                        }
                        else if (result.DataFields.ContainsKey(7))
                        {
                            //ERIS Werte des 5-fachen Arrays speed count
                            sumOfSpeed += result.DataFields[7].Values[0, 0];
                            // When only field 7 exists, 20 of its rows are summed, skipping rows
                            // 4, 12, 16 and 20, so the field needs at least 24 rows.
                            sumOfSpeed += result.DataFields[7].Values[1, 0];
                            sumOfSpeed += result.DataFields[7].Values[2, 0];
                            sumOfSpeed += result.DataFields[7].Values[3, 0];
                            sumOfSpeed += result.DataFields[7].Values[5, 0];
                            sumOfSpeed += result.DataFields[7].Values[6, 0];
                            sumOfSpeed += result.DataFields[7].Values[7, 0];
                            sumOfSpeed += result.DataFields[7].Values[8, 0];
                            sumOfSpeed += result.DataFields[7].Values[9, 0];
                            sumOfSpeed += result.DataFields[7].Values[10, 0];
                            sumOfSpeed += result.DataFields[7].Values[11, 0];
                            sumOfSpeed += result.DataFields[7].Values[13, 0];
                            sumOfSpeed += result.DataFields[7].Values[14, 0];
                            sumOfSpeed += result.DataFields[7].Values[15, 0];
                            sumOfSpeed += result.DataFields[7].Values[17, 0];
                            sumOfSpeed += result.DataFields[7].Values[18, 0];
                            sumOfSpeed += result.DataFields[7].Values[19, 0];
                            sumOfSpeed += result.DataFields[7].Values[21, 0];
                            sumOfSpeed += result.DataFields[7].Values[22, 0];
                            sumOfSpeed += result.DataFields[7].Values[23, 0];
                            if (sumOfSpeed > 0) averageSpeed = Convert.ToInt32(((transferredRawDistance * 360000) / sumOfSpeed)); else averageSpeed = 0;
                        }
                        // The stop count is the sum of rows 0 to 9 of each of fields 3, 4 and 5,
                        // thirty values in all.
                        if (result.DataFields.ContainsKey(3) && result.DataFields.ContainsKey(4) && result.DataFields.ContainsKey(5))
                        {
                            stopCounter_Trans = 0;
                            stopCounter_Trans += result.DataFields[3].Values[0, 0];
                            stopCounter_Trans += result.DataFields[3].Values[1, 0];
                            stopCounter_Trans += result.DataFields[3].Values[2, 0];
                            stopCounter_Trans += result.DataFields[3].Values[3, 0];
                            stopCounter_Trans += result.DataFields[3].Values[4, 0];
                            stopCounter_Trans += result.DataFields[3].Values[5, 0];
                            stopCounter_Trans += result.DataFields[3].Values[6, 0];
                            stopCounter_Trans += result.DataFields[3].Values[7, 0];
                            stopCounter_Trans += result.DataFields[3].Values[8, 0];
                            stopCounter_Trans += result.DataFields[3].Values[9, 0];
                            stopCounter_Trans += result.DataFields[4].Values[0, 0];
                            stopCounter_Trans += result.DataFields[4].Values[1, 0];
                            stopCounter_Trans += result.DataFields[4].Values[2, 0];
                            stopCounter_Trans += result.DataFields[4].Values[3, 0];
                            stopCounter_Trans += result.DataFields[4].Values[4, 0];
                            stopCounter_Trans += result.DataFields[4].Values[5, 0];
                            stopCounter_Trans += result.DataFields[4].Values[6, 0];
                            stopCounter_Trans += result.DataFields[4].Values[7, 0];
                            stopCounter_Trans += result.DataFields[4].Values[8, 0];
                            stopCounter_Trans += result.DataFields[4].Values[9, 0];
                            stopCounter_Trans += result.DataFields[5].Values[0, 0];
                            stopCounter_Trans += result.DataFields[5].Values[1, 0];
                            stopCounter_Trans += result.DataFields[5].Values[2, 0];
                            stopCounter_Trans += result.DataFields[5].Values[3, 0];
                            stopCounter_Trans += result.DataFields[5].Values[4, 0];
                            stopCounter_Trans += result.DataFields[5].Values[5, 0];
                            stopCounter_Trans += result.DataFields[5].Values[6, 0];
                            stopCounter_Trans += result.DataFields[5].Values[7, 0];
                            stopCounter_Trans += result.DataFields[5].Values[8, 0];
                            stopCounter_Trans += result.DataFields[5].Values[9, 0];
                        }
                        // Field 0 is rebuilt with two extra rows for the computed values, and a
                        // 48-row field is first padded to 50. For 48 rows, the new array has 52
                        // rows: rows 0 to 47 are copied and the rest are zero apart from the two
                        // Defines positions.
                        int sizeSorted = result.DataFields[0].Values.GetLength(0);
                        int sizeRaw = sizeSorted + 1;

                        if (sizeSorted == 48 /*bzw. for 0x10D*/)
                        {
                            sizeSorted = 50;
                        }
                        long[,] newValueArray = new long[sizeSorted + 2, 1];

                        for (int i = 0; i < sizeSorted; i++)
                        {
                            // sizeRaw - 1 equals the original row count, so only existing rows are
                            // copied.
                            if (i < sizeRaw - 1)
                                newValueArray[i, 0] = result.DataFields[0].Values[i, 0];
                            else
                                newValueArray[i, 0] = 0;
                        }
                        //
                        // added calculated data to datafield [0]
                        //
                        newValueArray[VALLAREX.DiagnosticLayer.RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = averageSpeed;/* added KM/H value */
                        newValueArray[VALLAREX.DiagnosticLayer.RuntimeData.Defines.NumberOfStops_Position, 0] = stopCounter_Trans;/* added stop-counter */
                        // Replacing Values makes later reads of field 0 see the longer array.
                        result.DataFields[0].Values = newValueArray;
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // The fallback keeps field 0's rows, pads 48 rows to 50, and adds one zero
                        // row in place of the computed values. If field 0 itself is missing, this
                        // throws into the outer handler and the whole result becomes invalid.
                        int sizeSorted = result.DataFields[0].Values.GetLength(0);
                        int sizeRaw = sizeSorted;
                        if (sizeSorted == 48 /*bzw. for 0x10D*/)
                        {
                            sizeSorted = 50;
                        }

                        long[,] newValueArray = new long[sizeSorted + 1, 1];

                        for (int i = 0; i < sizeSorted; i++)
                        {
                            if (i < sizeRaw)
                                newValueArray[i, 0] = result.DataFields[0].Values[i, 0];
                            else
                                newValueArray[i, 0] = 0;
                        }
                        newValueArray[sizeSorted, 0] = 0;
                        result.DataFields[0].Values = newValueArray;
                    }

                    KWP_DIWA3_E200_EcuRuntimeDataField e200 = new KWP_DIWA3_E200_EcuRuntimeDataField();
                    //Such-String:"FeatureArea"
                    try
                    {
                        // Trimming removes surrounding whitespace before the length check.
                        // Anything other than exactly 768 hex characters (384 bytes) leaves the
                        // E200 record invalid with ECUFileDataEmpty.
                        string tempString = GetRawData("Block12").Trim();
                        int length = tempString.Length;
                        if (length != 768)
                        {
                            e200 = new KWP_DIWA3_E200_EcuRuntimeDataField();
                            e200.DataIsValid = false;
                            e200.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            int offsetNtcPercent = Converter.strHex2Int32(bl.Substring(e200.DataFields[3].Position * 2, e200.DataFields[3].Length * 2), Endian.little);
                            int offsetEcuTypeId = Converter.strHex2Int32(bl.Substring(e200.DataFields[65].Position * 2, e200.DataFields[65].Length * 2), Endian.little);
                            int offsetChrEcuSerialNr = Converter.strHex2Int32(bl.Substring(e200.DataFields[85].Position * 2, e200.DataFields[85].Length * 2), Endian.little);
                            int offsetChrEcuVersionNr = Converter.strHex2Int32(bl.Substring(e200.DataFields[101].Position * 2, e200.DataFields[101].Length * 2), Endian.little);
                            foreach (KeyValuePair<int, E200_RuntimeField> kvp in e200.DataFields)
                            {
                                // Position and Length are in bytes, so both are doubled to index
                                // the hex string; a field at Position 10 with Length 2 reads
                                // characters 20 to 23 little-endian. A value equal to
                                // i32NotAvailable or i32Error marks only that field invalid.
                                kvp.Value.Value = Converter.strHex2Int32(tempString.Substring(kvp.Value.Position * 2, kvp.Value.Length * 2), Endian.little, false);
                                kvp.Value.DataIsValid = true;
                                if (kvp.Value.Value == Constants.i32NotAvailable || kvp.Value.Value == Constants.i32Error) kvp.Value.DataIsValid = false;
                            }

                            e200.DataIsValid = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // Any failure, such as a field reaching past the end of the block,
                        // replaces the record with an invalid one that carries ECUFileDataCorrupt.
                        e200 = new KWP_DIWA3_E200_EcuRuntimeDataField();
                        e200.DataIsValid = false;
                        e200.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    }
                    result.E200RuntimeData = e200;
                    // The runtime result is valid once parsing reaches this point, whatever the
                    // state of the E200 record or the derived fields.
                    result.DataIsValid = true;

                    return result;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // No ErrorCode is set on this path, unlike the empty-block case.
                    KWP_DIWA3_E310_ECURuntimeDataField tmp = new KWP_DIWA3_E310_ECURuntimeDataField();
                    tmp.DataIsValid = false;
                    return tmp;
                }
            }

            #region Reading Service Data Block
            /// <summary>
            /// Reads Block4 as a run of service entries. A 0A byte starts a group, the next byte
            /// gives the group number and the byte after that the key, and later bytes form the
            /// text until the next 0A or FF; 0C is skipped. Each finished entry stores its group,
            /// key and text, with "|CRLF|" replaced by a line break. The method also records the
            /// block's start address and length from the INI file and keeps the trimmed raw hex.
            /// </summary>
            private KWP_DIWA3_E310_ECUServiceDataField ReadServiceData()
            {
                try
                {
                    /* get the service informations remzover */
                    string RawDataString = GetRawData("Block4");

                    // An empty block returns an invalid result with null ServiceData and
                    // ECUFileDataEmpty.
                    if (RawDataString == "")
                    {
                        KWP_DIWA3_E310_ECUServiceDataField tmp = new KWP_DIWA3_E310_ECUServiceDataField();
                        tmp.DataIsValid = false;
                        tmp.ServiceData = null;
                        tmp.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return tmp;
                    }

                    KWP_DIWA3_E310_ECUServiceDataField SDR = new KWP_DIWA3_E310_ECUServiceDataField();
                    SDR.ServiceData = new List<ServiceDataValue>();
                    ServiceDataValue ST;
                    int l = RawDataString.Length;
                    string data = "";
                    int group = 0;
                    string state = "XXX";
                    string wert = "";
                    bool fgroup = false;
                    bool fstate = false;

                    // Steps two hex characters at a time; stopping at l - 1 ignores a lone
                    // trailing character.
                    for (int i = 0; i < l - 1; i += 2)/* Byte by byte */
                    {
                        // For the bytes 0A 05 01 41 42 0A, the first 0A arms the group, 05 gives
                        // group 5, 01 gives key "01", 41 and 42 are converted and appended, and
                        // the second 0A stores the entry.
                        data = RawDataString.Substring(i, 2);
                        // Separator bytes are matched first, so 0A, 0C or FF can never serve as a
                        // group number, key or text byte.
                        switch (data)
                        {
                            case "0C":/* high-semicolon */
                                break;
                            case "0A":/* low-semicolon */
                                // A separator closes the pending entry only if it has text and a
                                // non-zero group, so empty entries are dropped.
                                if (wert != "" && group != 0)
                                {
                                    ST = new ServiceDataValue();
                                    ST.Group = group;
                                    ST.Key = state;
                                    ST.Value = wert;
                                    ST.Value = ST.Value.Replace("|CRLF|", System.Environment.NewLine);

                                    SDR.ServiceData.Add(ST);
                                    wert = "";
                                }
                                // The byte after 0A is taken as the group number.
                                fgroup = true;
                                break;
                            case "FF":/* Servicedaten Ende */
                                if (wert != "" && group != 0)
                                {
                                    ST = new ServiceDataValue();
                                    ST.Group = group;
                                    ST.Key = state;
                                    ST.Value = wert;
                                    ST.Value = ST.Value.Replace("|CRLF|", System.Environment.NewLine);

                                    SDR.ServiceData.Add(ST);
                                }
                                // Setting i past the end stops the loop after this pass, so bytes
                                // after FF are ignored.
                                i = l + 2;/* exit */
                                break;
                            default:
                                if (fgroup == true)
                                {
                                    // The group is the byte's numeric value. A group byte of 00
                                    // makes the following text be skipped until the next 0A.
                                    group = Converter.strHex2Int32(data, Endian.big);
                                    fgroup = false;
                                    fstate = true;
                                }
                                else
                                {
                                    if (fstate == true)
                                    {
                                        // The key is kept as the two hex characters themselves,
                                        // not converted to a number.
                                        state = data;
                                        fstate = false;
                                    }
                                    else
                                    {
                                        // Bytes before the first 0A belong to group 0 and are
                                        // discarded.
                                        if (group != 0)
                                        {
                                            wert = wert + Converter.strDezASCII2strChar(data);
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // Block4's location comes from the DataBlocks section, falling back to
                    // DataBlocksLast; "???" marks a missing entry.
                    string bl4 = objIniFileAccess.GetValue("DataBlocks", "Block4", "???");
                    if (bl4 == "???") bl4 = objIniFileAccess.GetValue("DataBlocksLast", "Block4", "???");
                    int startadr = 0;
                    int frlen = 0;
                    int offsetadr;
                    // The setting is read as "start, length" in hex, with exactly one character
                    // after the comma; "1A00, 0200" gives start 6656 and length 512. A value
                    // without a comma throws into the catch and makes the result invalid. If
                    // neither section has the key, both values stay 0.
                    if (bl4 != "???")
                    {
                        int pos = 0;
                        int count;
                        count = bl4.IndexOf(',');
                        startadr = Convert.ToInt32(bl4.Substring(pos, count), 16);
                        pos = bl4.IndexOf(',') + 2;
                        count = bl4.Length - pos;
                        frlen = Convert.ToInt32(bl4.Substring(pos, count).Trim(), 16);
                        offsetadr = startadr - RawData.iStartAdr;/* offset calculation */
                    }
                    SDR.StartadrFRAMdata = startadr;
                    SDR.LengthFRAMdata = frlen;
                    // The raw hex of the whole block is kept alongside the parsed entries.
                    SDR.FRAMIntelHex = RawDataString.Trim();
                    SDR.DataIsValid = true;
                    return SDR;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // No ErrorCode is set on this path, unlike the empty-block case.
                    KWP_DIWA3_E310_ECUServiceDataField tmp = new KWP_DIWA3_E310_ECUServiceDataField();
                    tmp.DataIsValid = false;
                    tmp.ServiceData = null;
                    return tmp;
                }
            }
            #endregion
        }
        #endregion
    }
}
