/*
 * Checks that the managers reading the program's text and XML resources return the expected data
 * from files written for each test: E200 event texts, event INI texts, event tables joined to the
 * UDS table, internal notes, the TIM identification layout and the UDS identification layout.
 * Every test writes its files inside a HostFiles scope, builds a new manager inside that scope and
 * asserts on what the manager returns. Missing keys, unknown versions, absent files and broken XML
 * are expected to give Constants.strError or Constants.i32Error, an invalid flag, null or
 * defaults, not an exception. The written paths come from FileNameMapping and ResourceFileMapping,
 * the same mappings the managers use, so the names line up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.E200;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.EventTabFile;
using VALLAREX.DiagnosticLayer.InternInfo;
using VALLAREX.DiagnosticLayer.TIMFunctions;
using VALLAREX.DiagnosticLayer.UDS;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;

namespace VALLAREX.Tests.DiagnosticFiles
{
    /// <summary>Text and XML files in the program's folders.</summary>
    public class TextJobTests
    {
        /// <summary>
        /// Key names are "ID_" followed by the code as seven hex digits. ErrorLocation 1 therefore
        /// finds ID_0000001, and AmbientCondition4 10 finds ID_000000A ("Driving").
        /// </summary>
        [Fact]
        public void E200Event_TextsFromEventXml_RangesChecked()
        {
            // The file name carries the current control language from the settings, so the file
            // written here has the name the manager builds when it reads.
            string lang = AppSettings.Instance.AllSettings.ApplicationSets.ActualControlLanguage.ToString();
            using (var host = new HostFiles())
            {
                host.Write(Path.Combine(FileNameMapping.Instance.PathEventINIFilesProgramFiles, "diwa3_event_" + lang + ".xml"),
                    "<ZenririxDiagnosticToolsLanguage>"
                    + "<EventSection Name=\"E200Fehlerorte\"><Key Name=\"ID_0000001\">Speed sensor n3</Key></EventSection>"
                    + "<EventSection Name=\"E200Fehlerarten\"><Key Name=\"ID_0000000\">none</Key><Key Name=\"ID_0000001\">Short circuit</Key></EventSection>"
                    + "<EventSection Name=\"E200Umgebungsbedingungen\"><Key Name=\"ID_000000A\">Driving</Key></EventSection>"
                    + "</ZenririxDiagnosticToolsLanguage>");
                // AmbientCondition1 90 comes back unchanged as the oil temperature.
                // AmbientCondition2 6000 comes back as i32Error instead of an engine speed, so
                // these values are range-checked, not copied.
                var ev = new E200_EcuEvent { ErrorLocation = 1, ErrorTyp = 1, AmbientCondition1 = 90, AmbientCondition2 = 6000, AmbientCondition4 = 10 };
                E200_EventData data = new EventDataManager().GetEventData(ev);
                Assert.True(data.DataIsValid);
                Assert.Equal("Speed sensor n3", data.Fehlerort);
                Assert.Equal("Short circuit", data.Fehlerart);
                Assert.Equal("Driving", data.Betriebszustand);
                Assert.Equal(90, data.Öltemperatur);
                Assert.Equal(Constants.i32Error, data.Motordrehzahl);
                // None of the written sections supplies a help page, so EventHelpPage falls back
                // to strError.
                Assert.Equal(Constants.strError, data.EventHelpPage);

                // No ID_0000007 key exists, so the location text falls back to the number padded
                // to three digits, "007". Fehlerart is expected as strError even though ErrorTyp
                // is still 1, and an oil temperature of 0 gives i32Error.
                ev.ErrorLocation = 7; ev.AmbientCondition1 = 0;
                data = new EventDataManager().GetEventData(ev);
                Assert.Equal("007", data.Fehlerort);
                Assert.Equal(Constants.strError, data.Fehlerart);
                Assert.Equal(Constants.i32Error, data.Öltemperatur);
            }
        }

        /// <summary>
        /// Event INI keys use the first four hex digits of the event code for the location (__LC)
        /// and the system descriptions (__S1, __S2, _Tnn). Type (_A) and reaction (_D) use all six
        /// digits, as the asserts on code 0x012345 show.
        /// </summary>
        [Fact]
        public void EventIni_TextsAndSystemDescriptions_FilePerProject_MissingFileInvalid()
        {
            string folder = FileNameMapping.Instance.PathEventINIFilesProgramData;
            using (var host = new HostFiles())
            {
                // S1 holds identifiers and S2 holds units, both split at '|'. T01 and T02 give the
                // text of each entry in the same order, which yields "Speed/rpm/Speed text" and
                // "Temp/degC/Temp text".
                host.Write(Path.Combine(folder, ResourceFileMapping.EventINI_Name_DIWA5 + "en" + ResourceFileMapping.EventINI_Extension),
                    "[Event]\r\n0123__LC=Location 5\r\n012345_A=Type 5\r\n012345_B=Cause\r\n012345_D=Reaction\r\n"
                    + "0123__S1=Speed|Temp\r\n0123__S2=rpm|degC\r\n0123_T01=Speed text\r\n0123_T02=Temp text\r\n");
                host.Write(Path.Combine(folder, ResourceFileMapping.EventINI_Name_DIWA3E3xx + "en" + ResourceFileMapping.EventINI_Extension),
                    "[Event]\r\n0123__LC=Location 3\r\n");
                var manager = new EventINIManager(LanguageCodesControl.en);

                EventINIDesciprtionData data = manager.GetEventINIData(0x012345, ECUHardwareTyp.E300, ProjectTyp.DIWA_5);
                Assert.True(data.DataIsValid);
                Assert.Equal("Location 5", data.FaultLocation);
                Assert.Equal("Type 5", data.FaultType);
                Assert.Equal("Reaction", data.SystemResponse);
                // The file has no key for SetConditions, so it comes back as strError while
                // DataIsValid stays true for the filled fields.
                Assert.Equal(Constants.strError, data.SetConditions);
                Assert.Equal(new[] { "Speed/rpm/Speed text", "Temp/degC/Temp text" },
                    data.SystemDescription.Select(d => d.Identifier + "/" + d.Unit + "/" + d.Description));

                // the same manager, another project: the other file
                Assert.Equal("Location 3", manager.GetEventINIData(0x012345, ECUHardwareTyp.E310, ProjectTyp.DIWA_3).FaultLocation);
                // No file is written for the DIWA_3_E2 family, so the same manager reports invalid
                // data instead of falling back to one of the other two files.
                Assert.False(manager.GetEventINIData(0x012345, ECUHardwareTyp.E200, ProjectTyp.DIWA_3_E2).DataIsValid);
            }
        }

        /// <summary>
        /// Table rows are braced, comma-separated lists and lines starting with // are skipped.
        /// Numbers may be hex or decimal, and each event row is joined with the UDSTab.evt row that
        /// has the same event code.
        /// </summary>
        [Fact]
        public void EventTable_VersionListed_RowsOf18And23Fields_UdsTabJoined_UnknownVersionError()
        {
            // The random suffix makes the version unique, so the Contains check can only pass
            // through the file written here.
            string version = "E300-D5.T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var host = new HostFiles())
            {
                host.Write(Path.Combine(FileNameMapping.Instance.PathEventINIFilesProgramData, "UDSTab.evt"),
                    "// DTC table\r\n{0x012345,0x02,1,0x03,0,0x04,1,0x05,0,100,7,0x06,0x07,1,0x08,0,0}\r\n");
                // The first row has 18 fields and the second has 23. The second row's 0x012D is
                // read as hex. The 0x09 and 0x0C that only the longer row carries come back as
                // FMIJ1939Zenririx and FMIJ1939SollaRex.
                host.Write(Path.Combine(FileNameMapping.Instance.PathEventTabFilesProgramData, ResourceFileMapping.EventTab_Name_DIWA5 + version + ResourceFileMapping.EventTab_Extension),
                    "// event table\r\n{0x012345,0x10,100,200,300,0x01,0x02,0x03,4,0x05,0x06,0x07,0x08,TRUE,FALSE,TRUE,FALSE,TRUE}\r\n"
                    + "{0x012346,0x11,101,201,0x012D,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,FALSE,TRUE,FALSE,TRUE,0x09,0x0A,0x0B,0x0C,FALSE,0}\r\n");
                var manager = new EventTabManager();
                Assert.Contains(version, manager.GetAvailableSoftwareVersions());

                EventTabData data = manager.GetEventTabData(version);
                Assert.True(data.DataIsOK);
                Assert.Equal(ProjectTyp.DIWA_5, data.ProjectTyp);
                EventTabEntrie first = data.EventTabDataList[0], second = data.EventTabDataList[1];
                // Counting fields from 1, the first row's field 3 (100) gives SPNMAN, field 5
                // (300) gives SPNSollaRex and field 9 (4) gives FMISollaRex.
                Assert.Equal(new[] { 0x012345, 100, 300, 4 }, new[] { first.EventCode, first.SPNMAN, first.SPNSollaRex, first.FMISollaRex });
                Assert.True(first.IsTransmissionZenririx && !first.IsTransmissionMAN && first.IsLooked);
                // Severity 2 and SPNBraritia 100 are the second and tenth fields of the UDSTab.evt
                // row with code 0x012345.
                Assert.Equal(2, first.UDSDataTab.SeverityZenririx);
                Assert.Equal(100, first.UDSDataTab.SPNBraritia);
                Assert.Equal(new[] { 0x12D, 0x9, 0xC }, new[] { second.SPNSollaRex, second.FMIJ1939Zenririx, second.FMIJ1939SollaRex });
                Assert.False(second.IsLooked);
                // Code 0x012346 has no UDSTab.evt row, so UDSDataTab stays null; code that reads
                // it has to check for null.
                Assert.Null(second.UDSDataTab);

                // A code list keeps only the rows whose event code is in it, here one of the two.
                Assert.Single(manager.GetEventTabData(version, new List<int> { 0x012346 }).EventTabDataList);
                Assert.Contains(manager.GetDIWAEventTabData().EventTabDataList, e => e.EventCode == 0x012346);
                // An unlisted version gives DataIsOK false and a null list, not an empty one.
                EventTabData unknown = manager.GetEventTabData("X999-1");
                Assert.False(unknown.DataIsOK);
                Assert.Null(unknown.EventTabDataList);
            }
        }

        [Fact]
        public void UdsTable_RepeatedCode_FirstRowKept()
        {
            using (var host = new HostFiles())
            {
                host.Write(Path.Combine(FileNameMapping.Instance.PathEventINIFilesProgramData, "UDSTab.evt"),
                    "{0x012345,0x02,1,0x03,0,0x04,1,0x05,0,100,7,0x06,0x07,1,0x08,0,0}\r\n{0x012345,0x09,1,0x03,0,0x04,1,0x05,0,100,7,0x06,0x07,1,0x08,0,0}\r\n");
                // The constructor is not public, so the instance is created through reflection
                // with nonPublic set to true; it reads the file written just above. The two rows
                // differ only in the second field, 0x02 against 0x09, so severity 2 shows that the
                // first row for a repeated code is kept.
                var tab = (UDSTabManager)Activator.CreateInstance(typeof(UDSTabManager), true);
                Assert.Equal(2, tab.GetUDSdata(0x012345).SeverityZenririx);
            }
        }

        /// <summary>
        /// Info A covers numbers 100 to 200 and lists DTC 01A2. Info B covers 1 to 300 but has no S
        /// or D element; it is still counted in InfoList, yet none of the queries below return it.
        /// </summary>
        [Fact]
        public void InternalNotes_ByNumberProjectAndDtc_ShortEntryIgnored()
        {
            using (var host = new HostFiles())
            {
                host.Write(FileNameMapping.Instance.FilenameInternInformation, "<Informations>"
                    + "<Info name=\"A\"><DE>de</DE><EN>en</EN><NewFrom>100</NewFrom><NewTo>200</NewTo><TFrom>0</TFrom><TTo>0</TTo><P>5;3E</P><S>1</S><D>01A2;</D></Info>"
                    + "<Info name=\"B\"><DE>x</DE><EN>y</EN><NewFrom>1</NewFrom><NewTo>300</NewTo><TFrom>0</TFrom><TTo>0</TTo><P>5</P></Info>"
                    + "</Informations>");
                var manager = new InternInfoManager();
                Assert.Equal(2, manager.InfoList.Count);
                // At 150 only A qualifies. At 250, A is past its NewTo of 200 and B is left out as
                // above, so the result is empty.
                Assert.Equal(new[] { "A" }, manager.GetRelevantInfos(150, ProjectTyp.DIWA_5H).Select(i => i.Name));
                Assert.Empty(manager.GetRelevantInfos(250, ProjectTyp.DIWA_5));
                Assert.Equal(new[] { "A" }, manager.GetInfosForProject(ProjectTyp.DIWA_3).Select(i => i.Name));
                // The DTC match uses the codes in A's D element ("01A2;") together with the number
                // range, so 0x01A2 at 150 finds A.
                Assert.Equal(new[] { "A" }, manager.GetInfosForDTC(0x01A2, 150).Select(i => i.Name));
                Assert.Empty(manager.GetInfosForProject(ProjectTyp.DIWA_6));
            }
        }

        /// <summary>
        /// Values in the file override the defaults, fields missing from the file such as Type are
        /// still filled, and an unreadable file gives a default configuration.
        /// </summary>
        [Fact]
        public void TimXmlConfiguration_FileValuesOverDefaults_HexRoundTrip_BadFileGivesDefaults()
        {
            using (var host = new HostFiles())
            {
                string file = host.Write(FileNameMapping.Instance.FilenameTIMFunctionsXML, "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                    + "<TIMXMLconfigurationObject><MinorRevisionNumber>3</MinorRevisionNumber><MajorRevisionNumber>2</MajorRevisionNumber>"
                    + "<DIWAdata><SerialNumber><NumberOfUsedBytes>4</NumberOfUsedBytes><DataTyp>ASCIIValue</DataTyp><UseValidList>false</UseValidList></SerialNumber></DIWAdata>"
                    + "</TIMXMLconfigurationObject>");
                TIMXMLconfigurationObject config = new TIMXMLManager().GetXMLconfiguration();
                Assert.Equal(2, config.MajorRevisionNumber);
                Assert.Equal(4, config.DIWAdata.SerialNumber.NumberOfUsedBytes);
                Assert.Equal(TIMValueTyp.ASCIIValue, config.DIWAdata.SerialNumber.DataTyp);
                Assert.NotNull(config.DIWAdata.Type);

                // A .tix line (27 hex bytes) through the fields of that layout and back, as
                // TIM_DIWA_Basic_DataObject (WPF) splits and joins it: hex -> formatted value -> hex.
                string line = "41 42 31 32 03 38 05 45 20 FF 43 03 46 30 41 32 42 38 55 20 23 07 15 20 24 01 31";
                // Each field reads its NumberOfUsedBytes tokens starting at hex.Count, the number
                // of bytes already written back. The fields are therefore contiguous, and the
                // offsets only line up if every written value keeps its field's byte width.
                var d = config.DIWAdata;
                string[] tokens = line.Split(' ');
                var fields = new List<string>();
                var hex = new List<string>();
                foreach (var x in new[] { d.SerialNumber, d.Type, d.Generation, d.Version, d.InputTorque, d.InputAngleDrive, d.FlangeSide, d.Differential,
                    d.PumpType, d.TurbineType, d.GuideWheelType, d.ReverseGear, d.Absorber, d.OutputAngleDrive, d.WorkingPressure, d.ProductionDate, d.RevisionDate })
                {
                    var read = new TIMValueObject(x.NumberOfUsedBytes, x.DataTyp, x.FormatedValueList, x.UseValidList);
                    // The tokens are joined with no separator, so SerialNumber (4 bytes) gets
                    // "41423132".
                    read.HexValue = string.Join("", tokens, hex.Count, x.NumberOfUsedBytes);
                    var written = new TIMValueObject(x.NumberOfUsedBytes, x.DataTyp, x.FormatedValueList, x.UseValidList);
                    // The written object gets its hex only from the formatted text, so comparing
                    // the rebuilt line with the original tests both the parsing and the formatting
                    // of every field.
                    written.FormatedValue = read.FormatedValue;
                    read.FormatedValue = read.FormatedValue; // a binding writing back the unchanged text keeps the value
                    fields.Add(read.FormatedValue);
                    // Splitting the written hex into two-character tokens makes hex.Count the
                    // offset for the next field.
                    for (int i = 0; i < written.HexValue.Length; i += 2) hex.Add(written.HexValue.Substring(i, 2));
                }
                Assert.Equal(new[] { "AB12", "824", "5", "E", "32", "n.a.", "C", "3", "F", "0", "A", "2", "B", "56", "85", "2023-07-15", "2024-01-31" }, fields);
                Assert.Equal(line, string.Join(" ", hex));

                // After the file is overwritten with broken XML, MajorRevisionNumber comes back as
                // 0 instead of the 2 read earlier, while SerialNumber is still present.
                File.WriteAllText(file, "<TIMXMLconfigurationObject><MajorRevisionNumber>x");
                config = new TIMXMLManager().GetXMLconfiguration();
                Assert.Equal(0, config.MajorRevisionNumber);
                Assert.NotNull(config.DIWAdata.SerialNumber);
            }
        }

        [Fact]
        public void UdsIdentificationLayout_FieldsOfOneOem_UnknownOemNull()
        {
            using (var host = new HostFiles())
            {
                host.Write(FileNameMapping.Instance.FilenameUDSConfigurationDIWAXML, "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                    + "<UDSConfigurationDIWA xmlns=\"ZenririxDiagnosticTools\"><RevisionNumberLower>1</RevisionNumberLower><RevisionNumberUpper>2</RevisionNumberUpper>"
                    + "<IdentificationDataConfiguration><OEMList><OEM OEMId=\"7\" Name=\"X\"><DataFields>"
                    + "<Field DID=\"F190\" Name=\"VIN\"><ParameterList><Parameter><Startpos>0</Startpos><NrofBytes>17</NrofBytes><DataTyp>ASCII</DataTyp></Parameter></ParameterList></Field>"
                    + "<Field DID=\"F18C\" Name=\"Serial\"/>"
                    + "</DataFields></OEM></OEMList></IdentificationDataConfiguration></UDSConfigurationDIWA>");
                var manager = new UDSDefinitionManager();
                // The area also carries RevisionNumberUpper 2 from the file header as
                // ConfigurationRevisionNumberUpper.
                UDS_DIWA6_IdentData_OEM_Area area = manager.GetOEMIdentificationData(7);
                Assert.Equal(2, area.ConfigurationRevisionNumberUpper);
                // Fields are listed in file order, and the self-closing Serial field with no
                // ParameterList is still included.
                Assert.Equal(new[] { "F190/VIN", "F18C/Serial" }, area.IdentificationDataList.Select(f => f.DID + "/" + f.Name));
                // Single requires VIN to have exactly one parameter, which holds 17 bytes of
                // ASCII.
                UDSIdentificationParameter vin = area.IdentificationDataList[0].ParameterList.Single();
                Assert.Equal(17, vin.NrofBytes);
                Assert.Equal(UDSIdentifactionDataFieldTyp.ASCII, vin.DataTyp);
                // OEM 8 is not in the OEMList, so the lookup returns null rather than an empty
                // area.
                Assert.Null(manager.GetOEMIdentificationData(8));
            }
        }
    }
}
