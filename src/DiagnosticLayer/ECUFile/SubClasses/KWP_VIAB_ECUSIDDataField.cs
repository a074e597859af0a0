/*
 * Holds the service-identifier values read for a VIAB controller in a list that starts empty; the
 * setter swaps in a whole list, null included.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// contains all SID for the VIAB ECUs
    /// </summary>
    public class KWP_VIAB_ECUSIDDataField : ECUField
    {
        List<LID_SID_DataValue> oaSidValues;

        #region Attributes

        public List<LID_SID_DataValue> SIDValues
        {
            get { return oaSidValues; }
            set { oaSidValues = value; }
        }

        #endregion Attributes

        /// <summary>
        /// Constructor
        /// </summary>
        public KWP_VIAB_ECUSIDDataField()
        {
            oaSidValues = new List<LID_SID_DataValue>();
        }
    }
}
