#region USING
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;

//custom
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Converter;
using Tools = VALLAREX.BasicApplicationLayer.Converter;
#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// Diwa3 E-Box version II ECUFile format 2
        /// </summary>
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {
            #region Read Scourcer Data
            /// <summary>
            /// Read ECUFile Scourcer Data
            /// </summary>
            /// <returns>KWP_DIWA3_E310_ECUScourcerDataField</returns>
            private KWP_DIWA3_E310_ECUScourcerDataField ReadScourcerData()
            {
                #region Read Scourcer Data
                try
                {
                    // Every exit below returns a fresh object whose DataIsAvailable, DataIsValid
                    // and ScourcerState describe the outcome, so callers never get null, even when
                    // parsing throws.
                    KWP_DIWA3_E310_ECUScourcerDataField objReturnValue = new KWP_DIWA3_E310_ECUScourcerDataField();

                    //Block 10 Scource
                    string strRawData = GetRawData("Block10");

                    #region No Scourcer Data Block if Empty
                    //Data empty
                    if (strRawData == "")
                    {
                        //For E-Box version I empty data is Error else not used
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            //FRAM Data is Empty                                                            
                            objReturnValue.DataIsAvailable = true;
                            objReturnValue.DataIsValid = false;
                            objReturnValue.CANProtocol = CANProtocol.Unknown;
                            objReturnValue.ScourcerState = ScourcerState.NotAvailable;
                            objReturnValue.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            //Diwa 3 E-Box version II no Scource not used
                            objReturnValue.DataIsAvailable = false;
                            objReturnValue.DataIsValid = true;
                            objReturnValue.CANProtocol = CANProtocol.Unknown;
                            objReturnValue.ScourcerState = ScourcerState.NotUsed;

                        }
                        return objReturnValue;
                    }
                    #endregion

                    // The header is four 16-bit little-endian words of 4 hex characters each, 16
                    // characters in all. Data shorter than 16 characters makes Substring throw,
                    // and the catch block reports NotAvailable.
                    int iValue1 = Tools.Converter.strHex2Int32(strRawData.Substring(0, 4), Endian.little);
                    int iValue2 = Tools.Converter.strHex2Int32(strRawData.Substring(4, 4), Endian.little);
                    int iValue3 = Tools.Converter.strHex2Int32(strRawData.Substring(8, 4), Endian.little);
                    int iValue4 = Tools.Converter.strHex2Int32(strRawData.Substring(12, 4), Endian.little);

                    #region Fill Scourcer Data
                    //Check Scourcer Header
                    if ((iValue1 == 4711) && (iValue4 > 0 && iValue4 < 100))
                    {
                        //Create the scourcer entries
                        ScourcerState WorstState = ScourcerState.OK;

                        //Check Identification data for changes in the CAN Addresses
                        int iIdentCANAdr = -1;

                        // The address is taken from the identification scaling entry "BF". If that
                        // entry is missing, is not numeric or the list is invalid, it stays -1.
                        // When several "BF" entries exist, the last one wins.
                        if (objIdentificationDataScalingList.DataIsValid)
                        {
                            //Try to find out the Original SAE Address from Identification Raw Data
                            foreach (KWP_IdentDataScalingValue objItem in objIdentificationDataScalingList.ScalingList)
                            {
                                if (objItem.Identifier == "BF")
                                {
                                    try
                                    {
                                        // Convert.ToInt32 throws on a non-numeric value. The
                                        // exception is logged and -1 is kept, so one bad entry
                                        // does not abort reading the scourcer block.
                                        iIdentCANAdr = Convert.ToInt32(objItem.Value);
                                    }
                                    catch (Exception ex)
                                    {
                                        objLogger.Log(ex);
                                        iIdentCANAdr = -1;
                                    }

                                }
                            }
                        }
                        else
                        {
                            iIdentCANAdr = -1;
                        }

                        //Read Raw CAN Adresses loop
                        for (int iCounter = 1; iCounter <= iValue4; iCounter++)
                        {
                            // Entries start right after the 16-character header, and each entry
                            // takes 16 hex characters (8 bytes). For example, entry 3 starts at 16
                            // + 2 * 16 = 48.
                            int iBaseAdr = 16;
                            int iStartPos = (iBaseAdr + ((iCounter - 1) * 16));
                            // Only 15 characters of each 16-character slot are read. The
                            // sub-fields used below end at offset 13, so the last two characters
                            // of a slot are never looked at.
                            int iLength = 15;

                            // An entry that would run past the end of the data is skipped rather
                            // than throwing, so Messages can hold fewer entries than the header
                            // count.
                            if ((iStartPos + iLength) > strRawData.Length)
                            {
                                continue;
                            }

                            string strRawData_CAN = strRawData.Substring(iStartPos, iLength);

                            ScourcerDataValue objItem = new ScourcerDataValue();
                            // Each field is one byte (2 hex characters): offset 0 IDKey, 2
                            // data-set source address, 4 direct-received flag, 6/8/10 the three
                            // source address IDs, 12 optional-received flag.
                            objItem.IDKey = Tools.Converter.strHex2Int32(strRawData_CAN.Substring(0, 2), Endian.little, false);
                            objItem.SrcAdressDataSet = Tools.Converter.strHex2Int32(strRawData_CAN.Substring(2, 2), Endian.little, false);
                            objItem.MessageDirectReceived = ScourcerMessageReceived(strRawData_CAN.Substring(4, 2));

                            objItem.SrcAddressId1 = Tools.Converter.strHex2Int32(strRawData_CAN.Substring(6, 2), Endian.little, false);
                            objItem.SrcAddressId2 = Tools.Converter.strHex2Int32(strRawData_CAN.Substring(8, 2), Endian.little, false);
                            objItem.SrcAddressId3 = Tools.Converter.strHex2Int32(strRawData_CAN.Substring(10, 2), Endian.little, false);
                            objItem.MessageOptionalReceived = ScourcerMessageReceived(strRawData_CAN.Substring(12, 2));

                            // The message state depends only on the two received flags. See
                            // ScourcerMessageState for the exact mapping.
                            objItem.MessageState = ScourcerMessageState(objItem.MessageDirectReceived, objItem.MessageOptionalReceived);
                            WorstState = WorstScourcerState(WorstState, objItem.MessageState);

                            objReturnValue.Messages.Add(objItem);
                        }

                        // A valid header whose entries were all truncated gives no messages. That
                        // is reported as valid but not available, not as an error.
                        if ((objReturnValue.Messages != null) && (objReturnValue.Messages.Count > 0))
                        {
                            objReturnValue.CANProtocol = CANProtocol.SAE;
                            objReturnValue.DataIsAvailable = true;
                            objReturnValue.DataIsValid = true;
                            objReturnValue.ScourcerState = WorstState;
                        }
                        else
                        {
                            objReturnValue.CANProtocol = CANProtocol.Unknown;
                            objReturnValue.DataIsAvailable = false;
                            objReturnValue.DataIsValid = true;
                            objReturnValue.ScourcerState = ScourcerState.NotAvailable;
                        }
                        return objReturnValue;
                    }
                    else  //not SAE Scourcer found: Proprietary or not implemented
                    {
                        objReturnValue.DataIsValid = true;
                        objReturnValue.DataIsAvailable = false;
                        objReturnValue.CANProtocol = CANProtocol.Unknown;
                        // Messages is set to null here and in the catch block, so callers must
                        // check for null before using the list.
                        objReturnValue.Messages = null;
                        objReturnValue.ScourcerState = ScourcerState.NotUsed;
                        return objReturnValue;
                    }
                    #endregion
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    // Any exception while parsing (bad hex, short data) yields an invalid result
                    // with no messages, instead of passing the exception on.
                    KWP_DIWA3_E310_ECUScourcerDataField p = new KWP_DIWA3_E310_ECUScourcerDataField();
                    p.DataIsValid = false;
                    p.CANProtocol = CANProtocol.Unknown;
                    p.Messages = null;
                    p.ScourcerState = ScourcerState.NotAvailable;
                    p.DataIsAvailable = false;
                    return p;
                }
                #endregion
            } 
            #endregion

            #region Read SID Data
            /// <summary>
            /// Read SID Data
            /// </summary>
            /// <returns>KWP_DIWA3_E310_ECUSIDDataField</returns>
            private KWP_DIWA3_E310_ECUSIDDataField ReadSIDData()
            {
                #region Read SID Data
                try
                {
                    // Each INI key containing "SID_" becomes one request/response pair. Keys
                    // without it are ignored.
                    KWP_DIWA3_E310_ECUSIDDataField p = new KWP_DIWA3_E310_ECUSIDDataField();

                    // If the SID section is missing and the list comes back null, the result is
                    // still valid, with an empty SIDValues list.
                    List<IniItem> objValues = objIniFileAccess.GetAllValues("SID");

                    if (objValues != null)
                    {
                        foreach (IniItem objItem in objValues)
                        {
                            //Is SID Entry search RESPONSE INDEX -1
                            if (objItem.Key.IndexOf("SID_") >= 0)
                            {
                                LID_SID_DataValue objValue = new LID_SID_DataValue();


                                // The request bytes come from the key name. For example, the key
                                // "SID_21_01" becomes the request "21 01" once the prefix and
                                // underscores are turned into spaces and the string is trimmed.
                                string tmp = objItem.Key;
                                
                                //Replaced
                                tmp = tmp.Replace("SID_", " ");
                                tmp = tmp.Replace("_", " ");
                                tmp = tmp.Trim();

                                objValue.Request = tmp.Trim();
                                objValue.Response = objItem.Value.Trim();

                                #region Determine Response typ
                                // The type check compares the first two bytes of the request and
                                // the response. A pair that does not match is kept, but marked as
                                // a negative response.
                                objValue.ResponseTyp = CheckKWPResponseTyp(objValue.Response, objValue.Request);
                                #endregion
                                

                                p.SIDValues.Add(objValue);
                            }
                        }
                    }
                    p.DataIsValid = true;
                    return p;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    KWP_DIWA3_E310_ECUSIDDataField p = new KWP_DIWA3_E310_ECUSIDDataField();
                    p.DataIsValid = false;
                    return p;
                }
                #endregion
            }
            #endregion

            #region Read Dataset Data
            /// <summary>
            /// Read ECUFile Dataset
            /// </summary>
            /// <returns>KWP_DIWA3_E310_ECUDataSetDataField</returns>
            private KWP_DIWA3_E310_ECUDataSetDataField ReadDataSetData()
            {
                //Create Return Object
                KWP_DIWA3_E310_ECUDataSetDataField objRetValue = new KWP_DIWA3_E310_ECUDataSetDataField();

                //Get Raw Data
                string strIntelHex = GetRawData("Block2");

                //Trim if available
                strIntelHex = strIntelHex.Trim();

                //Did we get Data?
                if (strIntelHex != "")
                {
                    // All three text fields are decoded from the same Intel-hex string, each read
                    // at its own fixed address.
                    objRetValue.IntelHex = strIntelHex;
                    objRetValue.DataSetInfo = GetDataSetInfo(strIntelHex);
                    objRetValue.DatasetEngineInfo = GetDataSetEngineInfo(strIntelHex);
                    objRetValue.DatasetVehicleInfo = GetDataSetVehicleInfo(strIntelHex);
                    objRetValue.DataIsValid = true;
                }
                else
                {
                    // An empty Block2 gives an invalid data set with the ECUFileDataEmpty error
                    // code and an empty IntelHex string.
                    objRetValue.IntelHex = "";
                    objRetValue.DataIsValid = false;
                    objRetValue.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                }
                
                return objRetValue;
            }

            /// <summary>
            /// Get Dataset Info from IntelHexString
            /// </summary>
            /// <param name="IntelHexString"></param>
            /// <returns></returns>
            private string GetDataSetInfo(string IntelHexString)
            {
                try
                {
                    string strRetVal = "";
                    // The value is read as 32 unsigned characters from the data-set hex, using
                    // fixed addresses. Only the first argument differs between the three dataset
                    // text readers.
                    ECUValue objValue = ECUData.GetValues(4218406, 4218368, 32, CVariables.UC, IntelHexString);

                    //Split into Array
                    string[] strTmp = objValue.DataString.Trim().Split(' ');
                    foreach (string strTmpValue in strTmp)
                    {
                        strRetVal += (char)int.Parse(strTmpValue);
                    }

                    //Trim for pretty view
                    strRetVal = strRetVal.Trim();

                    return strRetVal;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "";
                }
            }

            /// <summary>
            /// Get Dataset EngineInfo from IntelHexString
            /// </summary>
            /// <param name="IntelHexString"></param>
            /// <returns></returns>
            private string GetDataSetEngineInfo(string IntelHexString)
            {
                try
                {
                    string strRetVal = "";

                    // Same decoding as GetDataSetInfo, read at a different start address.
                    ECUValue objValue = ECUData.GetValues(4218502, 4218368, 32, CVariables.UC, IntelHexString);

                    //Split into Array
                    string[] strTmp = objValue.DataString.Trim().Split(' ');
                    foreach (string strTmpValue in strTmp)
                    {
                        strRetVal += (char)int.Parse(strTmpValue);
                    }

                    //Trim for pretty view
                    strRetVal = strRetVal.Trim();

                    return strRetVal;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "";
                }
            }

            /// <summary>
            /// Get Dataset VehicleInfo from IntelHexString
            /// </summary>
            /// <param name="IntelHexString"></param>
            /// <returns></returns>
            private string GetDataSetVehicleInfo(string IntelHexString)
            {
                try
                {
                    string strRetVal = "";
                    // Same decoding as GetDataSetInfo, read at a different start address.
                    ECUValue objValue = ECUData.GetValues(4218470, 4218368, 32, CVariables.UC, IntelHexString);

                    //Split into Array
                    string[] strTmp = objValue.DataString.Trim().Split(' ');
                    foreach (string strTmpValue in strTmp)
                    {
                        strRetVal += (char)int.Parse(strTmpValue);
                    }

                    //Trim for pretty view
                    strRetVal = strRetVal.Trim();

                    return strRetVal;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "";
                }
            }
            #endregion

            #region Read FRAM Data
            /// <summary>
            /// Read ECUFile FRAMData
            /// (ECU Configuration)
            /// </summary>
            /// <returns>FRAMData</returns>
            private FRAMData ReadFRAMData()
            {
                FRAMData objRetValue = new FRAMData();
                // RawData is filled by the first GetRawData call. If no block was read before this
                // point, the FRAM check reports not OK here.
                if (RawData.bFileIsOK)
                {
                    //FRAM Data              
                    objRetValue.CompleteFRAM = RawData.strCompleteFRAM;

                    //Store State
                    objRetValue.DataIsAvailable = true;
                    objRetValue.DataIsValid = true;
                }
                else
                {
                    // DataIsAvailable is true in both branches. Only DataIsValid tells a good FRAM
                    // read apart from a failed one.
                    objRetValue.DataIsAvailable = true;
                    objRetValue.DataIsValid = false;
                }

                return objRetValue;
            }
            #endregion

            #region Read GPS Data
            /// <summary>
            /// Read GPS data from ECU File
            /// </summary>
            /// <returns>GPScoordinates</returns>
            private GPScoordinates ReadGPSData()
            {
                #region Read GPS Data
                try
                {
                    //Retrieve GGA Information
                    string strGGAValue = objIniFileAccess.GetValue("GPS", "GGA1", "???", mReplaceList);

                    //Retrieve RMC Information for Speed
                    string strRMCValue = objIniFileAccess.GetValue("GPS", "RMC1", "???", mReplaceList);

                    //Do we have GPS Information
                    if (strRMCValue != "???")
                    {
                        //Check if we should use the RMC1 or something different

                        //1. Get count
                        string strCountValue = objIniFileAccess.GetValue("GPS", "COUNT", "???", mReplaceList);
                        if (strCountValue != "???")
                        {
                            //2. Use the "last" specified file
                            string strRMCValueLast = objIniFileAccess.GetValue("GPS", "RMC" + strCountValue, "???", mReplaceList);
                            if (strRMCValueLast != "???")
                            {
                                //return data for lastly stored RMC value
                                return Tools.Converter.strRMC2GPS(strRMCValueLast);
                            }
                            else
                            {
                                //Return data for first RMC value
                                return Tools.Converter.strRMC2GPS(strRMCValue);
                            }
                        }
                        else
                        {
                            //Return data for first RMC value
                            return Tools.Converter.strRMC2GPS(strRMCValue);
                        }
                    }
                    else if (strGGAValue != "???")
                    {
                        //Convert GPS Data and return
                        return Tools.Converter.strGGA2GPS(strGGAValue);
                    }
                    else
                    {
                        // With no RMC1 and no GGA1, a default GPScoordinates is returned rather
                        // than null.
                        return new GPScoordinates();
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    return new GPScoordinates();
                }
                #endregion
            } 
            #endregion

            #region Read SmartBox Info
            /// <summary>
            /// Read SmartBox info
            /// </summary>
            /// <returns>SmartBoxInfo</returns>
            private SmartBoxInfo ReadSmartBoxInfo()
            {
                #region ReadSmartBoxInfo

                try
                {
                    SmartBoxInfo objRetValue = new SmartBoxInfo();

                    // If the section is missing, the returned object keeps its defaults, and
                    // DataIsValid is not set.
                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        //Get Information for this section
                        objRetValue.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, mReplaceList);

                        objRetValue.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, mReplaceList);

                        //Get Values
                        string strTmp = "";
                        // Numeric fields are only converted when present. A non-numeric value
                        // makes Convert.ToInt32 throw, and the catch block then discards all
                        // fields read so far.
                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.Version = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.Axle = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.DynamicTyreRadius = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.IMEI = strTmp;

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.Mileage = Convert.ToInt32(strTmp);

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.Platform = strTmp;

                        strTmp = objIniFileAccess.GetValue("SmartBoxInfo", "Ident00", Constants.strNotAvailable, mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.PhoneIdent = strTmp;

                        // DataIsValid is set only after every field has been read without an
                        // exception.
                        objRetValue.DataIsValid = true;
                    }
                    return objRetValue;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    return new SmartBoxInfo();
                }
                #endregion
            } 
            #endregion

            #region Read Upload Information
            /// <summary>
            /// Read Upload Information
            /// </summary>
            /// <returns>UploadInfromation</returns>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation objRetValue = new UploadInfromation();

                    // Same pattern as SmartBoxInfo: a missing section leaves the defaults, and
                    // only a complete read sets DataIsValid.
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        //Get Information for this section
                        string strTmp = "";

                        strTmp = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable,mReplaceList);
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.UserInformation = strTmp;

                        strTmp = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        // MileageDashBoard is kept as a string, so leading zeros such as
                        // "0000000000000000000" survive.
                        if (strTmp != Constants.strNotAvailable)
                            objRetValue.MileageDashBoard = strTmp;


                        objRetValue.DataIsValid = true;
                    }
                    return objRetValue;
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    return new UploadInfromation();
                }
            } 
            #endregion

            #region Non official part
            #region Helper Methods
            /// <summary>
            /// Get Length of Datablock (downwards compatible to E-Box version I)
            /// </summary>
            /// <param name="Hex">Hex string in E-Box I format containing <Pos-Byte-L><Pos-Byte-H><Length-Byte-L><Length-Byte-H></param>
            /// <returns></returns>
            int GetNextArraySize(string Hex)
            {
                //Fill Hex Value Array
                string strHex = "0123456789ABCDEF";

                // The first byte (chars 0-1) is the X size and the second byte (chars 2-3) is the
                // Y size. "0A04" gives 10 * 4 = 40 elements.
                int iValue1 = (strHex.IndexOf(Hex.Substring(0, 1)) * 16) + (strHex.IndexOf(Hex.Substring(1, 1)));
                int iValue2 = (strHex.IndexOf(Hex.Substring(2, 1)) * 16) + (strHex.IndexOf(Hex.Substring(3, 1)));

                int iSize = iValue1 * iValue2;

                return iSize;
            }

            /// <summary>
            /// Get MAP to Display
            /// </summary>
            /// <param name="ID">Internal ID</param>
            /// <param name="list">ArrayList of int</param>
            /// <param name="XNum">number of columns</param>
            /// <param name="YNum">number of rows</param>
            /// <returns></returns>
            int[] GetNewIntArray(int ID, System.Collections.ArrayList list, int XNum, int YNum)
            {
                // Layout of the result: [0] = ID, [1] = X count, [2] = Y count, then every list
                // value from index 3 on. A list of 40 values gives an array of 43.
                int[] tmp = new int[list.Count + 3];
                for (int cnt = 3; cnt <= list.Count + 2; cnt++)
                {
                    // The cast throws InvalidCastException if the list holds anything other than
                    // boxed ints.
                    tmp[cnt] = (int)list[cnt - 3];
                }
                tmp[0] = ID;
                tmp[1] = XNum;
                tmp[2] = YNum;
                return tmp;
            }

            /// <summary>
            /// Length of X Axis (downwards compatible to E-Box version I)
            /// </summary>
            /// <param name="Hex">Hex string in E-Box I format containing <Pos-Byte-L><Pos-Byte-H><Length-Byte-L><Length-Byte-H></param>
            /// <returns></returns>
            int GetNextArrayXSize(string Hex)
            {
                string strHex = "0123456789ABCDEF";
                // Same byte layout as GetNextArraySize. Only the first byte (X) is returned.
                int Value1 = (strHex.IndexOf(Hex.Substring(0, 1)) * 16) + (strHex.IndexOf(Hex.Substring(1, 1)));
                int Value2 = (strHex.IndexOf(Hex.Substring(2, 1)) * 16) + (strHex.IndexOf(Hex.Substring(3, 1)));
                return Value1;
            }

            /// <summary>
            /// Length of Y Axis (downwards compatible to E-Box version I)
            /// </summary>
            /// <param name="Hex">Hex string in E-Box I format containing <Pos-Byte-L><Pos-Byte-H><Length-Byte-L><Length-Byte-H></param>
            /// <returns></returns>
            int GetNextArrayYSize(string Hex)
            {
                string strHex = "0123456789ABCDEF";
                // Same byte layout as GetNextArraySize. Only the second byte (Y) is returned.
                int Value1 = (strHex.IndexOf(Hex.Substring(0, 1)) * 16) + (strHex.IndexOf(Hex.Substring(1, 1)));
                int Value2 = (strHex.IndexOf(Hex.Substring(2, 1)) * 16) + (strHex.IndexOf(Hex.Substring(3, 1)));
                return Value2;
            }

            /// <summary>
            /// Read raw data from FRAM Section
            /// </summary>
            /// <param name="DataBlock">Block (Section, Block0-Block17)</param>
            /// <returns></returns>
            private string GetRawData(string DataBlock)
            {
                try
                {
                    //Read Raw Data and save to static object
                    if (!RawData.bFileIsOK)
                        RawData = GetFRAMSection(strFilename, true);

                    //Did file read fine
                    if (RawData.bFileIsOK)
                    {
                        //Retrieve the raw data for the requested section
                        string strTmpData = objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");

                        //Block does not existing, so it is in last
                        if (strTmpData == "???")
                            strTmpData = objIniFileAccess.GetValue("DataBlocksLast", DataBlock, "???");

                        //Section exists
                        if (strTmpData != "???")
                        {
                            int iStartHex;
                            int iStartDex;
                            int iLengthDex;

                            iStartHex = 0;
                            // The value has the form "<start>, <length>", both in hex. The start
                            // is the part before the comma. A value with no comma makes Substring
                            // throw, which is logged, and "" is returned.
                            int iEnd = strTmpData.IndexOf(',');
                            iStartDex = Convert.ToInt32(strTmpData.Substring(iStartHex, iEnd), 16);


                            // The +2 skips the comma and one space. Trim removes any further
                            // spaces before the length is parsed.
                            iStartHex = strTmpData.IndexOf(',') + 2;
                            iEnd = strTmpData.Length - iStartHex;
                            iLengthDex = Convert.ToInt32((strTmpData.Substring(iStartHex, iEnd).Trim()), 16);

                            // Block addresses are absolute, so they are made relative to the FRAM
                            // start address. For example, start 0x411120 with FRAM start 0x411114
                            // gives offset 12.
                            int iStart = iStartDex - RawData.iStartAdr;

                            //Wrong Block
                            if (iStart < 0)
                                return "";

                            // The data holds two hex characters per byte, so offset 12 and length
                            // 0x10 read 32 characters from character 24. A block reaching past the
                            // end of the data throws, and "" is returned.
                            string strValue = RawData.strIntelHexData.Substring(iStart * 2, iLengthDex * 2);
                            return strValue;

                        }
                        else  //no such block: empty
                        {
                            return "";
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "";
                }
            }

            /// <summary>
            /// Get FRAM Section
            /// 
            /// ![File]         File struct begins
            ///  ZipPos=18510   Char Pos insinde file
            ///  Version=2      Header Version
            ///  Starttime=14.10.2008 15:00:22  Start of Scanner Run
            ///  Endtime=14.10.2008 15:01:04    End of Scanner Run
            ///  Errortime=0    Error Time (shit happens) in Seconds
            ///  AddOver=0      SmartBox left on vehicle for more than 45 Sec?
            ///  DiscTime=200   Timeout for not connected to Aggregate (in msec)
            ///  DiscChk=1      Checked if Disconnected to Aggregate
            ///  Disconnect=1   Number of disconnects (~= DiscTime)
            ///  ScanTime=0     Time for aggregate in "!" mode: <ChnX>:00:26(8)
            ///  OfflineTime=2  Time for not connected
            ///                 Reads/Writes (advised blocked access??)
            ///                 disconnect 0 or more/1
            /// ![Channel0]        Data for Aggregate
            ///  Time=00:31(205)   Online Time/Sample Time
            ///  TimeList=00:33(211)   Time between Calls, as a list of <Time>,<#Recordings> both in Hex
            ///  ScanTime=114       Scanner Time, (Time from Call of .execute2scan until the end of scanning)
            ///  Name=OAV 2127     Message displayed when one file loaded
            ///  Count=1383        Read Calls of cl_can
            ///  InitCount=59      Read Init CAN Calls of cl_can
            ///  FirstCount=1368   Read Calls for new Initialize of CAN
            ///  Copy=1            1=Use this memory section for cate analysis
            ///  Vehi=VOV          3 Letter id of vehicle from original software
            ///                    Certificate, Calibration, Identification & Diagnostik
            ///  Suite=DIWA 3 RDS  Aggregate info from .name1 and .name2
            ///  Model=E 310/5-11-131-2.5
            ///                    Aggregate information from .model
            ///  Hash=2995123061   Unique ID for File *
            ///  Checked=1         Is File checked by user?
            ///  BitMap=0x0000     Defines for version #0003* read vs. overwrite memory and with that age of value written
            ///  Color=0x0000      Defines for version #0003* color for value view
            /// ![Parameter]       List with IDs added via config
            ///  Count=3           Number of Entrys in List
            ///  Param0=DVD.F_STE_ERR
            ///                    Name of ID
            ///  Param1=DVD.M_TOTAL
            ///  Param2=DVD.P_EMPHASIS
            /// ![Channel1]        Data for 2cd Aggregate
            ///  ???
            /// ![Channel2]        Data for 3rd Aggregate
            ///  ???
            /// ![UploadInformation] Information for RDS User (if empty line does not exist)
            ///  UserText=Messprotokoll
            ///  Version=Verdichten
            ///  MileageDashBoard=0000000000000000000
            /// ![GPS]             Coordinates from GPS Stick
            ///  GGA1=<GGA sentence>
            ///  RMC1=,,
            ///  COUNT=1
            /// ![Trigger]         Number of Time Periods for SmartBox Internal Trigger (if empty line does not exist)
            ///  SmartBoxInfo]     Vehicle Information from SmartBox
            ///  Vehicle=AT40T
            ///  Version=2
            ///  iAxle=0
            ///  rDyn=554
            ///  IMEI=<modem IMEI>
            ///  Mileage=1235612
            ///  Platform=D354
            ///  Ident00=012151|01172D|043358|0FFE59|D3AB09 : vog-gearboxe-gm upc-calc-n1 timer battery
            ///  VIN=<vehicle identification number>
            /// ![FRAM]            This contains Intel Hex file data from identification, should act as Rev. A, of SmartBox
            ///  :10111400080000000C06BF0E06C6C00E14173412E8          
            /// </summary>
            /// <param name="INIFilename">ECU File</param>
            /// <param name="CheckFRAMChecksum">check the line checksums</param>
            /// <returns></returns>
            private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
            {
                try
                {
                    // The section name is compared in lower case, so "[FRAM]" matches whatever its
                    // case in the file.
                    string strSection = "[FRAM]";
                    string strLine = "";
                    bool bSectionFound = false;
                    string strRecordType = "";
                    string strData = "";

                    strSection = strSection.ToLower();

                    //True if the Line starting with ":00000001FF" endof file is found
                    bool bEndOfFileReached = false;
                    //True if start address was reached
                    bool bExtendedLinearAdressFound = false;
                    //Line n+1 data continues after n end ( all ok)
                    bool bAddressgap = true;
                    //Check all checksums
                    bool bLineChecksumOK = true;
                    //#1#Overall State of ECU contend, defines if the section is usable, if file read is ok and all is checked
                    bool bFileIsOK = false;
                    //Start address from extended linear address
                    string strExtLinearAddress = "";
                    string strLineDataLength = "";
                    //Complete FRAM Entry
                    System.Text.StringBuilder strCompleteFRAM = new System.Text.StringBuilder();

                    //Address checking
                    int iCorrectAddress = 0;
                    int iTestAddress = 0;
                    bool bFirstLine = true;


                    // The whole file is read line by line. Lines outside [FRAM] only toggle
                    // bSectionFound.
                    using (StreamReader sr = new StreamReader(INIFilename, System.Text.Encoding.Default))
                    {
                        string strTmp;
                        while ((strTmp = sr.ReadLine()) != null)
                        {

                            strTmp = strTmp.Trim();
                            if (strTmp != "")
                            {
                                strLine = strTmp.ToLower();

                                if (strLine == strSection)
                                {
                                    //Section found, next is data
                                    bSectionFound = true;
                                }
                                else if ((strLine != strSection) && (strLine.Substring(0, 1) == "["))//Next Section
                                {
                                    bSectionFound = false;
                                }
                                else if (bSectionFound) //within [FRAM] looking for Intel Hex strings
                                {
                                    if (strTmp != "")
                                    {
                                        //Check for beginning of line
                                        if (strTmp[0] == ':')
                                        {
                                            //Store line for file

                                            strCompleteFRAM.Append(strTmp + Environment.NewLine);


                                            //Find out if this Byte Stream is OK via hashing
                                            strRecordType = strTmp.Substring(7, 2);
                                            if (CheckFRAMChecksum)
                                            {
                                                // A single bad checksum marks the whole section; the
                                                // offending line is not reported.
                                                if (this.CalculateChecksum(strTmp, true) != strTmp.Substring(strTmp.Length - 2, 2))
                                                    bLineChecksumOK = false;
                                            }

                                            //Read Extended Linear Address
                                            if (strRecordType == "04")
                                            {
                                                bExtendedLinearAdressFound = true;
                                                // The upper 16 address bits of the extended linear
                                                // address record sit at chars 9-12.
                                                strExtLinearAddress = strRecordType = strTmp.Substring(9, 4);
                                            }

                                            //Is DATA field?
                                            if (strRecordType == "00")
                                            {
                                                // Each data record must start where the previous one
                                                // ended, at address + byte count. For example, a
                                                // record at 0x1114 with 0x10 bytes must be followed
                                                // by one at 0x1124.
                                                iTestAddress = Convert.ToInt32(strTmp.Substring(3, 4), 16);
                                                if (bFirstLine)
                                                {
                                                    // The first data record's address supplies the low
                                                    // 16 bits of the start address, despite the variable
                                                    // name.
                                                    strLineDataLength = strTmp.Substring(3, 4);
                                                    iCorrectAddress = iTestAddress + Convert.ToInt32(strTmp.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (iTestAddress != iCorrectAddress)
                                                        bAddressgap = false;
                                                    iCorrectAddress = iTestAddress + Convert.ToInt32(strTmp.Substring(1, 2), 16);
                                                }

                                                bFirstLine = false;
                                                // Only the data bytes are appended; the 9 leading
                                                // characters and the 2 checksum characters are
                                                // dropped. Records are concatenated in file order.
                                                strData = strData + strTmp.Substring(9, strTmp.Length - 11);
                                            }

                                            //Is End of File Marker
                                            if (strRecordType == "01")
                                            {
                                                bEndOfFileReached = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //no errors found so far, file is ok :)
                    if (bEndOfFileReached && bExtendedLinearAdressFound && bAddressgap && bLineChecksumOK)
                        bFileIsOK = true;

                    return new FramRawData
                    {
                        bFileIsOK = bFileIsOK,
                        strIntelHexData = strData,
                        iStartAdr = Convert.ToInt32(strExtLinearAddress + strLineDataLength, 16),
                        strCompleteFRAM = strCompleteFRAM.ToString()
                    };
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    return new FramRawData
                    {
                        bFileIsOK = false,
                        strIntelHexData = "",
                        iStartAdr = 0,
                        strCompleteFRAM = ""
                    };
                }
            }

            /// <summary>
            /// Get FRAM Section
            /// 
            /// ![File]         File struct begins
            ///  ZipPos=18510   Char Pos insinde file
            ///  Version=2      Header Version
            ///  Starttime=14.10.2008 15:00:22  Start of Scanner Run
            ///  Endtime=14.10.2008 15:01:04    End of Scanner Run
            ///  Errortime=0    Error Time (shit happens) in Seconds
            ///  AddOver=0      SmartBox left on vehicle for more than 45 Sec?
            ///  DiscTime=200   Timeout for not connected to Aggregate (in msec)
            ///  DiscChk=1      Checked if Disconnected to Aggregate
            ///  Disconnect=1   Number of disconnects (~= DiscTime)
            ///  ScanTime=0     Time for aggregate in "!" mode: <ChnX>:00:26(8)
            ///  OfflineTime=2  Time for not connected
            ///                 Reads/Writes (advised blocked access??)
            ///                 disconnect 0 or more/1
            /// ![Channel0]        Data for Aggregate
            ///  Time=00:31(205)   Online Time/Sample Time
            ///  TimeList=00:33(211)   Time between Calls, as a list of <Time>,<#Recordings> both in Hex
            ///  ScanTime=114       Scanner Time, (Time from Call of .execute2scan until the end of scanning)
            ///  Name=OAV 2127     Message displayed when one file loaded
            ///  Count=1383        Read Calls of cl_can
            ///  InitCount=59      Read Init CAN Calls of cl_can
            ///  FirstCount=1368   Read Calls for new Initialize of CAN
            ///  Copy=1            1=Use this memory section for cate analysis
            ///  Vehi=VOV          3 Letter id of vehicle from original software
            ///                    Certificate, Calibration, Identification & Diagnostik
            ///  Suite=DIWA 3 RDS  Aggregate info from .name1 and .name2
            ///  Model=E 310/5-11-131-2.5
            ///                    Aggregate information from .model
            ///  Hash=2995123061   Unique ID for File *
            ///  Checked=1         Is File checked by user?
            ///  BitMap=0x0000     Defines for version #0003* read vs. overwrite memory and with that age of value written
            ///  Color=0x0000      Defines for version #0003* color for value view
            /// ![Parameter]       List with IDs added via config
            ///  Count=3           Number of Entrys in List
            ///  Param0=DVD.F_STE_ERR
            ///                    Name of ID
            ///  Param1=DVD.M_TOTAL
            ///  Param2=DVD.P_EMPHASIS
            /// ![Channel1]        Data for 2cd Aggregate
            ///  ???
            /// ![Channel2]        Data for 3rd Aggregate
            ///  ???
            /// ![UploadInformation] Information for RDS User (if empty line does not exist)
            ///  UserText=Messprotokoll
            ///  Version=Verdichten
            ///  MileageDashBoard=0000000000000000000
            /// ![GPS]             Coordinates from GPS Stick
            ///  GGA1=<GGA sentence>
            ///  RMC1=,,
            ///  COUNT=1
            /// ![Trigger]         Number of Time Periods for SmartBox Internal Trigger (if empty line does not exist)
            ///  SmartBoxInfo]     Vehicle Information from SmartBox
            ///  Vehicle=AT40T
            ///  Version=2
            ///  iAxle=0
            ///  rDyn=554
            ///  IMEI=<modem IMEI>
            ///  Mileage=1235612
            ///  Platform=D354
            ///  Ident00=012151|01172D|043358|0FFE59|D3AB09 : vog-gearboxe-gm upc-calc-n1 timer battery
            ///  VIN=<vehicle identification number>
            /// ![FRAM]            This contains Intel Hex file data from identification, should act as Rev. A, of SmartBox
            ///  :10111400080000000C06BF0E06C6C00E14173412E8          
            /// </summary>
            /// <param name="Content">content of ECU file</param>
            /// <param name="CheckFRAMChecksum">check the line checksums</param>
            /// <returns></returns>
            private FramRawData GetFRAMSection(string Content, bool CheckFRAMChecksum,bool dummy)
            {
                // Same parser as the file-based overload, but it reads the INI text from memory.
                // The dummy argument only separates the two signatures.
                try
                {
                    string strSection = "[FRAM]";
                    string strLine = "";
                    bool bSectionFound = false;
                    string strRecordType = "";
                    string strData = "";

                    strSection = strSection.ToLower();

                    //True if the Line starting with ":00000001FF" endof file is found
                    bool bEndOfFileReached = false;
                    //True if start address was reached
                    bool bExtendedLinearAdressFound = false;
                    //Line n+1 data continues after n end ( all ok)
                    bool bAddressgap = true;
                    //Check all checksums
                    bool bLineChecksumOK = true;
                    //#1#Overall State of ECU contend, defines if the section is usable, if file read is ok and all is checked
                    bool bFileIsOK = false;
                    //Start address from extended linear address
                    string strExtLinearAddress = "";
                    string strLineDataLength = "";
                    //Complete FRAM Entry
                    System.Text.StringBuilder strCompleteFRAM = new System.Text.StringBuilder();

                    //Address checking
                    int iCorrectAddress = 0;
                    int iTestAddress = 0;
                    bool bFirstLine = true;

                    using (StringReader sr = new StringReader(Content))
                    {
                        string strTmp;
                        while ((strTmp = sr.ReadLine()) != null)
                        {
                            strTmp = strTmp.Trim();
                            if (strTmp != "")
                            {
                                strLine = strTmp.ToLower();

                                // Section, record and address rules are the same as in the
                                // file-based overload.
                                if (strLine == strSection)
                                {
                                    //Section found, next is data
                                    bSectionFound = true;
                                }
                                else if ((strLine != strSection) && (strLine.Substring(0, 1) == "["))//Next Section
                                {
                                    bSectionFound = false;
                                }
                                else if (bSectionFound) //within [FRAM] looking for Intel Hex strings
                                {
                                    if (strTmp != "")
                                    {
                                        //Check for beginning of line
                                        if (strTmp[0] == ':')
                                        {
                                            //Store line for file

                                            strCompleteFRAM.Append(strTmp + Environment.NewLine);


                                            //Find out if this Byte Stream is OK via hashing
                                            strRecordType = strTmp.Substring(7, 2);
                                            if (CheckFRAMChecksum)
                                            {
                                                if (this.CalculateChecksum(strTmp, true) != strTmp.Substring(strTmp.Length - 2, 2))
                                                    bLineChecksumOK = false;
                                            }

                                            //Read Extended Linear Address
                                            if (strRecordType == "04")
                                            {
                                                bExtendedLinearAdressFound = true;
                                                strExtLinearAddress = strRecordType = strTmp.Substring(9, 4);
                                            }

                                            //Is DATA field?
                                            if (strRecordType == "00")
                                            {
                                                // Contiguity check: the next record must start at
                                                // the previous address + byte count.
                                                iTestAddress = Convert.ToInt32(strTmp.Substring(3, 4), 16);
                                                if (bFirstLine)
                                                {
                                                    strLineDataLength = strTmp.Substring(3, 4);
                                                    iCorrectAddress = iTestAddress + Convert.ToInt32(strTmp.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (iTestAddress != iCorrectAddress)
                                                        bAddressgap = false;
                                                    iCorrectAddress = iTestAddress + Convert.ToInt32(strTmp.Substring(1, 2), 16);
                                                }

                                                bFirstLine = false;
                                                // Only the data bytes between the 9 header
                                                // characters and the 2 checksum characters are kept.
                                                strData = strData + strTmp.Substring(9, strTmp.Length - 11);
                                            }

                                            //Is End of File Marker
                                            if (strRecordType == "01")
                                            {
                                                bEndOfFileReached = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //no errors found so far, file is ok :)
                    if (bEndOfFileReached && bExtendedLinearAdressFound && bAddressgap && bLineChecksumOK)
                        bFileIsOK = true;

                    return new FramRawData
                    {
                        bFileIsOK = bFileIsOK,
                        strIntelHexData = strData,
                        iStartAdr = Convert.ToInt32(strExtLinearAddress + strLineDataLength, 16),
                        strCompleteFRAM = strCompleteFRAM.ToString()
                    };
                }
                catch (Exception e)
                {
                    objLogger.Log(e);

                    return new FramRawData
                    {
                        bFileIsOK = false,
                        strIntelHexData = "",
                        iStartAdr = 0,
                        strCompleteFRAM = ""
                    };
                }
            }

            
            /// <summary>
            /// Calculate IntelHex Checksum
            /// </summary>
            /// <param name="s">Line</param>
            /// <param name="sIsWithChecksum">line contains checksum</param>
            /// <returns>string</returns>
            private string CalculateChecksum(string s, bool sIsWithChecksum)
            {
                // The checksum is the two's complement of the sum of all bytes. Only the low byte
                // counts, so the overflow of the Int16 does not matter.
                Int16 sum = 0;
                Int16 byteValue = 0;

                s = s.Trim();

                // With the checksum present, the ':' and the last two characters are removed.
                // Without it, only the ':' is removed.
                if (sIsWithChecksum)
                    s = s.Substring(1, s.Length - 3); //cut ":" and checksum
                else
                    s = s.Substring(1, s.Length - 1); //cut ":"

                s = s.ToUpper();
                // The line is processed as 2-character bytes. For ":0300300002337A1E" the bytes
                // sum to 0xE2, and 0 - 0xE2 ends in 0x1E.
                for (int offset = 0; offset < s.Length; offset += 2)
                {
                    byteValue = (Int16)Convert.ToInt32(s.Substring(offset, 2), 16);
                    sum = (Int16)(sum - byteValue);
                }
                string strChecksum;
                // A negative Int16 prints as four hex digits ("FF1E"), so the last two digits are
                // taken. A single digit is padded, so 0x5 becomes "05".
                strChecksum = sum.ToString("X");

                if (strChecksum.Length > 1)
                    strChecksum = strChecksum.Substring(strChecksum.Length - 2, 2);
                else
                    strChecksum = "0" + strChecksum;

                // The result is upper case, so a file checksum written in lower case never
                // matches.
                return strChecksum;
            }

            /// <summary>
            /// Check if Scourcer Byte means Message received on CAN Bus
            /// </summary>
            /// <param name="Value">Value</param>
            /// <returns>bool</returns>
            private bool ScourcerMessageReceived(string Value)
            {
                Value = Value.Trim();

                // Only the exact value "01" counts as received. "00", "FF" and anything else count
                // as not received.
                if (Value == "01")
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Calculate Error State for Scourcer Message
            /// </summary>
            /// <param name="DirectReceived"></param>
            /// <param name="OptionalReceived"></param>
            /// <returns></returns>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                // Mapping: direct only gives OK, both gives Warning, optional only gives Error,
                // neither gives Warning.
                if (DirectReceived && !OptionalReceived)
                    return SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived && OptionalReceived)
                    return SubClasses.ScourcerMessageState.Warning;
                else if (!DirectReceived && OptionalReceived)
                    return SubClasses.ScourcerMessageState.Error;
                else
                    return SubClasses.ScourcerMessageState.Warning;
            }

            /// <summary>
            /// Calculate the worst scourcer state
            /// </summary>
            /// <param name="ActualState"></param>
            /// <param name="MessageState"></param>
            /// <returns></returns>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                // Error is sticky, Warning can only rise to Error, and OK takes on the message's
                // state. Any other starting state collapses to NotUsed.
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
            /// Check if a response is in the right format
            /// </summary>
            /// <param name="Response">Response</param>
            /// <param name="Request">Request</param>
            /// <returns></returns>
            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                //Test is not Negetive Response

                try
                {
                    //Trim Leading / Trailing Space
                    Response = Response.Trim();
                    Request = Request.Trim();

                    //Convert first Byte in Request and Response
                    int REQInt32 = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int RESInt32 = Convert.ToInt32(Response.Substring(0, 2), 16);

                    //if V("response") != V("request") +64, Negative result
                    if (REQInt32 + 64 != RESInt32)
                        return ResponseTyp.NegativeResponse;

                    // This needs at least two space-separated bytes in both strings. Shorter input
                    // throws, and the pair is treated as negative.
                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return ResponseTyp.NegativeResponse;

                    return ResponseTyp.PositiveResponse;
                }
                catch (Exception e)
                {
                    // An unparsable request or response is counted as a negative response, not
                    // passed on as an exception.
                    objLogger.Log(e);
                    return ResponseTyp.NegativeResponse;
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Diwa3 E-Box version II ECUFile format 1
        /// </summary>
        internal partial class ECUfileParserDIWA3E310Format1 : BaseClass
        {
            #region Private Attributes
            /// <summary>
            /// IniFileAccess for the ECUFile
            /// </summary>
            CIniFileAccess objIniFileAccess;

            /// <summary>
            /// List for replacing
            /// </summary>
            List<string> mReplaceList;

            /// <summary>
            /// ECU Hardware Type E300_1 or E300_2
            /// </summary>
            ECUHardwareTyp mHardwareTyp;

            /// <summary>
            /// Prepared Event Memory Raw Data
            /// </summary>
            KWP_DIWA3_E310_EcuEventDataField objEventMemoryRawData;

            /// <summary>
            /// Prepared Identification Raw Data
            /// </summary>
            KWP_DIWA3_E310_EcuIdentDataField objIdentificationDataRaw;

            /// <summary>
            /// Prepared Identification Raw Data
            /// </summary>
            KWP_DIWA3_E310_EcuIdentScalingDataField objIdentificationDataScalingList;

            /// <summary>
            /// Prepared Runtime Data
            /// </summary>
            KWP_DIWA3_E310_ECURuntimeDataField objRuntimeData;

            /// <summary>
            /// Prepared Service Data
            /// </summary>
            KWP_DIWA3_E310_ECUServiceDataField objServiceData;

            /// <summary>
            /// Prepared History Data
            /// </summary>
            KWP_DIWA3_E310_ECUHistoryDataField objHistoryData;

            /// <summary>
            /// Prepared Adaption Data
            /// </summary>
            KWP_DIWA3_E310_ECUAdaptionDataField objAdaptionData;

            /// <summary>
            /// Prepared Scourcer Data
            /// </summary>
            KWP_DIWA3_E310_ECUScourcerDataField objScourcerData;

            /// <summary>
            /// Prepared SID / LID DATA
            /// </summary>
            KWP_DIWA3_E310_ECUSIDDataField objSIDData;

            /// <summary>
            /// Prepared Datset data
            /// </summary>
            KWP_DIWA3_E310_ECUDataSetDataField objDataSetData;


            /// <summary>
            /// GPS-Position
            /// </summary>
            GPScoordinates objGPS;

            /// <summary>
            /// SmartBox Information
            /// </summary>
            SmartBoxInfo objSmartBoxInfo;

            /// <summary>
            /// Upload Information
            /// </summary>
            UploadInfromation objUploadInformation;

            /// <summary>
            /// Delta Information
            /// </summary>
            ECUFileDeltaInfo objDeltaInfo;

            /// <summary>
            /// Original ECUFile Contend
            /// </summary>
            string strOrginalINIFileContent;
            #endregion

            #region Methods


            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="Filename">ECU File</param>
            /// <param name="HardwareTyp">ECU Hardware Type</param>
            public ECUfileParserDIWA3E310Format1(string Filename, ECUHardwareTyp HardwareTyp)
            {
                #region ECUfileParserDIWA3E310Format1
                // The file name must be set before LoadECUFile runs, because loading happens
                // inside the constructor.
                strFilename = Filename;
                mHardwareTyp = HardwareTyp;
                // The whole file is parsed during construction, so creating the object already
                // costs the full read.
                LoadECUFile(); 
                #endregion
            }
            #endregion

            #region Attributes
            string strFilename = "";
            /// <summary>
            /// This is the text used for values that are not available in this format.
            /// </summary>
            string strNotAvailableString = "n.a.";
            #endregion
        }
    }
}
