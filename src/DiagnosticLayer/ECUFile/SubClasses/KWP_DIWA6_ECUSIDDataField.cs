/*
 * Keeps a list of LID_SID_DataValue entries behind a settable property. The parameterless
 * constructor starts with an empty list, while the copy constructor reuses the other field's list.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA6_ECUSIDDataField : ECUField
    {
        List<LID_SID_DataValue> oaSidValues;
        #region Getter&Setter

        public System.Collections.Generic.List<LID_SID_DataValue> SIDValues
        {
            get { return oaSidValues; }
            set { oaSidValues = value; }
        }

        #endregion

        public KWP_DIWA6_ECUSIDDataField()
        {
            oaSidValues = new List<LID_SID_DataValue>();
        }

        public KWP_DIWA6_ECUSIDDataField(KWP_DIWA6_ECUSIDDataField otherField)
        {
            // The list reference is taken over as it is, so entries added through either field
            // appear in both.
            this.oaSidValues = otherField.SIDValues;
        }
    }
}
