/*
 * Checks the security manager's user levels and feature rights: the default level, a rejected
 * security code, reading a licence file, and licences that must grant nothing. The SecurityStart
 * fixture reads IsDefaultMode once, before any test of the class alters the shared rights, so the
 * default-mode check does not depend on test order. Tests that change the user mail and code, or
 * install a licence, restore the previous values or delete the copied licence file in finally
 * blocks.
 */
using System;
using System.IO;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Security;
using Xunit;

namespace VALLAREX.Tests.SettingsSecurity
{
    /// <summary>Records the user level before any test of this class changes the shared matrix.</summary>
    public class SecurityStart
    {
        public readonly bool DefaultMode = new SecurityManager().IsDefaultMode;
    }

    /// <summary>User rights. Nothing here computes a key or writes a licence that grants rights.</summary>
    public class SecurityTests : IClassFixture<SecurityStart>
    {
        private readonly SecurityStart start;
        public SecurityTests(SecurityStart start) { this.start = start; }

        /// <summary>
        /// Builds licence XML with the mail XML-escaped, the ExpireDate element left out when
        /// expire is null, and three feature elements switched on.
        /// </summary>
        private static string Licence(string mail, string expire) =>
            "<SecurityFileContent UserMailAdr=\"" + System.Security.SecurityElement.Escape(mail) + "\">" +
            (expire == null ? "" : "<ExpireDate>" + expire + "</ExpireDate>") +
            "<FlashFeature>on</FlashFeature><TIMFeature>on</TIMFeature><Runtime_ID_0042>on</Runtime_ID_0042></SecurityFileContent>";

        [Fact]
        public void DefaultMode_GrantsTheDefaultRightsOnly()
        {
            var sec = new SecurityManager();
            // This uses the fixture value, not sec.IsDefaultMode, because another test may already
            // have changed the level.
            Assert.True(start.DefaultMode);
            Assert.False(sec.IsZenririxExpert);
            Assert.False(sec.IsZenririxDeveloper);
            Assert.False(sec.AccessFeature(ALADINMainFeatures.FlashFeature));
            Assert.True(sec.AccessFeature(ALADINMainFeatures.UploadFeature));
            Assert.True(sec.AccessFeature(ALADINMainFeatures.ReportingFeature));
            Assert.False(sec.AccessFeature(ALADINServiceFeatures.TIMFeature));
            Assert.False(sec.AccessFeature(ALADINServiceFeatures.SPconfigFeature));
            Assert.False(sec.AccessFeature(ALADINServiceFeatures.EOLFeature));
            Assert.True(sec.AccessFeature(ALADINServiceFeatures.ResetFeature));
        }

        [Fact]
        public void WrongCode_KeepsTheDefaultLevel()
        {
            var sec = new SecurityManager();
            string oldMail = sec.UserMailAdr, oldCode = sec.UserSecurityCode;
            int changed = 0;
            sec.SecurityChanged += (s, e) => changed++;
            try
            {
                sec.UserMailAdr = "tester@example.invalid";
                sec.UserSecurityCode = "123456";
                // Setting the mail and then the code each raised SecurityChanged, so at least two
                // events arrived.
                Assert.True(changed >= 2);
                // The wrong code is not kept: the property reads back empty.
                Assert.Equal("", sec.UserSecurityCode);
                Assert.False(sec.IsZenririxExpert);
                Assert.False(sec.IsZenririxDeveloper);
                Assert.False(sec.AccessFeature(ALADINMainFeatures.FlashFeature));
                Assert.False(sec.AccessFeature(ALADINServiceFeatures.TIMFeature));
            }
            finally
            {
                // The old mail and code are restored so later tests start at the same user level.
                sec.UserMailAdr = oldMail;
                sec.UserSecurityCode = oldCode;
            }
        }

        [Fact]
        public void LicenceFile_IsReadIntoSecurityFileContent()
        {
            using (var tmp = new TempFolder())
            {
                SecurityFileContent content = SecurityFileManager.ReadLicenceFile(tmp.Write("a.alc", Licence("Some.One@Example.invalid", "2001-02-03")));
                // The mail address is lower-cased when read.
                Assert.Equal("some.one@example.invalid", content.UserMailAdr);
                Assert.Equal(new DateTime(2001, 2, 3), content.ExpireDate);
                Assert.True(content.FlashFeature);
                Assert.True(content.TIMFeature);
                // UploadFeature does not appear in the XML, so it reads false.
                Assert.False(content.UploadFeature);
                // The element Runtime_ID_0042 becomes key 42 in RuntimeAccessDict.
                Assert.True(content.RuntimeAccessDict[42]);
                // A missing licence file gives null rather than an exception.
                Assert.Null(SecurityFileManager.ReadLicenceFile(tmp.File("missing.alc")));
            }
        }

        [Theory]
        [InlineData(true)]   // the current user's licence, expired
        [InlineData(false)]  // another user's licence
        public void ExpiredOrForeignLicence_GrantsNothing(bool expired)
        {
            var sec = new SecurityManager();
            // This is the folder into which ImportALCFile copies an imported licence.
            string folder = Path.Combine(new CApplicationInformation().ApplicationDataPath, "Resources", "Licence");
            // A GUID-based name keeps the copied licence from clashing with real licence files.
            string name = "vallarex-test-" + Guid.NewGuid().ToString("N");
            using (var tmp = new TempFolder())
            {
                string file = tmp.Write(name + ".alc", expired ? Licence(sec.UserMailAdr, "2001-02-03") : Licence("nobody@example.invalid", null));
                try
                {
                    sec.ImportALCFile(file);
                    // The licence is copied into the licence folder even though it grants nothing.
                    // It is not registered in ALCFiles, and both features stay denied.
                    Assert.True(File.Exists(Path.Combine(folder, name + ".alc")));
                    Assert.False(sec.ALCFiles.ContainsKey(name));
                    Assert.False(sec.AccessFeature(ALADINMainFeatures.FlashFeature));
                    Assert.False(sec.AccessFeature(ALADINServiceFeatures.TIMFeature));
                }
                finally { File.Delete(Path.Combine(folder, name + ".alc")); }
            }
        }
    }
}
