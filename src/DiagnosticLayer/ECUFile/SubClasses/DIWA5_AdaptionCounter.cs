/*
 * Holds six IntValue counters, one for each shift pair named in its properties (1_2, 2_1, 2_3,
 * 3_2, 3_4, 4_3). The constructor creates every wrapper, so on a new instance each getter returns
 * an object whose Value starts at IntValue's Constants.i32NotAvailable marker. A setter replaces
 * the whole wrapper, not its Value, so code still holding the previous wrapper keeps reading the
 * old object.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class DIWA5_AdaptionCounter
    {
        /// <summary>
        /// Each field holds a reference to a mutable wrapper; writing Shift1_2.Value changes the
        /// object that every holder of this reference sees.
        /// </summary>
        private IntValue objShift1_2;
        private IntValue objShift2_1;
        private IntValue objShift2_3;
        private IntValue objShift3_2;
        private IntValue objShift3_4;
        private IntValue objShift4_3;

        public IntValue Shift1_2
        {
            get { return objShift1_2; }
            set { objShift1_2 = value; }
        }

        public IntValue Shift2_1
        {
            get { return objShift2_1; }
            set { objShift2_1 = value; }
        }

        public IntValue Shift2_3
        {
            get { return objShift2_3; }
            set { objShift2_3 = value; }
        }

        public IntValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        public IntValue Shift3_4
        {
            get { return objShift3_4; }
            set { objShift3_4 = value; }
        }

        public IntValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        /// <summary>
        /// Because every wrapper exists from the start, reading Shift4_3.Value straight after
        /// construction gives the not-available marker, not a NullReferenceException.
        /// </summary>
        public DIWA5_AdaptionCounter()
        {
            objShift1_2 = new IntValue();
            objShift2_1 = new IntValue();
            objShift2_3 = new IntValue();
            objShift3_2 = new IntValue();
            objShift3_4 = new IntValue();
            objShift4_3 = new IntValue();
        }
    }
}
