/*
 * Fills the data objects of the DIWA3 E310 format-1 parser from an INI-style ECU file, read
 * through objIniFileAccess. Binary blocks are stored as numbered Intel HEX records.
 * ParseIntelHexString joins their data fields into one hex string. ReadScourcerData splits that
 * string into a header and fixed 16-character message slots, and ReadDataSetData passes it to
 * three readers that turn byte lists from ECUData.GetValues into text. The other readers take
 * plain key/value sections (SID, GPS, SmartBoxInfo, UploadInformation, DeltaInfo), compare each
 * lookup with its default value to detect absent keys, and convert numbers and dates, logging
 * exceptions through objLogger and returning default or invalid-flagged objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Converter;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.AdaptionData;





namespace VALLAREX.DiagnosticLayer.ECUFile
{
	public partial class ECUfileManager : BaseClass, IECUFileManager
	{

        #region Class : ECUfileParserDIWA3E310Format1

        internal partial class ECUfileParserDIWA3E310Format1 : BaseClass
        {
            #region private methods

            /// <summary>
            /// Decodes DataBlock10 into a scourcer data field. The block starts with a 16-character
            /// header of four 4-hex-digit little-endian fields (block id, revision, total count,
            /// message count), and messages follow in 16-character slots. The result's flags tell
            /// apart three outcomes: decoded messages (SAE, state = worst message state), a block
            /// that is present but unusable (NotUsed or NotAvailable), and an exception
            /// (DataIsValid false).
            /// </summary>
            private KWP_DIWA3_E310_ECUScourcerDataField ReadScourcerData()
            {
                try
                {
                    //New Var
                    KWP_DIWA3_E310_ECUScourcerDataField objECUSourcerData = new KWP_DIWA3_E310_ECUScourcerDataField();

                    //Read ECU Scourcer Data Block - DIWA3
                    string ECUScourcerDataBlockHexString = ParseIntelHexString("DataBlock10");
                    // An empty block is judged by hardware type: E300_1 reports the data as
                    // expected but missing (available, invalid, ErrorCode set), while any other
                    // hardware treats the block as simply not used.
                    if (ECUScourcerDataBlockHexString == "") //Data Empty in IniFile
                    {
                        if (mHardwareTyp == VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp.E300_1)
                        {
                            objECUSourcerData.DataIsAvailable = true;
                            objECUSourcerData.DataIsValid = false;
                            objECUSourcerData.CANProtocol = CANProtocol.Unknown;
                            objECUSourcerData.ScourcerState = ScourcerState.NotAvailable;
                            objECUSourcerData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            objECUSourcerData.DataIsAvailable = false;
                            objECUSourcerData.DataIsValid = true;
                            objECUSourcerData.CANProtocol = CANProtocol.Unknown;
                            objECUSourcerData.ScourcerState = ScourcerState.NotUsed;
                        }
                        return(objECUSourcerData);
                    }

                    //Dekodierung ECU Scourcer Data
                    int BlockID = Converter.strHex2Int32(ECUScourcerDataBlockHexString.Substring(0, 4), Endian.little);
                    int RevID = Converter.strHex2Int32(ECUScourcerDataBlockHexString.Substring(4, 4), Endian.little);
                    int TotalNbOfMessages = Converter.strHex2Int32(ECUScourcerDataBlockHexString.Substring(8, 4), Endian.little);
                    int NbOfMessages = Converter.strHex2Int32(ECUScourcerDataBlockHexString.Substring(12, 4), Endian.little);

                    // Only a header with BlockID 4711 and a message count from 1 to 99 is decoded;
                    // any other header yields NotUsed with Messages set to null.
                    if ((BlockID == 4711) && (NbOfMessages > 0) && (NbOfMessages < 100))
                    {
                        // tmpState starts at OK and is folded through WorstScourcerState once per
                        // decoded message, so it can only rise to Warning or Error.
                        ScourcerState tmpState = ScourcerState.OK;
                        int tmpCanIndex = -1;
                        if (objIdentificationDataScalingList.DataIsValid == true)
                        {
                            foreach (KWP_IdentDataScalingValue objIdentScalingEntry in objIdentificationDataScalingList.ScalingList)
                            {
                                if (objIdentScalingEntry.Identifier == "BF")
                                {
                                    try
                                    {
                                        tmpCanIndex = Convert.ToInt32(objIdentScalingEntry.Value);
                                    }
                                    catch (Exception ex)
                                    {
                                        objLogger.Log(ex);
                                        tmpCanIndex = -1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            tmpCanIndex = -1;
                        }

                        for (int i = 1; i <= NbOfMessages; i++)
                        {
                            //Find next message in scourcer page
                            int StartOffset = 16;
                            // Message i starts 16 characters per slot after the header: i = 1
                            // starts at 16, and i = 3 starts at 16 + 32 = 48 and covers characters
                            // 48 to 62.
                            int ScourcerMessageOffset = StartOffset + 16 * (i - 1);
                            int ScourcerMessageLenght = 15;
                            // A slot that would run past the end of the string is skipped, not
                            // treated as an error, so a truncated block gives fewer messages than
                            // NbOfMessages. Example: a 60-character string holds slot 1 (16 + 15 =
                            // 31) and slot 2 (32 + 15 = 47) but not slot 3 (48 + 15 = 63).
                            if ((ScourcerMessageOffset + ScourcerMessageLenght) <= ECUScourcerDataBlockHexString.Length)
                            {
                                string MessageSingleString = ECUScourcerDataBlockHexString.Substring(ScourcerMessageOffset, ScourcerMessageLenght);
                                
                                ScourcerDataValue objMessageSingle = new ScourcerDataValue();

                                // Seven 2-hex-digit fields sit at positions 0, 2, 4, ... 12 of the
                                // slot, so only the first 14 of the 15 characters taken are used.
                                objMessageSingle.IDKey = Converter.strHex2Int32(MessageSingleString.Substring(0, 2), Endian.little, false);
                                objMessageSingle.SrcAdressDataSet = Converter.strHex2Int32(MessageSingleString.Substring(2, 2), Endian.little, false);
                                // A presence flag is true only for exactly "01" after trimming;
                                // any other value, "00" or "FF" for example, counts as not
                                // received.
                                objMessageSingle.MessageDirectReceived = (ScourcerMessageReceived(MessageSingleString.Substring(4, 2)));     //False=Warning; True=OK
                                objMessageSingle.SrcAddressId1 = Converter.strHex2Int32(MessageSingleString.Substring(6, 2), Endian.little, false);
                                objMessageSingle.SrcAddressId2 = Converter.strHex2Int32(MessageSingleString.Substring(8, 2), Endian.little, false);
                                objMessageSingle.SrcAddressId3 = Converter.strHex2Int32(MessageSingleString.Substring(10, 2), Endian.little, false);
                                objMessageSingle.MessageOptionalReceived = (ScourcerMessageReceived(MessageSingleString.Substring(12, 2))); //False=OK; True=Warning
                                // The message state comes from both flags together, and is then
                                // merged into the running block state.
                                objMessageSingle.MessageState = ScourcerMessageState(objMessageSingle.MessageDirectReceived, objMessageSingle.MessageOptionalReceived);
                                tmpState = WorstScourcerState(tmpState, objMessageSingle.MessageState);
                                objECUSourcerData.Messages.Add(objMessageSingle);
                            }
                        }
                        // If every slot was skipped because it ran past the string end, no message
                        // was added, and the block is reported as NotAvailable instead of an SAE
                        // result.
                        if (objECUSourcerData.Messages != null && objECUSourcerData.Messages.Count > 0)
                        {
                            // SAE is set whenever at least one message slot was decoded, whatever
                            // the message states are.
                            objECUSourcerData.CANProtocol = CANProtocol.SAE;
                            objECUSourcerData.DataIsAvailable = true;
                            objECUSourcerData.DataIsValid = true;
                            objECUSourcerData.ScourcerState = tmpState;
                        }
                        else
                        {
                            objECUSourcerData.CANProtocol = CANProtocol.Unknown;
                            objECUSourcerData.DataIsAvailable = false;
                            objECUSourcerData.DataIsValid = true;
                            objECUSourcerData.ScourcerState = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.NotAvailable;
                        }
                        return objECUSourcerData;
                    }
                    else
                    {
                            objECUSourcerData.DataIsValid = true;
                            objECUSourcerData.DataIsAvailable = false;
                            objECUSourcerData.CANProtocol = CANProtocol.Unknown;
                            objECUSourcerData.Messages = null;
                            objECUSourcerData.ScourcerState = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.NotUsed;

                        return objECUSourcerData;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception during decoding ends here with a fresh object that is neither
                    // valid nor available, has no message list and has state NotAvailable.
                    objLogger.Log(ex);
                    KWP_DIWA3_E310_ECUScourcerDataField objECUSourcerData = new KWP_DIWA3_E310_ECUScourcerDataField();
                    objECUSourcerData.DataIsValid = false;
                    objECUSourcerData.CANProtocol = CANProtocol.Unknown;
                    objECUSourcerData.Messages = null;
                    objECUSourcerData.ScourcerState = ScourcerState.NotAvailable;
                    objECUSourcerData.DataIsAvailable = false;

                    return objECUSourcerData;
                }
            }

            /// <summary>
            /// Collects every key in the [SID] section that contains "SID_" as a request/response
            /// pair. For key "SID_21_05", "SID_" becomes a space and each "_" becomes a space,
            /// giving " 21 05", and Trim leaves "21 05". The trimmed value is the response, which
            /// CheckKWPResponseTyp classifies. A missing section (null list) gives an empty but
            /// valid result; only an exception marks the result invalid.
            /// </summary>
            private KWP_DIWA3_E310_ECUSIDDataField ReadSIDData()
            {
                try
                {
                    //New Var
                    KWP_DIWA3_E310_ECUSIDDataField objECUSIDData = new KWP_DIWA3_E310_ECUSIDDataField();

                    //Read SID Section
                    List<IniItem> SIDItemList = objIniFileAccess.GetAllValues("SID");

                    if (SIDItemList != null)
                    {
                        foreach (IniItem objItem in SIDItemList)
                        {
                            // IndexOf matches "SID_" anywhere in the key, not only at its start.
                            if (objItem.Key.IndexOf("SID_") >= 0)
                            {
                                LID_SID_DataValue objTmpSIDDataValue = new LID_SID_DataValue();
                                string RequestString = objItem.Key;
                                RequestString = RequestString.Replace("SID_", " ");
                                RequestString = RequestString.Replace("_", " ");
                                RequestString = RequestString.Trim();
                                objTmpSIDDataValue.Request = RequestString.Trim();
                                objTmpSIDDataValue.Response = objItem.Value.Trim();
                                objTmpSIDDataValue.ResponseTyp = CheckKWPResponseTyp(objTmpSIDDataValue.Response, objTmpSIDDataValue.Request);

                                objECUSIDData.SIDValues.Add(objTmpSIDDataValue);
                            }
                        }
                    }

                    objECUSIDData.DataIsValid = true;
                    return objECUSIDData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    KWP_DIWA3_E310_ECUSIDDataField objECUSIDData = new KWP_DIWA3_E310_ECUSIDDataField();
                    objECUSIDData.DataIsValid = false;

                    return objECUSIDData;
                }
            }

            /// <summary>
            /// Reads DataBlock2 and, when it holds data, keeps the raw hex and takes three text
            /// fields from it. This method has no try/catch, so an exception from
            /// ParseIntelHexString reaches the caller. The three text readers catch their own
            /// errors and return "".
            /// </summary>
            private KWP_DIWA3_E310_ECUDataSetDataField ReadDataSetData()
            {
                //var Allocation
                KWP_DIWA3_E310_ECUDataSetDataField objECUDataSetData = new KWP_DIWA3_E310_ECUDataSetDataField();

                //Read ECU DataSet Data Block
                string ECUDataSetDataBlockIntelHexString = ParseIntelHexString("DataBlock2");

                //Check ECU DataSet Data vor empty String
                ECUDataSetDataBlockIntelHexString = ECUDataSetDataBlockIntelHexString.Trim();
                if (ECUDataSetDataBlockIntelHexString != "")
                {
                    // The same hex string feeds all three text readers, which differ only in the
                    // first address argument passed to ECUData.GetValues.
                    objECUDataSetData.IntelHex = ECUDataSetDataBlockIntelHexString;
                    objECUDataSetData.DataSetInfo = GetDataSetInfo(ECUDataSetDataBlockIntelHexString);
                    objECUDataSetData.DatasetEngineInfo = GetDataSetEngineInfo(ECUDataSetDataBlockIntelHexString);
                    objECUDataSetData.DatasetVehicleInfo = GetDataSetVehicleInfo(ECUDataSetDataBlockIntelHexString);
                    objECUDataSetData.DataIsValid = true;
                }
                else
                {
                    // An empty block gets IntelHex "" and an ErrorCode marking the data as empty.
                    objECUDataSetData.IntelHex = "";
                    objECUDataSetData.DataIsValid = false;
                    objECUDataSetData.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }

                return objECUDataSetData;
            }

            /// <summary>
            /// Reads a character field from the data-set hex through ECUData.GetValues. DataString
            /// is read as space-separated decimal numbers, each cast to one char: "72 105" gives
            /// "Hi". A token that int.Parse cannot read, such as the empty token from two adjacent
            /// spaces, throws, and after logging the method returns "".
            /// </summary>
            private string GetDataSetInfo(string IntelHexString)
            {
                try
                {
                    string InfoString = "";


                    ECUValue objECUValue = ECUData.GetValues(4218406, 4218368, 32, CVariables.UC, IntelHexString);
                    // Trim before Split removes spaces at both ends, so only inner runs of spaces
                    // produce empty tokens.
                    string[] InfoStringSplitted = objECUValue.DataString.Trim().Split(' ');
                    foreach (string Value in InfoStringSplitted) 
                    {
                        InfoString += (char)int.Parse(Value);
                    }
                    // Whitespace characters decoded from the byte values are removed from both
                    // ends of the text.
                    InfoString = InfoString.Trim();
                    return InfoString;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Decodes exactly like GetDataSetInfo; only the first argument passed to
            /// ECUData.GetValues differs.
            /// </summary>
            private string GetDataSetEngineInfo(string IntelHexString)
            {
                try
                {
                    string InfoString = "";

                    ECUValue objECUValue = ECUData.GetValues(4218502, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] InfoStringSplitted = objECUValue.DataString.Trim().Split(' ');
                    foreach (string Value in InfoStringSplitted)
                    {
                        InfoString += (char)int.Parse(Value);
                    }
                    InfoString = InfoString.Trim();
                    return InfoString;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Decodes exactly like GetDataSetInfo; only the first argument passed to
            /// ECUData.GetValues differs.
            /// </summary>
            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                try
                {
                    string InfoString = "";

                    ECUValue objECUValue = ECUData.GetValues(4218470, 4218368, 32, CVariables.UC, IntelHexString);
                    string[] InfoStringSplitted = objECUValue.DataString.Trim().Split(' ');
                    foreach (string Value in InfoStringSplitted)
                    {
                        InfoString += (char)int.Parse(Value);
                    }
                    InfoString = InfoString.Trim();
                    return InfoString;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Picks one position from the [GPS] section in priority order: the RMC entry numbered
            /// by COUNT, then RMC1, then GGA1, and finally an empty GPScoordinates. "???" is the
            /// lookup default, so a value equal to "???" means the key is absent.
            /// </summary>
            private GPScoordinates ReadGPSData()
            {
                try
                {
                    //Read GPS Data in Gps Section
                    string ECUGPSDataString = objIniFileAccess.GetValue("GPS", "GGA1", "???", mReplaceList);
                    string GPSRMC1Section = objIniFileAccess.GetValue("GPS", "RMC1", "???", mReplaceList);
                    // GGA1 is used only when RMC1 is absent; once RMC1 exists, the result always
                    // comes from an RMC entry.
                    if (GPSRMC1Section != "???") //RMC1 vorhanden
                    {
                        string GPSCountSection = objIniFileAccess.GetValue("GPS", "COUNT", "???", mReplaceList);
                        if (GPSCountSection != "???")  //COUNT Sektion vorhanden
                        {
                            // COUNT is put into the key name as-is: COUNT=5 looks up "RMC5", and
                            // when that key is missing RMC1 is parsed instead.
                            string GPSRMCLastSection = objIniFileAccess.GetValue("GPS", "RMC" + GPSCountSection, "???", mReplaceList);

                            if (GPSRMCLastSection != "???") //Datensatz entsprechend Count in Sektion enthalten
                            {
                                return Converter.strRMC2GPS(GPSRMCLastSection);
                            }
                            else  //Datensatz entsprechend Count in Sektion nicht enthalten, Fallback auf Eintrag RMC1 welcher vorhanden ist
                            {
                                return Converter.strRMC2GPS(GPSRMC1Section); 
                            }
                        }
                        else //Count Sektion fehlt, Fallback auf Eintrag RMC1 der vorhanden ist
                        {
                            return Converter.strRMC2GPS(GPSRMC1Section);
                        }
                    }
                    else if (ECUGPSDataString != "???") //RMC1 fehlt, Fallback auf GGA
                    {
                        return Converter.strGGA2GPS(ECUGPSDataString);
                    }
                    else
                    {
                        return new GPScoordinates();
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new GPScoordinates();
                }
            }

            /// <summary>
            /// Reads the optional [SmartBoxInfo] section; a key that is absent leaves its property
            /// at the default. Version, iAxle, rDyn and Mileage go through Convert.ToInt32, so a
            /// non-numeric value throws and the whole result is replaced by a new SmartBoxInfo,
            /// dropping the values already read. DataIsValid is set true only when the section
            /// exists and every conversion succeeded.
            /// </summary>
            private SmartBoxInfo ReadSmartBoxInfo()
            {
                try
                {
                    SmartBoxInfo objSmartBoxInfo = new SmartBoxInfo();
                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        // VehicleName and VIN are assigned without a check, so they hold
                        // Constants.strNotAvailable when their key is missing.
                        objSmartBoxInfo.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, mReplaceList);
                        objSmartBoxInfo.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, mReplaceList);
                        string ExtractedValue = "";
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.Version = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.Axle = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.DynamicTyreRadius = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.IMEI = ExtractedValue;
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.Mileage = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.Platform = ExtractedValue;
                        ExtractedValue = objIniFileAccess.GetValue("SmartBoxInfo", "Ident00", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objSmartBoxInfo.PhoneIdent = ExtractedValue;
                        objSmartBoxInfo.DataIsValid = true;
                    }
                    return objSmartBoxInfo;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new SmartBoxInfo();
                }
            }

            /// <summary>
            /// Reads the optional [UploadInformation] section. Both values stay strings, so no
            /// conversion can fail here, and a missing section returns a new object on which this
            /// method sets no DataIsValid.
            /// </summary>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation objUploadInfromation = new UploadInfromation();
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string ExtractedValue = "";
                        ExtractedValue = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objUploadInfromation.UserInformation = ExtractedValue;
                        ExtractedValue = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objUploadInfromation.MileageDashBoard = ExtractedValue;
                        objUploadInfromation.DataIsValid = true;
                    }
                    return objUploadInfromation;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new UploadInfromation();
                }
            }

            /// <summary>
            /// Reads the optional [DeltaInfo] section: VIN and file names as text, mileages,
            /// operating hours and adaption state as integers, and two upload timestamps built from
            /// separate date and time keys. As in ReadSmartBoxInfo, a non-numeric integer value
            /// throws to the outer catch and discards the whole object. A bad timestamp is caught
            /// locally and only sets that timestamp to new DateTime(0).
            /// </summary>
            private ECUFileDeltaInfo ReadDeltaInfo()
            {
                try
                {
                    ECUFileDeltaInfo objECUFileDeltaInfo = new ECUFileDeltaInfo();
                    if (objIniFileAccess.CheckSection("DeltaInfo"))
                    {
                        objECUFileDeltaInfo.VIN = objIniFileAccess.GetValue("DeltaInfo", "VIN", Constants.strNotAvailable, mReplaceList);
                        string ExtractedValue = "";
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "TotalMileage", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.TotalMileage = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "TotalOperatingHours", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.TotalOperatingHours = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerNew", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.FilenameNewFile = ExtractedValue;
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "FilenameDeltaPartnerOld", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.FilenameOldFile = ExtractedValue;
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "TotalMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.TotalMilageCAN = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "DeltaMileageCAN", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.DeltaMilageCAN = Convert.ToInt32(ExtractedValue);
                        ExtractedValue = objIniFileAccess.GetValue("DeltaInfo", "LastAdaptionState", Constants.strNotAvailable, mReplaceList);
                        if (ExtractedValue != Constants.strNotAvailable) objECUFileDeltaInfo.LastAdaptionState = (DIWAAdaptionStatus)(Convert.ToInt32(ExtractedValue));
                        string ExtractedValueUploadTimeParts = objIniFileAccess.GetValue("DeltaInfo", "LastUploadTime", Constants.strNotAvailable, mReplaceList);
                        string ExtractedValueUploadDateParts = objIniFileAccess.GetValue("DeltaInfo", "LastUploadDate", Constants.strNotAvailable, mReplaceList);
                        // A timestamp is parsed only when both keys are present, neither equals
                        // strError or strNotAvailable, the date has a '-' or '.' and the time has
                        // a ':'. Otherwise LastUploadDate is left untouched.
                        if ((ExtractedValueUploadDateParts != Constants.strError) && (ExtractedValueUploadDateParts != Constants.strNotAvailable) && //UploadDate Value vorhanden
                            (ExtractedValueUploadTimeParts != Constants.strError) && (ExtractedValueUploadTimeParts != Constants.strNotAvailable) && //UploadTime Value vorhanden
                            ((ExtractedValueUploadDateParts.Contains('-')) || (ExtractedValueUploadDateParts.Contains('.'))) && //Datum liegt vs. String vor
                            (ExtractedValueUploadTimeParts.Contains(':'))) //Zeit liegt vs. String vor
                        {
                            try
                            {
                                int Year =0;
                                int Month = 0;
                                int Day = 0;
                                // A date with '-' is read as year-month-day, otherwise '.' means
                                // day-month-year; a date that contains both is read in the dash
                                // form. A part missing after Split makes the index throw, and the
                                // inner catch turns that into DateTime(0).
                                if (ExtractedValueUploadDateParts.Contains('-'))
                                {
                                    Year = Convert.ToInt32(ExtractedValueUploadDateParts.Split('-')[0]);
                                    Month = Convert.ToInt32(ExtractedValueUploadDateParts.Split('-')[1]);
                                    Day = Convert.ToInt32(ExtractedValueUploadDateParts.Split('-')[2]);
                                }
                                else
                                {
                                    Day = Convert.ToInt32(ExtractedValueUploadDateParts.Split('.')[0]);
                                    Month = Convert.ToInt32(ExtractedValueUploadDateParts.Split('.')[1]);
                                    Year = Convert.ToInt32(ExtractedValueUploadDateParts.Split('.')[2]);
                                }
                                int Hour = Convert.ToInt32(ExtractedValueUploadTimeParts.Split(':')[0]);
                                int Minute = Convert.ToInt32(ExtractedValueUploadTimeParts.Split(':')[1]);
                                int Second = Convert.ToInt32(ExtractedValueUploadTimeParts.Split(':')[2]);
                                // Years below 2000 get 2000 added, so a two-digit year 7 becomes
                                // 2007 while a four-digit year stays the same.
                                if (Year < 2000) Year += 2000;
                                // Values that pass this check but that the DateTime constructor
                                // rejects, such as day 31 in a 30-day month or hour 24, throw and
                                // also end as DateTime(0) through the catch below.
                                if ((Year > 0) && (0 < Month && Month < 13) && (0 < Day && Day < 32) && (-1 < Hour && Hour <25) && (-1 < Minute && Minute < 61) && (-1 < Second && Second < 61))
                                {
                                    objECUFileDeltaInfo.LastUploadDate = new DateTime(Year, Month, Day, Hour, Minute, Second);
                                }
                                else
                                {
                                    // DateTime(0), zero ticks, marks an unusable timestamp.
                                    objECUFileDeltaInfo.LastUploadDate = new DateTime(0);
                                }
                            }
                            catch(Exception ex)
                            {
                                objLogger.Log(ex);
                                objECUFileDeltaInfo.LastUploadDate = new DateTime(0);
                            }
                        }

                        // The old delta partner's upload time follows the same rules as
                        // LastUploadDate and fills UploadDateOldFile.
                        string ExtractedValueOldFileUploadTimeParts = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadTime", Constants.strNotAvailable, mReplaceList);
                        string ExtractedValueOldFileUploadDateParts = objIniFileAccess.GetValue("DeltaInfo", "OldDeltaPartnerUploadDate", Constants.strNotAvailable, mReplaceList);
                        if ((ExtractedValueOldFileUploadDateParts != Constants.strError) && (ExtractedValueOldFileUploadDateParts != Constants.strNotAvailable) && //UploadDate Value vorhanden
                            (ExtractedValueOldFileUploadTimeParts != Constants.strError) && (ExtractedValueOldFileUploadTimeParts != Constants.strNotAvailable) && //UploadTime Value vorhanden
                            ((ExtractedValueOldFileUploadDateParts.Contains('-')) || (ExtractedValueOldFileUploadDateParts.Contains('.'))) && //Datum liegt vs. String vor
                            (ExtractedValueOldFileUploadTimeParts.Contains(':'))) //Zeit liegt vs. String vor
                        {
                            try
                            {
                                int Year;
                                int Month;
                                int Day;
                                if (ExtractedValueOldFileUploadDateParts.Contains('-'))
                                {
                                    Year = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('-')[0]);
                                    Month = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('-')[1]);
                                    Day = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('-')[2]);
                                }
                                else
                                {
                                    Day = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('.')[0]);
                                    Month = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('.')[1]);
                                    Year = Convert.ToInt32(ExtractedValueOldFileUploadDateParts.Split('.')[2]);
                                }
                                int Hour = Convert.ToInt32(ExtractedValueOldFileUploadTimeParts.Split(':')[0]);
                                int Minute = Convert.ToInt32(ExtractedValueOldFileUploadTimeParts.Split(':')[1]);
                                int Second = Convert.ToInt32(ExtractedValueOldFileUploadTimeParts.Split(':')[2]);
                                if (Year < 2000) Year += 2000;
                                if ((Year > 0) && (0 < Month && Month < 13) && (0 < Day && Day < 32) && (-1 < Hour && Hour <25) && (-1 < Minute && Minute < 61) && (-1 < Second && Second < 61))
                                {
                                    objECUFileDeltaInfo.UploadDateOldFile = new DateTime(Year, Month, Day, Hour, Minute, Second);
                                }
                                else
                                {
                                    objECUFileDeltaInfo.UploadDateOldFile = new DateTime(0);
                                }
                            }
                            catch(Exception ex)
                            {
                                objLogger.Log(ex);
                                objECUFileDeltaInfo.UploadDateOldFile = new DateTime(0);
                            }
                        }


                        // DataIsValid is set once the section exists and all integer fields
                        // converted, whether or not the timestamps were usable.
                        objECUFileDeltaInfo.DataIsValid = true;
                        return objECUFileDeltaInfo;

                    }
                    // Without a [DeltaInfo] section a new object is returned, and this method sets
                    // no DataIsValid on it.
                    return new ECUFileDeltaInfo();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new ECUFileDeltaInfo();
                }
            }

            /// <summary>
            /// Reads the first four characters of Hex as two bytes and returns their product:
            /// "0A03" gives 10 * 3 = 30. Only uppercase hex digits map to their values; any other
            /// character, lowercase a-f included, gets -1 from IndexOf and enters the arithmetic as
            /// -1. Hex shorter than four characters throws.
            /// </summary>
            private int GetNextArraySize(string Hex)
            {
                string HexConvert = "0123456789ABCDEF";

                int byte1 = HexConvert.IndexOf(Hex.Substring(0, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(1, 1));

                int byte2 = HexConvert.IndexOf(Hex.Substring(2, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(3, 1));

                int nextarr = byte1 * byte2;

                return nextarr;
            }

            /// <summary>
            /// Builds an int array laid out as [ID, XNum, YNum, list...]: a list of 4 values gives
            /// length 7, with list[0] at index 3. Every list element must be a boxed int, because
            /// the unboxing cast throws for any other type.
            /// </summary>
            private int[] GetNewIntArray(int ID, ArrayList list, int XNum, int YNum)
            {
                int[] array = new int[list.Count + 3];
                for (int i = 3; i <= list.Count + 2; i++)
                {
                    array[i] = (int)list[i - 3];
                }
                array[0] = ID;
                array[1] = XNum;
                array[2] = YNum;

                return array;
            }

            /// <summary>
            /// Returns only the first of the two bytes that GetNextArraySize multiplies: "0A03"
            /// gives 10.
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string HexConvert = "0123456789ABCDEF";

                int byte1 = HexConvert.IndexOf(Hex.Substring(0, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(1, 1));

                int byte2 = HexConvert.IndexOf(Hex.Substring(2, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(3, 1));

                return byte1;
            }

            /// <summary>
            /// Returns the second byte: "0A03" gives 3, so X size times Y size equals
            /// GetNextArraySize for the same prefix.
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string HexConvert = "0123456789ABCDEF";

                int byte1 = HexConvert.IndexOf(Hex.Substring(0, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(1, 1));

                int byte2 = HexConvert.IndexOf(Hex.Substring(2, 1)) * 16 +
                    HexConvert.IndexOf(Hex.Substring(3, 1));

                return byte2;
            }

            /// <summary>
            /// Joins the data fields of an Intel HEX section whose keys are "00001", "00002", ...
            /// (i.ToString("D5")). Reading stops at the first key that is missing or blank, so a
            /// gap in the numbering ends the block there. Lines that do not start with ':' are
            /// skipped, only record type "00" adds data, and an absent section gives "".
            /// </summary>
            private string ParseIntelHexString(string DataBlock)
            {
                int i = 1;
                string tmpValue = "";
                string tmpCmdType = "";
                System.Text.StringBuilder cleandHexString = new StringBuilder();
                do
                {
                    tmpValue = objIniFileAccess.GetValue(DataBlock, i.ToString("D5"), "");
                    tmpValue = tmpValue.Trim();
                    if (tmpValue != "")
                    {
                        if (tmpValue[0] == ':')
                        {
                            // A record is ':' plus a 2-digit byte count, a 4-digit address, a
                            // 2-digit type, the data and a 2-digit checksum, so the type sits at
                            // index 7 and the data runs from index 9 up to length - 2. Example:
                            // ":0400000001020304" followed by two checksum characters (19 in all)
                            // appends "01020304". A ':' line shorter than 11 characters makes
                            // Substring throw, and this method does not catch it.
                            tmpCmdType = tmpValue.Substring(7, 2);
                            if (tmpCmdType == "00")
                            {
                                cleandHexString.Append(tmpValue.Substring(9, (tmpValue.Length - 11)));
                            }
                        }
                    }
                    i++; //Next Entry

                } while (tmpValue != "");
                return cleandHexString.ToString().Trim();
            }

            /// <summary>
            /// True only for exactly "01" after trimming.
            /// </summary>
            private bool ScourcerMessageReceived(string Value)
            {
                Value = Value.Trim();

                if (Value == "01") return true;
                else return false;
            }

            /// <summary>
            /// Maps the two flags: direct without optional is OK, both set is Warning, optional
            /// without direct is Error, and neither set is also Warning. The non-short-circuit
            /// &amp; on bools gives the same results as &amp;&amp; here.
            /// </summary>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                if ((DirectReceived == true) & (OptionalReceived == false)) return VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.OK;
                else if ((DirectReceived == true) & (OptionalReceived == true)) return VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Warning;
                else if ((DirectReceived == false) & (OptionalReceived == true)) return VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Error;
                else return VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Warning;
            }

            /// <summary>
            /// Raises the block state to the worse of the current state and one message state,
            /// ordered Error &gt; Warning &gt; OK. Error stays Error, Warning moves only to Error,
            /// and OK takes the message's Warning or Error. NotUsed is returned unchanged, and any
            /// other state, such as NotAvailable, falls to the default and becomes OK.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                switch (ActualState)
                {
                    case ScourcerState.Error:
                        return ActualState;
                    case ScourcerState.Warning:
                        if (MessageState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        else return ActualState;
                    case ScourcerState.OK:
                        if (MessageState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        else if (MessageState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerMessageState.Warning) return ScourcerState.Warning;
                        else return ScourcerState.OK;
                    case ScourcerState.NotUsed:
                        return ScourcerState.NotUsed; //NotUsed not incorporated
                    default:
                        return ScourcerState.OK;
                }
            }

            /// <summary>
            /// Classifies a KWP request/response pair by its text. The first two characters of each
            /// are read as hex service ids, and the response must equal request + 0x40: request "21
            /// 05" with response "61 05 ..." passes because 0x21 + 0x40 = 0x61. Characters 3-4, the
            /// byte after the first space, must then match. Strings that are too short or not hex
            /// throw, are logged, and are reported as NegativeResponse, the same as mismatches.
            /// </summary>
            private VALLAREX.DiagnosticLayer.Defines.ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    Response = Response.Trim();
                    Request = Request.Trim();
                    
                    int i_Request = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int i_Response = Convert.ToInt32(Response.Substring(0, 2), 16);
                    if ((i_Request + 0x40) != i_Response)  // comparison of request and response SID
                    {
                        return VALLAREX.DiagnosticLayer.Defines.ResponseTyp.NegativeResponse;
                    }
                    if (Request.Substring(3, 2) != Response.Substring(3, 2)) // comparison of request and response DID (CCLCID)
                    {
                        return VALLAREX.DiagnosticLayer.Defines.ResponseTyp.NegativeResponse;
                    }

                    return VALLAREX.DiagnosticLayer.Defines.ResponseTyp.PositiveResponse;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return VALLAREX.DiagnosticLayer.Defines.ResponseTyp.NegativeResponse;
                }
            }

            #endregion

        }

        #endregion

	}
}
