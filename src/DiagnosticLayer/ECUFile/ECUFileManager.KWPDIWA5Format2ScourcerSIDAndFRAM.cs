/*
 * Turns one diagnostic ECU file into typed data-field objects. The file's INI sections are read
 * through objIniFileAccess, and its [FRAM] section holds Intel HEX records. GetFRAMSection parses
 * and checks the FRAM records into a FramRawData. GetRawData caches that result in RawData the
 * first time it is needed, then cuts named blocks out of it by address. ReadScourcerData and
 * ReadDataSetData decode those blocks, while the SID, GPS, SmartBox and upload readers work from
 * INI keys. Most readers catch exceptions, log them through objLogger and return an object flagged
 * invalid instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{

public partial class ECUfileManager : BaseClass, IECUFileManager
{

    #region Nested Types

    internal partial class ECUfileParserDIWA5Format2 : BaseClass
    {

        #region Methods

        /// <summary>
        /// Decodes Block10 of the FRAM image into a list of per-message records. The overall state
        /// is the worst of all message states, combined through WorstScourcerState starting from
        /// OK. Any exception, for example from a block shorter than its 16-character header, gives
        /// an object flagged ECUFileDataCorrupt.
        /// </summary>
        private KWP_DIWA5_ECUScourcerDataField ReadScourcerData()
        {
          try
          {
            KWP_DIWA5_ECUScourcerDataField objScourcer = new KWP_DIWA5_ECUScourcerDataField();

            string DataBlock = GetRawData("Block10");

            // An empty block means the address lookup failed or the block is absent. E300_1
            // hardware reports this as available but invalid with ECUFileDataEmpty, while other
            // hardware treats the feature as simply not used.
            if (DataBlock == "")
            {                
              if (mHardwareTyp == ECUHardwareTyp.E300_1)
              {
                 objScourcer.DataIsAvailable = true;
                 objScourcer.DataIsValid = false;
                 objScourcer.CANProtocol = CANProtocol.Unknown;
                 objScourcer.ScourcerState = ScourcerState.NotAvailable;
                 objScourcer.ErrorCode = ErrorHandling.ECUFileDataEmpty;
              }
              else
              {
                objScourcer.DataIsAvailable = false;
                objScourcer.DataIsValid = true;
                objScourcer.CANProtocol = CANProtocol.Unknown;
                objScourcer.ScourcerState = ScourcerState.NotUsed;
              }
              return (objScourcer);
            }

            // The header is four fields of 4 hex characters each (2 bytes), read little-endian.
            // Only Header and NumberOfMessages decide the outcome.
            int Header = Converter.strHex2Int32(DataBlock.Substring( 0, 4), Endian.little);  
            int unknow = Converter.strHex2Int32(DataBlock.Substring( 4, 4), Endian.little);  
            int unknow1 =  Converter.strHex2Int32(DataBlock.Substring( 8, 4), Endian.little);
            int NumberOfMessages = Converter.strHex2Int32(DataBlock.Substring(12, 4), Endian.little);

            // A block is accepted only with the marker header and a message count from 1 to 99.
            // Anything else falls through to the NotUsed result further down.
            if(Header == 0x1267 && NumberOfMessages > 0  && NumberOfMessages < 100)//0x1267 = 4711
            {
              ScourcerState scourcerState = ScourcerState.OK;
              int BF = -1;
              if(objIdentificationDataScalingList.DataIsValid)
              {
                foreach (KWP_IdentDataScalingValue value in objIdentificationDataScalingList.ScalingList)
                {
                  if(value.Identifier == "BF")
                  {
                    try
                    {
                      BF = Convert.ToInt32(value.Value);
                    }
                    catch (Exception ex)
                    {
                      objLogger.Log(ex);
                      BF = -1;
                    }                    
                  }
                }
              }
              else
              {
                BF = -1;
              }
              // Messages are 16 hex characters (8 bytes) apart, starting right after the
              // 16-character header. For i = 3 the message starts at 16 + 32 = 48 and needs the
              // block to be at least 63 characters long. Messages that would run past the block
              // end are skipped silently, so fewer messages than NumberOfMessages can be stored.
              for (int i = 1; i <= NumberOfMessages; i++ )
              {
                int startPos = 16;
                int DataMessageStart = startPos + (16 * (i-1)); 
                int DataMessageLength = 15;
                if(DataMessageStart + DataMessageLength <= DataBlock.Length)
                {
                  string DataMessage = DataBlock.Substring(DataMessageStart, DataMessageLength);

                 ScourcerDataValue NewMessage = new ScourcerDataValue();
                  // Each field is one byte (2 hex characters) at a fixed offset within the
                  // message. The two "received" bytes go through ScourcerMessageReceived, and the
                  // message state is derived from both flags.
                  NewMessage.IDKey = Converter.strHex2Int32(DataMessage.Substring(0, 2), Endian.little, false);
                  NewMessage.SrcAdressDataSet = Converter.strHex2Int32(DataMessage.Substring(2, 2), Endian.little, false);
                  NewMessage.MessageDirectReceived = ScourcerMessageReceived(DataMessage.Substring(4, 2));
                  NewMessage.SrcAddressId1 = Converter.strHex2Int32(DataMessage.Substring(6, 2), Endian.little, false);
                  NewMessage.SrcAddressId2 = Converter.strHex2Int32(DataMessage.Substring(8, 2), Endian.little, false);
                  NewMessage.SrcAddressId3 = Converter.strHex2Int32(DataMessage.Substring(10, 2), Endian.little, false);
                  NewMessage.MessageOptionalReceived = ScourcerMessageReceived(DataMessage.Substring(12, 2));
                  NewMessage.MessageState = ScourcerMessageState(NewMessage.MessageDirectReceived, NewMessage.MessageOptionalReceived);

                  scourcerState = WorstScourcerState(scourcerState, NewMessage.MessageState);

                  objScourcer.Messages.Add(NewMessage);
                }
              }
              // If every message was cut off by the block length, the list stays empty. That case
              // is reported as valid but not available rather than as an error.
              if(objScourcer.Messages != null && objScourcer.Messages.Count > 0)
              {
                objScourcer.CANProtocol = CANProtocol.SAE;
                objScourcer.DataIsAvailable = true;
                objScourcer.DataIsValid = true;
                objScourcer.ScourcerState = scourcerState;
              }
              else
              {
                objScourcer.CANProtocol = CANProtocol.Unknown;
                objScourcer.DataIsAvailable = false;
                objScourcer.DataIsValid = true;
                objScourcer.ScourcerState = ScourcerState.NotAvailable;
              }
              return (objScourcer);
            }

            // This is the path where the header marker or the message count did not match.
            // Messages is set to null here, unlike the empty-list case above, so callers must
            // handle both.
            objScourcer.DataIsValid = true;           
            objScourcer.DataIsAvailable = false;
            objScourcer.CANProtocol = CANProtocol.Unknown;
            objScourcer.Messages = null;
            objScourcer.ScourcerState = ScourcerState.NotUsed;            
            return (objScourcer);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            KWP_DIWA5_ECUScourcerDataField objScourcer = new KWP_DIWA5_ECUScourcerDataField
              {
                DataIsValid = false,
                CANProtocol = CANProtocol.Unknown,
                Messages = null,
                ScourcerState = ScourcerState.NotAvailable,
                DataIsAvailable = false,
                ErrorCode = ErrorHandling.ECUFileDataCorrupt
              };
              
            return (objScourcer);
          }
        }

        /// <summary>
        /// Collects every SID_ request/response pair from the "SID" INI section. The positive
        /// response to request 21 0F is decoded into the oil level trend. The SID object itself is
        /// marked valid whenever no exception escapes, even when the trend part is not.
        /// </summary>
        private KWP_DIWA5_ECUSIDDataField ReadSIDData()
        {
          try
          {
            KWP_DIWA5_ECUSIDDataField LID21Value = new KWP_DIWA5_ECUSIDDataField();
            //read all required Values from ini
            List<IniItem> oilLevelTrendValues = objIniFileAccess.GetAllValues("SID");
            string DataRow = "???";
            if (oilLevelTrendValues != null)
            {
              foreach (IniItem value in oilLevelTrendValues)
              {
                // A key such as "SID_21_0F" becomes the request "21 0F". "SID_" is replaced by a
                // space, giving " 21_0F", then underscores become spaces, giving " 21 0F", and the
                // result is trimmed.
                if (value.Key.IndexOf("SID_") >= 0)
                {
                  LID_SID_DataValue NewValue = new LID_SID_DataValue();
                  string Key = value.Key;
                  Key = Key.Replace("SID_", " ");
                  Key = Key.Replace("_", " ");
                  Key = Key.Trim();

                  NewValue.Request = Key.Trim();
                  NewValue.Response = value.Value.Trim();
                  NewValue.ResponseTyp = CheckKWPResponseTyp(NewValue.Response, NewValue.Request);

                  LID21Value.SIDValues.Add(NewValue);

                  // If several keys map to a positive 21 0F response, the last one read wins.
                  // DataRow keeps the "???" sentinel when none is found.
                  if (NewValue.Request == "21 0F" && NewValue.ResponseTyp == ResponseTyp.PositiveResponse)
                  {
                    DataRow = NewValue.Response;
                  }
                }
              }
            }
            if (DataRow != "???")
            {
              try
              {
                // The response is a space-separated list of byte tokens. The first two tokens are
                // not read, and all offsets below count from token 0.
                string[] DataString = new string[DataRow.Split(' ').Length]; ;

                DataString = DataRow.Split(' ');
                // Base layout: tokens 2..101 fill Fifo100, 102 and 103 are the lower and upper
                // levels, 104..123 fill Fifo20, and 124 is LastValue. Each token is parsed as
                // big-endian hex.
                if (DataString != null && DataString.Length >= 124)
                {

                  LID21Value.OelLevelTrend.Fifo100 = new int[100];
                  for (int i = 0; i < 100; i++)
                  {
                    LID21Value.OelLevelTrend.Fifo100[i] = Converter.strHex2Int32(DataString[i + 2], Endian.big);
                  }

                  LID21Value.OelLevelTrend.Fifo20 = new int[20];
                  for (int i = 0; i < 20; i++)
                  {
                    LID21Value.OelLevelTrend.Fifo20[i] = Converter.strHex2Int32(DataString[i + 104], Endian.big);
                  }                 

                  LID21Value.OelLevelTrend.LastValue = Converter.strHex2Int32(DataString[124], Endian.big);   
                  
                  LID21Value.OelLevelTrend.LowerLevel = Converter.strHex2Int32(DataString[102], Endian.big);
                  LID21Value.OelLevelTrend.UpperLevel = Converter.strHex2Int32(DataString[103], Endian.big);

                  LID21Value.OelLevelTrend.DataIsValid = true;
                  LID21Value.OelLevelTrend.DataIsAvailable = true;

                  // The extended layout needs 184 tokens, because Fifo50_EXT takes tokens 134..183
                  // (i = 49 reads index 183). Tokens 125..133 hold single-value fields.
                  if (DataString.Length >= 184)
                  {
                    LID21Value.OelLevelTrend.Fifo50_EXT = new int[50];
                    for (int i = 0; i < 50; i++)
                    {
                      LID21Value.OelLevelTrend.Fifo50_EXT[i] = Converter.strHex2Int32(DataString[i + 134], Endian.big);
                    }

                    LID21Value.OelLevelTrend.MinTempLevel_EXT = Converter.strHex2Int32(DataString[125], Endian.big);
                    LID21Value.OelLevelTrend.MaxTempLevel_EXT = Converter.strHex2Int32(DataString[126], Endian.big);
                    LID21Value.OelLevelTrend.UpperLevelEvent_EXT = Converter.strHex2Int32(DataString[127], Endian.big);
                    LID21Value.OelLevelTrend.LowerLevelEvent_EXT = Converter.strHex2Int32(DataString[128], Endian.big);
                    // Tokens 129 and 130 are joined into one 4-digit hex string before parsing.
                    // The compensation value is therefore a two-byte big-endian number, for
                    // example "01" + "F4" becomes "01F4".
                    LID21Value.OelLevelTrend.TemperatureCompensation_EXT = Converter.strHex2Int32(DataString[129] + DataString[130], Endian.big);
                    LID21Value.OelLevelTrend.VolumeToLevel_EXT = Converter.strHex2Int32(DataString[131], Endian.big);
                    LID21Value.OelLevelTrend.TransversalGradient = Converter.strHex2Int32(DataString[132], Endian.big);
                    LID21Value.OelLevelTrend.LongitudinalGradient = Converter.strHex2Int32(DataString[133], Endian.big);
                    LID21Value.OelLevelTrend.ExtendedDataRange = true;
                  }
                }
                else
                {
                  LID21Value.OelLevelTrend.DataIsValid = false;
                  LID21Value.OelLevelTrend.DataIsAvailable = false;
                }
              }
              catch (Exception ex)
              {
                // A parse failure inside the trend marks the trend invalid but available. The data
                // row existed but could not be decoded, and the surrounding SID list is still
                // returned.
                objLogger.Log(ex);
                LID21Value.OelLevelTrend.DataIsValid = false;
                LID21Value.OelLevelTrend.DataIsAvailable = true;
              }
            }
            else
            {
              // Without a 21 0F row, E300_1 hardware reports the trend as expected but invalid.
              // Other hardware reports it as valid and not available.
              if (mHardwareTyp == ECUHardwareTyp.E300_1)
              {
                LID21Value.OelLevelTrend.ExtendedDataRange = false;
                LID21Value.OelLevelTrend.DataIsValid = false;
                LID21Value.OelLevelTrend.DataIsAvailable = true;
              }
              else
              {
                LID21Value.OelLevelTrend.DataIsValid = true;
                LID21Value.OelLevelTrend.DataIsAvailable = false;
              }
            }
            LID21Value.DataIsValid = true;
            return (LID21Value);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            KWP_DIWA5_ECUSIDDataField LID21Value = new KWP_DIWA5_ECUSIDDataField()
                {
                  DataIsValid = false,
                  ErrorCode = ErrorHandling.ECUFileDataCorrupt
                };
            return (LID21Value);
          }
        }

        /// <summary>
        /// Takes Block2 of the FRAM image as the dataset's Intel HEX string and extracts three text
        /// fields from it. GetRawData returns "" rather than null on every failure, so the Trim
        /// call here needs no null check.
        /// </summary>
        private KWP_DIWA5_ECUDataSetDataField ReadDataSetData()
        {
          KWP_DIWA5_ECUDataSetDataField DatasetControlValue = new KWP_DIWA5_ECUDataSetDataField();
          string IntelHex = GetRawData("Block2");
          IntelHex = IntelHex.Trim();
          if(IntelHex != "")
          {
            DatasetControlValue.IntelHex = IntelHex;
            DatasetControlValue.DataIsValid = true;
            DatasetControlValue.DataSetInfo = GetDataSetInfo(IntelHex);
            DatasetControlValue.DatasetEngineInfo = GetDataSetEngineInfo(IntelHex);
            DatasetControlValue.DatasetVehicleInfo = GetDataSetVehicleInfo(IntelHex);
          }
          else
          {
            DatasetControlValue.IntelHex = "";
            DatasetControlValue.DataIsValid = false;
            DatasetControlValue.ErrorCode = ErrorHandling.ECUFileDataEmpty;
          }
          return (DatasetControlValue);
        }

        /// <summary>
        /// Reads 32 values from the dataset HEX at a fixed address through ECUData.GetValues and
        /// turns them into text. DataString is space-separated decimal numbers, each cast to one
        /// character; for example "65 66 32" gives "AB ", which is trimmed to "AB". Any parse error
        /// is logged and yields "".
        /// </summary>
        private string GetDataSetInfo(string IntelHexString)
        {
          try
          {
            string strDataSetInfo = "";

            ECUValue DataSetInfoBlock2 = ECUData.GetValues(4218406, 4218368, 32, CVariables.UC, IntelHexString);
            string[] Value = DataSetInfoBlock2.DataString.Trim().Split(' ');
            foreach (string s in Value)
            {
              strDataSetInfo += (char)int.Parse(s);
            }
            strDataSetInfo = strDataSetInfo.Trim();
            return (strDataSetInfo);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return ("");
          }
        }

        /// <summary>
        /// Follows the same steps as GetDataSetInfo and differs only in the first address passed to
        /// ECUData.GetValues.
        /// </summary>
        private string GetDataSetEngineInfo(string IntelHexString)
        {
          try
          {
            string strDataSetInfo = "";

            ECUValue DataSetInfoBlock2 = ECUData.GetValues(4218502, 4218368, 32, CVariables.UC, IntelHexString);
            string[] Value = DataSetInfoBlock2.DataString.Trim().Split(' ');
            foreach (string s in Value)
            {
              strDataSetInfo += (char)int.Parse(s);
            }
            strDataSetInfo = strDataSetInfo.Trim();
            return (strDataSetInfo);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return ("");
          }
        }

        /// <summary>
        /// Follows the same steps as GetDataSetInfo and differs only in the first address passed to
        /// ECUData.GetValues.
        /// </summary>
        private string GetDataSetVehicleInfo(string IntelHexString)
        {
          try
          {
            string strDataSetInfo = "";

            ECUValue DataSetInfoBlock2 = ECUData.GetValues(4218470, 4218368, 32, CVariables.UC, IntelHexString);
            string[] Value = DataSetInfoBlock2.DataString.Trim().Split(' ');
            foreach (string s in Value)
            {
              strDataSetInfo += (char)int.Parse(s);
            }
            strDataSetInfo = strDataSetInfo.Trim();
            return (strDataSetInfo);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return ("");
          }
        }

        /// <summary>
        /// Exposes the full FRAM section text from the cached RawData. This method never loads
        /// RawData itself. Unless an earlier GetRawData call loaded a FRAM section that passed its
        /// checks, the result is flagged ECUFileDataCorrupt.
        /// </summary>
        private FRAMData ReadFRAMData()
        {
          FRAMData objFRAMData = new FRAMData();
          
          if(RawData.bFileIsOK)
          {

            objFRAMData.CompleteFRAM = RawData.strCompleteFRAM;

            objFRAMData.DataIsAvailable = true;
            objFRAMData.DataIsValid = true;
          }
          else
          {
            objFRAMData.DataIsAvailable = true;
            objFRAMData.DataIsValid = false;
            objFRAMData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
          }
          return (objFRAMData);
        }

        /// <summary>
        /// Returns the most recent GPS fix from the "GPS" INI section. RMC sentences take priority
        /// over GGA, and "???" is the missing-key sentinel throughout. With neither RMC1 nor GGA1
        /// present, an empty GPScoordinates is returned.
        /// </summary>
        private GPScoordinates ReadGPSData()
        {
          try
          {
            string GGALastValue = objIniFileAccess.GetValue("GPS", "GGA1", "???", mReplaceList);
            string RMCLastValue = objIniFileAccess.GetValue("GPS", "RMC1", "???", mReplaceList);
            if (RMCLastValue != "???")
            {
              // COUNT names the highest RMC index; for example COUNT = 7 selects key "RMC7". If
              // COUNT or that key is missing, RMC1 is used instead.
              string GPSCounter = objIniFileAccess.GetValue("GPS", "COUNT", "???", mReplaceList);
              if (GPSCounter != "???")
              {
                string RMCLast = objIniFileAccess.GetValue("GPS", "RMC" + GPSCounter, "???", mReplaceList);
                if (RMCLast != "???")
                {
                  return (Converter.strRMC2GPS(RMCLast));
                }
                else
                {
                  return (Converter.strRMC2GPS(RMCLastValue));
                }
              }
              else
              {
                return (Converter.strRMC2GPS(RMCLastValue));
              }
            }
            if (GGALastValue != "???")
            {
              return (Converter.strGGA2GPS(GGALastValue));
            }
            return (new GPScoordinates());
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return new GPScoordinates();
          }
        }

        /// <summary>
        /// Fills SmartBoxInfo from the SmartBoxInfo INI section and sets DataIsValid only when that
        /// section exists. VehicleName and VIN are copied even when they hold
        /// Constants.strNotAvailable. Other keys are assigned only when present. A non-numeric
        /// Version, iAxle, rDyn or Mileage makes Convert.ToInt32 throw, and a fresh SmartBoxInfo is
        /// then returned, discarding fields already read.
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
              string temp = "";
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.Version = Convert.ToInt32(temp);
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.Axle = Convert.ToInt32(temp);
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.DynamicTyreRadius = Convert.ToInt32(temp);
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.IMEI = temp;
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.Mileage = Convert.ToInt32(temp);
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.Platform = temp;
              temp = objIniFileAccess.GetValue("SmartBoxInfo", "Ident00", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objSmartBoxInfo.PhoneIdent = temp;
              objSmartBoxInfo.DataIsValid = true;
            }
            return (objSmartBoxInfo);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return new SmartBoxInfo();
          }
        }

        /// <summary>
        /// Reads the optional user text and dashboard mileage from the UploadInformation section,
        /// both kept as strings. Missing keys leave the object's defaults in place. DataIsValid is
        /// set whenever the section exists.
        /// </summary>
        private UploadInfromation ReadUploadInformation()
        {
          try
          {
            UploadInfromation objUploadInformation = new UploadInfromation();

            if (objIniFileAccess.CheckSection("UploadInformation"))
            {
              string temp = "";

              temp = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objUploadInformation.UserInformation = temp;
              temp = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
              if (temp != Constants.strNotAvailable)
                objUploadInformation.MileageDashBoard = temp;

              objUploadInformation.DataIsValid = true;
            }

            return (objUploadInformation);
          }

          catch (Exception ex)
          {
            objLogger.Log(ex);
            return new UploadInfromation();
          }
        }

        /// <summary>
        /// Reads the first four characters as two hex bytes and returns their product. For example
        /// "0A14" gives 10 × 20 = 200. Only uppercase hex digits are recognised by the IndexOf
        /// lookup.
        /// </summary>
        private int GetNextArraySize(string Hex)
        {
            string ValueUsed = "0123456789ABCDEF";
            int sizeValue = (ValueUsed.IndexOf(Hex.Substring(0, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(1, 1)));
            int xValue = (ValueUsed.IndexOf(Hex.Substring(2, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(3, 1)));
            int arraySize = sizeValue * xValue;
            return arraySize;
        }

        /// <summary>
        /// Builds an array with the header [ID, XNum, YNum] followed by the list items. A list of 4
        /// items gives a 7-element array. Each item must be a boxed int, or the cast throws.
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
        /// Returns the first hex byte of the string, for example "0A14" gives 10. The second byte
        /// is computed but not returned.
        /// </summary>
        private int GetNextArrayXSize(string Hex)
        {
            string ValueUsed = "0123456789ABCDEF";
            int sizeValue = (ValueUsed.IndexOf(Hex.Substring(0, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(1, 1)));
            int xValue = (ValueUsed.IndexOf(Hex.Substring(2, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(3, 1)));
            return sizeValue;
        }

        /// <summary>
        /// Returns the second hex byte of the string, for example "0A14" gives 20.
        /// </summary>
        private int GetNextArrayYSize(string Hex)
        {
            string ValueUsed = "0123456789ABCDEF";
            int sizeValue = (ValueUsed.IndexOf(Hex.Substring(0, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(1, 1)));
            int xValue = (ValueUsed.IndexOf(Hex.Substring(2, 1)) * 16) + (ValueUsed.IndexOf(Hex.Substring(3, 1)));
            return xValue;
        }

        /// <summary>
        /// Returns the hex characters of a named FRAM block, or "" on any failure. The first call,
        /// and any call while the cached FRAM data is not OK, re-reads the file with checksum
        /// checking.
        /// </summary>
        private string GetRawData(string DataBlock)
        {
          try
          {
            if (!RawData.bFileIsOK) RawData = GetFRAMSection(strFilename, true);
            if (RawData.bFileIsOK)
            {
              // The block address is looked up in DataBlocks first and then in DataBlocksLast. The
              // value format is "start, length", both in hex.
              string temp = objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");
              if (temp == "???")
                temp = objIniFileAccess.GetValue("DataBlocksLast", DataBlock, "???");

              int BlockStartAdr, BlockLength;

              int BlockRelativStartAdr = 0;
              string strReturn = "";

              if (temp != "???")
              {
                int startPos = 0;
                int endPos = temp.IndexOf(',');
                // The start is the text before the comma. The length begins two characters after
                // the comma, which skips the comma and the following separator. For example
                // "12000, 40" gives start 0x12000 and length 0x40 = 64 bytes.
                BlockStartAdr = Convert.ToInt32(temp.Substring(startPos, endPos), 16);//Hex
                startPos = temp.IndexOf(',') + 2;
                endPos = temp.Length - startPos;
                BlockLength = Convert.ToInt32(temp.Substring(startPos, endPos).Trim(), 16);//Hex
                // Addresses are made relative to the FRAM start, and every byte is two hex
                // characters. With iStartAdr 0x10000 the block above starts at offset 0x2000 =
                // 8192 bytes, that is string index 16384, and spans 128 characters.
                BlockRelativStartAdr = BlockStartAdr - RawData.iStartAdr;

                if (BlockRelativStartAdr >= 0 && RawData.strIntelHexData.Length >= (BlockRelativStartAdr * 2 + BlockLength * 2 - 2))
                {
                  strReturn = RawData.strIntelHexData.Substring(BlockRelativStartAdr * 2, BlockLength * 2);
                  return strReturn;                  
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
            return "";
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            return "";
          }
        }

        /// <summary>
        /// Parses the [FRAM] section of the INI file as Intel HEX. The section header is matched
        /// case-insensitively, and any other [section] line ends the section. The result is OK only
        /// if an end-of-file record (01) and an address record (04) were seen, the data records are
        /// contiguous, and, when checked, every record checksum matches.
        /// </summary>
        private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
        {
          try
          {
            string Dataset = "[FRAM]";
            string Line = "";
            bool DatasetFound = false;
            string IntelHexRecordType = "";
            string IntelHexString = "";
            Dataset = Dataset.ToLower();
            bool EndOfFileFound = false;
            bool StartAdrFound = false;
            bool ChecksumOfRecordIsOK = true;
            bool IntelHexMergingOK = true;
            bool FirstLine = true;
            bool ResultIOK = false;
            string FramStartAdr = "";
            string FramStartAdrRest = "";
            StringBuilder completeContent = new StringBuilder();
            int currentRecordBeginAdress = 0;
            int lastRecordEndAdress = 0;            
            using (System.IO.StreamReader sr = new System.IO.StreamReader(INIFilename, System.Text.Encoding.Default))
            {
              while ((Line = sr.ReadLine()) != null)
              {
                Line = Line.Trim();
                if (Line != "")
                {
                  string LineLower = Line.ToLower();
                  if (LineLower == Dataset)
                  {
                    DatasetFound = true;
                    continue;
                  }
                  if (LineLower != Dataset && LineLower.Substring(0, 1) == "[")
                  {
                    DatasetFound = false;
                  }
                  if (DatasetFound)
                  {
                    if (Line != "")
                    {
                      // Record layout: ':' at 0, byte count at 1-2, address at 3-6, type at 7-8,
                      // data from 9, and a checksum in the last 2 characters. Only lines starting
                      // with ':' are kept in the complete-content text.
                      if (Line[0] == ':')
                      {
                        completeContent.Append(Line + Environment.NewLine);
                        IntelHexRecordType = Line.Substring(7, 2);

                        if (CheckFRAMChecksum)
                        {
                          if (CalculateChecksum(Line, true) != Line.Substring(Line.Length - 2, 2))
                            ChecksumOfRecordIsOK = false;
                        }

                        if (IntelHexRecordType == "04")
                        {
                          StartAdrFound = true;   
                          // The 04 record's data supplies the upper 16 address bits. This
                          // assignment also overwrites IntelHexRecordType with those four
                          // characters, so the "00" and "01" checks below do not match on this
                          // line.
                          FramStartAdr = IntelHexRecordType = Line.Substring(9, 4);
                        }

                        // Each data record must start where the previous one ended (address plus
                        // byte count). For example, a record at 0x2000 with 0x10 bytes requires
                        // the next record at 0x2010. Only the data characters are appended,
                        // without the count, address, type or checksum.
                        if (IntelHexRecordType == "00")
                        {
                          currentRecordBeginAdress = Convert.ToInt32(Line.Substring(3, 4), 16);
                          if (FirstLine)
                          {
                            FramStartAdrRest = Line.Substring(3, 4);
                            lastRecordEndAdress = currentRecordBeginAdress + Convert.ToInt32(Line.Substring(1, 2), 16);
                          }
                          else
                          {
                            if(currentRecordBeginAdress != lastRecordEndAdress)
                              IntelHexMergingOK = false;
                            lastRecordEndAdress = currentRecordBeginAdress + Convert.ToInt32(Line.Substring(1, 2), 16);
                          }
                          FirstLine = false;                         
                          IntelHexString += Line.Substring(9, Line.Length - 11);
                        }

                        if (IntelHexRecordType == "01")
                        {
                          EndOfFileFound = true;
                        }
                      }
                    }
                  }
                }
              }
            }

            // The non-short-circuit & evaluates every flag. All four must hold for bFileIsOK.
            if (EndOfFileFound & StartAdrFound & IntelHexMergingOK & ChecksumOfRecordIsOK)
              ResultIOK = true;

            // The start address joins the 04 record's upper word and the first data record's lower
            // word into one hex string. For example "0001" + "2000" gives 0x12000.
            FramRawData objRawData = new FramRawData()
            {
              bFileIsOK = ResultIOK,
              strIntelHexData = IntelHexString,
              iStartAdr = Convert.ToInt32(FramStartAdr + FramStartAdrRest, 16),
              strCompleteFRAM = completeContent.ToString()
            };

            return (objRawData);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            FramRawData objRawData = new FramRawData()
            {
              bFileIsOK = false,
              strIntelHexData = "",
              iStartAdr = 0,
              strCompleteFRAM = ""
            };
            return (objRawData);
          }
        }

        /// <summary>
        /// Applies the same Intel HEX parsing as the file overload to text already in memory, read
        /// through a StringReader. The unused third parameter only distinguishes the two overloads.
        /// </summary>
        private FramRawData GetFRAMSection(string content, bool CheckFRAMChecksum, bool dummy)
        {
          try
          {
            string Dataset = "[FRAM]";
            string Line = "";
            bool DatasetFound = false;
            string IntelHexRecordType = "";
            string IntelHexString = "";
            Dataset = Dataset.ToLower();
            bool EndOfFileFound = false;
            bool StartAdrFound = false;
            bool ChecksumOfRecordIsOK = true;
            bool IntelHexMergingOK = true;
            bool FirstLine = true;
            bool ResultIOK = false;
            string FramStartAdr = "";
            string FramStartAdrRest = "";
            StringBuilder completeContent = new StringBuilder();
            int currentRecordBeginAdress = 0;
            int lastRecordEndAdress = 0;
            using (System.IO.StringReader sr = new System.IO.StringReader(content))
            {
              while ((Line = sr.ReadLine()) != null)
              {
                Line = Line.Trim();
                if (Line != "")
                {
                  string LineLower = Line.ToLower();
                  if (LineLower == Dataset)
                  {
                    DatasetFound = true;
                    continue;
                  }
                  if (LineLower != Dataset && LineLower.Substring(0, 1) == "[")
                  {
                    DatasetFound = false;
                  }
                  if (DatasetFound)
                  {
                    if (Line != "")
                    {
                      if (Line[0] == ':')
                      {
                        completeContent.Append(Line + Environment.NewLine);
                        IntelHexRecordType = Line.Substring(7, 2);

                        if (CheckFRAMChecksum)
                        {
                          if (CalculateChecksum(Line, true) != Line.Substring(Line.Length - 2, 2))
                            ChecksumOfRecordIsOK = false;
                        }

                        if (IntelHexRecordType == "04")
                        {
                          StartAdrFound = true;
                          FramStartAdr = IntelHexRecordType = Line.Substring(9, 4);
                        }

                        if (IntelHexRecordType == "00")
                        {
                          currentRecordBeginAdress = Convert.ToInt32(Line.Substring(3, 4), 16);
                          if (FirstLine)
                          {
                            FramStartAdrRest = Line.Substring(3, 4);
                            lastRecordEndAdress = currentRecordBeginAdress + Convert.ToInt32(Line.Substring(1, 2), 16);
                          }
                          else
                          {
                            if (currentRecordBeginAdress != lastRecordEndAdress)
                              IntelHexMergingOK = false;
                            lastRecordEndAdress = currentRecordBeginAdress + Convert.ToInt32(Line.Substring(1, 2), 16);
                          }
                          FirstLine = false;
                          IntelHexString += Line.Substring(9, Line.Length - 11);
                        }

                        if (IntelHexRecordType == "01")
                        {
                          EndOfFileFound = true;
                        }
                      }
                    }
                  }
                }
              }
            }

            if (EndOfFileFound & StartAdrFound & IntelHexMergingOK & ChecksumOfRecordIsOK)
              ResultIOK = true;

            FramRawData objRawData = new FramRawData()
            {
              bFileIsOK = ResultIOK,
              strIntelHexData = IntelHexString,
              iStartAdr = Convert.ToInt32(FramStartAdr + FramStartAdrRest, 16),
              strCompleteFRAM = completeContent.ToString()
            };

            return (objRawData);
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);
            FramRawData objRawData = new FramRawData()
            {
              bFileIsOK = false,
              strIntelHexData = "",
              iStartAdr = 0,
              strCompleteFRAM = ""
            };
            return (objRawData);
          }
        }

        /// <summary>
        /// Computes the Intel HEX record checksum, the two's complement of the byte sum, as two
        /// uppercase hex digits. With sIsWithChecksum the leading ':' and the trailing two checksum
        /// characters are dropped; otherwise only the ':' is dropped.
        /// </summary>
        private string CalculateChecksum(string s, bool sIsWithChecksum)
        {
            short calcChecksum = 0;
            short valueToAdd = 0;
            s = s.Trim();
            if (sIsWithChecksum)
                s = s.Substring(1, s.Length - 3);
            else
                s = s.Substring(1, s.Length - 1);

            s = s.ToUpper();
            // Bytes are subtracted from zero in a short. For ":0300300002337A1E" the bytes sum to
            // 0xE2, so the short becomes 0xFF1E, "FF1E" is formatted, and its last two characters
            // "1E" match the stored checksum.
            for (int i = 0; i < s.Length; i = i + 2)
            {
                valueToAdd = (short)(Convert.ToInt32(s.Substring(i, 2), 16));
                calcChecksum = (short)(calcChecksum - valueToAdd);
            }
            string strHexValue = calcChecksum.ToString("X");
            // A negative short formats to four hex digits, so only its low byte is kept. A zero
            // result formats as "0" and is padded to "00".
            if (strHexValue.Length > 1)
                strHexValue = strHexValue.Substring(strHexValue.Length - 2, 2);
            else
                strHexValue = "0" + strHexValue;
            return strHexValue;
        }

        /// <summary>
        /// A message counts as received only when its trimmed byte text is exactly "01". Any other
        /// value, including "00", means not received.
        /// </summary>
        private bool ScourcerMessageReceived(string Value)
        {
          Value = Value.Trim();
          if(Value == "01")
            return true;
          return false;
        }
        #endregion
    }

    #endregion

}
}
