/*
 * Enumerations for application settings: numbered report content pages and UDS communication
 * options for baud rate, frame and direct-frame selection, bus termination and tester present.
 */
using System.Windows;


namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Page numbers run from 1 to 18 but skip 7, and 0, which is the default value, names no page.
    /// </summary>
    public enum ReportContentPages
    {
        Service = 1,
        Ident = 2,
        Event = 3,
        History = 4,
        Downloads = 5,
        KeyData = 6,
        Runtime = 8,
        StopTimes = 9,
        SORT = 10,
        Adaption = 11,
        Dataset = 12,
        Configuration = 13,
        Scourcer = 14,
        LIDs = 15,
        EOL = 16,
        Overview = 17,
        ServiceReport = 18
    }

    /// <summary>
    /// The values are indexes, not rates: (int)Baudrate_500000 is 2. ToString returns the member
    /// name, so the Description label must be read through reflection. The value 0 selects auto
    /// detection.
    /// </summary>
    public enum UDSBaudrate
    {
        [System.ComponentModel.Description("Auto detection")]
        Baudrate_Auto = 0,

        [System.ComponentModel.Description("250 kBit")]
        Baudrate_250000 = 1,

        [System.ComponentModel.Description("500 kBit")]
        Baudrate_500000 = 2,
        
        [System.ComponentModel.Description("667 kBit")]
        Baudrate_666666 = 3,
        
        [System.ComponentModel.Description("1 MBit")]
        Baudrate_1000000 = 4
    }

    public enum UDSDirectFrame
    {
        DIRECTFRAME_0 = 0,
        DIRECTFRAME_1 = 1,
        DIRECTFRAME_2 = 2
    }

    public enum UDSFrame
    {
        FRAME_0 = 0,
        FRAME_1 = 1,
        FRAME_2 = 2
    }

    public enum UDSTermination
    {
        Termination_0 = 0,
        Termination_1 = 1
    }

    /// <summary>
    /// The only member is 1, so default(UDSTesterPresent), which is 0, is an unnamed value.
    /// </summary>
    public enum UDSTesterPresent
    {
        TESTERPRESENT_1=1
    }

}
