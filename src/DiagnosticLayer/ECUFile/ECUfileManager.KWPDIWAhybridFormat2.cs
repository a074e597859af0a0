/*
 * Parses an ECU dump stored as an INI-style file into typed result objects: identification strings
 * from the IdentMem section, scaling entries that pair identifiers with values, service key/value
 * entries decoded from a hex data block, FRAM contents and upload notes. Binary blocks come from
 * the Intel HEX [FRAM] section, which GetFRAMSection reads line by line while checking checksums,
 * address continuity and the end record. GetRawData keeps that result in RawData and cuts a block
 * out of it by the address and length listed in DataBlocks or DataBlocksLast. Each reader catches
 * its own exceptions, logs them through objLogger and returns an empty or invalid result object
 * instead of throwing, while helper methods compute Intel HEX checksums, classify KWP responses
 * and map status values.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Text;
using System.IO;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Nested type: ECUfileParserDIWAhybridFormat2

        internal partial class ECUfileParserDIWAhybridFormat2 : BaseClass
        {
            #region EcuIdentDataField

            /// <summary>
            /// Fills the identification record from IdentMem keys, using strNotAvailableString as
            /// the default for any key that is absent. Keys A0 to AA carry five comma-separated
            /// parts that GetIdentMixedFormat splits, and the remaining keys are copied as single
            /// strings. An exception not handled inside, such as a five-part key with fewer than
            /// five parts, is logged and a new record is returned instead, so fields already filled
            /// are dropped and DataIsValid is not set by this method.
            /// </summary>
            private KWP_DIWAhybrid_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    KWP_DIWAhybrid_EcuIdentDataField ret = new KWP_DIWAhybrid_EcuIdentDataField();

                    // The array made here is replaced by the first GetIdentMixedFormat result, so
                    // its size does not guarantee five parts; each later index read can throw when
                    // a key has fewer commas.
                    string[] data = new string[5];

                    //A5 System (application) data set
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA5", strNotAvailableString, mReplaceList));
                    // Part order is version, SAP number, OEM number, info, date, which is why the
                    // assignments run from index 4 down to 0; for example "V1,S2,O3,I4,D5" sets
                    // the version to V1 and the date to D5. Parts are not trimmed one by one, so
                    // spaces after commas stay in the values.
                    ret.AppDatasetDate = data[4];
                    ret.AppDatasetInfo = data[3];
                    ret.AppDatasetOEMNr = data[2];
                    ret.AppDatasetSAPNr = data[1];
                    ret.AppDatasetVersion = data[0];

                    //A4 System (application) software
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA4", strNotAvailableString, mReplaceList));
                    ret.AppSoftwareDate = data[4];
                    ret.AppSoftwareInfo = data[3];
                    ret.AppSoftwareOEMNr = data[2];
                    ret.AppSoftwareSAPNr = data[1];
                    ret.AppSoftwareVersion = data[0];

                    //A0 Control unit identifier
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA0", strNotAvailableString, mReplaceList));
                    ret.ControlSystemDate = data[4];
                    ret.ControlSystemInfo = data[3];
                    ret.ControlSystemOEMNr = data[2];
                    ret.ControlSystemSAPNr = data[1];
                    ret.ControlSystemVersion = data[0];

                    //AA Engine control data set
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentAA", strNotAvailableString, mReplaceList));
                    ret.EngineControlDataSetDate = data[4];
                    ret.EngineControlDataSetInfo = data[3];
                    ret.EngineControlDataSetOEMNr = data[2];
                    ret.EngineControlDataSetSAPNr = data[1];
                    ret.EngineControlDataSetVersion = data[0];

                    //A9 Engine control software
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA9", strNotAvailableString, mReplaceList));
                    ret.EngineControlSoftwareDate = data[4];
                    ret.EngineControlSoftwareInfo = data[3];
                    ret.EngineControlSoftwareOEMNr = data[2];
                    ret.EngineControlSoftwareSAPNr = data[1];
                    ret.EngineControlSoftwareVersion = data[0];

                    //A8 Safety control data set
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA8", strNotAvailableString, mReplaceList));
                    ret.SafetyControlDataSetDate = data[4];
                    ret.SafetyControlDataSetInfo = data[3];
                    ret.SafetyControlDataSetOEMNr = data[2];
                    ret.SafetyControlDataSetSAPNr = data[1];
                    ret.SafetyControlDataSetVersion = data[0];

                    //A7 Safety control software
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA7", strNotAvailableString, mReplaceList));
                    ret.SafetyControlSoftwareDate = data[4];
                    ret.SafetyControlSoftwareInfo = data[3];
                    ret.SafetyControlSoftwareOEMNr = data[2];
                    ret.SafetyControlSoftwareSAPNr = data[1];
                    ret.SafetyControlSoftwareVersion = data[0];

                    //A2 Hardware/boot software
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA2", strNotAvailableString, mReplaceList));
                    ret.HardwareDate = data[4];
                    ret.HardwareInfo = data[3];
                    ret.HardwareOEMNr = data[2];
                    ret.HardwareSAPNr = data[1];
                    ret.HardwareVersion = data[0];

                    //A1 Loader software
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA1", strNotAvailableString, mReplaceList));
                    ret.LoaderDate = data[4];
                    ret.LoaderInfo = data[3];
                    ret.LoaderOEMNr = data[2];
                    ret.LoaderSAPNr = data[1];
                    ret.LoaderVersion = data[0];

                    //A0 Control unit identifier
                    data = GetIdentMixedFormat(objIniFileAccess.GetValue("IdentMem", "IdentA0", strNotAvailableString, mReplaceList));
                    // IdentA0 is read a second time here, so the Product fields receive the same
                    // five parts as the ControlSystem fields.
                    ret.ProductDate = data[4];
                    ret.ProductInfo = data[3];
                    ret.ProductOEMNr = data[2];
                    ret.ProductSAPNr = data[1];
                    ret.ProductVersion = data[0];

                    //Zenririx specific data
                    //ial: ECUIdentification 
                    ret.ZenririxECUIdentificationScalingTable = objIniFileAccess.GetValue("IdentMem", "Ident81", strNotAvailableString, mReplaceList);
                    //Ser: System Supplier Name
                    ret.ZenririxECUSystemSupplierName = objIniFileAccess.GetValue("IdentMem", "Ident8A", strNotAvailableString, mReplaceList);
                    //dat: System Programming Date 
                    ret.ZenririxECUProgrammingDate = objIniFileAccess.GetValue("IdentMem", "Ident8B", strNotAvailableString, mReplaceList);
                    //sap: System-Hardware Number 
                    ret.ZenririxECUHardwareSerialNumber = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    //nmn: System-Supplier ECU-Identification 
                    ret.ZenririxECUIdentification = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    //spl: Device Type 
                    ret.ZenririxDeviceType = objIniFileAccess.GetValue("IdentMem", "Ident8E", strNotAvailableString, mReplaceList);
                    //cln: Date of Manufacture 
                    try
                    {
                        // Ident8F holds five comma-separated dates. Its first part is used as the
                        // programming date only when Ident8B gave none. If there are fewer than five
                        // parts, the programming date returns to the Ident8B value, the other four
                        // fields fall back to not available, and parts already read are not kept.
                        if (ret.ZenririxECUProgrammingDate == strNotAvailableString)
                            ret.ZenririxECUProgrammingDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[0];
                        // When Ident8F is absent the default string is split; unless that default
                        // contains a comma, the result has one element and index 1 throws, which
                        // sends an absent key to the catch below as well.
                        ret.ZenririxSoftwareManufacturingDateyC1 = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[1];
                        ret.ZenririxSoftwareManufacturingDateyC2 = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[2];
                        ret.ZenririxHardwareManufacturingDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[3];
                        ret.ZenririxDataSetManufacturingDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList).Split(',')[4];
                    }
                    catch (Exception ex)
                    {
                        // The exception is absorbed here so that a short or missing Ident8F does
                        // not reach the outer catch, which would discard the whole record; the VIN
                        // and hardware keys below are still read.
                        objLogger.Log(ex);
                        ret.ZenririxECUProgrammingDate = objIniFileAccess.GetValue("IdentMem", "Ident8B", strNotAvailableString, mReplaceList);
                        ret.ZenririxSoftwareManufacturingDateyC1 = this.strNotAvailableString;
                        ret.ZenririxSoftwareManufacturingDateyC2 = this.strNotAvailableString; 
                        ret.ZenririxHardwareManufacturingDate = this.strNotAvailableString; 
                        ret.ZenririxDataSetManufacturingDate = this.strNotAvailableString;
                    }

                    //VIN: Vehicle identification number 
                    ret.ZenririxVehicleIdentificationNumber = objIniFileAccess.GetValue("IdentMem", "Ident90", strNotAvailableString, mReplaceList);
                    //Original Equipment Manufacturer ECU Hardware Number
                    ret.ZenririxVehicleManufactrerECUHardwareNumber = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);
                    //Hardware identification
                    ret.ZenririxHardwareIdentification = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    //Hardware version
                    ret.ZenririxHardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    //System supplier ECU Software number 
                    ret.ZenririxSystemSupplierSoftwareNumber = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    //System supplier ECU Software version number
                    ret.ZenririxSystemSupplierSoftwareVersionNumber = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    //System supplier Bootloader Version 
                    ret.ZenririxSystemSupplierBootLoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);
                    //System supplier ECU OEM identifier 
                    ret.ZenririxSystemSupplierOEMid = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);

                    // Reached only when every read above succeeded; the outer catch returns a
                    // record without this flag set here.
                    ret.DataIsValid = true;
                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new KWP_DIWAhybrid_EcuIdentDataField();
                }
            }

            /// <summary>
            /// Parses the Scaling key, a space-separated list of hex bytes that must start with 5A
            /// 81 and end with FF. Each entry begins with a length byte that counts the entry's own
            /// tokens, followed by the identifier and up to three scaling bytes, and the loop jumps
            /// by that length to the next entry. Example "5A 81 03 91 10 04 92 08 20 FF": index 2
            /// has length 3, giving identifier 91 and size 10; index 5 has length 4, giving
            /// identifier 92 with sizes 08 and 20; index 9 is the closing FF, so the loop stops.
            /// </summary>
            private KWP_DIWAhybrid_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string strData = "";
                    string[] sArray;
                    int iCnt = 0;
                    //5A 81 <Offset> <Identifier> <Scaling size 1> [<Scaling size 2>] [<Scaling size 3>] ... <Offset> <Identifier> <Scaling size 1> [<Scaling size 2>] [<Scaling size 3>] FF
                    //5A 81 02 41 04 00 53 41 01 20 61 EA 41 02 10 0B 00 00 00 00 FF

                    strData = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    // Leading or trailing blanks would otherwise produce empty first or last
                    // tokens after splitting on single spaces and fail the header or FF checks.
                    strData = strData.Trim();

                    iCnt = strData.Split(' ').Length;

                    sArray = new string[iCnt];

                    sArray = strData.Split(' ');

                    KWP_IdentDataScalingValue xScaling = new KWP_IdentDataScalingValue();
                    KWP_DIWAhybrid_EcuIdentScalingDataField ret = new KWP_DIWAhybrid_EcuIdentScalingDataField();
                    ret.ScalingList = new List<KWP_IdentDataScalingValue>();
                    // Entries start at index 2, right after the 5A 81 header; offset holds the
                    // current entry's length byte.
                    int iStelle = 2;
                    int offset = 0;

                    // A missing Scaling key returns the default "???", which fails this check and
                    // yields the error result instead of an exception.
                    if (sArray[sArray.Length - 1] != "FF")
                        return CreateErrorIdentDataScaling();

                    if (sArray[0] == "5A" && sArray[1] == "81")
                    { 
                        string strIdentifier = "";
                        int identCounter = 0;
                        do
                        {
                            //SCaling Value einlesen
                            xScaling = new KWP_IdentDataScalingValue();
                            // A length of zero is rejected because iStelle would never advance and
                            // the loop would not end.
                            offset = Convert.ToInt32(sArray[iStelle], 16);
                            if (offset == 0)
                                return CreateErrorIdentDataScaling();
                            // Each byte is parsed and reformatted with X2, so "a" and "0A" both
                            // become "0A"; this normalized identifier builds the Ident key and is
                            // what the repeat check compares.
                            xScaling.strOffset = offset.ToString("X2");

                            xScaling.strIdentifier = Convert.ToInt32(sArray[iStelle + 1], 16).ToString("X2");
                            xScaling.strScalingSize1 = Convert.ToInt32(sArray[iStelle + 2], 16).ToString("X2");
                            // A length below 4 has no second scaling byte and one below 5 has no
                            // third; the unused slots get a single space rather than null. Indexes
                            // past the array end throw and land in the catch.
                            if (offset >= 4)
                                xScaling.strScalingSize2 = Convert.ToInt32(sArray[iStelle + 3], 16).ToString("X2");
                            else
                                xScaling.strScalingSize2 = " ";

                            if (offset >= 5)
                                xScaling.strScalingSize3 = Convert.ToInt32(sArray[iStelle + 4], 16).ToString("X2");
                            else
                                xScaling.strScalingSize3 = " ";

                            // Consecutive entries with the same identifier pick successive comma
                            // parts of one Ident value: for identifiers 8F, 8F, 8F the counter
                            // runs 0, 1, 2. A different identifier in between resets it to 0, so
                            // non-adjacent repeats read part 0 again.
                            if (strIdentifier == xScaling.strIdentifier)
                            {
                                identCounter++;
                            }
                            else
                                identCounter = 0;

                            strIdentifier = xScaling.strIdentifier;

                            //nun auf den Ident:
                            string val = objIniFileAccess.GetValue("IdentMem", "Ident" + xScaling.strIdentifier, "", mReplaceList);

                            // Splitting happens only when a comma appears after the first
                            // character; a value with no comma is used whole for every repeat. If
                            // the counter exceeds the number of parts, the index throws and the
                            // whole result becomes the error result.
                            if (val.IndexOf(',') >= 1)
                            {
                                val = val.Split(',')[identCounter];
                            }
                        
                            // An absent Ident key defaults to an empty string, so such an entry is
                            // kept with an empty value rather than failing the parse.
                            xScaling.strValue = val.Trim();

                            ret.ScalingList.Add(xScaling);

                            //Nächste Stelle:
                            iStelle += offset;

                        } while (iStelle < sArray.Length - 1);

                        // Set only after the loop reaches the closing FF; every earlier failure
                        // returns through CreateErrorIdentDataScaling.
                        ret.DataIsValid = true;

                        return ret;

                    }
                    else
                        return CreateErrorIdentDataScaling();
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return CreateErrorIdentDataScaling();
                }
            }

            /// <summary>
            /// Shared failure result for the scaling parser; ScalingList is null rather than empty,
            /// so callers must check DataIsValid before iterating.
            /// </summary>
            private KWP_DIWAhybrid_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWAhybrid_EcuIdentScalingDataField ret = new KWP_DIWAhybrid_EcuIdentScalingDataField();

                ret.DataIsValid = false;
                ret.ScalingList = null;
                ret.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                return ret;
            }

            /// <summary>
            /// Splits a five-part identification string into version, SAP, OEM, info and date. A
            /// value equal to strNotAvailableString gives five not-available entries; any other
            /// value is returned as the raw comma split, whose length is the comma count plus one
            /// and may be fewer or more than five. A null input makes Trim throw, and ret then
            /// still refers to the five-slot array, which the catch fills.
            /// </summary>
            private string[] GetIdentMixedFormat(string IdentAX)
            {
                string[] ret = new string[5]; //Version , Sap, OEM, Info, Date

                if (IdentAX == strNotAvailableString)
                {
                    ret[0] = strNotAvailableString;//Version
                    ret[1] = strNotAvailableString;//Sap
                    ret[2] = strNotAvailableString;//OEM
                    ret[3] = strNotAvailableString;//Info
                    ret[4] = strNotAvailableString;//Date
                }
                else
                {
                    try
                    {
                        ret = IdentAX.Trim().Split(',');
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        ret[0] = strNotAvailableString;
                        ret[1] = strNotAvailableString;
                        ret[2] = strNotAvailableString;
                        ret[3] = strNotAvailableString;
                        ret[4] = strNotAvailableString;
                    }
                }

                return ret;
            }

            #endregion

            #region EcuServiceDataField

            /// <summary>
            /// Decodes block Block4 as hex text, two characters per byte. Byte 0A ends the current
            /// entry and starts a new one: the next byte is the group number, the one after is the
            /// key kept as its two hex characters, and every further byte is converted with
            /// Converter.strDezASCII2strChar and appended to the value. 0C is skipped, and FF
            /// stores the pending entry and stops. For "0A 01 10 xx yy 0A 02 11 zz FF" this gives
            /// group 1 with key "10" built from xx and yy, and group 2 with key "11" built from zz.
            /// Values never contain the bytes 0A, 0C or FF.
            /// </summary>
            private KWP_DIWAhybrid_ECUServiceDataField ReadServiceData()
            {
                try
                {
                    string strData = GetRawData("Block4");

                    // GetRawData returns "" for every failure (FRAM not valid, block not listed,
                    // address out of range), so all of them are reported as ECUFileDataEmpty; only
                    // an exception while decoding gives ECUFileDataCorrupt.
                    if (strData == "")
                    {
                        KWP_DIWAhybrid_ECUServiceDataField errRet = new KWP_DIWAhybrid_ECUServiceDataField();
                        errRet.DataIsValid = false;
                        errRet.ServiceData = null;
                        errRet.ErrorCode = ErrorHandling.ECUFileDataEmpty;

                        return errRet;
                    }

                    KWP_DIWAhybrid_ECUServiceDataField ret = new KWP_DIWAhybrid_ECUServiceDataField();
                    ret.ServiceData = new List<ServiceDataValue>();

                    ServiceDataValue serviceValue;

                    int iLen = strData.Length;

                    string strValue = "";
                    int iGroup = 0;
                    string key = "XXX";
                    string val = "";
                    bool bWaitForGroup = false;
                    bool bWaitForKey = false;

                    // Stepping by two with i < iLen - 1 stops before a trailing odd character,
                    // which is ignored.
                    for (int i = 0; i < iLen - 1; i += 2)
                    {
                        strValue = strData.Substring(i, 2);
                        switch (strValue)
                        {
                            case "0C":
                                break;
                            // Bytes before the first 0A are neither group nor key and, with iGroup
                            // still 0, are dropped.
                            case "0A":
                                //Neuer value kommt, aktuellen speichern
                                if (val != "")
                                {
                                    if (iGroup != 0)
                                    {
                                        serviceValue = new ServiceDataValue();
                                        serviceValue.Group = iGroup;
                                        serviceValue.Key = key;
                                        serviceValue.Value = val;
                                        serviceValue.Value = serviceValue.Value.Replace("|CRLF|", Environment.NewLine);

                                        ret.ServiceData.Add(serviceValue);

                                        // Clearing val matters because the next value is built by
                                        // appending; without it the following entry would carry
                                        // this text in front.
                                        val = "";
                                    }
                                }

                                bWaitForGroup = true;
                                break;
                            // Without a final FF the last pending entry is never stored, because
                            // only 0A and FF trigger the store.
                            case "FF":
                                if (val != "")
                                {
                                    if (iGroup != 0)
                                    {
                                        serviceValue = new ServiceDataValue();
                                        serviceValue.Group = iGroup;
                                        serviceValue.Key = key;
                                        serviceValue.Value = val;
                                        serviceValue.Value = serviceValue.Value.Replace("|CRLF|", Environment.NewLine);

                                        ret.ServiceData.Add(serviceValue);
                                    }
                                }

                                // Moving i past the end ends the for loop at its next test;
                                // nothing after FF is decoded.
                                i = iLen + 2; //Weil FF ist das absolute Ende
                                break;
                            default:
                                if (bWaitForGroup)
                                {
                                    // A group number of 0 means the following value bytes are
                                    // discarded, since values are collected only for non-zero
                                    // groups.
                                    iGroup = Converter.strHex2Int32(strValue, Endian.big);
                                    bWaitForGroup = false;
                                    bWaitForKey = true;
                                }
                                else if (bWaitForKey)
                                {
                                    key = strValue;
                                    bWaitForKey = false;
                                }
                                else
                                {
                                    if (iGroup!=0)
                                    {
                                        val += Converter.strDezASCII2strChar(strValue);
                                    }
                                }
                                break;
                        }
                    }

                    ret.DataIsValid = true;

                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    KWP_DIWAhybrid_ECUServiceDataField ret = new KWP_DIWAhybrid_ECUServiceDataField();
                    ret.DataIsValid = false;
                    ret.ServiceData = null;
                    ret.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                    return ret;
                }
            }

            #endregion

            #region EcuSIDDataField
            /// <summary>
            /// Always returns a result marked invalid with ECUFileDataCorrupt; nothing is read from
            /// the file.
            /// </summary>
            private KWP_DIWAhybrid_ECUSIDDataField ReadSIDData()
            {
                KWP_DIWAhybrid_ECUSIDDataField ret = new KWP_DIWAhybrid_ECUSIDDataField();

                ret.DataIsValid = false;
                ret.ErrorCode = ErrorHandling.ECUFileDataCorrupt;

                return ret;
            }
            #endregion

            #region FRAMData
            /// <summary>
            /// Copies the complete [FRAM] record text from RawData without loading it, so the
            /// result reflects whatever RawData holds when called, for example after GetRawData has
            /// loaded it. DataIsAvailable is true in both branches; only DataIsValid and ErrorCode
            /// tell a failed FRAM check apart.
            /// </summary>
            private FRAMData ReadFRAMData()
            {
                //FRAMData
                FRAMData ret = new FRAMData();

                if (RawData.bFileIsOK)
                {
                    ret.CompleteFRAM = RawData.strCompleteFRAM;

                    ret.DataIsAvailable = true;
                    ret.DataIsValid = true;
                }
                else
                {
                    ret.DataIsAvailable = true;
                    ret.DataIsValid = false;
                    ret.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                }

                return ret;
            }
            #endregion

            #region UploadInformation
            /// <summary>
            /// Reads the optional UploadInformation section. Without the section the result is
            /// returned as constructed, with DataIsValid not set here. With it, DataIsValid is true
            /// even if both keys are missing, and each field is assigned only when its key exists,
            /// since Constants.strNotAvailable is the default that marks an absent key.
            /// </summary>
            private UploadInfromation ReadUploadInformation()
            {
                try
                {
                    UploadInfromation ret = new UploadInfromation();

                    if (objIniFileAccess.CheckSection("UploadInformation"))
                    {
                        string strValue = objIniFileAccess.GetValue("UploadInformation", "UserText", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            ret.UserInformation = strValue;

                        strValue = objIniFileAccess.GetValue("UploadInformation", "MileageDashBoard", Constants.strNotAvailable, mReplaceList);
                        if (strValue != Constants.strNotAvailable)
                            ret.MileageDashBoard = strValue;

                        ret.DataIsValid = true;
                    }

                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return new UploadInfromation();
                }
            }
            #endregion

            #region SupportFunctions

            /// <summary>
            /// Reads the first four characters as two hex bytes and returns their product, e.g.
            /// "0A03" gives 10 * 3 = 30. Only upper-case digits are found; a lower-case letter
            /// makes IndexOf return -1 and changes the result, and a string shorter than four
            /// characters throws.
            /// </summary>
            private int GetNextArraySize(string Hex)
            {
                string digits = "0123456789ABCDEF";
                int num1 = (digits.IndexOf(Hex.Substring(0, 1)) * 16) + digits.IndexOf(Hex.Substring(1, 1));
                int num2 = (digits.IndexOf(Hex.Substring(2, 1)) * 16) + digits.IndexOf(Hex.Substring(3, 1));

                int ret = num1 * num2;

                return ret;
            }

            /// <summary>
            /// Builds a header-prefixed array: ID, XNum and YNum at indices 0 to 2, then the list
            /// items in order, so ID 1, X 2, Y 3 with list [5, 6] gives [1, 2, 3, 5, 6]. Each list
            /// element must be a boxed int, or the cast throws InvalidCastException.
            /// </summary>
            private int[] GetNewIntArray(int ID, System.Collections.ArrayList list, int XNum, int YNum)
            {
                int[] neu = new int[list.Count + 3];

                for (int i = 3; i <= list.Count + 2; i++)
                {
                    neu[i] = (int)list[i - 3];
                }

                neu[0] = ID;
                neu[1] = XNum;
                neu[2] = YNum;

                return neu;
            }

            /// <summary>
            /// Returns the first of the two hex bytes, e.g. 10 for "0A03"; together with
            /// GetNextArrayYSize it gives the factors whose product GetNextArraySize returns.
            /// </summary>
            private int GetNextArrayXSize(string Hex)
            {
                string digits = "0123456789ABCDEF";
                int num1 = (digits.IndexOf(Hex.Substring(0, 1)) * 16) + digits.IndexOf(Hex.Substring(1, 1));
                int num2 = (digits.IndexOf(Hex.Substring(2, 1)) * 16) + digits.IndexOf(Hex.Substring(3, 1));

                return num1;
            }

            /// <summary>
            /// Returns the second hex byte, e.g. 3 for "0A03".
            /// </summary>
            private int GetNextArrayYSize(string Hex)
            {
                string digits = "0123456789ABCDEF";
                int num1 = (digits.IndexOf(Hex.Substring(0, 1)) * 16) + digits.IndexOf(Hex.Substring(1, 1));
                int num2 = (digits.IndexOf(Hex.Substring(2, 1)) * 16) + digits.IndexOf(Hex.Substring(3, 1));

                return num2;
            }

            /// <summary>
            /// Returns the hex text of a named data block, two characters per byte. FRAM data is
            /// loaded into RawData on first use via GetFRAMSection with checksum checking; while it
            /// stays invalid, each call reads the file again. The block entry from DataBlocks, or
            /// from DataBlocksLast when absent, holds "address, length" in hex: for "1010, 08" with
            /// RawData.iStartAdr 0x1000 the block starts at byte 16, so 16 characters are taken
            /// from position 32.
            /// </summary>
            private string GetRawData(string DataBlock)
            {
                //Hex in String
                try
                {
                    if (!RawData.bFileIsOK)
                        RawData = GetFRAMSection(strFilename, true);

                    if (RawData.bFileIsOK)
                    {
                        string strData = this.objIniFileAccess.GetValue("DataBlocks", DataBlock, "???");

                        if (strData == "???")
                            strData = this.objIniFileAccess.GetValue("DataBlocksLast", DataBlock, "???");

                        int iAdr;
                        int iLen;
                        int iStart, iLength;
                        int iStelle = 0;

                        string strHex = "";

                        if (strData != "???")
                        {
                            iStart = 0;
                            iLength = strData.IndexOf(',');
                            iAdr = Convert.ToInt32(strData.Substring(iStart, iLength), 16);

                            // Skips the comma and one following character, expecting ", " as the
                            // separator; the length text is then trimmed before parsing.
                            iStart = strData.IndexOf(',') + 2;
                            iLength = strData.Length - iStart;
                            iLen = Convert.ToInt32(strData.Substring(iStart, iLength).Trim(), 16);

                            iStelle = iAdr - RawData.iStartAdr;

                            // An address below the FRAM start gives ""; an address or length
                            // beyond the data makes Substring throw, which the catch also turns
                            // into "".
                            if (iStelle >= 0)
                            {
                                strHex = RawData.strIntelHexData.Substring(iStelle * 2, iLen * 2);
                                return strHex;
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
                    else
                    {
                        return "";
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return "";
                }
            }

            /// <summary>
            /// Collects the Intel HEX records of the [FRAM] section from a file and checks them.
            /// The section header is matched case-insensitively, and any other line starting with
            /// "[" ends the section. For each record starting with ":", the type at characters 7
            /// and 8 decides what happens: 04 supplies the upper address half, 00 adds its data
            /// field to strIntelHexData and must start where the previous data record ended, and 01
            /// marks the end. bFileIsOK is true only when an end record, an 04 record, contiguous
            /// data addresses and, if requested, correct checksums were all seen; any exception
            /// yields an empty, invalid result.
            /// </summary>
            private FramRawData GetFRAMSection(string INIFilename, bool CheckFRAMChecksum)
            {
                try
                {
                    string strSearchAbleSection = "[FRAM]";
                    string strDummy = "";
                    bool GetData = false;
                    string Intelstring = "";
                    string strIntelHexData = "";

                    strSearchAbleSection = strSearchAbleSection.ToLower();

                    bool bFileIsOk = false;  //bFileIsOk wird nur true wenn eine Endline in Datei existiert
                    bool bStartAdresseRead = false; //bStartAdresse wird nur true wenn eine StartSegmentadresse für FRAM in Datei existiert
                    bool bCheckSumOK = true;
                    bool bLineSynOK = true;
                    bool bFirstLine = true;
                    bool bFileIsOkCombined = false;

                    string strFullAdresse = "";
                    string strStartOffset = "";
                    int iLineStartAdr = 0;
                    int iNextLineStartAdr = 0;

                    StringBuilder strBuilder = new StringBuilder();

                    using (StreamReader sr = new StreamReader(INIFilename, System.Text.Encoding.Default))
                    {
                        while ((Intelstring = sr.ReadLine()) != null)
                        {

                            Intelstring = Intelstring.Trim();

                            //Bei Leerzeilen nicht suchen
                            if (Intelstring != "")
                            {
                                strDummy = Intelstring.ToLower();

                                //Haben wir einen gültigen Idnetsatz ?
                                if (strDummy == strSearchAbleSection)
                                {
                                    GetData = true;
                                }
                                else
                                if (strDummy != strSearchAbleSection && strDummy.Substring(0, 1) == "[")
                                { GetData = false; }
                                else
                                if (GetData)
                                {
                                    //Nur wenn es nicht die Überschrift []-Zeile ist, und sonst was drin steht.
                                    if (Intelstring != "")
                                    {
                                        // Lines inside the section that do not start with ":" are
                                        // ignored; the full text of every record line, valid or
                                        // not, is kept for strCompleteFRAM.
                                        if (Intelstring[0] == ':')
                                        {
                                            //Hier sind es Daten drin, also anfangen.
                                            strBuilder.Append(Intelstring + Environment.NewLine);
                                            // Record type; a record line shorter than nine
                                            // characters makes this Substring throw and the whole
                                            // parse fall into the catch.
                                            strDummy = Intelstring.Substring(7, 2);

                                            if (CheckFRAMChecksum)
                                            {
                                                //CheckSumme überprüfen, wenn gefordert
                                                if (CalculateChecksum(Intelstring, true) != Intelstring.Substring(Intelstring.Length - 2, 2))
                                                    bCheckSumOK = false;
                                            }

                                            if (strDummy == "04")
                                            {
                                                bStartAdresseRead = true;
                                                // Assigning the offset to strDummy as well leaves
                                                // four characters there, so the 00 and 01 checks
                                                // below cannot match on this line. Only the last 04
                                                // record's offset is kept.
                                                strStartOffset = strDummy = Intelstring.Substring(9, 4);
                                            }

                                            if (strDummy == "00")
                                            {
                                                //iLineStartAdr: Wir prüfen, ob die aktuelle Zeilenadresse der, aus der letzten Zeile earechnen, entspricht
                                                //Nebengedanke: gab es ein Zeilenumbruch, so ist ggf. CRLF drin, dass wollen wir aber nicht!
                                                iLineStartAdr = Convert.ToInt32(Intelstring.Substring(3, 4), 16);

                                                if (bFirstLine)
                                                {
                                                    //Erste Datenzeile: Startadresse merken
                                                    strFullAdresse = Intelstring.Substring(3, 4);
                                                    // The next data record is expected at this record's
                                                    // 16-bit address plus its byte count: address 0x1000
                                                    // with count 0x10 expects 0x1010. Only the first
                                                    // data record's address is remembered as the block
                                                    // start.
                                                    iNextLineStartAdr = iLineStartAdr + Convert.ToInt32(Intelstring.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    // A single gap anywhere clears bLineSynOK for the
                                                    // whole section; it is never set back.
                                                    if (iLineStartAdr != iNextLineStartAdr)
                                                        bLineSynOK = false;

                                                    iNextLineStartAdr = iLineStartAdr + Convert.ToInt32(Intelstring.Substring(1, 2), 16);
                                                }

                                                bFirstLine = false;

                                                // The data field starts after ":" plus count,
                                                // address and type (nine characters) and excludes
                                                // the two checksum characters, so ":02100000AABBxx"
                                                // contributes "AABB".
                                                strIntelHexData += Intelstring.Substring(9, Intelstring.Length - 11);

                                            }

                                            if (strDummy == "01")
                                            {
                                                // End-of-file record; records after it in the
                                                // section are still processed.
                                                bFileIsOk = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (bFileIsOk)
                    {
                        // Checksum failures count only when checking was requested, since
                        // bCheckSumOK starts true and is cleared only inside that branch.
                        if (bStartAdresseRead && bLineSynOK && bCheckSumOK)
                        {
                            bFileIsOkCombined = true;
                        }
                    }

                    FramRawData ret = new FramRawData();

                    ret.bFileIsOK = bFileIsOkCombined;
                    ret.strIntelHexData = strIntelHexData;
                    // The start address is the 04 offset text joined with the first data address
                    // text and read as one hex number, e.g. "0001" and "2000" give 0x00012000,
                    // which GetRawData subtracts from block addresses.
                    ret.iStartAdr = Convert.ToInt32(strStartOffset + strFullAdresse, 16);
                    ret.strCompleteFRAM = strBuilder.ToString();

                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    FramRawData ret = new FramRawData();
                    ret.bFileIsOK = false;
                    ret.strIntelHexData = "";
                    ret.iStartAdr = 0;
                    ret.strCompleteFRAM = "";
                    return ret;
                }
            }

            /// <summary>
            /// Runs the same [FRAM] parsing and checks as the file overload but reads the lines
            /// from a string through StringReader; the third parameter is not read and only gives
            /// this overload a distinct signature.
            /// </summary>
            private FramRawData GetFRAMSection(string content, bool CheckFRAMChecksum, bool dummy)
            {
                try
                {
                    string strSearchAbleSection = "[FRAM]";
                    string strDummy = "";
                    bool GetData = false;
                    string Intelstring = "";
                    string strIntelHexData = "";

                    strSearchAbleSection = strSearchAbleSection.ToLower();

                    bool bFileIsOk = false;  //bFileIsOk wird nur true wenn eine Endline in Datei existiert
                    bool bStartAdresseRead = false; //bStartAdresse wird nur true wenn eine StartSegmentadresse für FRAM in Datei existiert
                    bool bCheckSumOK = true;
                    bool bLineSynOK = true;
                    bool bFirstLine = true;
                    bool bFileIsOkCombined = false;

                    string strFullAdresse = "";
                    string strStartOffset = "";
                    int iLineStartAdr = 0;
                    int iNextLineStartAdr = 0;

                    StringBuilder strBuilder = new StringBuilder();

                    using (StringReader sr = new StringReader(content))
                    {
                        while ((Intelstring = sr.ReadLine()) != null)
                        {

                            Intelstring = Intelstring.Trim();

                            //Bei Leerzeilen nicht suchen
                            if (Intelstring != "")
                            {
                                strDummy = Intelstring.ToLower();

                                //Haben wir einen gültigen Idnetsatz ?
                                if (strDummy == strSearchAbleSection)
                                {
                                    GetData = true;
                                }
                                else
                                if (strDummy != strSearchAbleSection && strDummy.Substring(0, 1) == "[")
                                { GetData = false; }
                                else
                                if (GetData)
                                {
                                    //Nur wenn es nicht die Überschrift []-Zeile ist, und sonst was drin steht.
                                    if (Intelstring != "")
                                    {
                                        if (Intelstring[0] == ':')
                                        {
                                            //Hier sind es Daten drin, also anfangen.
                                            strBuilder.Append(Intelstring + Environment.NewLine);
                                            strDummy = Intelstring.Substring(7, 2);

                                            if (CheckFRAMChecksum)
                                            {
                                                //CheckSumme überprüfen, wenn gefordert
                                                if (CalculateChecksum(Intelstring, true) != Intelstring.Substring(Intelstring.Length - 2, 2))
                                                    bCheckSumOK = false;
                                            }

                                            if (strDummy == "04")
                                            {
                                                bStartAdresseRead = true;
                                                strStartOffset = strDummy = Intelstring.Substring(9, 4);
                                            }

                                            if (strDummy == "00")
                                            {
                                                //iLineStartAdr: Wir prüfen, ob die aktuelle Zeilenadresse der, aus der letzten Zeile earechnen, entspricht
                                                //Nebengedanke: gab es ein Zeilenumbruch, so ist ggf. CRLF drin, dass wollen wir aber nicht!
                                                iLineStartAdr = Convert.ToInt32(Intelstring.Substring(3, 4), 16);

                                                if (bFirstLine)
                                                {
                                                    //Erste Datenzeile: Startadresse merken
                                                    strFullAdresse = Intelstring.Substring(3, 4);
                                                    iNextLineStartAdr = iLineStartAdr + Convert.ToInt32(Intelstring.Substring(1, 2), 16);
                                                }
                                                else
                                                {
                                                    if (iLineStartAdr != iNextLineStartAdr)
                                                        bLineSynOK = false;

                                                    iNextLineStartAdr = iLineStartAdr + Convert.ToInt32(Intelstring.Substring(1, 2), 16);
                                                }

                                                bFirstLine = false;

                                                strIntelHexData += Intelstring.Substring(9, Intelstring.Length - 11);

                                            }

                                            if (strDummy == "01")
                                            {
                                                bFileIsOk = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (bFileIsOk)
                    {
                        if (bStartAdresseRead && bLineSynOK && bCheckSumOK)
                        {
                            bFileIsOkCombined = true;
                        }
                    }

                    FramRawData ret = new FramRawData();

                    ret.bFileIsOK = bFileIsOkCombined;
                    ret.strIntelHexData = strIntelHexData;
                    ret.iStartAdr = Convert.ToInt32(strStartOffset + strFullAdresse, 16);
                    ret.strCompleteFRAM = strBuilder.ToString();

                    return ret;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    FramRawData ret = new FramRawData();
                    ret.bFileIsOK = false;
                    ret.strIntelHexData = "";
                    ret.iStartAdr = 0;
                    ret.strCompleteFRAM = "";

                    return ret;
                }
            }

            /// <summary>
            /// Computes the Intel HEX record checksum as two upper-case hex digits. The leading ":"
            /// and, when sIsWithChecksum is set, the last two characters are dropped; every byte is
            /// then subtracted from zero in a 16-bit short, and the low byte of the result is kept.
            /// For ":0100000041BE" the bytes 01, 00, 00, 00 and 41 sum to 0x42, and 0 minus 0x42
            /// prints as FFBE, giving "BE"; 0x42 plus 0xBE wraps to 0x00. A one-digit result such
            /// as "0" is padded to "00".
            /// </summary>
            private string CalculateChecksum(string s, bool sIsWithChecksum)
            {
                short chksum = 0;
                short iHelp = 0;

                s = s.Trim();

                if (sIsWithChecksum)
                    s = s.Substring(1, s.Length - 3);
                else
                    s = s.Substring(1, s.Length - 1);

                s = s.ToUpper();

                for (int i = 0; i < s.Length; i += 2)
                {
                    iHelp = (Int16)Convert.ToInt32(s.Substring(i, 2), 16); //achtung: führende Null kann nicht verloren gehen!
                    chksum -= iHelp;
                }

                string strChkSum = chksum.ToString("X");

                if (strChkSum.Length > 1)
                    strChkSum = strChkSum.Substring(strChkSum.Length - 2, 2);
                else
                    strChkSum = "0" + strChkSum;

                return strChkSum;
            }

            /// <summary>
            /// True only for the exact value "01" after trimming; anything else, including "1",
            /// counts as not received.
            /// </summary>
            private bool ScourcerMessageReceived(string Value)
            {
                Value = Value.Trim();

                if (Value == "01")
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Maps the two flags: direct only gives OK, both give Warning, optional only gives
            /// Error, and neither also gives Warning. The non-short-circuit &amp; operators change
            /// nothing here because both operands are plain bools.
            /// </summary>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                if (DirectReceived && !OptionalReceived)
                { return SubClasses.ScourcerMessageState.OK; }
                else if (DirectReceived & OptionalReceived)
                {
                    return SubClasses.ScourcerMessageState.Warning;
                }
                else if (!DirectReceived & OptionalReceived)
                {
                    return SubClasses.ScourcerMessageState.Error;
                }
                else
                {
                    return SubClasses.ScourcerMessageState.Warning;
                }
            }

            /// <summary>
            /// Merges one message state into a running overall state without ever lowering it:
            /// Error stays Error, Warning rises only to Error, and OK takes on Error or Warning
            /// from the message. Any other current state, NotUsed included, returns NotUsed
            /// whatever the message is.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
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

                        if (MessageState == SubClasses.ScourcerMessageState.Warning)
                            return ScourcerState.Warning;

                        return ScourcerState.OK;
                    default:
                        return ScourcerState.NotUsed;
                }
            }

            /// <summary>
            /// Treats a response as positive only if its first hex byte equals the request's first
            /// byte plus 0x40 and the bytes at characters 3 and 4 of both strings match, which
            /// assumes byte pairs separated by one character. For request "1A 80" and response "5A
            /// 80 ..." both tests pass. Any mismatch, or a string too short to slice, gives
            /// NegativeResponse.
            /// </summary>
            private Defines.ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    int iReq = Convert.ToInt32(Request.Substring(0, 2), 16);
                    int iResp = Convert.ToInt32(Response.Substring(0, 2), 16);

                    if (iReq + 0x40 != iResp)
                        return Defines.ResponseTyp.NegativeResponse;

                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return Defines.ResponseTyp.NegativeResponse;

                    return Defines.ResponseTyp.PositiveResponse;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return Defines.ResponseTyp.NegativeResponse;
                }
            }

            /// <summary>
            /// The error and not-available sentinels map to NOT_AVAILABLE; otherwise the enum's
            /// values are searched for an equal number and the first match is returned, and an
            /// unknown number gives NotDefined. The loop unboxes each member as int, so it depends
            /// on the enum's underlying type being int.
            /// </summary>
            private appc_StateSystem_Type Int2appc_StateSystem_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable)
                {
                    return appc_StateSystem_Type.NOT_AVAILABLE;
                }
                else
                {
                    foreach (int systemState in Enum.GetValues(typeof(appc_StateSystem_Type)))
                    {
                        if (value == systemState)
                        {
                            return (appc_StateSystem_Type)systemState;
                        }
                    }
                    return appc_StateSystem_Type.NotDefined;
                }
            }
            #endregion
        }

        #endregion
    }
}
