/*
 * Reads selected data out of ECU read-out files held as INI text: a [FRAM] section of Intel HEX
 * records, plus sections such as SID, DataBlocks and DataBlocksDefault. The DIWA6 format 3 parser
 * parses the FRAM section once. It joins the data bytes of its records into one hex string with a
 * base address, and GetRawData cuts named blocks out of that string by the start and length listed
 * in DataBlocks. Data-set texts and Scourcer messages are decoded from those blocks, while SID
 * request and response pairs come straight from the INI section. Every reader catches its own
 * exceptions, logs them and returns an empty value or a result flagged invalid. The DIWA5H format
 * 1 parser loads the INI file or text in its constructor, runs its readers in a fixed order and
 * hands the stored results out through getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;


using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.VDDFile;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        private partial class ECUfileParserDIWA6Format3 : BaseClass
        {
            #region ECUdata

            /// <summary>
            /// Cuts Block2 out of the FRAM data. If anything is left after trimming, it stores the
            /// hex as IntelHex and decodes three text fields from that same string. GetRawData
            /// returns an empty string when the block range is missing, when the FRAM parse failed,
            /// or when the block starts below the FRAM base address. All of these cases end up in
            /// the invalid branch with ECUFileDataEmpty.
            /// </summary>
            private KWP_DIWA5_ECUDataSetDataField ReadDataSetData()
            {
                KWP_DIWA5_ECUDataSetDataField objInfo = new KWP_DIWA5_ECUDataSetDataField();
                string strData = GetRawData("Block2");
                strData = strData.Trim();

                if (strData != "")
                {
                    // Each text decoder catches its own errors and returns an empty string, so
                    // DataIsValid stays true even when one of the three fields could not be
                    // decoded.
                    objInfo.IntelHex = strData;
                    objInfo.DataIsValid = true;
                    objInfo.DataSetInfo = GetDataSetInfo(strData);
                    objInfo.DatasetEngineInfo = GetDataSetEngineInfo(strData);
                    objInfo.DatasetVehicleInfo = GetDataSetVehicleInfo(strData);
                }
                else
                {
                    //Data are empty
                    objInfo.IntelHex = "";
                    objInfo.DataIsValid = false;
                    objInfo.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }
                return objInfo;
            }

            /// <summary>
            /// Asks ECUData.GetValues for a value from the hex string and turns its DataString into
            /// text. DataString is a space-separated list of decimal numbers, and each number is
            /// cast to a char. For example, "72 105 32" gives "Hi ", which is trimmed to "Hi". An
            /// empty DataString splits into one empty token, so int.Parse throws and the method
            /// logs the exception and returns an empty string. A non-numeric token ends the same
            /// way.
            /// </summary>
            private string GetDataSetInfo(string IntelHexString)
            {
                try
                {
                    string strResult = "";
                    // Only the first argument differs between the three text decoders; the other
                    // four arguments are the same in all of them.
                    ECUValue objResult = ECUData.GetValues(4218406, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] strINT = objResult.DataString.Trim().Split(' ');
                    foreach (string item in strINT)
                    {
                        strResult += (char)int.Parse(item);
                    }

                    // String.Trim removes whitespace only, so a character decoded from the number
                    // 0 is not stripped and stays in the returned text.
                    strResult = strResult.Trim();

                    return strResult;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Decodes the engine text the same way as GetDataSetInfo, passing a different first
            /// argument to ECUData.GetValues. An empty or non-numeric DataString is logged and
            /// yields an empty string.
            /// </summary>
            private string GetDataSetEngineInfo(string IntelHexString)
            {
                try
                {
                    string strResult = "";
                    ECUValue objResult = ECUData.GetValues(4218502, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] strINT = objResult.DataString.Trim().Split(' ');
                    foreach (string item in strINT)
                    {
                        strResult += (char)int.Parse(item);
                    }

                    strResult = strResult.Trim();

                    return strResult;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }
            /// <summary>
            /// Decodes the vehicle text the same way as the two decoders above, differing only in
            /// the first argument to ECUData.GetValues. Any failure is logged and gives an empty
            /// string.
            /// </summary>
            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                try
                {
                    string strResult = "";
                    ECUValue objResult = ECUData.GetValues(4218470, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] strINT = objResult.DataString.Trim().Split(' ');
                    foreach (string item in strINT)
                    {
                        strResult += (char)int.Parse(item);
                    }

                    strResult = strResult.Trim();

                    return strResult;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            #endregion

            #region Scourcer

            /// <summary>
            /// Decodes Block10 into a list of Scourcer messages and one overall state. The block is
            /// a hex string: a 16-character header of four 4-character words (header value, two
            /// protocol words, message count), followed by one 16-character slot per message. The
            /// outcomes are an empty block, a header that does not match, a matching header with
            /// the slots that fit, and an exception. The exception case gives ECUFileDataCorrupt
            /// with Messages null.
            /// </summary>
            private KWP_DIWA5_ECUScourcerDataField ReadScourcerData()
            {
                try
                {
                    KWP_DIWA5_ECUScourcerDataField objScourcerData = new KWP_DIWA5_ECUScourcerDataField();
                    string DataString = GetRawData("Block10");
                    // An empty block is judged by hardware type. E300_1 gets DataIsAvailable true
                    // but DataIsValid false with ECUFileDataEmpty. Any other type gets a valid
                    // result with state NotUsed and no error code.
                    if (DataString == "")
                    {
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            objScourcerData.DataIsAvailable = true;
                            objScourcerData.DataIsValid = false;
                            objScourcerData.CANProtocol = CANProtocol.Unknown;
                            objScourcerData.ScourcerState = ScourcerState.NotAvailable;
                            objScourcerData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            //E300_2 and higher has no scourcer data!!
                            objScourcerData.DataIsAvailable = false;
                            objScourcerData.DataIsValid = true;
                            objScourcerData.CANProtocol = CANProtocol.Unknown;
                            objScourcerData.ScourcerState = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.NotUsed;
                        }

                        return objScourcerData;
                    }

                    // The header words sit at hex offsets 0, 4, 8 and 12, each four characters
                    // wide and read with the little-endian option. A non-empty block shorter than
                    // 16 characters makes Substring throw, which ends in the catch branch below.
                    int HeaderValue = Converter.strHex2Int32(DataString.Substring(0, 4), Endian.little);
                    int Protocol = Converter.strHex2Int32(DataString.Substring(4, 4), Endian.little);
                    int Protocol2 = Converter.strHex2Int32(DataString.Substring(8, 4), Endian.little);
                    int MessageCount = Converter.strHex2Int32(DataString.Substring(12, 4), Endian.little);

                    // Slots are parsed only when the first word equals 4711 and the count is
                    // between 1 and 99. Anything else, including a count of 0, is reported as
                    // valid but NotUsed.
                    if ((HeaderValue == 4711) && (MessageCount > 0) && (MessageCount < 100))
                    {
                        ScourcerState objScState = ScourcerState.OK;
                        // Because i starts at 1, slot i begins at 16 + 16·(i−1): slot 1 at 16,
                        // slot 2 at 32, slot 3 at 48. Only 15 of the 16 characters are taken,
                        // which covers the seven two-character fields at offsets 0 to 12 plus one
                        // more character.
                        for (int i = 1; i <= MessageCount; i++)
                        {
                            int HeaderLength = 16;
                            int StartPos = HeaderLength + (16 * (i - 1));
                            int Length = 15;
                            // A slot that does not fit completely inside the block is skipped
                            // rather than failing. For example, with MessageCount 3 and a
                            // 60-character block, slot 3 would need characters 48 to 62 and is
                            // dropped, leaving two messages.
                            if (StartPos + Length <= DataString.Length)
                            {
                                string DataString1 = DataString.Substring(StartPos, Length);
                                // Each field is one byte of two hex characters, read by
                                // strHex2Int32 with the little-endian option and a false flag. The
                                // two received flags are true only for the exact text "01".
                                ScourcerDataValue objItem = new ScourcerDataValue()
                                {
                                    IDKey = Converter.strHex2Int32(DataString1.Substring(0, 2), Endian.little, false),
                                    SrcAdressDataSet = Converter.strHex2Int32(DataString1.Substring(2, 2), Endian.little, false),
                                    MessageDirectReceived = ScourcerMessageReceived(DataString1.Substring(4, 2)),
                                    SrcAddressId1 = Converter.strHex2Int32(DataString1.Substring(6, 2), Endian.little, false),
                                    SrcAddressId2 = Converter.strHex2Int32(DataString1.Substring(8, 2), Endian.little, false),
                                    SrcAddressId3 = Converter.strHex2Int32(DataString1.Substring(10, 2), Endian.little, false),
                                    MessageOptionalReceived = ScourcerMessageReceived(DataString1.Substring(12, 2))
                                };
                                // The message state comes from the two received flags.
                                // WorstScourcerState then folds it into the running block state,
                                // which starts at OK and can only move toward Error.
                                objItem.MessageState = ScourcerMessageState(objItem.MessageDirectReceived, objItem.MessageOptionalReceived);
                                objScState = WorstScourcerState(objScState, objItem.MessageState);

                                objScourcerData.Messages.Add(objItem);
                            }
                        }
                        // If every slot was skipped, the header still matched but nothing was
                        // added. That case counts as valid but not available, and Messages is left
                        // as it is.
                        if (objScourcerData.Messages != null && objScourcerData.Messages.Count > 0)
                        {
                            objScourcerData.CANProtocol = CANProtocol.SAE;
                            objScourcerData.DataIsAvailable = true;
                            objScourcerData.DataIsValid = true;
                            objScourcerData.ScourcerState = objScState;
                        }
                        else
                        {
                            objScourcerData.CANProtocol = CANProtocol.Unknown;
                            objScourcerData.DataIsAvailable = false;
                            objScourcerData.DataIsValid = true;
                            objScourcerData.ScourcerState = ScourcerState.NotAvailable;
                        }

                        return objScourcerData;
                    }
                    else
                    {
                        //No Values found So its a E300 High Performance or higher ( exept E300_1 )
                        objScourcerData.DataIsValid = true;
                        objScourcerData.DataIsAvailable = false;
                        objScourcerData.CANProtocol = CANProtocol.Unknown;
                        // This branch sets Messages to null, so a caller must check for null
                        // before iterating the messages of a NotUsed result.
                        objScourcerData.Messages = null;
                        objScourcerData.ScourcerState = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.NotUsed;

                        return objScourcerData;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception raised while parsing, such as a Substring on a block shorter
                    // than the header, is logged. It gives an unavailable, invalid result marked
                    // ECUFileDataCorrupt.
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUScourcerDataField objScourcerData = new KWP_DIWA5_ECUScourcerDataField()
                    {
                        DataIsValid = false,
                        CANProtocol = CANProtocol.Unknown,
                        Messages = null,
                        ScourcerState = ScourcerState.NotAvailable,
                        DataIsAvailable = false,
                        ErrorCode = ErrorHandling.ECUFileDataCorrupt
                    };

                    return objScourcerData;
                }
            }

            #endregion

            #region ECUSIDData

            /// <summary>
            /// Collects each key of the INI section SID that contains "SID_" as a request/response
            /// pair and classifies each response. Keys become space-separated request bytes:
            /// "SID_21_0F" turns into " 21_0F", then " 21 0F", and finally "21 0F" after trimming.
            /// A null section list still gives a valid result with nothing added. An exception
            /// gives an invalid result marked ECUFileDataCorrupt.
            /// </summary>
            private KWP_DIWA6_ECUSIDDataField ReadSIDData()
            {
                try
                {
                    KWP_DIWA6_ECUSIDDataField objSIDData = new KWP_DIWA6_ECUSIDDataField();

                    List<IniItem> objValues = objIniFileAccess.GetAllValues("SID");
                    string strSIDLine = "???";

                    if (objValues != null)
                    {
                        foreach (IniItem entry in objValues)
                        {
                            // IndexOf matches "SID_" anywhere in the key, not only at its start,
                            // and the Replace below removes every occurrence of it.
                            if (entry.Key.IndexOf(@"SID_") >= 0)
                            {
                                LID_SID_DataValue objItem = new LID_SID_DataValue();
                                string newKey = entry.Key;
                                newKey = newKey.Replace(@"SID_", " ");
                                newKey = newKey.Replace(@"_", " ");
                                newKey = newKey.Trim();

                                objItem.Request = newKey.Trim();
                                objItem.Response = entry.Value.Trim();

                                // The classification reads bytes at fixed character positions, so
                                // the request must already be in the "XX YY" form built above.
                                objItem.ResponseTyp = CheckKWPResponseTyp(objItem.Response, objItem.Request);
                                objSIDData.SIDValues.Add(objItem);

                                if (objItem.Request == "21 0F" && objItem.ResponseTyp == ResponseTyp.PositiveResponse) strSIDLine = objItem.Response;
                            }
                        }
                    }
                    // DataIsValid is set even when some pairs were classified as negative; the
                    // classification is kept on each entry, not on the whole result.
                    objSIDData.DataIsValid = true;

                    return objSIDData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    KWP_DIWA6_ECUSIDDataField objSIDData = new KWP_DIWA6_ECUSIDDataField()
                    {
                        DataIsValid = false,
                        ErrorCode = ErrorHandling.ECUFileDataCorrupt
                    };
                    return objSIDData;
                }
            }

            #endregion

            #region Helpers

            /// <summary>
            /// Reads the first four characters as two hex bytes, X from characters 0-1 and Y from
            /// characters 2-3, and returns their product. For example, "0A03" gives X = 0·16 + 10 =
            /// 10 and Y = 0·16 + 3 = 3, so the size is 30. The digits are looked up in an uppercase
            /// table, and a string shorter than four characters makes Substring throw.
            /// </summary>
            private int GetNextArraySize(string Hex) //Calc XSize * YSize
            {
                string convertStyle = @"0123456789ABCDEF";
                int Xsize = convertStyle.IndexOf(Hex.Substring(0, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(1, 1));
                int Ysize = convertStyle.IndexOf(Hex.Substring(2, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(3, 1));
                int ArraySize = Xsize * Ysize;

                return ArraySize;
            }

            /// <summary>
            /// Builds an int array that starts with three header elements, ID, XNum and YNum,
            /// followed by the list entries in order. For ID 7, X 2, Y 1 and list {5, 6}, the
            /// result is {7, 2, 1, 5, 6}. Each entry is unboxed with (int), so the list must hold
            /// boxed ints. An empty list gives just the three header values.
            /// </summary>
            private int[] GetNewIntArray(int ID, ArrayList list, int XNum, int YNum)
            {
                int[] intArray = new int[list.Count + 3];

                for (int i = 3; i <= list.Count + 2; i++)
                {
                    intArray[i] = (int)list[i - 3];
                }

                intArray[0] = ID;
                intArray[1] = XNum;
                intArray[2] = YNum;

                return intArray;
            }

            /// <summary>
            /// Uses the same decoding as GetNextArraySize but returns only the byte from characters
            /// 0-1; for "0A03" that is 10.
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string convertStyle = @"0123456789ABCDEF";
                int Xsize = convertStyle.IndexOf(Hex.Substring(0, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(1, 1));
                int Ysize = convertStyle.IndexOf(Hex.Substring(2, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(3, 1));

                return Xsize;
            }

            /// <summary>
            /// Returns only the byte from characters 2-3; for "0A03" that is 3. It still reads all
            /// four characters, so a shorter string throws just as it does in the X variant.
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string convertStyle = @"0123456789ABCDEF";
                int Xsize = convertStyle.IndexOf(Hex.Substring(0, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(1, 1));
                int Ysize = convertStyle.IndexOf(Hex.Substring(2, 1)) * 16 + convertStyle.IndexOf(Hex.Substring(3, 1));

                return Ysize;
            }

            #endregion

            #region FRAM-Section

            /// <summary>
            /// Returns the hex characters of a named data block from the FRAM data, or an empty
            /// string. The FRAM section is parsed lazily into RawData and reused once a parse has
            /// succeeded. The block range is looked up first in DataBlocks and then in
            /// DataBlocksDefault, with "???" as the marker for a missing entry.
            /// </summary>
            private string GetRawData(string DataBlock)
            {
                try
                {
                    // Testing bFileIsOK before parsing means a failed parse is not kept: every
                    // later call parses the source again until a parse succeeds.
                    if (!RawData.bFileIsOK) RawData = GetFRAMSection(strFilename, true);

                    if (RawData.bFileIsOK)
                    {
                        // The entry value is read as "start, length" in hex. The length is taken
                        // from two characters past the comma, so exactly one character, normally a
                        // space, has to follow the comma.
                        string strDataRange = objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");
                        if (strDataRange == "???") strDataRange = objIniFileAccess.GetValue("DataBlocksDefault", DataBlock, "???");
                        int iStartAdr;
                        int iLength;
                        int i1;
                        int i2;
                        int i;
                        string ValueHex = "";

                        if (strDataRange != "???")
                        {
                            // Convert hex string in dec numvers, add the start offset
                            i1 = 0;
                            i2 = strDataRange.IndexOf(',');
                            // Example: "10200, 10" has its comma at index 5, so the start is
                            // 0x10200 = 66048. The length is read from index 7 as 0x10 = 16 bytes.
                            // An entry without a comma gives IndexOf −1, Substring throws, and the
                            // catch returns an empty string.
                            iStartAdr = Convert.ToInt32(strDataRange.Substring(i1, i2), 16);
                            i1 = strDataRange.IndexOf(',') + 2;
                            i2 = strDataRange.Length - i1;
                            iLength = Convert.ToInt32(strDataRange.Substring(i1, i2).Trim(), 16);

                            // Add the start offset to the value start address
                            i = iStartAdr - RawData.iStartAdr;
                            // The offset counts bytes from the FRAM base address, so a block that
                            // starts before the base returns an empty string.
                            if (i >= 0)
                            {
                                // Each byte is two hex characters, so both offset and length are
                                // doubled. With base 66000 and the example above, i = 48 and the
                                // slice covers characters 96 to 127. A block that reaches past the
                                // end of the data makes Substring throw, and the catch turns that
                                // into an empty string.
                                ValueHex = RawData.strIntelHexData.Substring(i * 2, iLength * 2);
                                return ValueHex;
                            }
                            else
                                return "";
                        }
                        return "";
                    }
                    return "";
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Reads the INI file line by line and collects Intel HEX records, but only inside the
            /// [FRAM] section. Every record line goes into strCompleteFRAM, and the data field of
            /// every type 00 record is appended to strIntelHexData. The base address is built from
            /// the last type 04 record and the first type 00 record. The result is OK only if at
            /// least one 01 and one 04 record were seen, the data records follow each other without
            /// gaps, and, when CheckFRAMChecksum is true, every checksum matches.
            /// </summary>
            private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
            {
                try
                {
                    //This routin gives you the complete FRAM-Data in INTEL HEX format or info if File is correct or not
                    string line;
                    string strSection = @"[FRAM]";
                    string strLowerLine = @"";
                    string strRecordType = @"";
                    bool FRAMSectionFound = false;
                    string EOFRecord = @"";
                    string allValueHex = @"";
                    strSection = strSection.ToLower();

                    bool Found01 = false;
                    bool Found04 = false;
                    bool RecordCountIsOK = true;
                    bool CheckSumIsOK = true;
                    bool NoOKYet = true;
                    bool bFileIsCorrect = true;
                    string strRecords04 = "";
                    string strRecords00 = "";
                    StringBuilder sb = new StringBuilder();
                    int RecordStartAdress = 0;
                    int CalRecordStartAdress = 0;



                    // INIFilename is opened as a file path here. A missing file makes the
                    // StreamReader constructor throw, which ends in the catch branch with
                    // bFileIsOK false.
                    using (StreamReader sr = new StreamReader(INIFilename, System.Text.Encoding.Default))
                    {

                        while ((line = sr.ReadLine()) != null)
                        {
                            line = line.Trim();
                            if (line != "")
                            {
                                strLowerLine = line.ToLower();

                                // Section headers are compared after trimming and lowercasing, so
                                // "[fram]" also opens the section. Any other line starting with
                                // "[" closes it, and records after a later header are ignored
                                // until [FRAM] appears again.
                                if (strLowerLine == strSection) //Found section	
                                {
                                    FRAMSectionFound = true;
                                }
                                else if ((strLowerLine != strSection) && (strLowerLine.Substring(0, 1) == @"["))
                                {
                                    FRAMSectionFound = false;
                                }
                                else if (FRAMSectionFound == true)
                                {
                                    if (line != "")
                                    {
                                        // Only lines starting with ':' count as records; other
                                        // lines inside the section are skipped. The Intel HEX
                                        // layout read below puts the byte count at characters 1-2,
                                        // the address at 3-6, the type at 7-8, data from 9, and
                                        // the checksum in the last two characters.
                                        if (line[0] == ':')
                                        {
                                            //Record formating allows no spaces in the line
                                            sb.Append(line + Environment.NewLine);
                                            EOFRecord = strRecordType = line.Substring(7, 2); //<==Special case EOF-Record no end of line, EOF not included in Datasize, EOF CS : 04
                                            if (CheckFRAMChecksum)
                                            {
                                                // A single mismatch clears CheckSumIsOK for the rest
                                                // of the parse, but reading continues so that the
                                                // data is still collected.
                                                if (CalculateChecksum(line, true) != line.Substring(line.Length - 2, 2))
                                                    CheckSumIsOK = false;
                                            }

                                            if (strRecordType == "04")
                                            {
                                                Found04 = true;
                                                // For a type 04 record, strRecordType is overwritten with the
                                                // upper 16 address bits from the data field. That
                                                // value is never "00" or "01" as a two-character
                                                // string, so the checks below do not also fire for
                                                // the same line.
                                                strRecords04 = EOFRecord = strRecordType = line.Substring(9, 4);
                                            }
                                            if (strRecordType == "00")
                                            {
                                                //RecordStart must id:0000,0010,0020 easier 16bit addicted
                                                RecordStartAdress = Convert.ToInt32(line.Substring(3, 4), 16);
                                                // NoOKYet is true only for the first data record.
                                                // That record's address becomes the low word of the
                                                // base address and sets the first expected address.
                                                // Each later record must start at the expected
                                                // address, e.g. a record at 0x0000 with byte count
                                                // 0x10 expects the next at 0x0010; one at 0x0020
                                                // clears RecordCountIsOK. Only the 16-bit address
                                                // field is compared, and 04 records leave the
                                                // expectation unchanged.
                                                if (NoOKYet)
                                                {
                                                    strRecords00 = line.Substring(3, 4);
                                                    CalRecordStartAdress = RecordStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (RecordStartAdress != CalRecordStartAdress) RecordCountIsOK = false;
                                                    CalRecordStartAdress = RecordStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                NoOKYet = false;
                                                // Length − 11 removes the 9-character prefix and the
                                                // 2-character checksum, leaving only the data. For
                                                // example, ":0200000041427B" contributes "4142".
                                                allValueHex = allValueHex + line.Substring(9, line.Length - 11);
                                            }
                                            if (strRecordType == "01")
                                            {
                                                Found01 = true;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // An empty or missing [FRAM] section leaves Found01 and Found04 false, so such
                    // a file is never reported OK even though no exception occurred.
                    bFileIsCorrect = Found01 & Found04 & RecordCountIsOK & CheckSumIsOK;

                    // The base address joins the four hex characters of the last 04 record with
                    // those of the first 00 record: "0001" and "0200" give 0x00010200 = 66048.
                    return new FramRawData()
                    {
                        bFileIsOK = bFileIsCorrect,
                        strIntelHexData = allValueHex,
                        iStartAdr = Convert.ToInt32(strRecords04 + strRecords00, 16),
                        strCompleteFRAM = sb.ToString()
                    };
                }
                catch (Exception ex)
                {
                    // Any exception, including a missing file or a record too short for the
                    // Substring calls, yields an empty result with bFileIsOK false and base
                    // address 0.
                    objLogger.Log(ex);

                    return new FramRawData()
                    {
                        bFileIsOK = false,
                        strIntelHexData = "",
                        iStartAdr = 0,
                        strCompleteFRAM = ""
                    };
                }
            }
            /// <summary>
            /// Parses the same [FRAM] records as the file-based overload, but from INI text held in
            /// content. The third parameter is not read; it only gives this overload a signature
            /// distinct from GetFRAMSection(string, bool), whose parameter types are otherwise the
            /// same. The validity rules, result fields and error handling match that overload.
            /// </summary>
            private FramRawData GetFRAMSection(string content, bool CheckFRAMChecksum, bool dummy)
            {
                try
                {
                    //This routin gives you the complete FRAM-Data in INTEL HEX format or info if File is correct or not
                    string line;
                    string strSection = @"[FRAM]";
                    string strLowerLine = @"";
                    string strRecordType = @"";
                    bool FRAMSectionFound = false;
                    string EOFRecord = @"";
                    string allValueHex = @"";
                    strSection = strSection.ToLower();

                    bool Found01 = false;
                    bool Found04 = false;
                    bool RecordCountIsOK = true;
                    bool CheckSumIsOK = true;
                    bool NoOKYet = true;
                    bool bFileIsCorrect = true;
                    string strRecords04 = "";
                    string strRecords00 = "";
                    StringBuilder sb = new StringBuilder();
                    int RecordStartAdress = 0;
                    int CalRecordStartAdress = 0;



                    // StringReader splits content at line breaks just as the file reader does, so
                    // the section and record checks behave the same for text and for files.
                    using (StringReader sr = new StringReader(content))
                    {

                        while ((line = sr.ReadLine()) != null)
                        {
                            line = line.Trim();
                            if (line != "")
                            {
                                strLowerLine = line.ToLower();

                                if (strLowerLine == strSection) //Found section	
                                {
                                    FRAMSectionFound = true;
                                }
                                else if ((strLowerLine != strSection) && (strLowerLine.Substring(0, 1) == @"["))
                                {
                                    FRAMSectionFound = false;
                                }
                                else if (FRAMSectionFound == true)
                                {
                                    if (line != "")
                                    {
                                        if (line[0] == ':')
                                        {
                                            //Record formating allows no spaces in the line
                                            sb.Append(line + Environment.NewLine);
                                            // Same record layout as in the file-based overload:
                                            // type at characters 7-8, and a type 04 record
                                            // rewrites strRecordType with its address word.
                                            EOFRecord = strRecordType = line.Substring(7, 2); //<==Special case EOF-Record no end of line, EOF not included in Datasize, EOF CS : 04
                                            if (CheckFRAMChecksum)
                                            {
                                                if (CalculateChecksum(line, true) != line.Substring(line.Length - 2, 2))
                                                    CheckSumIsOK = false;
                                            }

                                            if (strRecordType == "04")
                                            {
                                                Found04 = true;
                                                // After this, strRecordType holds the address word, so this line
                                                // is not also handled as a data or end record.
                                                strRecords04 = EOFRecord = strRecordType = line.Substring(9, 4);
                                            }
                                            if (strRecordType == "00")
                                            {
                                                //RecordStart must id:0000,0010,0020 easier 16bit addicted
                                                RecordStartAdress = Convert.ToInt32(line.Substring(3, 4), 16);
                                                if (NoOKYet)
                                                {
                                                    strRecords00 = line.Substring(3, 4);
                                                    CalRecordStartAdress = RecordStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (RecordStartAdress != CalRecordStartAdress) RecordCountIsOK = false;
                                                    CalRecordStartAdress = RecordStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                NoOKYet = false;
                                                // Data fields are joined in the order the records
                                                // appear, not sorted by address. Only the continuity
                                                // check above makes this string a gapless image
                                                // starting at the base address.
                                                allValueHex = allValueHex + line.Substring(9, line.Length - 11);
                                            }
                                            if (strRecordType == "01")
                                            {
                                                Found01 = true;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    bFileIsCorrect = Found01 & Found04 & RecordCountIsOK & CheckSumIsOK;

                    return new FramRawData()
                    {
                        bFileIsOK = bFileIsCorrect,
                        strIntelHexData = allValueHex,
                        iStartAdr = Convert.ToInt32(strRecords04 + strRecords00, 16),
                        strCompleteFRAM = sb.ToString()
                    };
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    return new FramRawData()
                    {
                        bFileIsOK = false,
                        strIntelHexData = "",
                        iStartAdr = 0,
                        strCompleteFRAM = ""
                    };
                }
            }

            /// <summary>
            /// Computes the Intel HEX checksum of a record: the two's complement of the sum of its
            /// bytes, as two uppercase hex characters. The leading ':' is always dropped. When
            /// sIsWithChecksum is true, the last two characters are dropped too, so the stored
            /// checksum is not summed. For example, bytes 02 00 00 00 41 42 sum to 0x85, the
            /// running short becomes −0x85, formatted as "FF7B", and "7B" is returned.
            /// </summary>
            private string CalculateChecksum(string s, bool sIsWithChecksum)
            {
                short sum = 0;
                short byteValue = 0;
                s = s.Trim();
                if (sIsWithChecksum) s = s.Substring(1, s.Length - 3); else s = s.Substring(1, s.Length - 1);
                s = s.ToUpper();

                for (int i = 0; i < s.Length; i = i + 2)
                {
                    byteValue = (short)Convert.ToInt32(s.Substring(i, 2), 16);
                    // The result is cast back to short so the running sum wraps instead of
                    // overflowing; only its low byte ends up in the returned checksum.
                    sum = (short)(sum - byteValue);
                }

                string strChecksum = sum.ToString("X"); //converts sum in a Hex string 
                // A zero sum formats as "0" and a small positive sum as one digit; both are padded
                // to two characters. Longer strings are cut to their last two characters, the low
                // byte. An odd count of hex characters makes Substring throw, and that exception
                // reaches the caller's catch.
                if (strChecksum.Length > 1) //if we want to save an long Value in an short, the string has to be cutted 
                    strChecksum = strChecksum.Substring(strChecksum.Length - 2, 2); //cut string from string end
                else
                    strChecksum = "0" + strChecksum;

                return strChecksum;
            }

            #endregion

            #region ScourcerHelp

            /// <summary>
            /// Only the exact text "01" after trimming counts as received; "00", "1" and any other
            /// value give false.
            /// </summary>
            private bool ScourcerMessageReceived(string Value)
            {
                Value = Value.Trim();
                if (Value == "01") return true;
                else return false;
            }

            /// <summary>
            /// Maps the two received flags to a message state: direct only gives OK, both give
            /// Warning, optional only gives Error, and neither gives Warning.
            /// </summary>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                if (DirectReceived && !OptionalReceived)
                    return SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived & OptionalReceived)
                    return SubClasses.ScourcerMessageState.Warning;
                else if (!DirectReceived & OptionalReceived)
                    return SubClasses.ScourcerMessageState.Error;
                else
                    return SubClasses.ScourcerMessageState.Warning;
            }

            /// <summary>
            /// Folds one message state into the running block state so the block keeps the worst
            /// state seen. Error stays Error, Warning moves only to Error, and OK moves to Warning
            /// or Error as the message requires. Any other current state, such as NotUsed or
            /// NotAvailable, returns NotUsed. For example, OK followed by Warning gives Warning,
            /// and a later Error gives Error, which no later message can lower.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                switch (ActualState)
                {
                    case ScourcerState.Error:
                        return ScourcerState.Error;
                    case ScourcerState.Warning:
                        if (MessageState == SubClasses.ScourcerMessageState.Error)
                            return ScourcerState.Error;
                        else

                            return ActualState;
                    case ScourcerState.OK:
                        if (MessageState == SubClasses.ScourcerMessageState.Error)
                            return ScourcerState.Error;
                        else
                        {
                            if (MessageState == SubClasses.ScourcerMessageState.Warning)
                                return ScourcerState.Warning;
                            else
                                return ScourcerState.OK;
                        }
                    default:
                        return ScourcerState.NotUsed;
                }


            }



            #endregion

            #region CheckResponse

            /// <summary>
            /// Applies the KWP 2000 rule that a positive response echoes the request's service byte
            /// plus 0x40, and also requires the second bytes to match. For example, request "21 0F"
            /// with response "61 0F 12" is positive, since 0x21 + 0x40 = 0x61 and both second bytes
            /// are "0F". A response starting with "7F" fails the first test. Bytes are read at
            /// characters 0-1 and 3-4, so a shorter string or non-hex text throws, is logged, and
            /// counts as negative.
            /// </summary>
            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    Response = Response.Trim();
                    Request = Request.Trim();

                    int intRes = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int intRespon = Convert.ToInt32(Response.Substring(0, 2), 16);

                    if ((intRes + 0x40) != intRespon)
                    {
                        return Defines.ResponseTyp.NegativeResponse;
                    }

                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                    {
                        return Defines.ResponseTyp.NegativeResponse;
                    }

                    return Defines.ResponseTyp.PositiveResponse;


                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return Defines.ResponseTyp.NegativeResponse;
                }
            }

            #endregion
        }

        /// <summary>
        /// ECU file parser for DIWA5 or DIWA5_H read out files
        /// </summary>
        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            #region instances

            /// <summary>
            /// INI reader created by LoadECUFile, from a path or from text, before any of the Read
            /// calls run.
            /// </summary>
            private CIniFileAccess objIniFileAccess;

            private string strNotAvailableString = "n.a.";
            /// <summary>
            /// INI text captured from the reader right after it is created. It stays an empty
            /// string if creating the reader failed.
            /// </summary>
            private string strOrginalINIFileContent = "";
            /// <summary>
            /// Filled by LoadECUFile with '[', ']' and the double quote before any Read call runs.
            /// </summary>
            private List<string> mReplaceList;

            /// <summary>
            /// Holds a file path with the first constructor, but only the caller's label text with
            /// the content-based one, so it cannot be relied on as an openable path.
            /// </summary>
            private string strFilename = "";

            /// <summary>
            /// Hardware type passed to either constructor. It is assigned before LoadECUFile runs,
            /// so it is already set when the readers execute.
            /// </summary>
            private ECUHardwareTyp mHardwareTyp;

            /// <summary>
            /// Each of these fields holds one reader's result once LoadECUFile has reached that
            /// reader, and the matching getter returns it without copying or checking.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField objEventMemoryRawData;
            private KWP_DIWA5_EcuIdentDataField objIdentificationDataRaw;
            private KWP_DIWA5_EcuIdentScalingDataField objIdentificationDataScalingList;
            private KWP_DIWA5_ECURuntimeDataField objRuntimeData;
            private KWP_DIWA5_ECUServiceDataField objServiceData;
            private KWP_DIWA5_ECUHistoryDataField objHistoryData;
            private KWP_DIWA5H_ECUAdaptionDataField objAdaptionData;
            private KWP_DIWA5_ECUScourcerDataField objScourcerData;
            private KWP_DIWA5_ECUSIDDataField objSIDData;
            private KWP_DIWA5_ECUDataSetDataField objDataSetData;
            private GPScoordinates objGPS;
            private SmartBoxInfo objSmartBoxInfo;
            private UploadInfromation objUploadInformation;
            private ECUFileDeltaInfo objDeltaInfo;

            #endregion

            #region constructor

            /// <summary>
            /// Loads and parses the file at Filename immediately. Any exception is logged and
            /// swallowed, so the object is still created. Fields assigned before the failure keep
            /// their values, and the rest keep their defaults.
            /// </summary>
            public ECUfileParserDIWA5HFormat1(string Filename, ECUHardwareTyp HardwareTyp)
            {
                try
                {
                    strFilename = Filename;
                    mHardwareTyp = HardwareTyp;
                    LoadECUFile();

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                }
            }

            /// <summary>
            /// Works like the file constructor but parses INI text from content.
            /// AlternativeFilenameText is only stored as strFilename and is never opened.
            /// </summary>
            public ECUfileParserDIWA5HFormat1(string content, ECUHardwareTyp HardwareTyp, string AlternativeFilenameText)
            {
                try
                {
                    strFilename = AlternativeFilenameText;
                    mHardwareTyp = HardwareTyp;
                    LoadECUFile(content);
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                }
            }

            #endregion

            #region functions

            public string GetOrginalINIFileContent()
            {
                return strOrginalINIFileContent;
            }

            /// <summary>
            /// The getters do no work of their own. All parsing happens once during construction,
            /// so repeated calls return the same stored results.
            /// </summary>
            public UploadInfromation GetUploadInformationData()
            {
                return objUploadInformation;
            }

            public SmartBoxInfo GetSmartBoxData()
            {
                return objSmartBoxInfo;
            }

            public GPScoordinates GetGPSData()
            {
                return objGPS;
            }

            public KWP_DIWA5_EcuEventDataField GetEventMemory()
            {
                return objEventMemoryRawData;
            }

            public KWP_DIWA5_EcuIdentDataField GetIdentificationData()
            {
                return objIdentificationDataRaw;
            }

            public KWP_DIWA5_EcuIdentScalingDataField GetIdentificationDataScalingList()
            {
                return objIdentificationDataScalingList;
            }

            public KWP_DIWA5_ECURuntimeDataField GetRuntimeData()
            {
                return objRuntimeData;
            }

            public KWP_DIWA5_ECUServiceDataField GetServiceData()
            {
                return objServiceData;
            }

            public KWP_DIWA5_ECUHistoryDataField GetHistoryData()
            {
                return objHistoryData;
            }

            public KWP_DIWA5H_ECUAdaptionDataField GetAdaptionData()
            {
                return objAdaptionData;
            }

            public KWP_DIWA5_ECUScourcerDataField GetScourcerData()
            {
                return objScourcerData;
            }

            public KWP_DIWA5_ECUSIDDataField GetSIDData()
            {
                return objSIDData;
            }

            public KWP_DIWA5_ECUDataSetDataField GetDataSetData()
            {
                return objDataSetData;
            }

            public ECUFileDeltaInfo GetDeltaInformationData()
            {
                return objDeltaInfo;
            }

            #endregion

            #region private functions

            /// <summary>
            /// Creates the INI reader from the path in strFilename, captures its text, fills
            /// mReplaceList and then runs every reader in a fixed order, storing each result in its
            /// field. If any step throws, the remaining readers are skipped and the exception
            /// passes to the constructor, which logs it.
            /// </summary>
            private void LoadECUFile()
            {
                objIniFileAccess = new CIniFileAccess(strFilename);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add(@"[");
                mReplaceList.Add(@"]");
                mReplaceList.Add(@"""");
                objEventMemoryRawData = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objIdentificationDataScalingList = ReadIdentDataScaling();
                objRuntimeData = ReadRuntimeData();
                objServiceData = ReadServiceData();
                objHistoryData = ReadHistoryData();
                objAdaptionData = ReadAdaptionData();
                objScourcerData = ReadScourcerData();
                objSIDData = ReadSIDData();
                objDataSetData = ReadDataSetData();
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                objDeltaInfo = ReadDeltaInfo();
            }
            /// <summary>
            /// Runs the same sequence as LoadECUFile() but builds the reader from the INI text in
            /// content, so nothing is read from disk at this step.
            /// </summary>
            private void LoadECUFile(string content)
            {
                objIniFileAccess = new CIniFileAccess(content, false);
                strOrginalINIFileContent = objIniFileAccess.GetContent();
                mReplaceList = new List<string>();
                mReplaceList.Add(@"[");
                mReplaceList.Add(@"]");
                mReplaceList.Add(@"""");
                objEventMemoryRawData = ReadEventMemory();
                objIdentificationDataRaw = ReadIdentdata();
                objIdentificationDataScalingList = ReadIdentDataScaling();
                objRuntimeData = ReadRuntimeData();
                objServiceData = ReadServiceData();
                objHistoryData = ReadHistoryData();
                objAdaptionData = ReadAdaptionData();
                objScourcerData = ReadScourcerData();
                objSIDData = ReadSIDData();
                objDataSetData = ReadDataSetData();
                objGPS = ReadGPSData();
                objSmartBoxInfo = ReadSmartBoxInfo();
                objUploadInformation = ReadUploadInformation();
                objDeltaInfo = ReadDeltaInfo();
            }

            #endregion
        }
    }
}
