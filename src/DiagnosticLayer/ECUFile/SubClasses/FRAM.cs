/*
 * FramRawData is a value struct bundling Intel HEX text, the complete FRAM text, a start address
 * and an OK flag. FRAMData extends ECUField and keeps only the complete FRAM text plus an
 * availability flag.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public struct FramRawData
    {
        public string strIntelHexData;
        public string strCompleteFRAM;
        public bool bFileIsOK;
        public int iStartAdr;

        /// <summary>
        /// The argument order (hex data, flag, address, complete text) differs from the field
        /// order, so check positions when calling.
        /// </summary>
        public FramRawData(string IntelhexData, bool DataIsvalid, int StartAdr, string CompleteFRAM)
        {
            strIntelHexData = IntelhexData;
            bFileIsOK = DataIsvalid;
            iStartAdr = StartAdr;
            strCompleteFRAM = CompleteFRAM;
        }
    }

    public class FRAMData : ECUField
    {
        private string strFRAMData;
        private bool bDataIsAvailable;

        public string CompleteFRAM
        {
            get { return strFRAMData; }
            set { strFRAMData = value; }
        }

        public bool DataIsAvailable
        {
            get { return bDataIsAvailable; }
            set { bDataIsAvailable = value; }
        }

        public FRAMData()
        {
            // Starts as Constants.strNotAvailable and unavailable, on top of the base class's
            // invalid state and ECUFileDataCorrupt code.
            strFRAMData = Constants.strNotAvailable;
            bDataIsAvailable = false;
        }
    }
}
