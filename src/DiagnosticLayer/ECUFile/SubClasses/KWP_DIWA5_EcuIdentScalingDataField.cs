/*
 * Wraps the ident scaling entries of a DIWA5 controller; a normal object starts with an empty
 * list, while GetErrorData returns an invalid, data-corrupt object.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA5_EcuIdentScalingDataField : ECUField
    {
        public List<KWP_IdentDataScalingValue> ScalingList { get; set; }

        public KWP_DIWA5_EcuIdentScalingDataField()
            : base ()
        {
            ScalingList = new List<KWP_IdentDataScalingValue>();
        }

        //std return function
        public static KWP_DIWA5_EcuIdentScalingDataField GetErrorData()
        {
            KWP_DIWA5_EcuIdentScalingDataField objErrorData = new KWP_DIWA5_EcuIdentScalingDataField();
            objErrorData.DataIsValid = false;
            // Null here, unlike the empty list of a normal object, so callers must check
            // DataIsValid or null before iterating.
            objErrorData.ScalingList = null;            
            objErrorData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
            return objErrorData;
        }
    }
}
