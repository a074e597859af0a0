/*
 * Turns stored ECU-file data into typed records: a space-separated hex event string becomes a
 * fixed 93-slot array of numbers, and keys from the "IdentMem" section become an identification
 * record and a list of scaling entries. Both ident readers look values up through
 * objIniFileAccess, passing the shared strNotAvailableString default and mReplaceList. Parsing
 * problems are logged through objLogger. The caller then gets an error record from the matching
 * Create... method, marked DataIsValid false with ErrorCode ECUFileDataCorrupt. The event error
 * record is built here, but this file does not call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Defines;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Class ECUfileManager.
    /// Parses the ECU-File.
    /// </summary>
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Classes

        internal partial class ECUfileParserDIWA5HFormat2 : BaseClass
        {
            /// <summary>
            /// Creates the error event data.
            /// </summary>
            /// <returns>KWP_DIWA5_EcuEventDataField.</returns>
            private KWP_DIWA5_EcuEventDataField CreateErrorEventData()
            {
                // One null reference is assigned to all four event arrays, so an error record
                // holds no event tables at all, only Ui32Error counts and the invalid flag.
                uint[,] CurrentErrorEvents = null;

                KWP_DIWA5_EcuEventDataField EventData = new KWP_DIWA5_EcuEventDataField();

                EventData.NumberOfErrors = Constants.Ui32Error;
                EventData.NumberOfEvents = Constants.Ui32Error;
                EventData.NumberOfFaults = Constants.Ui32Error;
                EventData.NumberOfNotes = Constants.Ui32Error;
                EventData.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                EventData.StatusNumberOfLastEvents = Constants.Ui32Error;
                EventData.StatusNumberOfLibEvents = Constants.Ui32Error;
                EventData.ArrayOfErrors = CurrentErrorEvents;
                EventData.ArrayOfEvents = CurrentErrorEvents;
                EventData.ArrayOfFaults = CurrentErrorEvents;
                EventData.ArrayOfNotes = CurrentErrorEvents;
                EventData.DataIsValid = false;
                EventData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return EventData;
            }

            /// <summary>
            /// Converts the hexadecimal to decimal event data.
            /// </summary>
            /// <param name="EventStringHex">The event string hexadecimal.</param>
            /// <returns>System.UInt32[].</returns>
            public uint[] ConvertHexToDezEventData(string EventStringHex)
            {
                uint[] EventDataDec;
                string[] EventDataHex;

                int EventDataHexLength = 0;
                // The split is on single spaces with no trimming, so a leading, trailing or
                // doubled space yields empty tokens that shift every later index by one.
                EventDataHexLength = EventStringHex.Split(' ').Length;

                // The result always has 93 slots whatever the input length; slots the code does
                // not reach keep the uint default of 0.
                EventDataDec = new uint[93];
                EventDataHex = new string[EventDataHexLength];

                EventDataHex = EventStringHex.Split(' ');
                // Tokens 0 and 1 are not used. Slot 0 is the only field converted big-endian.
                // Multi-token fields are joined with no separator before conversion, e.g. slot 8
                // takes tokens 13+14+15+16 read little-endian. The fixed reads down to token 85
                // sit outside the try, so an input with fewer than 86 tokens throws out of this
                // method to the caller.
                EventDataDec[0] = (Converter.sHex2UINT32(EventDataHex[2] + EventDataHex[3], Endian.big));
                EventDataDec[1] = (Converter.sHex2UINT32(EventDataHex[4], Endian.big));
                EventDataDec[2] = (Converter.sHex2UINT32(EventDataHex[5] + EventDataHex[6], Endian.little));
                EventDataDec[3] = (Converter.sHex2UINT32(EventDataHex[7], Endian.little));
                EventDataDec[4] = (Converter.sHex2UINT32(EventDataHex[8], Endian.little));
                EventDataDec[5] = (Converter.sHex2UINT32(EventDataHex[9], Endian.little));
                EventDataDec[6] = (Converter.sHex2UINT32(EventDataHex[10] + EventDataHex[11], Endian.little));
                EventDataDec[7] = (Converter.sHex2UINT32(EventDataHex[12], Endian.little));
                EventDataDec[8] = (Converter.sHex2UINT32(EventDataHex[13] + EventDataHex[14] + EventDataHex[15] + EventDataHex[16], Endian.little));
                EventDataDec[9] = (Converter.sHex2UINT32(EventDataHex[17] + EventDataHex[18] + EventDataHex[19] + EventDataHex[20], Endian.little));
                EventDataDec[10] = (Converter.sHex2UINT32(EventDataHex[21] + EventDataHex[22] + EventDataHex[23] + EventDataHex[24], Endian.little));
                EventDataDec[11] = (Converter.sHex2UINT32(EventDataHex[25] + EventDataHex[26] + EventDataHex[27] + EventDataHex[28], Endian.little));
                EventDataDec[12] = (Converter.sHex2UINT32(EventDataHex[29] + EventDataHex[30], Endian.little));
                EventDataDec[13] = (Converter.sHex2UINT32(EventDataHex[31] + EventDataHex[32], Endian.little));
                EventDataDec[14] = (Converter.sHex2UINT32(EventDataHex[33] + EventDataHex[34], Endian.little));
                EventDataDec[15] = (Converter.sHex2UINT32(EventDataHex[35] + EventDataHex[36], Endian.little));
                EventDataDec[16] = (Converter.sHex2UINT32(EventDataHex[37] + EventDataHex[38], Endian.little));
                EventDataDec[17] = (Converter.sHex2UINT32(EventDataHex[39], Endian.little));
                EventDataDec[18] = (Converter.sHex2UINT32(EventDataHex[40], Endian.little));
                EventDataDec[19] = (Converter.sHex2UINT32(EventDataHex[41], Endian.little));
                EventDataDec[20] = (Converter.sHex2UINT32(EventDataHex[42] + EventDataHex[43], Endian.little));
                EventDataDec[21] = (Converter.sHex2UINT32(EventDataHex[44], Endian.little));
                EventDataDec[22] = (Converter.sHex2UINT32(EventDataHex[45], Endian.little));
                EventDataDec[23] = (Converter.sHex2UINT32(EventDataHex[46], Endian.little));
                EventDataDec[24] = (Converter.sHex2UINT32(EventDataHex[47], Endian.little));
                EventDataDec[25] = (Converter.sHex2UINT32(EventDataHex[48], Endian.little));
                EventDataDec[26] = (Converter.sHex2UINT32(EventDataHex[49], Endian.little));
                EventDataDec[27] = (Converter.sHex2UINT32(EventDataHex[50], Endian.little));
                EventDataDec[28] = (Converter.sHex2UINT32(EventDataHex[51], Endian.little));
                EventDataDec[29] = (Converter.sHex2UINT32(EventDataHex[52], Endian.little));
                EventDataDec[30] = (Converter.sHex2UINT32(EventDataHex[53], Endian.little));
                EventDataDec[31] = (Converter.sHex2UINT32(EventDataHex[54], Endian.little));
                EventDataDec[32] = (Converter.sHex2UINT32(EventDataHex[55], Endian.little));
                EventDataDec[33] = (Converter.sHex2UINT32(EventDataHex[56] + EventDataHex[57], Endian.little));
                EventDataDec[34] = (Converter.sHex2UINT32(EventDataHex[58] + EventDataHex[59], Endian.little));
                EventDataDec[35] = (Converter.sHex2UINT32(EventDataHex[60] + EventDataHex[61], Endian.little));
                EventDataDec[36] = (Converter.sHex2UINT32(EventDataHex[62] + EventDataHex[63], Endian.little));
                EventDataDec[37] = (Converter.sHex2UINT32(EventDataHex[64] + EventDataHex[65] + EventDataHex[66] + EventDataHex[67], Endian.little));
                EventDataDec[38] = (Converter.sHex2UINT32(EventDataHex[68] + EventDataHex[69] + EventDataHex[70] + EventDataHex[71], Endian.little));
                EventDataDec[39] = (Converter.sHex2UINT32(EventDataHex[72], Endian.little));
                EventDataDec[40] = (Converter.sHex2UINT32(EventDataHex[73], Endian.little));
                EventDataDec[41] = (Converter.sHex2UINT32(EventDataHex[74], Endian.little));
                EventDataDec[42] = (Converter.sHex2UINT32(EventDataHex[75], Endian.little));
                EventDataDec[43] = (Converter.sHex2UINT32(EventDataHex[76], Endian.little));
                EventDataDec[44] = (Converter.sHex2UINT32(EventDataHex[77], Endian.little));
                EventDataDec[45] = (Converter.sHex2UINT32(EventDataHex[78], Endian.little));
                EventDataDec[46] = (Converter.sHex2UINT32(EventDataHex[79], Endian.little));
                EventDataDec[47] = (Converter.sHex2UINT32(EventDataHex[80], Endian.little));
                EventDataDec[48] = (Converter.sHex2UINT32(EventDataHex[81], Endian.little));
                EventDataDec[49] = (Converter.sHex2UINT32(EventDataHex[82], Endian.little));
                EventDataDec[50] = (Converter.sHex2UINT32(EventDataHex[83], Endian.little));
                // Slot 51 is filled from tokens 84 and 85, the same pair the loop below starts
                // with.
                EventDataDec[51] = (Converter.sHex2UINT32(EventDataHex[84] + EventDataHex[85], Endian.little));
                try //Might be a problem because of array out of bounds
                {
                    int counter = 0;
                    // Each slot i from 51 on reads the token pair 84+2(i-51) and 85+2(i-51). For
                    // example, i=52 gives counter 2 and tokens 86 and 87. Filling all 93 slots
                    // needs 168 tokens, since the last slot, 92, reads tokens 166 and 167.
                    for (int i = 51; i < 93; i++)
                    {
                        // This guard ends the loop before a pair would run past the end. With 100
                        // tokens, counter 14 reads tokens 99 and 98, and counter 16 would need
                        // token 101, so the loop stops. Slots 51 to 58 are filled and slots 59 to
                        // 92 stay 0.
                        if ((85 + counter) >= EventDataHex.Length)
                        {
                            break;
                        }

                        // Only these reads pass the extra false argument to sHex2UINT32; the fixed
                        // fields above use the two-argument form.
                        EventDataDec[i] = (Converter.sHex2UINT32(EventDataHex[84 + counter] + EventDataHex[85 + counter], Endian.little, false));
                        counter += 2;
                    }
                }
                catch (Exception ex)
                {
                    // A conversion failure in the loop overwrites all of slots 51 to 92 with
                    // Ui32Error, including values already converted, while slots 0 to 50 keep
                    // their parsed values.
                    objLogger.Log(ex);
                    for (int i = 51; i < 93; i++)
                    {
                        EventDataDec[i] = (Constants.Ui32Error);
                    }
                }
                return EventDataDec;
            }

            /// <summary>
            /// Reads the ident data.
            /// </summary>
            /// <returns>KWP_DIWA5_EcuIdentDataField.</returns>
            private KWP_DIWA5_EcuIdentDataField ReadIdentdata()
            {
                // Each inner try covers only one date or OEM lookup. Any exception outside those
                // blocks is logged here and replaces the whole record with CreateErrorIdentData.
                try
                {
                    KWP_DIWA5_EcuIdentDataField ident = new KWP_DIWA5_EcuIdentDataField();
                    //Hardware
                    ident.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    ident.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    ident.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Ident8F is read as a comma-separated list: part 0 feeds both
                        // total-control dates, part 1 the software date, part 3 the data-set date
                        // and part 4 the hardware date. Part 2 is not read. When the key is
                        // missing or has too few parts, HardwareDate is simply not assigned; the
                        // catch below sets strNotAvailableString only when an exception is thrown.
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(',') && EcuDate.Split(',').Length > 4)
                        {
                            ident.HardwareDate = EcuDate.Split(',')[4];
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.HardwareDate = strNotAvailableString;
                    }
                    //Software
                    ident.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    ident.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    ident.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Example: an Ident8F value of "a,b,c" passes the length check (3 > 1) and
                        // sets SoftwareDate to "b".
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(',') && EcuDate.Split(',').Length > 1)
                        {
                            ident.SoftwareDate = EcuDate.Split(',')[1];
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.SoftwareDate = strNotAvailableString;
                    }
                    //Dataset
                    ident.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    ident.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    ident.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList);
                    try
                    {
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(',') && EcuDate.Split(',').Length > 3)
                        {
                            ident.DataSetDate = EcuDate.Split(',')[3];
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.DataSetDate = strNotAvailableString;
                    }

                    //TKE
                    ident.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    ident.TotalControlInfo = ""; //Ident.Info = Not available for DIWA.5 HA
                    try
                    {
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(',') && EcuDate.Split(',').Length > 0)
                        {
                            // Example: a DataSetVersion of "AB-12-345" has its last '-' at index
                            // 5, so Remove(0, 6) leaves "345" and the mat. nr. becomes "150.345".
                            // With no '-', LastIndexOf gives -1, Remove(0, 0) keeps the whole
                            // version, and a missing version yields "150." followed by
                            // strNotAvailableString.
                            ident.TotalControlDate = EcuDate.Split(',')[0];
                            //Total control mat. nr = 150. + the part of the dataset version after its last '-'
                            ident.TotalControlMatNr = "150." + ident.DataSetVersion.Remove(0, ident.DataSetVersion.LastIndexOf('-') + 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.TotalControlDate = strNotAvailableString;
                        ident.TotalControlMatNr = strNotAvailableString;
                    }
                    ident.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);
                    if (ident.LoaderVersion == strNotAvailableString)
                    {
                        // The fallback is used only when IdentB1 is missing. The fallback key must
                        // begin exactly with "5A B1"; Substring(5) drops those five characters and
                        // the rest is converted by sHexToChar. A result equal to
                        // Constants.strError leaves LoaderVersion at strNotAvailableString.
                        string strLoader = objIniFileAccess.GetValue("IdentMem", "INVALID_IdentB1", strNotAvailableString, mReplaceList);
                        if (strLoader != strNotAvailableString && strLoader.IndexOf("5A B1") == 0)
                        {
                            string strLoaderVersion = Converter.sHexToChar(strLoader.Substring(5).Trim());
                            if (strLoaderVersion != Constants.strError)
                            {
                                ident.LoaderVersion = strLoaderVersion;
                            }
                        }
                    }
                    // These three loader fields are always empty strings on a successful read,
                    // whereas the error record fills them with strNotAvailableString.
                    ident.LoaderMatNr = "";
                    ident.LoaderInfo = "";
                    ident.LoaderDate = "";

                    ident.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // This copy has to stay after the total-control block. When Ident8F has no
                    // comma, TotalControlMatNr was never assigned, and that unassigned value is
                    // what gets copied.
                    ident.ComponentTotalControlMatNr = ident.TotalControlMatNr;
                    ident.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    try
                    {
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(',') && EcuDate.Split(',').Length > 0)
                        {
                            ident.ComponentTotalControlDate = EcuDate.Split(',')[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.ComponentTotalControlDate = strNotAvailableString;
                    }

                    ident.ComponentTransmissionVersion = objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, mReplaceList);
                    ident.ComponentTransmissionMatNr = "";
                    ident.ComponentTransmissionSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The transmission date comes from its own key, IdentBC. It takes the text
                        // before the first comma and is left unassigned when the value contains no
                        // comma.
                        string EcuDate = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, mReplaceList);
                        if (EcuDate != strNotAvailableString && EcuDate.Contains(','))
                        {
                            ident.ComponentTransmissionDate = EcuDate.Split(',')[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ident.ComponentTransmissionDate = strNotAvailableString;
                    }

                    // The gear range selector fields are stored exactly as read, with no splitting
                    // of the date.
                    ident.ComponentGearRangeSelectorVersion = objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, mReplaceList);
                    ident.ComponentGearRangeSelectorMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, mReplaceList);
                    ident.ComponentGearRangeSelectorDate = objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, mReplaceList);
                    ident.ComponentGearRangeSelectorSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, mReplaceList);

                    // The record is marked valid before the OEM lookup, so an OEM parse failure
                    // below does not clear the flag.
                    ident.DataIsValid = true;
                    try
                    {
                        string OEMString = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);
                        if (OEMString != strNotAvailableString)
                        {
                            // IdentBF is parsed as a big-endian hex number to Int32, and that
                            // number is mapped to an OEM entry by Helper.GetOEMiD.
                            ident.OEMid = ident.OEMid = Converter.strHex2Int32(OEMString, Endian.big);
                            ident.OEM = Helper.GetOEMiD(ident.OEMid);
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        // On failure these fields get Constants.i32NotAvailable and
                        // Constants.strNotAvailable, not the strNotAvailableString used elsewhere
                        // in this method.
                        ident.OEMid = Constants.i32NotAvailable;
                        ident.OEM = Constants.strNotAvailable;
                    }

                    ident.COMTotalControlOEM = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);

                    ident.HardwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, mReplaceList);
                    ident.SoftwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, mReplaceList);
                    ident.DataSetOEM = objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, mReplaceList);

                    return ident;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentData();
                }
            }

            /// <summary>
            /// Creates the ident data.
            /// </summary>
            /// <returns>KWP_DIWA5_EcuIdentDataField.</returns>
            private KWP_DIWA5_EcuIdentDataField CreateErrorIdentData()
            {
                // Every version, mat. nr., info, date and serial field is set to
                // strNotAvailableString. The OEM fields (OEMid, OEM and the ...OEM strings) are
                // not set here.
                KWP_DIWA5_EcuIdentDataField Ident = new KWP_DIWA5_EcuIdentDataField();
                Ident.ComponentGearRangeSelectorDate = strNotAvailableString;
                Ident.ComponentGearRangeSelectorMatNr = strNotAvailableString;
                Ident.ComponentGearRangeSelectorSerialNr = strNotAvailableString;
                Ident.ComponentGearRangeSelectorVersion = strNotAvailableString;
                Ident.ComponentTotalControlDate = strNotAvailableString;
                Ident.ComponentTotalControlMatNr = strNotAvailableString;
                Ident.ComponentTotalControlSerialNr = strNotAvailableString;
                Ident.ComponentTotalControlVersion = strNotAvailableString;
                Ident.ComponentTransmissionDate = strNotAvailableString;
                Ident.ComponentTransmissionMatNr = strNotAvailableString;
                Ident.ComponentTransmissionSerialNr = strNotAvailableString;
                Ident.ComponentTransmissionVersion = strNotAvailableString;
                Ident.DataSetDate = strNotAvailableString;
                Ident.DataSetInfo = strNotAvailableString;
                Ident.DataSetMatNr = strNotAvailableString;
                Ident.DataSetVersion = strNotAvailableString;
                Ident.HardwareDate = strNotAvailableString;
                Ident.HardwareInfo = strNotAvailableString;
                Ident.HardwareMatNr = strNotAvailableString;
                Ident.HardwareVersion = strNotAvailableString;
                Ident.LoaderDate = strNotAvailableString;
                Ident.LoaderInfo = strNotAvailableString;
                Ident.LoaderMatNr = strNotAvailableString;
                Ident.LoaderVersion = strNotAvailableString;
                Ident.SoftwareDate = strNotAvailableString;
                Ident.SoftwareInfo = strNotAvailableString;
                Ident.SoftwareMatNr = strNotAvailableString;
                Ident.SoftwareVersion = strNotAvailableString;
                Ident.TotalControlDate = strNotAvailableString;
                Ident.TotalControlInfo = strNotAvailableString;
                Ident.TotalControlMatNr = strNotAvailableString;
                Ident.TotalControlVersion = strNotAvailableString;
                Ident.DataIsValid = false;
                Ident.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return Ident;
            }

            /// <summary>
            /// Reads ident data scaling.
            /// </summary>
            /// <returns>KWP_DIWA5_EcuIdentScalingDataField.</returns>
            private KWP_DIWA5_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string ScalingHexstring = "";
                    string[] ScalingHexstringArr;

                    int ScalingHexLength;
                    // A missing key yields "???", which fails the "FF" terminator check below and
                    // so gives the error result.
                    ScalingHexstring = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    ScalingHexstring = ScalingHexstring.Trim();
                    ScalingHexLength = ScalingHexstring.Split(' ').Length;
                    ScalingHexstringArr = new string[ScalingHexLength];
                    ScalingHexstringArr = ScalingHexstring.Split(' ');

                    KWP_IdentDataScalingValue IdentDataScaling = new KWP_IdentDataScalingValue();
                    KWP_DIWA5_EcuIdentScalingDataField Ident = new KWP_DIWA5_EcuIdentScalingDataField();
                    Ident.ScalingList = new List<KWP_IdentDataScalingValue>();

                    // Tokens 0 and 1 are the header, so the first segment starts at token 2. The
                    // initial value of scalingSegmentLength is replaced on the first pass of the
                    // loop.
                    int startNewSegment = 2;
                    int scalingSegmentLength = 2;

                    // The last token must be "FF"; it terminates the segment list and is never
                    // parsed as a segment.
                    if (ScalingHexstringArr[ScalingHexstringArr.Length-1] != "FF")
                        return CreateErrorIdentDataScaling();

                    // The comparison is exact and case-sensitive, so lower-case "5a" or "81" fails
                    // to the error result, as does an "ff" terminator above.
                    if ((ScalingHexstringArr[0] == "5A") && (ScalingHexstringArr[1] == "81"))
                    {
                        string Id = "";
                        int cnt = 0;
                        do
                        {
                            IdentDataScaling = new KWP_IdentDataScalingValue();
                            // A length byte of 0 returns the error result. A length that
                            // jumps past the end makes the next read throw, which is caught and
                            // returns the error result.
                            scalingSegmentLength = Convert.ToInt32(ScalingHexstringArr[startNewSegment], 16);
                            if (scalingSegmentLength == 0)
                                return CreateErrorIdentDataScaling();
                            // The first byte of a segment is its length in tokens, counting
                            // itself; strOffset stores that length. ToString("X2") rewrites the
                            // hex, e.g. "a" becomes "0A".
                            IdentDataScaling.strOffset = scalingSegmentLength.ToString("X2");
                            // The identifier and the first size byte are read whatever the length
                            // byte says; only size2 and size3 depend on it.
                            IdentDataScaling.strIdentifier = Convert.ToInt32(ScalingHexstringArr[startNewSegment + 1], 16).ToString("X2");
                            IdentDataScaling.strScalingSize1 = Convert.ToInt32(ScalingHexstringArr[startNewSegment + 2], 16).ToString("X2");
                            // A segment of length 4 carries a second size byte and one of length 5
                            // carries a third; shorter segments get a single space instead.
                            if(scalingSegmentLength>=4) 
                                IdentDataScaling.strScalingSize2 = Convert.ToInt32(ScalingHexstringArr[startNewSegment + 3], 16).ToString("X2");
                            else
                                IdentDataScaling.strScalingSize2 = " ";
                            if(scalingSegmentLength>=5) 
                                IdentDataScaling.strScalingSize3 = Convert.ToInt32(ScalingHexstringArr[startNewSegment + 4], 16).ToString("X2");
                            else
                                IdentDataScaling.strScalingSize3 = " ";
                            // Example: two consecutive segments with identifier 9C give cnt 0 and
                            // then 1. With Ident9C = "A, B" they receive "A" and "B" (trimmed). A
                            // different identifier in between resets cnt to 0.
                            if (Id == IdentDataScaling.strIdentifier)
                            {
                                cnt++;
                            }
                            else
                                cnt = 0;

                            Id = IdentDataScaling.strIdentifier;
                            //manage the cases when we have more than one value for the same identifier, like in the case of c_MemIDvariationTxt = 9C (we have 2 values in the same memory section: variation values)
                            //if there are more coma separated values
                            string EcuDate = objIniFileAccess.GetValue("IdentMem", "Ident" + IdentDataScaling.strIdentifier, "", mReplaceList);
                            // Only a comma at index 1 or later triggers the split, so a value that
                            // starts with a comma is used whole. When cnt exceeds the number of
                            // parts, the index throws and the catch returns the error result.
                            if (EcuDate.IndexOf(',') >= 1)
                            {
                                EcuDate = EcuDate.Split(',')[cnt];
                            }
                            IdentDataScaling.strValue = EcuDate.Trim();

                            Ident.ScalingList.Add(IdentDataScaling);
                            // Trace for "5A 81 04 9C 01 02 04 9C 01 02 FF" (11 tokens): segments
                            // start at 2 and 6, the next start is 10, and 10 < 10 ends the loop at
                            // the FF terminator.
                            startNewSegment += scalingSegmentLength;
                        } while (startNewSegment < ScalingHexstringArr.Length-1);
                        Ident.DataIsValid = true;
                        return Ident;
                    }
                    else
                        return CreateErrorIdentDataScaling();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentDataScaling();
                }
            }

            /// <summary>
            /// Creates the ident data scaling.
            /// </summary>
            /// <returns>KWP_DIWA5_EcuIdentScalingDataField.</returns>
            private KWP_DIWA5_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWA5_EcuIdentScalingDataField IdentDataScaling = new KWP_DIWA5_EcuIdentScalingDataField();
                // ScalingList is null in the error record, so code reading it needs to check
                // DataIsValid or null first.
                IdentDataScaling.DataIsValid = false;
                IdentDataScaling.ScalingList = null;
                IdentDataScaling.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return IdentDataScaling;
            }
        }
        #endregion
    }
}
