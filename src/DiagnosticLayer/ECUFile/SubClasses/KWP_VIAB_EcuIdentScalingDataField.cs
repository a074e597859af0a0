/*
 * Holds ident scaling entries for a VIAB controller; the list starts empty and becomes null only
 * if a caller assigns null.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_VIAB_EcuIdentScalingDataField : ECUField
    {
        List<KWP_IdentDataScalingValue> oaScalingList;

        #region Attributes

        public List<KWP_IdentDataScalingValue> ScalingList
        {
            get { return oaScalingList; }
            set { oaScalingList = value; }
        }

        #endregion Attributes

        public KWP_VIAB_EcuIdentScalingDataField()
        {
            oaScalingList = new List<KWP_IdentDataScalingValue>();
        }
    }
}
