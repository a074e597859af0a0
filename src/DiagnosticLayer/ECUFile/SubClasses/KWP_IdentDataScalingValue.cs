/*
 * Holds one identification scaling entry as six strings: value, offset, identifier and three
 * scaling sizes. Each starts at Constants.strNotAvailable. Nothing here parses them as numbers, so
 * any hex or decimal reading is left to the caller.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_IdentDataScalingValue
    {
        /// <summary>
        /// These public fields are the same storage the properties use, so writing strValue
        /// directly has the same effect as setting Value.
        /// </summary>
        public string strValue;
        public string strOffset;
        public string strIdentifier;
        public string strScalingSize1;
        public string strScalingSize2;
        public string strScalingSize3;

        public string Value
        {
            get { return strValue; }
            set { strValue = value; }
        }

        public string Offset
        {
            get { return strOffset; }
            set { strOffset = value; }
        }

        public string Identifier
        {
            get { return strIdentifier; }
            set { strIdentifier = value; }
        }

        public string ScalingSize1
        {
            get { return strScalingSize1; }
            set { strScalingSize1 = value; }
        }

        public string ScalingSize2
        {
            get { return strScalingSize2; }
            set { strScalingSize2 = value; }
        }

        public string ScalingSize3
        {
            get { return strScalingSize3; }
            set { strScalingSize3 = value; }
        }

        /// <summary>
        /// An entry that was never filled in is recognised by the strNotAvailable text, not by
        /// null.
        /// </summary>
        public KWP_IdentDataScalingValue()
        {
            strValue = Constants.strNotAvailable;
            strOffset = Constants.strNotAvailable;
            strIdentifier = Constants.strNotAvailable;
            strScalingSize1 = Constants.strNotAvailable;
            strScalingSize2 = Constants.strNotAvailable;
            strScalingSize3 = Constants.strNotAvailable;
        }
    }
}
