/*
 * Turns a history block, held as a string of hex characters, into a
 * KWP_DIWA3_E310_ECUHistoryDataField of dated event records. ReadHistoryData reads a fixed header
 * and walks fixed-size records only if the header identifier matches. Each record yields a
 * counter, an event number, a timestamp, mileages and event text. Empty slots are dropped and the
 * rest are sorted by counter. The DataIsValid and DataIsAvailable flags, with a null or filled
 * list, tell the empty, mismatched, failed and parsed outcomes apart.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Klasse von der geerbt werden soll.
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Important Classes
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {
            #region Private methodes
            /// <summary>
            /// Every path returns a new result object; exceptions are logged and mapped to invalid,
            /// unavailable and a null list, so the method does not throw.
            /// </summary>
            private KWP_DIWA3_E310_ECUHistoryDataField ReadHistoryData()
            {
                try
                {
                    // All offsets below count hex characters in this string, two per byte, not
                    // bytes.
                    string strData = GetRawData("Block9");

                    // An empty block is an error only for E300_1 hardware (invalid, available,
                    // ErrorCode set); for any other type it is a valid result with no data.
                    if (strData == "")
                    {
                        KWP_DIWA3_E310_ECUHistoryDataField data = new KWP_DIWA3_E310_ECUHistoryDataField();

                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            data.DataIsValid = false;
                            data.DataIsAvailable = true;
                            data.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            data.DataIsValid = true;
                            data.DataIsAvailable = false;
                        }

                        data.HistoryData = null;
                        return data;
                    }

                    // The header fills the first 28 characters, which is why the first record
                    // starts at 0x1c; each field is read as little-endian hex.
                    KWP_DIWA3_E310_ECUHistoryDataField _data = new KWP_DIWA3_E310_ECUHistoryDataField();

                    // PrtctrHistoryID
                    int PrtctrHistoryID = Converter.strHex2Int32(strData.Substring(0, 4), Endian.little);
                    // Contents
                    int Contents = Converter.strHex2Int32(strData.Substring(4, 4), Endian.little);
                    // Number of available records to read
                    int ECUSCtrlSIDBackup = Converter.strHex2Int32(strData.Substring(8, 4), Endian.little);
                    // systemmilliseconds
                    int SystemMiliSecond = Converter.strHex2Int32(strData.Substring(12, 8), Endian.little);
                    // Index increment history data pointer
                    int ECUSCtrlSIDBackup_1 = Converter.strHex2Int32(strData.Substring(20, 4), Endian.little);
                    // number of saved data sets
                    int EventCounter = Converter.strHex2Int32(strData.Substring(24, 4), Endian.little);

                    // Any other identifier yields an invalid but available result with a null
                    // list.
                    if (PrtctrHistoryID == 0x158A)
                    {
                        // The list is created before the loop, so an EventCounter of zero returns
                        // an empty, valid list rather than null.
                        _data.HistoryData = new List<HistoryDataValue>();

                        // Anzahl der verfügbaren zu lesenden Datensätzen
                        for (int i = 1; i <= EventCounter; i++)
                        {
                            // Formel: Indexbeginn + Länge der HD - Zugriffsdaten
                            int _DataIndex = 0x1c + (112 * (i - 1));

                            // Von Anfang + 28 Bytes bis insgesammt 112 Byte
                            int _DataLen = 111;
                            // Record i starts at 28 + 112*(i-1), so 28 for the first and 140 for
                            // the second. If the string is too short for EventCounter records,
                            // Substring throws and the outer catch discards every record already
                            // parsed.
                            string rawdata = strData.Substring(_DataIndex, _DataLen);

                            // Blockencodes
                            int eventocccount = 0;
                            int events = 0;
                            int year = 0;
                            int month = 0;
                            int day = 0;
                            int hour = 0;
                            int minute = 0;
                            int second = 0;
                            int milisecond = 0;

                            int eventmilisecond = 0;
                            int vehicleMileage = 0;
                            int productMileage = 0;
                            string eventinformation = "";

                            // Eventcounter
                            eventocccount = Converter.strHex2Int32(rawdata.Substring(0, 4), Endian.little);
                            // Event
                            // 8 Bit
                            events = Converter.strHex2Int32(rawdata.Substring(4, 2), Endian.little);
                            // The date and time parts are single bytes at record offsets 12 to 23;
                            // characters 6 to 11 are not read.
                            year = Converter.strHex2Int32(rawdata.Substring(12, 2), Endian.little);
                            month = Converter.strHex2Int32(rawdata.Substring(14, 2), Endian.little);
                            day = Converter.strHex2Int32(rawdata.Substring(16, 2), Endian.little);
                            hour = Converter.strHex2Int32(rawdata.Substring(18, 2), Endian.little);
                            minute = Converter.strHex2Int32(rawdata.Substring(20, 2), Endian.little);
                            second = Converter.strHex2Int32(rawdata.Substring(22, 2), Endian.little);
                            milisecond = Converter.strHex2Int32(rawdata.Substring(24, 2), Endian.little);
                            // This reads four bytes from the same offset as the one-byte
                            // milisecond. The single byte is the 0xFF marker tested below, and the
                            // four-byte value is the event time stamp.
                            eventmilisecond = Converter.strHex2Int32(rawdata.Substring(24, 8), Endian.little);
                            vehicleMileage = Converter.strHex2Int32(rawdata.Substring(32, 8), Endian.little);
                            productMileage = Converter.strHex2Int32(rawdata.Substring(40, 8), Endian.little);
                            // The last 63 characters hold the event text, still in hex. How it
                            // becomes text depends on the event number.
                            eventinformation = rawdata.Substring(48, 63);

                            // Events 21 to 23 are reformatted only on E310 hardware; other
                            // hardware keeps their hex text unchanged.
                            if (events == 22 || events == 23 || events == 21)
                            {
                                if (mHardwareTyp == ECUHardwareTyp.E310)
                                {
                                    if (eventinformation.Length > 16)
                                    {
                                        // The first 8 characters are byte-swapped and placed after
                                        // the label. The rest is decoded to text and trimmed,
                                        // giving "E310-<text> EOL_ENABLE_EOL_SEL_ = <swapped
                                        // hex>".
                                        eventinformation = "E310-" +
                                        Converter.strDezASCII2strChar(eventinformation.Substring(8, eventinformation.Length - 8)).Trim() +
                                        " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(eventinformation.Substring(0, 8));
                                    }
                                }
                            }
                            // UDS History Data Events
                            else if (events == 16 || events == 17 || events == 18 || events == 19 || events == 20 || events == 52)
                            {
                                eventinformation = Converter.strDezASCII2strChar(eventinformation).Trim();
                            }
                            else
                            {
                                // Other event numbers carry no event text.
                                eventinformation = "";
                            }

                            // A counter of zero or less marks an empty slot that is not added, so
                            // the list can hold fewer entries than EventCounter.
                            if (eventocccount > 0)
                            {
                                HistoryDataValue value = new HistoryDataValue();

                                try
                                {
                                    // If any date part equals Constants.i32Error, the date falls
                                    // back to DateTime(0).
                                    if (year != Constants.i32Error &&
                                        month != Constants.i32Error &&
                                        day != Constants.i32Error &&
                                        hour != Constants.i32Error &&
                                        minute != Constants.i32Error &&
                                        second != Constants.i32Error)
                                    {
                                        // The stored year is an offset from 2000. Values that
                                        // DateTime rejects, such as month 0 or day 32, throw here
                                        // and are caught below; the record is still added.
                                        year += 2000;
                                        value.DateTime = new DateTime(year, month, day, hour, minute, second);
                                    }
                                    else
                                        value.DateTime = new DateTime(0);
                                }
                                catch (Exception ex)
                                {
                                    objLogger.Log(ex);
                                    value.DateTime = new DateTime(0);
                                }

                                // A 0xFF byte at the milisecond position marks the run time as
                                // unknown, and all three fields get Constants.i32Error.
                                if (milisecond != 0xFF)
                                {
                                    // The difference is split as seconds. For 3725, minutes is 62
                                    // and hours 1, so minutes become 2 and seconds 3725-120-3600 =
                                    // 5. Integer division truncates toward zero, so a negative
                                    // difference gives negative parts.
                                    int iTimeDiff = SystemMiliSecond - eventmilisecond;

                                    int iSecEvent = iTimeDiff;
                                    int iMinutesEvent = iSecEvent / 60;
                                    int iHoursEvent = iMinutesEvent / 60;
                                    iMinutesEvent = iMinutesEvent - (60 * iHoursEvent);
                                    iSecEvent = iSecEvent - (60 * iMinutesEvent);
                                    iSecEvent = iSecEvent - (60 * 60 * iHoursEvent);

                                    value.SystemHours = iHoursEvent;
                                    value.SystemMinutes = iMinutesEvent;
                                    value.SystemSeconds = iSecEvent;
                                }
                                else
                                {
                                    value.SystemHours = Constants.i32Error;
                                    value.SystemMinutes = Constants.i32Error;
                                    value.SystemSeconds = Constants.i32Error;
                                }

                                value.EventInformation = eventinformation;
                                value.EventCounter = eventocccount;
                                value.EventID = events;
                                value.MileageProduct = productMileage;
                                value.MileageVehicle = vehicleMileage;

                                _data.HistoryData.Add(value);
                            }
                        }

                        // Sorts by EventCounter ascending. List.Sort is not stable, so records
                        // with equal counters may come out in any order.
                        if (_data.HistoryData.Count > 1)
                            _data.HistoryData.Sort(delegate(HistoryDataValue p1, HistoryDataValue p2) { return p1.EventCounter.CompareTo(p2.EventCounter); });

                        _data.DataIsValid = true;
                        _data.DataIsAvailable = true;

                        return _data;
                    }
                    else
                    {
                        _data.DataIsValid = false;
                        _data.DataIsAvailable = true;
                        _data.HistoryData = null;

                        return _data;
                    }
                }
                catch (Exception ex)
                {
                    // Reached, for example, when the block is shorter than the header or a record.
                    // Unlike the empty-block case, no ErrorCode is set here.
                    objLogger.Log(ex);
                    KWP_DIWA3_E310_ECUHistoryDataField _data = new KWP_DIWA3_E310_ECUHistoryDataField();

                    _data.DataIsValid = false;
                    _data.DataIsAvailable = false;
                    _data.HistoryData = null;
                    return _data;
                }
            }
            #endregion
        }
        #endregion
    }
}
