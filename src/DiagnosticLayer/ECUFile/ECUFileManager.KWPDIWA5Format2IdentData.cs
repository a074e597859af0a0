/*
 * Reads ECU identification values from the "IdentMem" section through objIniFileAccess and turns
 * them into a KWP_DIWA5 ident data object and a scaling data object. ReadIdentdata reads each
 * field by key, with strNotAvailableString as the default, and splits the comma-separated Ident8F
 * entry by position to get the different dates. A failed date parse only marks that field as
 * unavailable, while any other exception returns the all-unavailable object from
 * CreateErrorIdentData. ReadIdentDataScaling walks the space-separated hex tokens of the "Scaling"
 * key record by record and looks up each record's value under its own Ident key. Both readers use
 * the enclosing parser's objIniFileAccess, mReplaceList, strNotAvailableString and objLogger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Security;
using System.Security.Cryptography;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Xml.Linq;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// Helper Class for contain of ECU file information
        /// </summary>
        internal partial class ECUfileParserDIWA5Format2:BaseClass
        {
            /// <summary>
            /// Fills one ident field per key in a fixed order. TotalControlMatNr is derived from
            /// DataSetVersion and later copied into ComponentTotalControlMatNr, so DataSetVersion
            /// must be read before the total control block, and that block before the component
            /// block.
            /// </summary>
            private  KWP_DIWA5_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    KWP_DIWA5_EcuIdentDataField objReturn = new KWP_DIWA5_EcuIdentDataField()
                    {
                        HardwareVersion =                       objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString,mReplaceList),
                        HardwareMatNr =                         objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList),
                        HardwareInfo =                          objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList)
                    };
                    // Ident8F holds several dates separated by commas, and index 4 is the hardware
                    // date, so "a,b,c,d,e" gives "e". If there is no comma or there are fewer than
                    // five parts, HardwareDate is not assigned and keeps the type's default.
                    try
                    {
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // The comma test also applies to single values: an Ident8F with no comma
                        // leaves the date unset even though index 0 would exist.
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(',') )
                                if (helpstring.Split(',').Length > 4)
                                    objReturn.HardwareDate = helpstring.Split(',')[4];
                    }
                    catch (Exception ex) 
                    {
                        // Logs the exception and marks only this date as unavailable, so the other
                        // fields are still read.
                        objLogger.Log(ex);
                        objReturn.HardwareDate      = strNotAvailableString;
                    }



                    // Software fields are plain key reads, so a missing key yields
                    // strNotAvailableString.
                    objReturn.SoftwareVersion =                 objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    objReturn.SoftwareMatNr =                   objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    objReturn.SoftwareInfo =                    objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The software date is index 1 of Ident8F, so "a,b,c" gives "b".
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(','))
                                if (helpstring.Split(',').Length > 1)
                                    objReturn.SoftwareDate = helpstring.Split(',')[1];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objReturn.SoftwareDate = strNotAvailableString;
                    }
                    // Data set fields; DataSetVersion is also the source of the derived total
                    // control material number below.
                    objReturn.DataSetVersion =                  objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    objReturn.DataSetMatNr =                    objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    objReturn.DataSetInfo =                     objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The data set date is index 3 of Ident8F, so at least four
                        // comma-separated parts are required.
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(','))
                                if (helpstring.Split(',').Length > 3)
                                    objReturn.DataSetDate = helpstring.Split(',')[3];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objReturn.DataSetDate = strNotAvailableString;
                    }

                    // TotalControlInfo is set to an empty string rather than the unavailable
                    // marker.
                    objReturn.TotalControlVersion =             objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    objReturn.TotalControlInfo = "";
                    try
                    {
                        // Split always returns at least one element, so the comma test alone
                        // decides whether index 0 is used here.
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(',') )
                                if (helpstring.Split(',').Length > 0)
                                {
                                    // The material number keeps the text after the last '-' of
                                    // DataSetVersion, so "X-12-345" becomes "150.345". Without a
                                    // '-', LastIndexOf returns -1, Remove(0, 0) keeps the whole
                                    // string, and "150." is prefixed to it, which includes the
                                    // case where the version is strNotAvailableString.
                                    objReturn.TotalControlDate = helpstring.Split(',')[0];

                                    // Total control material number derived from the data set version
                                    objReturn.TotalControlMatNr = "150." + objReturn.DataSetVersion.Remove(0, objReturn.DataSetVersion.LastIndexOf('-') + 1);
                                }

                    }
                    catch (Exception ex)
                    {
                        // Both the date and the derived material number are reset, because either
                        // step in the try block can throw.
                        objLogger.Log(ex);
                        objReturn.TotalControlDate = strNotAvailableString;
                        objReturn.TotalControlMatNr = strNotAvailableString;
                    }

                    // IdentB1 is the normal loader version source. The INVALID_IdentB1 key is read
                    // only when IdentB1 is missing.
                    objReturn.LoaderVersion =                   objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);

                    if(objReturn.LoaderVersion == strNotAvailableString)
                    {
                        string strLoaderVersion =               objIniFileAccess.GetValue("IdentMem", "INVALID_IdentB1", strNotAvailableString, mReplaceList);

                        if (strLoaderVersion != strNotAvailableString)
                        {
                            // The fallback value must start at position 0 with the literal "5A
                            // B1". Substring(5) drops those five characters, so "5A B1 41 42"
                            // passes "41 42" to Converter.sHexToChar. The result is kept unless it
                            // equals Constants.strError.
                            if (strLoaderVersion.IndexOf("5A B1") == 0)
                            {
                                string strData = Converter.sHexToChar(strLoaderVersion.Substring(5).Trim());

                                if (strData != Constants.strError)
                                {
                                    objReturn.LoaderVersion = strData;
                                }
                            }
                        }
                    }

                    // The remaining loader fields are empty strings, not strNotAvailableString, on
                    // the success path.
                    objReturn.LoaderMatNr =                     "";
                    objReturn.LoaderInfo =                      "";
                    objReturn.LoaderDate =                      "";


                    // Uses the same Ident8D key as TotalControlVersion, and the serial number
                    // comes from Ident8C.
                    objReturn.ComponentTotalControlVersion =    objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Copies whatever the total control block produced, which is not assigned if
                    // Ident8F had no comma, or is strNotAvailableString if that block threw.
                    objReturn.ComponentTotalControlMatNr =      objReturn.TotalControlMatNr;
                    objReturn.ComponentTotalControlSerialNr =   objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Uses index 0 of Ident8F, the same date as TotalControlDate.
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(',') )
                                if (helpstring.Split(',').Length > 0)
                                    objReturn.ComponentTotalControlDate = helpstring.Split(',')[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objReturn.ComponentTotalControlDate = strNotAvailableString;
                    }

                    // Transmission material number is always empty. The version and serial number
                    // come from IdentBA and IdentBB.
                    objReturn.ComponentTransmissionVersion =   objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, mReplaceList);
                    objReturn.ComponentTransmissionMatNr =      "";
                    objReturn.ComponentTransmissionSerialNr =   objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, mReplaceList);
                    try
                    {
                        // The transmission date comes from its own key, IdentBC, and takes the
                        // first comma-separated part. No length check is needed because Split
                        // returns at least one element.
                        string helpstring = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, mReplaceList);
                        if (helpstring != strNotAvailableString)
                            if (helpstring.Contains(','))
                                objReturn.ComponentTransmissionDate = helpstring.Split(',')[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        objReturn.ComponentTransmissionDate = strNotAvailableString;
                    }


                    // Gear range selector fields, including the date, are plain key reads with no
                    // comma splitting.
                    objReturn.ComponentGearRangeSelectorVersion =   objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, mReplaceList);

                    objReturn.ComponentGearRangeSelectorMatNr =     objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, mReplaceList);
                    objReturn.ComponentGearRangeSelectorDate =      objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, mReplaceList);
                    objReturn.ComponentGearRangeSelectorSerialNr =  objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, mReplaceList);

                    // Information was successfully requested
                    objReturn.DataIsValid =                                     true;

                    // Get Vendor-ID (only DIWA 5.x)
                    try
                    {
                        // IdentBF is parsed as big-endian hex into an Int32, and OEM is resolved
                        // from that id. If the key is missing, both OEMid and OEM keep the type's
                        // defaults.
                        string data = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);
                        if(data != strNotAvailableString)
                        {
                            objReturn.OEMid = Converter.strHex2Int32(data, VALLAREX.BasicApplicationLayer.Converter.Endian.big);
                            objReturn.OEM =  Helper.GetOEMiD(objReturn.OEMid);
                        }
                    }
                    catch(Exception ex)
                    {
                        objLogger.Log(ex);

                        // On a parse or lookup failure, the Constants markers are used rather than
                        // the class's strNotAvailableString.
                        objReturn.OEMid = Constants.i32NotAvailable;
                        objReturn.OEM =  Constants.strNotAvailable;
                    }

                    // Get OEM-numbers (only DIWA 5.x)
                    objReturn.COMTotalControlOEM =  objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);
                    // OEM numbers for hardware, software and data set are plain key reads.
                    objReturn.HardwareOEM =         objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, mReplaceList);
                    objReturn.SoftwareOEM =         objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, mReplaceList);
                    objReturn.DataSetOEM =          objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, mReplaceList);

                    return objReturn;
                }
                catch (Exception ex)
                {
                    // Reached only by exceptions not caught by the inner date and OEM blocks. The
                    // partially filled object is dropped in favour of the error object.
                    objLogger.Log(ex);
                    return CreateErrorIdentData();
                }
            }
            /// <summary>
            /// Builds the failure result: every version, material number, info, date and serial
            /// string is set to strNotAvailableString, DataIsValid is false and ErrorCode is
            /// ECUFileDataCorrupt. The OEM fields are not set, so they keep the type's defaults.
            /// </summary>
            private KWP_DIWA5_EcuIdentDataField CreateErrorIdentData()
            {
                KWP_DIWA5_EcuIdentDataField objTemp = new KWP_DIWA5_EcuIdentDataField()
                {
                    ComponentGearRangeSelectorDate = strNotAvailableString,
                    ComponentGearRangeSelectorMatNr = strNotAvailableString,
                    ComponentGearRangeSelectorSerialNr = strNotAvailableString,
                    ComponentGearRangeSelectorVersion = strNotAvailableString,
                    ComponentTotalControlDate = strNotAvailableString,
                    ComponentTotalControlMatNr = strNotAvailableString,
                    ComponentTotalControlSerialNr = strNotAvailableString,
                    ComponentTotalControlVersion = strNotAvailableString,
                    ComponentTransmissionDate = strNotAvailableString,
                    ComponentTransmissionMatNr = strNotAvailableString,
                    ComponentTransmissionSerialNr = strNotAvailableString,
                    ComponentTransmissionVersion = strNotAvailableString,
                    DataSetDate = strNotAvailableString,
                    DataSetInfo = strNotAvailableString,
                    DataSetMatNr = strNotAvailableString,
                    DataSetVersion = strNotAvailableString,
                    HardwareDate = strNotAvailableString,
                    HardwareInfo = strNotAvailableString,
                    HardwareMatNr = strNotAvailableString,
                    HardwareVersion = strNotAvailableString,
                    LoaderDate = strNotAvailableString,
                    LoaderInfo = strNotAvailableString,
                    LoaderMatNr = strNotAvailableString,
                    LoaderVersion = strNotAvailableString,
                    SoftwareDate = strNotAvailableString,
                    SoftwareInfo = strNotAvailableString,
                    SoftwareMatNr = strNotAvailableString,
                    SoftwareVersion = strNotAvailableString,
                    TotalControlDate = strNotAvailableString,
                    TotalControlInfo = strNotAvailableString,
                    TotalControlMatNr = strNotAvailableString,
                    TotalControlVersion = strNotAvailableString,
                    DataIsValid = false,
                    ErrorCode = ErrorHandling.ECUFileDataCorrupt
                };
                return objTemp;
            }
            /// <summary>
            /// Parses the "Scaling" key as space-separated hex tokens in the form "5A 81", then
            /// records, then "FF". Each record is a length token, an identifier and one to three
            /// size tokens, and its value comes from the "Ident"+identifier key.
            /// </summary>
            private KWP_DIWA5_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    String helpstring = "";
                    String[] ScalingData;
                    int ScalingCount = 0;

                    // The default "???" fails the final "FF" check, so a missing key produces the
                    // error object.
                    helpstring = objIniFileAccess.GetValue("IdentMem", "Scaling", "???",mReplaceList);
                    helpstring = helpstring.Trim();

                    // Splitting on a single space means doubled spaces produce empty tokens, and
                    // an empty token fails hex conversion inside the loop and ends in the catch.
                    ScalingCount = helpstring.Split(' ').Length;

                    ScalingData = new string[ScalingCount];
                    ScalingData = helpstring.Split(' ');

                    KWP_IdentDataScalingValue tsdv = new KWP_IdentDataScalingValue();
                    KWP_DIWA5_EcuIdentScalingDataField objReturn = new KWP_DIWA5_EcuIdentScalingDataField()
                    {
                        ScalingList = new List<KWP_IdentDataScalingValue>()
                    };

                    // Starts at index 2 to skip the "5A 81" header.
                    int counter = 2;
                    int ScalingLength = 0;
                    

                    // The last token must be "FF", and the loop stops when counter reaches that
                    // index.
                    if (ScalingData[ScalingData.Length - 1] != "FF")
                       return CreateErrorIdentDataScaling();
                    
                    if (ScalingData[0] == "5A" && ScalingData[1] == "81")
                    {

                        // Tracks the previous identifier so repeated identifiers select successive
                        // comma-separated values from the same Ident key.
                        string VorgängerIdent = "";
                        int CounterIdent      = 0;
                        do
                        {
                            // The do-while runs its body at least once, so "5A 81 FF" reads "FF"
                            // as a length of 255, indexes past the end and falls into the catch.
                            tsdv = new KWP_IdentDataScalingValue();

                            // A zero length would never advance counter and would loop forever, so
                            // it is rejected as corrupt data.
                            ScalingLength = Convert.ToInt32(ScalingData[counter], 16);
                            if (ScalingLength == 0)
                                return CreateErrorIdentDataScaling();

                            // strOffset holds the record length itself, formatted as two-digit
                            // uppercase hex.
                            tsdv.strOffset = ScalingLength.ToString("X2");
                            // Converting through an int normalises tokens, so "b5" becomes "B5"
                            // and "5" becomes "05". This makes the "Ident"+identifier key match
                            // entries such as "IdentB5".
                            tsdv.strIdentifier = Convert.ToInt32(ScalingData[counter + 1 ], 16).ToString("X2");
                            tsdv.strScalingSize1 = Convert.ToInt32(ScalingData[counter + 2 ], 16).ToString("X2");


                            // The length counts the length token itself: 3 covers length,
                            // identifier and size1, 4 adds size2, and 5 adds size3. Missing sizes
                            // become " ". Lengths above 5 skip the extra tokens, and size1 is read
                            // even when the length is 1 or 2.
                            if (ScalingLength >= 4)
                                tsdv.strScalingSize2 = Convert.ToInt32(ScalingData[counter + 3 ], 16).ToString("X2");
                            else
                                tsdv.strScalingSize2 = " ";

                            if (ScalingLength >= 5)
                                tsdv.strScalingSize3 = Convert.ToInt32(ScalingData[counter + 4 ], 16).ToString("X2");
                            else
                                tsdv.strScalingSize3 = " ";

                            // For identifiers B5, B5, 92 the counter becomes 0, 1 and then 0.
                            if (VorgängerIdent == tsdv.strIdentifier)
                            {
                                CounterIdent++;
                            }
                            else
                                CounterIdent = 0;
                            VorgängerIdent = tsdv.strIdentifier;

                            //Choose the right string via value[CounterIden]
                            string strValues = objIniFileAccess.GetValue("IdentMem", "Ident" + tsdv.strIdentifier, "", mReplaceList);
                            // A comma at position 0 does not trigger the split. With "A,B" and a
                            // second consecutive B5 record, "B" is chosen. An index past the last
                            // part throws and turns the whole result into the error object.
                            if (strValues.IndexOf(',')>=1)
                            {
                                strValues = strValues.Split(',')[CounterIdent];
                            }
                            tsdv.strValue = strValues.Trim();
                            

                            objReturn.ScalingList.Add(tsdv);

                            // For "5A 81 03 B5 01 04 92 02 03 FF", counter goes 2, then 5, then 9,
                            // which is the "FF" index, so the loop ends after two records.
                            counter = counter + ScalingLength;
                            
                        } while (counter < ScalingData.Length - 1);
                        // Valid only after every record up to the final "FF" was consumed without
                        // an exception.
                        objReturn.DataIsValid = true;
                        return objReturn;
                    }
                    // The header was not "5A 81".
                    return CreateErrorIdentDataScaling();
                }
                catch(Exception ex)
                {
                    objLogger.Log(ex);
                    return CreateErrorIdentDataScaling();
                }
            }

            /// <summary>
            /// The failure result has a null ScalingList, so the list is only usable when
            /// DataIsValid is true.
            /// </summary>
            private KWP_DIWA5_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWA5_EcuIdentScalingDataField objTemp = new KWP_DIWA5_EcuIdentScalingDataField()
                {
                    DataIsValid = false,
                    ScalingList = null,
                    ErrorCode = ErrorHandling.ECUFileDataCorrupt
                };
                return objTemp;
            }
        }
    }
}
