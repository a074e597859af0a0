/*
 * Exercises logging, INI access, XML serialization, language files, password zip, registry,
 * application paths and small helpers by calling the real classes against temporary folders and
 * the user registry hive. SampleRecord and SampleEnum are the fixtures for the serializer and for
 * the enum description helper. Registry tests delete what they write, and the named-instance test
 * uses reflection to restore the registry class's static paths afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.ApplicationControl;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO.Resources;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.IO.Zip;
using VALLAREX.BasicApplicationLayer.Maths;
using VALLAREX.BasicApplicationLayer.Threading;
using Xunit;

namespace VALLAREX.Tests.Base
{
    /// <summary>
    /// Public fields with a parameterless constructor, which XmlSerializer-style round trips need.
    /// </summary>
    public class SampleRecord
    {
        public string Name = "";
        public int Count;
    }

    /// <summary>
    /// Only First carries a Description, so Second shows the fallback to the enum name.
    /// </summary>
    public enum SampleEnum { [Description("First value")] First, Second }

    /// <summary>Logger, INI, XML, language file, compression, registry, application information and helpers through the real classes.</summary>
    public class BaseJobTests
    {
        [Fact]
        public void Logger_WritesMessageIntoSessionLog()
        {
            Logger logger = new Logger();
            // A GUID marker keeps entries from earlier runs from satisfying the check.
            string marker = "base test " + Guid.NewGuid().ToString("N");
            logger.Log(marker, LoggingMessageTyp.Warning);
            Assert.True(File.Exists(logger.MasterLoggingFilename));
            // The log is opened with FileShare.ReadWrite so the read does not fail if the logger
            // still holds the file open.
            using (var fs = new FileStream(logger.SessionLoggingFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Assert.Contains(marker, new StreamReader(fs).ReadToEnd());
        }

        [Fact]
        public void Ini_ReadsSetsAndSaves()
        {
            using (var tmp = new TempFolder())
            {
                string file = tmp.Write("test.ini", "[Ident]\r\nSerial=1234\r\nName=Box\r\n[Data]\r\nA=1\r\n");
                var ini = new CIniFileAccess(file);
                Assert.Equal("1234", ini.GetValue("Ident", "Serial"));
                // A missing key yields Constants.strError, while an explicit default replaces it
                // (next line).
                Assert.Equal(Constants.strError, ini.GetValue("Ident", "Missing"));
                Assert.Equal("???", ini.GetValue("Nope", "Serial", "???"));
                Assert.True(ini.SetValue("Data", "B", "two"));
                // Data now holds A and the new B.
                Assert.Equal(2, ini.GetAllValues("Data").Count);
                Assert.True(ini.Save());
                // A fresh instance reads the file from disk, which proves Save wrote B.
                Assert.Equal("two", new CIniFileAccess(file).GetValue("Data", "B"));
                ini.SetAutoSave(false);
                ini.SetAutoSave(true);
                // After auto-save is turned off and on again, SetValue alone persists C, which the
                // fresh instance on the next line confirms.
                Assert.True(ini.SetValue("Data", "C", "three"));
                Assert.Equal("three", new CIniFileAccess(file).GetValue("Data", "C"));
                // With the second argument true, the first argument is parsed as INI text instead
                // of a path.
                Assert.Equal("Box", new CIniFileAccess(File.ReadAllText(file), true).GetValue("Ident", "Name"));
            }
        }

        [Fact]
        public void IniText_KeepsDataWhenCaseSensitivityChanges()
        {
            // Text content with "|" between lines; after case sensitivity is switched off the
            // upper- and lower-case lookup still finds the value.
            var ini = new CIniFileAccess("[Ident]|Name=Box", true);
            ini.SetCaseSensitivity(false);
            Assert.Equal("Box", ini.GetValue("IDENT", "name"));
        }

        [Fact]
        public void XmlSerializer_RoundTripAndSchema()
        {
            using (var tmp = new TempFolder())
            {
                string file = tmp.File("rec.xml");
                Assert.True(XMLSerializer.Serialize(new SampleRecord { Name = "x", Count = 3 }, file, "", Encoding.UTF8));
                // Detection goes by content, not extension: a .ecu file with an XML header counts
                // as XML and INI text does not.
                Assert.True(XMLSerializer.IsXMLFormat(tmp.Write("c.ecu", "<?xml version='1.0'?>\n<ECUFileContainer>")));
                Assert.False(XMLSerializer.IsXMLFormat(tmp.Write("c.ini", "[ALADIN]\nA=1")));
                var back = (SampleRecord)XMLSerializer.Deserialize(typeof(SampleRecord), file, Encoding.UTF8);
                Assert.Equal(3, back.Count);
                string text = XMLSerializer.Serialize(new SampleRecord { Name = "y" }, Encoding.UTF8);
                Assert.Equal("y", ((SampleRecord)XMLSerializer.Deserialize(typeof(SampleRecord), text, true, Encoding.UTF8)).Name);
                Assert.True(XMLSerializer.CreateXSD(typeof(SampleRecord), tmp.File("rec.xsd")));
                Assert.Contains("SampleRecord", File.ReadAllText(tmp.File("rec.xsd")));
                // Unparseable content yields null rather than an exception.
                Assert.Null(XMLSerializer.Deserialize(typeof(SampleRecord), tmp.Write("bad.xml", "no xml"), Encoding.UTF8));
            }
        }

        [Fact]
        public void LanguageFile_WriteThenRead()
        {
            using (var tmp = new TempFolder())
            {
                // The language DTD is written next to the file because the documents refer to
                // Language.dtd as their SYSTEM DTD.
                File.WriteAllText(tmp.File("Language.dtd"), SystemResources.Language);
                string file = tmp.File("lang.xml");
                var writer = new XMLLanguageWriter(file, Encoding.UTF8);
                writer.SetValue("Main", "Title", "Hello");
                Assert.True(writer.Save());
                var reader = new XMLReader(file);
                Assert.Equal("Hello", reader.GetLanguageNode("Main", "Title", "?_Title"));
                // A missing key yields "?_Other", which differs from the fallback text passed in.
                Assert.Equal("?_Other", reader.GetLanguageNode("Main", "Other", "Other?_"));
                // The writer's file reads back as version 1.1; the hand-made file below declares
                // 2.3, so its minor version is 3.
                Assert.Equal(1, reader.GetVersion().MajorVersion);
                Assert.Equal(1, reader.GetVersion().MinorVersion);

                // Event, BD and BD200 sections each have their own lookup, with one, two and three
                // keys respectively.
                string events = tmp.Write("ev.xml", "<?xml version='1.0'?><!DOCTYPE ZenririxDiagnosticToolsLanguage SYSTEM 'Language.dtd'>"
                    + "<ZenririxDiagnosticToolsLanguage><FileConfig><Version>2.3</Version><Project/><Date/><Author/></FileConfig>"
                    + "<EventSection Name='E1'><Key Name='Text'>Oil hot</Key></EventSection>"
                    + "<BDDataSection Name='B'><BDKey Name='K'><Unit>bar</Unit></BDKey></BDDataSection>"
                    + "<BD200DataSection Name='C'><BD200Key Name='K'><Item Name='1'>one</Item></BD200Key></BD200DataSection></ZenririxDiagnosticToolsLanguage>");
                reader = new XMLReader(events);
                Assert.Equal("Oil hot", reader.GetEventNode("E1", "Text", "?_"));
                Assert.Equal("bar", reader.GetLanguageNodeBD("B", "K", "Unit", "?_"));
                Assert.Equal("one", reader.GetLanguageNodeBD200("C", "K", "Item", "1", "?_"));
                Assert.Equal(3, reader.GetVersion().MinorVersion);
            }
        }

        [Fact]
        public void LanguageFile_MarkupCharactersReadBack()
        {
            using (var tmp = new TempFolder())
            {
                File.WriteAllText(tmp.File("Language.dtd"), SystemResources.Language);
                string file = tmp.File("lang.xml");
                var writer = new XMLLanguageWriter(file, Encoding.UTF8);
                // The characters & and < > must be escaped on write and restored on read.
                writer.SetValue("Main", "Title", "Fish & <Chips>");
                Assert.True(writer.Save());
                Assert.Equal("Fish & <Chips>", new XMLReader(file).GetLanguageNode("Main", "Title", "?_Title"));
            }
        }

        [Fact]
        public void VirtualCompress_PasswordZipRoundTrip()
        {
            using (var tmp = new TempFolder())
            {
                string zip = tmp.File("a.zip");
                string text = "line1" + Environment.NewLine + "line2";
                var files = new List<VirtualTextFile> { new VirtualTextFile { Filename = "a.txt", Content = text } };
                Assert.True(VirtualCompress.VirtualToZip(files, "secret", zip));
                List<VirtualTextFile> back = VirtualCompress.ZipToVirtual("secret", zip);
                Assert.Equal("a.txt", back[0].Filename);
                Assert.Equal(text, back[0].Content);
                // A wrong password yields null instead of an exception.
                Assert.Null(VirtualCompress.ZipToVirtual("wrong", zip));
            }
        }

        [Fact]
        public void Registry_SetGetDelete()
        {
            var reg = new RegistryAccessClass();
            string name = "VALLAREX.Tests.Base";
            // The name is unique to these tests, and the value is deleted at the end.
            Assert.True(reg.SetRegistrySValue("value", name, true, RegistryKeyBase.User));
            Assert.Equal("value", reg.GetRegistrySValue(name, RegistryKeyBase.User));
            Assert.True(reg.SetRegistryIValue(42, name + ".I", "Tests", true, RegistryKeyBase.User));
            Assert.Equal(42, reg.GetRegistryIValue(name + ".I", "Tests", RegistryKeyBase.User));
            Assert.True(reg.DeleteValue(name, RegistryKeyBase.User));
            // The integer value lives under the "Tests" subkey, which is removed as a whole.
            Assert.True(reg.DeleteSubKeyTree("Tests", RegistryKeyBase.User));
            // After deletion, reads return Constants.strError.
            Assert.Equal(Constants.strError, reg.GetRegistrySValue(name, RegistryKeyBase.User));
        }

        [Fact]
        public void Registry_DeleteAllEntriesRemovesTheKeyOfTheNamedInstance()
        {
            // the paths are static and built by the first instance: build them for a named one, then put them back
            var fields = Array.ConvertAll(new[] { "AppInfo", "ApplicationStandardKeyPath", "OldApplicationStandardKeyPath", "ApplicationCodedKeyPath" },
                n => typeof(RegistryAccessClass).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static));
            object[] kept = Array.ConvertAll(fields, f => f.GetValue(null));
            try
            {
                // Clearing AppInfo makes the next constructor rebuild the static paths from the
                // given instance name.
                fields[0].SetValue(null, null);
                var reg = new RegistryAccessClass("VALLAREX.Tests.Named");
                Assert.True(reg.SetRegistrySValue("value", "Entry", true, RegistryKeyBase.User));
                Assert.True(reg.DeleteAllEntries(RegistryKeyBase.User));
                Assert.Equal(Constants.strError, reg.GetRegistrySValue("Entry", RegistryKeyBase.User));
            }
            finally
            {
                // Restoring every field is needed because later RegistryAccessClass instances use
                // these static paths.
                for (int i = 0; i < fields.Length; i++) fields[i].SetValue(null, kept[i]);
            }
        }

        [Fact]
        public void ApplicationInformation_AndSupportFiles()
        {
            var info = new CApplicationInformation();
            Assert.True(Directory.Exists(info.ApplicationLoggingPath));
            Assert.True(Directory.Exists(info.UserDocumentsPath));
            Assert.True(Path.IsPathRooted(info.ProgramFilesPath));

            var resources = new SystemResourcesManager();
            // The resource manager provides CSS and JS files, and one known marker in each shows
            // their content.
            Assert.Contains(".ueberschrift01", File.ReadAllText(resources.FilenameCSS));
            Assert.Contains("function Toggle_DivBlock", File.ReadAllText(resources.FilenameJS));
        }

        [Fact]
        public void SmallHelpers()
        {
            using (var tmp = new TempFolder())
            {
                var buffer = new CircularBuffer { MaxLength = 2 };
                string a = tmp.Write("a", ""), b = tmp.Write("b", ""), c = tmp.Write("c", "");
                // With capacity 2, adding a, a missing file, b, c and b again leaves b then c. The
                // re-added b does not change the order.
                buffer.Add(a); buffer.Add(tmp.File("missing")); buffer.Add(b); buffer.Add(c); buffer.Add(b);
                Assert.Equal(new object[] { b, c }, buffer.CompleteBuffer);
            }

            // The points (0,1), (1,3) and (2,7) give divided differences 2, 4 and 1, so P(x) = 1 +
            // 2x + x(x−1), and P(3) = 1 + 6 + 6 = 13.
            var newton = new NewtonInterpolation(new double[] { 0, 1, 2 }, new double[] { 1, 3, 7 });
            Assert.Equal(13, newton.GetFx(3), 6);

            var first = new StaticInstance();
            var second = new StaticInstance();
            StaticInstanceChangedArgs seen = null;
            first.ChangedEvent += (s, e) => seen = e;
            string instanceName = "base-" + Guid.NewGuid().ToString("N");
            first.SetMyInstance(instanceName);
            // Setting the same name on a second instance raises ChangedEvent on the first one with
            // that name.
            second.SetMyInstance(instanceName);
            Assert.Equal(instanceName, seen.Name);

            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            var observer = new BackgroundworkerObserver();
            observer.AddBackgroundWorker(worker);
            // The loop keeps the worker busy until cancellation, so KillAllWorkers acts on a
            // running worker.
            worker.DoWork += (s, e) => { while (!worker.CancellationPending) System.Threading.Thread.Sleep(5); };
            worker.RunWorkerAsync();
            observer.KillAllWorkers();
            Assert.True(worker.CancellationPending);

            Assert.Equal("First value", Helpers.GetEnumDescriptionString(SampleEnum.First));
            Assert.Equal("Second", Helpers.GetEnumDescriptionString(SampleEnum.Second));
        }
    }
}
