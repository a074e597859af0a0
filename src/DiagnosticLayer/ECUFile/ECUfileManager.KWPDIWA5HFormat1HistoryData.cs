/*
 * Parses the history block of an ECU file into a KWP_DIWA5_ECUHistoryDataField. ReadHistoryData
 * gets block "DataBlock9" as a hex string through ParseIntelHexString and reads a fixed header.
 * When the header identifier matches, it walks fixed-size event records and collects them as
 * HistoryDataValue entries sorted by event counter. The parser's mHardwareTyp field decides the
 * flags for an empty block and the text format of some events. Empty, unrecognised or unreadable
 * data comes back as flags on the result object, with exceptions logged through objLogger.
 */
#region Imports

#region MSUsing

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

#region MyRegion

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;
	using Converter = VALLAREX.BasicApplicationLayer.Converter.Converter;
	using Endian = VALLAREX.BasicApplicationLayer.Converter.Endian;
	using VALLAREX.BasicApplicationLayer.Defines;

#endregion

#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// provides methods and properties for an ECU-File
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region ECUModelDIWA5HFormat1 (nested class)
        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            /// <summary>
            /// read history data
            /// </summary>
            /// <returns></returns>
            private KWP_DIWA5_ECUHistoryDataField ReadHistoryData()
            {
                // Any exception inside this block, including a Substring past the end of a
                // too-short block, lands in the catch below and yields the unavailable, corrupt
                // result at the end of the method.
                try
                {
                    // All offsets below count hex characters, not bytes, so 4 characters are one
                    // 16-bit value and 2 characters are one byte.
                    string strData = ParseIntelHexString("DataBlock9");
                    // An empty block is reported as ECUFileDataEmpty with no list; the flags
                    // differ by hardware type so callers can tell an expected gap from a broken
                    // file.
                    if (strData == "")
                    {
                        KWP_DIWA5_ECUHistoryDataField objHistoryErrorEvent = new KWP_DIWA5_ECUHistoryDataField();

                        // For E300_1 an empty block is flagged as available but not valid.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            objHistoryErrorEvent.DataIsValid = false;
                            objHistoryErrorEvent.DataIsAvailable = true;
                            objHistoryErrorEvent.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            // For every other hardware type an empty block counts as valid data
                            // that is simply not present.
                            objHistoryErrorEvent.DataIsValid = true;
                            objHistoryErrorEvent.DataIsAvailable = false;
                            objHistoryErrorEvent.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }

                        objHistoryErrorEvent.HistoryData = null;
                        return objHistoryErrorEvent;
                    }

                    KWP_DIWA5_ECUHistoryDataField objHistoryError = new KWP_DIWA5_ECUHistoryDataField();
                    // read history data parameters
                    int iHistoryDataIdentifer = Converter.strHex2Int32(strData.Substring(0, 4), Endian.little);						// data set identifier
                    // Header layout in characters: identifier 0-3, time 4-7, reserved 8-11,
                    // operating seconds 12-19, cycles 20-23, record count 24-27; the records start
                    // right after, at 28.
                    int iTimeSystemON = Converter.strHex2Int32(strData.Substring(4, 4), Endian.little);							// Time system ON
                    int iReservedHeaderValue = Converter.strHex2Int32(strData.Substring(8, 4), Endian.little);
                    // This total operating time is the reference the per-event power-on start is
                    // subtracted from further down.
                    int iTimeSystemONHistory = Converter.strHex2Int32(strData.Substring(12, 8), Endian.little);					// Time system ON in s (Operation Hours)
                    int iNumCyclesLastDTCAvailablePeriod = Converter.strHex2Int32(strData.Substring(20, 4), Endian.little);
                    // This value is the loop bound, so it sets how many records are read; zero or
                    // a negative value gives an empty list.
                    int iNumCyclesLastDTCAvailablePeriodHistory = Converter.strHex2Int32(strData.Substring(24, 4), Endian.little);	// Number of stored data sets


                    // Only identifier 0x158A is parsed; any other value is treated as a corrupt
                    // block rather than guessed at.
                    if (iHistoryDataIdentifer == 0x158A)
                    {
                        #region READ DTC HISTORIE A
                        // read the stored data sets
                        objHistoryError.HistoryData = new List<HistoryDataValue>();
                        // Records are numbered from 1, so (i - 1) yields a zero-based stride.
                        for (int i = 1; i <= iNumCyclesLastDTCAvailablePeriodHistory; i++)
                        {
                            int iHistoryOffsetStart = 28;				// Offset Start ECUHistory
                            // Each record is 112 characters apart, for example i = 3 starts at 28
                            // + 224 = 252.
                            int iOffsetStartDataSet = iHistoryOffsetStart + (112 * (i - 1));
                            int iTemplength = 111;
                            // Only 111 characters are taken per record, matching the 48 + 63 end
                            // of the event information field below.
                            string strTempValue = strData.Substring(iOffsetStartDataSet, iTemplength);

                            int iEventCounter = 0;
                            int iEventID = 0;
                            int iDTC_year = 0;
                            int iDTC_month = 0;
                            int iDTC_day = 0;
                            int iDTC_hour = 0;
                            int iDTC_minute = 0;
                            int iDTC_second = 0;
                            int iDTC_PowerOn = 0;
                            int iDTC_PowerOnStart = 0;
                            int iDTC_MileageVehicle = 0;
                            int iDTC_MileageProduct = 0;
                            string strEventInformation = "";


                            // Characters 6-11 of each record are not read by this method.
                            iEventCounter = Converter.strHex2Int32(strTempValue.Substring(0, 4), Endian.little);			    // Event Counter
                            iEventID = Converter.strHex2Int32(strTempValue.Substring(4, 2), Endian.little);					// Event ID
                            iDTC_year = Converter.strHex2Int32(strTempValue.Substring(12, 2), Endian.little);				// DTC year
                            iDTC_month = Converter.strHex2Int32(strTempValue.Substring(14, 2), Endian.little);				// DTC month
                            iDTC_day = Converter.strHex2Int32(strTempValue.Substring(16, 2), Endian.little);				// DTC day
                            iDTC_hour = Converter.strHex2Int32(strTempValue.Substring(18, 2), Endian.little);				// DTC hour
                            iDTC_minute = Converter.strHex2Int32(strTempValue.Substring(20, 2), Endian.little);				// DTC minute
                            iDTC_second = Converter.strHex2Int32(strTempValue.Substring(22, 2), Endian.little);				// DTC second
                            // The byte at offset 24 serves as a marker: 255 there means no
                            // power-on time is stored, which the check further down relies on.
                            iDTC_PowerOn = Converter.strHex2Int32(strTempValue.Substring(24, 2), Endian.little);			// DTC power on
                            // Starts at the same offset as the marker above, reading all four
                            // bytes as the power-on start time.
                            iDTC_PowerOnStart = Converter.strHex2Int32(strTempValue.Substring(24, 8), Endian.little);		// DTC Power On Start
                            iDTC_MileageVehicle = Converter.strHex2Int32(strTempValue.Substring(32, 8), Endian.little);		// DTC mileage vehicle
                            iDTC_MileageProduct = Converter.strHex2Int32(strTempValue.Substring(40, 8), Endian.little);		// DTC mileage product
                            // Raw hex text of the event-specific data; the switch below either
                            // decodes it, keeps it or clears it depending on the event ID.
                            strEventInformation = strTempValue.Substring(48, 63);												// DTC Dependent Error Information

                            #endregion

                            #region SET EVENT INFORMATION

                            // Now set the event information

                            switch (iEventID)
                            {
                                // For these three events the text is decoded from offset 8 for
                                // E300 or offset 12 for E300_1, and the first 8 characters are
                                // appended byte-swapped; other hardware types keep the raw hex
                                // text.
                                case 0x16:				// Vin Were Chaged
                                case 0x17:				// Parameter Download Finished - Adaption Status Changed
                                case 0x15:				// Battery Was Disconnected
                                    if (mHardwareTyp == ECUHardwareTyp.E300 && strEventInformation.Length > 16)
                                        strEventInformation = "E300-" + Converter.strDezASCII2strChar(strEventInformation.Substring(8, strEventInformation.Length - 8)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(strEventInformation.Substring(0, 8));
                                    // The E300_1 prefix is "E300.1" with no separator, unlike the
                                    // "E300-" prefix above.
                                    if (mHardwareTyp == ECUHardwareTyp.E300_1 && strEventInformation.Length > 16)
                                        strEventInformation = "E300.1" + Converter.strDezASCII2strChar(strEventInformation.Substring(12, strEventInformation.Length - 12)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(strEventInformation.Substring(0, 8));
                                    break;

                                case 0x10:				// Resident Characteristic Non Volatile Ram error ok
                                case 0x11:				// Individual characteristic non volatile ram error ok
                                case 0x12:				// Machine non volotile ram error ok
                                case 0x13:				// Resident Characteristic Ok
                                case 0x14:				// Config Nonvolatile Ram Error
                                case 0x34:				// Error Clear Command Rx From CEC
                                    // These events carry only text, so the whole field is decoded
                                    // and trimmed.
                                    strEventInformation = Converter.strDezASCII2strChar(strEventInformation).Trim();
                                    break;

                                // Unlisted event IDs get no event information, although the record
                                // is still added if its counter is positive.
                                default:
                                    strEventInformation = "";
                                    break;
                            }
                            #endregion

                            #region SHOW ONLY DATASETS > 0

                            // A counter of zero or less marks an unused slot, so such records are
                            // dropped entirely.
                            if (iEventCounter > 0)
                            {
                                HistoryDataValue objHistoryData = new HistoryDataValue();
                                try
                                {
                                    // If any date part equals Constants.i32Error the time stamp
                                    // falls back to DateTime(0), the same value used when
                                    // construction fails.
                                    if (iDTC_year != Constants.i32Error && iDTC_month != Constants.i32Error && iDTC_day != Constants.i32Error && iDTC_hour != Constants.i32Error && iDTC_minute != Constants.i32Error && iDTC_second != Constants.i32Error)
                                    {
                                        // The year is stored as an offset from 2000, e.g. 15
                                        // becomes 2015.
                                        iDTC_year += 2000;
                                        objHistoryData.DateTime = new DateTime(iDTC_year, iDTC_month, iDTC_day, iDTC_hour, iDTC_minute, iDTC_second);
                                    }
                                    else
                                        objHistoryData.DateTime = new DateTime(0);
                                }
                                catch (Exception ex)
                                {
                                    // An impossible date such as month 13 makes the DateTime
                                    // constructor throw; it is logged here so the record is kept
                                    // with DateTime(0) instead of aborting the whole parse.
                                    objLogger.Log(ex);
                                    objHistoryData.DateTime = new DateTime(0);
                                }

                                // When the marker byte is 255 the three time fields are set to
                                // Constants.i32Error instead of being computed.
                                if ((iDTC_PowerOn != 255))
                                {
                                    // differency power on time - power on time = time until failure - in secounds
                                    int iDifferenceOpTime = iTimeSystemONHistory - iDTC_PowerOnStart;

                                    // convert seconds to HH/mm/ss
                                    int iRest = iDifferenceOpTime;
                                    // Splits the elapsed seconds into hours, minutes and seconds,
                                    // e.g. 10000 - 3661 = 6339 gives 105 minutes and 1 hour, then
                                    // minutes 105 - 60 = 45 and seconds 6339 - 2700 - 3600 = 39,
                                    // i.e. 1:45:39.
                                    int iTimeToAlarmSeconds = iRest;
                                    int iTimeToAlarmMinute = iTimeToAlarmSeconds / 60;
                                    int iTimeToAlarmHours = iTimeToAlarmMinute / 60;
                                    iTimeToAlarmMinute -= (60 * iTimeToAlarmHours);
                                    iTimeToAlarmSeconds -= (60 * iTimeToAlarmMinute);
                                    iTimeToAlarmSeconds -= (3600 * iTimeToAlarmHours);

                                    objHistoryData.SystemHours = iTimeToAlarmHours;			// Hours
                                    objHistoryData.SystemMinutes = iTimeToAlarmMinute;		// Minutes
                                    objHistoryData.SystemSeconds = iTimeToAlarmSeconds;		// Seconds
                                }
                                else
                                {
                                    objHistoryData.SystemHours = Constants.i32Error;		// Hours
                                    objHistoryData.SystemMinutes = Constants.i32Error;		// Minutes
                                    objHistoryData.SystemSeconds = Constants.i32Error;		// Seconds
                                }

                                // set values to seal type
                                objHistoryData.EventInformation = strEventInformation;
                                objHistoryData.EventCounter = iEventCounter;		// Event Counter
                                objHistoryData.EventID = iEventID;					// Event ID
                                objHistoryData.MileageProduct = iDTC_MileageProduct;
                                objHistoryData.MileageVehicle = iDTC_MileageVehicle;

                                // Records are appended in storage order; ordering by counter
                                // happens only after the loop.
                                objHistoryError.HistoryData.Add(objHistoryData);
                            }
                            #endregion
                        }

                        // The list is sorted ascending by EventCounter, so the oldest counter
                        // comes first regardless of where the record sat in the block.
                        if (objHistoryError.HistoryData.Count > 1)
                            objHistoryError.HistoryData.Sort(((HistoryDataValue p1, HistoryDataValue p2) => p1.EventCounter.CompareTo(p2.EventCounter)));

                        objHistoryError.DataIsValid = true;
                        objHistoryError.DataIsAvailable = true;
                        return objHistoryError;
                    }

                    #region DATASET NOT VALID
                    else
                    {
                        // The block was present but has an unknown identifier, so it is available
                        // yet invalid and marked ECUFileDataCorrupt.
                        objHistoryError.DataIsValid = false;
                        objHistoryError.DataIsAvailable = true;
                        objHistoryError.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                        objHistoryError.HistoryData = null;

                        return objHistoryError;
                    }
                    #endregion
                    
                }
                catch (Exception ex)
                {
                    // Logged only; control falls through to the failure result built below.
                    objLogger.Log(ex);
                }

                // Reached only after an exception, so this result is neither valid nor available
                // and carries ECUFileDataCorrupt with no list.
                KWP_DIWA5_ECUHistoryDataField objReadErrorException = new KWP_DIWA5_ECUHistoryDataField();
                {
                    objReadErrorException.DataIsValid = false;
                    objReadErrorException.DataIsAvailable = false;
                    objReadErrorException.HistoryData = null;
                    objReadErrorException.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                }
                return objReadErrorException;
            }
        }
        #endregion
    }
}
