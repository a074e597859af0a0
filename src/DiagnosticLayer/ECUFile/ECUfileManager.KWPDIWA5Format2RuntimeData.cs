/*
 * Turns the hex text of raw block Block3 into a dictionary of numbered two-dimensional runtime
 * tables, derives further tables from them, and attaches E200 values read from Block12. The block
 * is read as 4-byte words. Header words sit at computed positions and give the ID and size of the
 * table that follows; the words between headers are collected for the current table. Tables whose
 * element count fits their declared shape are kept, and each later section reads and rewrites
 * entries of that one DataFields dictionary in turn. Each derived section has its own try/catch,
 * so its failure is only logged, while an empty Block3 or an exception reaching the outer catch
 * makes the whole result invalid.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.RuntimeData;

// CSU0.1_74VER_021 changes to get the new data blocks.

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format2 : BaseClass
        {
            #region ReadRuntimeData

            /// <summary>
            /// Builds the result in stages: parse, reshape, set Version, then the derived sections
            /// in a fixed order. Later sections depend on earlier ones: DPF_Stat reads tables 22
            /// and 39–41 after SCR_Stat has used them, and table 0 is rebuilt before E200. The
            /// result has DataIsValid false with ECUFileDataEmpty for an empty Block3, and with
            /// ECUFileDataCorrupt when an exception reaches the outer catch.
            /// </summary>
            private KWP_DIWA5_ECURuntimeDataField ReadRuntimeData()
            {
                try
                {
                    // Holds the parsed data words of the table currently being read. It is emptied
                    // each time a header with a nonzero ID stores it in arrDataProps.
                    ArrayList arrList = new ArrayList();
                    // Maps each table ID to the array made by GetNewInt64Array. Add throws on a
                    // repeated ID, and the outer catch then returns the result as
                    // ECUFileDataCorrupt.
                    Dictionary<Int32, Int64[]> arrDataProps = new Dictionary<Int32, Int64[]>();
                    KWP_DIWA5_ECURuntimeDataField eCUDataField = new KWP_DIWA5_ECURuntimeDataField() { };

                    String i08Buffer = "";
                    String i08StraightData;
                    // Starts as "00", so the words read before the first header with an ID are
                    // stored as table 0.
                    String i08LastObjID = "00";
                    // These starting sizes only reach the call that builds table 0, and table 0's
                    // final shape is recomputed from its element count further down.
                    Int32 i32LastX = 50;
                    Int32 i32LastY = 1;

                    Int32 i32Offset = 0;
                    Int32 i32Size = 0;
                    Int64 i32Buffer;
                    // i32Block numbers the words from 1, and i32SwitchPoint is the number of the
                    // next header word. Starting at 3 makes words 1 and 2 data for table 0 and
                    // word 3 the first header.
                    Int32 i32Block = 1;
                    Int32 i32SwitchPoint = 3;

                    String strBlock = GetRawData("Block3");
                    // Only an empty string returns early here. Any other text goes on to parsing,
                    // and a malformed one ends in the outer catch.
                    if (strBlock == "")
                    {
                        eCUDataField = new KWP_DIWA5_ECURuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataEmpty };
                        return eCUDataField;
                    }
                    // Two hex characters per byte and four bytes per word. A 100-character block
                    // is 50 bytes and 12 words, and its last 4 characters are never read.
                    i32Size = strBlock.Length / 2;
                    i32Offset = i32Size / 4;

                    for (int i = 1; i <= i32Offset; i++)
                    {
                        // Word i covers characters 8(i-1) to 8i-1 of the block.
                        i08StraightData = strBlock.Substring(i * 8 - 8, 8);

                        if (i32Block == i32SwitchPoint)
                        {
                            // The three helpers read this header's data word count and its x and y
                            // sizes. The sizes are only stored if the header starts a new table.
                            Int32 i32TempArraySiz = GetNextArraySize(i08StraightData);
                            Int32 i32TempXSiz = GetNextArrayXSize(i08StraightData);
                            Int32 i32TempYSiz = GetNextArrayYSize(i08StraightData);
                            // Characters 4–5, the third byte of the header word, carry the ID of
                            // the table that follows.
                            i08Buffer = i08StraightData.Substring(4, 2);

                            // The next header follows this header and its data words. A header at
                            // word 3 with size 10 puts the next header at word 14.
                            i32SwitchPoint = i32SwitchPoint + i32TempArraySiz + 1;

                            // An all-zero word in a header position ends the scan. The table being
                            // read is still stored after the loop.
                            if (i08StraightData == "00000000")
                                break;

                            // A header whose ID byte is "00" starts no new table. Its sizes are
                            // dropped, and the following data words keep adding to the current
                            // list.
                            if (i08Buffer != "00")// End char found?
                            {
                                // Stores the finished table under the previous ID with its sizes,
                                // then switches to the new ID and sizes and starts an empty list.
                                arrDataProps.Add(Converter.strHex2Int32(i08LastObjID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(i08LastObjID, Endian.big, false), arrList, i32LastX, i32LastY));
                                i08LastObjID = i08Buffer;
                                i32LastX = i32TempXSiz;
                                i32LastY = i32TempYSiz;
                                arrList.Clear();
                            }
                        }
                        else
                        {
                            // Every word that is not a header is read as a little-endian number
                            // and added to the current table.
                            i32Buffer = Converter.strHex2Int64(i08StraightData, Endian.little, false);
                            arrList.Add(i32Buffer);
                        }
                        i32Block++;
                    }
                    // Stores the last table. If no header with an ID was seen, this is the only
                    // entry, table 0.
                    arrDataProps.Add(Converter.strHex2Int32(i08LastObjID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(i08LastObjID, Endian.big, false), arrList, i32LastX, i32LastY));
                    eCUDataField.DataFields = new Dictionary<Int32, RuntimeDataField>();
                    Int32 i32xVal;
                    Int32 i32yVal;
                    Int64 tempValue;
                    Int32 i32index;
                    foreach (Int32 id in arrDataProps.Keys)
                    {
                        // Entry 1 times entry 2 must equal the count after the three leading
                        // entries. For example, 16 and 16 require 259 entries. Tables that fail
                        // this are dropped without notice, except table 0, which is always kept.
                        if ((arrDataProps[id][1] * arrDataProps[id][2] == arrDataProps[id].Length - 3) || id == 0)
                        {
                            RuntimeDataField dataField = new RuntimeDataField();
                            // Entry 2 is taken as the row count x and entry 1 as the column count
                            // y.
                            i32xVal = (Int32)arrDataProps[id][2];
                            i32yVal = (Int32)arrDataProps[id][1];
                            if (id == 0)
                            {
                                // Table 0 becomes a single column holding all of its data entries,
                                // whatever sizes were passed for it.
                                i32xVal = arrDataProps[id].Length - 3;
                                i32yVal = 1;
                            }
                            tempValue = 0;
                            i32index = 3;
                            // Data is stored column by column, x fastest. For x=3 and y=2, entries
                            // 3,4,5 fill column 0 and entries 6,7,8 fill column 1, so Values[1,1]
                            // gets entry 7.
                            dataField.Values = new Int64[i32xVal, i32yVal];
                            for (int i = 1; i <= i32xVal; i++)
                            {
                                // Starts each row at its entry in column 0, then steps by x to
                                // reach the same row in the next column.
                                i32index = i + 2;
                                for (int k = 1; k <= i32yVal; k++)
                                {
                                    tempValue = arrDataProps[id][i32index];
                                    i32index += i32xVal;
                                    dataField.Values[i - 1, k - 1] = tempValue;
                                }
                            }
                            dataField.DataIsValid = true;
                            dataField.ID = id;
                            dataField.xNum = i32xVal;
                            dataField.yNum = i32yVal;
                            // Keys come from a dictionary, so this Add cannot see a duplicate.
                            eCUDataField.DataFields.Add(id, dataField);
                        }
                    }
                    try
                    {
                        // The cast applies to the first value of table 0 before the integer
                        // division. 196605 gives 3, and any value below 65535 gives 0, which the
                        // next line turns into i32Error.
                        eCUDataField.Version = (Int32)eCUDataField.DataFields[0].Values[0, 0] / 65535;

                        // A missing table 0 or an empty array throws instead and reaches the
                        // catch, which also sets i32Error.
                        if (eCUDataField.Version < 1) eCUDataField.Version = Constants.i32Error;
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        eCUDataField.Version = Constants.i32Error;
                    }

                    #region DPF_Reg"
                    try
                    {
                        // All five tables are needed, with 176 as the divisor. If any is missing,
                        // the else branch only flags those of 178–181 that exist as invalid.
                        if ((eCUDataField.DataFields.ContainsKey(178)) && (eCUDataField.DataFields.ContainsKey(179))
                            && (eCUDataField.DataFields.ContainsKey(180)) && (eCUDataField.DataFields.ContainsKey(181))
                            && (eCUDataField.DataFields.ContainsKey(176)))
                        {
                            RuntimeDataField massMeanSource = eCUDataField.DataFields[178];
                            RuntimeDataField massMaxSource = eCUDataField.DataFields[179];
                            RuntimeDataField massMinSource = eCUDataField.DataFields[180];
                            RuntimeDataField massLastRegSource = eCUDataField.DataFields[181];
                            RuntimeDataField rawMassMean = new RuntimeDataField() //Raw data: The raw buch data is stored into the last value of this new data field.
                            {
                                ID = 505,
                                yNum = massMeanSource.yNum,
                                xNum = massMeanSource.xNum
                            };
                            // Row 4 of each raw table is written below, so a source with fewer
                            // than five rows or no columns throws here and lands in the catch.
                            rawMassMean.Values = new long[rawMassMean.xNum, rawMassMean.yNum];
                            RuntimeDataField rawMassMax = new RuntimeDataField()
                            {
                                ID = 506,
                                yNum = massMaxSource.yNum,
                                xNum = massMaxSource.xNum
                            };
                            rawMassMax.Values = new long[rawMassMax.xNum, rawMassMax.yNum];
                            RuntimeDataField rawMassMin = new RuntimeDataField()
                                    {
                                        ID = 507,
                                        yNum = massMinSource.yNum,
                                        xNum = massMinSource.xNum
                                    };
                            rawMassMin.Values = new long[rawMassMin.xNum, rawMassMin.yNum];
                            RuntimeDataField rawMassLastRegeneration = new RuntimeDataField()
                                    {
                                        ID = 508,
                                        yNum = massLastRegSource.yNum,
                                        xNum = massLastRegSource.xNum
                                    };
                            rawMassLastRegeneration.Values = new long[rawMassLastRegeneration.xNum, rawMassLastRegeneration.yNum];

                            for (int i = 0; i < eCUDataField.DataFields[179].xNum; i++)
                            {
                                for (int k = 0; k < eCUDataField.DataFields[179].yNum; k++)
                                {
                                    // Like 178, the raw copies for 179-181 are taken before the
                                    // division and clamping. Each one ends up holding the last
                                    // element of its table.
                                    rawMassMax.Values[4, 0] = eCUDataField.DataFields[179].Values[i, k];
                                }
                            }

                            for (int i = 0; i < eCUDataField.DataFields[180].xNum; i++)
                            {
                                for (int k = 0; k < eCUDataField.DataFields[180].yNum; k++)
                                {
                                    rawMassMin.Values[4, 0] = eCUDataField.DataFields[180].Values[i, k];
                                }
                            }

                            for (int i = 0; i < eCUDataField.DataFields[181].xNum; i++)
                            {
                                for (int k = 0; k < eCUDataField.DataFields[181].yNum; k++)
                                {
                                    rawMassLastRegeneration.Values[4, 0] = eCUDataField.DataFields[181].Values[i, k];
                                }
                            }

                            // This loop uses table 178's shape for all five tables, so 176 and
                            // 179–181 must be at least as large. A shorter table throws partway,
                            // which leaves some cells already divided, and the catch then flags
                            // 178–181 invalid.
                            for (int i = 0; i < eCUDataField.DataFields[178].xNum; i++)
                            {
                                for (int k = 0; k < eCUDataField.DataFields[178].yNum; k++)
                                {
                                    // Fix to get the RAW old value oF the DPF REG value
                                    rawMassMean.Values[4, 0] = eCUDataField.DataFields[178].Values[i, k];

                                    // Each value is divided by one plus the matching count in
                                    // table 176, in integer arithmetic. 1000 with a count of 3
                                    // gives 250, and a count of 0 leaves the value as it was. A
                                    // count of -1 makes the divisor zero and throws into the
                                    // catch.
                                    eCUDataField.DataFields[178].Values[i, k] = eCUDataField.DataFields[178].Values[i, k] / (1 + eCUDataField.DataFields[176].Values[i, k]);//Mass saved
                                    eCUDataField.DataFields[179].Values[i, k] = eCUDataField.DataFields[179].Values[i, k] / (1 + eCUDataField.DataFields[176].Values[i, k]);//Max mass for DPF Regeneration
                                    eCUDataField.DataFields[180].Values[i, k] = eCUDataField.DataFields[180].Values[i, k] / (1 + eCUDataField.DataFields[176].Values[i, k]);//Effective LLA for regeneration
                                    eCUDataField.DataFields[181].Values[i, k] = eCUDataField.DataFields[181].Values[i, k] / (1 + eCUDataField.DataFields[176].Values[i, k]);//Theoretical LLA for regeneration
                                    // Negative results are set to 0 after all four divisions of
                                    // the cell.
                                    if (eCUDataField.DataFields[178].Values[i, k] < 0) eCUDataField.DataFields[178].Values[i, k] = 0;
                                    if (eCUDataField.DataFields[179].Values[i, k] < 0) eCUDataField.DataFields[179].Values[i, k] = 0;
                                    if (eCUDataField.DataFields[180].Values[i, k] < 0) eCUDataField.DataFields[180].Values[i, k] = 0;
                                    if (eCUDataField.DataFields[181].Values[i, k] < 0) eCUDataField.DataFields[181].Values[i, k] = 0;
                                }
                            }

                            //Set values and mark array valid
                            rawMassMean.DataIsValid = true;
                            rawMassMax.DataIsValid = true;
                            rawMassMin.DataIsValid = true;
                            rawMassLastRegeneration.DataIsValid = true;

                            // The indexer adds new keys or replaces an existing table with the
                            // same ID.
                            eCUDataField.DataFields[505] = rawMassMean;
                            eCUDataField.DataFields[506] = rawMassMax;
                            eCUDataField.DataFields[507] = rawMassMin;
                            eCUDataField.DataFields[508] = rawMassLastRegeneration;
                        }
                        else
                        {
                            // No scaling took place in this branch. The existing tables keep their
                            // raw values but are flagged invalid so consumers skip them.
                            if (eCUDataField.DataFields.ContainsKey(178))
                            {
                                RuntimeDataField tmprtd = eCUDataField.DataFields[178];
                                tmprtd.DataIsValid = false;
                                eCUDataField.DataFields[178] = tmprtd;
                            }
                            if (eCUDataField.DataFields.ContainsKey(179))
                            {
                                RuntimeDataField tmprtd = eCUDataField.DataFields[179];
                                tmprtd.DataIsValid = false;
                                eCUDataField.DataFields[179] = tmprtd;
                            }
                            if (eCUDataField.DataFields.ContainsKey(180))
                            {
                                RuntimeDataField tmprtd = eCUDataField.DataFields[180];
                                tmprtd.DataIsValid = false;
                                eCUDataField.DataFields[180] = tmprtd;
                            }
                            if (eCUDataField.DataFields.ContainsKey(181))
                            {
                                RuntimeDataField tmprtd = eCUDataField.DataFields[181];
                                tmprtd.DataIsValid = false;
                                eCUDataField.DataFields[181] = tmprtd;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // The tables may already be partly scaled at this point, so all of 178–181
                        // that exist are flagged invalid.
                        if (eCUDataField.DataFields.ContainsKey(178))
                        {
                            RuntimeDataField tmprtd = eCUDataField.DataFields[178];
                            tmprtd.DataIsValid = false;
                            eCUDataField.DataFields[178] = tmprtd;
                        }
                        if (eCUDataField.DataFields.ContainsKey(179))
                        {
                            RuntimeDataField tmprtd = eCUDataField.DataFields[179];
                            tmprtd.DataIsValid = false;
                            eCUDataField.DataFields[179] = tmprtd;
                        }
                        if (eCUDataField.DataFields.ContainsKey(180))
                        {
                            RuntimeDataField tmprtd = eCUDataField.DataFields[180];
                            tmprtd.DataIsValid = false;
                            eCUDataField.DataFields[180] = tmprtd;
                        }
                        if (eCUDataField.DataFields.ContainsKey(181))
                        {
                            RuntimeDataField tmprtd = eCUDataField.DataFields[181];
                            tmprtd.DataIsValid = false;
                            eCUDataField.DataFields[181] = tmprtd;
                        }
                    }

                    #endregion

                    #region SCR_Reg

                    try
                    {
                        #region Calculate delta since last command

                        // Table 113 is preferred and 118 is the fallback. If neither exists,
                        // SCR_Reg_Time stays null, the check below throws, and the catch only
                        // logs, so table 500 is not written.
                        RuntimeDataField SCR_Reg_Time = null;
                        if (eCUDataField.DataFields.ContainsKey(113))
                        {
                            SCR_Reg_Time = eCUDataField.DataFields[113];
                        }
                        else if (eCUDataField.DataFields.ContainsKey(118))
                        {
                            SCR_Reg_Time = eCUDataField.DataFields[118];
                        }

                        RuntimeDataField SCR_Reg_Left = null;
                        if (eCUDataField.DataFields.ContainsKey(116))
                        {
                            SCR_Reg_Left = eCUDataField.DataFields[116];
                        }

                        if ((SCR_Reg_Time.DataIsValid) && (SCR_Reg_Left != null) && (SCR_Reg_Left.DataIsValid))
                        {
                            // Table 500 has one row more than the time table. Only column 0 is
                            // copied, so other columns stay zero, and the extra last row receives
                            // the sum.
                            RuntimeDataField tempdataField = new RuntimeDataField() { ID = 500, yNum = SCR_Reg_Time.yNum, xNum = SCR_Reg_Time.xNum + 1 };
                            tempdataField.Values = new Int64[tempdataField.xNum, tempdataField.yNum];
                            for (int i = 0; i < tempdataField.xNum - 1; i++)
                            {
                                tempdataField.Values[i, 0] = SCR_Reg_Time.Values[i, 0];
                            }
                            Int64 temp = 0;
                            // Adds rows 0–9 of column 0 of table 116. If table 116 has fewer rows,
                            // this throws before table 500 is stored, and the else branch is not
                            // tried.
                            for (int i = 0; i < 10; i++)//Sum inhibitions counter
                            {
                                temp = temp + SCR_Reg_Left.Values[i, 0];
                            }
                            tempdataField.Values[tempdataField.xNum - 1, 0] = temp;
                            tempdataField.DataIsValid = true;
                            eCUDataField.DataFields[500] = tempdataField;
                        }
                        else if (SCR_Reg_Time.DataIsValid)
                        {
                            // Used when table 116 is missing or invalid: the same layout, with
                            // zero as the sum.
                            RuntimeDataField tempdataField = new RuntimeDataField() { ID = 500, yNum = SCR_Reg_Time.yNum, xNum = SCR_Reg_Time.xNum + 1 };
                            tempdataField.Values = new Int64[tempdataField.xNum, tempdataField.yNum];
                            for (int i = 0; i < tempdataField.xNum - 1; i++)
                            {
                                tempdataField.Values[i, 0] = SCR_Reg_Time.Values[i, 0];
                            }

                            tempdataField.Values[tempdataField.xNum - 1, 0] = 0;//Sum inhibitions counter
                            tempdataField.DataIsValid = true;
                            eCUDataField.DataFields[500] = tempdataField;
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    try
                    {
                        if (eCUDataField.DataFields.ContainsKey(81))
                        {
                            RuntimeDataField inhibitCounters = eCUDataField.DataFields[81];
                            RuntimeDataField accCounters = null;
                            if (eCUDataField.DataFields.ContainsKey(88)) { accCounters = eCUDataField.DataFields[88]; }
                            // Both table 81 and table 88 must exist and be valid. Otherwise table
                            // 501 is not created.
                            if ((inhibitCounters.DataIsValid) && (inhibitCounters != null) && (accCounters != null) && (accCounters.DataIsValid))
                            {
                                // Twelve rows: ten counters copied as they are, one reduced
                                // counter, and the amount taken from it.
                                RuntimeDataField dataField = new RuntimeDataField()
                                {
                                    ID = 501,
                                    yNum = 1,
                                    xNum = 8 + 2 + 2
                                };
                                dataField.Values = new Int64[dataField.xNum, dataField.yNum];

                                RuntimeDataField inhibitField = dataField;
                                // Table 81 needs at least 11 rows and table 88 at least 3.
                                // Otherwise this throws and the catch only logs.
                                inhibitField.Values[0, 0] = inhibitCounters.Values[0, 0]; //SCR_oziInhibitCntr noResponseFromDozer
                                inhibitField.Values[1, 0] = inhibitCounters.Values[1, 0]; //SCR_oziInhibitCntr preparingToInject
                                inhibitField.Values[2, 0] = inhibitCounters.Values[2, 0]; //SCR_oziInhibitCntr lowExhaustFlow
                                inhibitField.Values[3, 0] = inhibitCounters.Values[3, 0]; //SCR_oziInhibitCntr idle
                                inhibitField.Values[4, 0] = inhibitCounters.Values[4, 0];
                                inhibitField.Values[5, 0] = inhibitCounters.Values[5, 0]; //SCR_oziInhibitCntr noResponseFromCANMsg
                                inhibitField.Values[6, 0] = inhibitCounters.Values[6, 0]; //SCR_oziInhibitCntr exhaustGasTempHigh
                                inhibitField.Values[7, 0] = inhibitCounters.Values[7, 0]; //SCR_oziInhibitCntr secInletExhaustTempHigh
                                inhibitField.Values[8, 0] = inhibitCounters.Values[8, 0];
                                inhibitField.Values[9, 0] = inhibitCounters.Values[9, 0];
                                // Row 2 of table 88 is moved out of row 10 into row 11, so the two
                                // rows still add up to the original. 50 and 20 give 30 and 20. The
                                // difference is not clamped and can be negative.
                                inhibitField.Values[10, 0] = inhibitCounters.Values[10, 0] - accCounters.Values[2, 0];  //SCR_oziInhibitCntr alwaysInhibit
                                inhibitField.Values[11, 0] = accCounters.Values[2, 0];//SCR_oziInhibitCntr ambientOrLambCondAccIni
                                inhibitField.DataIsValid = true;
                                eCUDataField.DataFields[501] = inhibitField;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    #endregion

                    #region SCR_Stat

                    try
                    {
                        // The 22/39/40/41 group is checked first. If those tables exist but one is
                        // invalid, the 16–19 branch is not tried and no sum table is written.
                        if ((eCUDataField.DataFields.ContainsKey(22))
                            && (eCUDataField.DataFields.ContainsKey(39))
                            && (eCUDataField.DataFields.ContainsKey(40))
                            && (eCUDataField.DataFields.ContainsKey(41)))//25-02-2012:Add trip range
                        {
                            if ((eCUDataField.DataFields[22].DataIsValid)
                                && (eCUDataField.DataFields[39].DataIsValid)
                                && (eCUDataField.DataFields[40].DataIsValid)
                                && (eCUDataField.DataFields[41].DataIsValid))
                            {
                                // Table 504 is the cell-by-cell sum of the four 32×16 tables. A
                                // smaller source throws and nothing is stored.
                                RuntimeDataField dataField = new RuntimeDataField() { ID = 504, yNum = 16, xNum = 32 };
                                dataField.Values = new Int64[32, 16];
                                RuntimeDataField dataField2 = dataField;
                                for (int i = 0; i < 32; i++)
                                {
                                    for (int k = 0; k < 16; k++)
                                    {
                                        dataField2.Values[i, k] = (eCUDataField.DataFields[22].Values[i, k] + eCUDataField.DataFields[39].Values[i, k] + eCUDataField.DataFields[40].Values[i, k] + eCUDataField.DataFields[41].Values[i, k]); //trip=high + low + standing + long_standing
                                    }
                                }

                                dataField2.DataIsValid = true;
                                eCUDataField.DataFields[504] = dataField2;
                            }
                        }
                        else if ((eCUDataField.DataFields.ContainsKey(16))
                            && (eCUDataField.DataFields.ContainsKey(17))
                            && (eCUDataField.DataFields.ContainsKey(18))
                            && (eCUDataField.DataFields.ContainsKey(19)))//25-02-2012:Add trip range
                        {
                            if ((eCUDataField.DataFields[16].DataIsValid)
                                && (eCUDataField.DataFields[17].DataIsValid)
                                && (eCUDataField.DataFields[18].DataIsValid)
                                && (eCUDataField.DataFields[19].DataIsValid))
                            {
                                // Same as above for the older 16×16 layout, stored as table 503.
                                RuntimeDataField dataField = new RuntimeDataField() { ID = 503, yNum = 16, xNum = 16 };
                                dataField.Values = new Int64[16, 16];
                                RuntimeDataField dataField2 = dataField;
                                for (int i = 0; i < 16; i++)
                                {
                                    for (int k = 0; k < 16; k++)
                                    {
                                        dataField2.Values[i, k] = (eCUDataField.DataFields[16].Values[i, k] + eCUDataField.DataFields[17].Values[i, k] + eCUDataField.DataFields[18].Values[i, k] + eCUDataField.DataFields[19].Values[i, k]); //trip=high + low + standing + long_standing
                                    }
                                }
                                dataField2.DataIsValid = true;
                                eCUDataField.DataFields[503] = dataField2;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }

                    #endregion

                    #region VALLAREX_DPF_Stat (copy)
                    try
                    {
                        // Table 37 is built from table 42 and replaces any table 37 parsed from
                        // the block.
                        if (eCUDataField.DataFields.ContainsKey(42))
                        {
                            if (eCUDataField.DataFields[42].DataIsValid)
                            {
                                RuntimeDataField dataField = new RuntimeDataField() { ID = 37, yNum = 4, xNum = 41 };
                                dataField.Values = new Int64[41, 4];
                                RuntimeDataField dataField2 = dataField;
                                // Rows 0–40 are copied from table 42. The next loop adds rows
                                // 41–52 into row 40, so row 40 ends up holding rows 40 to 52.
                                // Thirteen rows of 1 give 13.
                                for (int i = 0; i < 41; i++)
                                {
                                    for (int k = 0; k < 4; k++)
                                    {
                                        dataField2.Values[i, k] = (eCUDataField.DataFields[42].Values[i, k]);
                                    }
                                }
                                // Table 42 needs at least 53 rows and 4 columns. Otherwise this
                                // throws, and table 37 is not replaced because the store comes
                                // last.
                                for (int i = 41; i < 53; i++)
                                {
                                    for (int k = 0; k < 4; k++)
                                    {
                                        dataField2.Values[40, k] = dataField2.Values[40, k] + (eCUDataField.DataFields[42].Values[i, k]);
                                    }
                                }
                                dataField2.DataIsValid = true;
                                eCUDataField.DataFields[37] = dataField2;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                    #endregion

                    #region AvergaeSpeed & #NumbersOfStops calculation
                    try
                    {
                        // Row 12 of table 0 is the time figure used below. If table 0 is missing,
                        // both this line and the catch throw, and the outer catch returns the
                        // whole result as corrupt.
                        Double SystemOnTime = eCUDataField.DataFields[0].Values[12, 0];
                        Double VehSpdTripResults = 0;
                        Int64 averagedSpeed = 0;
                        // The stop total stays i32NotAvailable unless tables 3, 4 and 5 all exist.
                        Int64 standstillstops = Constants.i32NotAvailable;
                        // Table 80 is preferred and only its rows 0–3 are added. Table 7 is used
                        // only when 80 is missing.
                        if (eCUDataField.DataFields.ContainsKey(80))//020107DT03 - CRF VALLAREX_T126184
                        {
                            VehSpdTripResults = 0;
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[80].Values[0, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[80].Values[1, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[80].Values[2, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[80].Values[3, 0];
                            // Convert.ToInt32 rounds to the nearest integer, ties to even. A time
                            // of 10 over a total of 7200 gives 10 × 360000 / 7200 = 500. A total
                            // of zero or less gives 0, and a result outside Int32 throws into the
                            // catch.
                            if (VehSpdTripResults > 0) averagedSpeed = Convert.ToInt32(SystemOnTime * 360000.0 / VehSpdTripResults); else averagedSpeed = 0;
                        }
                        else if (eCUDataField.DataFields.ContainsKey(7))//CSU0.1_72VER_021CR
                        {
                            // Adds rows 0–23 of table 7 except rows 4, 12, 16 and 20, so table 7
                            // needs at least 24 rows.
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[0, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[1, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[2, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[3, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[5, 0];//Array[4]:empty
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[6, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[7, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[8, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[9, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[10, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[11, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[13, 0];//Array[12]:empty
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[14, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[15, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[17, 0];//Array[16]:empty
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[18, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[19, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[21, 0];//Array[20]:empty
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[22, 0];
                            VehSpdTripResults = VehSpdTripResults + eCUDataField.DataFields[7].Values[23, 0];
                            if (VehSpdTripResults > 0) averagedSpeed = Convert.ToInt32(SystemOnTime * 360000.0 / VehSpdTripResults); else averagedSpeed = 0;
                        }

                        if ((eCUDataField.DataFields.ContainsKey(3)) && (eCUDataField.DataFields.ContainsKey(4)) && (eCUDataField.DataFields.ContainsKey(5)))
                        {
                            // Adds rows 0–9 of each of tables 3, 4 and 5, which is 30 counts in
                            // all.
                            standstillstops = 0;
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[0, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[1, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[2, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[3, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[4, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[5, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[6, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[7, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[8, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[3].Values[9, 0];

                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[0, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[1, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[2, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[3, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[4, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[5, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[6, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[7, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[8, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[4].Values[9, 0];

                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[0, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[1, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[2, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[3, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[4, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[5, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[6, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[7, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[8, 0];
                            standstillstops = standstillstops + eCUDataField.DataFields[5].Values[9, 0];
                        }

                        // Table 0 gets two extra rows for the speed and stop values, and a 48-row
                        // table is first widened to 50. So 48 rows become 52: rows 0–47 are
                        // copied, rows 48–51 start at zero, and then the two positions below are
                        // written.
                        Int32 length = eCUDataField.DataFields[0].Values.GetLength(0);
                        Int32 orilength = length + 1; // 1 array of MAF staff

                        if (length == 48) length = 50;
                        Int64[,] array = new Int64[length + 2, 1];// combined low flow and trip details in one KWP CAN collection
                        for (int i = 0; i < length; i++)
                        {
                            // orilength - 1 is the original row count, so only real rows are
                            // copied and the added rows are zero.
                            if (i < orilength - 1)
                                array[i, 0] = eCUDataField.DataFields[0].Values[i, 0];
                            else
                                array[i, 0] = 0;
                        }
                        // Both positions are defined elsewhere. If either falls outside the new
                        // array, the write throws and the catch rebuilds table 0 without these
                        // values.
                        array[RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = averagedSpeed;
                        array[RuntimeData.Defines.NumberOfStops_Position, 0] = standstillstops;
                        // Only Values is replaced, so xNum of table 0 still holds its earlier row
                        // count.
                        eCUDataField.DataFields[0].Values = array;
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // Fallback layout: one extra zero row, with 48 rows still widened to 50,
                        // so 48 becomes 51 rows. Neither the speed nor the stop value is stored.
                        Int32 length = eCUDataField.DataFields[0].Values.GetLength(0);
                        Int32 orilength = length;

                        if (length == 48) length = 50;
                        Int64[,] array = new Int64[length + 1, 1];
                        for (int i = 0; i < length; i++)
                        {
                            if (i < orilength)
                                array[i, 0] = eCUDataField.DataFields[0].Values[i, 0];
                            else
                                array[i, 0] = 0;
                        }
                        array[length, 0] = 0;

                        eCUDataField.DataFields[0].Values = array;
                    }
                    #endregion

                    #region DPF_Stat (copy)
                    try
                    {
                        // Tables 16–19 are rebuilt from rows 16–31 of tables 22, 39, 40 and 41 and
                        // replace any tables parsed under those IDs. This runs after SCR_Stat,
                        // which used the 504 branch whenever this group exists, so table 503 is
                        // never built from these rebuilt tables.
                        if ((eCUDataField.DataFields.ContainsKey(22))
                            && (eCUDataField.DataFields.ContainsKey(39))
                            && (eCUDataField.DataFields.ContainsKey(40))
                            && (eCUDataField.DataFields.ContainsKey(41)))//25-02-2012:Add trip range
                        {
                            if ((eCUDataField.DataFields[22].DataIsValid)
                                && (eCUDataField.DataFields[39].DataIsValid)
                                && (eCUDataField.DataFields[40].DataIsValid)
                                && (eCUDataField.DataFields[41].DataIsValid))
                            {
                                RuntimeDataField dataField = new RuntimeDataField() { ID = 16, yNum = 16, xNum = 16 };
                                dataField.Values = new Int64[16, 16];


                                RuntimeDataField dataField1 = new RuntimeDataField() { ID = 17, yNum = 16, xNum = 16 };
                                dataField1.Values = new Int64[16, 16];

                                RuntimeDataField dataField2 = new RuntimeDataField() { ID = 18, yNum = 16, xNum = 16 };
                                dataField2.Values = new Int64[16, 16];

                                RuntimeDataField dataField3 = new RuntimeDataField() { ID = 19, yNum = 16, xNum = 16 };
                                dataField3.Values = new Int64[16, 16];

                                // The new arrays start at zero, so += gives a plain copy: row r of
                                // each result is row r+16 of its source.
                                for (int i = 16; i < 32; i++)
                                {
                                    for (int k = 0; k < 16; k++)
                                    {
                                        dataField.Values[i - 16, k] += eCUDataField.DataFields[22].Values[i, k]; 
                                        dataField1.Values[i - 16, k] += eCUDataField.DataFields[39].Values[i, k];
                                        dataField2.Values[i - 16, k] += eCUDataField.DataFields[40].Values[i, k];
                                        dataField3.Values[i - 16, k] += eCUDataField.DataFields[41].Values[i, k];
                                    }
                                }

                                //Set values and mark array valid
                                dataField.DataIsValid = true;
                                dataField1.DataIsValid = true;
                                dataField2.DataIsValid = true;
                                dataField3.DataIsValid = true;

                                //Add calculated data to data table
                                eCUDataField.DataFields[16] = dataField;
                                eCUDataField.DataFields[17] = dataField1;
                                eCUDataField.DataFields[18] = dataField2;
                                eCUDataField.DataFields[19] = dataField3;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                    #endregion

                    #region E200

                    // The code relies on a new instance already holding its E200 entries, each
                    // with a byte Position and Length, which are filled in below.
                    KWP_DIWA3_E200_EcuRuntimeDataField e200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField() { };
                    try
                    {
                        // Only a Block12 of exactly 768 hex characters, 384 bytes, is read. Any
                        // other length marks E200 as empty. If Trim throws, the catch marks it
                        // corrupt.
                        String strKWP = GetRawData("Block12").Trim();
                        Int32 i32Len = strKWP.Length;
                        if (i32Len == 768)//EcuRuntimeData KWP_E200 Type
                        {
                            // These four reads take their Position and Length from the E200 layout
                            // but slice Block3 (strBlock). A slice past the end of Block3 throws,
                            // and the catch marks E200 corrupt.
                            Int32 offset_DPF = Converter.strHex2Int32(strBlock.Substring(e200RuntimeData.DataFields[3].Position * 2, e200RuntimeData.DataFields[3].Length * 2), Endian.little);
                            Int32 offset_SCR = Converter.strHex2Int32(strBlock.Substring(e200RuntimeData.DataFields[65].Position * 2, e200RuntimeData.DataFields[65].Length * 2), Endian.little);
                            Int32 offset_ReductantSystem = Converter.strHex2Int32(strBlock.Substring(e200RuntimeData.DataFields[85].Position * 2, e200RuntimeData.DataFields[85].Length * 2), Endian.little);
                            Int32 offset_LNT = Converter.strHex2Int32(strBlock.Substring(e200RuntimeData.DataFields[101].Position * 2, e200RuntimeData.DataFields[101].Length * 2), Endian.little);

                            foreach (KeyValuePair<Int32, E200_RuntimeField> item in e200RuntimeData.DataFields)
                            {
                                // Position and Length are in bytes and are doubled to index hex
                                // characters. Each value is read little-endian.
                                item.Value.Value = Converter.strHex2Int32(strKWP.Substring(item.Value.Position * 2, item.Value.Length * 2), Endian.little, false);
                                item.Value.DataIsValid = true;
                                // A value equal to i32NotAvailable or i32Error marks only that
                                // entry invalid. The E200 block as a whole stays valid.
                                if (item.Value.Value == Constants.i32NotAvailable || item.Value.Value == Constants.i32Error) item.Value.DataIsValid = false;
                            }

                            e200RuntimeData.DataIsValid = true;
                        }
                        else
                        {
                            e200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataEmpty };
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // Any failure in this section replaces the whole E200 object with a
                        // corrupt, invalid one. The runtime tables are not affected.
                        e200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataCorrupt };
                    }
                    eCUDataField.E200RuntimeData = e200RuntimeData;

                    #endregion

                    // Set even when derived sections failed, so callers should check each table's
                    // own DataIsValid.
                    eCUDataField.DataIsValid = true;
                    return eCUDataField;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // Reached by a repeated table ID, malformed hex, or a missing table 0 in the
                    // speed section. Tables parsed so far are discarded.
                    KWP_DIWA5_ECURuntimeDataField eCUDataField = new KWP_DIWA5_ECURuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataCorrupt };
                    return eCUDataField;
                }
            }

            #endregion
        }
    }
}
