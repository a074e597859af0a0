using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// One request and its response as hex token strings.
    /// </summary>
    public class LID_SID_DataValue
    {
        private string strSID;
        private string strValue;
        private ResponseTyp mResponseTyp;

        /// <summary>
        /// Request in HEX token form
        /// </summary>
        public string Request
        {
            get { return strSID; }
            set { strSID = value; }
        }

        /// <summary>
        /// positive/negative response in HEX token form (positive response byte shull be trimmed), converted NRC could be stored here
        /// </summary>
        public string Response
        {
            get { return strValue; }
            set { strValue = value; }
        }

        /// <summary>
        /// positive/frame negative response or converted NRC
        /// </summary>
        public ResponseTyp ResponseTyp
        {
            get { return mResponseTyp; }
            set { mResponseTyp = value; }
        }

        public LID_SID_DataValue()
        {
            strSID = Constants.strNotAvailable;
            strValue = Constants.strNotAvailable;
            // Defaults to a negative response, so an entry with no reply is not taken as
            // successful.
            mResponseTyp = ResponseTyp.NegativeResponse;
        }
    }
}
