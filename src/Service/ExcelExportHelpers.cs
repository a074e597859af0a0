/*
 * Turns free-text parameter names, labels and units into identifier-like names built from ASCII
 * letters, digits and a few separators. ReplaceInvalidChars does the character mapping. Its output
 * then goes through either a camel-joining step (CreateHungarianNotation) or an underscore-joining
 * step (CreateSubLineNotation). Field and element names get the prefix "Id_" + the id in at least
 * four uppercase hex digits + "h_". For two axes, one name is built for every X-by-Y label pair,
 * joined by "_at_". GetRuntimeFieldXSDName and GetRuntimeElementsXSDName log any exception through
 * a new Logger and return "" or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.Service
{
    // This class contains methods, which are used by more then one of the ExcelExporter Classes
    public static class ExcelExportHelpers
    {
        #region replaceInvalidChars(String str)
        // replace all invalid chars in the excel cell name
        public static String ReplaceInvalidChars(string str)
        {

            // A null str throws here, and this method has no catch. The order below matters: '%'
            // and '+' become words and umlauts become letter pairs before the final regex, which
            // would otherwise drop them. '#END' is removed before '#', so it vanishes whole
            // instead of leaving "END".
            str = str.Replace('[', '_');
            str = str.Replace(']', '_');
            str = str.Replace('(', '_');
            str = str.Replace(')', '_');
            str = str.Replace('<', '_');
            str = str.Replace('>', '_');
            str = str.Replace("°", "");
            str = str.Replace("%", "percent");
            str = str.Replace('?', '_');
            str = str.Replace('=', '_');
            str = str.Replace('"', '_');
            str = str.Replace(',', '-');
            str = str.Replace('–', '-');                    // long -
            str = str.Replace("/", "of");                   // e.g. A±/S, fool proof 'till it's invalid xsd 
            str = str.Replace("#END", "");
            str = str.Replace("#", "");
            str = str.Replace("|", "");
            str = str.Replace("+", "plus");

            // This is a single pass, and Replace does not rescan its own output, so "___" becomes
            // "__" rather than "_".
            str = str.Replace("__", "_");

            //replace German Umlaute
            str = str.Replace("ä", "ae");
            str = str.Replace("Ä", "Ae");
            str = str.Replace("ö", "oe");
            str = str.Replace("Ö", "Oe");
            str = str.Replace("ü", "ue");
            str = str.Replace("Ü", "Ue");
            str = str.Replace("ß", "ss");

            // Backslash, line feed, carriage return and form feed become spaces, so they still
            // separate words for the joining steps. A tab is not listed, so the regex below
            // removes it without leaving a space.
            str = str.Replace("\\", " ");                   // replace \ mit Blank
            str = str.Replace("\n", " ");
            str = str.Replace("\r", " ");
            str = str.Replace("\f", " ");

            str = str.Trim();

            // Keeps only ASCII digits and letters, space, '.', ';', ',', '_' and '-'. ';' survives
            // so label lists can still be split afterwards. Example: "Temp. [°C]" becomes "Temp.
            // _°C_", then "Temp. _C_", which the regex leaves as is.
            str = Regex.Replace(str, @"[^0-9a-zA-Z .;.,_-]", String.Empty);
            return str.Trim();
        }
        #endregion

        #region CreateHungarianNotation(String str)
        /// <summary>
        /// Removes each run of spaces and upper-cases the first character after it, leaving the
        /// first word as given, so "oil temp max" becomes "oilTempMax". After every join, each "Ms"
        /// in the whole string becomes "ms", so "time Ms" ends as "timems". A name without spaces
        /// never enters the loop and keeps any "Ms". Empty input returns "".
        /// </summary>
        private static String CreateHungarianNotation(string str)
        {
            // remove leading and trailing blanks
            str = str.Trim();
            // Every pass removes at least one space, so the loop ends. The trim keeps the first
            // space past index 0.
            while (str.IndexOf(" ") > 0)
            {
                string tmpSubString1 = str.Substring(0, str.IndexOf(" "));
                string tmpSubString2 = str.Substring(str.IndexOf(" "));
                tmpSubString2 = tmpSubString2.Trim();
                if (tmpSubString2.Length > 0)
                {
                    char[] tmpCharArray = tmpSubString2[0].ToString().ToUpperInvariant().ToCharArray();
                    tmpSubString2 = tmpSubString2.Substring(1);
                    tmpSubString2 = tmpCharArray[0] + tmpSubString2.ToString();
                }
                str = tmpSubString1.Trim() + tmpSubString2.Trim();
                str = str.Replace("Ms", "ms");
            } 
            return str.Trim();
        }
        #endregion

        #region CreateSubLineNotation(String str)
        /// <summary>
        /// Each run of spaces becomes one "_", then one leading and one trailing "_" are dropped. "
        /// Oil  temp " becomes "Oil_temp", and "_x_" becomes "x".
        /// </summary>
        private static String CreateSubLineNotation(string str)
        {
            // remove leading and trailing blanks
            str = str.Trim();
            // An empty label (a trailing or doubled ';' in the list) gives an empty name.
            if (str.Length == 0) return str;
            while (str.IndexOf(" ") > 0)
            {
                string tmpSubString1 = str.Substring(0, str.IndexOf(" "));
                string tmpSubString2 = str.Substring(str.IndexOf(" "));

                str = tmpSubString1.Trim() + "_" + tmpSubString2.Trim();
            }
            if (str.IndexOf("_") == 0) str = str.Substring(1);
            // A lone "_" (the "?" marker of a field without description) is empty here: LastIndexOf
            // returns -1 and Length-1 is also -1, so Substring(0, -1) throws. Callers that catch
            // exceptions return "" or null, and the field is left out.
            if (str.LastIndexOf("_") == str.Length-1) str = str.Substring(0,str.Length-1);
            return str.Trim();
        }
        #endregion

        #region CreateEOLElementBasicName(String ParameterName)
        /// <summary>
        /// Adds no prefix and does not catch, so a null name throws to the caller. Steps: sanitize,
        /// drop one trailing "_", then remove every space. "Temp. [°C]" becomes "Temp. _C_", then
        /// "Temp. _C", then "Temp._C".
        /// </summary>
        public static String CreateEOLElementBasicName(String ParameterName)
        {
            string str = ReplaceInvalidChars(ParameterName);
            // An empty result has no underscore to drop (LastIndexOf and Length-1 would both be -1).
            if (str.Length > 0 && str.LastIndexOf("_") == str.Length - 1) 
            {
                str = str.Substring(0, str.Length - 1);
            }
            str = str.Replace(" ", "");
            return str.Trim();
        }
        #endregion

        #region GetRuntimeFieldXSDName(int id, string nameNode)
        /// <summary>
        /// Example with id 26 and "oil temp": camel-joining gives "oilTemp", and the result is
        /// "Id_001Ah_oilTemp". X4 pads to at least four hex digits; ids above 0xFFFF use more, and
        /// a negative id prints as eight digits of its two's-complement form.
        /// </summary>
        public static String GetRuntimeFieldXSDName(int id, string nameNode)
        {
            try
            {
                string tmp = ReplaceInvalidChars(nameNode);
                tmp = CreateHungarianNotation(tmp);
                tmp = "Id_" + id.ToString("X4") + "h_" + tmp.Trim().Replace(' ', '_');
                tmp = tmp.Trim();
                tmp = tmp.Replace(" ", "_");
                tmp = tmp.Replace("__", "_");
                // Ersetze '_' das am Ende steht
                if (tmp.LastIndexOf("_") == tmp.Length - 1)
                {
                    // An empty or fully stripped name gives "Id_001Ah_" and loses the trailing
                    // separator here, returning "Id_001Ah". Likewise "x (" ends as "Id_001Ah_x".
                    tmp = tmp.Substring(0, tmp.Length - 1);
                }
                return tmp;

            }
            catch (Exception e1)
            {
                Logger log = new Logger();
                log.Log(e1);
                // An empty string signals failure, for example for a null nameNode; the exception
                // has already been logged.
                return "";
            }

        }
        #endregion

        #region GetRuntimeElementsXSDName(int id, string unitX, string unitY, string labelfieldX, string labelfieldY)
        /// <summary>
        /// Returns one name per ';'-separated label of the single axis in use. With both axes it
        /// returns one name per (X item, Y item) pair, X outer and Y inner, so 2 X labels and 3 Y
        /// labels give 6 names in the order x1y1, x1y2, x1y3, x2y1, x2y2, x2y3.
        /// </summary>
        public static List<String> GetRuntimeElementsXSDName(int id, string unitX, string unitY, string labelfieldX, string labelfieldY)
        {
            try
            {
                // check if we have only one axis
                if (unitY == null || labelfieldY == null)
                {
                    // Only the X side is used when either Y value is null, even if an X value is
                    // null too. A null X label or unit then throws, and the method returns null.
                    List<String> tmpList = new List<string>();
                    labelfieldX = ReplaceInvalidChars(labelfieldX);
                    String[] labelfieldArrayX = labelfieldX.Split(';');
                    
                    String tmpUnitX = unitX;
                    tmpUnitX = tmpUnitX.Replace("°", "");
                    // '/' is mapped to "p." before sanitizing, so "km/h" becomes "kmp.h" rather
                    // than the "kmofh" that ReplaceInvalidChars alone would give.
                    tmpUnitX = tmpUnitX.Replace("/", "p.");
                    tmpUnitX = tmpUnitX.Replace("%", "percent");
                    tmpUnitX = ReplaceInvalidChars(tmpUnitX);

                    foreach (string labelfieldX_item in labelfieldArrayX)
                    {
                        String tmpNameNode = labelfieldX_item;
                        // After sanitizing, the unit "Text" (exact, case-sensitive) gives a
                        // camel-joined label with no unit appended. Any other unit gives the
                        // underscored label + "_" + unit. Example: id 10, labels "Oil temp;Speed"
                        // and unit "°C" give "Id_000Ah_Oil_temp_C" and "Id_000Ah_Speed_C".
                        if (tmpUnitX == "Text") tmpNameNode = CreateHungarianNotation(tmpNameNode);
                        else
                        {
                            tmpNameNode = CreateSubLineNotation(tmpNameNode) + "_" + tmpUnitX;
                        }
                        tmpNameNode = "Id_" + id.ToString("X4") + "h_" + tmpNameNode.Trim();
                        tmpList.Add(tmpNameNode);
                    }
                    return tmpList;
                }

                // Reached only when both Y values are set; a missing X value then switches to a
                // Y-only list built the same way as above.
                if (unitX == null || labelfieldX == null)
                {
                    List<String> tmpList = new List<string>();
                    labelfieldY = ReplaceInvalidChars(labelfieldY);
                    String[] labelfieldArrayX = labelfieldY.Split(';');

                    String tmpUnitX = unitY;
                    tmpUnitX = tmpUnitX.Replace("°", "");
                    tmpUnitX = tmpUnitX.Replace("/", "p.");
                    tmpUnitX = tmpUnitX.Replace("%", "percent");
                    tmpUnitX = ReplaceInvalidChars(tmpUnitX);

                    foreach (string labelfieldX_item in labelfieldArrayX)
                    {
                        String tmpNameNode = labelfieldX_item;
                        if (tmpUnitX == "Text") tmpNameNode = CreateHungarianNotation(tmpNameNode);
                        else
                        {
                            tmpNameNode = CreateSubLineNotation(tmpNameNode) + "_" + tmpUnitX;
                        }
                        tmpNameNode = "Id_" + id.ToString("X4") + "h_" + tmpNameNode.Trim();
                        tmpList.Add(tmpNameNode);
                    }
                    return tmpList;                    
                }

                // Both axes are present: each side is sanitized, split and given its unit once. X
                // "a;b" with unit "rpm" and Y "load" with unit "%" give
                // "Id_000Ah_a_rpm_at_load_percent" and "Id_000Ah_b_rpm_at_load_percent".
                List<String> tmpList_Node = new List<string>();
                String nodeName = "";
                
                
                // we have have 3 axes -> e.g. characteristic map = curve at map
                labelfieldX = ReplaceInvalidChars(labelfieldX);
                String[] labelfieldXArray = labelfieldX.Split(';');
                
                String tmpUnitX1 = unitX;
                tmpUnitX1 = tmpUnitX1.Replace("°", "");
                tmpUnitX1 = tmpUnitX1.Replace("/", "p.");
                tmpUnitX1 = tmpUnitX1.Replace("%", "percent");
                tmpUnitX1 = ReplaceInvalidChars(tmpUnitX1);
                
                labelfieldY = ReplaceInvalidChars(labelfieldY);
                String[] labelfieldYArray = labelfieldY.Split(';');
                
                String tmpUnitY1 = unitY;
                tmpUnitY1 = tmpUnitY1.Replace("°", "");
                tmpUnitY1 = tmpUnitY1.Replace("/", "p.");
                tmpUnitY1 = tmpUnitY1.Replace("%", "percent");
                tmpUnitY1 = ReplaceInvalidChars(tmpUnitY1);

                for (int iLoop = 0; iLoop < labelfieldXArray.Length; iLoop++)
                {
                    for (int iLoop1 = 0; iLoop1 < labelfieldYArray.Length; iLoop1++)
                    {

                        nodeName = "";
                        String labelfieldX_item = labelfieldXArray[iLoop];
                        if (tmpUnitX1 == "Text") labelfieldX_item = CreateHungarianNotation(labelfieldX_item);
                        else
                        {
                            labelfieldX_item = CreateSubLineNotation(labelfieldX_item) + "_" + tmpUnitX1;
                            labelfieldX_item = labelfieldX_item.Trim();
                        }
                        String labelfieldY_item = labelfieldYArray[iLoop1];
                        if (tmpUnitY1 == "Text") labelfieldY_item = CreateHungarianNotation(labelfieldY_item);
                        else
                        {
                            labelfieldY_item = CreateSubLineNotation(labelfieldY_item) + "_" + tmpUnitY1;
                            labelfieldY_item = labelfieldY_item.Trim();
                        }
                        nodeName = "Id_" + id.ToString("X4") + "h_" + labelfieldX_item + "_at_" + labelfieldY_item;

                        tmpList_Node.Add(nodeName);
                    }
                }

                return tmpList_Node;
            }
            catch (Exception e1)
            {
                Logger log = new Logger();
                log.Log(e1);
                // Null, unlike the "" of GetRuntimeFieldXSDName, signals failure. Any exception,
                // such as a null label or unit on an axis in use, discards the whole list.
                return null;
            }

        }
        #endregion
    }
}
