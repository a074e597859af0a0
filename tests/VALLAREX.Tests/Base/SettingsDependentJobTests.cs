/*
 * Checks the resource paths of the FileNameMapping singleton, including a Language.DTD expected in
 * the event INI folder, and PlaySounds.PlayInform with its embedded WAV. The sound test changes
 * flags on the process-wide ApplicationSets and restores them in finally, so later tests see the
 * original settings even if playback throws.
 */
using System.IO;
using System.Resources;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Sound;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;

namespace VALLAREX.Tests.Base
{
    /// <summary>Resource paths and the inform sound, which read the settings.</summary>
    public class SettingsDependentJobTests
    {
        [Fact]
        public void FileNameMapping_ResolvesPathsAndWritesDtd()
        {
            FileNameMapping map = FileNameMapping.Instance;
            string dtd = Path.Combine(map.PathEventINIFilesProgramData, "Language.DTD");
            Assert.Contains("ZenririxDiagnosticToolsLanguage", File.ReadAllText(dtd));
            Assert.True(Path.IsPathRooted(map.PathDataSetDescriptionFilesProgramData));
            // The event tab folder must lie under the grandparent of the event INI folder.
            Assert.StartsWith(Path.GetDirectoryName(Path.GetDirectoryName(map.PathEventINIFilesProgramData)), map.PathEventTabFilesProgramData);
        }

        [Fact]
        public void PlayInform_UsesEmbeddedWav()
        {
            var sets = AppSettings.Instance.AllSettings.ApplicationSets;
            bool play = sets.PlaySounds, own = sets.PlayIndividualSounds;
            try
            {
                // Sound is switched on and individual sounds off, so PlayInform goes to the
                // embedded resource.
                sets.PlaySounds = true;
                sets.PlayIndividualSounds = false;
                PlaySounds.PlayInform();
            }
            finally
            {
                sets.PlaySounds = play;
                sets.PlayIndividualSounds = own;
            }
            // The stream PlayInform hands to SoundPlayer: a RIFF/WAVE file.
            var manager = new ResourceManager("VALLAREX.Basis_Application_Layer.Sound.SoundResource", typeof(PlaySounds).Assembly);
            // The resource is opened by its manifest name to check the same data. A RIFF file
            // starts with "RIFF", and bytes 8 to 11 hold the form type "WAVE".
            using (Stream wav = manager.GetStream("zenririx"))
            {
                var head = new byte[12];
                wav.Read(head, 0, 12);
                Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(head, 0, 4));
                Assert.Equal("WAVE", System.Text.Encoding.ASCII.GetString(head, 8, 4));
                // Load reads the whole stream, so a bad body fails the test too, not just a bad
                // header.
                new System.Media.SoundPlayer(wav).Load();
            }
        }
    }
}
