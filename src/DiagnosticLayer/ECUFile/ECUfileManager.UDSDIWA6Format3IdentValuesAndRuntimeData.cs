using System;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// Decrypted data in ECU file format DIWA6. This is a special class due to the fact that this ECU file 
        /// as to be split into differend logical blocks.
        /// </summary>
        private partial class ECUfileParserDIWA6Format3 : BaseClass
        {
            #region Private Methodes


            /// <summary>
            /// Converts the payload of the data identification into a readable string format as described in the config file for DIWA6 ECUs.
            /// </summary>
            /// <param name="rawValue"></param>
            /// <param name="parameterList"></param>
            /// <returns></returns>
            private string GetIDentDataValue(string rawValue, List<UDSIdentificationParameter> parameterList)
            {
                try
                {
                    string strReturnValue = "";
                    // The first 9 characters are a prefix ahead of the hex payload. Spaces are
                    // removed so that every byte becomes exactly two characters.
                    string strData = rawValue.Substring(9, rawValue.Length - 9).Replace(" ", "").Trim();

                    foreach (UDSIdentificationParameter objParam in parameterList)
                    {
                        // Start positions and sizes are in bytes, so they are doubled to get
                        // hex-character offsets. For example, Startpos 3 with NrofBytes 2 becomes
                        // characters 6 to 9.
                        int intStart = objParam.Startpos * 2;
                        int intLength = objParam.NrofBytes * 2;

                        // A byte count of -1 takes everything from the start position to the end
                        // of the payload.
                        if (objParam.NrofBytes == -1)
                            intLength = strData.Length - intStart;

                        string strTempVal = strData.Substring(intStart, intLength);
                        string strConvertedVal = "";
                        switch(objParam.DataTyp)
                        {
                            case UDSIdentifactionDataFieldTyp.ASCII: strConvertedVal = GetIdentData_ASCII(strTempVal);break;
                            case UDSIdentifactionDataFieldTyp.BCD: strConvertedVal = GetIdentData_BCD(strTempVal); break;
                            case UDSIdentifactionDataFieldTyp.Hex: strConvertedVal = GetIdentData_Hex(strTempVal); break;
                            case UDSIdentifactionDataFieldTyp.Num: strConvertedVal = GetIdentData_Num(strTempVal); break;
                            default: strConvertedVal = strTempVal; break;
                        }

                        // One failed parameter makes the whole identification value an error. No
                        // partial string is returned.
                        if (strConvertedVal != Constants.strError)
                        {
                            // Converted parts are joined with single spaces, and the leading space
                            // is trimmed off at the end.
                            strReturnValue = strReturnValue + " " + strConvertedVal;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }

                    return strReturnValue.Trim();
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return Constants.strError;
                }
            }

            /// <summary>
            /// Converts the given string into the ASCII representation.
            /// </summary>
            /// <param name="rawValue">Hex string value to convert.</param>
            /// <returns>Converted ASCII value or error</returns>
            private string GetIdentData_ASCII(string rawValue)
            {
                try
                {
                    return Converter.strDezASCII2strChar(rawValue);
                }
                catch(Exception exc)
                {
                    objLogger.Log(exc);
                    return Constants.strError;
                }
            }

            /// <summary>
            /// Converts the given string into the Numeric representation.
            /// </summary>
            /// <param name="rawValue">Hex string value to convert.</param>
            /// <returns>Converted Numeric value or error</returns>
            private string GetIdentData_Num(string rawValue)
            {
                try
                {
                    int intTemp = Converter.strHex2Int32(rawValue, Endian.big);
                    if (intTemp != Constants.i32Error)
                        return intTemp.ToString();
                    else
                        return Constants.strError;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return Constants.strError;
                }
            }

            /// <summary>
            /// Converts the given string into the BCD representation.
            /// </summary>
            /// <param name="rawValue"></param>
            /// <returns></returns>
            private string GetIdentData_BCD(string rawValue)
            {
                try
                {
                    return Converter.sHexToBCD(rawValue);
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return Constants.strError;
                }
            }

            /// <summary>
            /// Converts the given string into the Hex representation.
            /// </summary>
            /// <param name="rawValue"></param>
            /// <returns></returns>
            private string GetIdentData_Hex(string rawValue)
            {
                try
                {
                    string strHexording = "";
                    int intLength = rawValue.Length;

                    // Splits the hex into space-separated byte pairs. An odd last character is
                    // dropped, and the result starts with a space.
                    for (int i = 0; i < intLength / 2; i++)
                    {
                        strHexording = strHexording + " " + rawValue.Substring(2 * i, 2);
                    }

                    return strHexording;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    return Constants.strError;
                }
            }



            /// <summary>
            /// Reads out all the upload information from decrypted ECUfile.
            /// </summary>
            /// <returns>Upload information data structure</returns>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation objReturnValue = new UploadInfromation();
                    // When the section is missing, the result keeps DataIsValid false. Keys that
                    // are missing keep their default values.
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strReadValue = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strReadValue != Constants.strNotAvailable)
                            objReturnValue.UserInformation = strReadValue;
                        strReadValue = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strReadValue != Constants.strNotAvailable)
                            objReturnValue.MileageDashBoard = strReadValue;

                        objReturnValue.DataIsValid = true;
                    }
                    return objReturnValue;
                }
                catch (Exception exec)
                {
                    objLogger.Log(exec);
                    return new UploadInfromation();
                }
            }

            private KWP_DIWA5_ECURuntimeDataField ReadRuntimeData()
            {
                try
                {
                    ArrayList arrToParse = new ArrayList();
                    Dictionary<int, long[]> mrgRuntimeValues = new Dictionary<int, long[]>();
                    KWP_DIWA5_ECURuntimeDataField objReturn = new KWP_DIWA5_ECURuntimeDataField();

                    string strLastVal = "";
                    string strCurrentVal = "";
                    string strFieldID = "00";
                    int intFlexSizeX = 50;
                    int intFlexSizeY = 1;
                    int intMaxStep = 0;
                    int intCount = 0;
                    int intCountArray = 0;
                    int intBlockStartPos = 3;

                    long lngCurrentValue = 0;
                    int intCountField = 1;
                    int intFieldCount = 1;

                    string strRuntimeData = GetRawData("Block3");
                    if(strRuntimeData == "")
                    {
                        objReturn = new KWP_DIWA5_ECURuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataEmpty };
                        return objReturn;
                    }

                    intMaxStep = strRuntimeData.Length / 2;
                    intCount = intMaxStep / 4;

                    for (int i = 1; i <= intCount; i++)
                    {
                        // Each 8-hex-character chunk is one 4-byte word; the string offset of word
                        // i is (i - 1) * 8, e.g. word 3 starts at character 16. Any trailing
                        // characters that do not fill a whole word are ignored because intCount
                        // rounds down.
                        strCurrentVal = strRuntimeData.Substring(i * 8 - 8, 8);

                        // intBlockStartPos always points at the next header word, so every other
                        // word is a value for the current field. The first header sits at word 3.
                        // Each header then advances the pointer past its own array size plus
                        // itself, e.g. a header at word 3 with an array size of 10 puts the next
                        // header at word 14.
                        if ((intCountField == intBlockStartPos))
                        {
                            int intTempArraySize = GetNextArraySize(strCurrentVal);
                            int intTempXSize = GetNextArrayXSize(strCurrentVal);
                            int intTempYSize = GetNextArrayYSize(strCurrentVal);

                            // Hex characters 4 and 5 of the header, the third byte, hold the ID of
                            // the field that starts after this header. A value of "00" means the
                            // current field goes on and nothing is flushed.
                            strLastVal = strCurrentVal.Substring(4, 2);

                            intBlockStartPos = intBlockStartPos + intTempArraySize + 1;

                            // An all-zero header ends parsing. The field collected so far is still
                            // added after the loop, so it is never lost.
                            if (strCurrentVal == "00000000")
                            {
                                break;
                            }
                            if (strLastVal != "00")
                            {
                                intFieldCount = intFieldCount + 1;
                                // This stores the values gathered for the previous field under its
                                // ID, using the sizes from the previous header. Only after that
                                // are the ID and sizes swapped for the new ones, so the order of
                                // these steps matters. A field ID that shows up twice makes
                                // Dictionary.Add throw, and the outer catch then marks the whole
                                // result as corrupt.
                                mrgRuntimeValues.Add(Converter.strHex2Int32(strFieldID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(strFieldID, Endian.big, false), arrToParse, intFlexSizeX, intFlexSizeY));
                                // Field 00 is the first one stored, with the default 50 x 1 size,
                                // because strFieldID starts at "00".
                                strFieldID = strLastVal;
                                intFlexSizeX = intTempXSize;
                                intFlexSizeY = intTempYSize;
                                arrToParse.Clear();
                            }
                        }
                        else
                        {
                            // Value words are little-endian, while header words and field IDs are
                            // read big-endian.
                            lngCurrentValue = Converter.strHex2Int64(strCurrentVal, Endian.little, false);
                            arrToParse.Add(lngCurrentValue);
                        }
                        intCountField = intCountField + 1;
                    }
                    // This flushes the last field, which ends at the terminator or at the end of
                    // the data and so is not stored inside the loop.
                    mrgRuntimeValues.Add(Converter.strHex2Int32(strFieldID, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(strFieldID, Endian.big, false), arrToParse, intFlexSizeX, intFlexSizeY));

                    objReturn.DataFields = new Dictionary<int, RuntimeDataField>();
                    foreach (int intKey in mrgRuntimeValues.Keys)
                    {

                        // Each array starts with three header entries followed by the payload.
                        // Index 1 holds the y count and index 2 holds the x count. A field is kept
                        // only when y * x equals the payload length, e.g. 4 * 41 = 164 entries.
                        // Field 0 is always kept and is treated as a flat x-by-1 list.
                        if (mrgRuntimeValues[intKey][1] * mrgRuntimeValues[intKey][2] == mrgRuntimeValues[intKey].Length - 3 || intKey == 0)
                        {
                            RuntimeDataField objField = new RuntimeDataField();
                            int xSize = (int)mrgRuntimeValues[intKey][2];
                            int ySize = (int)mrgRuntimeValues[intKey][1];
                            if (intKey == 0)
                            {
                                xSize = mrgRuntimeValues[intKey].Length - 3;
                                ySize = 1;
                            }
                            long lngValue = 0;
                            intCountArray = 3;
                            objField.Values = new long[xSize, ySize];
                            for (int x = 1; x <= xSize; x++)
                            {
                                // The payload is stored row by row with x changing fastest.
                                // Element (x, y) sits at index x + 2 + (y - 1) * xSize. For
                                // example, with xSize = 16, element (1, 2) is at index 19.
                                intCountArray = x + 2;
                                for (int y = 1; y <= ySize; y++)
                                {
                                    lngValue = mrgRuntimeValues[intKey][intCountArray];
                                    intCountArray = intCountArray + xSize;
                                    objField.Values[x - 1, y - 1] = lngValue;
                                }
                            }
                            objField.DataIsValid = true;
                            objField.ID = intKey;
                            objField.xNum = xSize;
                            objField.yNum = ySize;
                            objReturn.DataFields.Add(intKey, objField);
                        }
                    }

                    try
                    {
                        // The version is the first value of field 0 divided by 65535 in integer
                        // division. Any result below 1, or a missing field 0, is marked as an
                        // error.
                        objReturn.Version = (int)objReturn.DataFields[0].Values[0, 0] / 65535;
                        if (objReturn.Version < 1)
                            objReturn.Version = Constants.i32Error;
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                        objReturn.Version = Constants.i32Error;
                    }



                    try
                    {
                        // Fields 178 to 181 are divided per cell by 1 + field 176, e.g. 900 / (1 +
                        // 2) = 300. The added 1 keeps a zero count from causing a division by
                        // zero. Field 176 must have at least the dimensions of 178, or the lookup
                        // throws and all four fields are marked invalid.
                        if (objReturn.DataFields.ContainsKey(178) && objReturn.DataFields.ContainsKey(179) && objReturn.DataFields.ContainsKey(180) && objReturn.DataFields.ContainsKey(181) && objReturn.DataFields.ContainsKey(176))
                        {
                            for (int intCalcX = 0; intCalcX < objReturn.DataFields[178].xNum; intCalcX++)
                            {
                                for (int intCalcY = 0; intCalcY < objReturn.DataFields[178].yNum; intCalcY++)
                                {
                                    objReturn.DataFields[178].Values[intCalcX, intCalcY] = objReturn.DataFields[178].Values[intCalcX, intCalcY] / (1 + objReturn.DataFields[176].Values[intCalcX, intCalcY]);
                                    objReturn.DataFields[179].Values[intCalcX, intCalcY] = objReturn.DataFields[179].Values[intCalcX, intCalcY] / (1 + objReturn.DataFields[176].Values[intCalcX, intCalcY]);
                                    objReturn.DataFields[180].Values[intCalcX, intCalcY] = objReturn.DataFields[180].Values[intCalcX, intCalcY] / (1 + objReturn.DataFields[176].Values[intCalcX, intCalcY]);
                                    objReturn.DataFields[181].Values[intCalcX, intCalcY] = objReturn.DataFields[181].Values[intCalcX, intCalcY] / (1 + objReturn.DataFields[176].Values[intCalcX, intCalcY]);

                                    // Negative results are clamped to 0.
                                    if (objReturn.DataFields[178].Values[intCalcX, intCalcY] < 0)
                                        objReturn.DataFields[178].Values[intCalcX, intCalcY] = 0;
                                    if (objReturn.DataFields[179].Values[intCalcX, intCalcY] < 0)
                                        objReturn.DataFields[179].Values[intCalcX, intCalcY] = 0;
                                    if (objReturn.DataFields[180].Values[intCalcX, intCalcY] < 0)
                                        objReturn.DataFields[180].Values[intCalcX, intCalcY] = 0;
                                    if (objReturn.DataFields[181].Values[intCalcX, intCalcY] < 0)
                                        objReturn.DataFields[181].Values[intCalcX, intCalcY] = 0;
                                }
                            }
                        }
                        else
                        {
                            // If any of the five fields is missing, the unscaled fields 178 to 181
                            // are marked invalid rather than passed on as raw values.
                            if (objReturn.DataFields.ContainsKey(178))
                            {
                                RuntimeDataField objField = objReturn.DataFields[178];
                                objField.DataIsValid = false;
                                objReturn.DataFields[178] = objField;
                            }
                            if (objReturn.DataFields.ContainsKey(179))
                            {
                                RuntimeDataField objField = objReturn.DataFields[179];
                                objField.DataIsValid = false;
                                objReturn.DataFields[179] = objField;
                            }
                            if (objReturn.DataFields.ContainsKey(180))
                            {
                                RuntimeDataField objField = objReturn.DataFields[180];
                                objField.DataIsValid = false;
                                objReturn.DataFields[180] = objField;
                            }
                            if (objReturn.DataFields.ContainsKey(181))
                            {
                                RuntimeDataField objField = objReturn.DataFields[181];
                                objField.DataIsValid = false;
                                objReturn.DataFields[181] = objField;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                        if (objReturn.DataFields.ContainsKey(178))
                        {
                            RuntimeDataField objField = objReturn.DataFields[178];
                            objField.DataIsValid = false;
                            objReturn.DataFields[178] = objField;
                        }
                        if (objReturn.DataFields.ContainsKey(179))
                        {
                            RuntimeDataField objField = objReturn.DataFields[179];
                            objField.DataIsValid = false;
                            objReturn.DataFields[179] = objField;
                        }
                        if (objReturn.DataFields.ContainsKey(180))
                        {
                            RuntimeDataField objField = objReturn.DataFields[180];
                            objField.DataIsValid = false;
                            objReturn.DataFields[180] = objField;
                        }
                        if (objReturn.DataFields.ContainsKey(181))
                        {
                            RuntimeDataField objField = objReturn.DataFields[181];
                            objField.DataIsValid = false;
                            objReturn.DataFields[181] = objField;
                        }
                    }


                    // Average Speed calculation
                    // Find a v3
                    try
                    {
                        // Field 113 takes precedence over 118 as the source.
                        RuntimeDataField v3 = null;
                        if (objReturn.DataFields.ContainsKey(113))
                        {
                            v3 = objReturn.DataFields[113];
                        }
                        else if (objReturn.DataFields.ContainsKey(118))
                        {
                            v3 = objReturn.DataFields[118];
                        }
                        RuntimeDataField speed = null;
                        if (objReturn.DataFields.ContainsKey(116))
                        {
                            speed = objReturn.DataFields[116];
                        }
                        if (v3 != null && v3.DataIsValid && speed != null && speed.DataIsValid)
                        {
                            // Derived field 500 copies column 0 of the source and adds one extra
                            // slot at the end. Only column 0 is filled, so any other columns stay
                            // at zero.
                            RuntimeDataField temp = new RuntimeDataField() { ID = 500, yNum = v3.yNum, xNum = v3.xNum + 1 };
                            temp.Values = new long[temp.xNum, temp.yNum];
                            for (int i = 0; i < temp.xNum - 1; i++)
                            {
                                temp.Values[i, 0] = v3.Values[i, 0];
                            }
                            long lngVal = 0;
                            // This needs at least 10 entries in field 116. Fewer entries throw,
                            // the exception is only logged, and field 500 is then not produced at
                            // all.
                            for (int i = 0; i < 10; i++) // Always take the first 10 entries since this is the amount of different speed profiles there are
                            {
                                lngVal = lngVal + speed.Values[i, 0];
                            }
                            // The last slot holds the sum of the first ten entries of field 116.
                            temp.Values[temp.xNum - 1, 0] = lngVal;

                            temp.DataIsValid = true;

                            objReturn.DataFields[500] = temp;
                        }
                        else if (v3 != null && v3.DataIsValid)
                        {
                            RuntimeDataField temp = new RuntimeDataField() { ID = 500, yNum = v3.yNum, xNum = v3.xNum + 1 };
                            temp.Values = new long[temp.xNum, temp.yNum];
                            for (int i = 0; i < temp.xNum - 1; i++)
                            {
                                temp.Values[i, 0] = v3.Values[i, 0];
                            }
                            // When field 116 is missing or invalid, the extra slot is 0, so
                            // readers can tell the sum was not computed.
                            temp.Values[temp.xNum - 1, 0] = 0;
                            temp.DataIsValid = true;
                            objReturn.DataFields[500] = temp;
                        }
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                    }
                    // ENd Average Speed calculation

                    // Number of stops

                    try
                    {
                        if (objReturn.DataFields.ContainsKey(81))
                        {
                            RuntimeDataField v3 = objReturn.DataFields[81];
                            RuntimeDataField speed = null;
                            if (objReturn.DataFields.ContainsKey(88))
                            {
                                speed = objReturn.DataFields[88];
                            }
                            // v3 cannot be null here, because it was just read from an existing
                            // key.
                            if (v3.DataIsValid && v3 != null && speed != null && speed.DataIsValid)
                            {
                                // Derived field 501 has a fixed size of 12 x 1. It needs at least
                                // 11 entries in field 81 and 3 entries in field 88. Otherwise the
                                // block throws and field 501 is skipped.
                                RuntimeDataField tmpField = new RuntimeDataField();
                                tmpField.ID = 501;
                                tmpField.yNum = 1;
                                tmpField.xNum = 12;
                                tmpField.Values = new long[12, 1];

                                RuntimeDataField temp = tmpField;
                                temp.Values[0, 0] = v3.Values[0, 0];
                                temp.Values[1, 0] = v3.Values[1, 0];
                                temp.Values[2, 0] = v3.Values[2, 0];
                                temp.Values[3, 0] = v3.Values[3, 0];
                                temp.Values[4, 0] = v3.Values[4, 0];
                                temp.Values[5, 0] = v3.Values[5, 0];
                                temp.Values[6, 0] = v3.Values[6, 0];
                                temp.Values[7, 0] = v3.Values[7, 0];
                                temp.Values[8, 0] = v3.Values[8, 0];
                                temp.Values[9, 0] = v3.Values[9, 0]; 
                                // Entry 10 is split in two: the part of field 81 that is not
                                // counted in field 88[2] goes here, and field 88[2] itself goes
                                // into entry 11. Together the two entries keep the original total.
                                temp.Values[10, 0] = v3.Values[10, 0] - speed.Values[2,0]; // In CAMBUS this entry doesn't exist.
                                temp.Values[11, 0] = speed.Values[2, 0]; // In CAMBUS this entry doesn't exist.

                                temp.DataIsValid = true;
                                objReturn.DataFields[501] = temp;

                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                    }

                    // Cumulative idle time - short
                    try
                    {
                        // Fields 16 to 19 are summed cell by cell into field 503, which is 16 x
                        // 16. This assumes every source field is at least 16 x 16.
                        if (objReturn.DataFields.ContainsKey(16) && objReturn.DataFields.ContainsKey(17) && objReturn.DataFields.ContainsKey(18) && objReturn.DataFields.ContainsKey(19))
                        {
                            if (objReturn.DataFields[16].DataIsValid && objReturn.DataFields[17].DataIsValid && objReturn.DataFields[18].DataIsValid && objReturn.DataFields[19].DataIsValid)
                            {
                                RuntimeDataField tmpField = new RuntimeDataField();
                                tmpField.ID = 503;
                                tmpField.yNum = 16;
                                tmpField.xNum = 16;
                                tmpField.Values = new long[16, 16];

                                RuntimeDataField temp = tmpField;
                                for (int i = 0; i < 16; i++)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        temp.Values[i, j] = objReturn.DataFields[16].Values[i, j] + objReturn.DataFields[17].Values[i, j] + objReturn.DataFields[18].Values[i, j] + objReturn.DataFields[19].Values[i, j];
                                    }
                                }
                                temp.DataIsValid = true;
                                objReturn.DataFields[503] = temp;
                            }
                        }
                        else if (objReturn.DataFields.ContainsKey(22) && objReturn.DataFields.ContainsKey(39) && objReturn.DataFields.ContainsKey(40) && objReturn.DataFields.ContainsKey(41))
                        {
                            //failback for flex 5.5
                            if (objReturn.DataFields[22].DataIsValid && objReturn.DataFields[39].DataIsValid && objReturn.DataFields[40].DataIsValid && objReturn.DataFields[41].DataIsValid)
                            {
                                RuntimeDataField tmpField = new RuntimeDataField();
                                tmpField.ID = 504;
                                tmpField.yNum = 16;
                                tmpField.xNum = 32;
                                tmpField.Values = new long[32, 16];

                                RuntimeDataField temp = tmpField;
                                for (int i = 0; i < 32; i++)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        temp.Values[i, j] = objReturn.DataFields[22].Values[i, j] + objReturn.DataFields[39].Values[i, j] + objReturn.DataFields[40].Values[i, j] + objReturn.DataFields[41].Values[i, j];
                                    }
                                }
                                temp.DataIsValid = true;
                                objReturn.DataFields[504] = temp;
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                    }
                    // Cumulative idle time - full
                    try
                    {
                        if (objReturn.DataFields.ContainsKey(42))
                        {
                            if (objReturn.DataFields[42].DataIsValid)
                            {
                                RuntimeDataField tmpField = new RuntimeDataField();
                                // This builds field 37 from field 42 and overwrites any field 37
                                // parsed from the file. Field 42 needs at least 53 rows and 4
                                // columns.
                                tmpField.ID = 37;
                                tmpField.yNum = 4;
                                tmpField.xNum = 41;
                                tmpField.Values = new long[41, 4];

                                RuntimeDataField temp = tmpField;
                                for (int i = 0; i < 41; i++)
                                {
                                    for (int j = 0; j < 4; j++)
                                    {
                                        temp.Values[i, j] = objReturn.DataFields[42].Values[i, j];
                                    }
                                }

                                // Rows 41 to 52 are added onto the last kept row, 40, so the bins
                                // beyond it are folded into one overflow row.
                                for (int i = 41; i < 53; i++)
                                {
                                    for (int j = 0; j < 4; j++)
                                    {
                                        temp.Values[40, j] = temp.Values[40, j] + objReturn.DataFields[42].Values[i, j];
                                    }
                                }

                                temp.DataIsValid = true;
                                objReturn.DataFields[37] = temp;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                    }


                    //correction of operation period
                    //(driving + idling period >= total operation period) may be occured because of pulse error by rotation sensor bouncing or other noise
                    //for the legal records, the condition should be kept 
                    try
                    {
                        // Field 0 must have at least 13 entries. If it does not, the outer catch
                        // runs and the average-speed and stop slots are not added.
                        double dblTempTotalOperation = objReturn.DataFields[0].Values[12, 0];  // Cumulative: Opertaion Time(hr) [ms]--->[hr]
                        double dblTempTotalSum = 0;                                            // Temp_Driving Time + Temp_Idling Time 
                        long lngCorrectedAvgSpeed = 0;                                         // Corrected Average speed
                        long lngTempNumberOfStop = Constants.i32NotAvailable;                  // Number of Stops

                        // Field 80 takes precedence over field 7. When neither is present, the
                        // corrected average speed stays 0.
                        if (objReturn.DataFields.ContainsKey(80)) // VDO / Stoneridge / Siemens (old style)
                        {
                            // sum itself
                            dblTempTotalSum = 0;
                            // Engine Driving Time + Engine Idle Time + PTO1 Driving Time + PTO1 Idle Time [ms]--->[0.1hr] (360,000 ms = 100hr)
                            dblTempTotalSum += objReturn.DataFields[80].Values[0, 0];   // Temp_DrivingTime of mixer main engine [ms]
                            dblTempTotalSum += objReturn.DataFields[80].Values[1, 0];   // Temp_IdlingTime of  mixer main engine [ms]
                            dblTempTotalSum += objReturn.DataFields[80].Values[2, 0];   // Temp_DrivingTime of PTO1 (mixer engine) [ms]
                            dblTempTotalSum += objReturn.DataFields[80].Values[3, 0];   // Temp_IdlingTime of PTO1 (mixer engine) [ms]

                            // recalculate the average speed
                            if (dblTempTotalSum > 0)
                                lngCorrectedAvgSpeed = System.Convert.ToInt32((dblTempTotalOperation * 360000 / dblTempTotalSum));
                            else
                                lngCorrectedAvgSpeed = 0;
                        }
                        else if (objReturn.DataFields.ContainsKey(7))  // Siemens  or  cambus 480D Japanese version (from 2012.02.16)
                        {
                            // sum itself
                            dblTempTotalSum = 0;
                            // Engine Driving Time + Engine Idle Time + PTO1 Driving Time + PTO1 Idle Time [ms]--->[0.1hr] (360,000 ms = 100hr)
                            dblTempTotalSum += objReturn.DataFields[7].Values[0, 0];      //   Temp_DrivingTime of mixer main engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[1, 0];      //   Temp_IdlingTime of  mixer main engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[2, 0];      //   Temp_DrivingTime of mixer main engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[3, 0];      //   Temp_IdlingTime of  mixer main engine [ms]

                            // Indices 4, 12, 16, 20 and 24 onward are left out of the sum.
                            dblTempTotalSum += objReturn.DataFields[7].Values[5, 0];      //   Temp_DrivingTime of  PTO1 engine [ms] ; Mixer   PTO1 (The collecting time of achievement has to be added to Stoneridge)
                            dblTempTotalSum += objReturn.DataFields[7].Values[6, 0];      //   Temp_IdlingTime of   PTO1 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[7, 0];      //   Temp_DrivingTime of  PTO1 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[8, 0];      //   Temp_IdlingTime of  PTO1 engine [ms]

                            dblTempTotalSum += objReturn.DataFields[7].Values[9, 0];      //   Temp_DrivingTime of PTO2 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[10, 0];     //   Temp_IdlingTime of  PTO2 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[11, 0];     //   Temp_DrivingTime of PTO2 engine [ms]

                            dblTempTotalSum += objReturn.DataFields[7].Values[13, 0];     //   Temp_DrivingTime of PTO3 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[14, 0];     //   Temp_IdlingTime of  PTO3 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[15, 0];     //   Temp_DrivingTime of PTO3 engine [ms]

                            dblTempTotalSum += objReturn.DataFields[7].Values[17, 0];     //   Temp_DrivingTime of  PTO4 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[18, 0];     //   Temp_IdlingTime of   PTO4 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[19, 0];     //   Temp_DrivingTime of  PTO4 engine [ms]

                            dblTempTotalSum += objReturn.DataFields[7].Values[21, 0];     //   Temp_DrivingTime of  PTO5 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[22, 0];     //   Temp_IdlingTime of  PTO5 engine [ms]
                            dblTempTotalSum += objReturn.DataFields[7].Values[23, 0];     //   Temp_DrivingTime of  PTO5 engine [ms]

                            // recalculate the average speed
                            if (dblTempTotalSum > 0)                                                                                    // Rev. 2.1.0.CamBus
                                lngCorrectedAvgSpeed = System.Convert.ToInt32((dblTempTotalOperation * 360000 / dblTempTotalSum));
                            else
                                lngCorrectedAvgSpeed = 0;
                        }

                        //
                        // Number of Stops = HB Driving Time + DumperTruck Driving Time + Truck_Hydraulic Driving Time + Total Driving Time
                        // Achtung bei Truck-Mixer ist dies natürlich falsch. Ausserdem haengt dann lngCorrectedAvgSpeed in deinen LOGIKEN mit zusammen....!
                        //
                        if (objReturn.DataFields.ContainsKey(3) && objReturn.DataFields.ContainsKey(4) && objReturn.DataFields.ContainsKey(5))
                        {
                            lngTempNumberOfStop = 0;

                            // LER CIO time ( No.1 ~ 10 )
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[0, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[1, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[2, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[3, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[4, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[5, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[6, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[7, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[8, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[3].Values[9, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to load for truck is Driving [ms]

                            // UP CIO time ( No.1 ~ 10 )
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[0, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[1, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[2, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[3, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[4, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[5, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[6, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[7, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[8, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[4].Values[9, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]

                            // Spreader CIO time ( No.1 ~ 20 )
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[0, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[1, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[2, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[3, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[4, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[5, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[6, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[7, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[8, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck Engine is Driving [ms]
                            lngTempNumberOfStop += objReturn.DataFields[5].Values[9, 0];  // Cumulative Time: sum of time elapsed from Loader is operationed to Down for truck is Driving [ms]
                        }

                        //
                        // Insert Output Field : Enenr , #_of_Stop, PTO1~PTO5 total
                        //
                        int intbefore_array_size = objReturn.DataFields[0].Values.GetLength(0);   // Collecting Data Count Before
                        int intbefore_count_stop = intbefore_array_size + 1;                        // Stop Count ID
                        if (intbefore_array_size == 48)
                            intbefore_array_size = 50;

                        long[,] tmp_rds0 = new long[intbefore_array_size + 2, 1];                   // Allocation tmp array with 2 (except field id) extended size.

                        // Engine : Rev. 2.0.0.SP30
                        for (int i = 0; i < intbefore_array_size; i++)    // ~48
                        {
                            if (i < intbefore_count_stop - 1)              // ~47 (add 2 NEW FIELDs)
                                tmp_rds0[i, 0] = objReturn.DataFields[0].Values[i, 0];
                            else
                                tmp_rds0[i, 0] = 0;
                        }

                        tmp_rds0[RuntimeData.Defines.AvergaeSpeedSORT_Position, 0] = lngCorrectedAvgSpeed;  // #48 Average Speed SORT 
                        tmp_rds0[RuntimeData.Defines.NumberOfStops_Position, 0] = lngTempNumberOfStop;      // #49 Number of Stops 

                        objReturn.DataFields[0].Values = tmp_rds0;
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);

                        // The fallback widens field 0 by one slot, which is zeroed, and leaves the
                        // stop count out. If field 0 is missing, this throws to the outer catch
                        // and the whole result is marked corrupt.
                        int intbefore_array_size = objReturn.DataFields[0].Values.GetLength(0);   // Collecting Data Count Before
                        int intbefore_count = intbefore_array_size;                        // Stop Count ID
                        if (intbefore_array_size == 48)
                            intbefore_array_size = 50;

                        long[,] tmp_rds0 = new long[intbefore_array_size + 1, 1];                   // Allocation tmp array with 2 (except field id) extended size.

                        // Engine : Rev. 2.0.0.SP30
                        for (int i = 0; i < intbefore_array_size; i++)    // ~48
                        {
                            if (i < intbefore_count)              // ~47 (add 2 NEW FIELDs)
                                tmp_rds0[i, 0] = objReturn.DataFields[0].Values[i, 0];
                            else
                                tmp_rds0[i, 0] = 0;
                        }

                        tmp_rds0[intbefore_array_size, 0] = 0;  // #48 Average Speed SORT 


                        objReturn.DataFields[0].Values = tmp_rds0;
                    }
                    // E200 Specific fields
                    KWP_DIWA3_E200_EcuRuntimeDataField objE200Fields = new KWP_DIWA3_E200_EcuRuntimeDataField();

                    try
                    {
                        string strE200Data = GetRawData("Block12").Trim();
                        int intlen = strE200Data.Length;
                        // Block12 must be exactly 768 hex characters, which is 384 bytes, to be
                        // decoded at all.
                        if (intlen != 768)
                        {
                            objE200Fields = new KWP_DIWA3_E200_EcuRuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataEmpty };
                        }
                        else
                        {
                            // These four values are read from the Block3 string, not from Block12,
                            // and their results are not used afterwards.
                            int lngEngineRuntime = Converter.strHex2Int32(strRuntimeData.Substring(objE200Fields.DataFields[3].Position * 2, objE200Fields.DataFields[3].Length * 2), Endian.little);
                            int lngTotalFuelBurned = Converter.strHex2Int32(strRuntimeData.Substring(objE200Fields.DataFields[65].Position * 2, objE200Fields.DataFields[65].Length * 2), Endian.little);
                            int lngTotalHybridFuel = Converter.strHex2Int32(strRuntimeData.Substring(objE200Fields.DataFields[85].Position * 2, objE200Fields.DataFields[85].Length * 2), Endian.little);
                            int lngTotalTravelDistance = Converter.strHex2Int32(strRuntimeData.Substring(objE200Fields.DataFields[101].Position * 2, objE200Fields.DataFields[101].Length * 2), Endian.little);

                            foreach (KeyValuePair<int, E200_RuntimeField> objField in objE200Fields.DataFields)
                            {
                                // Each field is read little-endian at Position * 2 for Length * 2
                                // characters. Values equal to the not-available or error markers
                                // are flagged as invalid.
                                objField.Value.Value = Converter.strHex2Int32(strE200Data.Substring(objField.Value.Position * 2, objField.Value.Length * 2), Endian.little, false);
                                objField.Value.DataIsValid = true;
                                if (objField.Value.Value == Constants.i32NotAvailable || objField.Value.Value == Constants.i32Error)
                                    objField.Value.DataIsValid = false;
                            }

                            objE200Fields.DataIsValid = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        objLogger.Log(exc);
                        objE200Fields = new KWP_DIWA3_E200_EcuRuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataCorrupt };
                    }

                    objReturn.E200RuntimeData = objE200Fields;

                    objReturn.DataIsValid = true;
                    return objReturn;
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                    KWP_DIWA5_ECURuntimeDataField ecuData = new KWP_DIWA5_ECURuntimeDataField() { DataIsValid = false, ErrorCode = ErrorHandling.ECUFileDataCorrupt };
                    return ecuData;
                }
            }

            #endregion

        }

    }
}
