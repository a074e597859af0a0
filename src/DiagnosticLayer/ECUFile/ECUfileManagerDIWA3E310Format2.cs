/*
 * Assembles the identification record and the scaling record of a control unit from the "IdentMem"
 * section of an INI-style file read through objIniFileAccess. Each lookup passes mReplaceList and
 * falls back to strNotAvailableString when a key is absent. ReadIdentdata maps fixed keys onto the
 * fields of an ident record and slices the comma-separated Ident8F value into several dates.
 * ReadIdentDataScaling walks a space-separated string of hex byte tokens made of length-prefixed
 * records and looks up the value each record names. Both log any exception through objLogger and
 * return the record built by CreateErrorIdentData or CreateErrorIdentDataScaling, whose
 * DataIsValid is false, so callers receive a record rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        internal partial class ECUfileParserDIWA3E310Format2 : BaseClass
        {
            #region methodes

            #region private

            /// <summary>
            /// Builds the ident record key by key. Each derived date runs in its own try, so a bad
            /// value there only resets that field to strNotAvailableString. An exception anywhere
            /// else reaches the outer catch, and the whole record is replaced by the error record.
            /// A date whose Ident8F condition fails is not assigned at all and keeps whatever the
            /// new record holds by default.
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    KWP_DIWA3_E310_EcuIdentDataField pIdent = new KWP_DIWA3_E310_EcuIdentDataField();

                    // Data from 'INDENTMEM'
                    pIdent.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, mReplaceList);
                    pIdent.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, mReplaceList);
                    pIdent.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, mReplaceList);
                    try
                    {
                        // Ident8F holds several dates separated by commas. The blocks below take
                        // field 4 for hardware, 1 for software, 3 for the dataset and 0 for both
                        // total-control dates, and they re-read the key each time.
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // The Length check guards the index. With "a,b,c", Split gives three
                        // parts, so Length > 4 fails and HardwareDate is not assigned here.
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(',') && strTmpDate.Split(',').Length > 4)
                            pIdent.HardwareDate = strTmpDate.Split(',')[4];
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.HardwareDate = strNotAvailableString; }

                    pIdent.SoftwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, mReplaceList);
                    pIdent.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, mReplaceList);
                    pIdent.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(',') && strTmpDate.Split(',').Length > 1)
                            pIdent.SoftwareDate = strTmpDate.Split(',')[1];
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.SoftwareDate = strNotAvailableString; }

                    pIdent.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, mReplaceList);
                    pIdent.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, mReplaceList);
                    pIdent.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(',') && strTmpDate.Split(',').Length > 3)
                            pIdent.DataSetDate = strTmpDate.Split(',')[3];
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.DataSetDate = strNotAvailableString;  }

                    pIdent.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    pIdent.TotalControlInfo = "";
                    try
                    {
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        // Contains(',') already guarantees at least two parts, so the comma is
                        // what gates both assignments below. Without one, TotalControlMatNr is
                        // left unassigned as well.
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(',') && strTmpDate.Split(',').Length > 0)
                        {
                            pIdent.TotalControlDate = strTmpDate.Split(',')[0];
                            // Takes the text after the last '-' of DataSetVersion, so "AB-1234"
                            // gives "150.1234". With no '-', LastIndexOf returns -1, nothing is
                            // removed and the whole version is appended. If IdentB5 was missing,
                            // this appends strNotAvailableString itself.
                            pIdent.TotalControlMatNr = "150." + pIdent.DataSetVersion.Remove(0, pIdent.DataSetVersion.LastIndexOf('-') + 1);
                        }
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.TotalControlDate = strNotAvailableString;  pIdent.TotalControlMatNr = strNotAvailableString; }

                    pIdent.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, mReplaceList);
                    // When IdentB1 is absent, the raw entry under INVALID_IdentB1 is tried, but
                    // only if it starts with "5A B1". Its remaining hex tokens go through
                    // Converter.sHexToChar and are kept only if the result is not
                    // Constants.strError. Otherwise LoaderVersion stays strNotAvailableString.
                    if (pIdent.LoaderVersion == strNotAvailableString)
                    {
                        string strTemp = objIniFileAccess.GetValue("IdentMem", "INVALID_IdentB1", strNotAvailableString, mReplaceList);
                        if (strTemp != strNotAvailableString && strTemp.IndexOf("5A B1") == 0)
                        {
                            // Substring(5) skips exactly the five characters "5A B1", so "5A B1 41
                            // 42" passes "41 42" on after Trim.
                            string strLoaderVersion = Converter.sHexToChar(strTemp.Substring(5).Trim());
                            if (strLoaderVersion != Constants.strError)
                            {
                                pIdent.LoaderVersion = strLoaderVersion;
                            }
                        }
                    }
                    // The loader material number, info and date are set to empty strings here,
                    // whereas the error record marks them strNotAvailableString.
                    pIdent.LoaderMatNr = "";
                    pIdent.LoaderInfo = "";
                    pIdent.LoaderDate = "";

                    pIdent.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, mReplaceList);
                    // Copies the value derived above and so shares its outcomes:
                    // strNotAvailableString after an exception, or unassigned when Ident8F had no
                    // comma.
                    pIdent.ComponentTotalControlMatNr = pIdent.TotalControlMatNr;
                    pIdent.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, mReplaceList);
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(',') && strTmpDate.Split(',').Length > 0)
                            pIdent.ComponentTotalControlDate = strTmpDate.Split(',')[0];
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.ComponentTotalControlDate = strNotAvailableString; }

                    pIdent.ComponentTransmissionVersion = objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, mReplaceList);
                    pIdent.ComponentTransmissionMatNr = "";
                    pIdent.ComponentTransmissionSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, mReplaceList);
                    try
                    {
                        string strTmpDate = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, mReplaceList);
                        // Unlike the Ident8F blocks, this date comes from IdentBC and needs only a
                        // comma; it takes the text before the first one.
                        if (strTmpDate != strNotAvailableString && strTmpDate.Contains(','))
                            pIdent.ComponentTransmissionDate = strTmpDate.Split(',')[0];
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.ComponentTransmissionDate = strNotAvailableString; }


                    pIdent.ComponentGearRangeSelectorVersion = objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, mReplaceList);
                    pIdent.ComponentGearRangeSelectorMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, mReplaceList);
                    pIdent.ComponentGearRangeSelectorDate = objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, mReplaceList);
                    pIdent.ComponentGearRangeSelectorSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, mReplaceList);

                    // Set before the OEM lookup, so a failure there, which is caught locally, does
                    // not mark the record invalid.
                    pIdent.DataIsValid = true;

                    // Read OEM
                    try
                    {
                        string strTmpVal = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, mReplaceList);
                        if (strTmpVal != strNotAvailableString)
                        {
                            // IdentBF is read as a big-endian hex number, and Helper.GetOEMiD maps
                            // that id to the OEM name. On an exception, both fields take their
                            // values from Constants instead of strNotAvailableString.
                            pIdent.OEMid = pIdent.OEMid = Converter.strHex2Int32(strTmpVal, Endian.big);
                            pIdent.OEM = Helper.GetOEMiD(pIdent.OEMid);
                        }
                    }
                    catch (Exception iEx) { objLogger.Log(iEx); pIdent.OEMid = Constants.i32NotAvailable; pIdent.OEM = Constants.strNotAvailable; }

                    // Read OEM part number
                    pIdent.COMTotalControlOEM = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, mReplaceList);
                    pIdent.HardwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, mReplaceList);
                    pIdent.SoftwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, mReplaceList);
                    pIdent.DataSetOEM = objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, mReplaceList);

                    return pIdent;
                }
                catch (Exception eX) { objLogger.Log(eX); return CreateErrorIdentData(); }
            }

            /// <summary>
            /// Fallback for ReadIdentdata. It marks the hardware, software, dataset, loader,
            /// total-control and component text fields as strNotAvailableString and sets
            /// DataIsValid to false. The OEM fields are not assigned here, so they keep the new
            /// record's defaults.
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentDataField CreateErrorIdentData()
            {
                KWP_DIWA3_E310_EcuIdentDataField pIdent = new KWP_DIWA3_E310_EcuIdentDataField();

                pIdent.ComponentGearRangeSelectorDate = strNotAvailableString;
                pIdent.ComponentGearRangeSelectorMatNr = strNotAvailableString;
                pIdent.ComponentGearRangeSelectorSerialNr = strNotAvailableString;
                pIdent.ComponentGearRangeSelectorVersion = strNotAvailableString;
                pIdent.ComponentTotalControlDate = strNotAvailableString;
                pIdent.ComponentTotalControlMatNr = strNotAvailableString;
                pIdent.ComponentTotalControlSerialNr = strNotAvailableString;
                pIdent.ComponentTotalControlVersion = strNotAvailableString;
                pIdent.ComponentTransmissionDate = strNotAvailableString;
                pIdent.ComponentTransmissionMatNr = strNotAvailableString;
                pIdent.ComponentTransmissionSerialNr = strNotAvailableString;
                pIdent.ComponentTransmissionVersion = strNotAvailableString;
                pIdent.DataSetDate = strNotAvailableString;
                pIdent.DataSetInfo = strNotAvailableString;
                pIdent.DataSetMatNr = strNotAvailableString;
                pIdent.DataSetVersion = strNotAvailableString;
                pIdent.HardwareDate = strNotAvailableString;
                pIdent.HardwareInfo = strNotAvailableString;
                pIdent.HardwareMatNr = strNotAvailableString;
                pIdent.HardwareVersion = strNotAvailableString;
                pIdent.LoaderDate = strNotAvailableString;
                pIdent.LoaderInfo = strNotAvailableString;
                pIdent.LoaderMatNr = strNotAvailableString;
                pIdent.LoaderVersion = strNotAvailableString;
                pIdent.SoftwareDate = strNotAvailableString;
                pIdent.SoftwareInfo = strNotAvailableString;
                pIdent.SoftwareMatNr = strNotAvailableString;
                pIdent.SoftwareVersion = strNotAvailableString;
                pIdent.TotalControlDate = strNotAvailableString;
                pIdent.TotalControlInfo = strNotAvailableString;
                pIdent.TotalControlMatNr = strNotAvailableString;
                pIdent.TotalControlVersion = strNotAvailableString;
                pIdent.DataIsValid = false;

                return pIdent;
            }

            /// <summary>
            /// Parses the Scaling value as hex byte tokens: a "5A 81" header, then records that
            /// each begin with their own length in tokens, then a closing "FF". Each record yields
            /// an entry holding the identifier, up to three size bytes and the current value of the
            /// matching Ident key.
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                try
                {
                    string strScaling = "";
                    string[] aryScaling;
                    int iSize = 0;

                    // Read dataset
                    strScaling = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", mReplaceList);
                    // Trimming stops leading or trailing spaces from producing empty tokens at the
                    // ends, which would fail the "5A"/"81" and "FF" checks. An absent key yields
                    // "???", whose single token is not "FF", so it ends in the error field.
                    strScaling = strScaling.Trim();
                    iSize = strScaling.Split(' ').Length;
                    aryScaling = new string[iSize];
                    aryScaling = strScaling.Split(' ');

                    KWP_IdentDataScalingValue tmpIdentDataScalingValue = new KWP_IdentDataScalingValue();
                    KWP_DIWA3_E310_EcuIdentScalingDataField pDiwa3E310IdentScale = new KWP_DIWA3_E310_EcuIdentScalingDataField();
                    pDiwa3E310IdentScale.ScalingList = new List<KWP_IdentDataScalingValue>();

                    // Records start after the two header tokens. Trace for "5A 81 03 8F 0A 04 B3
                    // 02 01 FF", which has 10 tokens: at i=2 there is a 3-token record for 8F,
                    // then at i=5 a 4-token record for B3 with two size bytes. At i=9 the loop
                    // stops before the final "FF".
                    int i = 2;
                    int iOffset = 0;

                    // Check for End Value
                    if (aryScaling[aryScaling.Length - 1] != "FF")
                        return CreateErrorIdentDataScaling();

                    // Check for right protocol input
                    if (aryScaling[0] == "5A" && aryScaling[1] == "81")
                    {
                        // strTempIdent holds the previous record's identifier so autoOffset can
                        // count repeats of it.
                        string strTempIdent = "";
                        int autoOffset = 0;
                        do
                        {
                            tmpIdentDataScalingValue = new KWP_IdentDataScalingValue();
                            // The length token decides how many size tokens are read: 3 gives one,
                            // 4 gives two, and 5 or more gives three. A header with no records,
                            // "5A 81 FF", still runs the body once. "FF" reads as length 255, the
                            // identifier index is then out of range, and the catch returns the
                            // error field.
                            iOffset = Convert.ToInt32(aryScaling[i], 16);
                            if (iOffset == 0)
                                return CreateErrorIdentDataScaling();
                            // X2 rewrites each byte as two upper-case hex digits, so a token "b3"
                            // becomes "B3" and builds the key "IdentB3".
                            tmpIdentDataScalingValue.strOffset = iOffset.ToString("X2");
                            tmpIdentDataScalingValue.strIdentifier = Convert.ToInt32(aryScaling[i + 1], 16).ToString("X2");
                            tmpIdentDataScalingValue.strScalingSize1 = Convert.ToInt32(aryScaling[i + 2], 16).ToString("X2");

                            // Size slots beyond what the length covers get a single space rather
                            // than null.
                            if (iOffset >= 4)
                                tmpIdentDataScalingValue.strScalingSize2 = Convert.ToInt32(aryScaling[i + 3], 16).ToString("X2");
                            else
                                tmpIdentDataScalingValue.strScalingSize2 = " ";

                            if (iOffset >= 5)
                                tmpIdentDataScalingValue.strScalingSize3 = Convert.ToInt32(aryScaling[i + 4], 16).ToString("X2");
                            else
                                tmpIdentDataScalingValue.strScalingSize3 = " ";

                            // Consecutive records with the same identifier take successive comma
                            // fields of its value, so three 8F records in a row get fields 0, 1
                            // and 2. A different identifier resets the count to 0.
                            if (strTempIdent == tmpIdentDataScalingValue.strIdentifier)
                            { autoOffset++; }
                            else
                                autoOffset = 0;
                            strTempIdent = tmpIdentDataScalingValue.strIdentifier;

                            // A missing key yields "" here, so the entry's value is empty rather
                            // than strNotAvailableString.
                            string strIdentData = objIniFileAccess.GetValue("IdentMem", "Ident" + tmpIdentDataScalingValue.strIdentifier, "", mReplaceList);
                            // IndexOf > 0 means a value that starts with a comma is not split and
                            // is stored whole. If autoOffset passes the last field, the index
                            // throws and the whole scaling read fails.
                            if (strIdentData.IndexOf(',') > 0)
                            {
                                strIdentData = strIdentData.Split(new char[] { ',' })[autoOffset];
                            }

                            tmpIdentDataScalingValue.strValue = strIdentData.Trim();
                            pDiwa3E310IdentScale.ScalingList.Add(tmpIdentDataScalingValue);
                            // An offset of 0 is rejected above as corrupt. A
                            // record shorter than the bytes it reads, or one that runs past the
                            // end, makes an index throw, and the outer catch then returns the
                            // error field.
                            i += iOffset;
                        } while (i < aryScaling.Length - 1);

                        // DataIsValid becomes true only once the loop has run through all records
                        // without an exception.
                        pDiwa3E310IdentScale.DataIsValid = true;
                        return pDiwa3E310IdentScale;
                    }
                    else
                        return CreateErrorIdentDataScaling();
                }
                catch (Exception eX) { objLogger.Log(eX); return CreateErrorIdentDataScaling(); }
            }

            /// <summary>
            /// The error field leaves ScalingList null rather than empty, so callers must check
            /// DataIsValid before iterating it.
            /// </summary>
            private KWP_DIWA3_E310_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWA3_E310_EcuIdentScalingDataField pIdent = new KWP_DIWA3_E310_EcuIdentScalingDataField();

                pIdent.DataIsValid = false;
                pIdent.ScalingList = null;

                return pIdent;
            }
            #endregion private

            #endregion methodes
        }
    }
}
