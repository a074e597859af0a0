using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    /// <summary>
    /// This class present content for constant / downshifting technology.
    /// </summary>
    public class DIWASPConfiguration
    {
        public bool DataIsValid { get; set; }
        public DIWASPConfigurationVariants ConfigurationVariant { get; set; }
        public DIWASPPosition SPPosition { get; set; }

        /// <summary>
        /// Definition of SP configuration
        /// </summary>
        public DIWASPSPPositionConfiguration ConfigurationV24 
        { get; set; }

        /// <summary>
        /// Definition of SP configuration
        /// </summary>
        public DIWASPSPPositionConfiguration ConfigurationGND 
        { get; set; }

        /// <summary>
        /// Definition of SP configuration
        /// </summary>
        public DIWASPSPPositionConfiguration ConfigurationOPEN
        { get; set; }

        /// <summary>
        /// A new configuration starts as not valid, with unknown variant and position, until it is
        /// filled.
        /// </summary>
        public DIWASPConfiguration()
        {
            DataIsValid = false;
            ConfigurationVariant = DIWASPConfigurationVariants.Unknown;
            SPPosition = DIWASPPosition.UNKOWN;
            // Each wiring state gets its own instance, so changing one set never affects the other
            // two.
            ConfigurationV24 = new DIWASPSPPositionConfiguration();
            ConfigurationGND = new DIWASPSPPositionConfiguration();
            ConfigurationOPEN = new DIWASPSPPositionConfiguration();
        }
        
    }
}
