/*
 * Decodes two FRAM blocks of a DIWA6 format 3 ECU file, held as hex text, into result objects:
 * Block4 becomes service key/value entries and Block9 becomes a list of history events. Both
 * methods fetch their block through GetRawData and treat an empty string as missing data. On any
 * exception, including a Substring that runs past the end of the text, they log through objLogger
 * and return a field marked invalid with ECUFileDataCorrupt. ReadServiceData walks its block byte
 * by byte as a small state machine and then adds the block's address range from the ini file.
 * ReadHistoryData reads a fixed header, checks a version value, slices fixed-width records, keeps
 * and sorts the used ones, and relies on mHardwareTyp both to judge an empty block and to format
 * some event texts.
 */
using System;
using System.Collections.Generic;
using VALLAREX;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    using Converter = VALLAREX.BasicApplicationLayer.Converter;

    /// <summary>
    ///     Manages all <Services> within DIWA6 files.
    ///     This is a basic class of VALLAREX and should not be changed!
    ///     Inherits: BaseClass
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        ///     Parser for DIWA6 ECU flash files, files with internal structure of DIWA6. This does not include DIWA6.2
        /// </summary>
        private partial class ECUfileParserDIWA6Format3 : BaseClass
        {
            /// <summary>
            ///     Easrch Adress range of the service values
            /// </summary>
            /// <returns>Contents of the service values in fram as int</returns>
            private KWP_DIWA5_ECUServiceDataField ReadServiceData()
            {
                // Any parse or ini format error lands in the catch below, so callers get a result
                // object and never an exception.
                try
                {
                    //Block4 contains service information
                    string mFRAMData = GetRawData("Block4");

                    // An empty block yields no list (ServiceData is null) rather than an empty
                    // list, so callers must check DataIsValid before reading entries.
                    if (mFRAMData == "")
                    {
                        return new KWP_DIWA5_ECUServiceDataField
                        {
                            DataIsValid = false,
                            ServiceData = null,
                            ErrorCode = ErrorHandling.ECUFileDataEmpty
                        };
                    }

                    // DataIsValid and ErrorCode stay at their defaults until the end of the method
                    // and are set only on success.
                    KWP_DIWA5_ECUServiceDataField result = new KWP_DIWA5_ECUServiceDataField
                    {
                        ServiceData = new List<ServiceDataValue>()
                    };

                    //Converts the mFRAMData ranges 0A to 0A and 0A to FF int to ASCI and adds it to mTextServichAbsatz & mTextServicZusatz

                    #region Converting FRAMData ranges to int & putting them in result.ServiceData
                    ServiceDataValue tmpServiceData;
                    // The loop runs to length minus one, so a trailing odd hex character is never
                    // read.
                    int iFRAMDataLeng = mFRAMData.Length;
                    string hex;
                    // Group 0 means no entry is open: value bytes seen while iGroup is 0, such as
                    // anything before the first 0A, are dropped.
                    int iGroup = 0;
                    // The key keeps its last value across entries and starts as "XXX", so an entry
                    // whose header ends right after the group byte reuses the previous key.
                    string strKey = "XXX";
                    string strValue = "";
                    // The two flags make the two bytes after each 0A act as header bytes: the
                    // first is the group number and the second is the key.
                    bool bSizeInfo = false;
                    bool bKeyInfo = false;
                    // Converting mFRAMData(Hex) Byteswise in hex
                    for (int i = 0; i < iFRAMDataLeng - 1; i += 2)
                    {
                        // Each step takes one byte as two hex characters, so i always points at
                        // the first character of a byte.
                        hex = mFRAMData.Substring(i, 2);

                        switch (hex)
                        {
                            // 0C bytes are skipped completely and change no state, so they can sit
                            // anywhere, even between the header bytes.
                            case "0C":
                                break;
                            // Worked example: the bytes 0A 01 05 41 42 0A give group 1 and key
                            // "05", and the two value bytes go through strDezASCII2strChar into
                            // strValue. The second 0A closes that entry and opens the header of
                            // the next one.
                            case "0A":
                                //Stop condition 1. Paragraph reached
                                if (strValue != "" && iGroup != 0)
                                {
                                    // An entry is stored only if text was collected, so a 0A that
                                    // directly follows another 0A or a header adds nothing.
                                    tmpServiceData = new ServiceDataValue
                                    {
                                        Group = iGroup,
                                        Key = strKey,
                                        Value = strValue
                                    };
                                    // The stored text may contain the token |CRLF|, which becomes
                                    // the platform line break.
                                    tmpServiceData.Value =
                                        tmpServiceData.Value.Replace("|CRLF|", Environment.NewLine);

                                    result.ServiceData.Add(tmpServiceData);
                                    strValue = "";
                                }
                                // This is set even if nothing was stored, so the next non-control
                                // byte is always read as a group number.
                                bSizeInfo = true;
                                break;
                            // FF ends the data: a pending value is flushed the same way as with
                            // 0A, and every later byte is ignored.
                            case "FF":
                                //Stop condition 2. Paragraph reached
                                if (strValue != "" && iGroup != 0)
                                {
                                    tmpServiceData = new ServiceDataValue
                                    {
                                        Group = iGroup,
                                        Key = strKey,
                                        Value = strValue
                                    };

                                    tmpServiceData.Value =
                                        tmpServiceData.Value.Replace("|CRLF|", Environment.NewLine);

                                    result.ServiceData.Add(tmpServiceData);
                                }
                                // Setting i past the length ends the for loop once i += 2 has run.
                                // strValue is not reset here because nothing reads it afterwards.
                                i = iFRAMDataLeng + 2;
                                break;
                            default:
                                //Normal Paragraph reached get Key en value information
                                if (bSizeInfo)
                                {
                                    // A group byte of 00 leaves iGroup at 0, so the value bytes of
                                    // that entry are dropped until the next 0A.
                                    iGroup = Converter.Converter.strHex2Int32(hex, Endian.big);
                                    bSizeInfo = false;
                                    bKeyInfo = true;
                                }
                                else if (bKeyInfo)
                                {
                                    // The key is kept as the raw two-character hex text of the
                                    // byte, for example "05", not as a number.
                                    strKey = hex;
                                    bKeyInfo = false;
                                }
                                else if (iGroup != 0)
                                {
                                    // Every value byte is appended on its own, so the text grows
                                    // by whatever strDezASCII2strChar returns for each byte.
                                    strValue += Converter.Converter.strDezASCII2strChar(hex);
                                }

                                break;
                        }
                    }
                    #endregion
                    #region Reading FRAM address range from ini file
                    // These stay 0 if neither ini section has a Block4 entry, and the result then
                    // reports a start address and length of 0.
                    int StartadrFRAMdata = 0;
                    int LengthFRAMdata = 0;
                    int OffsetFRAMdata = 0;

                    //Formatt example string: 80015374, 00000400 -> 0x80015374, 0x00000400"
                    string tmpstr = objIniFileAccess.GetValue("DataBlocks", "Block4", "???");
                    // The DataBlocks section is tried first and DataBlocksLast is used only when
                    // DataBlocks has no Block4 value. "???" marks a missing entry.
                    if (tmpstr == "???")
                        tmpstr = objIniFileAccess.GetValue("DataBlocksLast", "Block4", "???");
                    if (tmpstr != "???")
                    {
                        int iStart = 0;
                        // The text before the first comma is the start address. Without a comma
                        // IndexOf returns -1, Substring throws, and the whole method reports
                        // ECUFileDataCorrupt.
                        int iLeng = tmpstr.IndexOf(',');
                        // Convert.ToInt32 with base 16 reads eight hex digits as a 32-bit
                        // two's-complement value, so a start address of 0x80000000 or above comes
                        // out negative.
                        StartadrFRAMdata = Convert.ToInt32(tmpstr.Substring(iStart, iLeng), 16);

                        // Adding 2 skips the comma and the one character after it, which assumes a
                        // single space follows the comma as in the example format.
                        iStart = tmpstr.IndexOf(',') + 2;
                        iLeng = tmpstr.Length - iStart;
                        // Worked example: from "80015374, 00000400" the length part is "00000400",
                        // which gives 1024.
                        LengthFRAMdata = Convert.ToInt32((tmpstr.Substring(iStart, iLeng)).Trim(), 16);
                        OffsetFRAMdata = StartadrFRAMdata - RawData.iStartAdr;
                    }
                    result.StartadrFRAMdata = StartadrFRAMdata;
                    result.LengthFRAMdata = LengthFRAMdata;
                    // The whole hex text of the block is also kept, trimmed, next to the decoded
                    // entries.
                    result.FRAMIntelHex = mFRAMData.Trim();
                    #endregion

                    result.DataIsValid = true;
                    return result;
                }
                catch (Exception ex)
                {
                    // The partly built result is thrown away, so entries parsed before the failure
                    // never reach the caller.
                    objLogger.Log(ex);
                    return new KWP_DIWA5_ECUServiceDataField
                    {
                        DataIsValid = false,
                        ServiceData = null,
                        ErrorCode = ErrorHandling.ECUFileDataCorrupt
                    };
                }
            }

            /// <summary>
            ///     Adress range of the history block is "Block 9". This contains information about the system errors.
            /// </summary>
            private KWP_DIWA5_ECUHistoryDataField ReadHistoryData()
            {
                // A record count larger than the block allows makes Substring throw, and the catch
                // then turns this into a corrupt result.
                try
                {
                    string mFRAMData = GetRawData("Block9");

                    // An empty Block9 is an error only for E300_1 hardware. For every other
                    // hardware type it is valid and means no history is present.
                    if (mFRAMData == "")
                    {
                        KWP_DIWA5_ECUHistoryDataField result = new KWP_DIWA5_ECUHistoryDataField();
                        // DataIsAvailable true with DataIsValid false tells the caller that
                        // history was expected but the block was empty.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            result.DataIsValid = false;
                            result.DataIsAvailable = true;
                            result.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else
                        {
                            result.DataIsValid = true;
                            result.DataIsAvailable = false;
                        }
                        result.HistoryData = null;
                        return result;
                    }

                    KWP_DIWA5_ECUHistoryDataField mKWP_DIWA5_ECUHistoryData = new KWP_DIWA5_ECUHistoryDataField();
                    // The header holds little-endian fields at fixed hex-character offsets: 2
                    // bytes at 0, 4 and 8, 4 bytes at 12, then 2 bytes each at 20 and 24, so the
                    // records start at offset 28.
                    int VersionControll = Converter.Converter.strHex2Int32(mFRAMData.Substring(0, 4), Endian.little);
                    int mTimerErhoeht = Converter.Converter.strHex2Int32(mFRAMData.Substring(4, 4), Endian.little);
                    int mTimerNachlauf = Converter.Converter.strHex2Int32(mFRAMData.Substring(8, 4), Endian.little);
                    // This 4-byte header value is later reduced by each record's 4-byte field at
                    // offset 24 to give that record's system time.
                    int mMillisekunde = Converter.Converter.strHex2Int32(mFRAMData.Substring(12, 8), Endian.little);
                    int NumberHistoryEvents =
                        Converter.Converter.strHex2Int32(mFRAMData.Substring(20, 4), Endian.little);
                    // The record loop below uses this value, not NumberHistoryEvents, as the
                    // number of records to read.
                    int mReserve2 = Converter.Converter.strHex2Int32(mFRAMData.Substring(24, 4), Endian.little);

                    // Only a block whose first header field equals 5514 is decoded. Any other
                    // value goes to the invalid result at the end of the method.
                    if (VersionControll == 5514)
                    {
                        //Convert Data out off the History Memory

                        mKWP_DIWA5_ECUHistoryData.HistoryData =
                            new List<HistoryDataValue>();
                        // Records are numbered from 1, so record j starts (j - 1) strides past the
                        // header.
                        for (int j = 1; j <= mReserve2; j++)
                        {
                            // Each record takes 112 hex characters (56 bytes) but only its first
                            // 111 are read. Worked example: record 3 starts at 28 + 224 = 252.
                            int iStart = 28 + 112 * (j - 1);
                            int iLeng = 111;
                            string tmps1 = mFRAMData.Substring(iStart, iLeng);

                            int mEingangszaehler = 0;
                            int mEreignisID = 0;
                            int mTagZeitstempel = 0;
                            int mMonatZeitstempel = 0;
                            int mStundeZeitstempel = 0;
                            int mMinutenZeitstempel = 0;
                            int mSekundenZeitstempel = 0;
                            int mSystemAktiv = 0;
                            int mSecsAnMilliTag = 0;
                            int mTimerSecsAnAb = 0;
                            int mKilometerstandFahrzeug = 0;
                            int mKilometerstandProdukt = 0;
                            string mEreigniszusatz = "";

                            // The 2-byte counter at offset 0 and the 1-byte event ID at offset 4
                            // are read first. Offsets 6 to 11 are not read.
                            mEingangszaehler = Converter.Converter.strHex2Int32(tmps1.Substring(0, 4), Endian.little);
                            mEreignisID = Converter.Converter.strHex2Int32(tmps1.Substring(4, 2), Endian.little);
                            // The six single bytes from offset 12 to 22 become, in order, the year
                            // minus 2000, month, day, hour, minute and second of the DateTime
                            // built below.
                            mTagZeitstempel = Converter.Converter.strHex2Int32(tmps1.Substring(12, 2), Endian.little);
                            mMonatZeitstempel =
                                Converter.Converter.strHex2Int32(tmps1.Substring(14, 2), Endian.little);
                            mStundeZeitstempel =
                                Converter.Converter.strHex2Int32(tmps1.Substring(16, 2), Endian.little);
                            mMinutenZeitstempel =
                                Converter.Converter.strHex2Int32(tmps1.Substring(18, 2), Endian.little);
                            mSekundenZeitstempel =
                                Converter.Converter.strHex2Int32(tmps1.Substring(20, 2), Endian.little);
                            mSystemAktiv = Converter.Converter.strHex2Int32(tmps1.Substring(22, 2), Endian.little);
                            // This byte overlaps the first byte of the 4-byte field read next. The
                            // value 255 in it is later taken to mean that no system time is
                            // stored.
                            mSecsAnMilliTag = Converter.Converter.strHex2Int32(tmps1.Substring(24, 2), Endian.little);
                            // The two mileage fields that follow are 4 bytes each, at offsets 32
                            // and 40.
                            mTimerSecsAnAb = Converter.Converter.strHex2Int32(tmps1.Substring(24, 8), Endian.little);
                            mKilometerstandFahrzeug = Converter.Converter.strHex2Int32(tmps1.Substring(32, 8), Endian.little);
                            mKilometerstandProdukt = Converter.Converter.strHex2Int32(tmps1.Substring(40, 8), Endian.little);
                            // The event text is the remaining 63 hex characters from offset 48, so
                            // its length is always above 16 and the length checks below always
                            // pass.
                            mEreigniszusatz = tmps1.Substring(48, 63);

                            //Sonderbehandlung von Versionscodewerten
                            if (mEreignisID == 22 || mEreignisID == 23 || mEreignisID == 21)
                            {
                                // For event IDs 21 to 23 on E300 hardware, the hex after the first
                                // 8 characters is turned into text and prefixed with "E300-", and
                                // the first 8 characters are appended byte-swapped. On hardware
                                // other than E300 and E300_1 the raw hex text is kept.
                                if (mHardwareTyp == ECUHardwareTyp.E300 && mEreigniszusatz.Length > 16)
                                    mEreigniszusatz = "E300-" +
                                                      Converter.Converter.strDezASCII2strChar(mEreigniszusatz.Substring(8, mEreigniszusatz.Length - 8))
                                                          .Trim() + " EOL_ENABLE_EOL_SEL_ = " +
                                                      Converter.Converter.HexStringByteSwapper(
                                                          mEreigniszusatz.Substring(0, 8));
                                // E300_1 uses the prefix "E300.1" and skips 12 characters instead
                                // of 8 before converting, but swaps the same first 8.
                                if (mHardwareTyp == ECUHardwareTyp.E300_1 && mEreigniszusatz.Length > 16)
                                    mEreigniszusatz = "E300.1" +
                                                      Converter.Converter.strDezASCII2strChar(mEreigniszusatz.Substring(12, mEreigniszusatz.Length - 12))
                                                          .Trim() + " EOL_ENABLE_EOL_SEL_ = " +
                                                      Converter.Converter.HexStringByteSwapper(
                                                          mEreigniszusatz.Substring(0, 8));
                            }
                            else
                            {
                                // Only event IDs 16 to 20 and 52 keep their extra data, converted
                                // to text and trimmed. For all other IDs the text is cleared.
                                if (mEreignisID == 16 || mEreignisID == 17 || mEreignisID == 18 || mEreignisID == 19 ||
                                    mEreignisID == 20 || mEreignisID == 52)
                                    mEreigniszusatz = Converter.Converter.strDezASCII2strChar(mEreigniszusatz).Trim();
                                else
                                    mEreigniszusatz = "";
                            }

                            // Records with a counter of 0 or less are skipped, but they still use
                            // their slot in the block.
                            if (mEingangszaehler > 0)
                            {
                                HistoryDataValue tmpHistData = new HistoryDataValue();
                                try
                                {
                                    // If any date byte equals Constants.i32Error, the timestamp is
                                    // set to DateTime(0), that is, 1 January of year 1.
                                    if (mTagZeitstempel != Constants.i32Error &&
                                        mMonatZeitstempel != Constants.i32Error &&
                                        mStundeZeitstempel != Constants.i32Error &&
                                        mMinutenZeitstempel != Constants.i32Error &&
                                        mSekundenZeitstempel != Constants.i32Error &&
                                        mSystemAktiv != Constants.i32Error)
                                    {
                                        // The byte holds years after 2000. Worked example: 0x18 is
                                        // 24, which gives the year 2024.
                                        mTagZeitstempel += 2000;
                                        tmpHistData.DateTime = new DateTime(mTagZeitstempel, mMonatZeitstempel,
                                            mStundeZeitstempel, mMinutenZeitstempel, mSekundenZeitstempel,
                                            mSystemAktiv);
                                    }
                                    else
                                    {
                                        tmpHistData.DateTime = new DateTime(0);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Values out of range, such as month 0, make the DateTime
                                    // constructor throw. The exception is only logged and the
                                    // record is still added with DateTime(0).
                                    objLogger.Log(ex);
                                    tmpHistData.DateTime = new DateTime(0);
                                }

                                // Worked example: a difference of 3725 gives 62 minutes and 1
                                // hour, then 2 minutes, and 3725 - 120 - 3600 leaves 5, so the
                                // time is 1:02:05.
                                if (mSecsAnMilliTag != 255)
                                {
                                    // The header value minus the record's 4-byte field is split
                                    // into whole hours, minutes and the remaining seconds.
                                    int iSystemTime = mMillisekunde - mTimerSecsAnAb;
                                    int minutes = iSystemTime / 60;
                                    int hours = minutes / 60;
                                    minutes -= 60 * hours;
                                    iSystemTime -= 60 * minutes;
                                    iSystemTime -= (3600 * hours);

                                    tmpHistData.SystemHours = hours;
                                    tmpHistData.SystemMinutes = minutes;
                                    tmpHistData.SystemSeconds = iSystemTime;
                                }
                                else
                                {
                                    // All three fields get Constants.i32Error together, so callers
                                    // can test any one of them to detect a missing system time.
                                    tmpHistData.SystemHours = Constants.i32Error;
                                    tmpHistData.SystemMinutes = Constants.i32Error;
                                    tmpHistData.SystemSeconds = Constants.i32Error;
                                }

                                tmpHistData.EventInformation = mEreigniszusatz;
                                tmpHistData.EventCounter = mEingangszaehler;
                                tmpHistData.EventID = mEreignisID;
                                tmpHistData.MileageProduct = mKilometerstandProdukt;
                                tmpHistData.MileageVehicle = mKilometerstandFahrzeug;
                                mKWP_DIWA5_ECUHistoryData.HistoryData.Add(tmpHistData);
                            }
                        }
                        // The list is sorted by event counter in ascending order. List.Sort is not
                        // stable, so the order of records with equal counters is not kept.
                        if (mKWP_DIWA5_ECUHistoryData.HistoryData.Count > 1)
                            mKWP_DIWA5_ECUHistoryData.HistoryData.Sort(delegate (HistoryDataValue p1, HistoryDataValue p2) { return p1.EventCounter.CompareTo(p2.EventCounter); });
                        mKWP_DIWA5_ECUHistoryData.DataIsValid = true;
                        mKWP_DIWA5_ECUHistoryData.DataIsAvailable = true;
                        return mKWP_DIWA5_ECUHistoryData;
                    }

                    // A version mismatch sets no ErrorCode; only DataIsValid false with
                    // DataIsAvailable true marks it.
                    mKWP_DIWA5_ECUHistoryData.DataIsValid = false;
                    mKWP_DIWA5_ECUHistoryData.DataIsAvailable = true;
                    mKWP_DIWA5_ECUHistoryData.HistoryData = null;
                    return mKWP_DIWA5_ECUHistoryData;
                }
                catch (Exception ex)
                {
                    // DataIsAvailable is false here, unlike the version-mismatch result above, so
                    // callers can tell a decoding failure apart from an unknown layout.
                    objLogger.Log(ex);
                    return new KWP_DIWA5_ECUHistoryDataField
                    {
                        DataIsValid = false,
                        DataIsAvailable = false,
                        HistoryData = null,
                        ErrorCode = ErrorHandling.ECUFileDataCorrupt
                    };
                }
            }
        }
    }
}
