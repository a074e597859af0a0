/*
 * Turns sections of an INI-style ECU file into typed result objects for the DIWA5-H format 1
 * parser. Scourcer and data-set readers first join the data records of a numbered Intel HEX
 * section into one hex string through ParseIntelHexString, then cut fixed-width fields out of it.
 * The SID, SmartBox, upload, delta and GPS readers read key/value pairs straight through
 * objIniFileAccess, most of them with mReplaceList. Most readers catch their own exceptions, log
 * them through objLogger and return an object whose DataIsValid/DataIsAvailable flags tell "not
 * present" apart from "corrupt". mHardwareTyp decides whether an empty section counts as missing
 * data or as a feature that is not used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.Defines;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

using System.Text;
using System.Collections;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass ,VALLAREX.DiagnosticLayer.ECUFile.IECUFileManager
    {
        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            #region private methods

            /// <summary>
            /// Builds the scourcer result from section "DataBlock10". The hex header is 16
            /// characters: a 4-character ident key and three 4-character counts, all read
            /// little-endian; only the third count drives the record loop. Records follow at
            /// character 16, one every 16 characters, with 15 of them read per record.
            /// </summary>
            private KWP_DIWA5_ECUScourcerDataField ReadScourcerData()
            {
               
                // A non-empty block shorter than 16 characters makes Substring throw, which ends
                // in the catch below and marks the data as corrupt rather than absent.
                try
                {
                    KWP_DIWA5_ECUScourcerDataField ScData = new KWP_DIWA5_ECUScourcerDataField();
                    //--- Parese Data from INI-File ---
                    string strScourcerBlockData = ParseIntelHexString("DataBlock10");


                    #region first hex block... no info found

                    //---Parse IDENT Data ---
                    if (strScourcerBlockData == "")
                    {
                        // For E300_1 hardware an empty block means expected data is missing, so it
                        // is flagged available but invalid with ECUFileDataEmpty; for other
                        // hardware an empty block means the feature is not used and the result
                        // stays valid.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            ScData.DataIsAvailable = true;
                            ScData.DataIsValid = false;
                            ScData.CANProtocol = CANProtocol.Unknown;
                            ScData.ScourcerState = ScourcerState.NotAvailable;
                            ScData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            ScData.DataIsAvailable = false;
                            ScData.DataIsValid = true;
                            ScData.CANProtocol = CANProtocol.Unknown;
                            ScData.ScourcerState = ScourcerState.NotUsed;
                        }
                        return ScData;
                    }

                    #endregion

                    //------------- Parse the ECU-Info-Block For -------
                    int iIdentKey = Converter.strHex2Int32(strScourcerBlockData.Substring(0, 4), Endian.little);
                    // Record 1
                    int iCntScourcerMessages_RecordOne = Converter.strHex2Int32(strScourcerBlockData.Substring(4, 4), Endian.little);

                    // Record 2
                    int iCntScourcerMessages_RecordTwo = Converter.strHex2Int32(strScourcerBlockData.Substring(8, 4), Endian.little);


                    // Record 3
                    int iCntScourcerMessages_RecordThree = Converter.strHex2Int32(strScourcerBlockData.Substring(12, 4), Endian.little);



                    #region First Record

                    // Records are parsed only when the ident key equals 4711 and the third count
                    // lies between 1 and 99; any other header falls through to the NotUsed result
                    // at the end of the try block.
                    if (iIdentKey == 4711 && iCntScourcerMessages_RecordThree > 0 && iCntScourcerMessages_RecordThree < 100)
                    {
                        // Starts at OK and is passed with each record's message state through
                        // WorstScourcerState; the value left after the loop becomes
                        // ScData.ScourcerState.
                        ScourcerState state = ScourcerState.OK;

                        // Holds -1 unless the identification scaling list is valid and has an
                        // entry with identifier "BF"; if several "BF" entries exist, the last one
                        // converted wins.
                        int BordovrdChanel = -1;
                        if (objIdentificationDataScalingList.DataIsValid)
                        {
                            foreach (KWP_IdentDataScalingValue ScaleData in objIdentificationDataScalingList.ScalingList)
                            {
                                //BF = Sourcer
                                if (ScaleData.Identifier == "BF")
                                {
                                    try
                                    {
                                        // A value that Convert.ToInt32 cannot handle throws here;
                                        // the exception is logged and the channel falls back to
                                        // -1, so the scourcer parse itself continues.
                                        BordovrdChanel = Convert.ToInt32(ScaleData.Value);

                                    }
                                    catch (Exception ex)
                                    {
                                        objLogger.Log(ex);
                                        BordovrdChanel = -1;
                                    }

                                }
                            }
                        }
                        else
                        {
                            BordovrdChanel = -1;
                        }

                        // Record i starts at 16 + 16 * (i - 1): i = 1 reads characters 16 to 30, i
                        // = 2 starts at 32, i = 3 at 48.
                        for (int i = 1; i <= iCntScourcerMessages_RecordThree; i++)
                        {
                            int startPos = 16;
                            int UsePos = startPos + (16 * (i - 1));
                            int readLen = 15;
                            // Records that would run past the end of the block are skipped without
                            // error, so fewer messages than the header count may be added.
                            // Example: a 40-character block with count 2 keeps record 1 (16 + 15 =
                            // 31) and skips record 2 (32 + 15 = 47).
                            if (UsePos + readLen <= strScourcerBlockData.Length)
                            {
                                string strRecord = strScourcerBlockData.Substring(UsePos, readLen);
                                ScourcerDataValue Value = new ScourcerDataValue();
                                // Each field is two hex characters, one byte, at record offsets 0,
                                // 2, 4, 6, 8, 10 and 12; the received flags at offsets 4 and 12 go
                                // through ScourcerMessageReceived instead of the number converter.
                                Value.IDKey = Converter.strHex2Int32(strRecord.Substring(0, 2), Endian.little, false);
                                Value.SrcAdressDataSet = Converter.strHex2Int32(strRecord.Substring(2, 2), Endian.little, false);
                                Value.MessageDirectReceived = ScourcerMessageReceived(strRecord.Substring(4, 2));
                                Value.SrcAddressId1 = Converter.strHex2Int32(strRecord.Substring(6, 2), Endian.little, false);
                                Value.SrcAddressId2 = Converter.strHex2Int32(strRecord.Substring(8, 2), Endian.little, false);
                                Value.SrcAddressId3 = Converter.strHex2Int32(strRecord.Substring(10, 2), Endian.little, false);
                                Value.MessageOptionalReceived = ScourcerMessageReceived(strRecord.Substring(12, 2));

                                // Combines the two received flags into the per-record state using
                                // the table in ScourcerMessageState at the bottom of this class.
                                Value.MessageState = ScourcerMessageState(Value.MessageDirectReceived, Value.MessageOptionalReceived);

                                //Check the Subarray state
                                state = WorstScourcerState(state, Value.MessageState);
                                ScData.Messages.Add(Value);
                            }
                        }

                        // At least one complete record marks the data as SAE protocol and
                        // available, with the combined worst state.
                        if (ScData.Messages != null && ScData.Messages.Count > 0)
                        {
                            ScData.CANProtocol = CANProtocol.SAE;
                            ScData.DataIsAvailable = true;
                            ScData.DataIsValid = true;
                            ScData.ScourcerState = state;
                        }
                        else
                        {
                            // The header was accepted but no record fitted into the block, so the
                            // result is valid but not available.
                            ScData.CANProtocol = CANProtocol.Unknown;
                            ScData.DataIsAvailable = false;
                            ScData.DataIsValid = true;
                            ScData.ScourcerState = ScourcerState.NotAvailable;
                        }
                        return ScData;
                    }

                    #endregion First Record

                    //Kein Value der Tabelle ( Datensatz 4711).    Pruefen: :02000004FF01FA Der DIWA5-H1 erhält das Marker-Byte "FF"  
                    ScData.DataIsValid = true;
                    // Reached when the header is present but the key or count does not match.
                    // Messages is set to null here and in the catch, so callers must check it
                    // before use.
                    ScData.DataIsAvailable = false;
                    ScData.CANProtocol = CANProtocol.Unknown;
                    ScData.Messages = null;
                    ScData.ScourcerState = ScourcerState.NotUsed;
                    return ScData;
                }
                catch (Exception ex)
                {
                    // Any parse failure, for example a non-hex header, gives a fresh object
                    // flagged corrupt with no messages.
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUScourcerDataField ScData = new KWP_DIWA5_ECUScourcerDataField();
                    ScData.DataIsValid = false;
                    ScData.CANProtocol = CANProtocol.Unknown;
                    ScData.Messages = null;
                    ScData.ScourcerState = ScourcerState.NotAvailable;
                    ScData.DataIsAvailable = false;
                    ScData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return ScData;
                }

            }
            
            
            /// <summary>
            /// Collects every key of section "SID" that contains "SID_" as a request/response pair,
            /// and separately parses the oil level trend from the positive response to request "21
            /// 0F".
            /// </summary>
            private KWP_DIWA5_ECUSIDDataField ReadSIDData()
            {
                try
                {
                    KWP_DIWA5_ECUSIDDataField ret = new KWP_DIWA5_ECUSIDDataField();
                    List<IniItem> SIDPackage = objIniFileAccess.GetAllValues("SID");
                    // "???" is a sentinel meaning no positive "21 0F" response has been found yet.
                    string strOelstandHexFull = "???";
                    if (SIDPackage != null)
                    {
                        //--- Copies Data from INI-file ---
                        foreach (IniItem Value in SIDPackage)
                        {
                            //--- create LID-List Parameter ---
                            if (Value.Key.IndexOf("SID_") >= 0)
                            {
                                LID_SID_DataValue LIDValue = new LID_SID_DataValue();

                                // The key is turned into a request string; for example "SID_21_0F"
                                // becomes " 21_0F", then " 21 0F", then "21 0F" after Trim.
                                string strKey = Value.Key;
                                // Rename Key

                                strKey = strKey.Replace("SID_", " ");
                                strKey = strKey.Replace("_", " ");
                                strKey = strKey.Trim();
                                LIDValue.Request = strKey.Trim();
                                LIDValue.Response = Value.Value.Trim();

                                // The response type is classified from the response text and the
                                // request; only a PositiveResponse for "21 0F" feeds the oil level
                                // parse below.
                                LIDValue.ResponseTyp = CheckKWPResponseTyp(LIDValue.Response, LIDValue.Request);
                                ret.SIDValues.Add(LIDValue);

                                // If several keys map to "21 0F", the last positive one read is
                                // kept.
                                if (LIDValue.Request == "21 0F" && LIDValue.ResponseTyp == ResponseTyp.PositiveResponse)
                                    strOelstandHexFull = LIDValue.Response;

                            }

                        }
                    }

                    //REQUEST oder Response wurde nicht gefunden
                    if (strOelstandHexFull == "???")
                    {
                        // Same hardware rule as the scourcer block: on E300_1 a missing oil level
                        // response counts as expected but invalid, elsewhere as not available but
                        // valid.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            ret.OelLevelTrend.DataIsValid = false;
                            ret.OelLevelTrend.DataIsAvailable = true;
                        }
                        else
                        {
                            ret.OelLevelTrend.DataIsValid = true;
                            ret.OelLevelTrend.DataIsAvailable = false;

                        }
                    }


                    //--- Parse Values ---
                    if (strOelstandHexFull != "???")
                    {
                        try
                        {
                            string[] sV = new string[strOelstandHexFull.Split(' ').Length];
                            sV = strOelstandHexFull.Split(' ');

                            // Response tokens are split on single spaces. Token 0 is the request
                            // and token 1 the response marker, tokens 2 to 101 form Fifo100, 102
                            // and 103 the lower and upper levels, 104 to 123 Fifo20 and 124 the
                            // last value. With fewer tokens the oil level flags are left
                            // untouched.
                            if (sV != null && sV.Length >= 123 + 1)
                            {
                                //---First 100 ---Values Position 0 is Request 1 is Response ---
                                ret.OelLevelTrend.Fifo100 = new int[100];
                                for (int i = 0; i < 100; i++)
                                {
                                    // Each token is converted big-endian; i = 0 reads token 2 and
                                    // i = 99 reads token 101.
                                    ret.OelLevelTrend.Fifo100[i] = Converter.strHex2Int32(sV[i + 2], Endian.big);
                                }

                                //--- Last20 read ---
                                ret.OelLevelTrend.Fifo20 = new int[20];
                                for (int i = 0; i < 20; i++)
                                {
                                    // Skips the two level tokens at 102 and 103: i = 0 reads token
                                    // 104 and i = 19 reads token 123.
                                    ret.OelLevelTrend.Fifo20[i] = Converter.strHex2Int32(sV[i + 100 + 4], Endian.big);
                                }

                                //--- Last Value ---
                                ret.OelLevelTrend.LastValue = Converter.strHex2Int32(sV[124], Endian.big);

                                //--- Lower Level ---
                                ret.OelLevelTrend.LowerLevel = Converter.strHex2Int32(sV[102], Endian.big);

                                //--- Upper Level ---
                                ret.OelLevelTrend.UpperLevel = Converter.strHex2Int32(sV[103], Endian.big);

                                ret.OelLevelTrend.DataIsValid = true;
                                ret.OelLevelTrend.DataIsAvailable = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A token that fails to convert marks the trend as present but
                            // invalid; the SID list built above is still returned.
                            objLogger.Log(ex);
                            ret.OelLevelTrend.DataIsValid = false;
                            ret.OelLevelTrend.DataIsAvailable = true;
                        }
                    }

                    //--- Setzt Core Value ---
                    ret.DataIsValid = true;
                    // The SID result as a whole is valid even when the oil level trend is not,
                    // because the request/response list is read independently of it.
                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUSIDDataField ret2 = new KWP_DIWA5_ECUSIDDataField();
                    ret2.DataIsValid = false;
                    ret2.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return ret2;
                }
            }
            
            /// <summary>
            /// Reads the data set block "DataBlock2" and derives three text fields from it. This
            /// method has no catch of its own, so an exception from ParseIntelHexString reaches the
            /// caller; the three text helpers catch theirs and return "".
            /// </summary>
            private KWP_DIWA5_ECUDataSetDataField ReadDataSetData()
            {
                KWP_DIWA5_ECUDataSetDataField ret = new KWP_DIWA5_ECUDataSetDataField();

                //--- Parese Data from INI-File ---
                string HexValue = ParseIntelHexString("DataBlock2");
                
                HexValue = HexValue.Trim();
                // An empty block leaves the info strings unset and flags the result invalid with
                // ECUFileDataEmpty.
                if (HexValue != "")
                {
                    ret.IntelHex = HexValue;
                    ret.DataSetInfo = GetDataSetInfo(HexValue);
                    ret.DatasetEngineInfo = GetDataSetEngineInfo(HexValue);
                    ret.DatasetVehicleInfo = GetDataSetVehicleInfo(HexValue);
                    ret.DataIsValid = true;
                }
                else
                {
                    ret.IntelHex = "";
                    ret.DataIsValid = false;
                    ret.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }

                return ret;
            }

            /// <summary>
            /// Extracts 32 values of type UC from the hex string through ECUData.GetValues and
            /// turns each space-separated token into one character. Tokens are parsed as decimal
            /// numbers, so "72 105" gives "Hi". Trim removes padding characters at either end.
            /// </summary>
            private string GetDataSetInfo(string IntelHexString)
            {
                
                try
                {
                    string strInfo = "";
                    ECUValue DataResult = ECUData.GetValues(4218406, 4218368, 32, VALLAREX.DiagnosticLayer.Defines.CVariables.UC, IntelHexString);
                    string[] sDataH = DataResult.DataString.Trim().Split(' ');
                    foreach (string sHex in sDataH)
                    {
                        strInfo = strInfo + (char)int.Parse(sHex);
                    }
                    strInfo = strInfo.Trim();
                    return strInfo;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }
            /// <summary>
            /// Same extraction as GetDataSetInfo; only the first GetValues argument differs, the
            /// other arguments are identical.
            /// </summary>
            private string GetDataSetEngineInfo(string IntelHexString)
            {
                
                try
                {
                    string strInfo = "";
                    ECUValue DataResult = ECUData.GetValues(4218502, 4218368, 32, VALLAREX.DiagnosticLayer.Defines.CVariables.UC, IntelHexString);
                    string[] sDataH = DataResult.DataString.Trim().Split(' ');
                    foreach (string sHex in sDataH)
                    {
                        strInfo = strInfo + (char)int.Parse(sHex);
                    }
                    strInfo = strInfo.Trim();
                    return strInfo;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }
            /// <summary>
            /// Same extraction as GetDataSetInfo with a third first argument for GetValues.
            /// </summary>
            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                
                try
                {
                    string strInfo = "";
                    ECUValue DataResult = ECUData.GetValues(4218470, 4218368, 32, VALLAREX.DiagnosticLayer.Defines.CVariables.UC, IntelHexString);
                    string[] sDataH = DataResult.DataString.Trim().Split(' ');
                    foreach (string sHex in sDataH)
                    {
                        strInfo = strInfo + (char)int.Parse(sHex);
                    }
                    strInfo = strInfo.Trim();
                    return strInfo;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }


            /// <summary>
            /// Read the SmartBox Version Info
            /// </summary>
            private SmartBoxInfo ReadSmartBoxInfo()
            {
                try
                {
                    // DataIsValid is set only when the "SmartBoxInfo" section exists; without it
                    // the default object is returned.
                    SmartBoxInfo outputData = new SmartBoxInfo();
                    //--- Parese Data from INI-File ---
                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        // These two values are assigned even when missing, so they may hold
                        // Constants.strNotAvailable, while the fields below keep their defaults
                        // when the key is missing.
                        outputData.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, mReplaceList);
                        outputData.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, mReplaceList);
                        string strTmp = "";
                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
                        // A non-numeric value makes Convert.ToInt32 throw; the catch then returns
                        // a new empty SmartBoxInfo and every field already read is dropped.
                        if (strTmp != Constants.strNotAvailable) outputData.Version = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.Axle = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.DynamicTyreRadius = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.IMEI = strTmp;

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.Mileage = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.Platform = strTmp;

                        // Key "Ident00" is stored as PhoneIdent without conversion.
                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Ident00", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.PhoneIdent = strTmp;

                        outputData.DataIsValid = true;
                    }

                    return outputData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new SmartBoxInfo();
                }

            }

            /// <summary>
            /// Read User Entries
            /// </summary>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation outputData = new UploadInfromation();
                    // Both entries are kept as strings, so no conversion can fail here;
                    // DataIsValid marks only that the section exists.
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {

                        string strTmp = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.UserInformation = strTmp;
                        strTmp = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.MileageDashBoard = strTmp;

                        outputData.DataIsValid = true;
                    }

                    return outputData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new UploadInfromation();
                }

            }

            private ECUFileDeltaInfo ReadDeltaInfo()
            {

                try
                {
                    ECUFileDeltaInfo outputData = new ECUFileDeltaInfo();
                    //--- Parese Data from INI-File ---
                    if (objIniFileAccess.CheckSection("DeltaInfo"))
                    {
                        // VIN is stored even when missing, so it may hold
                        // Constants.strNotAvailable; numeric keys below keep their defaults when
                        // missing.
                        outputData.VIN = objIniFileAccess.GetValue("DeltaInfo", "VIN", Constants.strNotAvailable, mReplaceList);


                        string strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalMileage", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.TotalMileage = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalOperatingHours", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.TotalOperatingHours = Convert.ToInt32(strTmp);


                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerNew", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.FilenameNewFile = strTmp;

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerOld", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.FilenameOldFile = strTmp;

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.TotalMilageCAN = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "DeltaMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable) outputData.DeltaMilageCAN = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "LastAdaptionState", Constants.strNotAvailable, mReplaceList);
                        // The number is cast to DIWAAdaptionStatus without a range check, so a
                        // value with no named member is kept as an unnamed enum value.
                        if (strTmp != Constants.strNotAvailable) outputData.LastAdaptionState = (DIWAAdaptionStatus)Convert.ToInt32(strTmp);

                        // Read uploadtime/date, transformt it to single value
                        string LastUploadCorrectTimeTmp = objIniFileAccess.GetValue("DeltaInfo", "LastUploadTime", Constants.strNotAvailable, mReplaceList);
                        // A date is accepted as year-month-day when it contains '-' or
                        // day.month.year when it contains '.', and the time as hour:minute:second;
                        // error and not-available sentinels skip the conversion and leave
                        // LastUploadDate at its default.
                        string LastUploadCorrectDateTmp = objIniFileAccess.GetValue("DeltaInfo", "LastUploadDate", Constants.strNotAvailable, mReplaceList);
                        if (LastUploadCorrectDateTmp != Constants.strError &&
                            LastUploadCorrectDateTmp != Constants.strNotAvailable &&
                            LastUploadCorrectTimeTmp != Constants.strError &&
                            LastUploadCorrectTimeTmp != Constants.strNotAvailable &&
                            (LastUploadCorrectDateTmp.Contains('-') || LastUploadCorrectDateTmp.Contains('.')) &&
                            LastUploadCorrectTimeTmp.Contains(':'))
                        {
                            try
                            {
                                int iLastUploadYear;
                                int iLastUploadMonth;
                                int iLastUploadDay;
                                // When a date contains both '-' and '.', the '-' layout wins.
                                if (LastUploadCorrectDateTmp.Contains('-'))
                                {
                                    iLastUploadYear = Convert.ToInt32(LastUploadCorrectDateTmp.Split('-')[0]);
                                    iLastUploadMonth = Convert.ToInt32(LastUploadCorrectDateTmp.Split('-')[1]);
                                    iLastUploadDay = Convert.ToInt32(LastUploadCorrectDateTmp.Split('-')[2]);
                                }
                                else
                                {
                                    iLastUploadDay = Convert.ToInt32(LastUploadCorrectDateTmp.Split('.')[0]);
                                    iLastUploadMonth = Convert.ToInt32(LastUploadCorrectDateTmp.Split('.')[1]);
                                    iLastUploadYear = Convert.ToInt32(LastUploadCorrectDateTmp.Split('.')[2]);
                                }
                                int iLastUploadTimeHour = Convert.ToInt32(LastUploadCorrectTimeTmp.Split(':')[0]);
                                int iLastUploadTimeMinute = Convert.ToInt32(LastUploadCorrectTimeTmp.Split(':')[1]);
                                int iLastUploadTimeSecond = Convert.ToInt32(LastUploadCorrectTimeTmp.Split(':')[2]);
                                // Years below 2000 get 2000 added, so two-digit years are read as
                                // years in the 2000s.
                                if (iLastUploadYear < 2000)
                                    iLastUploadYear += 2000;
                                // Out-of-range parts give DateTime(0), zero ticks. The check still
                                // allows values such as day 31 in a 30-day month or hour 24, which
                                // make the DateTime constructor throw and end in the catch with
                                // the same zero value.
                                if (iLastUploadYear > 0 && 0 < iLastUploadMonth && iLastUploadMonth < 13 && 0 < iLastUploadDay && iLastUploadDay < 32 &&
                                    -1 < iLastUploadTimeHour && iLastUploadTimeHour < 25 && -1 < iLastUploadTimeMinute && iLastUploadTimeMinute < 61 && -1 < iLastUploadTimeSecond && iLastUploadTimeSecond < 61)
                                    outputData.LastUploadDate = new System.DateTime(iLastUploadYear, iLastUploadMonth, iLastUploadDay, iLastUploadTimeHour, iLastUploadTimeMinute, iLastUploadTimeSecond);
                                else
                                    outputData.LastUploadDate = new System.DateTime(0);
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                                outputData.LastUploadDate = new System.DateTime(0);
                            }
                        }

                        //older delta file for combined files
                        string UploadCorrectTimeTmpOldFile = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadTime", Constants.strNotAvailable, mReplaceList);
                        // Same date and time parsing as for LastUploadDate, applied to the older
                        // delta partner's upload time; a change to the accepted formats has to be
                        // made in both blocks.
                        string UploadCorrectDateTmpOldFile = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadDate", Constants.strNotAvailable, mReplaceList);
                        if (UploadCorrectDateTmpOldFile != Constants.strError &&
                            UploadCorrectDateTmpOldFile != Constants.strNotAvailable &&
                            UploadCorrectTimeTmpOldFile != Constants.strError &&
                            UploadCorrectTimeTmpOldFile != Constants.strNotAvailable &&
                            (UploadCorrectDateTmpOldFile.Contains('-') || UploadCorrectDateTmpOldFile.Contains('.')) &&
                            UploadCorrectTimeTmpOldFile.Contains(':'))
                        {
                            try
                            {
                                int iUploadYearOldFile;
                                int iUploadMonthOldFile;
                                int iUploadDayOldFile;
                                if (UploadCorrectDateTmpOldFile.Contains('-'))
                                {
                                    iUploadYearOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('-')[0]);
                                    iUploadMonthOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('-')[1]);
                                    iUploadDayOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('-')[2]);
                                }
                                else
                                {
                                    iUploadDayOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('.')[0]);
                                    iUploadMonthOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('.')[1]);
                                    iUploadYearOldFile = Convert.ToInt32(UploadCorrectDateTmpOldFile.Split('.')[2]);
                                }
                                int iUploadTimeHourOldFile = Convert.ToInt32(UploadCorrectTimeTmpOldFile.Split(':')[0]);
                                int iUploadTimeMinuteOldFile = Convert.ToInt32(UploadCorrectTimeTmpOldFile.Split(':')[1]);
                                int iUploadTimeSecondOldFile = Convert.ToInt32(UploadCorrectTimeTmpOldFile.Split(':')[2]);
                                if (iUploadYearOldFile < 2000)
                                    iUploadYearOldFile += 2000;
                                if (iUploadYearOldFile > 0 && 0 < iUploadMonthOldFile && iUploadMonthOldFile < 13 && 0 < iUploadDayOldFile && iUploadDayOldFile < 32 &&
                                    -1 < iUploadTimeHourOldFile && iUploadTimeHourOldFile < 25 && -1 < iUploadTimeMinuteOldFile && iUploadTimeMinuteOldFile < 61 && -1 < iUploadTimeSecondOldFile && iUploadTimeSecondOldFile < 61)
                                    outputData.UploadDateOldFile = new System.DateTime(iUploadYearOldFile, iUploadMonthOldFile, iUploadDayOldFile, iUploadTimeHourOldFile, iUploadTimeMinuteOldFile, iUploadTimeSecondOldFile);
                                else
                                    outputData.UploadDateOldFile = new System.DateTime(0);
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                                outputData.UploadDateOldFile = new System.DateTime(0);
                            }
                        }

                        // The section counts as valid even when one of the upload dates fell back
                        // to zero ticks.
                        outputData.DataIsValid = true;
                        return outputData;
                    }

                    // Without a "DeltaInfo" section a default object is returned, with DataIsValid
                    // left at its default.
                    return new ECUFileDeltaInfo();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new ECUFileDeltaInfo();
                }

            }
            /// <summary>
            /// Prefers RMC over GGA data. When RMC1 exists and COUNT is set, the RMC entry named by
            /// COUNT is used, for example COUNT "3" reads key "RMC3", falling back to RMC1 if that
            /// key is missing. GGA1 is used only when RMC1 is missing, and an empty GPScoordinates
            /// is returned when neither exists.
            /// </summary>
            private GPScoordinates ReadGPSData()
            {
                try
                {
                    string resultGGA = objIniFileAccess.GetValue("GPS", "GGA1", "???", this.mReplaceList);
                    string resultRMC = objIniFileAccess.GetValue("GPS", "RMC1", "???", this.mReplaceList);

                    if (resultRMC != "???")
                    {
                        //count RMC Data
                        string strTmp = objIniFileAccess.GetValue("GPS", "COUNT", "???", this.mReplaceList);
                        if (strTmp != "???")
                        {
                            string resultRMCCount = objIniFileAccess.GetValue("GPS", "RMC" + strTmp, "???", this.mReplaceList);
                            if (resultRMCCount != "???")
                            {
                                return Converter.strRMC2GPS(resultRMCCount);
                            }
                            else
                            {
                                return Converter.strRMC2GPS(resultRMC);
                            }
                        }
                        else
                        {
                            return Converter.strRMC2GPS(resultRMC);
                        }


                    }
                    if (resultGGA != "???")
                    {
                        return Converter.strGGA2GPS(resultGGA);
                    }


                    return new GPScoordinates();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new GPScoordinates();
                }


            }

            /// <summary>
            /// Reads two bytes from the first four hex characters and returns their product, e.g.
            /// "0A03" gives 10 * 3 = 30. HexTable holds only uppercase digits, so input must be
            /// uppercase hex; any other character yields IndexOf -1 in the sum.
            /// </summary>
            private int GetNextArraySize(string Hex)
            {
                string HexTable = @"0123456789ABCDEF";

                int x1 = HexTable.IndexOf(Hex.Substring(0, 1)) * 16 + HexTable.IndexOf(Hex.Substring(1, 1));
                int y1 = HexTable.IndexOf(Hex.Substring(2, 1)) * 16 + HexTable.IndexOf(Hex.Substring(3, 1));
                int size = x1 * y1;
                return size;
            }
            /// <summary>
            /// Returns an array with ID, XNum and YNum in slots 0 to 2 followed by the list items;
            /// for ID 1, XNum 2, YNum 1 and list {7, 8} the result is [1, 2, 1, 7, 8]. Each list
            /// item must be a boxed int, or the cast throws.
            /// </summary>
            private int[] GetNewIntArray(int ID, ArrayList list, int XNum, int YNum)
            {

                int[] ArrayData = new int[list.Count + 3];
                for (int i = 3; i <= list.Count + 2; i++)
                {
                    ArrayData[i] = (int)list[i - 3];
                }
                ArrayData[0] = ID;
                ArrayData[1] = XNum;
                ArrayData[2] = YNum;

                return ArrayData;

            }
            /// <summary>
            /// Same two-byte parse as GetNextArraySize; returns only the first byte, e.g. 10 for
            /// "0A03".
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string HexTable = @"0123456789ABCDEF";

                int x1 = HexTable.IndexOf(Hex.Substring(0, 1)) * 16 + HexTable.IndexOf(Hex.Substring(1, 1));
                int y1 = HexTable.IndexOf(Hex.Substring(2, 1)) * 16 + HexTable.IndexOf(Hex.Substring(3, 1));

                return x1;
            }
            /// <summary>
            /// Same two-byte parse as GetNextArraySize; returns only the second byte, e.g. 3 for
            /// "0A03".
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string HexTable = @"0123456789ABCDEF";

                int x1 = HexTable.IndexOf(Hex.Substring(0, 1)) * 16 + HexTable.IndexOf(Hex.Substring(1, 1));
                int y1 = HexTable.IndexOf(Hex.Substring(2, 1)) * 16 + HexTable.IndexOf(Hex.Substring(3, 1));

                return y1;
            }
            /// <summary>
            /// Joins the data of an Intel HEX section stored as keys "00001", "00002" and so on. In
            /// each record characters 7 and 8 hold the record type; only type "00" data records are
            /// kept, with the first 9 characters and the 2-character checksum cut off, so a line of
            /// 11 + 2n characters contributes 2n. Record addresses are ignored and data is joined
            /// in key order.
            /// </summary>
            private string ParseIntelHexString(string DataBlock)
            {
                int i = 1;
                string srData = "";
                string strLine = "";
                System.Text.StringBuilder builder = new StringBuilder();
                do
                {
                    // Reading stops at the first missing or empty key, so a gap in the numbering
                    // ends the block; a missing "00001" gives "". A line starting with ':' but
                    // shorter than 11 characters makes Substring throw to the caller.
                    strLine = objIniFileAccess.GetValue(DataBlock, i.ToString("D5"), "");
                    strLine = strLine.Trim();
                    if (strLine != "")
                    {
                        if (strLine[0] == ':')
                        {
                            srData = strLine.Substring(7, 2);
                            if (srData == "00")
                            {
                                builder.Append(strLine.Substring(9, strLine.Length - (11)));
                            }
                        }
                    }
                    //set pointer to input
                    i = i + 1;
                }
                while (strLine != "");
                return builder.ToString().Trim();
            }

            /// <summary>
            /// Reads the received Information of Scourcer Message.... 
            /// </summary>
            /// 
            private bool ScourcerMessageReceived(string Value)
            {
                // Only the exact text "01" after trimming counts as received; any other value,
                // including "1", counts as not received.
                Value=Value.Trim();
                if (Value == "01") return true;
                else return false;
            }
            
            
            /// <summary>
            /// Calculate the messages
            /// </summary>
            private VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                // Direct only gives OK, both flags give Warning, optional only gives Error, and
                // neither flag gives Warning.
                if (DirectReceived == true && OptionalReceived == false) return SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived & OptionalReceived) return SubClasses.ScourcerMessageState.Warning;
                else if (DirectReceived == false & OptionalReceived) return SubClasses.ScourcerMessageState.Error;
                else return SubClasses.ScourcerMessageState.Warning;
            }
            
            #endregion


        }
    }
}
