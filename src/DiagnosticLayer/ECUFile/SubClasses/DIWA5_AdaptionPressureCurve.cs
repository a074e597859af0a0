/*
 * Stores IntValue wrappers for only two shift pairs, 3_2 and 4_3; both are created in the
 * constructor, so each starts at IntValue's not-available marker.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class DIWA5_AdaptionPressureCurve
    {
        private IntValue objShift3_2;
        private IntValue objShift4_3;

        public IntValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        public IntValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        public DIWA5_AdaptionPressureCurve()
        {
            objShift3_2 = new IntValue();
            objShift4_3 = new IntValue();
        }
    }
}
