using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// descibes the history data field
    /// </summary>
    public class KWP_DIWA3_E310_ECUHistoryDataField : ECUField
    {
        #region Variablendeklaration

        private List<HistoryDataValue> oaHistoryData;
        private bool bHistoryDataisAvailable;

        #endregion

        #region getter/setter

        public List<HistoryDataValue> HistoryData
        {
            get { return oaHistoryData; }
            set { oaHistoryData = value; }
        }

        /// <summary>
        /// indecates if received byte string is ok. E. g. KWP server response or file loading.
        /// </summary>
        public bool DataIsAvailable
        {
            get { return bHistoryDataisAvailable; }
            set { bHistoryDataisAvailable = value; }
        }
        #endregion

        #region Construktor
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_ECUHistoryDataField()
        {
             
            // The list starts empty and the flag starts false. An empty list alone does not tell
            // whether data was read, so check DataIsAvailable.
            oaHistoryData = new List<HistoryDataValue>();
            this.bHistoryDataisAvailable = false;
        }
        #endregion
    }
}
