using System.IO;

namespace VALLAREX.BasicApplicationLayer.IO.Resources
{
    /// <summary>
    /// Text resources written out by SystemResourcesManager and FileNameMapping; embedded beside this
    /// file (Language.dtd, VDTstyle.css, VDTscripting.js) under the manifest names below.
    /// </summary>
    public static class SystemResources
    {
        private static string Read(string name)
        {
            using (Stream stream = typeof(SystemResources).Assembly.GetManifestResourceStream("VALLAREX.BasicApplicationLayer.IO.Resources." + name))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        /// <summary>DTD of the language and event XML files.</summary>
        public static string Language { get { return Read("Language.dtd"); } }

        /// <summary>Style sheet of the HTML pages.</summary>
        public static string VDTstyle { get { return Read("VDTstyle.css"); } }

        /// <summary>Scripts of the HTML pages.</summary>
        public static string VDTscripting { get { return Read("VDTscripting.js"); } }
    }
}
