/*
 * State and type codes for EOL parameters. EOLparameterState starts with OK = 0, so an unset state
 * reads as OK.
 */
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.EOL
{
    public enum EOLparameterState
    {
        OK = 0,
        NotAvailable = 1,
        ErrorIndicator = 2,
        OutOfRange = 3,
        CouldNotRead = 4,
        NotInSoftwareVersion = 5
    }

    /// <summary>
    /// UC to SS and UNKNOWN match the CVariables values, but 4 and 5 are BIN and COD here.
    /// </summary>
    public enum EOLparameterTyps
    { 
        // use the same definition like in class variableType !
        UC = 0,
        SC = 1,
        US = 2,
        SS = 3,
        BIN = 4,
        COD = 5,
        UNKNOWN = 6
    }
}
