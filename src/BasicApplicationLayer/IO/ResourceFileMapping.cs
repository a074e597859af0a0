namespace VALLAREX.BasicApplicationLayer.IO
{
    /// <summary>
    /// File names of the event INI and event table files, beside the folders of FileNameMapping.
    /// The original strings are not in the sources; these are chosen to fit how the managers build
    /// and parse the names:
    /// event INI file = EventINI_Name_* + control language ("de", "en", ...) + EventINI_Extension,
    /// e.g. "Event_DIWA5_de.ini" (DIWA_6, DIWA_5 and DIWA_5H share the DIWA5 name);
    /// event table file = EventTab_Name_* + software version + EventTab_Extension, e.g.
    /// "Eventtab-DIWA5_E300-D5.1.evt". EventTabManager.GetAvailableSoftwareVersions drops the
    /// "Eventtab-" prefix and everything up to the first '_', so each name is "Eventtab-tag_".
    /// </summary>
    public static class ResourceFileMapping
    {
        public const string EventINI_Name_DIWA5 = "Event_DIWA5_";
        public const string EventINI_Name_DIWA3E3xx = "Event_DIWA3E3xx_";
        public const string EventINI_Name_DIWA3E2xx = "Event_DIWA3E2xx_";
        public const string EventINI_Name_VIAB = "Event_VIAB_";
        public const string EventINI_Name_DIWAhybrid = "Event_DIWAhybrid_";
        public const string EventINI_Extension = ".ini";

        public const string EventTab_Name_DIWA5 = "Eventtab-DIWA5_";
        public const string EventTab_Name_DIWA5H = "Eventtab-DIWA5H_";
        public const string EventTab_Name_DIWA3E3xx = "Eventtab-DIWA3E3xx_";
        public const string EventTab_Name_DIWA3E2xx = "Eventtab-DIWA3E2xx_";
        public const string EventTab_Name_VIAB = "Eventtab-VIAB_";
        public const string EventTab_Name_DIWAhybrid = "Eventtab-DIWAhybrid_";
        public const string EventTab_Extension = ".evt";
    }
}
