/*
 * Enumerations shared by the diagnostic layer: CAN protocol, variable kinds, communication
 * interface and protocol, ECU hardware type, ECU file format, project type and response type.
 */
namespace VALLAREX.DiagnosticLayer.Defines
{
    public enum CANProtocol
    {
        /// <summary>
        /// Internal Electronic Systems CAN datenbusprotokoll
        /// </summary>
        IES=0,
        /// <summary>
        /// Society of Automotive Engineer CAN datenbusprotokoll
        /// </summary>
        SAE=1,
        Unknown=2
    }

    /// <summary>
    /// UC to SL take the values 0 to 5 in order, and Unknown is 6. EOLparameterTyps repeats 0 to 3
    /// and 6 but names 4 and 5 differently.
    /// </summary>
    public enum CVariables
    { UC = 0,
      SC = 1,
      US = 2,
      SS = 3,
      UL = 4,
      SL = 5,
      Unknown = 6
    }

    /// <summary>
    /// Undefined is 0, so default(ComInterfaceTyp) is Undefined. Each other member carries a
    /// Description label.
    /// </summary>
    public enum ComInterfaceTyp
    {
        Undefined = 0,

        [System.ComponentModel.Description("Serial RS232 interface")]
        RS232 = 1,

        [System.ComponentModel.Description("Bluecom")]
        Bluecom = 2,

        [System.ComponentModel.Description("USB K-Line interface")]
        Samtec = 3,

        [System.ComponentModel.Description("SmartCase")]
        SmartCase = 4,
    }

//--------------------------------------------------------------------------------------------------------
    public enum ComProtocolTyp
    {
        /// <summary>
        /// KWP2000 is 0, so an unset ComProtocolTyp reads as KWP2000 rather than Unknown (3).
        /// </summary>
        [System.ComponentModel.Description("KWP 2000")]
        KWP2000 = 0,

        [System.ComponentModel.Description("UDS")]
        UDS =1,

        //not defined
        //three bytes requestheader and one databyte defined as responsecode
        [System.ComponentModel.Description("ISO 9141")]
        ISO9141 = 2,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 3
    }

    /// <summary>
    /// Values follow declaration order, not hardware family. Unknown is 11, while Vera_DAG, Vera_S,
    /// RCM and E300_2 sit at 12 to 15, so Unknown is not an upper bound.
    /// </summary>
    public enum ECUHardwareTyp
    { 
        E3XX = 0,
        E300 = 1,
        E300_1 = 2,
        E305 = 3,
        E310 = 4,
        E2xx = 5,
        E200 = 6,
        E200H4 = 7,
        E200H5 = 8,
        M300 = 9,
        M3XX = 10,
        Unknown = 11,
        Vera_DAG = 12,
        Vera_S = 13,
        RCM = 14,
        E300_2 = 15,
    }

    public enum ECUfileFormat
    {
        FormatTypStandard = 0,
        FormatTypExtended = 1,
        FormatTypExtendedUDS = 2
    }

    /// <summary>
    /// Values skip 0, 2 and 4, so default(ProjectTyp) names no member; NONE is 5, not 0.
    /// </summary>
    public enum ProjectTyp
    {
        DIWA_5 = 1,
        VIAB = 3,
        NONE = 5,
        DIWA_3 = 6,               // K-Line, CAN, Vera_S
        DIWA_3_E2 = 7,      // Vera_S
        DIWAhybrid = 8,     // needed for RM
        DIWA_5H = 9,
        DIWA_6 = 10,
        Retarder = 11,
        DIWA_8 = 12,             //DIWA 8 CAN
    }

    public enum ResponseTyp
    {
        PositiveResponse = 0,
        NegativeResponse = 1
    }
}
