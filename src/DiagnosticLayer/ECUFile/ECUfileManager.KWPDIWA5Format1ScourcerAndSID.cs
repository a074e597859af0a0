/*
 * Reads diagnostic sections of an INI-structured ECU file and turns them into typed result objects
 * for the DIWA5 format 1 parser. Binary blocks are stored as numbered Intel HEX lines under a
 * section. ParseIntelHexString joins their data records into one hex string, which
 * ReadScourcerData and ReadDataSetData then slice at fixed character offsets. The other readers
 * take key/value pairs straight from objIniFileAccess and use a sentinel default to tell a missing
 * key from a present one. Each reader except ReadDataSetData logs its exceptions through objLogger
 * and returns a result flagged through DataIsValid, DataIsAvailable or ErrorCode, and mHardwareTyp
 * E300_1 turns missing scourcer or oil level data into an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.VDDFile;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Subclasses

        internal partial class ECUfileParserDIWA5Format1 : BaseClass
        {
            #region Parser

            /// <summary>
            /// Decodes the hex string from section DataBlock10 into a header and a list of
            /// per-message records, and derives one overall ScourcerState from them. There are four
            /// outcomes: empty block, unrecognised header, parsed messages, or exception. Each sets
            /// DataIsAvailable, DataIsValid, CANProtocol and ScourcerState in its own combination,
            /// so callers must read these flags together rather than rely on Messages, which is set
            /// to null for an unrecognised header and after an exception.
            /// </summary>
            private KWP_DIWA5_ECUScourcerDataField ReadScourcerData()
            {
                try
                {
                    KWP_DIWA5_ECUScourcerDataField objScourcerData = new KWP_DIWA5_ECUScourcerDataField();
                    string strHexLine = ParseIntelHexString("DataBlock10");

                    // An empty string means the block is missing or has no data records. E300_1
                    // hardware treats this as an error: available but invalid, with ErrorCode
                    // ECUFileDataEmpty. Any other hardware type reports the block as not used and
                    // still valid.
                    if (strHexLine == "")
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
                            objScourcerData.DataIsAvailable = false;
                            objScourcerData.DataIsValid = true;
                            objScourcerData.CANProtocol = CANProtocol.Unknown;
                            objScourcerData.ScourcerState = ScourcerState.NotUsed;
                        }

                        return objScourcerData;
                    }

                    /// <summary>
                    /// Für die Entscheidung der Ausgabe von DataIsAvailable
                    /// ist entscheidend das MessageData[0-1] korrekt sind und
                    /// zugleich die Anzahl von Messages größer null ist
                    /// </summary>
                    int iProtocol = Converter.strHex2Int32(strHexLine.Substring(00, 4), Endian.little);
                    // Together with the protocol word above, these fields start at characters 4, 8
                    // and 12 and take four characters each, so the header spans characters 0 to 15
                    // and message slots begin at 16.
                    int iSrcDataSet = Converter.strHex2Int32(strHexLine.Substring(04, 4), Endian.little);
                    int iMessageSetID = Converter.strHex2Int32(strHexLine.Substring(08, 4), Endian.little);
                    int iMessageCnt = Converter.strHex2Int32(strHexLine.Substring(12, 4), Endian.little);

                    // Messages are parsed only when the protocol word equals 4711 and the count
                    // lies between 1 and 99. Anything else falls through to the NotUsed result
                    // further down, so a count of 0 or 100 is handled like an unknown protocol.
                    if (iProtocol == 4711 && iMessageCnt > 0 && iMessageCnt < 100)
                    {
                        ScourcerState worstState = ScourcerState.OK;
                        int iBF = -1;

                        /// <summary>
                        /// Es wird nach Kennung "BF" in der Identifikationsscaling Liste
                        /// gesucht, BF bedeutet das Management Steuergerät alle Botschaften
                        /// sendet
                        /// </summary>
                        if (objIdentificationDataScalingList.DataIsValid)
                        {
                            foreach (KWP_IdentDataScalingValue item in objIdentificationDataScalingList.ScalingList)
                            {
                                if (item.Identifier == "BF")
                                {
                                    try
                                    {
                                        iBF = Convert.ToInt32(item.Value);
                                    }
                                    catch (Exception Ex)
                                    {
                                        objLogger.Log(Ex);
                                        iBF = -1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            iBF = -1;
                        }

                        // The loop index is 1-based, and slot i starts at 16 + 16*(i-1): message 1
                        // starts at character 16 and message 3 at 48. Each slot yields 15
                        // characters, which covers the seven 2-character fields read below.
                        for (int i = 1; i <= iMessageCnt; i++)
                        {
                            int notImportantZone = 16;
                            int offset = notImportantZone + (16 * (i - 1));
                            int parsingSize = 16 - 1;
                            /// <summary>
                            /// check out of range
                            /// </summary>
                            if ((offset + parsingSize) > strHexLine.Length)
                            {
                                // Stops at the first slot that would run past the end of the data
                                // instead of throwing, so a count larger than the data leaves
                                // Messages holding only the slots that fit.
                                break;
                            }
                            /// <summary>
                            /// Format: 0E1FF900000001140000FF switch Endian ~ low to high nibble
                            /// </summary>
                            string strHexLineParsing = strHexLine.Substring(offset, parsingSize);
                            ScourcerDataValue objScourcerDataValue = new ScourcerDataValue();

                            // Each field is one byte, two hex characters. IDKey and the source
                            // address bytes go through strHex2Int32 with Endian.little and a third
                            // argument of false. The two received flags go through
                            // ScourcerMessageReceived instead.
                            objScourcerDataValue.IDKey = Converter.strHex2Int32(strHexLineParsing.Substring(00, 2), Endian.little, false);
                            objScourcerDataValue.SrcAdressDataSet = Converter.strHex2Int32(strHexLineParsing.Substring(02, 2), Endian.little, false);
                            objScourcerDataValue.MessageDirectReceived = ScourcerMessageReceived(strHexLineParsing.Substring(04, 2));
                            objScourcerDataValue.SrcAddressId1 = Converter.strHex2Int32(strHexLineParsing.Substring(06, 2), Endian.little, false);
                            objScourcerDataValue.SrcAddressId2 = Converter.strHex2Int32(strHexLineParsing.Substring(08, 2), Endian.little, false);
                            objScourcerDataValue.SrcAddressId3 = Converter.strHex2Int32(strHexLineParsing.Substring(10, 2), Endian.little, false);
                            objScourcerDataValue.MessageOptionalReceived = ScourcerMessageReceived(strHexLineParsing.Substring(12, 2));

                            /// Ermittlung Messagestatus
                            objScourcerDataValue.MessageState = ScourcerMessageState(objScourcerDataValue.MessageDirectReceived, objScourcerDataValue.MessageOptionalReceived);

                            /// Ermittlung Gesamtstatus
                            worstState = WorstScourcerState(worstState, objScourcerDataValue.MessageState);

                            // Each message is added in slot order after its state has been folded
                            // into worstState, so the overall state covers every parsed message.
                            objScourcerData.Messages.Add(objScourcerDataValue);
                        }

                        // no message counted or only Fail are exist
                        if (objScourcerData.Messages != null && objScourcerData.Messages.Count > 0)
                        {
                            // With at least one message parsed, the field is reported as SAE
                            // protocol, available and valid, carrying the worst state seen. Since
                            // the count is at least 1 here, an empty list means the loop broke
                            // before the first slot, which gives valid, not available and
                            // NotAvailable.
                            objScourcerData.CANProtocol = CANProtocol.SAE;
                            objScourcerData.DataIsAvailable = true;
                            objScourcerData.DataIsValid = true;
                            objScourcerData.ScourcerState = worstState;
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

                    // Reached when the header check fails: the block holds data but is not
                    // recognised, so it is reported as valid, not available and NotUsed, with
                    // Messages set to null.
                    objScourcerData.DataIsValid = true;
                    objScourcerData.DataIsAvailable = false;
                    objScourcerData.CANProtocol = CANProtocol.Unknown;
                    objScourcerData.Messages = null;
                    objScourcerData.ScourcerState = ScourcerState.NotUsed;

                    return objScourcerData;
                }
                catch (Exception Ex)
                {
                    // Any exception during parsing is logged and replaced by a fresh result
                    // flagged invalid with ErrorCode ECUFileDataCorrupt. One example is Substring
                    // on a header shorter than 16 characters; another is a failed hex conversion.
                    objLogger.Log(Ex);
                    KWP_DIWA5_ECUScourcerDataField objScFld = new KWP_DIWA5_ECUScourcerDataField();
                    objScFld.DataIsValid = false;
                    objScFld.CANProtocol = CANProtocol.Unknown;
                    objScFld.Messages = null;
                    objScFld.ScourcerState = ScourcerState.NotAvailable;
                    objScFld.DataIsAvailable = false;
                    objScFld.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objScFld;
                }
            }

            /// <summary>
            /// Collects every key of INI section SID that contains "SID_" as a request/response
            /// pair, then decodes the oil level trend from the positive response to request "21 0F"
            /// if there is one. The outer DataIsValid is true whenever no exception escapes,
            /// whatever happens to the trend, whose outcome is flagged separately on OelLevelTrend.
            /// </summary>
            private KWP_DIWA5_ECUSIDDataField ReadSIDData()
            {
                try
                {
                    KWP_DIWA5_ECUSIDDataField objSIDField = new KWP_DIWA5_ECUSIDDataField();
                    
                    List<IniItem> ItemList = objIniFileAccess.GetAllValues("SID");
                    // "???" is the marker for "no usable oil level response found"; it stays in
                    // place when no key qualifies.
                    string strLvl = "???";

                    // A null list skips collection entirely, leaving strLvl at "???" so the trend
                    // takes the not-found branch below.
                    if (ItemList != null)
                        foreach (IniItem item in ItemList)
                        {
                            if (item.Key.IndexOf("SID_") >= 0)
                            {
                                LID_SID_DataValue objSIDValue = new LID_SID_DataValue();

                                // Turns the key into the request text: "SID_21_0F" becomes "
                                // 21_0F", then " 21 0F", then "21 0F" after trimming. The request
                                // is thus the space-separated bytes spelled out in the key name.
                                string strKey = item.Key;
                                strKey = strKey.Replace("SID_", " ");
                                strKey = strKey.Replace("_", " ");
                                strKey = strKey.Trim();

                                objSIDValue.Request = strKey.Trim();
                                objSIDValue.Response = item.Value.Trim();
                                objSIDValue.ResponseTyp = CheckKWPResponseTyp(objSIDValue.Response, objSIDValue.Request);

                                objSIDField.SIDValues.Add(objSIDValue);

                                // Only a response that CheckKWPResponseTyp classifies as
                                // PositiveResponse, for exactly the request "21 0F", feeds the
                                // trend. If several keys match, the last one read overwrites the
                                // earlier ones.
                                if (objSIDValue.Request == "21 0F" && objSIDValue.ResponseTyp == ResponseTyp.PositiveResponse)
                                    strLvl = objSIDValue.Response;
                            }
                        }

                    if (strLvl != "???")
                    {
                        try
                        {
                            // The response is split on spaces into hex byte tokens, each read with
                            // Endian.big. Tokens 0 and 1 are skipped. Tokens 2 to 101 form the
                            // 100-entry FIFO, 102 is the lower level and 103 the upper level.
                            // Tokens 104 to 123 form the 20-entry FIFO, and 124 is the last value.
                            string[] strArray = new string[strLvl.Split(' ').Length];
                            strArray = strLvl.Split(' ');

                            if (strArray != null)
                            {
                                // For shorter responses this method sets neither the arrays nor
                                // the flags of OelLevelTrend.
                                if (strArray.Length >= 124)
                                {
                                    objSIDField.OelLevelTrend.Fifo100 = new int[100];
                                    for (int i = 0; i < 100; i++)
                                    {
                                        // Fifo100[i] comes from token i + 2, so Fifo100[0] is
                                        // token 2 and Fifo100[99] is token 101.
                                        objSIDField.OelLevelTrend.Fifo100[i] = Converter.strHex2Int32(strArray[i + 2], Endian.big);
                                    }

                                    objSIDField.OelLevelTrend.Fifo20 = new int[20];
                                    for (int i = 0; i < 20; i++)
                                    {
                                        // Fifo20[i] comes from token i + 104, so Fifo20[0] is
                                        // token 104 and Fifo20[19] is token 123.
                                        objSIDField.OelLevelTrend.Fifo20[i] = Converter.strHex2Int32(strArray[i + 104], Endian.big);
                                    }

                                    objSIDField.OelLevelTrend.LastValue = Converter.strHex2Int32(strArray[124], Endian.big);

                                    objSIDField.OelLevelTrend.LowerLevel = Converter.strHex2Int32(strArray[102], Endian.big);
                                    objSIDField.OelLevelTrend.UpperLevel = Converter.strHex2Int32(strArray[103], Endian.big);

                                    objSIDField.OelLevelTrend.DataIsValid = true;
                                    objSIDField.OelLevelTrend.DataIsAvailable = true;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            // A failure on any token is logged and reported as available but
                            // invalid. Arrays already assigned keep the entries filled before the
                            // failure.
                            objLogger.Log(Ex);
                            objSIDField.OelLevelTrend.DataIsValid = false;
                            objSIDField.OelLevelTrend.DataIsAvailable = true;
                        }
                    }
                    else
                    {
                        // Without a usable "21 0F" response, E300_1 hardware reports the trend as
                        // available but invalid, while other hardware reports it as valid but not
                        // available.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            objSIDField.OelLevelTrend.DataIsValid = false;
                            objSIDField.OelLevelTrend.DataIsAvailable = true;
                        }
                        else
                        {
                            objSIDField.OelLevelTrend.DataIsValid = true;
                            objSIDField.OelLevelTrend.DataIsAvailable = false;
                        }
                    }

                    objSIDField.DataIsValid = true;
                    return objSIDField;
                }
                catch (Exception Ex)
                {
                    // Exceptions outside the trend block, such as from reading the section or from
                    // CheckKWPResponseTyp, discard the pairs collected so far and return a fresh
                    // field flagged invalid with ErrorCode ECUFileDataCorrupt.
                    objLogger.Log(Ex);
                    KWP_DIWA5_ECUSIDDataField objSIDField = new KWP_DIWA5_ECUSIDDataField();
                    objSIDField.DataIsValid = false;
                    objSIDField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objSIDField;
                }
            }

            /// <summary>
            /// Reads section DataBlock2 as joined Intel HEX data. A non-empty result is stored and
            /// three text descriptions are extracted from it; an empty one gives an invalid field
            /// with ErrorCode ECUFileDataEmpty. Each description helper returns "" on its own
            /// failure, so DataIsValid stays true even if all three fail.
            /// </summary>
            private KWP_DIWA5_ECUDataSetDataField ReadDataSetData()
            {   
                KWP_DIWA5_ECUDataSetDataField objDataSetField = new KWP_DIWA5_ECUDataSetDataField();
                string strIntelHex = ParseIntelHexString("DataBlock2");

                /// <summary>
                /// Check for ElektronikDaten, if available
                /// </summary>
                strIntelHex = strIntelHex.Trim();
                if (strIntelHex != "")
                {
                    objDataSetField.IntelHex = strIntelHex;
                    objDataSetField.DataIsValid = true;
                    objDataSetField.DataSetInfo = GetDataSetInfo(strIntelHex);
                    objDataSetField.DatasetEngineInfo = GetDataSetEngineInfo(strIntelHex);
                    objDataSetField.DatasetVehicleInfo = GetDataSetVehicleInfo(strIntelHex);
                }
                else
                {
                    objDataSetField.IntelHex = "";
                    objDataSetField.DataIsValid = false;
                    objDataSetField.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }

                return objDataSetField;
            }

            /// <summary>
            /// Extracts a text description from the data-set hex by calling ECUData.GetValues with
            /// fixed numeric arguments and the CVariables.UC type. The returned DataString is read
            /// as space-separated decimal character codes, so "72 65 32" becomes "HA " and then
            /// "HA" after trimming. Any failure is logged and yields "".
            /// </summary>
            private string GetDataSetInfo(string IntelHexString)
            {
                try
                {
                    string strDisplayValue = "";
                    ECUValue ecuValue = ECUData.GetValues(4218406, 4218368, 32, CVariables.UC, IntelHexString);
                    // An empty DataString splits into one empty token, which int.Parse rejects, so
                    // that case also ends in the catch and returns "".
                    string[] dataInfo = ecuValue.DataString.Trim().Split(' ');

                    foreach (string item in dataInfo)
                    {
                        strDisplayValue += (char)int.Parse(item);
                    }

                    strDisplayValue = strDisplayValue.Trim();

                    return strDisplayValue;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return "";
                }
            }

            /// <summary>
            /// Same decoding as GetDataSetInfo, differing only in the first argument passed to
            /// ECUData.GetValues.
            /// </summary>
            private string GetDataSetEngineInfo(string IntelHexString)
            {
                try
                {
                    string strDisplayValue = "";
                    ECUValue ecuValue = ECUData.GetValues(4218502, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] dataInfo = ecuValue.DataString.Trim().Split(' ');

                    foreach (string item in dataInfo)
                    {
                        strDisplayValue += (char)int.Parse(item);
                    }

                    strDisplayValue = strDisplayValue.Trim();

                    return strDisplayValue;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return "";
                }
            }

            /// <summary>
            /// Third variant of the same decoding, again differing only in the first
            /// ECUData.GetValues argument.
            /// </summary>
            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                try
                {
                    string strDisplayValue = "";
                    ECUValue ecuValue = ECUData.GetValues(4218470, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] dataInfo = ecuValue.DataString.Trim().Split(' ');

                    foreach (string item in dataInfo)
                    {
                        strDisplayValue += (char)int.Parse(item);
                    }

                    strDisplayValue = strDisplayValue.Trim();

                    return strDisplayValue;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return "";
                }
            }

            /// <summary>
            /// Reads the optional SmartBoxInfo section. Every key falls back to
            /// Constants.strNotAvailable, and each property after VIN is assigned only when its
            /// value differs from that fallback. VehicleName and VIN take whatever comes back,
            /// including the fallback. Version, iAxle, rDyn and Mileage go through Convert.ToInt32,
            /// so non-numeric text throws and the catch returns a fresh SmartBoxInfo, dropping
            /// values already read. DataIsValid is set only when the section exists and every read
            /// succeeds.
            /// </summary>
            private SmartBoxInfo ReadSmartBoxInfo()
            {
                try
                {
                    SmartBoxInfo objSmartBoxInfo = new SmartBoxInfo();
                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        objSmartBoxInfo.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, mReplaceList);
                        objSmartBoxInfo.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, mReplaceList);

                        string strTmp = "";
                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.Version = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.Axle = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.DynamicTyreRadius = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.IMEI = strTmp;

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.Mileage = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.Platform = strTmp;

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Ident00", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objSmartBoxInfo.PhoneIdent = strTmp;

                        objSmartBoxInfo.DataIsValid = true;
                    }
                    return objSmartBoxInfo;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return new SmartBoxInfo();
                }
            }

            /// <summary>
            /// Reads the optional DeltaInfo section in the same fallback style as ReadSmartBoxInfo.
            /// Integer keys throw on non-numeric text, which leads to the outer catch and a fresh
            /// ECUFileDeltaInfo. Two date/time pairs are then assembled the same way, and their
            /// parse errors are caught locally so they never discard the other fields.
            /// </summary>
            private ECUFileDeltaInfo ReadDeltaInfo()
            {
                try
                {
                    ECUFileDeltaInfo objDeltaFileInfo = new ECUFileDeltaInfo();
                    if (objIniFileAccess.CheckSection("DeltaInfo"))
                    {
                        objDeltaFileInfo.VIN = objIniFileAccess.GetValue("DeltaInfo", "VIN", Constants.strNotAvailable, mReplaceList);

                        string strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalMileage", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.TotalMileage = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalOperatingHours", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.TotalOperatingHours = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerNew", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.FilenameNewFile = strTmp;

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerOld", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.FilenameOldFile = strTmp;

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "TotalMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.TotalMilageCAN = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "DeltaMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.DeltaMilageCAN = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("DeltaInfo", "LastAdaptionState", Constants.strNotAvailable, mReplaceList);
                        // The integer is cast straight to DIWAAdaptionStatus, so any number is
                        // accepted whether or not the enum names it.
                        if (strTmp != Constants.strNotAvailable)
                            objDeltaFileInfo.LastAdaptionState = (DIWAAdaptionStatus)Convert.ToInt32(strTmp);

                        // parsing LastUploadDate & LastUploadTime
                        string strLastUploadTime = objIniFileAccess.GetValue("DeltaInfo", "LastUploadTime", Constants.strNotAvailable, mReplaceList);
                        string strLastUploadDate = objIniFileAccess.GetValue("DeltaInfo", "LastUploadDate", Constants.strNotAvailable, mReplaceList);

                        // A timestamp is only attempted when neither string equals the error or
                        // not-available constant, the date contains '-' or '.', and the time
                        // contains ':'. Otherwise this method does not assign LastUploadDate.
                        if ((strLastUploadDate != Constants.strError) && (strLastUploadDate != Constants.strNotAvailable) &&
                            (strLastUploadTime != Constants.strError) && (strLastUploadTime != Constants.strNotAvailable) &&
                            (strLastUploadDate.Contains('-') || strLastUploadDate.Contains('.')) && strLastUploadTime.Contains(':'))
                        {
                            try
                            {
                                int iDate, iMonth, iYear;

                                // create Date from String
                                if (strLastUploadDate.Contains('-'))
                                {
                                    // A '-' date is read as year-month-day, and a '.' date below
                                    // as day.month.year. When a string contains both separators,
                                    // '-' wins.
                                    iYear = Convert.ToInt32(strLastUploadDate.Split('-')[0]);
                                    iMonth = Convert.ToInt32(strLastUploadDate.Split('-')[1]);
                                    iDate = Convert.ToInt32(strLastUploadDate.Split('-')[2]);
                                }
                                else
                                {
                                    iDate = Convert.ToInt32(strLastUploadDate.Split('.')[0]); // !!! ACHTUNG DEUTSCHES DATUM 
                                    iMonth = Convert.ToInt32(strLastUploadDate.Split('.')[1]);
                                    iYear = Convert.ToInt32(strLastUploadDate.Split('.')[2]);
                                }
                                // Parts after the third in either string are ignored. Fewer than
                                // three parts throw IndexOutOfRangeException, which the local
                                // catch turns into DateTime(0).
                                int iHour = Convert.ToInt32(strLastUploadTime.Split(':')[0]);
                                int iMinute = Convert.ToInt32(strLastUploadTime.Split(':')[1]);
                                int iSecond = Convert.ToInt32(strLastUploadTime.Split(':')[2]);


                                // 2000 is added to any year below 2000, so a two-digit year is
                                // read as 20xx; a four-digit year below 2000 is shifted as well.
                                if ((iYear < 2000))
                                {
                                    iYear += 2000;
                                }
                                // Values outside these bounds give DateTime(0). Values inside them
                                // can still be rejected by the DateTime constructor, for example
                                // day 31 in a 30-day month, and that exception also ends in
                                // DateTime(0) through the catch.
                                if (iYear > 0 && 0 < iMonth && iMonth < 13 && 0 < iDate && iDate < 32 && -1 < iHour && iHour < 25 &&
                                    -1 < iMinute && iMinute < 61 && -1 < iSecond && iSecond < 61)
                                {
                                    objDeltaFileInfo.LastUploadDate = new DateTime(iYear, iMonth, iDate, iHour, iMinute, iSecond);
                                }
                                else
                                {
                                    objDeltaFileInfo.LastUploadDate = new DateTime(0);
                                }

                            }
                            catch (Exception Ex)
                            {
                                objLogger.Log(Ex);
                                // DateTime(0) is the marker for an unreadable timestamp, used both
                                // by the range check above and by this catch.
                                objDeltaFileInfo.LastUploadDate = new DateTime(0);
                            }

                        }


                        // parsing OldDeltaPartnerUploadDateTime
                        string strOldDeltaPartnerUploadTime = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadTime", Constants.strNotAvailable, mReplaceList);
                        string strOldDeltaPartnerUploadDate = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadDate", Constants.strNotAvailable, mReplaceList);

                        // Applies the same precondition, part order, year shift and DateTime(0)
                        // fallback as for LastUploadDate to the OldDeltaPartnerUpload keys,
                        // storing the result in UploadDateOldFile.
                        if ((strOldDeltaPartnerUploadDate != Constants.strError) && (strOldDeltaPartnerUploadDate != Constants.strNotAvailable) &&
                            (strOldDeltaPartnerUploadTime != Constants.strError) && (strOldDeltaPartnerUploadTime != Constants.strNotAvailable) &&
                            (strOldDeltaPartnerUploadDate.Contains('-') || strOldDeltaPartnerUploadDate.Contains('.')) && strOldDeltaPartnerUploadTime.Contains(':'))
                        {
                            try
                            {
                                int iDate, iMonth, iYear;

                                // create Date from String
                                if (strOldDeltaPartnerUploadDate.Contains('-'))
                                {
                                    iYear = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('-')[0]);
                                    iMonth = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('-')[1]);
                                    iDate = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('-')[2]);
                                }
                                else
                                {
                                    iDate = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('.')[0]); // !!! ACHTUNG DEUTSCHES DATUM 
                                    iMonth = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('.')[1]);
                                    iYear = Convert.ToInt32(strOldDeltaPartnerUploadDate.Split('.')[2]);
                                }
                                int iHour = Convert.ToInt32(strOldDeltaPartnerUploadTime.Split(':')[0]);
                                int iMinute = Convert.ToInt32(strOldDeltaPartnerUploadTime.Split(':')[1]);
                                int iSecond = Convert.ToInt32(strOldDeltaPartnerUploadTime.Split(':')[2]);


                                if ((iYear < 2000))
                                {
                                    iYear += 2000;
                                }
                                if (iYear > 0 && 0 < iMonth && iMonth < 13 && 0 < iDate && iDate < 32 && -1 < iHour && iHour < 25 &&
                                    -1 < iMinute && iMinute < 61 && -1 < iSecond && iSecond < 61)
                                {
                                    objDeltaFileInfo.UploadDateOldFile = new DateTime(iYear, iMonth, iDate, iHour, iMinute, iSecond);
                                }
                                else
                                {
                                    objDeltaFileInfo.UploadDateOldFile = new DateTime(0);
                                }

                            }
                            catch (Exception Ex)
                            {
                                objLogger.Log(Ex);
                                objDeltaFileInfo.UploadDateOldFile = new DateTime(0);
                            }

                        }

                        // Set after both timestamp blocks, because their failures are handled
                        // locally; an earlier integer conversion failure skips this line through
                        // the outer catch.
                        objDeltaFileInfo.DataIsValid = true;
                        return objDeltaFileInfo;
                    }
                    // A missing DeltaInfo section returns a fresh object without setting
                    // DataIsValid.
                    return new ECUFileDeltaInfo();
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return new ECUFileDeltaInfo();
                }
            }

            /// <summary>
            /// Prefers RMC sentences over GGA. If key RMC1 exists, the key formed from RMC plus the
            /// COUNT value is tried first, falling back to RMC1 when COUNT or that key is missing.
            /// GGA1 is used only when RMC1 is absent. With neither, or on any exception from the
            /// converters, an empty GPScoordinates is returned, and "???" marks a missing key.
            /// </summary>
            private GPScoordinates ReadGPSData()
            {
                try
                {
                    string strGGA = objIniFileAccess.GetValue("GPS", "GGA1", "???", mReplaceList);
                    string strRMC = objIniFileAccess.GetValue("GPS", "RMC1", "???", mReplaceList);

                    if (strRMC != "???")
                    {
                        string strCount = objIniFileAccess.GetValue("GPS", "COUNT", "???", mReplaceList);
                        if (strCount != "???")
                        {
                            // COUNT is appended as text: a COUNT of "5" reads key RMC5, and a
                            // value that names no existing key falls back to RMC1.
                            string strLastRMC = objIniFileAccess.GetValue("GPS", "RMC" + strCount.ToString(), "???", mReplaceList);
                            if (strLastRMC != "???")
                            {
                                return Converter.strRMC2GPS(strLastRMC);
                            }
                            else
                            {
                                return Converter.strRMC2GPS(strRMC);
                            }
                        }
                        else
                        {
                            return Converter.strRMC2GPS(strRMC);
                        }
                    }
                    else
                    {
                        if (strGGA != "???")
                        {
                            return Converter.strGGA2GPS(strGGA);
                        }
                    }

                    return new GPScoordinates();
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return new GPScoordinates();
                }
            }

            /// <summary>
            /// Reads the optional UploadInformation section. Both values stay strings, so there is
            /// no conversion step, and each property is set only when its key is present.
            /// DataIsValid becomes true whenever the section exists, even if neither key does.
            /// </summary>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation objUploadInfo = new UploadInfromation();
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strTmp = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objUploadInfo.UserInformation = strTmp;

                        strTmp = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objUploadInfo.MileageDashBoard = strTmp;

                        objUploadInfo.DataIsValid = true;
                    }
                    return objUploadInfo;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    return new UploadInfromation();
                }
            }
            #endregion

            #region Helper

            /// <summary>
            /// Reads the first four characters as two hex bytes and returns their product, so
            /// "0A10" gives 10 * 16 = 160. The lookup string holds only uppercase digits, so a
            /// lowercase digit maps to -1 through IndexOf.
            /// </summary>
            private int GetNextArraySize(string Hex)
            {
                string h = "0123456789ABCDEF";
                int a = (h.IndexOf(Hex.Substring(0, 1)) * 16) + h.IndexOf(Hex.Substring(1, 1));
                int b = (h.IndexOf(Hex.Substring(2, 1)) * 16) + h.IndexOf(Hex.Substring(3, 1));
                int result = a * b;

                return result;
            }
			
            /// <summary>
            /// Parses the same two bytes as GetNextArraySize but returns only the first, so "0A10"
            /// gives 10.
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string h = "0123456789ABCDEF";
                int a = (h.IndexOf(Hex.Substring(0, 1)) * 16) + h.IndexOf(Hex.Substring(1, 1));
                int b = (h.IndexOf(Hex.Substring(2, 1)) * 16) + h.IndexOf(Hex.Substring(3, 1));
                
                return a;
            }

            /// <summary>
            /// Parses the same two bytes and returns only the second, so "0A10" gives 16.
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string h = "0123456789ABCDEF";
                int a = (h.IndexOf(Hex.Substring(0, 1)) * 16) + h.IndexOf(Hex.Substring(1, 1));
                int b = (h.IndexOf(Hex.Substring(2, 1)) * 16) + h.IndexOf(Hex.Substring(3, 1));

                return b;
            }

            /// <summary>
            /// Joins the data fields of an Intel HEX image stored line by line in the given INI
            /// section, under keys "00001", "00002" and so on from the D5 format. Reading stops at
            /// the first key that is missing or blank, so a gap in the numbering cuts off all later
            /// lines. Lines not starting with ':' are skipped without stopping, only record type
            /// "00" contributes, and records are concatenated in key order.
            /// </summary>
            private string ParseIntelHexString(string DataBlock)
            {
                int iLine = 1;
                string strLine = "";
                string strTyp = "";
                StringBuilder strBuilder = new StringBuilder();

                do
                {
                    strLine = objIniFileAccess.GetValue(DataBlock, iLine.ToString("D5"), "");
                    strLine = strLine.Trim();

                    if (strLine != "")
                    {
                        if (strLine[0] == ':')
                        {
                            // In an Intel HEX record, characters 1-2 are the byte count, 3-6 the
                            // address and 7-8 the record type.
                            strTyp = strLine.Substring(7, 2);

                            if (strTyp == "00")
                            {
                                // Strips the 9-character header and the 2-character checksum:
                                // ":0400000001020304F2" has length 19, so Substring(9, 8) yields
                                // "01020304".
                                strBuilder.Append(strLine.Substring(9, strLine.Length - 11));
                            }
                        }
                    }

                    iLine++;
                }
                while (strLine != "");

                // An empty result means the section is missing, its first line is blank, or it
                // holds no data records; ReadScourcerData and ReadDataSetData both test for "".
                string strHexLine = strBuilder.ToString().Trim();

                return strHexLine;
            }

            /// <summary>
            /// Only the exact text "01" after trimming counts as received; "1", "00" and "FF" all
            /// give false.
            /// </summary>
            private bool ScourcerMessageReceived(string Value)
            {
                Value = Value.Trim();
                if (Value == "01") return true;
                return false;
            }

            /// <summary>
            /// Maps the two received flags to a message state: direct only is OK, both is Warning,
            /// optional only is Error, and neither also falls through to Warning.
            /// </summary>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                if (DirectReceived && (!OptionalReceived)) return SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived & OptionalReceived) return SubClasses.ScourcerMessageState.Warning;
                else if ((!DirectReceived) & OptionalReceived) return SubClasses.ScourcerMessageState.Error;
                return SubClasses.ScourcerMessageState.Warning;
            }
            #endregion
        }
        
        #endregion
    }
}
