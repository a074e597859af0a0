/*
 * Plays a notification sound when the application settings allow it, choosing between a
 * user-chosen sound file and a built-in sound resource. The settings are read again on every call.
 * Any exception from reading them or from playing is logged and swallowed, so the caller never
 * sees a failure.
 */
using System;
using System.IO;
using System.Media;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.BasicApplicationLayer.Sound
{
    public static class PlaySounds
    {
        public static void PlayInform()
        {

            try
            {
                // only play sound, when activated in settings
                if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.PlaySounds)
                {
                    // The custom file is used only if individual sounds are enabled and the file
                    // exists at the time of the call; in every other case the built-in sound
                    // plays.
                    if ((VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.PlayIndividualSounds) &&
                       (File.Exists(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.IndividualSoundFile)))
                    {
                        var player = new SoundPlayer(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.IndividualSoundFile);
                        player.Play();
                    }
                    else
                    {
                        var player = new SoundPlayer(SoundResource.zenririx);
                        player.Play();
                    }
                }
            }
            catch (Exception ex)
            {
                IO.Logging.Logger logger = new IO.Logging.Logger();
                logger.Log(ex);
                System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace);
            }
        }
    }
}
