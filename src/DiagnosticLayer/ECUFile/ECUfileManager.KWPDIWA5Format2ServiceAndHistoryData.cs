/*
 * Two readers turn raw hex blocks of a DIWA5 format-2 ECU file into result objects.
 * ReadServiceData walks Block4 one byte at a time as a small state machine that builds
 * group/key/value entries, then adds the block's start address and length from the ini file.
 * ReadHistoryData checks Block9's header signature and decodes fixed-size event records into
 * entries sorted by counter. Both fetch hex text through GetRawData and signal outcome through
 * DataIsValid and ErrorCode. Neither throws: any exception is logged through objLogger and turned
 * into a corrupt-data result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA5Format2 : BaseClass
        {
            #region Service data

            /// <summary>
            /// Returns an invalid result with ECUFileDataEmpty when Block4 is empty and
            /// ECUFileDataCorrupt when anything throws. Otherwise it returns a valid result, even
            /// if no entry was parsed.
            /// </summary>
            private KWP_DIWA5_ECUServiceDataField ReadServiceData()
            {
                string strHex = "";
                string currentKey = "XXX";
                string currentValue = "";
                // Group 0 means no group has been read yet. While it is 0, value bytes are
                // dropped, so anything before the first 0A byte is ignored.
                int currentGroup = 0;
                bool boolGetGroup = false;
                bool boolGetKey = false;


                try
                {
                    // read raw data from frame file structure
                    strHex = GetRawData("Block4");
                    if ("" == strHex)
                    {
                        KWP_DIWA5_ECUServiceDataField kwp = new KWP_DIWA5_ECUServiceDataField
                                                                {
                                                                    DataIsValid = false,
                                                                    ServiceData = null,
                                                                    ErrorCode = ErrorHandling.ECUFileDataEmpty
                                                                };
                        return kwp;
                    }
                    // create KWP-options object
                    KWP_DIWA5_ECUServiceDataField kwpOption = new KWP_DIWA5_ECUServiceDataField
                                                                  {
                                                                      ServiceData = new List<ServiceDataValue>()
                                                                  };

                    // create options object
                    ServiceDataValue objDataOption;
                    // Parse all bytes
                    int intMax = strHex.Length;
                    string strCurrentByte = "";

                    // Steps over two hex characters (one byte) at a time. The bound intMax - 1
                    // drops a trailing odd character instead of letting Substring read past the
                    // end.
                    for (int intKey = 0; intKey < intMax - 1; intKey += 2)
                    {
                        strCurrentByte = strHex.Substring(intKey, 2);
                        // Because 0A, 0C and FF are caught here as markers, a group, key or value
                        // byte with one of these values can never reach the default branch as
                        // data.
                        switch (strCurrentByte)
                        {
                            // 0C bytes are skipped and change no state, so one between the group
                            // and key bytes does not shift the key.
                            case "0C":
                                break;
                            // 0A ends the pending value, if a group is set, and says the next data
                            // byte is a group number. Example: 0A 01 4B 41 42 0A stores group 1,
                            // key "4B" and a value built from 41 and 42.
                            case "0A":
                                if (currentValue != "" && currentGroup != 0)
                                {
                                    objDataOption = new ServiceDataValue
                                                        {
                                                            Group = currentGroup,
                                                            Key = currentKey,
                                                            Value = currentValue
                                                        };
                                    // The literal token |CRLF| in a value becomes the platform
                                    // line break.
                                    objDataOption.Value = objDataOption.Value.Replace("|CRLF|",
                                                                                      Environment.NewLine);
                                    kwpOption.ServiceData.Add(objDataOption);
                                    currentValue = "";
                                }
                                boolGetGroup = true;
                                break;
                            // FF stores any pending value and ends parsing. Bytes after it are
                            // ignored. currentValue is not cleared here because the loop stops at
                            // once.
                            case "FF":
                                if (currentValue != "" && currentGroup != 0)
                                {
                                    objDataOption = new ServiceDataValue
                                                        {
                                                            Group = currentGroup,
                                                            Key = currentKey,
                                                            Value = currentValue
                                                        };
                                    objDataOption.Value = objDataOption.Value.Replace("|CRLF|",
                                                                                      Environment.NewLine);
                                    kwpOption.ServiceData.Add(objDataOption);
                                }
                                // Moves the index past the end so the loop condition fails on its
                                // next check.
                                intKey = intMax + 2;
                                break;
                            default:
                                // Order matters: a group byte is expected first, then exactly one
                                // key byte, then value bytes for as long as a group is set.
                                if (boolGetGroup)
                                {
                                    // The group is a single byte read as a number, so 0A 05 gives
                                    // group 5. A group byte of 00 makes the following value bytes
                                    // be dropped.
                                    currentGroup = Converter.strHex2Int32(strCurrentByte, Endian.big);
                                    boolGetGroup = false;
                                    boolGetKey = true;
                                }
                                else if (boolGetKey)
                                {
                                    // The key keeps the two hex characters as they are and is not
                                    // converted.
                                    currentKey = strCurrentByte;
                                    boolGetKey = false;
                                }
                                else if (currentGroup != 0)
                                {
                                    // Each value byte is turned into characters by
                                    // Converter.strDezASCII2strChar and appended, so a value grows
                                    // until the next 0A or FF.
                                    currentValue += Converter.strDezASCII2strChar(strCurrentByte);
                                }
                                break;
                        }
                    }

                    // write block informations
                    string strBlockinfo = objIniFileAccess.GetValue("DataBlocks", "Block4", "???");
                    // Falls back to the DataBlocksLast section when DataBlocks has no Block4
                    // entry. If neither has one, address and length stay 0.
                    if (strBlockinfo == "???")
                        strBlockinfo = objIniFileAccess.GetValue("DataBlocksLast", "Block4", "???");
                    int intStartAdr = 0;
                    int intLength = 0;
                    int intEndAdr = 0;
                    if (strBlockinfo != "???")
                    {
                        int intStart = 0;
                        // The ini value is expected as "start, length" in hex. Example: "1A00,
                        // 0100" gives start 0x1A00 = 6656 and length 0x100 = 256. Without a comma,
                        // IndexOf returns -1 and Substring throws, which ends in the corrupt
                        // result below.
                        int intStop = strBlockinfo.IndexOf(',');
                        intStartAdr = Convert.ToInt32(strBlockinfo.Substring(intStart, intStop), 16);
                        // Skips the comma and the one character after it. The Trim then removes
                        // any further padding around the length.
                        intStart = strBlockinfo.IndexOf(',') + 2;
                        intStop = strBlockinfo.Length - intStart;
                        intLength = Convert.ToInt32(strBlockinfo.Substring(intStart, intStop).Trim(), 16);
                        intEndAdr = intStartAdr - RawData.iStartAdr;
                    }
                    // write data
                    kwpOption.StartadrFRAMdata = intStartAdr;
                    kwpOption.LengthFRAMdata = intLength;
                    kwpOption.FRAMIntelHex = strHex.Trim();
                    kwpOption.DataIsValid = true;

                    // success
                    return kwpOption;
                }
                catch (Exception ex)
                {
                    // Any failure, such as a malformed ini entry or a byte that cannot be
                    // converted, is reported as corrupt data without any partial entries.
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUServiceDataField kwp = new KWP_DIWA5_ECUServiceDataField
                                                            {
                                                                DataIsValid = false,
                                                                ServiceData = null,
                                                                ErrorCode = ErrorHandling.ECUFileDataCorrupt
                                                            };
                    return kwp;
                }
            }

            #endregion

            #region History data

            /// <summary>
            /// The result states two things. DataIsAvailable says whether history exists, and
            /// DataIsValid says whether it could be decoded. An empty block, a wrong signature, a
            /// valid parse and an exception each produce a different combination.
            /// </summary>
            private KWP_DIWA5_ECUHistoryDataField ReadHistoryData()
            {
                string strHex;
                try
                {
                    // read raw data from frame file structure
                    strHex = GetRawData("Block9");
                    if ("" == strHex)
                    {
                        var kwp = new KWP_DIWA5_ECUHistoryDataField();
                        // For E300_1 an empty block counts as missing data that should exist, so
                        // it is flagged invalid with ECUFileDataEmpty. Other types report valid
                        // but unavailable.
                        if (this.mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            kwp.DataIsValid = false;
                            kwp.DataIsAvailable = true;
                            kwp.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            kwp.DataIsValid = true;
                            kwp.DataIsAvailable = false;
                        }
                        kwp.HistoryData = null;
                        return kwp;
                    }

                    // create KWP-history object
                    KWP_DIWA5_ECUHistoryDataField kwpOption = new KWP_DIWA5_ECUHistoryDataField();

                    // get informations
                    int intSignature = Converter.strHex2Int32(strHex.Substring(0, 4), Endian.little);
                    // Header fields are little-endian words at fixed hex-character offsets:
                    // signature 0–3, header size 4–7, actual time 12–19, used entries 24–27. The
                    // fields at 8–11 and 20–23 are converted, but their results are discarded.
                    int intHeaderRecordSize = Converter.strHex2Int32(strHex.Substring(4, 4), Endian.little);
                    Converter.strHex2Int32(strHex.Substring(8, 4), Endian.little);
                    // The device's current time counter, which each record's system time is
                    // subtracted from further down.
                    int intActualTime = Converter.strHex2Int32(strHex.Substring(12, 8), Endian.little);
                    Converter.strHex2Int32(strHex.Substring(20, 4), Endian.little);
                    // Count of records to decode. If the block is shorter than this count needs,
                    // Substring throws and the method returns the corrupt result.
                    int intUsedEntrys = Converter.strHex2Int32(strHex.Substring(24, 4), Endian.little);

                    // check data
                    const int V2Sig = 0x158A; //5514
                    // Only signature 0x158A is decoded. Any other value gives the wrong-version
                    // result further down: available but invalid, with no list.
                    if (intSignature == V2Sig)
                    {
                        kwpOption.HistoryData = new List<HistoryDataValue>();
                        for (int intEntryCounter = 1; intEntryCounter <= intUsedEntrys; intEntryCounter++)
                        {
                            #region Parse User Entry

                            // calculate positions
                            const int offset1 = 28;
                            // Records start after the 28-character header and are 112 hex
                            // characters (56 bytes) apart. Example: record 3 starts at 28 + 112 *
                            // 2 = 252.
                            int startIndex = offset1 + (112 * (intEntryCounter - 1));
                            const int sizeofNormalEntry = 111;

                            // Only 111 of the 112 characters are taken, so the event text below
                            // has an odd length of 63.
                            string userEntry = strHex.Substring(startIndex, sizeofNormalEntry);

                            // parse this record
                            int record_mark = 0;
                            int event_id = 0;
                            int year = 0;
                            int month = 0;
                            int day = 0;
                            int hour = 0;
                            int minutes = 0;
                            int seconds = 0;
                            int system_status = 0;
                            int system_time = 0;
                            int extend_addr = 0;
                            int extend_mile = 0;
                            string event_string = "";

                            record_mark = Converter.strHex2Int32(userEntry.Substring(0, 4), Endian.little);
                            // The event ID is one byte, at characters 4–5. Characters 6–11 are not
                            // read. Year through seconds are one byte each, at 12–23.
                            event_id = Converter.strHex2Int32(userEntry.Substring(4, 2), Endian.little);
                            year = Converter.strHex2Int32(userEntry.Substring(12, 2), Endian.little);
                            month = Converter.strHex2Int32(userEntry.Substring(14, 2), Endian.little);
                            day = Converter.strHex2Int32(userEntry.Substring(16, 2), Endian.little);
                            hour = Converter.strHex2Int32(userEntry.Substring(18, 2), Endian.little);
                            minutes = Converter.strHex2Int32(userEntry.Substring(20, 2), Endian.little);
                            seconds = Converter.strHex2Int32(userEntry.Substring(22, 2), Endian.little);
                            // The status byte is the first byte of the 4-byte system time at
                            // characters 24–31. The two fields overlap.
                            system_status = Converter.strHex2Int32(userEntry.Substring(24, 2), Endian.little);
                            system_time = Converter.strHex2Int32(userEntry.Substring(24, 8), Endian.little);
                            // extend_addr goes to MileageVehicle and extend_mile to MileageProduct
                            // further down.
                            extend_addr = Converter.strHex2Int32(userEntry.Substring(32, 8), Endian.little);
                            extend_mile = Converter.strHex2Int32(userEntry.Substring(40, 8), Endian.little);
                            // The rest of the record is raw hex event text. The event ID decides
                            // below whether and how it is decoded.
                            event_string = userEntry.Substring(48, 63);

                            switch (event_id)
                            {
                                case 21:
                                case 22:
                                case 23:
                                    // The text is always 63 characters here, so the length check
                                    // passes. E300 decodes from character 8, and E300_1 from
                                    // character 12 under a different prefix. Both append the first
                                    // 8 hex characters byte-swapped. For other hardware types, IDs
                                    // 21–23 keep the raw hex text.
                                    if (mHardwareTyp == ECUHardwareTyp.E300 && event_string.Length > 16)
                                        event_string = "E300-" + Converter.strDezASCII2strChar(event_string.Substring(8, event_string.Length - 8)).Trim() +
                                                        " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(event_string.Substring(0, 8));
                                    if (mHardwareTyp == ECUHardwareTyp.E300_1 && event_string.Length > 16)
                                        event_string = "E300.1" + Converter.strDezASCII2strChar(event_string.Substring(12, event_string.Length - 12)).Trim() +
                                                        " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(event_string.Substring(0, 8));
                                    break;
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 20:
                                case 52:
                                    // For these IDs the whole 63-character field is decoded as
                                    // text and trimmed.
                                    event_string = Converter.strDezASCII2strChar(event_string).Trim();
                                    break;
                                default:
                                    // Every other event ID carries no event text.
                                    event_string = "";
                                    break;
                            }

                            // check plausibility
                            if (record_mark > 0)
                            {
                                // Records with a record mark of 0 or less are skipped and are not
                                // added to the list.
                                HistoryDataValue option = new HistoryDataValue();

                                // parse event date and time
                                try
                                {
                                    // A sentinel in any date part gives DateTime(0). Impossible
                                    // values such as month 0 or day 31 in April make the
                                    // constructor throw. That is caught below, so a bad date never
                                    // drops the record.
                                    if (year != Constants.i32Error &&
                                        month != Constants.i32Error &&
                                        day != Constants.i32Error &&
                                        hour != Constants.i32Error &&
                                        minutes != Constants.i32Error &&
                                        seconds != Constants.i32Error)
                                    {
                                        // The year byte counts from 2000. Example: 0x18 = 24
                                        // becomes 2024.
                                        year += 2000;
                                        option.DateTime = new DateTime(year, month, day, hour, minutes, seconds);
                                    }
                                    else option.DateTime = new DateTime(0);
                                }
                                catch (Exception _ex)
                                {
                                    objLogger.Log(_ex);
                                    option.DateTime = new DateTime(0);
                                }

                                // parse systemtime and systemcounter
                                if (system_status != 0xFF)
                                {
                                    // The age of the event in seconds is split into hours, minutes
                                    // and seconds. Example: delta 3725 gives hours 1, min (3725 -
                                    // 3600) / 60 = 2 and t = 3725 - 120 - 3600 = 5. A negative
                                    // delta gives negative parts, because integer division
                                    // truncates toward zero.
                                    int intTimeDelta = intActualTime - system_time;
                                    int t = intTimeDelta;
                                    int hours = t / 60 / 60;
                                    int min = (t - (60 * 60 * hours)) / 60;
                                    t -= (60 * min);
                                    t -= (3600 * hours);
                                    option.SystemHours = hours;
                                    option.SystemMinutes = min;
                                    option.SystemSeconds = t;
                                }
                                else
                                {
                                    // A status byte of 0xFF marks the system time as absent, so
                                    // all three fields get the error sentinel.
                                    option.SystemHours = Constants.i32Error;
                                    option.SystemMinutes = Constants.i32Error;
                                    option.SystemSeconds = Constants.i32Error;
                                }

                                option.EventInformation = event_string;
                                option.EventCounter = record_mark;
                                option.EventID = event_id;
                                option.MileageProduct = extend_mile;
                                option.MileageVehicle = extend_addr;
                                kwpOption.HistoryData.Add(option);
                            }
                            // only if it is a user entry
                            #endregion //Parse User Entry
                        }
                        // all records was read

                        if (kwpOption.HistoryData.Count > 1)
                            kwpOption.HistoryData.Sort((p1, p2) => p1.EventCounter.CompareTo(p2.EventCounter));
                        // write informations
                        kwpOption.DataIsValid = true;
                        kwpOption.DataIsAvailable = true;
                        return kwpOption;
                    }

                    // wrong version
                    kwpOption.DataIsValid = false;
                    kwpOption.DataIsAvailable = true;
                    kwpOption.HistoryData = null;
                    return kwpOption;
                }
                catch (Exception ex)
                {
                    // Reports unavailable and corrupt, unlike the wrong-signature case, which
                    // reports available.
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUHistoryDataField kwp = new KWP_DIWA5_ECUHistoryDataField
                                                            {
                                                                DataIsValid = false,
                                                                DataIsAvailable = false,
                                                                HistoryData = null,
                                                                ErrorCode = ErrorHandling.ECUFileDataCorrupt
                                                            };
                    return kwp;
                }
            }
            #endregion
        }
    }
}
