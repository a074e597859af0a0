/*
 * Computes row and column totals of a runtime data grid and turns stored values and range labels
 * into display strings. GetXcollect and GetYcollect sum a RuntimeDataField's Values grid along one
 * axis into five-column tables. In those tables a share of 100000 stands for the whole, and
 * GetIntToProzent divides by 1000 to print it as a percent. FormatUnits picks a formatter by the
 * exact unit text, and each formatter rewrites the passed array in place, turning bracketed comma
 * pairs and #END markers into range labels. The force, speed, temperature and length formatters
 * read the shared Settings singleton and, when it selects US units, convert the parsed numbers and
 * rebuild the label.
 */
#region Using Directives

using System;
using System.Linq;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;

#endregion

#region Namespace

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    #region Using Directives

    #endregion
  
    /// <summary>
    /// Holds only static methods and no fields. Calls share no state except the Settings singleton
    /// read by some formatters and the Logger each catch block creates.
    /// </summary>
    public static class RuntimeHelpers
    {
        /// <summary>
        /// get the X collect values
        /// </summary>
        /// <param name="runtimeField">Class of type RuntimeDataField with the desired values</param>
        /// <returns>An array of numbers</returns>
        public static long[,] GetXcollect(RuntimeDataField runtimeField)
        {
            // Exceptions from a null field or from counts larger than the Values bounds are logged
            // and turn into a null result, so callers must check for null before indexing.
            try
            {
                long[,] arrXvalues = null;
                // xAbsoluteSum collects the total of all row sums. xAbsoluteTemp tracks the
                // largest row sum; it starts at 0, so an all-negative grid leaves it at 0.
                long xAbsoluteSum = 0;
                long xAbsoluteTemp = 0;
                // xCumSum runs over the scaled shares in column 1, and xAbsCumSum runs over the
                // raw sums in column 0.
                long xCumSum = 0;
                long xAbsCumSum = 0;


                // One row per x index, with five columns: 0 is the raw sum over all y, 1 the share
                // of the grand total, 2 the share of the largest row, 3 the running total of
                // column 1 and 4 the running total of column 0. The loops use xNum and yNum rather
                // than the bounds of Values, so these counts must not exceed them.
                arrXvalues = new long[runtimeField.xNum, 5];

                for (int xind=0; xind < runtimeField.xNum; xind++)
			    {
                    long rowSum = 0;
			         for (int yind=0; yind < runtimeField.yNum; yind++)
			        {
                        rowSum += runtimeField.Values[xind, yind];
			        }
                    arrXvalues[xind, 0] = rowSum;
                    xAbsoluteSum += rowSum;
                    // Using >= instead of > only matters for ties, and a tie gives the same
                    // maximum either way.
                    if (rowSum >= xAbsoluteTemp)
                    {
                        xAbsoluteTemp = rowSum;
                    }
                }
                // Replacing a zero divisor with 1 keeps the double divisions finite, since casting
                // Infinity or NaN to long gives no meaningful share. With all-zero rows every
                // share becomes 0.
                if (xAbsoluteSum == 0) xAbsoluteSum = 1;
                if (xAbsoluteTemp == 0) xAbsoluteTemp = 1;

                for (int xind = 0; xind < runtimeField.xNum; xind++)
                {
                    // Example: row sums 2, 6, 2 give a total of 10 and a maximum of 6. Column 1
                    // becomes 20000, 60000, 20000, and column 2 becomes 33333, 100000, 33333,
                    // because the cast to long truncates the fraction.
                    arrXvalues[xind, 1] = (long)(100000 * Convert.ToDouble(arrXvalues[xind, 0]) / xAbsoluteSum);
                    arrXvalues[xind, 2] = (long)(100000 * Convert.ToDouble(arrXvalues[xind, 0]) / xAbsoluteTemp);
                    // Because each share is truncated, column 3 can end just below 100000. Three
                    // equal rows give 33333 each and a final 99999, which GetIntToProzent rounds
                    // and clamps to 100.00 %. In the example above, column 3 is 20000, 80000,
                    // 100000 and column 4 is 2, 8, 10.
                    xCumSum += arrXvalues[xind, 1];
                    xAbsCumSum += arrXvalues[xind, 0];
                    arrXvalues[xind, 3] = xCumSum;
                    arrXvalues[xind, 4] = xAbsCumSum;
                }

                // For Group 10 with Times data, the computed table is dropped and a copy of
                // Values, sized by its own bounds, is returned instead. Callers therefore cannot
                // assume five columns in every result.
                if (runtimeField.Group == 10)
                {
                    if (runtimeField.zTypes == RuntimeDataType.Times)
                    {
                        // The copy is made element by element, so changes to the returned array
                        // leave runtimeField.Values untouched.
                        long[,] arrTimes = new long[runtimeField.Values.GetLength(0), runtimeField.Values.GetLength(1)];
                        for (int xInd = 0; xInd < runtimeField.Values.GetLength(0); xInd++)
                        {
                            for (int yInd = 0; yInd < runtimeField.Values.GetLength(1); yInd++)
                            {
                                arrTimes[xInd, yInd] = runtimeField.Values[xInd, yInd];
                            }
                        }
                        return arrTimes;
                    }
                    else
                    {
                        return arrXvalues;
                    }
                }
                else
                {
                    return arrXvalues;
                }
            }
            catch (Exception e)
            {
                // A new Logger is created for each failure, and the message also goes to the debug
                // output before null is returned.
                Logger logger = new Logger();
                logger.Log(e);

                System.Diagnostics.Debug.WriteLine("Exception: " + e.Message + " in: " + e.Source);
                return null;
            }
        }

        /// <summary>
        /// get the Y collect values
        /// </summary>
        /// <param name="runtimeField">Class of type RuntimeDataField with the desired values</param>
        /// <returns>An array of numbers</returns>
        public static long[,] GetYcollect(RuntimeDataField runtimeField)
        {
            // Mirrors GetXcollect with the axes swapped: one row per y index, each summed over all
            // x, with the same five columns. It has no exception handler, so a null field or an
            // index out of range reaches the caller. It also has no Group or Times branch.
            long[,] arrYvalues = null;
            // Despite the x prefix, xAbsoluteSum and xAbsoluteTemp here hold the total and the
            // largest of the per-y sums.
            long xAbsoluteSum = 0;
            long xAbsoluteTemp = 0;
            long xCumSum = 0;
            long xAbsCumSum = 0;

            arrYvalues = new long[runtimeField.yNum, 5];

            for (int yind = 0; yind < runtimeField.yNum; yind++)
            {
                long rowSum = 0;
                for (int xind = 0; xind < runtimeField.xNum; xind++)
                {
                    // Values is indexed as [x, y] on both paths, so only the loop order differs
                    // from GetXcollect.
                    rowSum += runtimeField.Values[xind, yind];
                }
                arrYvalues[yind, 0] = rowSum;
                xAbsoluteSum += rowSum;
                if (rowSum >= xAbsoluteTemp)
                {
                    xAbsoluteTemp = rowSum;
                }
            }
            // The same zero guard as in GetXcollect keeps the divisions finite.
            if (xAbsoluteSum == 0) xAbsoluteSum = 1;
            if (xAbsoluteTemp == 0) xAbsoluteTemp = 1;

            for (int yind = 0; yind < runtimeField.yNum; yind++)
            {
                // Column 1 is the share of the total and column 2 the share of the largest sum,
                // both scaled so 100000 is the whole and then truncated. Columns 3 and 4 are
                // running totals of columns 1 and 0.
                arrYvalues[yind, 1] = (long)(100000 * Convert.ToDouble(arrYvalues[yind, 0]) / xAbsoluteSum);
                arrYvalues[yind, 2] = (long)(100000 * Convert.ToDouble(arrYvalues[yind, 0]) / xAbsoluteTemp);
                xCumSum += arrYvalues[yind, 1];
                xAbsCumSum += arrYvalues[yind, 0];
                arrYvalues[yind, 3] = xCumSum;
                arrYvalues[yind, 4] = xAbsCumSum;
            }
            return arrYvalues;
        }

        /// <summary>
        /// Converts an int into a string and appends the percent unit.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <returns>String with percent unit.</returns>
        public static string GetIntToProzent(int value)
        {
            // Takes the collect-table scale, where 100000 is the whole, so dividing by 1000 gives
            // a percent. Example: 12340 becomes 12.34 and prints as "12.34 %".
            string strOut = "";
            // round on two decimal places
            double dblOut = (Convert.ToDouble(value) / 1000);
            dblOut = Math.Round(dblOut, 2);

            // Clamping to 100 after rounding absorbs the small shortfall from truncated shares.
            // Example: 99985 becomes 99.985, which rounds to 99.98 or 99.99 and either way shows
            // as "100.00 %".
            if(dblOut >= 99.98)
            {
                dblOut = 100;
            }
 
            // make sure that the rounded value is >= 0
            if (dblOut < 0) dblOut = 0;

            // The "0.00" format uses the current culture, so a comma decimal separator is replaced
            // by a period; cultures that use a comma still print a period.
            strOut = dblOut.ToString("0.00") + " %";
            return strOut.Replace(",", ".");
        }

        /// <summary>
        /// Converts an long into a string and appends the percent unit.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <returns>String with percent unit.</returns>
        public static string GetIntToProzent(long value)
        {
            // Same steps as the int overload. The long values from GetXcollect and GetYcollect
            // bind to this overload; negative values show as "0.00 %".
            string strOut = "";

            // round on two decimal places
            double dblOut = (Convert.ToDouble(value) / 1000);
            dblOut = Math.Round(dblOut, 2);

            if(dblOut >= 99.98)
            {
                dblOut = 100;
            }

            // make sure that the rounded value is >= 0
            if (dblOut < 0) dblOut = 0;

            strOut = dblOut.ToString("0.00") + " %";
            return strOut.Replace(",", ".");
        }

        /// <summary>
        /// Converts an double into a string and appends the percent unit.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <returns>String with percent unit.</returns>
        public static string GetIntToProzent(double value)
        {
            // Unlike the integer overloads, the value is not divided by 1000, so it must already
            // be a percent. Example: 12.344 becomes "12.34 %".
            string strOut = "";

            // round on two decimal places
            double dblOut = Convert.ToDouble(value);
            dblOut = Math.Round(dblOut, 2);

            // The same threshold applies: any input at or above 99.98 after rounding, including
            // values over 100, shows as "100.00 %".
            if (dblOut >= 99.98)
            {
                dblOut = 100;
            }

            // make sure that the rounded value is >= 0
            if (dblOut < 0) dblOut = 0;


            strOut = dblOut.ToString("0.00") + " %";
            return strOut.Replace(",", ".");
        }

        /// <summary>
        /// Converts a value (in Seconds) into a timestring HH:MM:SS
        /// </summary>
        /// <param name="value">value in seconds</param>
        /// <returns>the formatted string</returns>
        public static string GetTimeString(long value)
        {
            try
            {
                // The two sentinel constants give the same placeholder as the catch block, so an
                // unavailable reading and a failure look the same on screen.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return "__ : __ : __";
                long seconds = value;
                // Example: 3725 seconds gives 62 minutes and 1 hour, then 2 minutes left over and
                // 5 seconds, printed as "01 : 02 : 05".
                long minutes = seconds / 60;
                long hours = minutes / 60;
                minutes = minutes - hours * 60;
                seconds = seconds - hours * 60 * 60 - minutes * 60;
                string value_out = "";
                // Hours below 10 are padded to two digits, and larger hours print all their
                // digits. 36000 seconds gives "10 : 00 : 00", and hours are not wrapped at 24.
                if (hours < 10)
                {
                    value_out = hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + seconds.ToString("D2");
                }
                else
                {
                    value_out = hours.ToString("D") + " : " + minutes.ToString("D2") + " : " + seconds.ToString("D2");
                }
                return value_out;
            }
            catch (Exception e)
            {
                Logger logger = new Logger();
                logger.Log(e);

                return "__ : __ : __";
            }
        }

        /// <summary>
        /// Formats data values depending on interpretation
        /// </summary>
        /// <param name="strarray">Array with string values</param>
        /// <param name="Unit">Unit of the values</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnits(string[] strarray, string Unit)
        {
            // Each formatter rewrites the elements of strarray in place and returns the same
            // array, so the caller's array is changed as well.
            try
            {
                // Matching is exact and case-sensitive. Any other unit, including null, falls to
                // the default, and the array comes back unchanged. Both "U/min" and "r.p.m." go to
                // FormatUnitsRotation.
                switch (Unit)
                {
                    case "Nm":
                        {
                            strarray = FormatUnitsForce(strarray);
                            break;
                        }
                    case "U/min":
                        {
                            strarray = FormatUnitsRotation(strarray);
                            break;
                        }
                    case "r.p.m.":
                        {
                            strarray = FormatUnitsRotation(strarray);
                            break;
                        }
                    case "km/h":
                        {
                            strarray = FormatUnitsSpeed(strarray);
                            break;
                        }
                    case "°C":
                        {
                            strarray = FormatUnitsTemp(strarray);
                            break;
                        }
                    case "m":
                        {
                            strarray = FormatUnitsLengthM(strarray);
                            break;
                        }
                    case "mm":
                        {
                            strarray = FormatUnitsLengthMM(strarray);
                            break;
                        }
                    case "V":
                        {
                            strarray = FormatUnitsVoltage(strarray);
                            break;
                        }
                    case "sec":
                        {
                            strarray = FormatUnitsTime(strarray);
                            break;
                        }
                    case "kW":
                        {
                            strarray = FormatUnitsPower(strarray);
                            break;
                        }
                    case "bar":
                        {
                            strarray = FormatUnitsPressure(strarray);
                            break;
                        }
                    case "m/s²":
                        {
                            strarray = FormatUnitsAcc(strarray);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                return strarray;
            }
            catch (Exception e)
            {
                Logger logger = new Logger();
                logger.Log(e);

                return strarray;
            }
        }

        public static string[] FormatUnitsAcc(string[] strarray)
        {
            // Labels rows by position: the first row is an open lower range, the last row may be
            // an open upper range, and the rows between are closed ranges. An empty array is
            // returned unchanged, and a one-element array only takes the first-row branch. No unit
            // suffix is appended.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                // Brackets become spaces rather than being removed, so the labels keep extra
                // spaces.
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                if (xInd == 0)
                {
                    // Example: "[#END,5]" becomes " #END,5 ", then " < ,5 ", then " <  5 ".
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    // The last row is split before it is rewritten. With #END and at least two
                    // parts, the parts are trimmed and swapped, so " #END,50 " becomes "50 #END"
                    // and then "50 >".
                    string[] strarrOut = strarray[xInd].Split(',');
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        // Without #END, the last row becomes a closed range like the middle rows.
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    // Middle rows turn any #END into "> " and the comma into a dash, so "[10,20]"
                    // becomes " 10 - 20 ".
                    strarray[xInd] = strarray[xInd].Replace("#END", "> ");
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the force
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsForce(string[] strarray)
        {
            // dblMin and dblMax are reset to -999 for every row to mark a bound the row lacks. The
            // US branch uses this marker to choose between "< max", "min >" and "min-max".
            double dblMin, dblMax;
            string[] strValues = new string[2];
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                dblMin = -999;
                dblMax = -999;
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                strValues = strarray[xInd].Split(',');
                // A row without a comma skips parsing and keeps both markers, so only the US
                // branch changes its text.
                if (strValues.Length > 1)
                {
                    if (xInd == 0)
                    {
                        // The first row is an open lower range, so only the upper bound in the
                        // second part is parsed.
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else if (xInd == strarray.Length - 1)
                    {
                        // For a last row with #END, the number sits in the second part and becomes
                        // the lower bound of an open upper range, leaving dblMax at -999. Without
                        // #END, the branch below parses both bounds.
                        dblMin = Convert.ToDouble(strarray[xInd].Contains("#END") ? strValues[1] : strValues[0]);
                        if (strarray[xInd].Contains("#END"))
                        {
                            strarray[xInd] = strValues[1].Trim() + " " + strValues[0].Trim();
                            strarray[xInd] = strarray[xInd].Replace("#END", ">");
                            strarray[xInd] = strarray[xInd].Replace(",", " ");
                        }
                        else
                        {
                            dblMin = Convert.ToDouble(strValues[0]);
                            dblMax = Convert.ToDouble(strValues[1]);
                            strarray[xInd] = strarray[xInd].Replace(",", " - ");
                        }
                    }
                    else
                    {
                        dblMin = Convert.ToDouble(strValues[0]);
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                }

                // The setting is read again for each row from the Settings singleton. Any value
                // other than Units.US keeps the metric text.
                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    // 0.7375621 converts newton metres to pound-force feet, and the marker is
                    // checked first so it is never scaled. Example: first row "[#END,50]" gives
                    // dblMax 50, then 36.878, which Convert.ToInt32 rounds to the nearest integer
                    // for "< 37 lbf ft".
                    if (dblMin != -999) dblMin = dblMin * 0.7375621;
                    if (dblMax != -999) dblMax = dblMax * 0.7375621;

                    // In US mode the whole label is rebuilt from the numbers, which discards the
                    // text edits made above.
                    if (dblMin == -999)
                        strarray[xInd] = "< " + Convert.ToInt32(dblMax).ToString() + " lbf ft";
                    else if (dblMax == -999)
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + " >"+" lbf ft";
                    else
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + "-" + Convert.ToInt32(dblMax).ToString() + " lbf ft";
                }
                else
                {
                    // Metric labels keep the rewritten text plus the suffix, so a middle row
                    // "[10,20]" shows as " 10 - 20  Nm".
                    strarray[xInd] = strarray[xInd] + " Nm";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the velocity
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsRotation(string[] strarray)
        {
            // Uses the same positional labelling as FormatUnitsAcc and parses no numbers. US mode
            // therefore only changes the suffix to " rpm", and the values stay as given.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                if (xInd == 0)
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    string[] strarrOut = strarray[xInd].Split(',');
                    // The swap needs at least two parts; a last row with #END but no comma only
                    // gets its comma replacements, which change nothing.
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "> ");
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    strarray[xInd] = strarray[xInd] + " rpm";
                }
                else
                {
                    strarray[xInd] = strarray[xInd] + " U/min";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the velocity
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsSpeed(string[] strarray)
        {
            // Uses the same parsing, -999 markers and row positions as FormatUnitsForce, with
            // speed conversion in the US branch.
            double dblMin, dblMax;
            string[] strValues = new string[2];

            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                dblMin = -999;
                dblMax = -999;
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                strValues = strarray[xInd].Split(',');
                if (strValues.Length > 1)
                {
                    if (xInd == 0)
                    {
                        // As in FormatUnitsForce, the first row gets only an upper bound, taken
                        // from the second part.
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else if (xInd == strarray.Length - 1)
                    {
                        dblMin = Convert.ToDouble(strarray[xInd].Contains("#END") ? strValues[1] : strValues[0]);
                        if (strarray[xInd].Contains("#END"))
                        {
                            strarray[xInd] = strValues[1].Trim() + " " + strValues[0].Trim();
                            strarray[xInd] = strarray[xInd].Replace("#END", ">");
                            strarray[xInd] = strarray[xInd].Replace(",", " ");
                        }
                        else
                        {
                            dblMin = Convert.ToDouble(strValues[0]);
                            dblMax = Convert.ToDouble(strValues[1]);
                            strarray[xInd] = strarray[xInd].Replace(",", " - ");
                        }
                    }
                    else
                    {
                        dblMin = Convert.ToDouble(strValues[0]);
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                }

                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    // 0.6215 converts km/h to mph, and the result prints with one decimal. A
                    // middle row "[80,120]" gives "49.7-74.6 mph".
                    if (dblMin != -999) dblMin = dblMin * 0.6215;
                    if (dblMax != -999) dblMax = dblMax * 0.6215;

                    // An open range keeps only the bound that was parsed, for example "< 31.1 mph"
                    // for a first row whose upper bound is 50.
                    if (dblMin == -999)
                        strarray[xInd] = "< " + dblMax.ToString("0.0") + " mph";
                    else if (dblMax == -999)
                        strarray[xInd] = dblMin.ToString("0.0") + " >"+" mph";
                    else
                        strarray[xInd] = dblMin.ToString("0.0") + "-" + dblMax.ToString("0.0") + " mph";
                }
                else
                {
                    strarray[xInd] = strarray[xInd] + " km/h";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the temperature
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsTemp(string[] strarray)
        {
            // Uses the same parsing and -999 markers as FormatUnitsForce, with a Celsius to
            // Fahrenheit conversion in the US branch.
            double dblMin, dblMax;
            string[] strValues = new string[2];
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                dblMin = -999;
                dblMax = -999;
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                strValues = strarray[xInd].Split(',');
                if (strValues.Length > 1)
                {
                    if (xInd == 0)
                    {
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else if (xInd == strarray.Length - 1)
                    {
                        dblMin = Convert.ToDouble(strarray[xInd].Contains("#END") ? strValues[1] : strValues[0]);
                        if (strarray[xInd].Contains("#END"))
                        {
                            strarray[xInd] = strValues[1].Trim() + " " + strValues[0].Trim();
                            strarray[xInd] = strarray[xInd].Replace("#END", ">");
                            strarray[xInd] = strarray[xInd].Replace(",", " ");
                        }
                        else
                        {
                            dblMin = Convert.ToDouble(strValues[0]);
                            dblMax = Convert.ToDouble(strValues[1]);
                            strarray[xInd] = strarray[xInd].Replace(",", " - ");
                        }
                    }
                    else
                    {
                        dblMin = Convert.ToDouble(strValues[0]);
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                }
                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    // °F = °C × 1.8 + 32, rounded to whole degrees, so a middle row "[20,40]"
                    // gives "68-104 °F".
                    if (dblMin != -999) dblMin = dblMin * 1.8 + 32;
                    if (dblMax != -999) dblMax = dblMax * 1.8 + 32;

                    if (dblMin == -999)
                        strarray[xInd] = "< " + Convert.ToInt32(dblMax).ToString() + " °F";
                    else if (dblMax == -999)
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + " >"+" °F";
                    else
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + "-" + Convert.ToInt32(dblMax).ToString() + " °F";
                }
                else
                {
                    strarray[xInd] = strarray[xInd] + " °C";
                }
            }
            return strarray;

        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the length
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsLengthM(string[] strarray)
        {
            // Uses the same parsing and -999 markers as FormatUnitsForce, converting metres to
            // whole inches in US mode.
            double dblMin, dblMax;
            string[] strValues = new string[2];
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                dblMin = -999;
                dblMax = -999;
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                strValues = strarray[xInd].Split(',');
                if (strValues.Length > 1)
                {
                    if (xInd == 0)
                    {
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else if (xInd == strarray.Length - 1)
                    {
                        dblMin = Convert.ToDouble(strarray[xInd].Contains("#END") ? strValues[1] : strValues[0]);
                        if (strarray[xInd].Contains("#END"))
                        {
                            strarray[xInd] = strValues[1].Trim() + " " + strValues[0].Trim();
                            strarray[xInd] = strarray[xInd].Replace("#END", ">");
                            strarray[xInd] = strarray[xInd].Replace(",", " ");
                        }
                        else
                        {
                            dblMin = Convert.ToDouble(strValues[0]);
                            dblMax = Convert.ToDouble(strValues[1]);
                            strarray[xInd] = strarray[xInd].Replace(",", " - ");
                        }
                    }
                    else
                    {
                        dblMin = Convert.ToDouble(strValues[0]);
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                }
                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    // 39.37 converts metres to inches before rounding to an integer, so a middle
                    // row "[1,2]" gives "39-79 in.".
                    if (dblMin != -999) dblMin = dblMin * 39.37;
                    if (dblMax != -999) dblMax = dblMax * 39.37;

                    if (dblMin == -999)
                        strarray[xInd] = "< " + Convert.ToInt32(dblMax).ToString() + " in.";
                    else if (dblMax == -999)
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + " >"+" in.";
                    else
                        strarray[xInd] = Convert.ToInt32(dblMin).ToString() + "-" + Convert.ToInt32(dblMax).ToString() + " in.";
                }
                else
                {
                    strarray[xInd] = strarray[xInd] + " m";
                }
            }
            return strarray;
        }
        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the length
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsLengthMM(string[] strarray)
        {
            // Uses the same parsing and -999 markers as FormatUnitsForce, but prints US inches
            // with two decimals, because millimetre values are small.
            double dblMin, dblMax;
            string[] strValues = new string[2];
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                dblMin = -999;
                dblMax = -999;
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                strValues = strarray[xInd].Split(',');
                if (strValues.Length > 1)
                {
                    if (xInd == 0)
                    {
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else if (xInd == strarray.Length - 1)
                    {
                        dblMin = Convert.ToDouble(strarray[xInd].Contains("#END") ? strValues[1] : strValues[0]);
                        if (strarray[xInd].Contains("#END"))
                        {
                            strarray[xInd] = strValues[1].Trim() + " " + strValues[0].Trim();
                            strarray[xInd] = strarray[xInd].Replace("#END", ">");
                            strarray[xInd] = strarray[xInd].Replace(",", " ");
                        }
                        else
                        {
                            dblMin = Convert.ToDouble(strValues[0]);
                            dblMax = Convert.ToDouble(strValues[1]);
                            strarray[xInd] = strarray[xInd].Replace(",", " - ");
                        }
                    }
                    else
                    {
                        dblMin = Convert.ToDouble(strValues[0]);
                        dblMax = Convert.ToDouble(strValues[1]);
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                }
                if (Settings.Instance.AllSettings.ApplicationSets.Unit == Units.US)
                {
                    // 0.039370 converts millimetres to inches, so a middle row "[10,20]" gives
                    // "0.39-0.79 in.".
                    if (dblMin != -999) dblMin = dblMin * 0.039370;
                    if (dblMax != -999) dblMax = dblMax * 0.039370;

                    if (dblMin == -999)
                        strarray[xInd] = "< " + dblMax.ToString("0.00") + " in.";
                    else if (dblMax == -999)
                        strarray[xInd] = dblMin.ToString("0.00") + " >"+" in.";
                    else
                        strarray[xInd] = dblMin.ToString("0.00") + "-" + dblMax.ToString("0.00") + " in.";
                }
                else
                {
                    strarray[xInd] = strarray[xInd] + " mm";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the voltage
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>

        public static string[] FormatUnitsVoltage(string[] strarray)
        {
            // Uses positional labelling like FormatUnitsRotation, except that middle rows keep any
            // #END text. The " V" suffix is added without reading the unit setting.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                if (xInd == 0)
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    string[] strarrOut = strarray[xInd].Split(',');
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
                strarray[xInd] = strarray[xInd] + " V";
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the pressure
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsPressure(string[] strarray)
        {
            // Uses the same labelling as FormatUnitsVoltage with a " bar" suffix; the unit setting
            // is not read, so no conversion happens.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                if (xInd == 0)
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    string[] strarrOut = strarray[xInd].Split(',');
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
                strarray[xInd] = strarray[xInd] + " bar";
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the engine power
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsPower(string[] strarray)
        {
            // Uses the same labelling as FormatUnitsVoltage with a " kW" suffix, and no conversion
            // for US units.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');
                if (xInd == 0)
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    string[] strarrOut = strarray[xInd].Split(',');
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
                strarray[xInd] = strarray[xInd] + " kW";
            }
            return strarray;
        }

        /// <summary>
        /// Formats a string-array with number pairs consisting of min and max values of the time
        /// </summary>
        /// <param name="strarray">Array with string as number pairs</param>
        /// <returns>String array with formated strings</returns>
        public static string[] FormatUnitsTime(string[] strarray)
        {
            // Uses the same labelling as FormatUnitsVoltage with a " sec" suffix. The numbers keep
            // their text and are not turned into the HH : MM : SS form that GetTimeString
            // produces.
            for (int xInd = 0; xInd < strarray.Length; xInd++)
            {
                strarray[xInd] = strarray[xInd].Replace('[', ' ');
                strarray[xInd] = strarray[xInd].Replace(']', ' ');

                if (xInd == 0)
                {
                    strarray[xInd] = strarray[xInd].Replace("#END", "< ");
                    strarray[xInd] = strarray[xInd].Replace(",", " ");
                }
                else if (xInd == strarray.Length - 1)
                {
                    string[] strarrOut = strarray[xInd].Split(',');
                    // As in the other formatters, a last row with #END becomes "value >" after the
                    // parts are swapped, for example " #END,30 " gives "30 >".
                    if (strarray[xInd].Contains("#END") && strarrOut.Length > 1)
                    {
                        strarray[xInd] = strarrOut[1].Trim() + " " + strarrOut[0].Trim();
                        strarray[xInd] = strarray[xInd].Replace("#END", ">");
                        strarray[xInd] = strarray[xInd].Replace(",", " ");
                    }
                    else
                    {
                        strarray[xInd] = strarray[xInd].Replace(",", " - ");
                    }
                }
                else
                {
                    strarray[xInd] = strarray[xInd].Replace(",", " - ");
                }
                strarray[xInd] = strarray[xInd] + " sec";
            }
            return strarray;
        }
    }
}
#endregion
