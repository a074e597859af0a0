/*
 * Holds the service-identifier values read for a DIWA5 controller, together with its oil level
 * trend memory, as one ECUField that readers fill and consumers read.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// contains all SID for the DIWA5 ECUs
    /// </summary>
    public class KWP_DIWA5_ECUSIDDataField : ECUField
    {
        private List<LID_SID_DataValue> oaSidValues;
        private DIWA5_OELLevelTrendMemory mOelLevelTrendMemory;

        #region Attributes

        public List<LID_SID_DataValue> SIDValues
        {
            get { return oaSidValues; }
            set { oaSidValues = value; }
        }

        /// <summary>
        /// Oil level trend memory data
        /// </summary>
        public DIWA5_OELLevelTrendMemory OelLevelTrend
        {
            get { return mOelLevelTrendMemory; }
            set { mOelLevelTrendMemory = value; }
        }
        #endregion Attributes

        /// <summary>
        /// Constructor
        /// </summary>
        public KWP_DIWA5_ECUSIDDataField()
        {
            // Both members start non-null, so a fresh object yields an empty list and an empty
            // trend record; the setters replace them wholesale and also accept null.
            oaSidValues = new List<LID_SID_DataValue>();
            mOelLevelTrendMemory = new DIWA5_OELLevelTrendMemory();
        }
    }
}
