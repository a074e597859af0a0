using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Values read from a data set dump: as a space separated decimal string and as a list.
    /// </summary>
    public class ECUValue
    {
        public string DataString = "";
        public List<int> valueList = new List<int>();
    }

    /// <summary>
    /// Reads variables out of a data set dump (hex text of the bytes from baseAdr on).
    /// </summary>
    public static class ECUData
    {
        /// <summary>
        /// Decodes count values of the given type found at varAdr in a dump that starts at baseAdr.
        /// Multi-byte values are little-endian, as the parsers read the same FRAM fields
        /// (Endian.little). Values that lie outside the dump are left out.
        /// </summary>
        public static ECUValue GetValues(int varAdr, int baseAdr, int count, CVariables type, string intelHexDump)
        {
            ECUValue objValue = new ECUValue();
            int iSize = (type == CVariables.UC || type == CVariables.SC) ? 1 : (type == CVariables.US || type == CVariables.SS) ? 2 : 4;
            int iOffset = (varAdr - baseAdr) * 2;
            string strDump = intelHexDump ?? "";
            StringBuilder strBuilder = new StringBuilder();

            for (int i = 0; i < count && iOffset >= 0 && iOffset + (i + 1) * iSize * 2 <= strDump.Length; i++)
            {
                long lValue = 0;
                for (int b = iSize - 1; b >= 0; b--)
                {
                    lValue = (lValue << 8) | byte.Parse(strDump.Substring(iOffset + (i * iSize + b) * 2, 2), NumberStyles.HexNumber);
                }

                int iValue;
                switch (type)
                {
                    case CVariables.SC: iValue = (sbyte)lValue; break;
                    case CVariables.SS: iValue = (short)lValue; break;
                    case CVariables.UL:
                    case CVariables.SL: iValue = unchecked((int)lValue); break;
                    default: iValue = (int)lValue; break;
                }

                objValue.valueList.Add(iValue);
                strBuilder.Append(type == CVariables.UL ? ((uint)iValue).ToString() : iValue.ToString()).Append(' ');
            }

            objValue.DataString = strBuilder.ToString().TrimEnd();
            return objValue;
        }
    }

    /// <summary>
    /// Raw DIWA.5 runtime fields (16 x 16 M1-n1 classes) the acceleration histograms are built
    /// from. The IDs are not named in the code; taken from the DIWA5 Format2 parser, which does
    /// the same with literal IDs (ECUFileManager.KWPDIWA5Format2AccelerationTables.cs: 17, 18, 19 and 16 for all four).
    /// </summary>
    public enum DIWAKeyFigureIndex
    {
        n_TPOESNominalspeedDistributionConditioningCalibrating = 16,
        n_TPOESNominalspeedDistribution = 17,
        n_TPOESNominalspeedConditioning = 18,
        n_TPOESNominalspeedCalibrating = 19
    }

    /// <summary>
    /// DIWA.5 runtime field IDs, taken from the literal IDs of ECUFileManager.KWPDIWA5Format2AccelerationTables.cs: field 0x22
    /// (torque offset), the 32 x 40 acceleration tables 552-554 and their sum 555, and the
    /// 32-row fields 22, 39, 40, 41 that supersede the raw fields 16-19.
    /// </summary>
    public enum ECUDataFlowIDDIWA5
    {
        tmOutputShaftSpeed = 0x22,
        nNominalSpeedDistributionConditioningCalibration = 22,
        nNominalSpeedDistribution = 39,
        nNominalSpeedConditioning = 40,
        nNominalSpeedCalibration = 41,
        nNominalSpeed1 = 552,
        nNominalSpeed2 = 553,
        nNominalSpeed3 = 554,
        nNominalSpeedTotal = 555
    }
}
