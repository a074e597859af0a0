/*
 * Parses a stored ECU file into result objects for the CAN source switch, the SID responses with
 * the oil level trend, the data set texts, the raw FRAM, GPS, SmartBox and upload details. Block
 * based readers go through GetRawData. On first use it loads the FRAM section with GetFRAMSection
 * into the shared RawData, then cuts a block out of the joined Intel hex data using the start and
 * length listed under DataBlocks or DataBlocksLast. ReadFRAMData only reads RawData and never
 * loads it, so its result depends on an earlier GetRawData call. The other readers take their
 * values straight from objIniFileAccess and mReplaceList. Almost every reader logs exceptions and
 * returns an object flagged through DataIsValid, DataIsAvailable or ErrorCode instead of throwing;
 * ReadDataSetData and the array helpers have no handler of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Manager for the .ecu files
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
        {
            /// <summary>
            /// Reads the information of the CAN communication switch of the ECU
            /// </summary>
            /// <returns></returns>
            private KWP_DIWA5_ECUScourcerDataField ReadScourcerData()
            {
                // Decodes Block10 into one of three outcomes: a list of source messages with an
                // aggregated state, a switch that is not used, or a flagged error result. Any
                // exception thrown while decoding, for example a block shorter than its 16
                // character header making Substring throw, ends in the catch at the bottom, which
                // returns a fresh object marked corrupt.
                try
                {
                    KWP_DIWA5_ECUScourcerDataField objScourcerDataField = new KWP_DIWA5_ECUScourcerDataField();
                    // GetRawData returns "" for a missing block entry, an invalid FRAM, a block
                    // starting before the FRAM start address, or any error while slicing, so all
                    // of these cases land in the empty branch below.
                    string strData = GetRawData("Block10");
                    if (strData == "")
                    {
                        // On E300_1 hardware an empty block is reported as available but invalid,
                        // with ECUFileDataEmpty. Every other hardware type treats it as a switch
                        // that is not fitted: valid, not available and NotUsed.
                        if (this.mHardwareTyp == Defines.ECUHardwareTyp.E300_1) // Adaption for E300-1, HNF, E300-2
                        {
                            // No valid data available
                            objScourcerDataField.DataIsAvailable = true;
                            objScourcerDataField.DataIsValid = false;
                            objScourcerDataField.CANProtocol = Defines.CANProtocol.Unknown;
                            objScourcerDataField.ScourcerState = ScourcerState.NotAvailable;
                            objScourcerDataField.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            // The switch itself is missing and will not be used
                            objScourcerDataField.DataIsAvailable = false;
                            objScourcerDataField.DataIsValid = true;
                            objScourcerDataField.CANProtocol = Defines.CANProtocol.Unknown;
                            objScourcerDataField.ScourcerState = ScourcerState.NotUsed;
                        }
                        return objScourcerDataField;
                    }

                    // The header is four fields of four hex characters each, read little endian.
                    // The first field is checked against 4711 below, and the fourth gives the
                    // number of 16 character records that follow the header.
                    Int32 iCANKennung = Converter.strHex2Int32(strData.Substring(0, 4), Endian.little);
                    Int32 iMessageCount = Converter.strHex2Int32(strData.Substring(4, 4), Endian.little);
                    Int32 iMessageOption = Converter.strHex2Int32(strData.Substring(8, 4), Endian.little);
                    Int32 iValueCount = Converter.strHex2Int32(strData.Substring(12, 4), Endian.little);

                    // Records are decoded only when the first header field equals 4711 and the
                    // record count is between 1 and 99. Any other header is handled like a missing
                    // switch: NotUsed, not available, and Messages set to null.
                    if ((iCANKennung == 4711) && (iValueCount > 0) && (iValueCount < 100))
                    {
                        // Starts at OK and is only changed through WorstScourcerState, so after
                        // the loop it holds the worst state of all decoded messages.
                        ScourcerState enScourcerState = ScourcerState.OK;

                        // When the identification list is valid, the value of the last entry with
                        // identifier "BF" wins. A value that Convert.ToInt32 cannot convert is
                        // logged and resets the result to -1, and an invalid list also leaves -1.
                        int iActualZenririxSID = -1;
                        if (this.objIdentificationDataScalingList.DataIsValid)
                        {
                            foreach (KWP_IdentDataScalingValue objIdentificationDataScalingValue in this.objIdentificationDataScalingList.ScalingList)
                            {
                                if (objIdentificationDataScalingValue.Identifier == "BF")
                                {
                                    try
                                    {
                                        iActualZenririxSID = Convert.ToInt32(objIdentificationDataScalingValue.Value);
                                    }
                                    catch (Exception objException)
                                    {
                                        objLogger.Log(objException);
                                        iActualZenririxSID = -1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            iActualZenririxSID = -1;
                        }

                        // Record i starts at 16 + 16 * (i - 1); for a count of 3 the records start
                        // at characters 16, 32 and 48. Only the first 15 characters of each record
                        // are read. A record whose 15 characters would run past the end of the
                        // block is skipped, so a truncated block yields fewer messages than the
                        // header announces instead of throwing.
                        for (int i = 1; i <= iValueCount; i++)
                        {
                            const int numberOfBlockHeaderBytes = 16;
                            int startIndex = numberOfBlockHeaderBytes + 16 * (i - 1);
                            const int numberOfSourceBytes = 15; // "akkuut" status byte is new and not required
                            if (startIndex + numberOfSourceBytes > strData.Length)
                                continue;

                            string strSource = strData.Substring(startIndex, numberOfSourceBytes);
                            ScourcerDataValue objScourcerDataValue = new ScourcerDataValue();
                            // Each field is two hex characters at a fixed offset inside the
                            // record: 0 key, 2 data set address, 4 direct received flag, 6, 8 and
                            // 10 the three address ids, 12 optional received flag.
                            objScourcerDataValue.IDKey = Converter.strHex2Int32(strSource.Substring(0, 2), Endian.little, false);
                            objScourcerDataValue.SrcAdressDataSet = Converter.strHex2Int32(strSource.Substring(2, 2), Endian.little, false);
                            objScourcerDataValue.MessageDirectReceived = ScourcerMessageReceived(strSource.Substring(4, 2));
                            objScourcerDataValue.SrcAddressId1 = Converter.strHex2Int32(strSource.Substring(6, 2), Endian.little, false);
                            objScourcerDataValue.SrcAddressId2 = Converter.strHex2Int32(strSource.Substring(8, 2), Endian.little, false);
                            objScourcerDataValue.SrcAddressId3 = Converter.strHex2Int32(strSource.Substring(10, 2), Endian.little, false);
                            objScourcerDataValue.MessageOptionalReceived = ScourcerMessageReceived(strSource.Substring(12, 2));
                            // The message state comes only from the two received flags. A message
                            // that arrived only on the optional path gives Error.
                            objScourcerDataValue.MessageState = ScourcerMessageState(objScourcerDataValue.MessageDirectReceived, objScourcerDataValue.MessageOptionalReceived);

                            // Example: messages in the order OK, Warning, OK take the aggregate
                            // from OK to Warning, and it stays Warning. One Error anywhere keeps
                            // the aggregate at Error for the rest of the loop.
                            enScourcerState = WorstScourcerState(enScourcerState, objScourcerDataValue.MessageState);

                            objScourcerDataField.Messages.Add(objScourcerDataValue);
                        }

                        // The list is empty when every record was skipped for length. That case is
                        // reported as valid but not available with NotAvailable; otherwise the
                        // protocol becomes SAE and the aggregated state is stored.
                        if (objScourcerDataField.Messages != null && objScourcerDataField.Messages.Count > 0)
                        {
                            objScourcerDataField.CANProtocol = Defines.CANProtocol.SAE;
                            objScourcerDataField.DataIsAvailable = true;
                            objScourcerDataField.DataIsValid = true;
                            objScourcerDataField.ScourcerState = enScourcerState;
                        }
                        else
                        {
                            objScourcerDataField.CANProtocol = Defines.CANProtocol.Unknown;
                            objScourcerDataField.DataIsAvailable = false;
                            objScourcerDataField.DataIsValid = true;
                            objScourcerDataField.ScourcerState = ScourcerState.NotAvailable;
                        }

                        return objScourcerDataField;
                    }
                    else
                    {
                        // The switch itself is missing and will not be used
                        objScourcerDataField.DataIsValid = true;
                        objScourcerDataField.DataIsAvailable = false;
                        objScourcerDataField.CANProtocol = Defines.CANProtocol.Unknown;
                        objScourcerDataField.Messages = null;
                        objScourcerDataField.ScourcerState = ScourcerState.NotUsed;
                        return objScourcerDataField;
                    }
                }
                catch (Exception objException)
                {
                    // The error result is built new, so messages already added to the partly
                    // filled object are dropped.
                    objLogger.Log(objException);
                    KWP_DIWA5_ECUScourcerDataField objECUScourcerDataFieldError = new KWP_DIWA5_ECUScourcerDataField();
                    objECUScourcerDataFieldError.DataIsValid = false;
                    objECUScourcerDataFieldError.CANProtocol = Defines.CANProtocol.Unknown;
                    objECUScourcerDataFieldError.Messages = null;
                    objECUScourcerDataFieldError.ScourcerState = ScourcerState.NotAvailable;
                    objECUScourcerDataFieldError.DataIsAvailable = false;
                    objECUScourcerDataFieldError.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objECUScourcerDataFieldError;
                }
            }

            private KWP_DIWA5_ECUSIDDataField ReadSIDData()
            {
                // Collects every SID request and response pair from the INI section "SID" and
                // extracts the oil level trend from a positive "21 0F" response. A null item list
                // simply leaves SIDValues empty. Only an exception outside the inner trend block
                // reaches the outer catch, which discards all collected values.
                try
                {
                    KWP_DIWA5_ECUSIDDataField objECUSIDDataField = new KWP_DIWA5_ECUSIDDataField();

                    List<IniItem> objIniItemList = this.objIniFileAccess.GetAllValues("SID");
                    // "???" stays in place until a positive "21 0F" response is found, and it
                    // selects the no-trend branch further down.
                    string strActualOelLevel = "???";

                    if (objIniItemList != null)
                    {
                        foreach (IniItem objIniItem in objIniItemList)
                        {
                            // Keys are matched when they contain "SID_" anywhere. The key becomes
                            // the request text: "SID_21_0F" turns into " 21_0F", then " 21 0F",
                            // and after trimming "21 0F".
                            if (objIniItem.Key.IndexOf("SID_") >= 0)
                            {
                                LID_SID_DataValue objLID_SID_DataValue = new LID_SID_DataValue();
                                String strFormattedKey = objIniItem.Key;
                                strFormattedKey = strFormattedKey.Replace("SID_", " ");
                                strFormattedKey = strFormattedKey.Replace("_", " ");
                                strFormattedKey = strFormattedKey.Trim();
                                objLID_SID_DataValue.Request = strFormattedKey.Trim();
                                objLID_SID_DataValue.Response = objIniItem.Value.Trim();
                                // The response type depends on CheckKWPResponseTyp comparing the
                                // first two bytes of the request and the response, so a malformed
                                // value counts as a negative response.
                                objLID_SID_DataValue.ResponseTyp = CheckKWPResponseTyp(objLID_SID_DataValue.Response, objLID_SID_DataValue.Request);
                                objECUSIDDataField.SIDValues.Add(objLID_SID_DataValue);
                                // If several keys give a positive "21 0F" response, the last one
                                // in list order supplies the trend.
                                if ((objLID_SID_DataValue.Request == "21 0F") && (objLID_SID_DataValue.ResponseTyp == Defines.ResponseTyp.PositiveResponse))
                                    strActualOelLevel = objLID_SID_DataValue.Response;
                            }
                        }
                    }
                    // SHow the trend data for tank level
                    if (strActualOelLevel != "???")
                    {
                        // SB File contains trend data for tank level
                        try
                        {
                            string[] arHex = new string[125];
                            // Tokens must be separated by single spaces, because empty tokens
                            // would shift every index. Tokens 0 and 1 are the echoed service and
                            // identifier bytes. The rest are laid out as 2–101 Fifo100, 102 lower
                            // level, 103 upper level, 104–123 Fifo20 and 124 last value, so at
                            // least 125 tokens are needed. Fewer tokens throw, and the catch marks
                            // the trend as available but invalid.
                            arHex = strActualOelLevel.Split(' ');
                            objECUSIDDataField.OelLevelTrend.Fifo100 = new int[100];
                            for (int i = 0; i < 100; i++)
                            {
                                objECUSIDDataField.OelLevelTrend.Fifo100[i] = Converter.strHex2Int32(arHex[i + 2], Endian.big);
                            }
                            objECUSIDDataField.OelLevelTrend.Fifo20 = new int[20];
                            for (int i = 0; i < 20; i++)
                            {
                                objECUSIDDataField.OelLevelTrend.Fifo20[i] = Converter.strHex2Int32(arHex[i + 104], Endian.big);
                            }
                            objECUSIDDataField.OelLevelTrend.LastValue = Converter.strHex2Int32(arHex[124], Endian.big);
                            objECUSIDDataField.OelLevelTrend.LowerLevel = Converter.strHex2Int32(arHex[102], Endian.big);
                            objECUSIDDataField.OelLevelTrend.UpperLevel = Converter.strHex2Int32(arHex[103], Endian.big);
                            objECUSIDDataField.OelLevelTrend.DataIsValid = true;
                            objECUSIDDataField.OelLevelTrend.DataIsAvailable = true;
                        }
                        catch (Exception objException)
                        {
                            objLogger.Log(objException);
                            objECUSIDDataField.OelLevelTrend.DataIsValid = false;
                            objECUSIDDataField.OelLevelTrend.DataIsAvailable = true;
                        }
                    }
                    else
                    {
                        // The data is not available

                        // Adaption for E300-1, HNF, E300-2
                        // This adaptions are necessary, because the Hardware is not known directly at the beginning
                        // and the informations are necessary before the Hardware is detected
                        // (Factory plants)
                        if (this.mHardwareTyp == Defines.ECUHardwareTyp.E300_1)
                        {
                            objECUSIDDataField.OelLevelTrend.DataIsValid = false;
                            objECUSIDDataField.OelLevelTrend.DataIsAvailable = true;
                        }
                        else
                        {
                            objECUSIDDataField.OelLevelTrend.DataIsValid = true;
                            objECUSIDDataField.OelLevelTrend.DataIsAvailable = false;
                        }
                    }
                    // The field as a whole is marked valid even when only the trend failed,
                    // because the trend keeps its own validity flags.
                    objECUSIDDataField.DataIsValid = true;
                    return objECUSIDDataField;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    KWP_DIWA5_ECUSIDDataField objECUSIDDataField = new KWP_DIWA5_ECUSIDDataField();
                    objECUSIDDataField.DataIsValid = false;
                    objECUSIDDataField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objECUSIDDataField;
                }
            }

            private KWP_DIWA5_ECUDataSetDataField ReadDataSetData()
            {
                // Has no exception handler and relies on GetRawData and the three text getters
                // catching their own errors. After the trim, a block of only whitespace counts as
                // empty, giving an invalid result with ECUFileDataEmpty and IntelHex set to "".
                KWP_DIWA5_ECUDataSetDataField objKWP_DIWA5_ECUDataSetDataField = new KWP_DIWA5_ECUDataSetDataField();
                string strIntelHexData = GetRawData("Block2");
                strIntelHexData = strIntelHexData.Trim();
                if (strIntelHexData != "")
                {
                    objKWP_DIWA5_ECUDataSetDataField.IntelHex = strIntelHexData;
                    // The three getters each decode a 32 character text from the same Intel hex
                    // string at a different address.
                    objKWP_DIWA5_ECUDataSetDataField.DataSetInfo = GetDataSetInfo(strIntelHexData);
                    objKWP_DIWA5_ECUDataSetDataField.DatasetEngineInfo = GetDataSetEngineInfo(strIntelHexData);
                    objKWP_DIWA5_ECUDataSetDataField.DatasetVehicleInfo = GetDataSetVehicleInfo(strIntelHexData);
                    objKWP_DIWA5_ECUDataSetDataField.DataIsValid = true;
                }
                else
                {
                    objKWP_DIWA5_ECUDataSetDataField.IntelHex = "";
                    objKWP_DIWA5_ECUDataSetDataField.DataIsValid = false;
                    objKWP_DIWA5_ECUDataSetDataField.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }
                return objKWP_DIWA5_ECUDataSetDataField;
            }

            private string GetDataSetInfo(string IntelHexString)
            {
                // ECUValue.DataString is expected to hold space separated decimal numbers, and
                // each one is cast to a char. For example "65 66 32 32" gives "AB  ", and the
                // final Trim leaves "AB". Any failure, including a token that int.Parse rejects,
                // is logged and returns "", so callers cannot tell an empty text from a failed
                // read.
                try
                {
                    string strInfo = "";

                    // Read from the address 0x405E26, CharType, length 32
                    ECUValue objECUValue = ECUData.GetValues(4218406, 4218368, 32, Defines.CVariables.UC, IntelHexString);
                    string[] strDataStringEachDigit = objECUValue.DataString.Trim().Split(' '); // Split is necessary because no input of ECUValue.AsciiString available                                                                                       
                    // Each char as a value
                    foreach (string strChar in strDataStringEachDigit)
                    {
                        strInfo += (char)int.Parse(strChar);
                    }
                    strInfo = strInfo.Trim();

                    return strInfo;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return "";
                }
            }

            private string GetDataSetEngineInfo(string IntelHexString)
            {
                // Same decoding as GetDataSetInfo, applied to the text at the address noted below.
                try
                {
                    string strInfo = "";

                    // Read from the address 0x405E86, CharType, length 32
                    ECUValue objECUValue = ECUData.GetValues(4218502, 4218368, 32, Defines.CVariables.UC, IntelHexString);
                    string[] strDataStringEachDigit = objECUValue.DataString.Trim().Split(' '); // Split is necessary because no input of ECUValue.AsciiString available  
                    // Each char as a value
                    foreach (string strChar in strDataStringEachDigit)
                    {
                        strInfo += (char)int.Parse(strChar);
                    }

                    strInfo = strInfo.Trim();
                    return strInfo;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return "";
                }
            }

            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                // Same decoding as GetDataSetInfo, applied to the text at the address noted below.
                try
                {
                    string strInfo = "";

                    // Read from the address 0x405E66, CharType, length 32
                    ECUValue objECUValue = ECUData.GetValues(4218470, 4218368, 32, Defines.CVariables.UC, IntelHexString);
                    string[] strDataStringEachDigit = objECUValue.DataString.Trim().Split(' '); // Split is necessary because no input of ECUValue.AsciiString available  
                    // Each char as a value
                    foreach (string strChar in strDataStringEachDigit)
                    {
                        strInfo += (char)int.Parse(strChar);
                    }
                    strInfo = strInfo.Trim();

                    return strInfo;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return "";
                }
            }

            private FRAMData ReadFRAMData()
            {
                // Does not load the FRAM itself and only reads the RawData left by an earlier
                // GetRawData call. If nothing has loaded it yet, or loading failed the checks, the
                // result is reported as available but corrupt.
                FRAMData objFRAMData = new FRAMData();
                if (this.RawData.bFileIsOK)
                {
                    // strCompleteFRAM holds the record lines exactly as they were read, one per
                    // line, not the joined data characters.
                    objFRAMData.CompleteFRAM = this.RawData.strCompleteFRAM;
                    objFRAMData.DataIsAvailable = true;
                    objFRAMData.DataIsValid = true;
                }
                else
                {
                    objFRAMData.DataIsAvailable = true;
                    objFRAMData.DataIsValid = false;
                    objFRAMData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                }
                return objFRAMData;
            }

            private GPScoordinates ReadGPSData()
            {
                // Picks one position source in order of preference. The RMC record selected by
                // COUNT comes first, then RMC1, then GGA1, and otherwise an empty GPScoordinates.
                // Errors from the INI access or the converters are logged and also return an empty
                // GPScoordinates.
                try
                {
                    string strGPSMinimal = this.objIniFileAccess.GetValue("GPS", "GGA1", "???", this.mReplaceList);
                    string strGPSExt = this.objIniFileAccess.GetValue("GPS", "RMC1", "???", this.mReplaceList);

                    // COUNT is only read when RMC1 exists. With COUNT = 3 the reader uses RMC3 and
                    // falls back to RMC1 if RMC3 is missing, and GGA1 is only used when RMC1 is
                    // absent.
                    if (strGPSExt != "???")
                    {
                        string strSBGPSCountValue = this.objIniFileAccess.GetValue("GPS", "COUNT", "???", this.mReplaceList);

                        if (strSBGPSCountValue != "???")
                        {
                            string strSBGPSValue = this.objIniFileAccess.GetValue("GPS", "RMC" + strSBGPSCountValue, "???", this.mReplaceList);

                            if (strSBGPSValue != "???")
                            {
                                return Converter.strRMC2GPS(strSBGPSValue);
                            }
                            else
                            {
                                return Converter.strRMC2GPS(strGPSExt);
                            }
                        }
                        else
                        {
                            return Converter.strRMC2GPS(strGPSExt);
                        }
                    }
                    else if (strGPSMinimal != "???")
                    {
                        return Converter.strGGA2GPS(strGPSMinimal);
                    }
                    else
                    {
                        return new GPScoordinates();
                    }
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return new GPScoordinates();
                }
            }

            private SmartBoxInfo ReadSmartBoxInfo()
            {
                // Reads optional SmartBox fields from the "SmartBoxInfo" section, leaving each
                // field untouched when its key returns Constants.strNotAvailable.
                try
                {
                    SmartBoxInfo objSmartBoxInfo = new SmartBoxInfo();

                    if (this.objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {

                        objSmartBoxInfo.VehicleName = this.objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, this.mReplaceList);
                        objSmartBoxInfo.VIN = this.objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, this.mReplaceList);
                        string strValue = "";
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, this.mReplaceList);
                        // Convert.ToInt32 throws on a non-numeric value. The catch then returns a
                        // new SmartBoxInfo, so one bad number discards every field read so far.
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.Version = Convert.ToInt32(strValue);
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.Axle = Convert.ToInt32(strValue);
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.DynamicTyreRadius = Convert.ToInt32(strValue);
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.IMEI = strValue;
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.Mileage = Convert.ToInt32(strValue);
                        strValue = this.objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objSmartBoxInfo.Platform = strValue;
                        // DataIsValid is only set when the section exists; without the section the
                        // object comes back with none of its fields set here.
                        objSmartBoxInfo.DataIsValid = true;
                    }
                    return objSmartBoxInfo;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return new SmartBoxInfo();
                }
            }

            private UploadInfromation ReadUploadInformation()
            {
                // Same pattern as ReadSmartBoxInfo, but both values are kept as strings, so only
                // the INI access itself can end in the catch.
                try
                {
                    UploadInfromation objUploadInfromation = new UploadInfromation();
                    if (this.objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strValue = this.objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objUploadInfromation.UserInformation = strValue;
                        strValue = this.objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, this.mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            objUploadInfromation.MileageDashBoard = strValue;
                        objUploadInfromation.DataIsValid = true;
                    }
                    return objUploadInfromation;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return new UploadInfromation();
                }
            }

            private int GetNextArraySize(string Hex)
            {
                // The first two characters give the X size and the next two the Y size, each read
                // as a two digit hex number, and the product is returned. Example: "0A10" gives 10
                // × 16 = 160. Only uppercase hex digits are recognised; any other character gives
                // IndexOf −1 and a wrong size. Strings shorter than four characters throw.
                const string allowed = "0123456789ABCDEF";
                int iXSize = allowed.IndexOf(Hex.Substring(0, 1)) * 16 + allowed.IndexOf(Hex.Substring(1, 1));
                int iYSize = allowed.IndexOf(Hex.Substring(2, 1)) * 16 + allowed.IndexOf(Hex.Substring(3, 1));
                int iRetSize = iXSize * iYSize;
                return iRetSize;
            }

            private int[] GetNewIntArray(int ID, System.Collections.ArrayList list, int XNum, int YNum)
            {
                // The result has three leading slots followed by the list items, so ID 7, XNum 1,
                // YNum 2 and the list {5, 6} give {7, 1, 2, 5, 6}. Every list item must be a boxed
                // int, or the cast throws.
                int[] varr = new int[list.Count + 3];
                for (int i = 3; i < (list.Count + 3); i++)
                {
                    varr[i] = (int)list[i - 3];
                }
                varr[0] = ID;
                varr[1] = XNum;
                varr[2] = YNum;

                return varr;
            }

            private int GetNextArrayXSize(string Hex)
            {
                // Same two digit uppercase hex decoding as GetNextArraySize, returning only the X
                // size.
                const string allowed = "0123456789ABCDEF";
                int iXSize = allowed.IndexOf(Hex.Substring(0, 1)) * 16 + allowed.IndexOf(Hex.Substring(1, 1));
                int iYSize = allowed.IndexOf(Hex.Substring(2, 1)) * 16 + allowed.IndexOf(Hex.Substring(3, 1));
                return iXSize;
            }

            private int GetNextArrayYSize(string Hex)
            {
                // Same two digit uppercase hex decoding as GetNextArraySize, returning only the Y
                // size.
                const string allowed = "0123456789ABCDEF";
                int iXSize = allowed.IndexOf(Hex.Substring(0, 1)) * 16 + allowed.IndexOf(Hex.Substring(1, 1));
                int iYSize = allowed.IndexOf(Hex.Substring(2, 1)) * 16 + allowed.IndexOf(Hex.Substring(3, 1));
                return iYSize;
            }

            #region Private members
            private string GetRawData(string DataBlock)
            {
                // RawData is loaded from the file on the first call and kept while it passes the
                // checks. If it fails the checks, every later call reads and parses the file
                // again. Each failure path returns "" rather than null, so callers only need to
                // test for "".
                try
                {
                    // If the data of the FRAM was not read yet, then do it
                    if (!this.RawData.bFileIsOK)
                        this.RawData = GetFRAMSection(this.strFilename, true);

                    if (this.RawData.bFileIsOK)
                    {
                        // An entry has the form "start, length", both in hex, with one character
                        // between the comma and the length. The length part is trimmed before
                        // conversion. The DataBlocksLast section is used when DataBlocks has no
                        // entry for the block.
                        string strBlockData = this.objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");
                        if (strBlockData == "???") strBlockData = this.objIniFileAccess.GetValue("DataBlocksLast", DataBlock, "???");
                        int iBlockStart;
                        int iBlockLength;
                        int iSubstringStart;
                        int iSubstringLength;
                        int iStartIndex = 0;
                        string strExtractedBlockData = "";

                        if (strBlockData != "???")
                        {
                            iSubstringStart = 0;
                            iSubstringLength = strBlockData.IndexOf(',');
                            iBlockStart = Convert.ToInt32(strBlockData.Substring(iSubstringStart, iSubstringLength), 16);
                            iSubstringStart = strBlockData.IndexOf(',') + 2;
                            iSubstringLength = strBlockData.Length - iSubstringStart;
                            iBlockLength = Convert.ToInt32(strBlockData.Substring(iSubstringStart, iSubstringLength).Trim(), 16);
                            // The offset is in bytes relative to the FRAM start address, and each
                            // byte is two hex characters. Example: entry "1000, 20" with iStartAdr
                            // 0x0F00 gives an offset of 0x100 = 256, so 64 characters are taken
                            // starting at character 512.
                            iStartIndex = iBlockStart - this.RawData.iStartAdr;
                            // A block that starts before the FRAM start address returns "". A
                            // block that runs past the end of the data makes Substring throw, and
                            // the catch also returns "".
                            if (iStartIndex >= 0)
                            {
                                strExtractedBlockData = this.RawData.strIntelHexData.Substring(iStartIndex * 2, iBlockLength * 2);
                                return strExtractedBlockData;
                            }
                            else
                            {
                                return "";
                            }
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return "";
                }
            }

            private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
            {
                // Reads the file line by line and collects the Intel hex records of the [FRAM]
                // section. The result is accepted only when an end-of-file record and an extended
                // address record were seen, the data records follow each other without gaps, and,
                // when requested, every checksum matches. The joined data characters, the start
                // address and the raw record lines are returned together, with bFileIsOK carrying
                // the verdict.
                try
                {
                    string strContentSeek = "[FRAM]";
                    string strActLine = "";
                    bool bFlag = false;
                    string DataType = "";
                    string strIntelHexData = "";
                    strContentSeek = strContentSeek.ToLower();
                    bool bFoundEOF = false;
                    bool bFoundStartAdress = false;
                    bool bNoGapsInData = true;
                    bool bChecksumOK = true;
                    bool bFirstData = true;
                    bool bFileIsOK = false;
                    string strContentStartAdressHigh = "";
                    string strContentStartAdressLow = "";
                    StringBuilder OriginalData = new StringBuilder();
                    int iPreStartAdress = 0;
                    int iPreEndAdress = 0;

                    // Read the complete INI file
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(INIFilename, System.Text.Encoding.Default))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Lines are trimmed and empty ones skipped. The section header is
                            // matched without regard to case, and any other line starting with "["
                            // ends the section.
                            line = line.Trim();
                            if (line != "")
                            {
                                strActLine = line.ToLower();
                                if (strActLine == strContentSeek)
                                {
                                    // We found the section FRAM 
                                    bFlag = true;
                                }
                                else if ((strActLine != strContentSeek) && (strActLine.Substring(0, 1) == "["))
                                {
                                    // We found an other section
                                    bFlag = false;
                                }
                                else if (bFlag)
                                {
                                    if (line != "")
                                    {
                                        // Record layout: ':' then the byte count at characters
                                        // 1–2, the 16-bit address at 3–6, the record type at 7–8,
                                        // the data, and the checksum in the last two characters.
                                        // Lines in the section that do not start with ':' are
                                        // ignored.
                                        if (line[0] == ':')
                                        {
                                            // The line is copied before it is checked, so
                                            // strCompleteFRAM also contains records that fail the
                                            // checksum or continuity test.
                                            OriginalData.Append(line + Environment.NewLine);
                                            DataType = line.Substring(7, 2);
                                            if (CheckFRAMChecksum)
                                            {
                                                // A single mismatch marks the whole file bad, but
                                                // parsing continues so that the raw copy stays
                                                // complete.
                                                if (CalculateChecksum(line, true) != line.Substring(line.Length - 2, 2))
                                                    bChecksumOK = false;
                                            }
                                            if (DataType == "04")
                                            {
                                                // Type 04 supplies the upper 16 bits of the address
                                                // from characters 9–12. When several appear, the
                                                // last one read is kept.
                                                bFoundStartAdress = true;
                                                strContentStartAdressHigh = DataType = line.Substring(9, 4);
                                            }
                                            if (DataType == "00")
                                            {
                                                // Each data record must start where the previous one
                                                // ended. A first record at 0x0000 with 0x10 bytes
                                                // ends at 0x0010, so the next one has to start at
                                                // 0x0010 or bNoGapsInData becomes false. Only the
                                                // 16-bit address field is compared.
                                                iPreStartAdress = Convert.ToInt32(line.Substring(3, 4), 16);
                                                if (bFirstData)
                                                {
                                                    // The low half of the start address comes only from
                                                    // the first data record.
                                                    strContentStartAdressLow = line.Substring(3, 4);
                                                    iPreEndAdress = iPreStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (iPreStartAdress != iPreEndAdress)
                                                        bNoGapsInData = false;
                                                    iPreEndAdress = iPreStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                bFirstData = false;
                                                // Drops the nine header characters and the two
                                                // checksum characters. A 16 byte record is 43
                                                // characters long and contributes 32 data
                                                // characters.
                                                strIntelHexData += line.Substring(9, line.Length - 11);
                                            }
                                            if (DataType == "01")
                                            {
                                                bFoundEOF = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // All four conditions must hold; the non-short-circuit & evaluates every flag
                    // but gives the same result as &&.
                    if (bFoundEOF & bFoundStartAdress & bNoGapsInData & bChecksumOK)
                        bFileIsOK = true;

                    // iStartAdr joins the high and low hex texts, so "0001" and "2000" give
                    // 0x00012000. GetRawData subtracts this value from block addresses to find
                    // their offsets.
                    FramRawData objFramRawData = new FramRawData
                    {
                        bFileIsOK = bFileIsOK,
                        strIntelHexData = strIntelHexData,
                        iStartAdr = Convert.ToInt32(strContentStartAdressHigh + strContentStartAdressLow, 16),
                        strCompleteFRAM = OriginalData.ToString()
                    };

                    return objFramRawData;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    // FramRawData is a value type here, so every field must be assigned before the
                    // local can be returned.
                    FramRawData objFramRawData;
                    objFramRawData.bFileIsOK = false;
                    objFramRawData.strIntelHexData = "";
                    objFramRawData.iStartAdr = 0;
                    objFramRawData.strCompleteFRAM = "";
                    return objFramRawData;
                }
            }

            private FramRawData GetFRAMSection(string content, bool CheckFRAMChecksum, bool dummy)
            {
                // Applies the same parsing and the same acceptance rules to file content already
                // held in a string. The third parameter is never read and only tells this overload
                // apart from the file based one.
                try
                {
                    string strContentSeek = "[FRAM]";
                    string strActLine = "";
                    bool bFlag = false;
                    string DataType = "";
                    string strIntelHexData = "";
                    strContentSeek = strContentSeek.ToLower();
                    bool bFoundEOF = false;
                    bool bFoundStartAdress = false;
                    bool bNoGapsInData = true;
                    bool bChecksumOK = true;
                    bool bFirstData = true;
                    bool bFileIsOK = false;
                    string strContentStartAdressHigh = "";
                    string strContentStartAdressLow = "";
                    StringBuilder OriginalData = new StringBuilder();
                    int iPreStartAdress = 0;
                    int iPreEndAdress = 0;

                    // Read the complete INI file
                    using (System.IO.StringReader reader = new System.IO.StringReader(content))
                    {
                        string line;
                        // StringReader yields the same lines as the StreamReader in the file based
                        // overload, so both overloads produce identical results for identical
                        // text.
                        while ((line = reader.ReadLine()) != null)
                        {
                            line = line.Trim();
                            if (line != "")
                            {
                                strActLine = line.ToLower();
                                if (strActLine == strContentSeek)
                                {
                                    // We found the section FRAM 
                                    bFlag = true;
                                }
                                else if ((strActLine != strContentSeek) && (strActLine.Substring(0, 1) == "["))
                                {
                                    // We found an other section
                                    bFlag = false;
                                }
                                else if (bFlag)
                                {
                                    if (line != "")
                                    {
                                        if (line[0] == ':')
                                        {
                                            OriginalData.Append(line + Environment.NewLine);
                                            DataType = line.Substring(7, 2);
                                            if (CheckFRAMChecksum)
                                            {
                                                if (CalculateChecksum(line, true) != line.Substring(line.Length - 2, 2))
                                                    bChecksumOK = false;
                                            }
                                            if (DataType == "04")
                                            {
                                                bFoundStartAdress = true;
                                                strContentStartAdressHigh = DataType = line.Substring(9, 4);
                                            }
                                            if (DataType == "00")
                                            {
                                                iPreStartAdress = Convert.ToInt32(line.Substring(3, 4), 16);
                                                if (bFirstData)
                                                {
                                                    strContentStartAdressLow = line.Substring(3, 4);
                                                    iPreEndAdress = iPreStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (iPreStartAdress != iPreEndAdress)
                                                        bNoGapsInData = false;
                                                    iPreEndAdress = iPreStartAdress + Convert.ToInt32(line.Substring(1, 2), 16);
                                                }
                                                bFirstData = false;
                                                strIntelHexData += line.Substring(9, line.Length - 11);
                                            }
                                            if (DataType == "01")
                                            {
                                                bFoundEOF = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (bFoundEOF & bFoundStartAdress & bNoGapsInData & bChecksumOK)
                        bFileIsOK = true;

                    FramRawData objFramRawData = new FramRawData
                    {
                        bFileIsOK = bFileIsOK,
                        strIntelHexData = strIntelHexData,
                        iStartAdr = Convert.ToInt32(strContentStartAdressHigh + strContentStartAdressLow, 16),
                        strCompleteFRAM = OriginalData.ToString()
                    };

                    return objFramRawData;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    FramRawData objFramRawData;
                    objFramRawData.bFileIsOK = false;
                    objFramRawData.strIntelHexData = "";
                    objFramRawData.iStartAdr = 0;
                    objFramRawData.strCompleteFRAM = "";
                    return objFramRawData;
                }
            }

            /// <summary>
            /// Calculates the checksum of the intel hex record
            /// </summary>
            /// <param name="s">the complete intel hex record, including the checksum</param>
            /// <param name="sIsWithChecksum">set to true, if the checksum is available, in a normal intel hex record - true</param>
            /// <returns>the true checksum</returns>
            private string CalculateChecksum(string s, bool sIsWithChecksum)
            {
                // Subtracts every byte from zero in a 16-bit sum and keeps the last two hex digits
                // of the result, which is the two's complement Intel hex checksum. Example:
                // ":0300300002337A1E" has bytes summing to 0xE2. −0xE2 prints as "FF1E", and "1E"
                // matches the record's checksum.
                short sum = 0;
                short x = 0;
                s = s.Trim();

                // With sIsWithChecksum the leading ':' and the trailing two checksum characters
                // are removed; without it only the ':' is removed.
                if (sIsWithChecksum)
                    s = s.Substring(1, s.Length - 3);
                else
                    s = s.Substring(1, s.Length - 1);

                // convert to upper case
                s = s.ToUpper();

                // add all hex values together
                for (int i = 0; i < s.Length; i = i + 2)
                {
                    // Pairs are read as hex. An odd number of characters makes Substring throw,
                    // and this method has no handler of its own.
                    x = Convert.ToInt16(s.Substring(i, 2), 16);
                    sum -= x;
                }

                // convert sum to hex value
                string ck = sum.ToString("X");

                // checksum must only have two digits
                if (ck.Length > 1)      // ret only last two digits
                    ck = ck.Substring(ck.Length - 2, 2);
                else
                    ck = "0" + ck;       // ret. with two digits

                // A non-zero sum is negative and prints as four hex digits, so the last two are
                // kept. A zero sum prints as "0" and is padded to "00". The result is always
                // uppercase.
                return ck;              // return checksum
            }

            /// <summary>
            /// Converts the ecu string format into bool format
            /// </summary>
            /// <param name="Value">the SourcerMessageReceived value from the ECU</param>
            /// <returns>a bool value, true if there is any valid CAN message</returns>
            private bool ScourcerMessageReceived(string Value)
            {
                // Only the exact text "01" after trimming counts as received; "1", "00" and "FF"
                // all give false.
                Value = Value.Trim();
                if (Value == "01")
                    return true;
                else
                    return false;
            }

            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                // Direct only gives OK, direct and optional gives Warning, optional only gives
                // Error, and neither also gives Warning.
                if (DirectReceived && !OptionalReceived)
                    return VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived & OptionalReceived)
                    return SubClasses.ScourcerMessageState.Warning;
                else if (!DirectReceived & OptionalReceived)
                    return SubClasses.ScourcerMessageState.Error;
                else
                    return SubClasses.ScourcerMessageState.Warning;
            }

            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                // Error never improves, Warning only moves to Error, and OK takes on the message
                // state. Any other current state returns NotUsed. ReadScourcerData always starts
                // from OK, so it only ever sees OK, Warning or Error.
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
                        else if (MessageState == SubClasses.ScourcerMessageState.Warning)
                            return ScourcerState.Warning;
                        else
                            return ScourcerState.OK;

                    default:
                        return ScourcerState.NotUsed;
                }
            }

            /// <summary>
            /// Checks the Response of the KWP matches the request
            /// </summary>
            /// <param name="Response"></param>
            /// <param name="Request"></param>
            /// <returns></returns>
            private Defines.ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                // A response is positive when its first byte equals the request's first byte plus
                // 0x40 and its second byte, characters 3–4, equals the request's second byte.
                // Example: request "21 0F" with response "61 0F …" passes because 0x21 + 0x40 =
                // 0x61, while "7F 21 …" fails the first test. Strings too short for these
                // substrings, or non-hex text, throw and are logged as a negative response.
                try
                {
                    Response = Response.Trim();
                    Request = Request.Trim();

                    int ireq = System.Convert.ToInt32(Request.Substring(0, 2), 16);
                    int iresp = System.Convert.ToInt32(Response.Substring(0, 2), 16);
                    
                    // Negative response
                    if (ireq + 0x40 != iresp)
                        return Defines.ResponseTyp.NegativeResponse;

                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return Defines.ResponseTyp.NegativeResponse;

                    return Defines.ResponseTyp.PositiveResponse;
                }
                catch (Exception objException)
                {
                    objLogger.Log(objException);
                    return Defines.ResponseTyp.NegativeResponse;
                }
            }
            #endregion
        }
    }
}
