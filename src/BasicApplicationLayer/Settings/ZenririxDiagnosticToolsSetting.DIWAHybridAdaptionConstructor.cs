using System.Xml.Serialization;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Class that describes the root structure of the diagnostic tool settings
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting:BaseClass
    {
        /// <summary>
        /// Class for DIWA Global and DIWA Hybrid module adaption options
        /// </summary>
        public partial class DIWAHybridAdaption
        {
            /// <summary>
            /// Triggers this event when the DIWA Adaption changes 
            /// </summary>
            public event ZenririxDiagnosticToolsSetting.AdaptionChangedEventHandler AdaptionSetsChanged;

            /// <summary>
            /// Standard constructor for XML-Serialization, initializes all settings with default values
            /// </summary>
            public DIWAHybridAdaption()
            {
                // XmlSerializer needs this parameterless constructor and then overwrites only the
                // elements present in the XML, so values missing from the file keep the defaults
                // set by Reset.
                Reset();
            }
        }
    }
}
