/*
 * Turns runtime data fields and single values into text for the export. The output is either
 * semicolon-separated cells for the report generator, or element markup written to a StringBuilder
 * or straight to a StreamWriter. A runtime field is first refreshed through
 * objRuntimeDataManager.RuntimeUpdateForReport. It is then written as one flat list when it has a
 * single column, or as X row sums, Y column sums and the full table otherwise, with GetXCollect
 * and GetYCollect supplying the sums. Group and element names come from the xmlTextaccessBDaxels
 * language nodes and ExcelExportHelpers, and each markup group is written only when the count of
 * names matches the field's dimensions. The Check* helpers turn the error and not-available
 * sentinels from Constants into "0" or an empty string, and replace characters that would break
 * the markup.
 */
using System;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.SPconfiguration;

namespace VALLAREX.Service
{
    /// <summary>
    /// Manages the XML export
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        /// <summary>
        /// Runtime Field CSV for report generator
        /// </summary>
        /// <param name="dataField"></param>
        /// <param name="SB"></param>
        private void CreateRuntimeFieldCSV(RuntimeDataField  dataField, System.Text.StringBuilder SB)
        
        {
            // The field returned by RuntimeUpdateForReport replaces the parameter, so every
            // dimension, type and value below comes from the refreshed field. Unlike
            // CreateRuntimeField, this refresh runs even when the data is invalid.
            dataField = objRuntimeDataManager.RuntimeUpdateForReport(dataField);
            // A single-column field is written as one group: a unit cell followed by xNum values
            // from column 0. E.g. xNum 3 and Values {{4},{7},{2}} of a non-Times type gives
            // ";number;4.000;7.000;2.000". The long cells are formatted as doubles by
            // CheckValueCSV, and the decimal separator follows the current culture.
            if (dataField.yNum == 1)
            { 
                // Every group opens with a unit cell: only the Times type is labelled
                // milliseconds, and all other types are labelled number.
                if(dataField.zTypes == RuntimeDataType.Times )
                { 
                SB.Append(";milliseconds");
                }
                else
                    SB.Append(";number");

                
                for (int xi = 0; xi < dataField.xNum; xi++)
                {
                    // Invalid data still yields xNum cells, so the cell count does not depend on
                    // validity. Each placeholder is -1 passed through CheckValueCSV.
                    if(dataField.DataIsValid )
                    SB.Append(";" + CheckValueCSV(dataField.Values[xi, 0]));
                  else
                    SB.Append(";" + CheckValueCSV(-1));

                }

            }
            else
            {
                //X Values
                long[] xCollect =GetXCollect(dataField.Values); 
                // && binds tighter than ||, so this reads "sums present with one per x element, or
                // data invalid". With invalid data the block always runs and writes placeholders
                // without reading xCollect. With valid data, a length mismatch drops the whole X
                // group, unit cell included. GetXCollect returns an empty array instead of null,
                // so the length test is what decides.
                if (xCollect != null && xCollect.Length == dataField.xNum || !dataField.DataIsValid)
                {
                    if (dataField.zTypes == RuntimeDataType.Times)
                    {
                        SB.Append(";milliseconds");
                    }
                    else
                        SB.Append(";number");

                    // Writes the row sums. For Values {{1,2,3},{4,5,6}} (xNum 2, yNum 3) the cells
                    // are 6.000 and 15.000.
                    for (int xi = 0; xi < dataField.xNum; xi++)
                    {
                        if (dataField.DataIsValid)
                            SB.Append(";" + CheckValueCSV(xCollect[xi]));
                        else
                            SB.Append(";" + CheckValueCSV(-1));
                    }
                }
                //Y Values
                long[] yCollect = GetYCollect(dataField.Values);
                // Same rule as the X group, applied to the column sums. For the 2 by 3 example
                // yCollect is {5,7,9}, which must have yNum (3) entries.
                if (yCollect != null && yCollect.Length == dataField.yNum || !dataField.DataIsValid)
                {
                    if (dataField.zTypes == RuntimeDataType.Times)
                    {
                        SB.Append(";milliseconds");
                    }
                    else
                        SB.Append(";number");

                    for (int yi = 0; yi < dataField.yNum; yi++)
                    {
                        if (dataField.DataIsValid)
                            SB.Append(";" + CheckValueCSV(yCollect[yi]));
                        else
                            SB.Append(";" + CheckValueCSV(-1));
                    }
                }

                //L-Values
                if (dataField.zTypes == RuntimeDataType.Times)
                {
                    SB.Append(";milliseconds");
                }
                else
                    SB.Append(";number");
                // The table group has no validity or length guard and is written every time in
                // this branch. It holds xNum*yNum cells in x-major order (x outer, y inner), so
                // the 2 by 3 example gives 1, 2, 3, 4, 5, 6.
                for (int xi = 0; xi < dataField.xNum; xi++)
                {
                    for (int yi = 0; yi < dataField.yNum; yi++)
                    {

                        // Reading Values[xi, yi] relies on the array being at least xNum by yNum;
                        // invalid data never reads the array and writes placeholders instead.
                        if (dataField.DataIsValid)
                            SB.Append(";" + CheckValueCSV(dataField.Values[xi, yi]));
                        else
                            SB.Append(";" + CheckValueCSV(-1));
                    }
                }

            }

            return;
        }

        /// <summary>
        /// Formats a value for the CSV export with the decimal separator of the current culture,
        /// invalid values are written as "0"
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string CheckValueCSV(double value)
        {
            try
            {
                // Only the two double sentinels count as missing; any other value goes to the
                // formatter.
                if (value != Constants.dNotAvailable && value != Constants.dError)// if value is valid
                {
                    // The custom format ".000" rounds to three decimals and prints no leading zero
                    // below one: 0.5 gives ".500" and 12.3456 gives "12.346". No culture is
                    // passed, so under a comma culture 0.5 gives ",500".
                    return value.ToString(".000");
                }
                else
                {
                    // A sentinel becomes "0" without decimals, so in the CSV a missing value reads
                    // "0" while a real zero reads ".000".
                    return "0";
                }

            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                // After logging, an empty string is returned, so callers still add their ";" and
                // the cell is just empty.
                return string.Empty ;
            }
        }

        /// <summary>
        /// Builds one CSV cell: a leading semicolon plus the CheckValueCSV text. E.g. 2.5 gives
        /// ";2.500", or ";2,500" under a comma culture, and a sentinel gives ";0".
        /// </summary>
        private string CreateAdaptioNValueCSV(string Name, double value)
        {
            string returnValue = "";
            returnValue = ";" + CheckValueCSV(value);
            return returnValue;
        }

        /// <summary>
        /// Produces exactly the same cell text as CreateAdaptioNValueCSV for the same value.
        /// </summary>
        private string CreateEOLValueCSV(string Name, double value)
        {
            string returnValue = "";

            returnValue = ";" + CheckValueCSV(value);
            return returnValue;

        }

        /// <summary>
        /// Parses text written with either decimal separator. Commas become dots before invariant
        /// parsing, so "1,5" and "1.5" both give 1.5.
        /// </summary>
        private double String2Double(string value)
        {
            try
            {
                // Text holding both separators, such as "1.234,5", turns into "1.234.5" and fails
                // to parse. That failure, and null input, land in the catch, which logs the error
                // and returns 0.0.
                return Convert.ToDouble(value.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return 0.0;
            }
        }

        /// <summary>
        /// Wraps a switch state in an element. The enum's ToString gives its member name, which
        /// then passes through CheckString. Name is inserted as given without escaping, so it must
        /// already be a valid element name, as in every CreateSPValue, CreateEOLValue,
        /// CreateDataSetValue and CreateAdaptioNValue overload.
        /// </summary>
        private string CreateSPValue(string Name, DIWAECUSwitchStates value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckString(value.ToString()) + "</" + Name + ">";
            return returnValue;
        }

        /// <summary>
        /// An int sentinel (i32Error or i32NotAvailable) is written as &lt;Name&gt;0&lt;/Name&gt;.
        /// Any other value is written in full, e.g. 42 gives &lt;Name&gt;42&lt;/Name&gt;.
        /// </summary>
        private string CreateSPValue(string Name, int value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckValue(value) + "</" + Name + ">";
            return returnValue;
        }        

        /// <summary>
        /// Null or a string sentinel yields an empty element &lt;Name&gt;&lt;/Name&gt;; other text
        /// is cleaned by CheckString first.
        /// </summary>
        private string CreateSPValue(string Name, string value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckString(value) + "</" + Name + ">";
            return returnValue;
        }

        /// <summary>
        /// Doubles go through CheckValue with the invariant culture and three decimals. E.g.
        /// 3.14159 gives &lt;Name&gt;3.142&lt;/Name&gt; and 0.25 gives
        /// &lt;Name&gt;.250&lt;/Name&gt;; a sentinel gives &lt;Name&gt;0&lt;/Name&gt;.
        /// </summary>
        private string CreateEOLValue(string Name, double value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckValue(value) + "</" + Name + ">";
            return returnValue;
        }

        /// <summary>
        /// Same handling as the string overload of CreateSPValue: the text is cleaned by
        /// CheckString, and null or a sentinel gives an empty element.
        /// </summary>
        private string CreateDataSetValue(string Name, string value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckString(value) + "</" + Name + ">";
            return returnValue;
        }

        /// <summary>
        /// Same output as CreateEOLValue for the same name and value.
        /// </summary>
        private string CreateAdaptioNValue(string Name, double value)
        { 
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckValue(value) + "</" + Name + ">";
            return returnValue;
        
        }

        /// <summary>
        /// Int values follow CheckValue(int), so a sentinel is written as 0.
        /// </summary>
        private string CreateAdaptioNValue(string Name, int value)
        {
            string returnValue = "";

            returnValue = "<" + Name + ">" + CheckValue(value) + "</" + Name + ">";
            return returnValue;

        }

        private string CreateAdaptioNValue(string Name, bool value)
        {
            string returnValue = "";
            // The lowercase literals are written directly, because bool.ToString would give "True"
            // or "False".
            if(value )
                returnValue = "<" + Name + ">true</" + Name + ">";
            else
                returnValue = "<" + Name + ">false</" + Name + ">";
            return returnValue;

        }

        private string CheckString(string value)
        {
            try
            {
                // Null and both string sentinels become an empty string, so missing text produces
                // an empty element rather than the sentinel text.
                if (value != null && value != Constants.strError && value != Constants.strNotAvailable)
                {
                    // Only the exact Environment.NewLine sequence becomes an underscore at this
                    // step.
                    value = value.Replace(System.Environment.NewLine, "_");
                    // The markup and quote characters are replaced by spaces instead of being
                    // escaped, so the text keeps its length: "a<b>c" becomes "a b c".
                    value = value.Replace("<", " ");
                    value = value.Replace(">", " ");
                    value = value.Replace("&", " ");
                    value = value.Replace("&", " ");
                    value = value.Replace('"', ' ');
                    value = value.Replace("'", " ");
                    // The rest of the cleanup is left to ExcelExportHelpers.ReplaceInvalidChars,
                    // which runs after the replacements above and sees their result.
                    value = ExcelExportHelpers.ReplaceInvalidChars(value);
                    return value;
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                // After logging, the element carries the literal text "error" instead of the
                // value.
                return "error";
            }
        } 
        
        /// <summary>
        /// Formats a uint. Its sentinels become an empty string, whereas the CheckValue overloads
        /// write "0" for theirs.
        /// </summary>
        private string CheckString(uint value)
        {
            try
            {
                if (value != Constants.Ui32Error && value != Constants.Ui32NotAvailable)
                {
                    return value.ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return string.Empty ;
            } 

        }

        private string CheckValue(double value)
        {
            try
            {
                // The same two double sentinels as in CheckValueCSV are treated as missing.
                if(value != Constants.dNotAvailable  && value != Constants.dError)// if value is valid
                {
                    // Unlike CheckValueCSV, the invariant culture is passed, so the separator is
                    // always a dot: 1234.5 gives "1234.500" and -0.4 gives "-.400".
                    return value.ToString(".000", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                  // A sentinel becomes "0" without decimals, so a missing value and a real zero
                  // (".000") stay distinguishable in the markup.
                  return "0" ;
                }
                
            }
            catch(Exception ex)
            {
                objLogger.Log(ex);
                // A formatting failure is logged and yields an empty element body.
                return string.Empty ;
            }
        }

        private string CheckValue(int value)
        {
            try
            {
                // The int sentinels become "0" and every other value is written with int.ToString.
                if (value != Constants.i32Error && value != Constants.i32NotAvailable)
                {
                    return value.ToString() ;
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return string.Empty ;
            }
        }

        private string CheckHardwareString(ECUHardwareTyp value)
        {
            // Maps the hardware enum to its display text; any value not named here falls through
            // to "E3XX".
            if (value == ECUHardwareTyp.E300)
                return "E300";
            else if (value == ECUHardwareTyp.E300_1)
                return "E300.1";
            else if (value == ECUHardwareTyp.E310)
                return "E310";
            else if (value == ECUHardwareTyp.E200)
                return "E200";
            else if (value == ECUHardwareTyp.E200H4)
                return "E200 H4";
            else if (value == ECUHardwareTyp.E200H5)
                return "E200 H5";
            else if (value == ECUHardwareTyp.E2xx)
                return "E2xx";
            else
                return "E3XX";
        }

        private string CheckProjectString(ProjectTyp value)
        {
            // DIWA_3 and DIWA_3_E2 share the text "DIWA.3", and any other value gives "Unknown".
            if (value == ProjectTyp.DIWA_5)
                return "DIWA.5";
            else if (value == ProjectTyp.DIWA_5H)
                return "DIWA.5H";
            else if (value == ProjectTyp.DIWA_6)
                return "DIWA.6";
            else if (value == ProjectTyp.DIWA_3)
                return "DIWA.3";
            else if (value == ProjectTyp.DIWA_3_E2)
                return "DIWA.3";
            else
                return "Unknown";


        }


        /// <summary>
        /// Runtimeobject Values only used at E2
        /// </summary>
        /// <param name="dataField"></param>
        /// <param name="SB"></param>
        private void CreateRuntimeField(RuntimeDataField dataField, System.Text.StringBuilder SB)
        {
            // Invalid data writes nothing at all for this field, unlike the CSV writer, which
            // writes placeholders. RuntimeUpdateForReport is only called for valid data.
            if (dataField.DataIsValid)
            {
                dataField = objRuntimeDataManager.RuntimeUpdateForReport(dataField);
                // Three layouts follow. A single column gives one group. Field 169 with more than
                // one column gets two fixed column groups. Every other multi-column field gets an
                // X group of row sums, a Y group of column sums and the full table.
                if (dataField.yNum == 1)
                {
                    //Create ID XSD name
                    string XSDName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "L", "?");
                    // The "L" language node (with "?" as its default) is passed with the ID
                    // through GetRuntimeFieldXSDName to give the group name. An empty result
                    // suppresses the group.
                    XSDName = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDName);
                    //Create X XSD name
                    string XName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldX", "?");
                    string XUnit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitX", " ");
                    List<string> XElementName = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnit, null, XName, null);


                    RuntimeClassification runClass = RuntimeClassification.number;
                    // The group is written only when there is exactly one element name per x entry
                    // and the group name is non-empty; otherwise the field is left out without
                    // notice. This check also keeps XElementName[xi] in range below.
                    if (XElementName != null && XElementName.Count == dataField.xNum && XSDName != "")
                    {
                        SB.AppendLine("<" + XSDName + ">");

                        // Element names embed the ID as four uppercase hex digits, e.g. ID 169
                        // gives Id00A9_Name and ID 26 gives Id001A_Name. Only the field name is
                        // escaped with SecurityElement.Escape; group and element names are written
                        // as they are.
                        SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                        SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                        SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                        // runClass decides how CreateRuntimeValue formats each value. It is set in
                        // the same branch that writes the classification text, so the text and the
                        // values agree.
                        if (dataField.zTypes == RuntimeDataType.Times)
                        {
                            runClass = RuntimeClassification.milliseconds;
                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        }
                        else
                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        for (int xi = 0; xi < dataField.xNum; xi++)
                        {
                            // Only column 0 is read, since this branch holds a single column.
                            CreateRuntimeValue(SB, XElementName[xi], dataField.Values[xi, 0], runClass);
                        }

                        SB.AppendLine("</" + XSDName + ">");

                    }


                }
                else if (dataField.ID != 169)
                {
                    // runClassX is shared by the X, Y and table groups. Each written group sets it
                    // again from zTypes, so it holds the same value whichever groups are written.
                    RuntimeClassification runClassX = RuntimeClassification.number;
                    //Create ID XSD name
                    string XNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldX", "?");
                    string XUnitX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitX", " ");

                    string XNameY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldY", "?");
                    string XUnitY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitY", " ");

                    // Three name lists are fetched: one for the X group, one for the Y group and
                    // one for the table. Each call gets only the labels and units of the axis it
                    // covers, and null for the other axis.
                    List<string> XElementNameX = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnitX, null, XNameX, null);
                    List<string> XElementNameY = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, null, XUnitY, null, XNameY);
                    List<string> XElementNameXY = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnitX, XUnitY, XNameX, XNameY);

                    //X Part
                    //Create XSD name
                    string XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "X", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameX != null && XElementNameX.Count == dataField.xNum && XSDNameX != "")
                    {

                        // The X group shows row sums, e.g. Values {{1,2,3},{4,5,6}} gives 6 and
                        // 15, each wrapped in its X element name. The group needs both xNum names
                        // and xNum sums.
                        long[] values = GetXCollect(dataField.Values);
                        if (values != null && values.Length == dataField.xNum)
                        {
                            SB.AppendLine("<" + XSDNameX + ">");

                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            if (dataField.zTypes == RuntimeDataType.Times)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int xi = 0; xi < dataField.xNum; xi++)
                            {
                                CreateRuntimeValue(SB, XElementNameX[xi], values[xi], runClassX);
                            }
                            SB.AppendLine("</" + XSDNameX + ">");
                        }

                    }
                    //Y Part
                    //Create XSD name
                    XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "Y", "?");
                    // XSDNameX is reused for the Y group, whose name comes from the "Y" language
                    // node.
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameY != null && XElementNameY.Count == dataField.yNum && XSDNameX != "")
                    {

                        // The Y group shows column sums: {5,7,9} for the 2 by 3 example, paired
                        // with yNum Y names.
                        long[] values = GetYCollect(dataField.Values);
                        if (values != null && values.Length == dataField.yNum)
                        {
                            SB.AppendLine("<" + XSDNameX + ">");

                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            if (dataField.zTypes == RuntimeDataType.Times)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int yi = 0; yi < dataField.yNum; yi++)
                            {
                                CreateRuntimeValue(SB, XElementNameY[yi], values[yi], runClassX);
                            }
                            SB.AppendLine("</" + XSDNameX + ">");
                        }
                    }

                    //Table
                    //Create XSD name
                    XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "L", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    // The table needs one name per cell, i.e. xNum*yNum names (6 for 2 by 3); any
                    // other count drops the table group.
                    if (XElementNameXY != null && XElementNameXY.Count == dataField.yNum * dataField.xNum && XSDNameX != "")
                    {
                        SB.AppendLine("<" + XSDNameX + ">");

                        SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                        SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                        SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                        if (dataField.zTypes == RuntimeDataType.Times)
                        {
                            runClassX = RuntimeClassification.milliseconds;
                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        }
                        else
                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        // xyiter walks the flat name list in the same x-major order as the loops.
                        // For 2 by 3, names 0 to 5 pair with cells (0,0), (0,1), (0,2), (1,0),
                        // (1,1), (1,2), so the name list must be ordered the same way.
                        int xyiter = 0;
                        for (int xi = 0; xi < dataField.xNum; xi++)
                        {
                            for (int yi = 0; yi < dataField.yNum; yi++)
                            {
                                CreateRuntimeValue(SB, XElementNameXY[xyiter], dataField.Values[xi, yi], runClassX);
                                xyiter++;
                            }
                        }

                        SB.AppendLine("</" + XSDNameX + ">");
                    }
                }
                else
                {
                    //Create ID XSD name
                    string XNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldX", "?");
                    // Field 169 is written as two groups along the x axis, one per column, and
                    // both use the X element names.
                    string XUnitX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitX", " ");
                    List<string> XElementNameX = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnitX, null, XNameX, null);

                    //First column
                    //Create XSD name
                    string XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "X", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameX != null && XElementNameX.Count == dataField.xNum && XSDNameX != "")
                    {
                        // The row sums only gate this group: it runs when there is one sum per x
                        // element, but the values written are the raw cells of column 0.
                        long[] values = GetXCollect(dataField.Values);
                        RuntimeClassification runClassX = RuntimeClassification.number;
                        if (values != null && values.Length == dataField.xNum)
                        {
                            SB.AppendLine("<" + XSDNameX + ">");

                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            // This group's classification depends on the Event type, not Times as
                            // in every other group. For Event data, CreateRuntimeValue therefore
                            // scales the values as milliseconds.
                            if (dataField.zTypes == RuntimeDataType.Event)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int xi = 0; xi < dataField.xNum; xi++)
                            {
                                CreateRuntimeValue(SB, XElementNameX[xi], dataField.Values[xi, 0], runClassX);
                            }
                            SB.AppendLine("</" + XSDNameX + ">");
                        }
                    }

                    //Second column
                    //Create XSD name
                    XSDNameX = "Time slices and reasons for rejection of ANS acceptance";
                    // The second group's name is a fixed text rather than a language node, passed
                    // through GetRuntimeFieldXSDName with the ID.
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameX != null && XElementNameX.Count == dataField.xNum && XSDNameX != "")
                    {
                        long[] values = GetXCollect(dataField.Values);
                        RuntimeClassification runClassX = RuntimeClassification.number;
                        if (values != null && values.Length == dataField.xNum)
                        {
                            SB.AppendLine("<" + XSDNameX + ">");

                            SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            SB.AppendLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            SB.AppendLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            // Here the classification follows Times again, so the two groups of
                            // field 169 can carry different classifications.
                            if (dataField.zTypes == RuntimeDataType.Times)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                SB.AppendLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int xi = 0; xi < dataField.xNum; xi++)
                            {
                                // Reads column 1, which needs the field to have at least two
                                // columns.
                                CreateRuntimeValue(SB, XElementNameX[xi], dataField.Values[xi, 1], runClassX);
                            }
                            SB.AppendLine("</" + XSDNameX + ">");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runtimeobject Values only used at E2
        /// </summary>
        /// <param name="dataField"></param>
        /// <param name="StreamWrite"></param>
        private void CreateRuntimeField(RuntimeDataField dataField, System.IO.StreamWriter StreamWrite)
        {
            // Field 169 has its two special columns, written as the StringBuilder overload writes them.
            if (dataField.ID == 169)
            {
                // The StringBuilder overload does its own validity check and
                // RuntimeUpdateForReport call for this field. An invalid field 169 therefore
                // writes an empty string.
                System.Text.StringBuilder SB = new System.Text.StringBuilder();
                CreateRuntimeField(dataField, SB);
                StreamWrite.Write(SB.ToString());
                return;
            }
            // The rest matches the StringBuilder overload for all other fields, writing straight
            // to the stream; invalid data again writes nothing.
            if (dataField.DataIsValid)
            {
                dataField = objRuntimeDataManager.RuntimeUpdateForReport(dataField);
                if (dataField.yNum == 1)
                {
                    //Create ID XSD name
                    string XSDName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "L", "?");
                    XSDName = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDName);
                    //Create X XSD name
                    string XName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldX", "?");
                    string XUnit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitX", " ");
                    List<string> XElementName = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnit, null, XName, null);


                    RuntimeClassification runClass = RuntimeClassification.number;
                    // As in the StringBuilder overload, a name count other than xNum or an empty
                    // group name leaves the field out.
                    if (XElementName != null && XElementName.Count == dataField.xNum && XSDName != "")
                    {
                        StreamWrite.WriteLine("<" + XSDName + ">");

                        StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                        StreamWrite.WriteLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                        StreamWrite.WriteLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                        if (dataField.zTypes == RuntimeDataType.Times)
                        {
                            runClass = RuntimeClassification.milliseconds;
                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        }
                        else
                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        for (int xi = 0; xi < dataField.xNum; xi++)
                        {
                            CreateRuntimeValue(StreamWrite, XElementName[xi], dataField.Values[xi, 0], runClass);
                        }
                        StreamWrite.WriteLine("</" + XSDName + ">");
                    }
                }
                else
                {
                    // Every multi-column field reaching this point is not 169, because that field
                    // returned earlier.
                    RuntimeClassification runClassX = RuntimeClassification.number;
                    //Create ID XSD name
                    string XNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldX", "?");
                    string XUnitX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitX", " ");

                    string XNameY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "LabelFieldY", "?");
                    string XUnitY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "UnitY", " ");

                    List<string> XElementNameX = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnitX, null, XNameX, null);
                    List<string> XElementNameY = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, null, XUnitY, null, XNameY);
                    List<string> XElementNameXY = ExcelExportHelpers.GetRuntimeElementsXSDName(dataField.ID, XUnitX, XUnitY, XNameX, XNameY);

                    //X Part
                    //Create XSD name
                    string XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "X", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameX != null && XElementNameX.Count == dataField.xNum && XSDNameX != "")
                    {

                        // Row sums as in the StringBuilder overload: {{1,2,3},{4,5,6}} gives 6 and
                        // 15.
                        long[] values = GetXCollect(dataField.Values);
                        if (values != null && values.Length == dataField.xNum)
                        {
                            StreamWrite.WriteLine("<" + XSDNameX + ">");

                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            StreamWrite.WriteLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            StreamWrite.WriteLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            if (dataField.zTypes == RuntimeDataType.Times)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int xi = 0; xi < dataField.xNum; xi++)
                            {
                                CreateRuntimeValue(StreamWrite, XElementNameX[xi], values[xi], runClassX);
                            }
                            StreamWrite.WriteLine("</" + XSDNameX + ">");
                        }

                    }
                    //Y Part
                    //Create XSD name
                    XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "Y", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameY != null && XElementNameY.Count == dataField.yNum && XSDNameX != "")
                    {

                        // Column sums: {5,7,9} for the same example.
                        long[] values = GetYCollect(dataField.Values);
                        if (values != null && values.Length == dataField.yNum)
                        {
                            StreamWrite.WriteLine("<" + XSDNameX + ">");

                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                            StreamWrite.WriteLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                            StreamWrite.WriteLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                            if (dataField.zTypes == RuntimeDataType.Times)
                            {
                                runClassX = RuntimeClassification.milliseconds;
                                StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            }
                            else
                                StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                            for (int yi = 0; yi < dataField.yNum; yi++)
                            {
                                CreateRuntimeValue(StreamWrite, XElementNameY[yi], values[yi], runClassX);
                            }
                            StreamWrite.WriteLine("</" + XSDNameX + ">");
                        }
                    }

                    //Table
                    //Create XSD name
                    XSDNameX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + dataField.ID.ToString("X4"), "L", "?");
                    XSDNameX = ExcelExportHelpers.GetRuntimeFieldXSDName(dataField.ID, XSDNameX);

                    if (XElementNameXY != null && XElementNameXY.Count == dataField.yNum * dataField.xNum && XSDNameX != "")
                    {
                        StreamWrite.WriteLine("<" + XSDNameX + ">");

                        StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Name>");
                        StreamWrite.WriteLine(System.Security.SecurityElement.Escape(dataField.FieldName));
                        StreamWrite.WriteLine("</Id" + dataField.ID.ToString("X4") + "_Name>");

                        if (dataField.zTypes == RuntimeDataType.Times)
                        {
                            runClassX = RuntimeClassification.milliseconds;
                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>milliseconds</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        }
                        else
                            StreamWrite.WriteLine("<Id" + dataField.ID.ToString("X4") + "_Classification>number</Id" + dataField.ID.ToString("X4") + "_Classification>");
                        // Same x-major pairing of flat names with cells as in the StringBuilder
                        // overload.
                        int xyiter = 0;
                        for (int xi = 0; xi < dataField.xNum; xi++)
                        {
                            for (int yi = 0; yi < dataField.yNum; yi++)
                            {
                                CreateRuntimeValue(StreamWrite, XElementNameXY[xyiter], dataField.Values[xi, yi], runClassX);
                                xyiter++;
                            }
                        }

                        StreamWrite.WriteLine("</" + XSDNameX + ">");
                    }
                }
            }

        }

        /// <summary>
        /// Create a values for datafields
        /// </summary>
        /// <param name="SB"></param>
        /// <param name="Name"></param>
        /// <param name="value"></param>
        private void CreateRuntimeValue(System.Text.StringBuilder SB, string Name,long value, RuntimeClassification typ)
        {
            // Each value becomes an element with the value on its own line between the opening and
            // closing tags.
            SB.AppendLine("<" + Name + ">");
            if (typ == RuntimeClassification.milliseconds)
            {
                // Millisecond values are divided by 864000.0 and written with thirteen decimals in
                // the invariant culture, with no leading zero: 432000 gives ".5000000000000" and
                // 1728000 gives "2.0000000000000".
                double valueSecond = (double)value / 864000.0;
                SB.AppendLine(valueSecond.ToString(".0000000000000", System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                // Other values are written as plain integers without scaling.
                SB.AppendLine(value.ToString());
            } 
            SB.AppendLine("</" + Name + ">");
        }

        /// <summary>
        /// Create a values for datafields
        /// </summary>
        /// <param name="StreamWrite"></param>
        /// <param name="Name"></param>
        /// <param name="value"></param>
        private void CreateRuntimeValue(System.IO.StreamWriter StreamWrite, string Name, long value, RuntimeClassification typ)
        {
            StreamWrite.WriteLine("<" + Name + ">");
            // Same scaling and format as the StringBuilder overload, so both outputs agree for the
            // same value.
            if (typ == RuntimeClassification.milliseconds)
            {
                double valueSecond = (double)value / 864000.0;
                StreamWrite.WriteLine(valueSecond.ToString(".0000000000000", System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                StreamWrite.WriteLine(value.ToString());
            }
            StreamWrite.WriteLine("</" + Name + ">");
        }

        /// <summary>
        /// Get Collect values from X Axes
        /// </summary>
        /// <param name="rawValues"></param>
        /// <returns></returns>
        private long[] GetXCollect(long[,] rawValues)
        {
            try
            {
                // Returns one sum per row (first dimension), adding across all columns:
                // {{1,2,3},{4,5,6}} gives {6,15}. Null input gives an empty array rather than
                // null.
                if (rawValues != null)
                {
                    // The length follows the array's own first dimension, not xNum, which is why
                    // callers compare it with xNum.
                    long[] returnValue = new long[rawValues.GetLength(0)];
                    for (int i = 0; i < rawValues.GetLength(0); i++)
                    {
                        returnValue[i] = 0;
                        for (int j = 0; j < rawValues.GetLength(1); j++)
                        {
                            returnValue[i] = returnValue[i] + rawValues[i, j];

                        }
                    }
                    return returnValue;
                }
                else
                    return new long[0];
            }
            catch (Exception ex)
            {
                // Any exception is logged and an empty array is returned. Callers then skip the
                // group whenever xNum is nonzero, because the length no longer matches.
                objLogger.Log(ex);
                return new long[0];
            }
        }

        /// <summary>
        /// Get Collect values from Y Axes
        /// </summary>
        /// <param name="rawValues"></param>
        /// <returns></returns>
        private long[] GetYCollect(long[,] rawValues)
        {
            try
            {
                // Returns one sum per column (second dimension), adding down all rows:
                // {{1,2,3},{4,5,6}} gives {5,7,9}. Null input gives an empty array.
                if (rawValues != null)
                {
                    long[] returnValue = new long[rawValues.GetLength(1)];
                    for (int i = 0; i < rawValues.GetLength(1); i++)
                    {
                        returnValue[i] = 0;
                        for (int j = 0; j < rawValues.GetLength(0); j++)
                        {
                            returnValue[i] = returnValue[i] + rawValues[j, i];

                        }
                    }
                    return returnValue;
                }
                else
                    return new long[0];
            }
            catch (Exception ex)
            {
                // As in GetXCollect, a failure yields an empty array that fails the callers' yNum
                // length check.
                objLogger.Log(ex);
                return new long[0];
            }
        }

        /// <summary>
        /// Sends the progress for the background worker
        /// </summary>
        private void SendProgress(int value)
        {
            // Nothing is reported when no worker is attached. The WorkerReportsProgress check
            // matters because BackgroundWorker.ReportProgress throws InvalidOperationException
            // when that property is false.
            if (theBackgroundworker != null)
            {
                if (theBackgroundworker.WorkerReportsProgress)
                {
                    this.theBackgroundworker.ReportProgress(value);
                }
            }
        }


    }
}
