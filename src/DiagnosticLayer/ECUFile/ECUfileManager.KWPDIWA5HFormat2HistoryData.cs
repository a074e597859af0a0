/*
 * Turns the hex text of the "Block9" section of an ECU file into a KWP_DIWA5_ECUHistoryDataField.
 * A 28-character header gives a format identifier, the ECU's current system operation time and a
 * record count, and each record after it is cut into event counter, event ID, timestamp, operation
 * time, mileages and a parameter field. Every numeric field is read through Converter.strHex2Int32
 * as two hex characters per byte, in little-endian order. Records with a zero event counter are
 * dropped, the rest are sorted by counter, and each record's operation time becomes hours, minutes
 * and seconds measured from the header value. The result is reported through DataIsValid,
 * DataIsAvailable and, in some cases, ErrorCode, with the shared mHardwareTyp field deciding the
 * empty-block result and how some parameter texts are built.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
        {

            /// <summary>
            /// Does not let exceptions out: any failure outside the per-record date handling
            /// reaches the outer catch, which logs it and returns a corrupt-data result.
            /// </summary>
            private VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField ReadHistoryData()
            {
                string ECUFileRawData;
                VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField retVal;
                try
                {
                    // An empty string from GetRawData is treated as an absent block, not as a
                    // parse error.
                    ECUFileRawData = GetRawData("Block9");
                    if (ECUFileRawData == "")
                    {
                        retVal = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField();
                        // For E300_1 hardware an empty block is an error (ECUFileDataEmpty, not
                        // valid), while for every other hardware type it is a valid result that
                        // simply holds no history.
                        if (this.mHardwareTyp == VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp.E300_1)
                        {
                            retVal.DataIsValid = false;
                            retVal.DataIsAvailable = true;
                            retVal.ErrorCode = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            retVal.DataIsValid = true;
                            retVal.DataIsAvailable = false;
                        }
                        // HistoryData is null in both empty cases, so callers have to check
                        // DataIsAvailable or null before iterating.
                        retVal.HistoryData = null;
                    }
                    else
                    {
                        VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField tmpRetVal = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField();

                        // Header layout in hex characters: 0-3 format identifier, 4-7 unit
                        // revision, 8-11 version number, 12-19 system operation time (4 bytes),
                        // 20-23 power-up counter, 24-27 record count, with records starting at
                        // character 28. A string shorter than 28 characters makes Substring throw
                        // into the outer catch.
                        int iFileVersionIdentifier = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(0, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                        int iHistoryDataUnitRev_4 = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(4, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                        int iHistoryDataUnitVersionNumber = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(8, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                        int iECUSystemOperationTime = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(12, 8), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                        int iECUPowerUpCounter = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(20, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                        int iNumberOfHistoryStorages = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(ECUFileRawData.Substring(24, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);

                        // Only format identifier 0x158A is parsed; any other value gives a result
                        // that is available but not valid and that has no ErrorCode set.
                        if (iFileVersionIdentifier == 0x158A)
                        {
                            tmpRetVal.HistoryData = new System.Collections.Generic.List<VALLAREX.DiagnosticLayer.ECUFile.SubClasses.HistoryDataValue>();

                            // The count comes straight from the header: zero or less skips the
                            // loop and gives an empty, valid list, and a count larger than the
                            // data can hold makes Substring throw, so the whole block is reported
                            // corrupt.
                            for (int i = 0x01; i <= iNumberOfHistoryStorages; i++)      //Beginning from block Nr.1
                            {
                                #region Substring for the single HistoryData Object
                                int iStart = 28;

                                // Records are 112 hex characters (56 bytes) apart, so record 1
                                // starts at 28 and record 3 at 28 + 112 * 2 = 252.
                                int iDynamicStart = iStart + 112 * (i - 1);

                                // 111 characters of each stride are taken, which makes the
                                // parameter field read below, from character 48, exactly 63
                                // characters long.
                                int iContingent = 111;

                                string strCurrentBlock = ECUFileRawData.Substring(iDynamicStart, iContingent);
                                #endregion

                                int iHistoryDtReqEventCounter = 0x00;

                                int iHistoryDtReqEventID = 0x00;

                                int iHistoryDtReqRep_Date_1_Year = 0x00;
                                int iHistoryDtReqRep_Date_2_Month = 0x00;
                                int iHistoryDtReqRep_Date_3_DayInMonth = 0x00;
                                int iHistoryDtReqRep_Date_4_Hour = 0x00;
                                int iHistoryDtReqRep_Date_5_Minute = 0x00;
                                int iHistoryDtReqRep_Date_6_Second = 0x00;

                                int iHistoryDtReqRep_Time_FirstByte = 0x00;
                                int iHistoryDtReqRep_Time = 0x00;
                                int iHistoryDtRep_MileageVehicle = 0x00;
                                int iHistoryDtRep_MileageProduct = 0x00;

                                string strHistoryDtReqParameter_Value_1 = "";

                                #region Substrings of current Block
                                // Record layout in hex characters: 0-3 event counter, 4-5 event
                                // ID, 12-23 one byte each for year, month, day, hour, minute and
                                // second, 24-31 operation time, 32-39 vehicle mileage, 40-47
                                // product mileage, and 48 onward the parameter. Characters 6-11
                                // are not read.
                                iHistoryDtReqEventCounter = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(0, 4), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqEventID = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(4, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);

                                iHistoryDtReqRep_Date_1_Year = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(12, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Date_2_Month = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(14, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Date_3_DayInMonth = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(16, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Date_4_Hour = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(18, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Date_5_Minute = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(20, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Date_6_Second = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(22, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);

                                // The first byte of the time field is read on its own because 0xFF
                                // there marks the time as absent (tested further down). With
                                // little-endian order, these two characters are also the low byte
                                // of the value read next.
                                iHistoryDtReqRep_Time_FirstByte = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(24, 2), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtReqRep_Time = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(24, 8), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtRep_MileageVehicle = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(32, 8), VALLAREX.BasicApplicationLayer.Converter.Endian.little);
                                iHistoryDtRep_MileageProduct = VALLAREX.BasicApplicationLayer.Converter.Converter.strHex2Int32(strCurrentBlock.Substring(40, 8), VALLAREX.BasicApplicationLayer.Converter.Endian.little);

                                // This is still raw hex text; the switch below decides how, or
                                // whether, it becomes readable text.
                                strHistoryDtReqParameter_Value_1 = (strCurrentBlock.Substring(48, 63));
                                #endregion

                                switch (iHistoryDtReqEventID)
                                {
                                    // For event IDs 0x15 to 0x17 on E300 or E300_1 hardware, the
                                    // text becomes a hardware prefix, then the decoded text from
                                    // character 8 (E300) or 12 (E300_1) onward, then the first 8
                                    // hex characters byte-swapped. On any other hardware the raw
                                    // hex is kept.
                                    case 0x16:
                                    case 0x17:
                                    case 0x15:
                                        {
                                            // The field is always 63 characters here, so the
                                            // length test passes whenever the hardware type
                                            // matches. The two hardware conditions exclude each
                                            // other, so at most one rewrite happens.
                                            if (this.mHardwareTyp == VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp.E300 && strHistoryDtReqParameter_Value_1.Length > 16)
                                                strHistoryDtReqParameter_Value_1 = "E300-" + VALLAREX.BasicApplicationLayer.Converter.Converter.strDezASCII2strChar(strHistoryDtReqParameter_Value_1.Substring(8, strHistoryDtReqParameter_Value_1.Length - 8)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + VALLAREX.BasicApplicationLayer.Converter.Converter.HexStringByteSwapper(strHistoryDtReqParameter_Value_1.Substring(0, 8));
                                            if (this.mHardwareTyp == VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp.E300_1 && strHistoryDtReqParameter_Value_1.Length > 16)
                                                strHistoryDtReqParameter_Value_1 = "E300.1" + VALLAREX.BasicApplicationLayer.Converter.Converter.strDezASCII2strChar(strHistoryDtReqParameter_Value_1.Substring(12, strHistoryDtReqParameter_Value_1.Length - 12)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + VALLAREX.BasicApplicationLayer.Converter.Converter.HexStringByteSwapper(strHistoryDtReqParameter_Value_1.Substring(0, 8));
                                        }
                                        break;
                                    // These IDs carry text only: the whole 63-character field is
                                    // converted with strDezASCII2strChar and trimmed.
                                    case 0x10:
                                    case 0x11:
                                    case 0x12:
                                    case 0x13:
                                    case 0x14:
                                    case 0x34:
                                        {
                                            strHistoryDtReqParameter_Value_1 = VALLAREX.BasicApplicationLayer.Converter.Converter.strDezASCII2strChar(strHistoryDtReqParameter_Value_1).Trim();
                                        }
                                        break;
                                    // Any other event ID gets an empty information text.
                                    default:
                                        {
                                            strHistoryDtReqParameter_Value_1 = "";
                                        }
                                        break;
                                }

                                // Records with counter 0 are dropped completely, but their fields
                                // were already parsed above, so a conversion failure in an empty
                                // slot still fails the whole block.
                                if (iHistoryDtReqEventCounter > 0x00)
                                {
                                    VALLAREX.DiagnosticLayer.ECUFile.SubClasses.HistoryDataValue tmpHistoryDataValue = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.HistoryDataValue();

                                    try
                                    {
                                        // Each date byte is compared with Constants.i32Error. If
                                        // none matches, the year byte is an offset from 2000, so a
                                        // stored value y becomes 2000 + y, which gives a range of
                                        // 2000 to 2255.
                                        if (!(iHistoryDtReqRep_Date_1_Year == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || iHistoryDtReqRep_Date_2_Month == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || iHistoryDtReqRep_Date_3_DayInMonth == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || iHistoryDtReqRep_Date_4_Hour == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || iHistoryDtReqRep_Date_5_Minute == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || iHistoryDtReqRep_Date_6_Second == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error))
                                        {
                                            iHistoryDtReqRep_Date_1_Year += 2000;
                                            tmpHistoryDataValue.DateTime = new System.DateTime(iHistoryDtReqRep_Date_1_Year, iHistoryDtReqRep_Date_2_Month, iHistoryDtReqRep_Date_3_DayInMonth, iHistoryDtReqRep_Date_4_Hour, iHistoryDtReqRep_Date_5_Minute, iHistoryDtReqRep_Date_6_Second);
                                        }
                                        else
                                            tmpHistoryDataValue.DateTime = new System.DateTime(0);     // in case of missing Timestamp store 1.1.0001
                                    }
                                    catch (System.Exception oEx)
                                    {
                                        // A component outside DateTime's ranges, such as month 0
                                        // or hour 24, makes the constructor throw. The exception
                                        // is logged and tick 0 is stored, so the record is still
                                        // kept.
                                        this.objLogger.Log(oEx);
                                        tmpHistoryDataValue.DateTime = new System.DateTime(0);     // in case of missing Timestamp store 1.1.0001

                                    }

                                    #region System Operating Time
                                    // A first byte of 0xFF means no operation time was stored, and
                                    // all three parts then carry i32Error.
                                    if (iHistoryDtReqRep_Time_FirstByte != 0xFF)
                                    {
                                        int iHistoryDtReqSystemSeconds = 0x00;
                                        int iHistoryDtReqRepSystemMinutes = 0x00;
                                        int iHistoryDtReqRepSystemHours = 0x00;

                                        // The difference between the header's current operation
                                        // time and the time stored with the event, used as a count
                                        // of seconds.
                                        int i32Diff = iECUSystemOperationTime - iHistoryDtReqRep_Time;

                                        iHistoryDtReqSystemSeconds = i32Diff;

                                        // Worked example with a difference of 3725: minutes 62,
                                        // hours 1, minutes 62 - 60 = 2, seconds 3725 - 120 - 3600
                                        // = 5, giving 1 h 2 min 5 s. Integer division truncates
                                        // toward zero, so a negative difference makes all three
                                        // parts negative or zero, for example -1, -2 and -5.
                                        iHistoryDtReqRepSystemMinutes = iHistoryDtReqSystemSeconds / 60;    // Transfer into Minutes

                                        iHistoryDtReqRepSystemHours = iHistoryDtReqRepSystemMinutes / 60;   // Transfer into Hours
                                        iHistoryDtReqRepSystemMinutes -= (60 * iHistoryDtReqRepSystemHours);    // Tranfer Rest into Minutes
                                        // Seconds subtract the minutes left after the hours were
                                        // removed, which is why the 3600 * hours step has to
                                        // follow.
                                        iHistoryDtReqSystemSeconds -= (60 * iHistoryDtReqRepSystemMinutes);     // Tranfer Rest into Seconds
                                        iHistoryDtReqSystemSeconds -= (3600 * iHistoryDtReqRepSystemHours);

                                        tmpHistoryDataValue.SystemHours = iHistoryDtReqRepSystemHours;
                                        tmpHistoryDataValue.SystemMinutes = iHistoryDtReqRepSystemMinutes;
                                        tmpHistoryDataValue.SystemSeconds = iHistoryDtReqSystemSeconds;
                                    }
                                    else
                                    {
                                        tmpHistoryDataValue.SystemHours = VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error;
                                        tmpHistoryDataValue.SystemMinutes = VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error;
                                        tmpHistoryDataValue.SystemSeconds = VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error;
                                    }
                                    #endregion

                                    // EventInformation holds whatever the switch produced: decoded
                                    // text, raw hex or an empty string.
                                    tmpHistoryDataValue.EventInformation = strHistoryDtReqParameter_Value_1;
                                    tmpHistoryDataValue.EventCounter = iHistoryDtReqEventCounter;
                                    tmpHistoryDataValue.EventID = iHistoryDtReqEventID;
                                    tmpHistoryDataValue.MileageProduct = iHistoryDtRep_MileageProduct;
                                    tmpHistoryDataValue.MileageVehicle = iHistoryDtRep_MileageVehicle;
                                    tmpRetVal.HistoryData.Add(tmpHistoryDataValue);
                                }
                            }

                            #region Sortieren
                            // Orders events by counter, ascending, whatever their storage slot.
                            // List.Sort is not stable, so records with equal counters can end up
                            // in any order.
                            if (tmpRetVal.HistoryData.Count > 1)
                                tmpRetVal.HistoryData.Sort(delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.HistoryDataValue p1, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.HistoryDataValue p2) { return p1.EventCounter.CompareTo(p2.EventCounter); });
                            #endregion

                            tmpRetVal.DataIsValid = true;
                            tmpRetVal.DataIsAvailable = true;

                            retVal = tmpRetVal;
                        }
                        else
                        {
                            // For an unknown format the block is flagged available but not valid,
                            // and ErrorCode keeps the new object's default.
                            tmpRetVal.DataIsValid = false;
                            tmpRetVal.DataIsAvailable = true;
                            tmpRetVal.HistoryData = null;
                        }
                        // Both the parsed branch and the unknown-format branch return tmpRetVal
                        // through this assignment.
                        retVal = tmpRetVal;
                    }
                }
                catch (System.Exception oEx)
                {
                    // Anything that throws outside the per-record date handling ends here, such as
                    // Substring running past the end of a short block. The result is neither valid
                    // nor available and carries ECUFileDataCorrupt.
                    this.objLogger.Log(oEx);

                    VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField tmpRetVal = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA5_ECUHistoryDataField();
                    tmpRetVal.DataIsValid = false;
                    tmpRetVal.DataIsAvailable = false;
                    tmpRetVal.HistoryData = null;
                    tmpRetVal.ErrorCode = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ErrorHandling.ECUFileDataCorrupt;
                    retVal = tmpRetVal;
                }
                return retVal;
            }
        }
    }
}
