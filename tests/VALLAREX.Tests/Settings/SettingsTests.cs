/*
 * Exercises the application settings singleton against the real settings file in the user's
 * documents folder. Each test runs inside WithSettingsFiles, which snapshots the configuration XML
 * and its stylesheet before the test and afterwards writes them back or deletes them. The tests
 * check four behaviours: a first load writes a default file, and a save writes the changed value
 * under the expected root and stylesheet instruction. Reset brings back defaults, and changing the
 * control language raises one change event and moves the thread cultures. The communication reset
 * takes a port number from a serial port name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;

namespace VALLAREX.Tests.SettingsSecurity
{
    /// <summary>The settings file in the user's documents folder and the section values.</summary>
    public class SettingsTests
    {
        /// <summary>The file lives in the user's documents folder: keep what was there and put it back.</summary>
        private static void WithSettingsFiles(Action<string> test)
        {
            string dir = new CApplicationInformation().UserDocumentsPath;
            // Index 0 is the settings XML handed to the test; index 1 is its stylesheet, which is
            // kept and restored with it.
            string[] files = { Path.Combine(dir, "VALLAREXConfiguration.xml"), Path.Combine(dir, "VALLAREXConfigurationStyle.xsl") };
            // A null entry marks a file that did not exist, so the finally block deletes whatever
            // the test created instead of writing bytes back.
            byte[][] kept = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            try { test(files[0]); }
            finally
            {
                // Runs even when an assertion throws; File.Delete raises no error for a file that
                // is absent.
                for (int i = 0; i < files.Length; i++)
                    if (kept[i] != null) File.WriteAllBytes(files[i], kept[i]); else File.Delete(files[i]);
            }
        }

        [Fact]
        public void LoadWritesDefaults_SaveWritesChange_ResetRestoresDefault()
        {
            WithSettingsFiles(xml =>
            {
                // The missing-file branch runs only on the first load in this process.
                var lazy = (Lazy<AppSettings>)typeof(AppSettings).GetField("lazy", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // The singleton sits in a private static Lazy field read by reflection; once
                // another test has created it, deleting the file would no longer reach the
                // default-writing path, so the file check is skipped.
                bool firstLoad = !lazy.IsValueCreated;
                if (firstLoad) File.Delete(xml);
                AppSettings settings = AppSettings.Instance;
                if (firstLoad) Assert.True(File.Exists(xml));

                settings.AllSettings.ReportingSets.DaysBeforeReportDeleting = 17;
                // The file is then reloaded with XDocument so the assertions see what was written
                // to disk rather than the in-memory object.
                settings.SaveSettings(false);
                XDocument doc = XDocument.Load(xml);
                Assert.Equal("xml-stylesheet", Assert.IsType<XProcessingInstruction>(doc.FirstNode).Target);
                Assert.Equal("ZenririxDiagnosticToolsSettings", doc.Root.Name.LocalName);
                Assert.Equal("17", doc.Root.Element("ReportingSets").Element("DaysBeforeReportDeleting").Value);

                settings.Reset();
                Assert.Equal(1, settings.AllSettings.ReportingSets.DaysBeforeReportDeleting);
            });
        }

        [Fact]
        public void ControlLanguageChange_RaisesEventOnceAndSetsThreadCulture()
        {
            WithSettingsFiles(xml =>
            {
                var app = AppSettings.Instance.AllSettings.ApplicationSets;
                LanguageCodesControl old = app.ActualControlLanguage;
                var oldUi = Thread.CurrentThread.CurrentUICulture;
                var oldCulture = Thread.CurrentThread.CurrentCulture;
                // Picks a language different from the current one so the setter sees a real
                // change: de becomes en, anything else becomes de.
                LanguageCodesControl other = old == LanguageCodesControl.de ? LanguageCodesControl.en : LanguageCodesControl.de;
                int raised = 0;
                VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ApplicationChangedEventHandler count = (s, e) => raised++;
                app.ApplicatonSetsChanged += count;
                try
                {
                    app.ActualControlLanguage = other;
                    // The second assignment repeats the same value, so a count of 1 shows the
                    // event fires only on an actual change.
                    app.ActualControlLanguage = other;
                    Assert.Equal(1, raised);
                    // The enum member names are compared with two-letter ISO codes, so switching
                    // to de must leave both thread cultures reporting de.
                    Assert.Equal(other.ToString(), Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
                    Assert.Equal(other.ToString(), Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
                }
                finally
                {
                    // Unsubscribing first keeps the restoring assignment from reaching the
                    // counter; the cultures are then set back to the exact objects saved before
                    // the change.
                    app.ApplicatonSetsChanged -= count;
                    app.ActualControlLanguage = old;
                    Thread.CurrentThread.CurrentUICulture = oldUi;
                    Thread.CurrentThread.CurrentCulture = oldCulture;
                }
            });
        }

        [Fact]
        public void CommunicationReset_TakesPortNumberFromPortNameDigits()
        {
            WithSettingsFiles(xml =>
            {
                var com = AppSettings.Instance.AllSettings.Kommunikation;
                Assert.NotNull(com);
                // 99 survives Reset only when no digits can be taken from a port name.
                com.ComPortBlueComInterfaceRS = 99;
                com.Reset();
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                // Takes the trailing digits of the first port name, e.g. COM3 reversed is 3MOC,
                // TakeWhile keeps 3, reversed back gives 3; with no ports the string stays empty.
                string digits = ports.Length > 0 ? new string(ports[0].Reverse().TakeWhile(char.IsDigit).Reverse().ToArray()) : "";
                Assert.Equal(digits == "" ? 99 : int.Parse(digits), com.ComPortBlueComInterfaceRS);
                // The RS232 port is expected to reset to 1 whichever serial ports exist.
                Assert.Equal(1, com.ComPortRS232Interface);
            });
        }
    }
}
