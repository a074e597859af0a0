namespace VALLAREX.Localization
{
    /// <summary>
    /// Told by ApplicationSets.ActualControlLanguage when the control language changes.
    /// </summary>
    public static class LocalizationManager
    {
        /// <summary>
        /// Called by the control-language setter after it set both thread cultures. Nothing in this
        /// library keeps a text table to reload: FileNameMapping.FilenameE200_EventXML chooses the
        /// language file again on every read, EventDataManager reads that file and EventINIManager
        /// takes the language when each is created, and the resource classes follow
        /// CurrentUICulture. The screens' own texts are not part of this library.
        /// </summary>
        public static void UpdateValues()
        {
        }
    }
}
