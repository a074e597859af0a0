/*
 * Stores a data set as four strings: an IntelHex text plus info texts for the data set, engine and
 * vehicle. The constructor sets each to an empty string, so readers need no null check unless a
 * setter stores null.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementation of dataset memebers
    /// </summary>
    public class KWP_DIWA3_E310_ECUDataSetDataField : ECUField
    {
        #region Private Members

        private string strIntelHexString;
        private string strDataSetInfo;

        private string strDatasetEngineInfo;
        private string strDatasetVehicleInfo;

        #endregion

        #region Public Members

        public string IntelHex
        {
            // Holds the text as given; nothing here parses it or checks the Intel HEX format or
            // its checksums.
            get { return strIntelHexString; }
            set { strIntelHexString = value; }
        }

        /// <summary>
        /// get/set DataSetInfo
        /// </summary>
        public string DataSetInfo
        {
            get { return strDataSetInfo; }
            set { strDataSetInfo = value; }
        }

        /// <summary>
        /// get/set DatasetEngineInfo
        /// </summary>
        public string DatasetEngineInfo
        {
            get { return strDatasetEngineInfo; }
            set { strDatasetEngineInfo = value; }
        }

        /// <summary>
        /// get/set DatasetVehicleInfo
        /// </summary>
        public string DatasetVehicleInfo
        {
            get { return strDatasetVehicleInfo; }
            set { strDatasetVehicleInfo = value; }
        }
        #endregion

        public KWP_DIWA3_E310_ECUDataSetDataField()
        {
            // Empty strings rather than null let callers test Length or concatenate straight away.
            this.strIntelHexString = "";
            this.strDataSetInfo = "";
            this.strDatasetEngineInfo = "";
            this.strDatasetVehicleInfo = "";
        }
    }
}
