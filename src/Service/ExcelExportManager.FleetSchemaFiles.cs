#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Schema;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using System.Windows;


#endregion

namespace VALLAREX.Service
{
    /// <summary>
    /// This class provides all data management methods which are used by the VALLAREX application.
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        #region "Methods based on VALLAREX and VVS"

        private bool CreateFleetSchemaFiles()
        {
            try
            {
                if (!File.Exists(this.strFilenameActualFleetSchemaFile))
                {
                    FileStream objFileStr = new FileStream(this.strFilenameActualFleetSchemaFile, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);

                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    Dictionary<string, string[]> Imports = new Dictionary<string, string[]>();
                    Imports.Add(namespaceEventKrz, new string[] { namespaceEventmemory, strSchemaEventMemoryBasicnameWithoutpath });
                    Imports.Add(namespaceServiceDataKrz, new string[] { namespaceServiceData, strSchemaServiceDataBasicnameWithoutpath });
                    Imports.Add(namespaceSPconfigKrz, new string[] { namespaceSPconfig, strSchemaSPconfigBasicnameWithoutpath });
                    Imports.Add(namespaceSpecificParametersKrz, new string[] { namespaceSpecificParameters, strSchemaSpecificParametersWithoutpath });
                    Imports.Add(namespaceKeyDataKrz, new string[] { namespaceKeyData, strSchemaKeyDataWithoutpath });
                    Imports.Add(namespaceKeyDataE200Krz, new string[] { namespaceKeyDataE200, strSchemaKeyDataE200Withoutpath });
                    Imports.Add(namespaceRuntimeDataKrz, new string[] { namespaceRuntimeData, strSchemaRuntimeDataWithoutpath });
                    Imports.Add(namespaceRuntimeDataE200Krz, new string[] { namespaceRuntimeDataE200, strSchemaRuntimeDataE200Withoutpath });
                    Imports.Add(namespaceAdaptionDataKrz, new string[] { namespaceAdaptionData, strSchemaAdaptionDataWithoutpath });
                    Imports.Add(namespaceAdaptionDataHybridKrz, new string[] { namespaceAdaptionDataHybrid, strSchemaAdaptionDataHybridWithoutpath });
                    Imports.Add(namespaceEOLKrz, new string[] { namespaceEOL, strSchemaEOLWithoutpath });
                    Imports.Add(namespaceDataSetKrz, new string[] { namespaceDataSet, strSchemaDataSetWithoutpath });

                    this.WriteSchemaLink(StreamWriter, namespacefleet, namespaceFleetKrz, Imports);

                    this.WriteBasicDataTypElements(StreamWriter);

                    this.WriteFleetInformationElement(StreamWriter);

                    this.WriteVehcileElement(StreamWriter);

                    this.WriteRootElement(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }

                if (!File.Exists(this.strSchemaEventMemoryBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaEventMemoryBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceEventmemory, namespaceEventKrz, null);

                    this.WriteEventMemoryTypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }

                if (!File.Exists(this.strSchemaServiceDataBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaServiceDataBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceServiceData, namespaceServiceDataKrz, null);

                    this.WriteServiceDataElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }

                if (!File.Exists(this.strSchemaSPconfigBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaSPconfigBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceSPconfig, namespaceSPconfigKrz, null);

                    this.WriteSPDataElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaSpecificParametersBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaSpecificParametersBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceSpecificParameters, namespaceSpecificParametersKrz, null);

                    this.WriteSpecificKeycDataTypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaKeyDataBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaKeyDataBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceKeyData, namespaceKeyDataKrz, null);

                    this.WriteKeyDataTypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaKeyDataE200Basicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaKeyDataE200Basicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceKeyDataE200, namespaceKeyDataKrz, null);

                    this.WriteKeyDataE200TypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaRuntimeDataBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaRuntimeDataBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceRuntimeData, namespaceRuntimeDataKrz, null);

                    this.WriteRuntimeDataTypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaRuntimeDataE200Basicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaRuntimeDataE200Basicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceRuntimeDataE200, namespaceRuntimeDataE200Krz, null);

                    this.WriteRuntimeDataE200TypElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaAdaptionDataBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaAdaptionDataBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceAdaptionData, namespaceAdaptionDataKrz, null);

                    this.WriteAdaptionDataElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaAdaptionDataHybridBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaAdaptionDataHybridBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceAdaptionDataHybrid, namespaceAdaptionDataHybridKrz, null);

                    this.WriteAdaptionHybridDataElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }
                if (!File.Exists(this.strSchemaEOLBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaEOLBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceEOL, namespaceEOLKrz, null);

                    this.WriteEOLDataElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }

                if (!File.Exists(this.strSchemaDataSetBasicname))
                {
                    FileStream objFileStr = new FileStream(this.strSchemaDataSetBasicname, FileMode.Create, FileAccess.Write);
                    StreamWriter StreamWriter = new StreamWriter(objFileStr, System.Text.Encoding.UTF8);
                    StreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                    this.WriteSchemaEncoding(StreamWriter);
                    this.WriteFileHeader(StreamWriter);

                    this.WriteSchemaLink(StreamWriter, namespaceDataSet, namespaceAdaptionDataKrz, null);

                    this.WriteDataSetElements(StreamWriter);

                    this.WriteSchemaClose(StreamWriter);
                    StreamWriter.Flush();
                    StreamWriter.Close();
                }

                return false;
            }

            catch (Exception e)
            {
                objLogger.Log(e);
                System.Windows.Forms.MessageBox.Show("XSD schema file could not be created!" + Environment.NewLine + e.Message.ToString() + Environment.NewLine + e.StackTrace.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

        }

        private void WriteSchemaEncoding(StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine(@"<?xml version=" + Gaensefuesle + "1.0" + Gaensefuesle + " encoding=" + Gaensefuesle + @"utf-8" + Gaensefuesle + "?>");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
        }

        private void WriteSchemaClose(StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"</xs:schema>");
            StreamWrite.WriteLine(@"");
        }

        private void WriteFileHeader(StreamWriter StreamWrite)
        {
            objAppInfo = new CApplicationInformation();
            DateTime dtTimeNow = DateTime.Now;

            string strSpaces = "                                                                                                                                         ";
            int sizeofet = 80;
            string strCompanyName = "<!-- Company:      " + (objAppInfo.ApplicationCompanyName + strSpaces).Substring(0, sizeofet) + " ! -->";
            string strProductName = "<!-- Application:  " + (objAppInfo.ApplicationName + strSpaces).Substring(0, sizeofet) + " ! -->";
            string strProductVersion = "<!-- Tool Version: " + (objAppInfo.ApplicationVersion + strSpaces).Substring(0, sizeofet) + " ! -->";
            string strCreationDate = "<!-- Createn-Date: " + (dtTimeNow.Date.ToUniversalTime() + strSpaces).Substring(0, sizeofet) + " ! -->";
            string strMsg = "This file is autogenerated. Do not edit at any time.";
            strMsg = "<!-- Attention:    " + (strMsg + strSpaces).Substring(0, sizeofet) + " ! -->";

            StreamWrite.WriteLine(strCompanyName);
            StreamWrite.WriteLine(strProductName);
            StreamWrite.WriteLine(strProductVersion);
            StreamWrite.WriteLine(strCreationDate);
            StreamWrite.WriteLine(strMsg);

            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
        }

        private void WriteSchemaLink(StreamWriter StreamWrite, string TargetNamespace, string self, Dictionary<string, string[]> Imports)
        {
            StreamWrite.WriteLine("<xs:schema xmlns:xs=" + Gaensefuesle + @"http://www.w3.org/2001/XMLSchema" + Gaensefuesle);
            StreamWrite.WriteLine("targetNamespace=" + Gaensefuesle + TargetNamespace + Gaensefuesle);
            StreamWrite.WriteLine("elementFormDefault=" + Gaensefuesle + @"qualified" + Gaensefuesle);
            // self definition of namespace 
            if (self != null)
            {
                StreamWrite.WriteLine(@"xmlns:" + self + "=" + Gaensefuesle + TargetNamespace + Gaensefuesle);
            }
            // import of namespace 
            if (Imports != null)
            {
                foreach (string key in Imports.Keys)
                {
                    StreamWrite.WriteLine(@"xmlns:" + key + "=" + Gaensefuesle + Imports[key][0] + Gaensefuesle);
                }
            }
            StreamWrite.WriteLine(" >");
            // import includes 
            if (Imports != null)
            {
                foreach (string key in Imports.Keys)
                {
                    StreamWrite.WriteLine(@"<xs:import schemaLocation=" + Gaensefuesle + Imports[key][1] + Gaensefuesle + @"  namespace=" + Gaensefuesle + Imports[key][0] + Gaensefuesle + @"></xs:import>");
                }
            }
        }

        private void WriteBasicDataTypElements(StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(CreateSimpleElement("Version", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Author", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Date", SimpleElementTyp.Element_date));
            StreamWrite.WriteLine(CreateSimpleElement("Operator", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("FleetDescription", SimpleElementTyp.Element_string));

            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");

            StreamWrite.WriteLine(@"<xs:simpleType name=" + Gaensefuesle + @"HardwareTyps" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"  <xs:restriction base=" + Gaensefuesle + @"xs:string" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E300" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E300" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E300.1" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E310" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E3XX" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E200" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E200 H4" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"E200 H5" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"  </xs:restriction>");
            StreamWrite.WriteLine(@"</xs:simpleType>");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"<xs:simpleType name=" + Gaensefuesle + @"ProjectTyps" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"  <xs:restriction base=" + Gaensefuesle + @"xs:string" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"DIWA.5" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"DIWA.5H" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"DIWA.6" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"DIWA.3" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"    <xs:enumeration value=" + Gaensefuesle + @"Unknown" + Gaensefuesle + @" />");
            StreamWrite.WriteLine(@"  </xs:restriction>");
            StreamWrite.WriteLine(@"</xs:simpleType>");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"");
        }

        private void WriteEventMemoryTypElements(StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"EventEntrie" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"   <xs:complexType>");
            StreamWrite.WriteLine(@"     <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("DTC", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Priority", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("EventLocation", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("EventTyp", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(@"     </xs:sequence>");
            StreamWrite.WriteLine(@"  </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            StreamWrite.WriteLine(@"");
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"EventMemory" + Gaensefuesle + @" >");
            StreamWrite.WriteLine(@"   <xs:complexType>");
            StreamWrite.WriteLine(@"     <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("NrOfEvents", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("NrOfErrors", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("NrOfFaults", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("NrOfNotes", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("NrOfEarlyWarnings", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(@"<xs:element ref=" + Gaensefuesle + @"eventmem:EventEntrie" + Gaensefuesle + @" minOccurs=" + Gaensefuesle + @"0" + Gaensefuesle + @" maxOccurs=" + Gaensefuesle + @"unbounded" + Gaensefuesle + @" ></xs:element>");
            StreamWrite.WriteLine(@"     </xs:sequence>");
            StreamWrite.WriteLine(@"  </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            StreamWrite.WriteLine(@"");
        }
        #endregion
    }
}
