/*
 * Holds a list of KWP_IdentDataScalingValue entries. The constructor creates the list empty, so
 * callers can add to it or iterate it at once.
 */
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementaion ident scalingdata fram for diwa3 e310
    /// </summary>
    public class KWP_DIWA3_E310_EcuIdentScalingDataField : ECUField
    {
        #region Private Member

        private List<KWP_IdentDataScalingValue> oaScalingList;

        #endregion
        #region Public Members

        /// <summary>
        /// get/set ScalingList
        /// </summary>
        public List<KWP_IdentDataScalingValue> ScalingList
        {
            get { return oaScalingList; }
            set { oaScalingList = value; }
        }
        #endregion

        #region Construktor 
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_EcuIdentScalingDataField()
        {

            // An empty list rather than null means an unfilled field iterates zero times; a setter
            // may still store null.
            this.oaScalingList = new List<KWP_IdentDataScalingValue>();
        }
        #endregion
    }
}
