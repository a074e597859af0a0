/*
 * Holds six DoubleValue corrections, one for each shift pair named in its properties, built the
 * same way as the IntValue counters but holding doubles. The constructor creates every wrapper, so
 * no getter returns null on a new instance.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class DIWA5_AdaptionShiftPressureCorrection
    {
        /// <summary>
        /// DoubleValue starts at 0d rather than a not-available marker, so a correction that was
        /// never filled in reads 0.0.
        /// </summary>
        private DoubleValue objShift1_2;
        private DoubleValue objShift2_1;
        private DoubleValue objShift2_3;
        private DoubleValue objShift3_2;
        private DoubleValue objShift3_4;
        private DoubleValue objShift4_3;

        public DoubleValue Shift1_2
        {
            get { return objShift1_2; }
            set { objShift1_2 = value; }
        }

        public DoubleValue Shift2_1
        {
            get { return objShift2_1; }
            set { objShift2_1 = value; }
        }

        public DoubleValue Shift2_3
        {
            get { return objShift2_3; }
            set { objShift2_3 = value; }
        }

        public DoubleValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        public DoubleValue Shift3_4
        {
            get { return objShift3_4; }
            set { objShift3_4 = value; }
        }

        public DoubleValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        /// <summary>
        /// All six wrappers are separate objects, so changing one shift pair's Value never touches
        /// another.
        /// </summary>
        public DIWA5_AdaptionShiftPressureCorrection()
        {
            objShift1_2 = new DoubleValue();
            objShift2_1 = new DoubleValue();
            objShift2_3 = new DoubleValue();
            objShift3_2 = new DoubleValue();
            objShift3_4 = new DoubleValue();
            objShift4_3 = new DoubleValue();
        }
    }
}
