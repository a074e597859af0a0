/*
 * Holds a list of KWP_IdentDataScalingValue entries that starts empty, so callers can add to it
 * without a null check.
 */
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWAhybrid_EcuIdentScalingDataField : ECUField
    {
        private List<KWP_IdentDataScalingValue> oaScalingList;

        /// <summary>
        /// The setter can swap in another list or null; nothing here guards against that.
        /// </summary>
        public List<KWP_IdentDataScalingValue> ScalingList
        {
            get { return oaScalingList; }
            set { oaScalingList = value; }
        }

        public KWP_DIWAhybrid_EcuIdentScalingDataField()
        {
            oaScalingList = new List<KWP_IdentDataScalingValue>();
        }
    }
}
