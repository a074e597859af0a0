/*
 * Turns raw integer readings into display strings with physical units, maps integers onto two
 * safety-clearance enums, and reads the optional SmartBoxInfo INI section. Every numeric helper
 * first screens out the shared error and not-available sentinels, then applies a linear scale and
 * offset. It range-checks and formats the result, returning "n.a." for sentinels, out-of-range
 * values and exceptions. The enum helpers return NOT_AVAILABLE for the same sentinels and
 * NotDefined for numbers with no matching member. ReadSmartBoxInfo reads vehicle, identity and
 * mileage fields through the shared INI accessor and replace list, and marks the result valid only
 * after the whole section has been read.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass
    {
        internal partial class ECUfileParserDIWAhybridFormat2 : BaseClass
        {
            /// <summary>
            /// Sentinel inputs i32Error and i32NotAvailable map to NOT_AVAILABLE; any other value
            /// is compared with each defined member by numeric value, and a value with no member
            /// becomes NotDefined.
            /// </summary>
            private sc_safetyClearanceESRelays_Type Int2sc_safetyClearanceESRelays_Type(int value)
            {
                if (value == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || value == VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    return sc_safetyClearanceESRelays_Type.NOT_AVAILABLE;
                else
                {
                    // Enum.GetValues yields every member, so the first numeric match is returned
                    // directly.
                    foreach (int mDefine in Enum.GetValues(typeof(sc_safetyClearanceESRelays_Type)))
                    {
                        if (value == mDefine)
                            return (sc_safetyClearanceESRelays_Type)mDefine;
                    }
                    return sc_safetyClearanceESRelays_Type.NotDefined;
                }
            }

            /// <summary>
            /// Same lookup as the relays variant for the external clearance enum: sentinels give
            /// NOT_AVAILABLE, unknown numbers give NotDefined.
            /// </summary>
            private sc_safetyClearanceExternal_Type Int2sc_safetyClearanceExternal_Type(int value)
            {
                if (value == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error || value == VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    return sc_safetyClearanceExternal_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int mDefine in Enum.GetValues(typeof(sc_safetyClearanceExternal_Type)))
                    {
                        if (value == mDefine)
                            return (sc_safetyClearanceExternal_Type)mDefine;
                    }
                    return sc_safetyClearanceExternal_Type.NotDefined;
                }
            }
            /// <summary>
            /// The Int2...Str helpers share one scheme: sentinels give "n.a."; otherwise physical =
            /// raw × factor − offset. Results outside the allowed range give "n.a.", and in-range
            /// results are formatted with "00", rounded to a whole number and padded to at least
            /// two digits. Any exception is logged and also yields "n.a.".
            /// </summary>
            private String Int2MStr(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        // Factor 0.125 and offset 4000: raw 32000 gives 4000 − 4000 = 0, shown as
                        // "00 Nm"; raw 0 gives the lower bound −4000.
                        d = value * 0.125;
                        d = d - 4000;
                        // The upper bound 4033 Nm corresponds to raw 64264, so larger raw values
                        // give "n.a.".
                        if (d <= 4033 && d >= -4000)
                        {
                            return d.ToString("00") + " Nm";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Factor 0.5 and offset 16000: raw 32000 gives 16000 − 16000 = "00 rpm", and raw 34000
            /// gives "1000 rpm".
            /// </summary>
            private String Int2n1Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.5;
                        d = d - 16000;
                        // The range −16000 to 16128 rpm accepts raw inputs from 0 to 64256.
                        if (d <= 16128 && d >= -16000)
                        {
                            return d.ToString("00") + " rpm";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }
            /// <summary>
            /// No offset: raw 2000 × 0.5 gives "1000 rpm"; negative raw values down to −64256 are
            /// also accepted because the range is symmetric.
            /// </summary>
            private String Int2n2Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.5;
                        d = d - 0;
                        if (d <= 32128 && d >= -32128)
                        {
                            return d.ToString("00") + " rpm";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Factor 0.01 and offset 300: raw 35000 gives 350 − 300 = "50 km/h"; raw 0 gives −300,
            /// the lower bound.
            /// </summary>
            private String Int2vStr(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.01;
                        d = d - 300;
                        // The upper bound 343 km/h corresponds to raw 64300.
                        if (d <= 343 && d >= -300)
                        {
                            return d.ToString("00") + " km/h";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// The factor 0.0078125 is 1/128: raw 38400 gives 300 − 250 = "50 km/h".
            /// </summary>
            private String Int2v1Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.0078125;
                        d = d - 250;
                        // The range −250 to 251 km/h accepts raw inputs from 0 to 64128.
                        if (d <= 251 && d >= -250)
                        {
                            return d.ToString("00") + " km/h";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Factor 32 and offset 1000000: raw 34375 gives 1100000 − 1000000 = "100000 W"; raw 0
            /// gives the lower bound −1000000.
            /// </summary>
            private String Int2p1Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 32.0;
                        d = d - (1000000);
                        // The upper bound 1056160 W corresponds to raw 64255.
                        if (d <= 1056160 && d >= -1000000)
                        {
                            return d.ToString("00") + " W";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }
            /// <summary>
            /// The raw value is taken as watts unchanged; only 0 to 64255 is shown, and negative
            /// raw values give "n.a.".
            /// </summary>
            private String Int2p2Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 0;
                        if (d <= 64255 && d >= 0)
                        {
                            return d.ToString("00") + " W";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// The raw value is volts unchanged, limited to 0 to 250: raw 12 gives "12 V" and raw 5
            /// gives "05 V".
            /// </summary>
            private String Int2UpriorStr(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 0;
                        if (d <= 250 && d >= 0)
                        {
                            return d.ToString("00") + " V";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Factor 0.0625 (1/16) and offset 2000: raw 33600 gives 2100 − 2000 = "100 V".
            /// </summary>
            private String Int2U1Str(int value)
            {
                try
                {

                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.0625;
                        d = d - 2000;
                        // The bounds −2000 to 2015 V accept raw inputs from 0 to 64240.
                        if (d <= 2015 && d >= -2000)
                        {
                            return d.ToString("00") + " V";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }


                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }
            /// <summary>
            /// Factor 0.05 and no offset: raw 500 gives "25 V"; the upper bound 3213 V is raw
            /// 64260.
            /// </summary>
            private String Int2U2Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.05;
                        d = d - 0;
                        if (d <= 3213 && d >= 0)
                        {
                            return d.ToString("00") + " V";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }
            /// <summary>
            /// The raw value is millivolts unchanged, accepted from 0 to 64255.
            /// </summary>
            private String Int2U3Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 0;
                        if (d <= 64255 && d >= 0)
                        {
                            return d.ToString("00") + " mV";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }
            /// <summary>
            /// Factor 0.3125 and offset 273: raw 960 gives 300 − 273 = "27 °C"; raw 0 gives −273,
            /// the lower bound.
            /// </summary>
            private String Int2TC1Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.3125;
                        d = d - 273;
                        // The upper bound 1734 °C is reached at raw 6422.4, so raw values above
                        // 6422 give "n.a.".
                        if (d <= 1734 && d >= -273)
                        {
                            return d.ToString("00") + " °C";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Offset 40 and no scaling: raw 65 gives "25 °C" and raw 5 gives "-35 °C"; raw 0 to
            /// 250 are in range.
            /// </summary>
            private String Int2TC2Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 40;
                        if (d <= 210 && d >= -40)
                        {
                            return d.ToString("00") + " °C";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// The raw value is kilo-ohms unchanged, accepted from 0 to 64255.
            /// </summary>
            private String Int2RStr(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 0;
                        if (d <= 64255 && d >= 0)
                        {
                            return d.ToString("00") + " kOhm";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Offset 125: raw 200 gives "75 %" and raw 0 gives "-125 %"; raw values above 250 give
            /// "n.a.".
            /// </summary>
            private String Int2percent1Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 125;
                        if (d <= 125 && d >= -125)
                        {
                            return d.ToString("00") + " %";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Factor 0.5 and no offset: raw 150 gives "75 %"; the accepted raw range is 0 to 250.
            /// </summary>
            private String Int2percent2Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 0.5;
                        d = d - 0;
                        if (d <= 125 && d >= 0)
                        {
                            return d.ToString("00") + " %";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Identity scaling limited to 0 to 100 %: raw 7 gives "07 %".
            /// </summary>
            private String Int2percent3Str(int value)
            {
                try
                {
                    Double d = 0;

                    if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error && value != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                    {
                        d = value * 1;
                        d = d - 0;
                        if (d <= 100 && d >= 0)
                        {
                            // Formats the raw int rather than d; with factor 1 and no offset both
                            // hold the same number.
                            return value.ToString("00") + " %";
                        }
                        else
                        {
                            return "n.a.";
                        }
                    }
                    else
                    {
                        return "n.a.";
                    }
                }
                catch (Exception e)
                {
                    objLogger.Log(e);
                    return "n.a.";
                }
            }

            /// <summary>
            /// Always returns a new SmartBoxInfo; DataIsValid is set to true only when the section
            /// exists and every numeric key parses.
            /// </summary>
            private SubClasses.SmartBoxInfo ReadSmartBoxInfo()
            {
                try
                {
                    SmartBoxInfo mSBInfo = new SmartBoxInfo();
                    // Without the section nothing is assigned, so the object keeps whatever its
                    // constructor set.
                    if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                    {
                        // Vehicle and VIN are stored even when the key is missing, in which case
                        // they hold the strNotAvailable text itself.
                        mSBInfo.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        mSBInfo.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);

                        String value = "";

                        // Each remaining key is applied only when present, so a missing key leaves
                        // the default in place.
                        value = objIniFileAccess.GetValue("SmartBoxInfo", "Version", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        // A present but non-numeric value makes Convert.ToInt32 throw, and the
                        // catch then discards everything read so far.
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.Version = Convert.ToInt32(value);

                        value = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.Axle = Convert.ToInt32(value);

                        value = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.DynamicTyreRadius = Convert.ToInt32(value);

                        // IMEI and Platform are kept as text and need no parsing.
                        value = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.IMEI = value;

                        value = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.Mileage = Convert.ToInt32(value);

                        value = objIniFileAccess.GetValue("SmartBoxInfo", "Platform", VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable, mReplaceList);
                        if (value != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
                            mSBInfo.Platform = value;

                        mSBInfo.DataIsValid = true;
                    }
                    return mSBInfo;
                }
                catch (Exception exep)
                {
                    // Schreibe Log
                    objLogger.Log(exep);
                    // After logging, a new object is returned instead of the partly filled one, so
                    // DataIsValid is not set by this method.
                    return new SmartBoxInfo();
                }
            }
        }
    }
}
