using System.Xml.Serialization;
namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// The part of the software that manages the global persistent settings of the software.
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        public partial class DIWAAdaptionExtension2
        {
            /// <summary>
            /// Raised when the adaption extension sets change.
            /// </summary>
            public event AdaptionExtension2ChangedEventHandler AdaptionExtension2SetsChanged;

            public DIWAAdaptionExtension2()
            {
                // The constructor calls Reset so every new instance, including one made by
                // XmlSerializer before it reads stored values, starts from defaults.
                Reset();
            }
        }
    }
}
