/*
 * Exercises the service-data editor against hand-made ECU files and PDI choice-list files. Each
 * test writes its inputs into a TempFolder and loads them through ECUfileManager or
 * ServiceDataManager. It then checks the field values, the FRAM byte stream, the Intel HEX export
 * and re-import, the write-readiness rule and the choice lists built by ServiceDataSourcesManager.
 * The settings object is a shared singleton, so the constructor saves the values a test may change
 * and points the template folder into the temp folder, and Dispose puts them back. xUnit builds a
 * new instance for every test, so this save and restore runs around each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Zip;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ServiceData;
using Xunit;

namespace VALLAREX.Tests.Reports
{
    /// <summary>Service-data editing and choice lists on hand-made files.</summary>
    public class ServiceDataTests : IDisposable
    {
        /// <summary>
        /// Holds every file the tests write; the template path below points inside it, so template
        /// folders created by ServiceDataManager land here and not in the program's own folder.
        /// </summary>
        readonly TempFolder tmp = new TempFolder();
        /// <summary>
        /// The same settings object the managers under test read, so changes made here reach them
        /// directly and must be undone in Dispose.
        /// </summary>
        readonly ZenririxDiagnosticToolsSetting settings = Settings.Instance.AllSettings;
        readonly string oldTemplates;
        readonly bool oldCompress;

        public ServiceDataTests()
        {
            // Both values are captured before anything changes them, so Dispose can restore them
            // even when a test changes the compression flag.
            oldTemplates = settings.PathsAndFilesSets.PathServiceTemplates;
            oldCompress = settings.Kommunikation.CompressECUFiles;
            settings.PathsAndFilesSets.PathServiceTemplates = tmp.File("Templates");
        }

        public void Dispose()
        {
            // Settings are restored before the temp folder is disposed, so no later test sees a
            // template path inside a disposed folder.
            settings.PathsAndFilesSets.PathServiceTemplates = oldTemplates;
            settings.Kommunikation.CompressECUFiles = oldCompress;
            tmp.Dispose();
        }

        /// <summary>A DIWA5 read-out whose DataBlock4 holds vehicle maker, curb weight, transmission type and customer.</summary>
        string EcuFile() => tmp.Write("service.ecu", EcuFiles.ReadOut("DIWA5", null,
            EcuFiles.ServiceRecord("01", "10", "MAN", "01", "16", "12000", "03", "31", "ZF-5", "04", "40", "Acme")));

        /// <summary>
        /// Parses the file and takes the first ECU of the first upload, the shape every read-out
        /// written by these tests has.
        /// </summary>
        ECUFileData.ECUFileDataUpload.ECU Upload(string file) => new ECUfileManager(file).GetECUData().ECUFileDataUploads[0].ECUList[0];

        [Fact]
        public void CustomerTemplateSavedAndLoaded()
        {
            ServiceDataManager manager = new ServiceDataManager();
            manager.Kunde.Value = "Acme";
            manager.KundeStadt.Value = "Town";
            // The default template name is built from the customer value plus ".ctx".
            Assert.Equal("Acme.ctx", manager.GetCustomerTemplateDefaultFilename());

            // Saves into the manager's own customer-template folder, which the constructor's
            // redirected template path places inside the temp folder.
            manager.SetCustomerTemplate(Path.Combine(manager.PathCustomerTemplates, manager.GetCustomerTemplateDefaultFilename()));

            // Once Acme.ctx exists, the suggested name gains a "_1" suffix instead of reusing the
            // taken name.
            Assert.Equal("Acme_1.ctx", manager.GetCustomerTemplateDefaultFilename());
            // A fresh manager is used so the list and the loaded values come from what the first
            // manager saved, read back by a new instance.
            ServiceDataManager other = new ServiceDataManager();
            Assert.Contains("Acme", other.CustomersList);
            other.LoadCustomerTemplate("Acme");
            Assert.Equal("Acme", other.Kunde.Value);
            Assert.Equal("Town", other.KundeStadt.Value);
        }

        [Fact]
        public void ServiceDataReadFromEcuFileChangedWrittenBackAndReadAgain()
        {
            // Pins the ECU-file compression flag for the save below; Dispose restores the earlier
            // value.
            settings.Kommunikation.CompressECUFiles = false;
            string file = EcuFile();
            ServiceDataManager manager = new ServiceDataManager();
            Assert.True(manager.SetECUFile(file, 0, 0));
            Assert.Equal("MAN", manager.FahrzeugHersteller.Value);
            // The curb weight reaches the list that the report and the export use.
            Assert.Contains(manager.GetServiceDataList().Data, i => i.Field == ServiceFields.VehicleCurbWeight && i.Value == "12000");

            manager.Kunde.Value = "Bcme";
            // Writes the changed customer back into the same file path, which the next manager
            // then reads again.
            Assert.True(manager.SaveECUFile());

            ServiceDataManager again = new ServiceDataManager();
            Assert.True(again.SetECUFile(file, 0, 0));
            // The changed field survives the round trip while the untouched fields keep their
            // values from the original record.
            Assert.Equal("Bcme", again.Kunde.Value);
            Assert.Equal("MAN", again.FahrzeugHersteller.Value);
            Assert.Equal("ZF-5", again.GetriebeTyp.Value);
        }

        [Fact]
        public void FramBytesIntelHexAndOldUploadImport()
        {
            ServiceDataManager manager = new ServiceDataManager();
            // Loads the service record from a parsed upload object instead of a file path.
            Assert.True(manager.SetServiceDataViaUpload(Upload(EcuFile())));

            // The FRAM content comes back as one two-character hex string per byte.
            List<string> bytes = manager.GetHexContent();
            Assert.Equal(new[] { "0C", "01", "0A", "01", "10", "4D", "41", "4E" }, bytes.Take(8));
            // The stream ends with FF, the end marker named in the test further down.
            Assert.Equal("FF", bytes.Last());

            // Intel HEX text starts every record with a colon, which is all this assertion checks
            // before the text is re-imported.
            string intelHex = manager.GetDownloadIntelHEXContent();
            Assert.StartsWith(":", intelHex.Trim());
            ServiceDataManager imported = new ServiceDataManager();
            // The exported text is written to a file and read by a second manager, so the three
            // field checks below cover the export and import together.
            imported.LoadALADIN3Template(tmp.Write("upload.hex", intelHex));
            Assert.Equal("MAN", imported.FahrzeugHersteller.Value);
            Assert.Equal("ZF-5", imported.GetriebeTyp.Value);
            Assert.Equal("Acme", imported.Kunde.Value);
        }

        [Fact]
        public void Diwa6UploadTakesItsFramLayout()
        {
            // A UDS read-out whose FRAM image holds the service record (Block4) after the runtime block.
            string runtime = EcuFiles.Runtime();
            // Pads the record to 128 hex characters (64 bytes) with 'F', so the Block4 length
            // written below comes out as 40 hex.
            string service = EcuFiles.ServiceRecord("01", "10", "MAN", "04", "40", "Acme").PadRight(128, 'F');
            // The Block4 line gives the record's start, 0x400000 plus the runtime block's byte
            // count, and its byte length, so the reader finds the record after the runtime data.
            string file = tmp.Write("diwa6.ecu", EcuFiles.ReadOut("DIWA6", runtime + service)
                + "Block4=" + (0x400000 + runtime.Length / 2).ToString("X") + ", " + (service.Length / 2).ToString("X") + "\r\n");
            ServiceDataManager manager = new ServiceDataManager();
            Assert.True(manager.SetServiceDataViaUpload(Upload(file)));

            Assert.True(manager.UploadIsValid);
            // The DIWA6 layout yields the same leading bytes as the DIWA5 file, because both
            // service records begin with the same three entries.
            Assert.Equal(new[] { "0C", "01", "0A", "01", "10", "4D", "41", "4E" }, manager.GetHexContent().Take(8));
        }

        [Fact]
        public void NextUploadClearsTheLastUserOfThePreviousOne()
        {
            ServiceDataManager manager = new ServiceDataManager();
            Assert.True(manager.SetServiceDataViaUpload(Upload(tmp.Write("lastuser.ecu", EcuFiles.ReadOut("DIWA5", null,
                EcuFiles.ServiceRecord("01", "10", "MAN", "05", "5C", "Max"))))));
            // The first read-out carries a last-user entry built from the codes 05 and 5C.
            Assert.Equal("Max", manager.ServiceLastUser.Value);

            // The second upload's record has no last-user entry at all.
            Assert.True(manager.SetServiceDataViaUpload(Upload(EcuFile())));

            // A field missing from the new upload is expected to be emptied, not left at the
            // previous upload's value.
            Assert.Equal("", manager.ServiceLastUser.Value);
            // The hex built from the same 05 and 5C codes must be gone from the stream as well,
            // not only from the field.
            Assert.DoesNotContain("0A055C", string.Concat(manager.GetHexContent()));
        }

        [Fact]
        public void CharactersBeyondOneByteOrMarkerBytesKeepTheFramStreamAligned()
        {
            ServiceDataManager manager = new ServiceDataManager();
            Assert.True(manager.SetServiceDataViaUpload(Upload(EcuFile())));
            manager.Kunde.Value = "K\u0100\u00FFX";

            List<string> bytes = manager.GetHexContent();

            // One byte per character: U+0100 and the end marker FF inside the value become '?'.
            Assert.Contains("0A04404B3F3F58", string.Concat(bytes));
            // Exactly one FF remains, the end marker, because the FF character inside the value
            // was written as '?'.
            Assert.Equal(1, bytes.Count(b => b == "FF"));
        }

        [Fact]
        public void MissingMandatoryTransmissionTypeBlocksWriting()
        {
            ServiceDataManager manager = new ServiceDataManager();
            Assert.True(manager.SetServiceDataViaUpload(Upload(EcuFile())));
            // Fills every mandatory field with a non-empty value, so the only remaining conditions
            // are the VIN and the field cleared later.
            foreach (ServiceDataItem item in new[] { manager.FahrzeugHersteller, manager.FahrzeugTyp, manager.FahrzeugBauart, manager.FahrzeugReifenTyp,
                manager.MotorHersteller, manager.MotorTyp, manager.MotorMaxDrehmoment, manager.MotorLeistung, manager.MotorNenndrehzahl,
                manager.GetriebeSeriennummer, manager.GetriebeTyp, manager.GetriebeBauart, manager.Kunde,
                manager.ServiceGesellschaft, manager.ServiceBearbeiter, manager.ServiceTelefon, manager.ServiceEMail })
                item.Value = "x1";
            // 17 characters long; the later 16-character VIN makes the data not ready, even with
            // the transmission type filled in again.
            manager.FahrzeugVIN.Value = "WDB12345678901234";
            Assert.True(manager.DataReady2Write);

            manager.GetriebeTyp.Value = "";
            // Clearing one mandatory field is enough to block writing.
            Assert.False(manager.DataReady2Write);

            manager.GetriebeTyp.Value = "ZF-5";
            manager.FahrzeugVIN.Value = "WDB1234567890123";
            Assert.False(manager.DataReady2Write);
        }

        [Fact]
        public void ChoiceListsFromPdiFilesAndCatalogueZip()
        {
            // The help-description language selects which translations end up in the lists, so
            // English is set here and the old value is restored in finally.
            LanguageCodesHelpDesc oldLanguage = settings.ApplicationSets.ActualHelpDescLanguage;
            settings.ApplicationSets.ActualHelpDescLanguage = LanguageCodesHelpDesc.en;
            FileNameMapping map = FileNameMapping.Instance;
            try
            {
                // Every PDI file is placed at its fixed program path and restored or removed when
                // this block ends.
                using (PlacedFiles placed = new PlacedFiles())
                {
                    // Major revision 1 and minor revision 2 are expected to come out as the
                    // version text "1.2".
                    placed.Put(map.PathPDICountries, "<ZenririxDiagnosticToolsCountryCollection><MinorRevisionNumber>2</MinorRevisionNumber><MajorRevisionNumber>1</MajorRevisionNumber>" +
                        "<CountryCollection><Country>Germany</Country><Country>France</Country></CountryCollection></ZenririxDiagnosticToolsCountryCollection>");
                    // The supplier name carries spaces on both sides, which the list is expected
                    // to trim to "OilCo".
                    placed.Put(map.PathPDILubricants, "<ZenririxDiagnosticToolsLubricantCollection><LubricantsList><LubricantsContainer><Supplier> OilCo </Supplier>" +
                        "<AvailableSorts><Product Name=\"Syn\" ReleasedMileage=\"longInterval\" /><Product Name=\"Min\" ReleasedMileage=\"normalInterval\" /></AvailableSorts>" +
                        "</LubricantsContainer></LubricantsList></ZenririxDiagnosticToolsLubricantCollection>");
                    placed.Put(map.PathPDITyres, "<ZenririxDiagnosticToolsTyreCollection><TyreCollection><Tyre><Description>295/80 R22.5</Description>" +
                        "<DynamicRadius>500</DynamicRadius></Tyre></TyreCollection></ZenririxDiagnosticToolsTyreCollection>");
                    placed.Put(map.PathPDIVehicleApplications, "<ZenririxDiagnosticToolsVehicleApplicationCollection><ApplicationCollection><ApplicationDescription>" +
                        "<ApplicationDE>Stadtbus</ApplicationDE><ApplicationEN>City bus</ApplicationEN></ApplicationDescription></ApplicationCollection></ZenririxDiagnosticToolsVehicleApplicationCollection>");
                    // The catalogue's model "Gelenk" is expected to come out as this file's
                    // English name "Articulated bus".
                    placed.Put(map.PathPDIVehicleModels, "<ZenririxDiagnosticToolsVehicleModelCollection><ModelCollection><ModelDescription><ModelDE>Gelenkbus</ModelDE>" +
                        "<ModelEN>Articulated bus</ModelEN></ModelDescription></ModelCollection></ZenririxDiagnosticToolsVehicleModelCollection>");
                    // The vehicle catalogue: one XML entry in a zip with the catalogue password.
                    string catalogue = "<ZenririxDiagnosticToolsVehicleCollection><MinorRevisionNumber>4</MinorRevisionNumber><MajorRevisionNumber>3</MajorRevisionNumber>" +
                        "<VehiclesList><VehicleContainer><VehicleManufacturer>BusCo</VehicleManufacturer><VehicleTyp>B1</VehicleTyp><VehicleModel>Gelenk</VehicleModel>" +
                        "<VehicleCurbWeight>18</VehicleCurbWeight><VehicleMaxSpeed>80</VehicleMaxSpeed><EngineManufacturer>EngCo</EngineManufacturer><EngineTyp>E6</EngineTyp>" +
                        "<EngineModel>A</EngineModel><EnginePower>250</EnginePower></VehicleContainer></VehiclesList></ZenririxDiagnosticToolsVehicleCollection>";
                    string zip = tmp.File("catalogue.zip");
                    // The catalogue is zipped in memory under the catalogue password and must
                    // succeed before its bytes are placed at the vehicle-config path.
                    Assert.True(VirtualCompress.VirtualToZip(new List<VirtualTextFile> { new VirtualTextFile { Filename = "vehicles.xml", Content = catalogue } }, "ZIP_PASSWORD_PLACEHOLDER", zip));
                    placed.Put(map.PathPDIVehicleConfig, File.ReadAllBytes(zip));

                    // Reads all the placed files at once; every assertion below checks one list
                    // built from them.
                    ServiceDataSources sources = new ServiceDataSourcesManager().GetSources();

                    Assert.Equal(new[] { "Germany", "France" }, sources.CountryDict["Countries"].Select(i => i.Value));
                    Assert.Equal("1.2", sources.VersInfoCountries);
                    Assert.Equal(new[] { "OilCo" }, sources.OilSupplierDict["Supplier"].Select(i => i.Value));
                    // Each product's interval keyword is turned into a readable info text:
                    // longInterval into 120.000 km and normalInterval into 60.000 km.
                    Assert.Equal(new[] { "120.000 km change interval", "60.000 km change interval" }, sources.OilSortDict["OilCo"].Select(i => i.Info));
                    Assert.Equal("500", sources.TyresDict["Tyres"].Single().Info);
                    Assert.Equal("City bus", sources.VehcileApplicationsDict["VehicleApplications"].Single().Value);
                    Assert.Equal("3.4", sources.VersInfoVehicleOverview);
                    Assert.Equal("BusCo", sources.VehicleManufacturers["VehicleManufacturers"].Single().Value);
                    Assert.Equal("B1", sources.VehicleTyp["BusCo"].Single().Value);
                    Assert.Equal("Articulated bus", sources.VehicleModel["B1"].Single().Value);
                    // A catalogue curb weight of 18 is listed as 18000.
                    Assert.Equal("18000", sources.VehicleWeight["B1"].Single().Value);
                    // The engine entry joins the type and the model in parentheses, E6 and A
                    // giving "E6 ( A )".
                    Assert.Equal("E6 ( A )", sources.EngineTyp["EngCo"].Single().Value);
                }
            }
            finally { settings.ApplicationSets.ActualHelpDescLanguage = oldLanguage; }
        }

        /// <summary>Puts files at fixed program paths and restores or removes them afterwards.</summary>
        sealed class PlacedFiles : IDisposable
        {
            /// <summary>
            /// Each placed path is paired with its earlier content, or null when the file did not
            /// exist, so Dispose knows whether to restore it or delete it.
            /// </summary>
            readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
            /// <summary>
            /// Directories created for the placed files, deepest first, so they can be removed in
            /// that order.
            /// </summary>
            readonly List<string> dirs = new List<string>();

            public void Put(string path, string xml) => Put(path, Encoding.UTF8.GetBytes(xml));

            public void Put(string path, byte[] content)
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                // Walks up from the target directory and records each level that does not yet
                // exist, stopping at the first existing ancestor.
                for (string d = dir; !Directory.Exists(d); d = Path.GetDirectoryName(d)) dirs.Add(d);
                Directory.CreateDirectory(dir);
                // The old content must be read before the write below replaces it.
                files.Add(new KeyValuePair<string, byte[]>(path, File.Exists(path) ? File.ReadAllBytes(path) : null));
                File.WriteAllBytes(path, content);
            }

            public void Dispose()
            {
                foreach (var f in files)
                    if (f.Value == null) File.Delete(f.Key); else File.WriteAllBytes(f.Key, f.Value);
                // Directory.Delete without the recursive flag throws IOException on a non-empty
                // directory, so one that still holds other files is left in place.
                foreach (string d in dirs) try { Directory.Delete(d); } catch (IOException) { }
            }
        }
    }
}
