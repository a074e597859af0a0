/*
 * Turns two hex-encoded blocks of an ECU file into result objects. ReadRuntimeData cuts DataBlock3
 * into 32-bit words and groups them into numbered arrays using header words. It reshapes each
 * array into a two-dimensional RuntimeDataField, then adds derived fields and pads field 0, all in
 * one shared DataFields dictionary. ReadServiceData reads DataBlock4 byte by byte as a stream of
 * group, key and text records. Both get their input from ParseIntelHexString. Neither throws: an
 * empty block or an uncaught exception comes back as DataIsValid false with an ErrorCode. Each
 * derived-field step has its own try block, so most failures inside a step are logged and that
 * step is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager: BaseClass, IECUFileManager
    {
        /// <summary>
        /// Diwa V Datastructure Interpreter
        /// </summary>

        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            /// <summary>
            /// Builds the runtime result in two stages. First it parses the block into arrays keyed
            /// by block id and keeps only arrays whose stored dimensions match their element count.
            /// Then it runs the derived-field steps in a fixed order on the resulting dictionary:
            /// version, scaling of 178–181, then fields 500, 501, 503 or 504, and finally the
            /// averages written into field 0.
            /// </summary>
            private KWP_DIWA5_ECURuntimeDataField ReadRuntimeData()
            {

                // Holds the data words collected since the last header that started a new array;
                // it is cleared each time an array is saved.
                ArrayList tmpData;
                // Maps a numeric block id to the array built by GetNewInt64Array. Add throws on a
                // repeated block id, and the outer catch then reports ECUFileDataCorrupt.
                Dictionary<int, long[]> hashMapTemp;

                KWP_DIWA5_ECURuntimeDataField readDIWAOut = new KWP_DIWA5_ECURuntimeDataField();

                string rawData = "";
                string line = "";
                // Id under which the words in tmpData will be saved. It starts at "00", so the
                // words before the first header end up under key 0.
                string nextDesID = "00";

                string currentBlockId = "";
                // Dimensions passed to GetNewInt64Array when the current array is saved. They are
                // then replaced by the sizes from the header that opens the next array.
                int currentX = 50;
                int currentY = 1;
                int dataStart = 1; //Startpoint of the data to suppress the 00000000 id adress. needed to use BigEndian in the startUInt.
                int length = 0;

                // Word number of the next header word; the first header is the third word, so
                // words 1 and 2 are data for key 0.
                int j = 3;
                int lines;
                long currentValue = 0;

                // 1-based number of the word being read; it is compared with j to tell header
                // words from data words.
                int arraycounter = 1;

                int arraySize, arrayXsize, arrayYsize;

                try
                {
                    tmpData = new ArrayList();
                    hashMapTemp = new Dictionary<int, long[]>();

                    rawData = ParseIntelHexString("DataBlock3");
                    if (rawData == "")
                    {
                        readDIWAOut.DataIsValid = false;  //invalid data, ECU is not valid
                        readDIWAOut.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return readDIWAOut;
                    }
                    // Example: 44 hex characters give 22 bytes and 5 words. The last 2 bytes do
                    // not fill a word and are never read.
                    length = rawData.Length / 2; //lines in the file
                    lines = length / 4; //32 bit


                    for (dataStart = 1; dataStart <= lines; dataStart++)
                    {

                        try
                        {
                            // Word n occupies hex characters 8n-8 to 8n-1; for example, word 3 is
                            // characters 16 to 23.
                            line = rawData.Substring((dataStart * 8) - 8, 8); //get one line from data block (32bit)
                        }
                        catch (Exception ex)
                        {
                            objLogger.Log(ex);
                        }

                        // A word is a header exactly when its number equals j; every other word is
                        // data for the current array.
                        if (arraycounter == j)
                        {
                            arraySize = GetNextArraySize(line);
                            arrayXsize = GetNextArrayXSize(line);
                            arrayYsize = GetNextArrayYSize(line);

                            // The block id is the third byte of the header word, as two hex
                            // characters.
                            currentBlockId = line.Substring(4, 2);
                            // Example: a header at word 3 whose size is 4 moves j to 8, so words 4
                            // to 7 are data and word 8 is the next header.
                            j = j + arraySize + 1; //increase breaking point

                            // An all-zero header ends the scan early. The array being collected is
                            // still saved by the Add after the loop.
                            if (line == "00000000")
                                break;

                            // A header whose id is "00" does not close the current array. The
                            // words after it keep appending to tmpData, and its sizes are not
                            // taken over.
                            if (currentBlockId != "00")
                            {
                                //save current array to temp Hashmap
                                hashMapTemp.Add(Converter.strHex2Int32(nextDesID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(nextDesID, Endian.big, false), tmpData, currentX, currentY));
                                nextDesID = currentBlockId;
                                currentX = arrayXsize;
                                currentY = arrayYsize;
                                tmpData.Clear();
                            }


                        }
                        else
                        {
                            // Each data word is read little-endian and stored as a long.
                            currentValue = Converter.strHex2Int64(line, Endian.little, false);
                            //Add Value to ArrayList
                            tmpData.Add(currentValue);
                        }

                        arraycounter++;
                    }

                    //add last array
                    hashMapTemp.Add(Converter.strHex2Int32(nextDesID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(nextDesID, Endian.big, false), tmpData, currentX, currentY));

                    // Arrays that fail the size check are dropped without an error. Key 0 is
                    // always kept.
                    readDIWAOut.DataFields = new Dictionary<int, RuntimeDataField>();
                    foreach (int key in hashMapTemp.Keys)
                    {
                        // Element 1 is the Y size, element 2 the X size, and the data starts at
                        // element 3. Example: Y = 2 and X = 3 require an array of 9 elements.
                        if (((hashMapTemp[key][1] * hashMapTemp[key][2]) == (hashMapTemp[key].Length - 3)) || key == 0)
                        {
                            RuntimeDataField tmpRDF = new RuntimeDataField();

                            int currentListStep = 3; //current ArrayList position to check
                            // xSize comes from element 2 and ySize from element 1. xSize is the first index of
                            // Values and ySize the second.
                            int xSize = (int)hashMapTemp[key][2]; //Size X
                            int ySize = (int)hashMapTemp[key][1]; //Size Y

                            //Hardcoded overwrite of Parameter Ident ID 0
                            if (key == 0)
                            {
                                // For key 0 every data element becomes one entry of a single
                                // column. For example, an array of 51 elements gives a 48 by 1
                                // field.
                                xSize = hashMapTemp[key].Length - 3;
                                ySize = 1;
                            }

                            long tmpValue = 0;

                            currentListStep = 3;
                            // The last read is at index xSize * ySize + 2, which the size check
                            // above makes equal to Length - 1, so the loops stay within the array.
                            tmpRDF.Values = new long[xSize, ySize];
                            //Set a[0].b[1]
                            //a is at position start+3 from Arraylist start1+2+2+1 = array size + sizeofarray + 1
                            //b is a+xSize from Arraylist

                            for (int k = 1; k <= xSize; k++)
                            {
                                // Values are stored column by column. Values[k-1, i-1] is read
                                // from element k + 2 + (i - 1) * xSize. With xSize = 3 and ySize = 2,
                                // Values[0,0] comes from element 3 and Values[0,1] from element 6.
                                currentListStep = k + 2;
                                for (int i = 1; i <= ySize; i++)
                                {
                                    tmpValue = hashMapTemp[key][currentListStep];
                                    currentListStep = currentListStep + xSize;
                                    tmpRDF.Values[k - 1, i - 1] = tmpValue;
                                }
                            }
                            // Every field that passed the size check starts out valid; later steps
                            // may clear DataIsValid.
                            tmpRDF.DataIsValid = true;
                            tmpRDF.ID = key;
                            tmpRDF.xNum = xSize;
                            tmpRDF.yNum = ySize;
                            readDIWAOut.DataFields.Add(key, tmpRDF);
                        }
                    }
                    try
                    {
                        // The cast applies to the value before the division, so this is integer
                        // division. Example: 196605 gives 3, while any value below 65535 gives 0
                        // and is turned into i32Error. A missing field 0 or an empty field 0
                        // throws and also yields i32Error.
                        readDIWAOut.Version = (int)readDIWAOut.DataFields[0].Values[0, 0] / 65535;
                        if (readDIWAOut.Version < 1)
                            readDIWAOut.Version = Constants.i32Error;
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        readDIWAOut.Version = Constants.i32Error;
                    }
                    try
                    {
                        // Scaling runs only when all of 176, 178, 179, 180 and 181 exist. The
                        // loops use the dimensions of 178, so the other four must be at least that
                        // large in both directions or the catch below runs.
                        if (readDIWAOut.DataFields.ContainsKey(178) && readDIWAOut.DataFields.ContainsKey(179) && readDIWAOut.DataFields.ContainsKey(180) && readDIWAOut.DataFields.ContainsKey(181) && readDIWAOut.DataFields.ContainsKey(176))
                        {
                            for (int i = 0; i < readDIWAOut.DataFields[178].xNum; i++)
                            {
                                for (int j2 = 0; j2 < readDIWAOut.DataFields[178].yNum; j2++)
                                {
                                    // Long division truncates toward zero. Example: 100 with 176
                                    // holding 4 becomes 100 / 5 = 20, and 7 with 176 holding 2
                                    // becomes 2. A 176 entry of -1 divides by zero and goes to the
                                    // catch.
                                    readDIWAOut.DataFields[178].Values[i, j2] = readDIWAOut.DataFields[178].Values[i, j2] / (1 + readDIWAOut.DataFields[176].Values[i, j2]);
                                    readDIWAOut.DataFields[179].Values[i, j2] = readDIWAOut.DataFields[179].Values[i, j2] / (1 + readDIWAOut.DataFields[176].Values[i, j2]);
                                    readDIWAOut.DataFields[180].Values[i, j2] = readDIWAOut.DataFields[180].Values[i, j2] / (1 + readDIWAOut.DataFields[176].Values[i, j2]);
                                    readDIWAOut.DataFields[181].Values[i, j2] = readDIWAOut.DataFields[181].Values[i, j2] / (1 + readDIWAOut.DataFields[176].Values[i, j2]);

                                    // A negative quotient, from a negative count or a divisor
                                    // below zero, is clamped to 0.
                                    if (readDIWAOut.DataFields[178].Values[i, j2] < 0)
                                        readDIWAOut.DataFields[178].Values[i, j2] = 0;
                                    if (readDIWAOut.DataFields[179].Values[i, j2] < 0)
                                        readDIWAOut.DataFields[179].Values[i, j2] = 0;
                                    if (readDIWAOut.DataFields[180].Values[i, j2] < 0)
                                        readDIWAOut.DataFields[180].Values[i, j2] = 0;
                                    if (readDIWAOut.DataFields[181].Values[i, j2] < 0)
                                        readDIWAOut.DataFields[181].Values[i, j2] = 0;

                                }
                            }
                        }
                        else
                        {
                            // When any of the five fields is missing, each of 178–181 that does
                            // exist is marked invalid and its values are left unscaled.
                            if (readDIWAOut.DataFields.ContainsKey(178))
                            {
                                RuntimeDataField tmpRDF = readDIWAOut.DataFields[178];
                                tmpRDF.DataIsValid = false;
                                readDIWAOut.DataFields[178] = tmpRDF;
                            }
                            if (readDIWAOut.DataFields.ContainsKey(179))
                            {
                                RuntimeDataField tmpRDF = readDIWAOut.DataFields[179];
                                tmpRDF.DataIsValid = false;
                                readDIWAOut.DataFields[179] = tmpRDF;
                            }
                            if (readDIWAOut.DataFields.ContainsKey(180))
                            {
                                RuntimeDataField tmpRDF = readDIWAOut.DataFields[180];
                                tmpRDF.DataIsValid = false;
                                readDIWAOut.DataFields[180] = tmpRDF;
                            }
                            if (readDIWAOut.DataFields.ContainsKey(181))
                            {
                                RuntimeDataField tmpRDF = readDIWAOut.DataFields[181];
                                tmpRDF.DataIsValid = false;
                                readDIWAOut.DataFields[181] = tmpRDF;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        try
                        {
                            // Marks the four fields invalid in order. A missing key throws into
                            // the inner catch and stops the rest. Example: if 179 is missing, 178
                            // is marked but 180 and 181 are left as they were.
                            RuntimeDataField tmpRDF = readDIWAOut.DataFields[178];
                            tmpRDF.DataIsValid = false;
                            readDIWAOut.DataFields[178] = tmpRDF;
                            tmpRDF = readDIWAOut.DataFields[179];
                            tmpRDF.DataIsValid = false;
                            readDIWAOut.DataFields[179] = tmpRDF;
                            tmpRDF = readDIWAOut.DataFields[180];
                            tmpRDF.DataIsValid = false;
                            readDIWAOut.DataFields[180] = tmpRDF;
                            tmpRDF = readDIWAOut.DataFields[181];
                            tmpRDF.DataIsValid = false;
                            readDIWAOut.DataFields[181] = tmpRDF;
                        }
                        catch (Exception ex1)
                        {
                            objLogger.Log(ex1);
                        }
                    }
                    //Count of Toothed Gear Stages
                    try
                    {
                        // Field 113 is preferred as the source, and 118 is used only when 113 is
                        // absent.
                        RuntimeDataField tmpVBS = null;
                        if (readDIWAOut.DataFields.ContainsKey(113))
                        {
                            tmpVBS = readDIWAOut.DataFields[113];
                        }
                        else if (readDIWAOut.DataFields.ContainsKey(118))
                        {
                            tmpVBS = readDIWAOut.DataFields[118];
                        }

                        RuntimeDataField tmpVBST = null;
                        if (readDIWAOut.DataFields.ContainsKey(116))
                        {
                            tmpVBST = readDIWAOut.DataFields[116];
                        }

                        // If neither 113 nor 118 exists, tmpVBS is null. Reading DataIsValid then
                        // throws, and the catch below logs it, so no field 500 is added.
                        if (tmpVBS.DataIsValid && tmpVBST != null && tmpVBST.DataIsValid )
                        {
                            RuntimeDataField TGS = new RuntimeDataField();
                            TGS.ID = 500;
                            TGS.yNum = tmpVBS.yNum;
                            // Field 500 has one more row than its source. Example: a source with 6
                            // rows gives 7 rows, where rows 0 to 5 are copied and row 6 holds the
                            // extra value.
                            TGS.xNum = tmpVBS.xNum + 1;
                            TGS.Values = new long[TGS.xNum, TGS.yNum];

                            // Only column 0 is copied; any further columns stay zero.
                            for (int i = 0; i < TGS.xNum -1 ; i++)
                            {
                                TGS.Values[i, 0] = tmpVBS.Values[i, 0];
                            }
                            long tempValue = 0;
                            // Sums the first ten entries of column 0 of field 116. A shorter field
                            // 116 throws, the catch skips it, and no field 500 is added.
                            for (int i = 0; i < 10 ; i++)
                            {
                                tempValue = tempValue + tmpVBST.Values[i,0];
                            }

                            TGS.Values[TGS.xNum - 1, 0] = tempValue; // de7
                            TGS.DataIsValid = true;
                            // The indexer adds the entry or replaces an existing field 500.
                            readDIWAOut.DataFields[TGS.ID] = TGS;
                        }
                        else if (tmpVBS.DataIsValid)
                        {
                            RuntimeDataField TGS = new RuntimeDataField();
                            TGS.ID = 500;
                            TGS.yNum = tmpVBS.yNum;
                            TGS.xNum = tmpVBS.xNum + 1;
                            TGS.Values = new long[TGS.xNum, TGS.yNum];

                            for (int i = 0; i < TGS.xNum - 1; i++)
                            {
                                TGS.Values[i, 0] = tmpVBS.Values[i, 0];
                            }

                            // Without a valid field 116 the extra row is set to 0.
                            TGS.Values[TGS.xNum - 1, 0] = 0;
                            TGS.DataIsValid = true;
                            readDIWAOut.DataFields[TGS.ID] = TGS;
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    //Count of Sun Gear Stages

                    try
                    {
                        // Field 501 is built only when 81 exists and 88 exists, and both are
                        // valid.
                        if (readDIWAOut.DataFields.ContainsKey(81))
                        {
                            RuntimeDataField tmpVS = readDIWAOut.DataFields[81];

                            RuntimeDataField tmpST = null;
                            if (readDIWAOut.DataFields.ContainsKey(88))
                            {
                                tmpST = readDIWAOut.DataFields[88];
                            }

                            if (tmpVS.DataIsValid && tmpVS != null && tmpST != null && tmpST.DataIsValid)
                            {
                                RuntimeDataField smcc = new RuntimeDataField();
                                smcc.ID = 501;
                                smcc.yNum = 1;
                                smcc.xNum = 12;
                                // Field 501 is always 12 by 1, whatever the size of field 81.
                                smcc.Values = new long[12, 1];

                                smcc.Values[0, 0] = tmpVS.Values[0, 0];
                                smcc.Values[1, 0] = tmpVS.Values[1, 0];
                                smcc.Values[2, 0] = tmpVS.Values[2, 0];
                                smcc.Values[3, 0] = tmpVS.Values[3, 0];
                                smcc.Values[4, 0] = tmpVS.Values[4, 0];
                                smcc.Values[5, 0] = tmpVS.Values[5, 0];
                                smcc.Values[6, 0] = tmpVS.Values[6, 0];
                                smcc.Values[7, 0] = tmpVS.Values[7, 0];
                                smcc.Values[8, 0] = tmpVS.Values[8, 0];
                                smcc.Values[9, 0] = tmpVS.Values[9, 0];
                                // Example: with 81 row 10 equal to 9 and 88 row 2 equal to 4, rows
                                // 10 and 11 become 5 and 4, so together they still add up to the
                                // value of 81 row 10. Field 81 needs at least 11 rows and field 88
                                // at least 3, otherwise the catch skips field 501.
                                smcc.Values[10, 0] = tmpVS.Values[10, 0] - tmpST.Values[2, 0];  //de11 - Stirnradstufen bei Stirn/Planetenstufen-Kombination
                                smcc.Values[11, 0] = tmpST.Values[2, 0];                        //de12

                                smcc.DataIsValid = true;
                                readDIWAOut.DataFields[smcc.ID] = smcc;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    // Checking sgq3, sgq4, sgq5 (Odd Functions) and set sgq2 (Even functions)
                    try
                    {
                        // EOC
                        if (readDIWAOut.DataFields.ContainsKey(16) && readDIWAOut.DataFields.ContainsKey(17) && readDIWAOut.DataFields.ContainsKey(18) && readDIWAOut.DataFields.ContainsKey(19))
                        {
                            // If 16 to 19 all exist but one is invalid, no field is built. The
                            // 22/39/40/41 branch is not tried either, because it is an else-if.
                            if (readDIWAOut.DataFields[16].DataIsValid && readDIWAOut.DataFields[17].DataIsValid && readDIWAOut.DataFields[18].DataIsValid && readDIWAOut.DataFields[19].DataIsValid)
                            {
                                RuntimeDataField tmpRDF = new RuntimeDataField();
                                tmpRDF.ID = 503;
                                tmpRDF.yNum = 16;
                                tmpRDF.xNum = 16;
                                tmpRDF.Values = new long[16, 16];

                                for (int i = 0; i < 16; i++)
                                {
                                    for (int j2 = 0; j2 < 16; j2++)
                                    {
                                        // Element-wise sum of four matrices; each source must be
                                        // at least 16 by 16, or the catch skips field 503.
                                        tmpRDF.Values[i, j2] = readDIWAOut.DataFields[16].Values[i, j2] + readDIWAOut.DataFields[17].Values[i, j2] + readDIWAOut.DataFields[18].Values[i, j2] + readDIWAOut.DataFields[19].Values[i, j2];
                                    }
                                }

                                tmpRDF.DataIsValid = true;
                                readDIWAOut.DataFields[tmpRDF.ID] = tmpRDF;
                            }
                        }
                        // EOC
                        else if (readDIWAOut.DataFields.ContainsKey(22) && readDIWAOut.DataFields.ContainsKey(39) && readDIWAOut.DataFields.ContainsKey(40) && readDIWAOut.DataFields.ContainsKey(41))
                        {
                            // Reached only when at least one of 16 to 19 is missing. It builds
                            // field 504 as the sum of 22, 39, 40 and 41, each of which must be at
                            // least 32 by 16.
                            if (readDIWAOut.DataFields[22].DataIsValid && readDIWAOut.DataFields[39].DataIsValid && readDIWAOut.DataFields[40].DataIsValid && readDIWAOut.DataFields[41].DataIsValid)
                            {
                                RuntimeDataField tmpRDF = new RuntimeDataField();
                                tmpRDF.ID = 504;
                                tmpRDF.yNum = 16;
                                tmpRDF.xNum = 32;
                                tmpRDF.Values = new long[32, 16];

                                for (int i = 0; i < 32; i++)
                                {
                                    for (int j2 = 0; j2 < 16; j2++)
                                    {
                                        tmpRDF.Values[i, j2] = readDIWAOut.DataFields[22].Values[i, j2] + readDIWAOut.DataFields[39].Values[i, j2] + readDIWAOut.DataFields[40].Values[i, j2] + readDIWAOut.DataFields[41].Values[i, j2];
                                    }
                                }

                                tmpRDF.DataIsValid = true;
                                readDIWAOut.DataFields[tmpRDF.ID] = tmpRDF;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    // Calculate Average Speed Counter
                    try
                    {
                        // Field 0 must have at least 13 rows. Otherwise this throws and the catch
                        // below pads field 0 without the two computed values.
                        Double tankvalue = readDIWAOut.DataFields[0].Values[12, 0];
                        Double cvalue = 0;
                        long avgSpeed = 0;

                        // Stays i32NotAvailable unless fields 3, 4 and 5 all exist.
                        long avSpeedSORT = Constants.i32NotAvailable;

                        // Field 80 takes precedence over field 7; with neither, avgSpeed stays 0.
                        if (readDIWAOut.DataFields.ContainsKey(80))
                        {
                            cvalue = 0;
                            {
                                cvalue = cvalue + readDIWAOut.DataFields[80].Values[0, 0];
                                cvalue = cvalue + readDIWAOut.DataFields[80].Values[1, 0];
                                cvalue = cvalue + readDIWAOut.DataFields[80].Values[2, 0];
                                cvalue = cvalue + readDIWAOut.DataFields[80].Values[3, 0];
                            }

                            // Convert.ToInt32 rounds to the nearest integer and sends halves to
                            // even. Example: tank 5 and cvalue 1,200,000 give 1.5, which rounds to
                            // 2. A result outside the int range throws into the catch.
                            if (cvalue > 0)
                                avgSpeed = Convert.ToInt32((tankvalue * 360000) / cvalue);
                            else
                                avgSpeed = 0;
                        }
                        else if (readDIWAOut.DataFields.ContainsKey(7))
                        {
                            // Sums rows 0–3, 5–11, 13–15, 17–19 and 21–23 of field 7, leaving out
                            // rows 4, 12, 16 and 20, so field 7 needs at least 24 rows.
                            cvalue += readDIWAOut.DataFields[7].Values[0, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[1, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[2, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[3, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[5, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[6, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[7, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[8, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[9, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[10, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[11, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[13, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[14, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[15, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[17, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[18, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[19, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[21, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[22, 0];
                            cvalue += readDIWAOut.DataFields[7].Values[23, 0];

                            if (cvalue > 0)
                                avgSpeed = Convert.ToInt32((tankvalue * 360000) / cvalue);
                            else
                                avgSpeed = 0;
                        }

                        if (readDIWAOut.DataFields.ContainsKey(3) && readDIWAOut.DataFields.ContainsKey(4) && readDIWAOut.DataFields.ContainsKey(5))
                        {
                            // Adds the first ten entries of column 0 from each of fields 3, 4 and
                            // 5, for 30 values in all.
                            avSpeedSORT = 0;
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[0, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[1, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[2, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[3, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[4, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[5, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[6, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[7, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[8, 0];
                            avSpeedSORT += readDIWAOut.DataFields[3].Values[9, 0];

                            avSpeedSORT += readDIWAOut.DataFields[4].Values[0, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[1, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[2, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[3, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[4, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[5, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[6, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[7, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[8, 0];
                            avSpeedSORT += readDIWAOut.DataFields[4].Values[9, 0];

                            avSpeedSORT += readDIWAOut.DataFields[5].Values[0, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[1, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[2, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[3, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[4, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[5, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[6, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[7, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[8, 0];
                            avSpeedSORT += readDIWAOut.DataFields[5].Values[9, 0];
                        }



                        // Rebuilds field 0 with extra rows to hold the two computed values.
                        int tmpParamIDs = readDIWAOut.DataFields[0].Values.GetLength(0);
                        int tmpParamlenght = tmpParamIDs + 1;

                        // Example: 48 rows become an array of 52 rows. Rows 0–47 are copied, rows
                        // 48–49 are set to 0, and rows 50–51 stay 0 unless the writes below land
                        // there.
                        if (tmpParamIDs == 48)
                            tmpParamIDs = 50;
                        long[,] tmpSubs = new long[tmpParamIDs + 2, 1];

                        for (int i = 0; i < tmpParamIDs; i++)
                        {
                            // Since tmpParamlenght is the original row count plus one, this tests
                            // whether i is below the original row count.
                            if (i < tmpParamlenght - 1)
                                tmpSubs[i, 0] = readDIWAOut.DataFields[0].Values[i, 0];
                            else
                                tmpSubs[i, 0] = 0;
                        }
                        // Both positions come from RuntimeData.Defines. If either falls outside
                        // the new array, the write throws and the catch below rebuilds field 0
                        // instead.
                        tmpSubs[RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = avgSpeed;
                        tmpSubs[RuntimeData.Defines.NumberOfStops_Position, 0] = avSpeedSORT;
                        readDIWAOut.DataFields[0].Values = tmpSubs;

                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // The fallback adds one extra zero row. Example: 48 rows become 51, with
                        // rows 48–50 at 0. If field 0 is missing this throws again, and the outer
                        // catch reports the data as corrupt.
                        int tmpParamIDs = readDIWAOut.DataFields[0].Values.GetLength(0);
                        int tmpParamlenght = tmpParamIDs;
                        if (tmpParamIDs == 48)
                            tmpParamIDs = 50;
                        long[,] tmpSubs = new long[tmpParamIDs + 1, 1];
                        for (int i = 0; i < tmpParamIDs; i++)
                        {
                            if (i < tmpParamlenght)
                                tmpSubs[i, 0] = readDIWAOut.DataFields[0].Values[i, 0];
                            else
                                tmpSubs[i, 0] = 0;
                        }
                        tmpSubs[tmpParamIDs, 0] = 0;
                        readDIWAOut.DataFields[0].Values = tmpSubs;
                    }


                    // Endphase
                    readDIWAOut.DataIsValid = true;  //valid data
                    // DataIsValid is true even when individual derived steps failed; those
                    // failures show only in each field's own DataIsValid or in its absence.
                    return readDIWAOut; //endMethod

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // Any exception that reaches here discards the partly built result and returns
                    // a fresh object marked invalid and corrupt.
                    KWP_DIWA5_ECURuntimeDataField errorReturn = new KWP_DIWA5_ECURuntimeDataField();
                    errorReturn.DataIsValid = false;  //invalid data, ECU is not valid
                    errorReturn.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return errorReturn;
                }
            }

            /// <summary>
            /// Reads records shaped as a line feed, a group byte, a key byte and then value bytes.
            /// A record is ended by the next line feed or by FF, and FF also stops the scan.
            /// </summary>
            private KWP_DIWA5_ECUServiceDataField ReadServiceData()
            {
                try
                {
                    string tmpRawData = ParseIntelHexString("DataBlock4"); //service block
                    if (tmpRawData == "")
                    {
                        KWP_DIWA5_ECUServiceDataField resultFieldError = new KWP_DIWA5_ECUServiceDataField();
                        resultFieldError.DataIsValid = false;  //invalid data, ECU is not valid
                        // ServiceData is null on both error paths, so callers should check
                        // DataIsValid before using it.
                        resultFieldError.ServiceData = null;
                        resultFieldError.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return resultFieldError;
                    }
                    KWP_DIWA5_ECUServiceDataField resultField = new KWP_DIWA5_ECUServiceDataField();
                    resultField.ServiceData = new List<ServiceDataValue>();

                    ServiceDataValue tmpServiceData;

                    int tmpLenght;
                    tmpLenght = tmpRawData.Length;

                    string tmpHex;
                    int tmpGroupID = 0;
                    string tmpKey = "XXX";
                    string tmpAppend = "";

                    // newGroup means the next ordinary byte is a group id, and newKey means it is
                    // the key; both start false.
                    bool newGroup = false;
                    bool newKey = false;

                    // Steps one byte, two hex characters, at a time; an odd trailing character is
                    // never read.
                    for (int i = 0; i < tmpLenght - 1; i = i + 2)
                    {
                        tmpHex = tmpRawData.Substring(i, 2);

                        switch (tmpHex)
                        {
                            // 0C is skipped at any position, even where a group, key or value byte
                            // is expected.
                            case "0C":  //Form feed 
                                break;
                            case "0A":  //Line Feed                 
                                // Saves the pending value only if it is non-empty and belongs to a
                                // non-zero group. A key with no value adds nothing.
                                if (tmpAppend != "" && tmpGroupID != 0)
                                {
                                    tmpServiceData = new ServiceDataValue();
                                    tmpServiceData.Group = tmpGroupID;
                                    tmpServiceData.Key = tmpKey;
                                    tmpServiceData.Value = tmpAppend;
                                    // The sequence |CRLF| in a value becomes the platform newline.
                                    tmpServiceData.Value = tmpServiceData.Value.Replace(@"|CRLF|", Environment.NewLine);
                                    resultField.ServiceData.Add(tmpServiceData);
                                    tmpAppend = "";
                                }
                                newGroup = true;
                                break;
                            case "FF":  //End of String 
                                if (tmpAppend != "" && tmpGroupID != 0)
                                {
                                    tmpServiceData = new ServiceDataValue();
                                    tmpServiceData.Group = tmpGroupID;
                                    tmpServiceData.Key = tmpKey;
                                    tmpServiceData.Value = tmpAppend;
                                    tmpServiceData.Value = tmpServiceData.Value.Replace(@"|CRLF|", Environment.NewLine);
                                    resultField.ServiceData.Add(tmpServiceData);
                                }
                                // Moves i past the end so the loop ends. A value still pending
                                // when the block ends without FF is not added.
                                i = tmpLenght + 2; // quit
                                break;
                            default:
                                if (newGroup)
                                {
                                    // A group byte that parses to 0 disables value collection
                                    // until the next group, so that record adds nothing.
                                    tmpGroupID = Converter.strHex2Int32(tmpHex, Endian.big);
                                    newGroup = false;
                                    newKey = true;
                                }
                                else
                                {
                                    if (newKey)
                                    {
                                        // The key is kept as the raw two-character hex string, not
                                        // converted.
                                        tmpKey = tmpHex;
                                        newKey = false;
                                    }
                                    else
                                    {
                                        // Value bytes before the first line feed are ignored
                                        // because the group is still 0.
                                        if (tmpGroupID != 0)
                                        {
                                            tmpAppend = tmpAppend + Converter.strDezASCII2strChar(tmpHex);
                                        }
                                    }
                                }
                                break;

                        }



                    }

                    // Fixed values, set the same way whatever the block contains.
                    resultField.StartadrFRAMdata = 4210688;
                    resultField.LengthFRAMdata = 2560;
                    // Keeps the whole raw hex block alongside the parsed records.
                    resultField.FRAMIntelHex = tmpRawData.Trim();

                    resultField.DataIsValid = true;  //valid data

                    return resultField; //endMethod
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // Any exception during parsing returns an object marked invalid and corrupt
                    // instead of throwing.
                    KWP_DIWA5_ECUServiceDataField errorReturn = new KWP_DIWA5_ECUServiceDataField();
                    errorReturn.DataIsValid = false;
                    errorReturn.ServiceData = null;
                    errorReturn.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return errorReturn;
                }
            }
        }
    }
}
