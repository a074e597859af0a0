using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;

using System.Windows;

using System.ComponentModel;

namespace VALLAREX.BasicApplicationLayer
{
    #region Enums

    /// <summary>
    /// Standard Languages of the UI (e.g. messages MessageBox, default Text boxes)
    /// </summary>
    public enum LanguageCodesControl
    {
        /// <summary>
        /// Names are ISO 639-1 language codes.
        /// </summary>
        de,
        en,
        it,
        es,
        pl,
        zh
    }

    /// <summary>
    /// Standard Languages of Helptext, Glossar or the ToolTipps
    /// </summary>
    public enum LanguageCodesHelpDesc
    {
        /// <summary>
        /// Help texts exist only in these two languages, fewer than the UI languages.
        /// </summary>
        de,
        en
    }

    #region Units

    public enum Units
    {
        SI,
        US,
        Basis,
    }

    #endregion

    #endregion
}

namespace VALLAREX.BasicApplicationLayer.Settings
{
    #region Enums

    /// <summary>
    /// specifies the initial page when viewing the eventmemory from ECU
    /// </summary>
    public enum EventMemoryStartpage
    {
        /// <summary>
        /// Explicit values 1 and 2 keep stored settings valid.
        /// </summary>
        Errors=1,
        Overview = 2,
    }


    /// <summary>
    /// specifies fileseperator while opening ECU files
    /// </summary>
    public enum ECUfileSeperator
    {
        /// <summary>
        /// The Description text is what the user sees. The member name is what gets stored.
        /// </summary>
        [Description( "Separator *_*" )]
        Underbar,
        [Description("Separator * - *")]
        SpaceLineSpace
    }

    /// <summary>
    /// standar security access levels
    /// </summary>
    public enum KWPSecurityAccess
    {
        MAN,
        
        ZENRIRIX
    }

    /// <summary>
    /// standar K-Wire communication baudrates of ECU E200 and DIWA 3-6 E310
    /// </summary>
    public enum KWPBaudrate
    {
        /// <summary>
        /// Only the Description carries the rate. The underlying values are 0 to 8, not baud
        /// numbers.
        /// </summary>
        [Description("9600 baud")]
        Baudrate_9600,
        
        [Description("10400 baud")]
        Baudrate_10400,
        
        [Description("19200 baud")]
        Baudrate_19200,
        
        [Description("28800 baud")]
        Baudrate_28800,
        
        [Description("38400 baud")]
        Baudrate_38400,
        
        [Description("57600 baud")]
        Baudrate_57600,
        
        [Description("115200 baud")]
        Baudrate_115200,
        
        [Description("125000 baud")]
        Baudrate_125000,
        
        [Description("250000 baud")]
        Baudrate_250000,
    }

    public enum KWPDiagnosticMode
    {
        /// <summary>
        /// The hex suffix is the diagnostic session identifier. The enum value itself is 0 to 5, so
        /// it has to be mapped to that identifier separately.
        /// </summary>
        StandardDiagnostic_0x81,
        EOL_VehicleManufactor_0x83,
        EOL_SystemSupplier_0x84,
        EOL_ECU_Programming_0x85,
        EOL_ECU_Developer_0x86,
        EOL_ECU_Adjustment_0x87
    }

  #endregion
}
