/*
 * Turns two raw hex blocks of an ECU file into structured runtime and service data.
 * ReadRuntimeData reads Block3 as 4-byte words, where header words announce the id and dimensions
 * of the next array. It collects each array's data words into a dictionary keyed by id and
 * reshapes them into value grids. It then derives the version, rescaled fields, extra fields 500,
 * 501 and 503 or 504, an average speed and a stop count, and decodes Block12 into fixed-position
 * fields. ReadServiceData splits Block4 at marker bytes into grouped key/value texts and reads the
 * FRAM start address and length from the ini file. Both methods report failure by returning an
 * object with DataIsValid false and an error code, not by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Collections;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Centralized managing of all ECU files. Functionalities are reading ECU files and
    /// storing ECU files internally. Within the whole Diagnostic Layer only one instance of
    /// this class, respectively of the interface, is allowed. Allow access to diverse apps can 
    /// be established by .NET Remoting.
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// class containing all fucntions for parsinf older E283/E284 ECU format
        /// </summary>
        /// <version> 1.0.0 </version>
        internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
        {
            #region Methods

            #region Read Runtime Data

            /// <summary>
            /// Returns runtime data read from E284 ECU.
            /// </summary>
            /// <returns>Runtime data</returns>
            /// <classification>Restricted</classification>
            /// <version> 1.0.0 </version>
            /// <history>V 1.6.10 Opdated DiagData Parsing to meet the new requirements
            /// 
            /// V 1.6.10 Changed to fix the DIWA Stops count
            /// V 1.6.9 Changed to fix the DIWA 5S Runtime change
            /// V 1.6.8 Changed to fix the DIWA 5S Runtime = null vorsehen wenn DIWA 5S ECU = null is
            /// V 1.6.2 Removing E290 specific code and changed For DIWA 5S (enh675) array changes
            /// </history>
            private KWP_DIWA5_ECURuntimeDataField ReadRuntimeData()
            {
                // Any exception not caught by the inner handlers below ends here, and the whole
                // result is returned as ECUFileDataCorrupt.
                try // Added try catch for E290 runtime diff issue
                {
                    // Holds the data words of the array being read; it is handed to the dictionary
                    // and cleared whenever a header with a new nonzero id arrives.
                    ArrayList alDataFields = new ArrayList();
                    // Maps array id to the array built by Converter.GetNewInt64Array; Add throws
                    // on a repeated id, which the outer catch turns into an ECUFileDataCorrupt
                    // result.
                    Dictionary<int, long[]> alDataFieldsRuntime = new Dictionary<int, long[]>();
                    KWP_DIWA5_ECURuntimeDataField RTData = new KWP_DIWA5_ECURuntimeDataField();
                    string strRaw;
                    string strToken = "";
                    // Id of the array whose words are being collected; words read before the first
                    // header with a nonzero id therefore belong to field 0.
                    string strLastTokenArray = "00";
                    // Dimensions passed along when field 0 is stored; each later header replaces
                    // them with the dimensions of the array that follows it.
                    int iActRecordArraySize = 50;
                    int iActRecordNextArrayYSize = 1;
                    int iActRecordArraySizeMax = 0;
                    int dataLength = 0;
                    int numberOfDataFields = 0;
                    long num = 0;
                    // x counts words from 1 and expectedX is the position of the next header, so
                    // word 3 is always read as the first header and words 1 and 2 are data of
                    // field 0.
                    int x = 1;
                    int expectedX = 3;
                    // Start counter with 1 because we add the dummy array
                    int iActRecordArrayCount = 1;
                    strRaw = GetRawData("Block3");
                    // An empty Block3 yields an invalid result with ECUFileDataEmpty and no fields
                    // at all.
                    if (strRaw == "")
                    {
                        RTData = new KWP_DIWA5_ECURuntimeDataField();
                        RTData.DataIsValid = false;
                        RTData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return RTData;
                    }
                    // Two hex characters make one byte and four bytes one word, so 40 characters
                    // give 20 bytes and 5 words; a trailing partial word is ignored.
                    dataLength = strRaw.Length / 2;
                    numberOfDataFields = dataLength / 4;
                    for (int iData = 1; iData <= numberOfDataFields; iData++)
                    {
                        // Word iData starts at character (iData - 1) * 8, so word 3 covers
                        // characters 16 to 23.
                        strToken = strRaw.Substring(iData * 8 - 8, 8);

                        if (x == expectedX)
                        {
                            // The header gives the distance to the next header plus the x and y
                            // sizes of the following array. With a header at word 3 and size 10,
                            // words 4 to 13 are data and word 14 is the next header.
                            int iNewRecordArraySize = GetNextArraySize(strToken);
                            int iNewRecordNextArrayXSize = GetNextArrayXSize(strToken);
                            int iNewRecordNextArrayYSize = GetNextArrayYSize(strToken);
                            // The third byte of the header, characters 4 and 5, is the id of the
                            // array that follows.
                            string strNewTokenArray = strToken.Substring(4, 2);
                            expectedX = expectedX + iNewRecordArraySize + 1;
                            // An all-zero header stops the walk; the array collected up to this
                            // point is still stored after the loop.
                            if (strToken == "00000000") // We have any empty Setting
                            {
                                break;
                            }
                            // A header with id 00 only moves expectedX, and its data continues the
                            // current array. A nonzero id stores the finished array under the
                            // previous id and restarts collection with the new id and dimensions.
                            if (strNewTokenArray != "00")
                            {
                                iActRecordArrayCount++;
                                alDataFieldsRuntime.Add(Converter.strHex2Int32(strLastTokenArray, Endian.big)
                                    , Converter.GetNewInt64Array(Converter.strHex2Int32(strLastTokenArray, Endian.big), alDataFields, iActRecordArraySize, iActRecordNextArrayYSize));
                                strLastTokenArray = strNewTokenArray;
                                iActRecordArraySize = iNewRecordNextArrayXSize;
                                iActRecordNextArrayYSize = iNewRecordNextArrayYSize;
                                alDataFields.Clear();
                            }
                        }
                        else
                        {
                            // Data words are read little-endian into 64-bit values; header words
                            // never enter alDataFields.
                            num = Converter.strHex2Int64(strToken, Endian.little, false);
                            alDataFields.Add(num);
                        }
                        x++;
                    }
                    // Add the last runtime field to the list
                    alDataFieldsRuntime.Add(Converter.strHex2Int32(strLastTokenArray, Endian.big), Converter.GetNewInt64Array(
                        Converter.strHex2Int32(strLastTokenArray, Endian.big), alDataFields, iActRecordArraySize, iActRecordNextArrayYSize));

                    // Only arrays whose length fits their dimensions reach this dictionary, which
                    // also receives the derived fields below.
                    RTData.DataFields = new Dictionary<int, RuntimeDataField>();
                    // Extract the values into our objects
                    foreach (int keys in alDataFieldsRuntime.Keys)
                    {
                        // Elements 1 and 2 of each built array hold its y and x size, and values
                        // start at element 3. An array is kept only when y * x equals the number
                        // of values, so y 2 and x 3 need length 9. Other arrays are dropped
                        // silently, but field 0 is kept whatever its length.
                        if ((alDataFieldsRuntime[keys][1] * alDataFieldsRuntime[keys][2] == alDataFieldsRuntime[keys].Length - 3) || (keys == 0))
                        {
                            RuntimeDataField rt = new RuntimeDataField();
                            int iXSize = (int)alDataFieldsRuntime[keys][2];
                            int iYSize = (int)alDataFieldsRuntime[keys][1];
                            if (keys == 0)
                            {
                                // Field 0 becomes a single column holding every element after the
                                // three leading ones.
                                iXSize = alDataFieldsRuntime[keys].Length - 3;
                                iYSize = 1;
                            }
                            long l = 0;
                            int iPosition = 3;

                            rt.Values = new long[iXSize, iYSize];
                            // Values run x-first: row ii, column z comes from element ii + 2 + (z
                            // - 1) * xSize. With x 3 and y 2, row 1 takes elements 3 and 6, row 2
                            // elements 4 and 7, and row 3 elements 5 and 8.
                            for (int ii = 1; ii <= iXSize; ii++)
                            {
                                // Bugfix added +2 (3 block) and z++
                                iPosition = ii + 2;
                                for (int z = 1; z <= iYSize; z++)
                                {
                                    l = alDataFieldsRuntime[keys][iPosition];
                                    iPosition += iXSize; 
                                    rt.Values[ii - 1, z - 1] = l;
                                }
                            }
                            rt.DataIsValid = true;
                            rt.ID = keys;
                            rt.xNum = iXSize;
                            rt.yNum = iYSize;
                            RTData.DataFields.Add(keys, rt);
                        }
                    }

                    // Get the Version out of block 0

                    try
                    {
                        // Values[0,0] is cast to int before integer division by 65535, so 131070
                        // gives 2. A result below 1, or a missing field 0 that throws here, gives
                        // Constants.i32Error.
                        RTData.Version = (int)RTData.DataFields[0].Values[0, 0] / 65535;
                        if (RTData.Version < 1)
                            RTData.Version = Constants.i32Error;
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                        RTData.Version = Constants.i32Error;
                    }

                    // Calculate the real values for 178, 179, 180, 181

                    try
                    {
                        // Fields 178 to 181 are rescaled only when field 176 is also present;
                        // otherwise they keep their raw values and are flagged invalid.
                        if (RTData.DataFields.ContainsKey(178) &&
                                RTData.DataFields.ContainsKey(179) &&
                                RTData.DataFields.ContainsKey(180) &&
                                RTData.DataFields.ContainsKey(181) &&
                                RTData.DataFields.ContainsKey(176))
                        {
                            // Loop bounds come from field 178; if field 176, 179, 180 or 181 is
                            // smaller, the index throws and the catch flags the four fields
                            // invalid.
                            for (int ii = 0; ii < RTData.DataFields[178].xNum; ii++)
                            {
                                for (int z = 0; z < RTData.DataFields[178].yNum; z++)
                                {
                                    // Integer division by 1 plus the field 176 entry of the same
                                    // cell, so 90 with an entry of 2 becomes 30. An entry of 0
                                    // divides by 1, while an entry of -1 throws
                                    // DivideByZeroException into the catch.
                                    RTData.DataFields[178].Values[ii, z] = RTData.DataFields[178].Values[ii, z] / (1 + RTData.DataFields[176].Values[ii, z]);
                                    RTData.DataFields[179].Values[ii, z] = RTData.DataFields[179].Values[ii, z] / (1 + RTData.DataFields[176].Values[ii, z]);
                                    RTData.DataFields[180].Values[ii, z] = RTData.DataFields[180].Values[ii, z] / (1 + RTData.DataFields[176].Values[ii, z]);
                                    RTData.DataFields[181].Values[ii, z] = RTData.DataFields[181].Values[ii, z] / (1 + RTData.DataFields[176].Values[ii, z]);

                                    // Results below zero are clamped to 0 in each of the four
                                    // fields.
                                    if (RTData.DataFields[178].Values[ii, z] < 0)
                                        RTData.DataFields[178].Values[ii, z] = 0;
                                    if (RTData.DataFields[179].Values[ii, z] < 0)
                                        RTData.DataFields[179].Values[ii, z] = 0;
                                    if (RTData.DataFields[180].Values[ii, z] < 0)
                                        RTData.DataFields[180].Values[ii, z] = 0;
                                    if (RTData.DataFields[181].Values[ii, z] < 0)
                                        RTData.DataFields[181].Values[ii, z] = 0;
                                }
                            }
                        }
                        else
                        {
                            // Without all five fields, whichever of 178 to 181 exist stay unscaled
                            // and are marked invalid.
                            RuntimeDataField r;
                            if (RTData.DataFields.ContainsKey(178))
                            {
                                r = RTData.DataFields[178];
                                r.DataIsValid = false;
                                RTData.DataFields[178] = r;
                            }
                            if (RTData.DataFields.ContainsKey(179))
                            {
                                r = RTData.DataFields[179];
                                r.DataIsValid = false;
                                RTData.DataFields[179] = r;
                            }
                            if (RTData.DataFields.ContainsKey(180))
                            {
                                r = RTData.DataFields[180];
                                r.DataIsValid = false;
                                RTData.DataFields[180] = r;
                            }
                            if (RTData.DataFields.ContainsKey(181))
                            {
                                r = RTData.DataFields[181];
                                r.DataIsValid = false;
                                RTData.DataFields[181] = r;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure during rescaling is logged and the four fields, where
                        // present, are marked invalid.
                        objLogger.Log(e);
                        RuntimeDataField r;
                        if (RTData.DataFields.ContainsKey(178))
                        {
                            r = RTData.DataFields[178];
                            r.DataIsValid = false;
                            RTData.DataFields[178] = r;
                        }
                        if (RTData.DataFields.ContainsKey(179))
                        {
                            r = RTData.DataFields[179];
                            r.DataIsValid = false;
                            RTData.DataFields[179] = r;
                        }
                        if (RTData.DataFields.ContainsKey(180))
                        {
                            r = RTData.DataFields[180];
                            r.DataIsValid = false;
                            RTData.DataFields[180] = r;
                        }
                        if (RTData.DataFields.ContainsKey(181))
                        {
                            r = RTData.DataFields[181];
                            r.DataIsValid = false;
                            RTData.DataFields[181] = r;
                        }
                    }

                    // Build the value for Distance since tank refill

                    try
                    {
                        // The base comes from field 113, or from 118 when 113 is absent. If
                        // neither exists r1 stays null, the DataIsValid check throws, and the
                        // catch only logs, so field 500 is not created.
                        RuntimeDataField r1 = null;
                        if (RTData.DataFields.ContainsKey(113))
                        {
                            r1 = RTData.DataFields[113];
                        }
                        else if (RTData.DataFields.ContainsKey(118))
                        {
                            r1 = RTData.DataFields[118];
                        }

                        RuntimeDataField r2 = null;
                        if (RTData.DataFields.ContainsKey(116))
                        {
                            r2 = RTData.DataFields[116];
                        }

                        // Field 500 copies column 0 of r1 and adds one row. For a 5-row r1 it has
                        // 6 rows, the last holding the sum of rows 0 to 9 of field 116. Field 116
                        // needs at least 10 rows, or the loop throws and nothing is stored.
                        if (r1.DataIsValid && r2 != null && r2.DataIsValid)
                        {
                            RuntimeDataField r = new RuntimeDataField();
                            r.ID = 500;
                            r.yNum = r1.yNum;
                            r.xNum = r1.xNum + 1; // Build special mean
                            // Only column 0 is filled, so when r1 has more than one column the
                            // other columns of field 500 stay 0.
                            r.Values = new long[r.xNum, r.yNum];
                            int i;
                            for (i = 0; i < r.xNum - 1; i++)
                            {
                                r.Values[i, 0] = r1.Values[i, 0];
                            }
                            long l;
                            l = 0;
                            for (int yl = 0; yl < 10; yl++)
                            {
                                l += r2.Values[yl, 0];
                            }
                            r.Values[r.xNum - 1, 0] = l;
                            r.DataIsValid = true;
                            RTData.DataFields[500] = r;
                        }
                        else if (r1.DataIsValid)
                        {
                            // Without a valid field 116 the added row is 0.
                            RuntimeDataField r = new RuntimeDataField();
                            r.ID = 500;
                            r.yNum = r1.yNum;
                            r.xNum = r1.xNum + 1; // Build special mean
                            r.Values = new long[r.xNum, r.yNum];
                            int i;
                            for (i = 0; i < r.xNum - 1; i++)
                            {
                                r.Values[i, 0] = r1.Values[i, 0];
                            }
                            r.Values[r.xNum - 1, 0] = 0;
                            r.DataIsValid = true;
                            RTData.DataFields[500] = r;
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }

                    // Build the value for the consumption trip = 81 +8 90

                    try
                    {
                        // Field 501 is built only when fields 81 and 88 both exist and are valid;
                        // otherwise no entry is written.
                        if (RTData.DataFields.ContainsKey(81))
                        {
                            RuntimeDataField r1 = RTData.DataFields[81];
                            RuntimeDataField r2 = null;
                            if (RTData.DataFields.ContainsKey(88))
                            {
                                r2 = RTData.DataFields[88];
                            }


                            if (r1.DataIsValid && r1 != null && r2 != null && r2.DataIsValid)
                            {
                                RuntimeDataField r = new RuntimeDataField();
                                r.ID = 501;
                                r.yNum = 1;
                                r.xNum = 12; // Column 11 - trip 3  Column 12 - trip 3 mean value

                                r.Values = new long[r.xNum, r.yNum];
                                r.Values[0, 0] = r1.Values[0, 0];
                                r.Values[1, 0] = r1.Values[1, 0];
                                r.Values[2, 0] = r1.Values[2, 0];
                                r.Values[3, 0] = r1.Values[3, 0];
                                r.Values[4, 0] = r1.Values[4, 0];
                                r.Values[5, 0] = r1.Values[5, 0];
                                r.Values[6, 0] = r1.Values[6, 0];
                                r.Values[7, 0] = r1.Values[7, 0];
                                r.Values[8, 0] = r1.Values[8, 0];
                                r.Values[9, 0] = r1.Values[9, 0];
                                // Row 10 is split in two: row 10 gets field 81's row 10 minus row
                                // 2 of field 88, and row 11 gets that row 2 value, so 500 and 120
                                // become 380 and 120. Field 81 needs 11 rows and field 88 three,
                                // or the index throws and no 501 is stored.
                                r.Values[10, 0] = r1.Values[10, 0] - r2.Values[2, 0];
                                r.Values[11, 0] = r2.Values[2, 0];
                                r.DataIsValid = true;
                                RTData.DataFields[501] = r;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }

                    // Histogram 80km/h

                    try
                    {
                        // Fields 16 to 19 take precedence: once all four exist, fields 22, 39, 40
                        // and 41 are not tried, even when one of 16 to 19 is invalid.
                        if (RTData.DataFields.ContainsKey(16) &&
                                RTData.DataFields.ContainsKey(17) &&
                                RTData.DataFields.ContainsKey(18) &&
                                RTData.DataFields.ContainsKey(19))
                        {
                            if (RTData.DataFields[16].DataIsValid && RTData.DataFields[17].DataIsValid && RTData.DataFields[18].DataIsValid && RTData.DataFields[19].DataIsValid)
                            {
                                RuntimeDataField r = new RuntimeDataField();
                                r.ID = 503;
                                r.yNum = 16;
                                r.xNum = 16;
                                r.Values = new long[16, 16];
                                for (int z = 0; z < 16; z++)
                                {
                                    for (int ii = 0; ii < 16; ii++)
                                    {
                                        // Cell-by-cell sum of four 16 by 16 grids; a smaller
                                        // source grid throws, and the catch only logs, leaving 503
                                        // absent.
                                        r.Values[z, ii] = RTData.DataFields[16].Values[z, ii] + RTData.DataFields[17].Values[z, ii] + RTData.DataFields[18].Values[z, ii] + RTData.DataFields[19].Values[z, ii];
                                    }
                                }
                                r.DataIsValid = true;
                                RTData.DataFields[503] = r;
                            }
                        }
                        else if (RTData.DataFields.ContainsKey(22) && RTData.DataFields.ContainsKey(39) && RTData.DataFields.ContainsKey(40) && RTData.DataFields.ContainsKey(41))
                        {
                            if (RTData.DataFields[22].DataIsValid && RTData.DataFields[39].DataIsValid && RTData.DataFields[40].DataIsValid && RTData.DataFields[41].DataIsValid)
                            {
                                RuntimeDataField r = new RuntimeDataField();
                                r.ID = 504;
                                r.yNum = 16;
                                r.xNum = 32;
                                r.Values = new long[32, 16];
                                for (int z = 0; z < 32; z++)
                                {
                                    for (int ii = 0; ii < 16; ii++)
                                    {
                                        // Same sum over 32 by 16 grids into field 504; a smaller
                                        // source grid throws and 504 is not stored.
                                        r.Values[z, ii] = RTData.DataFields[22].Values[z, ii] + RTData.DataFields[39].Values[z, ii] + RTData.DataFields[40].Values[z, ii] + RTData.DataFields[41].Values[z, ii];
                                    }
                                }
                                r.DataIsValid = true;
                                RTData.DataFields[504] = r;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                    }

                    // Build the value for Average speed ....
                    // Distance / Time
                    // Block 0: 48, 49 = 0.1km = Distance
                    // DIWA 5.0 7.27 Indexes -> 40, 41
                    try
                    {
                        // Distance is row 12 of field 0. If field 0 has fewer rows, the throw
                        // sends control to the catch, which pads field 0 without speed or stop
                        // values.
                        double dblDist = RTData.DataFields[0].Values[12, 0];// 12,13 = 80F0 GesFahrt (Summe Streckenkanal)

                        double dblTime = 0;
                        long l = 0;
                        long lStops = Constants.i32NotAvailable;

                        // Time comes from rows 0 to 3 of field 80, or from field 7 when 80 is
                        // absent. With neither, the speed l stays 0.
                        if (RTData.DataFields.ContainsKey(80))
                        {
                            dblTime = 0; // 4,5,6 = 80 GesFahrt (Summe Zeitkanal)
                            dblTime += RTData.DataFields[80].Values[0, 0];
                            dblTime += RTData.DataFields[80].Values[1, 0];
                            dblTime += RTData.DataFields[80].Values[2, 0];
                            dblTime += RTData.DataFields[80].Values[3, 0];
                            // Speed is distance * 360000 / time, rounded by Convert.ToInt32, so
                            // distance 1000 and time 36000 give 10000. Zero time gives 0, and a
                            // result beyond the Int32 range throws OverflowException into the
                            // catch.
                            if (dblTime > 0)
                                l = Convert.ToInt32((dblDist * 360000) / dblTime);// [%{(12+13)/(4+5+6)}]
                            else
                                l = 0;
                        }
                        else if (RTData.DataFields.ContainsKey(7))
                        {
                            // Field 7 time sums rows 0-3, 5-11, 13-15, 17-19 and 21-23 of column
                            // 0, so field 7 needs at least 24 rows.
                            dblTime = 0;
                            dblTime += RTData.DataFields[7].Values[0, 0];
                            dblTime += RTData.DataFields[7].Values[1, 0];
                            dblTime += RTData.DataFields[7].Values[2, 0];
                            dblTime += RTData.DataFields[7].Values[3, 0];
                            dblTime += RTData.DataFields[7].Values[5, 0];
                            dblTime += RTData.DataFields[7].Values[6, 0];
                            dblTime += RTData.DataFields[7].Values[7, 0];
                            dblTime += RTData.DataFields[7].Values[8, 0];
                            dblTime += RTData.DataFields[7].Values[9, 0];
                            dblTime += RTData.DataFields[7].Values[10, 0];
                            dblTime += RTData.DataFields[7].Values[11, 0];
                            dblTime += RTData.DataFields[7].Values[13, 0];
                            dblTime += RTData.DataFields[7].Values[14, 0];
                            dblTime += RTData.DataFields[7].Values[15, 0];
                            dblTime += RTData.DataFields[7].Values[17, 0];
                            dblTime += RTData.DataFields[7].Values[18, 0];
                            dblTime += RTData.DataFields[7].Values[19, 0];
                            dblTime += RTData.DataFields[7].Values[21, 0];
                            dblTime += RTData.DataFields[7].Values[22, 0];
                            dblTime += RTData.DataFields[7].Values[23, 0];
                            if (dblTime > 0)
                                l = Convert.ToInt32((dblDist * 360000) / dblTime);
                            else
                                l = 0;
                        }



                        // Stops are the sum of rows 0 to 9 of fields 3, 4 and 5. If any of the
                        // three is missing, the count stays Constants.i32NotAvailable.
                        if (RTData.DataFields.ContainsKey(3) && RTData.DataFields.ContainsKey(4) && RTData.DataFields.ContainsKey(5)) // Stops 3,4,5
                        {
                            lStops = 0;
                            lStops += RTData.DataFields[3].Values[0, 0];
                            lStops += RTData.DataFields[3].Values[1, 0];
                            lStops += RTData.DataFields[3].Values[2, 0];
                            lStops += RTData.DataFields[3].Values[3, 0];
                            lStops += RTData.DataFields[3].Values[4, 0];
                            lStops += RTData.DataFields[3].Values[5, 0];
                            lStops += RTData.DataFields[3].Values[6, 0];
                            lStops += RTData.DataFields[3].Values[7, 0];
                            lStops += RTData.DataFields[3].Values[8, 0];
                            lStops += RTData.DataFields[3].Values[9, 0];
                            lStops += RTData.DataFields[4].Values[0, 0];
                            lStops += RTData.DataFields[4].Values[1, 0];
                            lStops += RTData.DataFields[4].Values[2, 0];
                            lStops += RTData.DataFields[4].Values[3, 0];
                            lStops += RTData.DataFields[4].Values[4, 0];
                            lStops += RTData.DataFields[4].Values[5, 0];
                            lStops += RTData.DataFields[4].Values[6, 0];
                            lStops += RTData.DataFields[4].Values[7, 0];
                            lStops += RTData.DataFields[4].Values[8, 0];
                            lStops += RTData.DataFields[4].Values[9, 0];
                            lStops += RTData.DataFields[5].Values[0, 0];
                            lStops += RTData.DataFields[5].Values[1, 0];
                            lStops += RTData.DataFields[5].Values[2, 0];
                            lStops += RTData.DataFields[5].Values[3, 0];
                            lStops += RTData.DataFields[5].Values[4, 0];
                            lStops += RTData.DataFields[5].Values[5, 0];
                            lStops += RTData.DataFields[5].Values[6, 0];
                            lStops += RTData.DataFields[5].Values[7, 0];
                            lStops += RTData.DataFields[5].Values[8, 0];
                            lStops += RTData.DataFields[5].Values[9, 0];
                        }

                        // Field 0 is rebuilt with two extra rows for speed and stops. A 48-row
                        // field is first widened to 50, so the new grid has 52 rows, with rows 48
                        // and 49 filled with 0.
                        int xx = RTData.DataFields[0].Values.GetLength(0);
                        int lenOredered = xx;
                        // Datafield position Open shift link E284 File has 48 fields. Actually parser creats dictionary by adding 1 zero based field to list.
                        // Hence, adding extra field to it. Further has to maintain common range of 50 to not to change System code and offsets.
                        if (xx == 48)
                            xx = 50;

                        long[,] v = new long[xx + 2, 1];
                        for (int i = 0; i < xx; i++)
                        {
                            if (i < lenOredered)
                                v[i, 0] = RTData.DataFields[0].Values[i, 0];
                            else
                                v[i, 0] = 0;
                        }
                        // If either position lies at or beyond xx + 2, the write throws and the
                        // catch rebuilds field 0 without these values.
                        v[RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = l;
                        v[RuntimeData.Defines.NumberOfStops_Position, 0] = lStops;

                        // Field 0's values are replaced only after both positions are written, so
                        // a failed write leaves this step to the catch.
                        RTData.DataFields[0].Values = v;
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                        // The fallback gives field 0 one zero row beyond the padded length. If
                        // field 0 itself is missing, this lookup throws out to the outer catch and
                        // the whole result becomes ECUFileDataCorrupt.
                        int xx = RTData.DataFields[0].Values.GetLength(0);
                        int lenOredered = xx;
                        if (xx == 48)
                            xx = 50;

                        long[,] v = new long[xx + 1, 1];
                        for (int i = 0; i < xx; i++)
                        {
                            if (i < lenOredered)
                                v[i, 0] = RTData.DataFields[0].Values[i, 0];
                            else
                                v[i, 0] = 0;
                        }

                        v[xx, 0] = 0;
                        RTData.DataFields[0].Values = v;
                    }

                    // Create raw data for the E200 values

                    KWP_DIWA3_E200_EcuRuntimeDataField eE200Data = new KWP_DIWA3_E200_EcuRuntimeDataField();
                    try
                    {
                        // Block12 must be exactly 768 hex characters, that is 384 bytes; any other
                        // length marks the E200 part ECUFileDataEmpty without throwing.
                        string str = GetRawData("Block12").Trim();
                        int iLen = str.Length;

                        if (iLen != 768)
                        {
                            eE200Data = new KWP_DIWA3_E200_EcuRuntimeDataField();
                            eE200Data.DataIsValid = false;
                            eE200Data.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            int num12_100 = Converter.strHex2Int32(strRaw.Substring(
                                eE200Data.DataFields[3].Position * 2
                                , eE200Data.DataFields[3].Length * 2), Endian.little);

                            int num12_200 = Converter.strHex2Int32(strRaw.Substring(
                                eE200Data.DataFields[65].Position * 2
                                , eE200Data.DataFields[65].Length * 2), Endian.little);

                            int num12_300 = Converter.strHex2Int32(strRaw.Substring(
                                eE200Data.DataFields[85].Position * 2
                                , eE200Data.DataFields[85].Length * 2), Endian.little);

                            int num12_400 = Converter.strHex2Int32(strRaw.Substring(
                                eE200Data.DataFields[101].Position * 2
                                , eE200Data.DataFields[101].Length * 2), Endian.little);

                            // Each predefined field reads Length bytes at byte offset Position of
                            // Block12 as a little-endian value, so Position 4 and Length 2 take
                            // characters 8 to 11.
                            foreach (KeyValuePair<int, E200_RuntimeField> col in eE200Data.DataFields)
                            {
                                col.Value.Value = Converter.strHex2Int32(str.Substring(
                                        col.Value.Position * 2
                                        , col.Value.Length * 2), Endian.little);

                                col.Value.DataIsValid = true;
                            }
                            eE200Data.DataIsValid = true;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure discards the partly filled object and reports
                        // ECUFileDataCorrupt for the E200 part only; the runtime result stays
                        // valid.
                        objLogger.Log(e);
                        eE200Data = new KWP_DIWA3_E200_EcuRuntimeDataField();
                        eE200Data.DataIsValid = false;
                        eE200Data.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    }
                    RTData.E200RuntimeData = eE200Data;

                    // The result is marked valid even when the version, derived fields or E200
                    // part failed; those carry their own flags or error values.
                    RTData.DataIsValid = true;
                    return RTData;
                }
                catch (Exception e) // Added for printing exception
                {
                    // Any failure not handled above returns a fresh invalid object with
                    // ECUFileDataCorrupt, so no partly parsed fields are returned.
                    objLogger.Log(e);
                    KWP_DIWA5_ECURuntimeDataField eE200Data = new KWP_DIWA5_ECURuntimeDataField();
                    eE200Data.DataIsValid = false;
                    eE200Data.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return eE200Data;
                }
            }
            #endregion

            #region Read Service Data

            /// <summary>
            /// Returns service data read from E284.
            /// </summary>
            /// <returns>Service data.</returns>
            /// <classification>Restricted</classification>
            /// <version> 1.0.0 </version>
            /// <history>V 1.6.0 Changed in ReadServiceData() function - Include new definition for reading FRAM data</history>
            private KWP_DIWA5_ECUServiceDataField ReadServiceData()
            {

                try // Added try catch for E290 runtime diff issue
                {
                    // Block4 is read as hex text, two characters per byte; an empty block returns
                    // ECUFileDataEmpty with a null ServiceData list.
                    string strRaw = GetRawData("Block4");
                    if (strRaw == "")
                    {
                        KWP_DIWA5_ECUServiceDataField eServiceDataC = new KWP_DIWA5_ECUServiceDataField();
                        eServiceDataC.DataIsValid = false;
                        eServiceDataC.ServiceData = null;
                        eServiceDataC.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return eServiceDataC;
                    }
                    KWP_DIWA5_ECUServiceDataField eServiceData = new KWP_DIWA5_ECUServiceDataField();
                    eServiceData.ServiceData = new List<ServiceDataValue>();
                    ServiceDataValue sServiceData;
                    int dataLength = strRaw.Length;
                    String strToken = "";
                    // iBlock is the current group number and stays 0 until a group byte is read;
                    // strKey is the current key; blnBlock means the next byte is a group number
                    // and blnByte that it is a key.
                    int iBlock = 0;
                    string strKey = "XXX";
                    string strString = "";
                    bool blnBlock = false;
                    bool blnByte = false;

                    // Steps one byte at a time, ignoring an odd trailing character. The layout
                    // read is 0A, group byte, key byte, text bytes, repeated and ended by FF; 0A
                    // 01 02 41 42 FF yields one entry with group 1 and key 02, built from bytes 41
                    // and 42.
                    for (int iData = 0; iData < dataLength - 1; iData += 2)
                    {
                        strToken = strRaw.Substring(iData, 2);
                        switch (strToken)
                        {
                            // String Terminator 0D0A rest 2x FF
                            case "0C":
                                // 0C bytes are skipped wherever they appear and add nothing to key
                                // or text.
                                break;
                            // End of Block
                            case "0A":
                                // 0A closes the pending entry, if any, and makes the next byte a
                                // group number. Text is gathered only while iBlock is nonzero, so
                                // bytes before the first 0A, or after a group byte of 00, are
                                // dropped.
                                if (strString != "" && iBlock != 0) // Service data is not saved properly after V page is pressed
                                {
                                    sServiceData = new ServiceDataValue();
                                    sServiceData.Group = iBlock;
                                    sServiceData.Key = strKey;
                                    sServiceData.Value = strString;
                                    // The marker |CRLF| inside stored text becomes the platform
                                    // line break.
                                    sServiceData.Value = sServiceData.Value.Replace("|CRLF|", Environment.NewLine);
                                    eServiceData.ServiceData.Add(sServiceData);
                                    strString = "";
                                }
                                blnBlock = true;
                                break;
                            // End of String
                            case "FF":

                                // FF saves any pending entry and ends the walk by moving iData
                                // past the end, so later bytes are never read.
                                if (strString != "" && iBlock != 0) // This fixes the incorrect service data values(service data 8 to 14)
                                {
                                    sServiceData = new ServiceDataValue();
                                    sServiceData.Group = iBlock;
                                    sServiceData.Key = strKey;
                                    sServiceData.Value = strString;
                                    sServiceData.Value = sServiceData.Value.Replace("|CRLF|", Environment.NewLine);
                                    eServiceData.ServiceData.Add(sServiceData);
                                }
                                // end of string data is reached -> no further reading is needed
                                iData = dataLength + 2; // Change from 1 to 2 against incorrect Service Data in E270 and E290
                                break;
 
                            default:
                                if (blnBlock)
                                {
                                    // Group bytes are read as hex numbers, so 1F gives 31; bytes
                                    // 0A, 0C and FF are caught by the cases above and can never be
                                    // a group, key or text.
                                    iBlock = Converter.strHex2Int32(strToken, Endian.big);
                                    blnBlock = false;
                                    blnByte = true;
                                }
                                else
                                {
                                    if (blnByte)
                                    {
                                        // The key is kept as its two hex characters, not
                                        // converted, and persists until the next block header.
                                        strKey = strToken;
                                        blnByte = false;
                                    }
                                    else
                                    {
                                        if (iBlock != 0)
                                        {
                                            // Each text byte goes through
                                            // Converter.strDezASCII2strChar and is appended to the
                                            // pending value.
                                            strString = strString + Converter.strDezASCII2strChar(strToken);
                                        }
                                    }
                                }
                                break;

                        }
                    }


                    // Determine Start Adress FRAM data + Length FRAM data -> Needed for CAN Database transmission
                    string strEntry = objIniFileAccess.GetValue("DataBlocks", "Block4", "???");
                    // The Block4 entry is looked up under DataBlocks, then under DataBlocksLast;
                    // with neither, start and length stay 0.
                    if (strEntry == "???")
                        strEntry = objIniFileAccess.GetValue("DataBlocksLast", "Block4", "???");

                    int iStartadrFRAMdata = 0;
                    int iLengthFRAMdata = 0;
                    int iStart; int iLength; int iLen = 0;
                    if (strEntry != "???")
                    {
                        iStart = 0;
                        // The entry is read as start, comma, space, length, both in hex, so 1F00,
                        // 0200 gives start 7936 and length 512. An entry without a comma makes
                        // Substring throw, and the catch returns ECUFileDataCorrupt.
                        iLength = strEntry.IndexOf(',');
                        iStartadrFRAMdata = Convert.ToInt32(strEntry.Substring(iStart, iLength), 16);

                        iStart = strEntry.IndexOf(',') + 2;
                        iLength = strEntry.Length - iStart;
                        iLengthFRAMdata = Convert.ToInt32((strEntry.Substring(iStart, iLength).Trim()), 16); // Trimming the entry to get the exact height of service data
                        iLen = iStartadrFRAMdata - RawData.iStartAdr;
                    }

                    eServiceData.StartadrFRAMdata = iStartadrFRAMdata;
                    eServiceData.LengthFRAMdata = iLengthFRAMdata;
                    // The trimmed raw hex of the whole block is kept alongside the parsed entries.
                    eServiceData.FRAMIntelHex = strRaw.Trim();
                    eServiceData.DataIsValid = true;
                    return eServiceData;
                }
                catch (Exception e) // Added for printing exception
                {
                    // Any failure, including a malformed ini entry, returns an invalid object with
                    // a null list and ECUFileDataCorrupt.
                    objLogger.Log(e);
                    KWP_DIWA5_ECUServiceDataField eServiceDataC = new KWP_DIWA5_ECUServiceDataField();
                    eServiceDataC.DataIsValid = false;
                    eServiceDataC.ServiceData = null;
                    eServiceDataC.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return eServiceDataC;
                }
            }

            #endregion
            #endregion

        }
    }
}
