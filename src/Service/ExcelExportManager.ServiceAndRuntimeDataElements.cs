/*
 * Writes parts of an XML Schema into a StreamWriter as plain text lines. The first method writes a
 * fixed ServiceData element. The second method probes runtime data IDs 1 to 1000 through
 * RuntimeDataManager and looks up their titles, labels and units in a language-specific
 * description XML. For each field with data and a usable name it writes one or more element
 * definitions, then closes with a RuntimeData element that references every recorded name. Each
 * element name is recorded only after its definition is written, so the closing element never
 * points at a name that was skipped. Gaensefuesle is concatenated on both sides of every attribute
 * value.
 */
using System;
using System.Collections.Generic;

using System.Xml.XPath;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.IO;
using System.IO;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.Service
{
    public partial class ExcelExportManager:BaseClass
    {
        /// <summary>
        /// Emits one xs:element named ServiceData whose xs:sequence holds vehicle, transmission,
        /// customer, engine and service fields, all built by CreateSimpleElement with
        /// Element_string. Because this is a sequence, an instance document must list the children
        /// in the order of these calls, so moving a line changes what validates.
        /// </summary>
        private void WriteServiceDataElements(StreamWriter StreamWrite)
        {

            // These three opening tags are closed in reverse order at the end of the method; new
            // child fields must be written between the two groups.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + "ServiceData" + Gaensefuesle + ">");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:sequence>");
            // Element names are emitted exactly as spelled in these literals, so instance
            // documents and readers must use the same spelling.
            StreamWrite.WriteLine(CreateSimpleElement("VehicleManufacturer", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleModel", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleModelDescription", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleMaximumSpeed", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleApplication", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehilceMaxWeight", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleVIN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleTyreTyp", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleAxle", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("VehicleCommissioningDate", SimpleElementTyp.Element_string));

            // The blank source lines only group the calls; the output is one continuous sequence
            // with no grouping elements.
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionTyp", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionModel", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionVersion", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSerial", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionOilTyp", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionOilManufacturer", SimpleElementTyp.Element_string));

            StreamWrite.WriteLine(CreateSimpleElement("Customer", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerPhone", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerCity", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerCountry", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerDepot", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerContact", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerEMail", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerWarrantyCode", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CustomerRegistrationNumber", SimpleElementTyp.Element_string));
            
            StreamWrite.WriteLine(CreateSimpleElement("EngineExhaustEmissionStandard", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineManufacturer", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineMaxTorque", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineNominalSpeed", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EnginePower", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineType", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineCubicCapacity", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EngineNumberOfCyclinders", SimpleElementTyp.Element_string));

            StreamWrite.WriteLine(CreateSimpleElement("ServiceProvider", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("ServiceEditor", SimpleElementTyp.Element_string));


            // Closing tags mirror the three openers above; dropping or reordering any of them
            // leaves the schema text unbalanced.
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            // The blank line separates this block from whatever the caller writes next.
            StreamWrite.WriteLine("");
   
        }

        /// <summary>
        /// Writes two named helper types first, then one element definition per usable runtime data
        /// field, then the RuntimeData element that refers to them. The closing element depends on
        /// namesRuntimeData being filled during the loop, so it must be written after the loop has
        /// finished.
        /// </summary>
        private void WriteRuntimeDataTypElements(StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            // RuntimeFieldClass restricts xs:string to exactly two allowed values, milliseconds
            // and number.
            StreamWrite.WriteLine("<xs:simpleType name=" + Gaensefuesle + "RuntimeFieldClass" + Gaensefuesle + " >");
            StreamWrite.WriteLine("  <xs:restriction base=" + Gaensefuesle + "xs:string" + Gaensefuesle + " >");
            StreamWrite.WriteLine("    <xs:enumeration value=" + Gaensefuesle + "milliseconds" + Gaensefuesle + " />");
            StreamWrite.WriteLine("    <xs:enumeration value=" + Gaensefuesle + "number" + Gaensefuesle + " />");
            StreamWrite.WriteLine("  </xs:restriction>");
            StreamWrite.WriteLine("</xs:simpleType>");
            StreamWrite.WriteLine("");
            // RuntimeDataValue pairs an integer RawValue with a string Legend in fixed order.
            StreamWrite.WriteLine("<xs:complexType name=" + Gaensefuesle + "RuntimeDataValue" + Gaensefuesle + " >");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("RawValue", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Legend", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine("   </xs:sequence>");
            StreamWrite.WriteLine("</xs:complexType>");
            StreamWrite.WriteLine("");

            // Collects, in emission order, the element name of every definition written below; no
            // duplicate check is done before adding.
            List<string> namesRuntimeData = new List<string>();

            XMLReader reportingRuntimeDataDescription;
            // Only the setting value "de" selects the German description file; any other language
            // value falls through to the English file.
            if (Settings.Instance.AllSettings.ApplicationSets.ActualRtDescLanguage.ToString() == "de")
            {
                reportingRuntimeDataDescription = 
                    new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML);
            }
            else
            {
                reportingRuntimeDataDescription = 
                    new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML_EN);
            }
            
            // A single manager instance is queried for every ID in the loop.
            RuntimeDataManager RDManager = new RuntimeDataManager();

            // The probed IDs run from 1 to 1000 inclusive. IDs that the manager cannot report are
            // dropped by the xNum test below rather than by this bound.
            for (int i = 1; i <= 1000 ; i++)
            {
                RuntimeDataField newRD = new RuntimeDataField();
                // A fresh field with only its ID set is passed in, and the filled result is
                // assigned back to the same variable, so xNum and yNum come from
                // RuntimeUpdateForReport.
                newRD.ID = i;

                newRD = RDManager.RuntimeUpdateForReport(newRD);

               // An xNum equal to either sentinel means the field has no data, and nothing is
               // written for that ID.
               if (newRD.xNum != Constants.i32Error && newRD.xNum != Constants.i32NotAvailable)
               {

                   // A yNum of 1 is treated as one-dimensional: a single element titled from the
                   // "L" node, with X-axis sub-fields only. ID 169 is excluded here even when yNum
                   // is 1, because it has its own branch below.
                   if (newRD.yNum == 1 && newRD.ID != 169)
                   {

                        // The node key is "Id" plus the ID in four-digit uppercase hex, for
                        // example ID 26 gives "Id001A" and ID 169 gives "Id00A9". "?" is the value
                        // returned when the node is missing.
                        string RuntimeTitle = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "L", "?");
                        // The helper turns the display title into an element name. An empty result
                        // means nothing is written or recorded for this ID.
                        RuntimeTitle = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitle);

                        if (RuntimeTitle != "")
                        {
                            string namensTitle = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "LabelFieldX", "?");
                            // Units default to a single space rather than "?", unlike the labels.
                            string unitTitle = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "UnitX", " ");

                            // Only the X unit and X label are passed; both Y arguments are null,
                            // so the list covers one axis.
                            List<string> runtimeSubFields = ExcelExportHelpers.GetRuntimeElementsXSDName(newRD.ID, unitTitle, null, namensTitle, null);
                            // No sub-field names (GetRuntimeElementsXSDName failed, e.g. no description
                            // for this ID): the field is left out, as for an empty name.
                            if (runtimeSubFields == null) continue;
                            
                            StreamWrite.WriteLine("");
                            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitle + Gaensefuesle + " >");
                            StreamWrite.WriteLine("  <xs:complexType>");
                            StreamWrite.WriteLine("   <xs:sequence>");
                            // Every runtime element starts with an IdXXXX_Name string and an
                            // IdXXXX_Classification element, with the prefix
                            // namespaceRuntimeDataKrz passed to CreateSimpleElement.
                            StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                            StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit,namespaceRuntimeDataKrz));

                            foreach (string rtField in runtimeSubFields )
                            {
                                // One double element per sub-field name, in the order the helper
                                // returned them.
                                StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double ));
                            }


                            StreamWrite.WriteLine("  </xs:sequence>");
                            StreamWrite.WriteLine(" </xs:complexType>");
                            StreamWrite.WriteLine("</xs:element>");
                            StreamWrite.WriteLine("");
                            // The name is recorded only after the closing tag is written, so
                            // RuntimeData refers to complete definitions only.
                            namesRuntimeData.Add(RuntimeTitle);
                        }
                   }
                   else if(newRD.ID !=169)
                   {

                       string unitTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "LabelFieldX", "?");
                       string unitTitleY = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "LabelFieldY", "?");

                       string unitX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "UnitX", " ");
                       string unitY = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "UnitY", " ");

                       // The three lists come from the same helper: X-only arguments, Y-only
                       // arguments, and both sets together for the matrix cells.
                       List<string> runtimeSubFieldsX = ExcelExportHelpers.GetRuntimeElementsXSDName(newRD.ID, unitX, null, unitTitleX, null);
                       List<string> runtimeSubFieldsY = ExcelExportHelpers.GetRuntimeElementsXSDName(newRD.ID, null, unitY, null, unitTitleY);
                       List<string> runtimeSubFieldsXY = ExcelExportHelpers.GetRuntimeElementsXSDName(newRD.ID, unitX, unitY, unitTitleX, unitTitleY);


                       // The X-axis element takes its title from the "X" node, not from "L" as the
                       // one-dimensional branch does.
                       string RuntimeTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "X", "?");
                       RuntimeTitleX = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitleX);

                       // Only null is tested here, so an empty X list still produces an element
                       // that holds just Name and Classification, and its name is recorded.
                       if (RuntimeTitleX != "" && runtimeSubFieldsX != null)
                       {
                           StreamWrite.WriteLine("");
                           StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitleX + Gaensefuesle + " >");
                           StreamWrite.WriteLine("  <xs:complexType>");
                           StreamWrite.WriteLine("   <xs:sequence>");
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataKrz));

                           foreach (string rtField in runtimeSubFieldsX)
                           {
                               StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double));
                           }

                           StreamWrite.WriteLine("  </xs:sequence>");
                           StreamWrite.WriteLine(" </xs:complexType>");
                           StreamWrite.WriteLine("</xs:element>");
                           StreamWrite.WriteLine("");
                           namesRuntimeData.Add(RuntimeTitleX);
                       }

                       // RuntimeTitleX is reused to hold the Y-axis title taken from the "Y" node.
                       RuntimeTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "Y", "?");
                       RuntimeTitleX = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitleX);
                       // The Y element is written only when the Y title maps to a non-empty name
                       // and the Y sub-field list is non-null and non-empty. The X block above
                       // tests the name and that its list is non-null.
                       if (RuntimeTitleX != "" && runtimeSubFieldsY !=null && runtimeSubFieldsY.Count> 0)
                       {
                           StreamWrite.WriteLine("");
                           StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitleX + Gaensefuesle + " >");
                           StreamWrite.WriteLine("  <xs:complexType>");
                           StreamWrite.WriteLine("   <xs:sequence>");
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataKrz));

                           foreach (string rtField in runtimeSubFieldsY)
                           {
                               StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double));
                           }

                           StreamWrite.WriteLine("  </xs:sequence>");
                           StreamWrite.WriteLine(" </xs:complexType>");
                           StreamWrite.WriteLine("</xs:element>");
                           StreamWrite.WriteLine("");
                           namesRuntimeData.Add(RuntimeTitleX);
                       }

                       // The matrix element takes its title from the "L" node, the same source the
                       // one-dimensional branch uses.
                       RuntimeTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "L", "?");
                       RuntimeTitleX = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitleX);

                       // Like the Y block, this block writes an element only when RuntimeTitleX
                       // is not empty and the XY sub-field list is non-null and non-empty.
                       if (RuntimeTitleX != "" && runtimeSubFieldsXY != null && runtimeSubFieldsXY.Count > 0)
                       {
                           StreamWrite.WriteLine("");
                           StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitleX + Gaensefuesle + " >");
                           StreamWrite.WriteLine("  <xs:complexType>");
                           StreamWrite.WriteLine("   <xs:sequence>");
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                           StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataKrz));


                           // Matrix cells are written, and the name recorded, only when the list
                           // size equals yNum times xNum. For example, xNum 4 and yNum 3 need
                           // exactly 12 names. On a mismatch the element is still written with
                           // only Name and Classification, but its name is not added, so
                           // RuntimeData will not reference it.
                           if (runtimeSubFieldsXY.Count == newRD.yNum * newRD.xNum)
                           {
                               namesRuntimeData.Add(RuntimeTitleX);

                               foreach (string rtField in runtimeSubFieldsXY)
                               {
                                   StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double));
                               }

                             
                           }

                           StreamWrite.WriteLine("  </xs:sequence>");
                           StreamWrite.WriteLine(" </xs:complexType>");
                           StreamWrite.WriteLine("</xs:element>");
                           StreamWrite.WriteLine("");
                       }
                   }
                   else if (newRD.ID == 169)
                   {
                       // Any exception in the ID 169 output is logged through objLogger, and the
                       // loop moves on to the next ID. Lines already written to the stream before
                       // the exception stay there.
                       try
                       {                           

                       
                           string unitTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "LabelFieldX", "?");
                           string unitX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "UnitX", " ");

                           // The first ID 169 element is titled from the "L" node and uses the
                           // X-axis sub-fields.
                           string RuntimeTitleX = reportingRuntimeDataDescription.GetLanguageNodeBD("BDdata", "Id" + newRD.ID.ToString("X4"), "L", "?");
                           RuntimeTitleX = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitleX);

                           List<string> runtimeSubFieldsX = ExcelExportHelpers.GetRuntimeElementsXSDName(newRD.ID, unitX, null, unitTitleX, null);

                           // As in the other X blocks, only null is rejected, so an empty list
                           // still yields an element holding Name and Classification.
                           if (RuntimeTitleX != "" && runtimeSubFieldsX != null)
                           {
                               StreamWrite.WriteLine("");
                               StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitleX + Gaensefuesle + " >");
                               StreamWrite.WriteLine("  <xs:complexType>");
                               StreamWrite.WriteLine("   <xs:sequence>");
                               StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                               StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataKrz));

                               foreach (string rtField in runtimeSubFieldsX)
                               {
                                   StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double));
                               }

                               StreamWrite.WriteLine("  </xs:sequence>");
                               StreamWrite.WriteLine(" </xs:complexType>");
                               StreamWrite.WriteLine("</xs:element>");
                               StreamWrite.WriteLine("");
                               namesRuntimeData.Add(RuntimeTitleX);
                           }

                           // The second ID 169 element uses this fixed English title in every
                           // language setting. It reuses runtimeSubFieldsX, so its children are
                           // the same as those of the first element.
                           RuntimeTitleX = "Time slices and reasons for rejection of ANS acceptance";
                           RuntimeTitleX = ExcelExportHelpers.GetRuntimeFieldXSDName(newRD.ID, RuntimeTitleX);

                           // This test repeats the first one on a different name, so both elements
                           // appear or are skipped independently, depending on their own names.
                           if (RuntimeTitleX != "" && runtimeSubFieldsX != null)
                           {
                               StreamWrite.WriteLine("");
                               StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + RuntimeTitleX + Gaensefuesle + " >");
                               StreamWrite.WriteLine("  <xs:complexType>");
                               StreamWrite.WriteLine("   <xs:sequence>");
                               StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Name", SimpleElementTyp.Element_string));
                               StreamWrite.WriteLine(CreateSimpleElement("Id" + newRD.ID.ToString("X4") + "_Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataKrz));

                               foreach (string rtField in runtimeSubFieldsX)
                               {
                                   StreamWrite.WriteLine(CreateSimpleElement(rtField, SimpleElementTyp.Element_double));
                               }

                               StreamWrite.WriteLine("  </xs:sequence>");
                               StreamWrite.WriteLine(" </xs:complexType>");
                               StreamWrite.WriteLine("</xs:element>");
                               StreamWrite.WriteLine("");
                               namesRuntimeData.Add(RuntimeTitleX);
                           }
                        }
                       catch (Exception ex)
                       {
                           objLogger.Log(ex);
                       }

                   }
               }

            }


            // RuntimeData gathers the recorded names under xs:all, so its children may appear in
            // any order. Each child is made optional by minOccurs="0".
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle + "RuntimeData" + Gaensefuesle + " >");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:all>");

            foreach (string name in namesRuntimeData)
            {
                // Each reference is the namespaceRuntimeDataKrz prefix, a colon and the recorded
                // name; for example, prefix P and name Speed give ref="P:Speed". If no names were
                // recorded, xs:all is written empty.
                StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle + namespaceRuntimeDataKrz + ":" + name + Gaensefuesle + " minOccurs=" + Gaensefuesle + "0" + Gaensefuesle + "/>");
            }


            StreamWrite.WriteLine("  </xs:all>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");

            // The trailing blank line separates this block from any text the caller writes after
            // it.
            StreamWrite.WriteLine("");
        }


    }
}
