/*
 * Turns an ECU data file in INI form into typed result objects: identification strings,
 * identification scaling entries, SID request/response pairs, upload information, event values
 * decoded from a space-separated hex dump, and the FRAM memory image. The FRAM image is an Intel
 * HEX block under a [FRAM] section. GetFRAMSection parses and validates it, with CalculateChecksum
 * supplying the per-record checksum. GetRawData loads it into the shared RawData field on demand
 * and then cuts named data blocks out of it by address, while ReadFRAMData only reports what
 * RawData already holds. Most readers catch their own exceptions, log them through objLogger and
 * return an object marked invalid, usually with ErrorHandling.ECUFileDataCorrupt.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager :BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserVIABFormat2 : BaseClass
        {
            /// <summary>
            /// Builds the event record used when event data cannot be read. Every counter is set to
            /// Constants.Ui32Error, all four arrays are null, and the record is marked invalid with
            /// ECUFileDataCorrupt, so callers must check DataIsValid before indexing the arrays.
            /// </summary>
            private KWP_VIAB_EcuEventDataField CreateErrorEventData()
            {
                // One shared null reference is assigned to all four array fields below.
                uint[,] ErrorArray = null;

                KWP_VIAB_EcuEventDataField tee = new KWP_VIAB_EcuEventDataField();
                tee.NumberOfErrors = Constants.Ui32Error;
                tee.NumberOfEvents = Constants.Ui32Error;
                tee.NumberOfFaults = Constants.Ui32Error;
                tee.NumberOfNotes = Constants.Ui32Error;
                tee.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                tee.StatusNumberOfLastEvents = Constants.Ui32Error;
                tee.StatusNumberOfLibEvents = Constants.Ui32Error;
                tee.ArrayOfErrors = ErrorArray;
                tee.ArrayOfEvents = ErrorArray;
                tee.ArrayOfFaults = ErrorArray;
                tee.ArrayOfNotes = ErrorArray;
                tee.DataIsValid = false;
                tee.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return tee;
            }

            /// <summary>
            /// Decodes a space-separated hex dump into a fixed 94-slot array. Tokens 0 and 1 are
            /// skipped. Each slot joins one, two or four adjacent tokens into one string and hands
            /// it to Converter.sHex2UINT32 with a byte order. The direct reads go up to token 83,
            /// so fewer than 84 tokens throws an IndexOutOfRangeException that is not caught here
            /// and reaches the caller. Slots that are never written keep 0.
            /// </summary>
            public  uint[] ConvertHexToDezEventData(string EventStringHex)
            {
                uint[] returnArray;
                string[] Array;

                int iLengthrray = 0;
                // Split(' ') splits at each single space, so two spaces in a row give an empty
                // token and shift every later position.
                iLengthrray = EventStringHex.Split(' ').Length;
                returnArray = new uint[94];
                // The array allocated here is replaced by the second Split on the next line, and
                // only that result is used.
                Array= new string[iLengthrray];
                Array = EventStringHex.Split(' ');
                
                // Only slots 0 and 1 are passed Endian.big, and every later slot uses
                // Endian.little. Example: slot 0 joins tokens 2 and 3, so "12 34" becomes "1234"
                // before conversion.
                returnArray[0] = Converter.sHex2UINT32(Array[2] + Array[3], Endian.big);
                returnArray[1] = Converter.sHex2UINT32(Array[4], Endian.big);
                returnArray[2] = Converter.sHex2UINT32(Array[5] + Array[6], Endian.little);
                returnArray[3] = Converter.sHex2UINT32(Array[7], Endian.little);
                returnArray[4] = Converter.sHex2UINT32(Array[8], Endian.little);
                returnArray[5] = Converter.sHex2UINT32(Array[9], Endian.little);
                returnArray[6] = Converter.sHex2UINT32(Array[10] + Array[11], Endian.little);
                returnArray[7] = Converter.sHex2UINT32(Array[12], Endian.little);
                // Slot 8 joins tokens 13 to 16 into one eight-digit string, and slots 9 to 13
                // continue in steps of four up to token 36.
                returnArray[8] = Converter.sHex2UINT32(Array[13] + Array[14] + Array[15] + Array[16], Endian.little);
                returnArray[9] = Converter.sHex2UINT32(Array[17] + Array[18] + Array[19] + Array[20], Endian.little);
                returnArray[10] = Converter.sHex2UINT32(Array[21] + Array[22] + Array[23] + Array[24], Endian.little);
                returnArray[11] = Converter.sHex2UINT32(Array[25] + Array[26] + Array[27] + Array[28], Endian.little);
                returnArray[12] = Converter.sHex2UINT32(Array[29] + Array[30] + Array[31] + Array[32], Endian.little);
                returnArray[13] = Converter.sHex2UINT32(Array[33] + Array[34] + Array[35] + Array[36], Endian.little);
                // Slots 14 to 25 each take a single token, tokens 37 to 48.
                returnArray[14] = Converter.sHex2UINT32(Array[37], Endian.little);
                returnArray[15] = Converter.sHex2UINT32(Array[38], Endian.little);
                returnArray[16] = Converter.sHex2UINT32(Array[39], Endian.little);
                returnArray[17] = Converter.sHex2UINT32(Array[40], Endian.little);
                returnArray[18] = Converter.sHex2UINT32(Array[41], Endian.little);
                returnArray[19] = Converter.sHex2UINT32(Array[42], Endian.little);
                returnArray[20] = Converter.sHex2UINT32(Array[43], Endian.little);
                returnArray[21] = Converter.sHex2UINT32(Array[44], Endian.little);
                returnArray[22] = Converter.sHex2UINT32(Array[45], Endian.little);
                returnArray[23] = Converter.sHex2UINT32(Array[46], Endian.little);
                returnArray[24] = Converter.sHex2UINT32(Array[47], Endian.little);
                returnArray[25] = Converter.sHex2UINT32(Array[48], Endian.little);
                // Slots 26 to 40 each take a pair of tokens, from 49/50 through 77/78.
                returnArray[26] = Converter.sHex2UINT32(Array[49] + Array[50], Endian.little);
                returnArray[27] = Converter.sHex2UINT32(Array[51] + Array[52], Endian.little);
                returnArray[28] = Converter.sHex2UINT32(Array[53] + Array[54], Endian.little);
                returnArray[29] = Converter.sHex2UINT32(Array[55] + Array[56], Endian.little);
                returnArray[30] = Converter.sHex2UINT32(Array[57] + Array[58], Endian.little);
                returnArray[31] = Converter.sHex2UINT32(Array[59] + Array[60], Endian.little);
                returnArray[32] = Converter.sHex2UINT32(Array[61] + Array[62], Endian.little);
                returnArray[33] = Converter.sHex2UINT32(Array[63] + Array[64], Endian.little);
                returnArray[34] = Converter.sHex2UINT32(Array[65] + Array[66], Endian.little);
                returnArray[35] = Converter.sHex2UINT32(Array[67] + Array[68], Endian.little);
                returnArray[36] = Converter.sHex2UINT32(Array[69] + Array[70], Endian.little);
                returnArray[37] = Converter.sHex2UINT32(Array[71] + Array[72], Endian.little);
                returnArray[38] = Converter.sHex2UINT32(Array[73] + Array[74], Endian.little);
                returnArray[39] = Converter.sHex2UINT32(Array[75] + Array[76], Endian.little);
                returnArray[40] = Converter.sHex2UINT32(Array[77] + Array[78], Endian.little);
                // Slots 41 to 45 take tokens 79 to 83 singly, and tokens 84 to 89 are not read by
                // this method.
                returnArray[41] = Converter.sHex2UINT32(Array[79], Endian.little);
                returnArray[42] = Converter.sHex2UINT32(Array[80], Endian.little);
                returnArray[43] = Converter.sHex2UINT32(Array[81], Endian.little);
                returnArray[44] = Converter.sHex2UINT32(Array[82], Endian.little);
                returnArray[45] = Converter.sHex2UINT32(Array[83], Endian.little);

                // The tail has variable length: pairs starting at token 90 fill slots 46 onward,
                // and any exception in this loop is logged instead of propagating.
                try
                {
                    int iNumber = 0;
                    for (int i = 46; i < 94; i++)
                    {
                        // Slot i reads token 90 + 2*(i - 46) and the token after it.
                        returnArray[i] = Converter.sHex2UINT32(Array[90 + iNumber] + Array[91 + iNumber], Endian.little);
                        iNumber = iNumber + 2;
                        // Stops once the next pair would start past the end. Trace with 96 tokens:
                        // slots 46, 47 and 48 read tokens 90/91, 92/93 and 94/95; iNumber is then
                        // 6, and 97 > 96 breaks, leaving slots 49 to 93 at 0. Filling all 48 slots
                        // needs 186 tokens.
                        if (((91 + iNumber) > Array.Length))
                        {
                            break;
                        }
                    }
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    // On failure, slots 51 to 93 are overwritten with Constants.Ui32Error, while
                    // slots 46 to 50 keep whatever the loop wrote before the exception, or 0.
                    for (int i = 51; i < 94; i++)
                        returnArray[i] =Constants.Ui32Error;
                }
                
                return returnArray;
            }
            /// <summary>
            /// Fills the identification record from keys of the [IdentMem] section, passing
            /// strNotAvailableString as the default and mReplaceList to every lookup. All dates
            /// come from the comma-separated Ident8F value: field 0 for both total-control dates,
            /// field 1 for software, field 3 for data set and field 4 for hardware. Each date split
            /// has its own try, so a short Ident8F turns only the affected dates into
            /// strNotAvailableString. Any other exception replaces the whole record with
            /// CreateErrorIdentData.
            /// </summary>
            private KWP_VIAB_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    KWP_VIAB_EcuIdentDataField mTotalKWPIdentData = new KWP_VIAB_EcuIdentDataField();
                    mTotalKWPIdentData.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Split(',')[4] throws when Ident8F has fewer than five fields, and the
                        // catch keeps the rest of the record.
                        mTotalKWPIdentData.HardwareDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[4];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        mTotalKWPIdentData.HardwareDate = strNotAvailableString;
                    }

                    mTotalKWPIdentData.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Takes field 1 of Ident8F; field 2 is not read anywhere in this method.
                        mTotalKWPIdentData.SoftwareDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[1];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        mTotalKWPIdentData.SoftwareDate = strNotAvailableString;
                    }

                    mTotalKWPIdentData.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList);
                    try
                    {
                        mTotalKWPIdentData.DataSetDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[3];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        mTotalKWPIdentData.DataSetDate = strNotAvailableString;
                    }

                    // Ident8D feeds both TotalControlVersion here and ComponentTotalControlVersion
                    // below.
                    mTotalKWPIdentData.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    mTotalKWPIdentData.TotalControlInfo = "";
                    try
                    {
                        mTotalKWPIdentData.TotalControlDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[0];
                        // The material number is "150." followed by the part of DataSetVersion
                        // after its last '-', so DataSetVersion must already be set above.
                        // Example: for "AB-123", LastIndexOf gives 2 and Remove(0, 3) leaves
                        // "123", giving "150.123". With no '-', LastIndexOf is -1 and Remove(0, 0)
                        // keeps the whole string. A failure here also resets TotalControlDate,
                        // because both share this try.
                        mTotalKWPIdentData.TotalControlMatNr = "150." + mTotalKWPIdentData.DataSetVersion.Remove(0, mTotalKWPIdentData.DataSetVersion.LastIndexOf('-') + 1);
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        mTotalKWPIdentData.TotalControlDate = strNotAvailableString;
                        mTotalKWPIdentData.TotalControlMatNr = strNotAvailableString;
                    }


                    mTotalKWPIdentData.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);
                    // LoaderMatNr, LoaderInfo, LoaderDate and TotalControlInfo are empty strings
                    // here, whereas CreateErrorIdentData sets them to strNotAvailableString.
                    mTotalKWPIdentData.LoaderMatNr = "";
                    mTotalKWPIdentData.LoaderInfo = "";
                    mTotalKWPIdentData.LoaderDate = "";
                    mTotalKWPIdentData.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Copies the value derived above, including strNotAvailableString when that
                    // derivation failed, so this line must stay after it.
                    mTotalKWPIdentData.ComponentTotalControlMatNr = mTotalKWPIdentData.TotalControlMatNr;
                    mTotalKWPIdentData.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    try
                    {
                        mTotalKWPIdentData.ComponentTotalControlDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        mTotalKWPIdentData.ComponentTotalControlDate = strNotAvailableString;
                    }
                    mTotalKWPIdentData.DataIsValid = true;
                    return mTotalKWPIdentData;

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentData();
                }

            }
            /// <summary>
            /// Identification record for a failed read: every text field is strNotAvailableString,
            /// DataIsValid is false and ErrorCode is ECUFileDataCorrupt.
            /// </summary>
            private KWP_VIAB_EcuIdentDataField CreateErrorIdentData()
            {
                KWP_VIAB_EcuIdentDataField mTotalKWPIdentData = new KWP_VIAB_EcuIdentDataField();
                mTotalKWPIdentData.ComponentTotalControlDate = strNotAvailableString;
                mTotalKWPIdentData.ComponentTotalControlMatNr = strNotAvailableString;
                mTotalKWPIdentData.ComponentTotalControlSerialNr = strNotAvailableString;
                mTotalKWPIdentData.ComponentTotalControlVersion = strNotAvailableString;
                mTotalKWPIdentData.DataSetDate = strNotAvailableString;
                mTotalKWPIdentData.DataSetInfo = strNotAvailableString;
                mTotalKWPIdentData.DataSetMatNr = strNotAvailableString;
                mTotalKWPIdentData.DataSetVersion = strNotAvailableString;
                mTotalKWPIdentData.HardwareDate = strNotAvailableString;
                mTotalKWPIdentData.HardwareInfo = strNotAvailableString;
                mTotalKWPIdentData.HardwareMatNr = strNotAvailableString;
                mTotalKWPIdentData.HardwareVersion = strNotAvailableString;
                mTotalKWPIdentData.LoaderDate = strNotAvailableString;
                mTotalKWPIdentData.LoaderInfo = strNotAvailableString;
                mTotalKWPIdentData.LoaderMatNr = strNotAvailableString;
                mTotalKWPIdentData.LoaderVersion = strNotAvailableString;
                mTotalKWPIdentData.SoftwareDate = strNotAvailableString;
                mTotalKWPIdentData.SoftwareInfo = strNotAvailableString;
                mTotalKWPIdentData.SoftwareMatNr = strNotAvailableString;
                mTotalKWPIdentData.SoftwareVersion = strNotAvailableString;
                mTotalKWPIdentData.TotalControlDate = strNotAvailableString;
                mTotalKWPIdentData.TotalControlInfo = strNotAvailableString;
                mTotalKWPIdentData.TotalControlMatNr = strNotAvailableString;
                mTotalKWPIdentData.TotalControlVersion = strNotAvailableString;
                mTotalKWPIdentData.DataIsValid = false;
                mTotalKWPIdentData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return mTotalKWPIdentData;
            }

            /// <summary>
            /// Parses the space-separated [IdentMem] Scaling value into a list of scaling entries
            /// and attaches the matching Ident value to each. The value must start with tokens 5A
            /// 81 and end with FF, and entries begin at token 2. Any exception returns
            /// CreateErrorIdentDataScaling, including reading past the end of the token array when
            /// a length byte overshoots.
            /// </summary>
            private KWP_VIAB_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string csIDDataScalingValue = "";
                    string[] csIDDataScalingValueArray;
                    int iLengthOfArray = 0;
                    // The "???" fallback does not end in an FF token, so it is rejected by the
                    // check below.
                    csIDDataScalingValue = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    csIDDataScalingValue = csIDDataScalingValue.Trim();
                    iLengthOfArray = csIDDataScalingValue.Split(' ').Length;
                    csIDDataScalingValueArray = new string[iLengthOfArray];
                    csIDDataScalingValueArray = csIDDataScalingValue.Split(' '); 
                    
                    KWP_IdentDataScalingValue tempKWPScalingValue = new KWP_IdentDataScalingValue();
                    KWP_VIAB_EcuIdentScalingDataField tempKWPScalingList = new KWP_VIAB_EcuIdentScalingDataField();
                    tempKWPScalingList.ScalingList = new List<KWP_IdentDataScalingValue>();

                    int i = 2;
                    int j = 0;

                    // Token comparison is case-sensitive, so a lowercase "ff" or "5a" fails these
                    // checks.
                    if (csIDDataScalingValueArray[csIDDataScalingValueArray.Length - 1] != "FF") { return CreateErrorIdentDataScaling(); }
                    // A value that does not start with 5A 81 skips this block and gets the error
                    // result after it.
                    if (csIDDataScalingValueArray[0] == "5A" && csIDDataScalingValueArray[1] == "81")
                    {
                        string strOldIdentByte = "";
                        int iNewByte = 0;
                        // Because this is a do-while, the first entry is read even when nothing
                        // lies between the header and FF. For "5A 81 FF", token 2 is FF and j
                        // becomes 255; reading token 3 then throws, and the catch returns the
                        // error record.
                        do
                        {
                            tempKWPScalingValue = new KWP_IdentDataScalingValue();
                            // The first byte of each entry is its own length in tokens, and i
                            // advances by it. Lengths below 4 leave the size fields blank. A
                            // length of 0 is reported as corrupt.
                            j = System.Convert.ToInt32(csIDDataScalingValueArray[i], 16);
                            if (j == 0) { return CreateErrorIdentDataScaling(); }
                            // Offset and identifier are re-rendered with ToString("X2"), so a
                            // token "8f" becomes "8F" and builds the lookup key "Ident8F".
                            tempKWPScalingValue.strOffset = j.ToString("X2");
                            tempKWPScalingValue.strIdentifier = System.Convert.ToInt32(csIDDataScalingValueArray[i + 1], 16).ToString("X2");
                            tempKWPScalingValue.strScalingSize1 = System.Convert.ToInt32(csIDDataScalingValueArray[i + 2], 16).ToString("X2");
                            if (j >= 4) { tempKWPScalingValue.strScalingSize2 = System.Convert.ToInt32(csIDDataScalingValueArray[i + 3], 16).ToString("X2"); }
                            else { tempKWPScalingValue.strScalingSize2 = " "; }
                            if (j >= 5) { tempKWPScalingValue.strScalingSize3 = System.Convert.ToInt32(csIDDataScalingValueArray[i + 4], 16).ToString("X2"); }
                            else { tempKWPScalingValue.strScalingSize3 = " "; }


                            // Consecutive entries with the same identifier count up iNewByte,
                            // which picks the next comma-separated field of that Ident value; a
                            // different identifier resets it to 0. Trace for "5A 81 03 92 01 03 8F
                            // 02 03 8F 02 FF": i=2 reads 92 with field 0, i=5 reads 8F with field
                            // 0, and i=8 reads 8F again with field 1. Then i=11 is not below 11,
                            // so the loop ends.
                            if (strOldIdentByte == tempKWPScalingValue.strIdentifier)
                            {
                                iNewByte++;
                            }
                            else
                                iNewByte = 0;

                            strOldIdentByte = tempKWPScalingValue.strIdentifier;
                            string GetValueFromIni = objIniFileAccess.GetValue("IdentMem", "Ident" + tempKWPScalingValue.strIdentifier, "", mReplaceList);
                            // A value is split only when it holds a comma after position 0. A
                            // field index past the last field throws, and the whole scaling result
                            // becomes the error record.
                            if (GetValueFromIni.IndexOf(',') > 0)
                            {
                                GetValueFromIni = GetValueFromIni.Split(',')[iNewByte];
                            }
                            tempKWPScalingValue.strValue = GetValueFromIni.Trim();
                            tempKWPScalingList.ScalingList.Add(tempKWPScalingValue);
                            // The step comes from the entry's length byte, and the loop ends once
                            // i reaches the index of the final FF token or goes beyond it.
                            i = i + j;
                        } while (i < (csIDDataScalingValueArray.Length - 1));
                        tempKWPScalingList.DataIsValid = true;
                        return tempKWPScalingList;
                    }



                    return CreateErrorIdentDataScaling();
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentDataScaling();
                }
            }
            /// <summary>
            /// Error record for scaling data: ScalingList is null rather than empty, so callers
            /// must test DataIsValid before enumerating it.
            /// </summary>
            private KWP_VIAB_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_VIAB_EcuIdentScalingDataField tempKWPIdentScalingData = new KWP_VIAB_EcuIdentScalingDataField();
                tempKWPIdentScalingData.DataIsValid = false;
                tempKWPIdentScalingData.ScalingList = null;
                tempKWPIdentScalingData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return tempKWPIdentScalingData;
            }

            /// <summary>
            /// Collects every [SID] key containing "SID_" as a request/response pair. The key is
            /// converted into a space-separated request string, and the response is classified
            /// through CheckKWPResponseTyp. Keys without "SID_" are skipped.
            /// </summary>
            private KWP_VIAB_ECUSIDDataField ReadSIDData()
            {
                KWP_VIAB_ECUSIDDataField tempKWPSIDData = new KWP_VIAB_ECUSIDDataField();
                try
                {
                    List<VALLAREX.BasicApplicationLayer.IO.IniItem> IniItemList = objIniFileAccess.GetAllValues("SID");

                    foreach (VALLAREX.BasicApplicationLayer.IO.IniItem item in IniItemList)
                    {
                        if (item.Key.IndexOf("SID_") >= 0)
                        {
                            LID_SID_DataValue tempLID_SIDData = new LID_SID_DataValue();

                            string tempRequest = item.Key;
                            // Example: "SID_21_01" becomes " 21_01", then " 21 01", then "21 01"
                            // after Trim. A "SID_" found mid-key also becomes a space, so
                            // "XSID_21" gives "X 21".
                            tempRequest = tempRequest.Replace("SID_", " ");
                            tempRequest = tempRequest.Replace("_", " ");
                            tempRequest = tempRequest.Trim();

                            tempLID_SIDData.Request = tempRequest;
                            tempLID_SIDData.Response = item.Value;
                            tempLID_SIDData.ResponseTyp = CheckKWPResponseTyp(tempLID_SIDData.Response, tempLID_SIDData.Request);

                            tempKWPSIDData.SIDValues.Add(tempLID_SIDData);

                        }
                    }
                    tempKWPSIDData.DataIsValid = true;
                    return tempKWPSIDData;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // A fresh object replaces the partly filled one, so pairs added before the
                    // exception are discarded.
                    tempKWPSIDData = new KWP_VIAB_ECUSIDDataField();
                    tempKWPSIDData.DataIsValid = false;
                    tempKWPSIDData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return tempKWPSIDData;
                }
            }


            /// <summary>
            /// Reports the FRAM block from the shared RawData field without loading anything
            /// itself. RawData is filled by GetRawData, so the result depends on whether a block
            /// was requested earlier. When bFileIsOK is false, the result has DataIsAvailable true,
            /// DataIsValid false and CompleteFRAM unset.
            /// </summary>
            private FRAMData ReadFRAMData()
            {
                FRAMData tempFRAMData = new FRAMData();
                if (RawData.bFileIsOK)
                {
                    tempFRAMData.CompleteFRAM = RawData.strCompleteFRAM;
                    tempFRAMData.DataIsAvailable = true;
                    tempFRAMData.DataIsValid = true;
                }
                else
                {
                    tempFRAMData.DataIsAvailable = true;
                    tempFRAMData.DataIsValid = false;
                }
                return tempFRAMData;
            }


            /// <summary>
            /// Reads UserText and MileageDashBoard from [UploadInformation] when that section
            /// exists. A value equal to Constants.strNotAvailable, the default passed to the
            /// lookup, leaves the matching property unassigned. DataIsValid is set only when the
            /// section is present; without it, and after an exception, a freshly constructed object
            /// is returned.
            /// </summary>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation returnValue = new UploadInfromation();
                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strTemp = null;
                        strTemp = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strTemp != Constants.strNotAvailable) returnValue.UserInformation = strTemp;
                        strTemp = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strTemp != Constants.strNotAvailable) returnValue.MileageDashBoard = strTemp;
                        returnValue.DataIsValid = true;
                    }
                    return returnValue;
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return new UploadInfromation();
                }
            }

            /// <summary>
            /// Reads the first four characters as two hex bytes and returns their product. Example:
            /// "0A10" gives X = 0*16 + 10 = 10 and Y = 1*16 + 0 = 16, so the result is 160. Only
            /// uppercase hex digits are found in countingChars; any other character makes IndexOf
            /// return -1, which then enters the arithmetic. A string shorter than four characters
            /// makes Substring throw, and that is not caught here.
            /// </summary>
            private int GetNextArraySize(string Hex)
            {
                string countingChars = "0123456789ABCDEF";
                int XSize = countingChars.IndexOf(Hex.Substring(0, 1)) * 16 + countingChars.IndexOf(Hex.Substring(1, 1));
                int YSize = countingChars.IndexOf(Hex.Substring(2, 1)) * 16 + countingChars.IndexOf(Hex.Substring(3, 1));
                int ArraySize = XSize * YSize;
                return ArraySize;
            }
            /// <summary>
            /// Builds an array of list.Count + 3 ints: ID, XNum and YNum fill slots 0 to 2,
            /// followed by the list items in order from slot 3. Each item is unboxed with (int), so
            /// an element that is not a boxed int throws InvalidCastException. Example: a two-item
            /// list gives length 5, with the items at slots 3 and 4.
            /// </summary>
            private int[] GetNewIntArray(int ID, System.Collections.ArrayList list, int XNum, int YNum)
            {
                int[] array = new int[list.Count + 3];
                for (int i = 3; i <= (list.Count + 2); i++)
                {
                    array[i] = (int)list[i - 3];
                }
                array[0] = ID;
                array[1] = XNum;
                array[2] = YNum;
                return array;
            }
            /// <summary>
            /// Same parse as GetNextArraySize but returns only the first byte, so "0A10" gives 10.
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string countingChars = "0123456789ABCDEF";
                int XSize = countingChars.IndexOf(Hex.Substring(0, 1)) * 16 + countingChars.IndexOf(Hex.Substring(1, 1));

                int YSize = countingChars.IndexOf(Hex.Substring(2, 1)) * 16 + countingChars.IndexOf(Hex.Substring(3, 1));
                return XSize;
            }
            /// <summary>
            /// Same parse but returns the second byte, so "0A10" gives 16.
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string countingChars = "0123456789ABCDEF";
                int XSize = countingChars.IndexOf(Hex.Substring(0, 1)) * 16 + countingChars.IndexOf(Hex.Substring(1, 1));

                int YSize = countingChars.IndexOf(Hex.Substring(2, 1)) * 16 + countingChars.IndexOf(Hex.Substring(3, 1));
                return YSize;
            }
            /// <summary>
            /// Returns the hex characters of one named data block from the FRAM image. It returns
            /// "" when the image is invalid, the block is unknown or the block starts before the
            /// image. RawData is loaded from strFilename with checksum checking whenever it is not
            /// marked OK, so a file that fails validation is parsed again on every call.
            /// </summary>
            private string GetRawData(string DataBlock)
            {
                try
                {
                    if (!RawData.bFileIsOK) RawData = GetFRAMSection(strFilename, true);
                    if (RawData.bFileIsOK)
                    {
                        // [DataBlocks] is searched first, and [DataBlocksLast] only when that
                        // lookup returns "???".
                        string tempString = objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");
                        if (tempString == "???") tempString = objIniFileAccess.GetValue("DataBlocksLast", DataBlock, "???");
                        int address,
                            length,
                            number1,
                            number2;
                        int startoffset = 0;
                        String childString = "";
                        if (tempString != "???")
                        {
                            // The value is "address, length" in hex. The address is everything
                            // before the first comma, and the length starts two characters after
                            // it, skipping the comma and one more character. Example: "1A00, 20"
                            // gives address 0x1A00 and length 0x20 = 32. A value without a comma
                            // leads to Substring(0, -1), which throws and is caught.
                            number1 = 0;
                            number2 = (tempString.IndexOf(','));
                            address = Convert.ToInt32(tempString.Substring(number1, number2), 16);
                            number1 = tempString.IndexOf(',') + 2;
                            number2 = tempString.Length - number1;
                            length = Convert.ToInt32(tempString.Substring(number1, number2).Trim(), 16) ;
                            // Offsets count bytes and each byte is two hex characters, hence the
                            // doubling. Example: with iStartAdr 0x1800 and the block above, the
                            // offset is 0x200 = 512, and the result is 64 characters starting at
                            // index 1024. A block running past the end of the data throws in
                            // Substring, and the catch returns "".
                            startoffset = address - RawData.iStartAdr;
                            if (startoffset >= 0)
                            {
                                childString = RawData.strIntelHexData.Substring(startoffset * 2, length * 2);
                                return childString;
                            }
                            else return "";
                        }
                        else return "";
                    }
                    else return "";
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Reads the Intel HEX records of the [FRAM] section from a file and validates them.
            /// The header matches case-insensitively, and the section ends at the next line
            /// starting with '['; inside it, only lines starting with ':' are used. Every record is
            /// kept in strCompleteFRAM, and the data bytes of type 00 records are concatenated into
            /// strIntelHexData. bFileIsOK is true only when an end-of-file record (01) and an
            /// extended-address record (04) were seen, data addresses are contiguous and, if
            /// requested, every checksum matched.
            /// </summary>
            private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
            {
                try
                {
                    string Data = "",
                     address;

                    String Line;
                    StringBuilder strPacketBuilder11;

                    strPacketBuilder11 = new StringBuilder();
                    string searchSection = "[FRAM]";
                    bool StartSector = false;

                    searchSection = searchSection.ToLower();
                    string childStringIntelHex = "";
                    int AdressCounterInc = 0;
                    int AdressCounter = 0;
                    bool noEndOfFile = false;
                    bool IntelHexout = false;
                    bool addressContinuous = true;
                    bool checksum = true;
                    bool firstframline = true;
                    bool result = false;
                    string StartAdress = "";
                    string StartAdressHi = "";
                    using (StreamReader sr = new StreamReader(INIFilename, System.Text.Encoding.Default))
                    {
                        while ((Line = sr.ReadLine()) != null)
                        {
                            Line = Line.Trim();
                            if (Line != "")
                            {
                                Data = Line.ToLower();
                                if (Data == searchSection)
                                {
                                    StartSector = true;
                                }
                                else if (Data != searchSection && Data.Substring(0, 1) == "[")
                                {
                                    StartSector = false;
                                }
                                else if (StartSector)
                                {
                                    if (Line != "")
                                    {
                                    
                                        if (Line[0] == ':')
                                        {
                                            strPacketBuilder11.Append(Line + Environment.NewLine);
                                            // Characters 7 and 8 hold the record type, after ':',
                                            // two count characters and four address characters.
                                            address = Line.Substring(7, 2);
                                            //Checksumme prüfen
                                            if (CheckFRAMChecksum)
                                            {
                                                // CalculateChecksum returns uppercase hex and this
                                                // comparison is case-sensitive, so a lowercase
                                                // stored checksum counts as a mismatch.
                                                if (CalculateChecksum(Line, true) != Line.Substring(Line.Length - 2, 2))
                                                    checksum = false;
                                            }
                                            // Start Adresse ermitteln
                                            if (address == "04")
                                            {
                                                IntelHexout = true;
                                                // A type 04 record carries the upper 16 address bits
                                                // in its four data characters, and a later 04 record
                                                // overwrites an earlier one. Because address is
                                                // reassigned to those four characters, this line can
                                                // no longer match "00" or "01" below.
                                                StartAdressHi = address = Line.Substring(9, 4);
                                            }
                                            //Intelhex auslesen
                                            if (address == "00")
                                            {
                                                // Each data record must start where the previous one
                                                // ended, at its address plus its byte count.
                                                // Example: ":10000000..." starts at 0x0000 with 0x10
                                                // bytes, so the next record must start at 0x0010.
                                                // The check spans all data records, whichever 04
                                                // record precedes them.
                                                AdressCounter = Convert.ToInt32(Line.Substring(3, 4), 16);
                                                if (firstframline)
                                                {
                                                    // The 16-bit address of the first data record
                                                    // becomes the low half of iStartAdr.
                                                    StartAdress  = Line.Substring(3, 4);
                                                    AdressCounterInc = AdressCounter + Convert.ToInt32(Line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (AdressCounter != AdressCounterInc)
                                                        addressContinuous = false;
                                                    AdressCounterInc = AdressCounter + Convert.ToInt32(Line.Substring(1, 2), 16);
                                                }
                                                firstframline = false;
                                                // Keeps only the data characters by dropping the 9
                                                // leading characters (':', count, address, type) and
                                                // the 2 checksum characters, hence Length - 11.
                                                childStringIntelHex += Line.Substring(9, Line.Length - 11);
                                            }

                                            //check if end of file is correct
                                            if (address == "01")
                                            {
                                                noEndOfFile = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (noEndOfFile && IntelHexout && addressContinuous && checksum)
                        result = true;

                    // iStartAdr joins the high and low halves as hex text. Example: "0001" +
                    // "2000" gives 0x00012000 = 73728. If there is neither a 04 record nor a data
                    // record, the text is empty, Convert.ToInt32 throws, and the catch result is
                    // returned instead.
                    return new FramRawData
                    {
                        bFileIsOK = result,
                        strIntelHexData = childStringIntelHex,
                        iStartAdr = Convert.ToInt32(StartAdressHi + StartAdress, 16),
                        strCompleteFRAM=strPacketBuilder11.ToString()  //Frame-Daten aus der EcuDataFile
                    };
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return new FramRawData
                   {
                       bFileIsOK=false,
                       strIntelHexData = "",
                       iStartAdr = 0,
                       strCompleteFRAM = ""  //Frame-Daten aus der EcuDataFile
                   };
                }
                }

            /// <summary>
            /// Same parse and validation as the file overload, but it reads text already in memory
            /// through a StringReader. The third parameter is not read and only gives this overload
            /// its own signature.
            /// </summary>
            private FramRawData GetFRAMSection(string content, bool CheckFRAMChecksum,bool dummy)
            {
                try
                {
                    string Data = "",
                    address;

                    String Line;
                    StringBuilder strPacketBuilder11;

                    strPacketBuilder11 = new StringBuilder();
                    string searchSection = "[FRAM]";
                    bool StartSector = false;

                    searchSection = searchSection.ToLower();
                    string childStringIntelHex = "";
                    int AdressCounterInc = 0;
                    int AdressCounter = 0;
                    bool noEndOfFile = false;
                    bool IntelHexout = false;
                    bool addressContinuous = true;
                    bool checksum = true;
                    bool firstframline = true;
                    bool result = false;
                    string StartAdress = "";
                    string StartAdressHi = "";
                    using (StringReader sr = new StringReader(content))
                    {
                        while ((Line = sr.ReadLine()) != null)
                        {
                            Line = Line.Trim();
                            if (Line != "")
                            {
                                Data = Line.ToLower();
                                if (Data == searchSection)
                                {
                                    StartSector = true;
                                }
                                else if (Data != searchSection && Data.Substring(0, 1) == "[")
                                {
                                    StartSector = false;
                                }
                                else if (StartSector)
                                {
                                    if (Line != "")
                                    {
                                        
                                        if (Line[0] == ':')
                                        {
                                            strPacketBuilder11.Append(Line + Environment.NewLine);
                                            address = Line.Substring(7, 2);
                                            //Checksumme prüfen
                                            if (CheckFRAMChecksum)
                                            {
                                                if (CalculateChecksum(Line, true) != Line.Substring(Line.Length - 2, 2))
                                                    checksum = false;
                                            }
                                            // Start Adresse ermitteln
                                            if (address == "04")
                                            {
                                                IntelHexout = true;
                                                StartAdressHi = address = Line.Substring(9, 4);
                                            }
                                            //Intelhex auslesen
                                            if (address == "00")
                                            {
                                                AdressCounter = Convert.ToInt32(Line.Substring(3, 4), 16);
                                                if (firstframline)
                                                {
                                                    StartAdress = Line.Substring(3, 4);
                                                    AdressCounterInc = AdressCounter + Convert.ToInt32(Line.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (AdressCounter != AdressCounterInc)
                                                        addressContinuous = false;
                                                    AdressCounterInc = AdressCounter + Convert.ToInt32(Line.Substring(1, 2), 16);
                                                }
                                                firstframline = false;
                                                childStringIntelHex += Line.Substring(9, Line.Length - 11);
                                            }

                                            //check if end of file is correct
                                            if (address == "01")
                                            {
                                                noEndOfFile = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (noEndOfFile && IntelHexout && addressContinuous && checksum)
                        result = true;

                    return new FramRawData
                    {
                        bFileIsOK = result,
                        strIntelHexData = childStringIntelHex,
                        iStartAdr = Convert.ToInt32(StartAdressHi + StartAdress, 16),
                        strCompleteFRAM = strPacketBuilder11.ToString()  //Frame-Daten aus der EcuDataFile
                    };
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return new FramRawData
                   {
                        bFileIsOK=false,
                        strIntelHexData = "",
                        iStartAdr = 0,
                        strCompleteFRAM = ""  //Frame-Daten aus der EcuDataFile
                   };
                }
                }

            /// <summary>
            /// Computes the Intel HEX checksum of a record. The ':' is dropped, and with
            /// sIsWithChecksum the last two characters are dropped too. Each remaining byte is
            /// subtracted from a 16-bit running total, and the low byte is returned as two
            /// uppercase hex digits. Example: ":0100000041BE" leaves bytes 01 00 00 00 41, which
            /// sum to 0x42; 0 - 0x42 is -66, which formats as "FFBE", so "BE" is returned and
            /// matches the record.
            /// </summary>
            private string CalculateChecksum(string s, bool sIsWithChecksum)
            {
                short tKeyCalc = 0;
                short tKeyCalcNextByte = 0;
                s = s.Trim();
                if (sIsWithChecksum) s = s.Substring(1, s.Length - 3);
                else s = s.Substring(1, s.Length - 1);
                s = s.ToUpper();
                // An odd number of remaining characters makes the last Substring(i, 2) throw, and
                // that exception is not caught here.
                for (int i = 0; i < s.Length; i = i + 2)
                {
                    tKeyCalcNextByte = (short)Convert.ToInt32(s.Substring(i, 2), 16);
                    tKeyCalc = (short)(tKeyCalc - tKeyCalcNextByte);
                }
                string strKeyCalc = tKeyCalc.ToString("X");
                // A negative short formats as four hex digits, so the last two are the low byte. A
                // total of exactly 0 formats as "0" and is padded to "00".
                if (strKeyCalc.Length > 1)
                    strKeyCalc = strKeyCalc.Substring(strKeyCalc.Length - 2, 2);
                else
                    strKeyCalc = "0" + strKeyCalc;
                return strKeyCalc;
            }

        }
    }
}
