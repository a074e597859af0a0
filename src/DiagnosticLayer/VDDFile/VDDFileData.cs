using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// Variables of one VDD file. DataIsOK is true only when the file was found and every line
    /// parsed; VDDDataList is never null (empty when not OK).
    /// </summary>
    public class VDDFileData
    {
        public bool DataIsOK { get; set; } = false;
        public List<VDDFileEntrie> VDDDataList { get; set; } = new List<VDDFileEntrie>();
    }

    /// <summary>
    /// One data-set variable: name, absolute start address in the ECU memory (callers subtract
    /// the data-set base 0x405E00), number of elements and element type.
    /// </summary>
    public class VDDFileEntrie
    {
        public string VariableName { get; set; } = "";
        public int VariableStartAdr { get; set; }
        public int ArraySize { get; set; }
        public CVariables VariablenTyp { get; set; } = CVariables.Unknown;
    }
}
