/*
 * Holds a list of LID_SID_DataValue entries under SIDValues. The list starts empty, so it can be
 * filled or iterated at once.
 */
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// describes service id field
    /// </summary>
    public class KWP_DIWA3_E310_ECUSIDDataField : ECUField
    {
        #region Private Member

        private List<LID_SID_DataValue> oaSidValues;

        #endregion
        #region Public Members

        /// <summary>
        /// get/set SID Values
        /// </summary>
        public List<LID_SID_DataValue> SIDValues
        {
            get { return oaSidValues; }
            set { oaSidValues = value; }
        }
        #endregion

        #region Construktors
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_ECUSIDDataField()
        {
            // Starting empty lets a field with no values iterate zero times.
            this.oaSidValues = new List<LID_SID_DataValue>();
        }
        #endregion
    }
}
