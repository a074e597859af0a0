using System;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO.XML;

namespace VALLAREX.Localization
{
    /// <summary>
    /// Keeps the texts of the control language in step with ApplicationSets.ActualControlLanguage.
    /// The control-language text table of this library is the event text XML that FileNameMapping
    /// chooses by the control language (with its program data copy and version compare); it is
    /// read with XMLReader. The screens' own text tables are not part of this library.
    /// </summary>
    public static class LocalizationManager
    {
        /// <summary>
        /// The text table of the current control language; reloaded by UpdateValues.
        /// </summary>
        private static XMLReader objTexts;

        /// <summary>
        /// Called after the thread cultures were changed: chooses the language file again and
        /// reloads the text table from it.
        /// </summary>
        public static void UpdateValues()
        {
            try
            {
                string filename = FileNameMapping.Instance.FilenameE200_EventXML;
                if (objTexts == null || objTexts.Filename != filename)
                    objTexts = new XMLReader(filename);
            }
            catch (InvalidOperationException)
            {
                // The settings file itself is being read (its loader sets the language): the
                // settings cannot be asked yet; the table is loaded on the next language change.
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
            }
        }
    }
}
