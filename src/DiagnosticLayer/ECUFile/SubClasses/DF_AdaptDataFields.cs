namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Weitere SubClasses speziel für Adaption 
    /// </summary>
    public class DIWA3_E310_AdaptionShiftPressureCorrection
    {
        //Gang 1-2
        private DoubleValue objShift1_2;
        //Gang 2-1 run down
        private DoubleValue objShift2_1;
        //Gang 2-3
        private DoubleValue objShift2_3;
        //Gang 3-2 run down
        private DoubleValue objShift3_2;
        //Gang 3-4
        private DoubleValue objShift3_4;
        //Gang 4-3 run down
        private DoubleValue objShift4_3;

        /// <summary>
        /// Gang 1-2 value
        /// </summary>
        public DoubleValue Shift1_2
        {
            get { return objShift1_2; }
            set { objShift1_2 = value; }
        }

        /// <summary>
        /// Gang 2-1 run down value
        /// </summary>
        public DoubleValue Shift2_1
        {
            get { return objShift2_1; }
            set { objShift2_1 = value; }
        }

        /// <summary>
        /// Gang 2-3 value
        /// </summary>
        public DoubleValue Shift2_3
        {
            get { return objShift2_3; }
            set { objShift2_3 = value; }
        }

        /// <summary>
        /// Gang 3-2 run down value
        /// </summary>
        public DoubleValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        /// <summary>
        /// Gang 3-4 value
        /// </summary>
        public DoubleValue Shift3_4
        {
            get { return objShift3_4; }
            set { objShift3_4 = value; }
        }

        /// <summary>
        /// Gang 4-3 run down value
        /// </summary>
        public DoubleValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DIWA3_E310_AdaptionShiftPressureCorrection()
        {
            objShift1_2 = new DoubleValue();
            objShift2_1 = new DoubleValue();
            objShift2_3 = new DoubleValue();
            objShift3_2 = new DoubleValue();
            objShift3_4 = new DoubleValue();
            objShift4_3 = new DoubleValue();
        }
    }

    /// <summary>
    /// Weitere SubClasses speziel für Adaption 
    /// </summary>
    public class DIWA3_E310_AdaptionCounter
    {
        //Gang 1-2
        private IntValue objShift1_2;
        //Gang 2-1 run down
        private IntValue objShift2_1;
        //Gang 2-3
        private IntValue objShift2_3;
        //Gang 3-2 run down
        private IntValue objShift3_2;
        //Gang 3-4
        private IntValue objShift3_4;
        //Gang 4-3 run down
        private IntValue objShift4_3;

        /// <summary>
        /// Gang 1-2 value
        /// </summary>
        public IntValue Shift1_2
        {
            get { return objShift1_2; }
            set { objShift1_2 = value; }
        }

        /// <summary>
        /// Gang 2-1 run down value
        /// </summary>
        public IntValue Shift2_1
        {
            get { return objShift2_1; }
            set { objShift2_1 = value; }
        }

        /// <summary>
        /// Gang 2-3 value
        /// </summary>
        public IntValue Shift2_3
        {
            get { return objShift2_3; }
            set { objShift2_3 = value; }
        }

        /// <summary>
        /// Gang 3-2 run down value
        /// </summary>
        public IntValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        /// <summary>
        /// Gang 3-4 value
        /// </summary>
        public IntValue Shift3_4
        {
            get { return objShift3_4; }
            set { objShift3_4 = value; }
        }

        /// <summary>
        /// Gang 4-3 run down value
        /// </summary>
        public IntValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DIWA3_E310_AdaptionCounter()
        {
            objShift1_2 = new IntValue();
            objShift2_1 = new IntValue();
            objShift2_3 = new IntValue();
            objShift3_2 = new IntValue();
            objShift3_4 = new IntValue();
            objShift4_3 = new IntValue();
        }

    }

    /// <summary>
    /// Weitere SubClasses speziel für Adaption 
    /// </summary>
    public class DIWA3_E310_AdaptionPressureCurve
    {
        //Gang 3-2 run down
        private IntValue objShift3_2;
        //Gang 4-3 run down
        private IntValue objShift4_3;

        /// <summary>
        /// Gang 3-2 run down value
        /// </summary>
        public IntValue Shift3_2
        {
            get { return objShift3_2; }
            set { objShift3_2 = value; }
        }

        /// <summary>
        /// Gang 4-3 run down value
        /// </summary>
        public IntValue Shift4_3
        {
            get { return objShift4_3; }
            set { objShift4_3 = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DIWA3_E310_AdaptionPressureCurve()
        {
            objShift3_2 = new IntValue();
            objShift4_3 = new IntValue();
        }
    }

    /// <summary>
    /// Weitere SubClasses speziel für Adaption 
    /// </summary>
    public class DIWA3_E310_AdaptionDataEngineTorqueClass
    {
        DIWA3_E310_AdaptionShiftPressureCorrection objPressurePAcorrect;
        DIWA3_E310_AdaptionShiftPressureCorrection objPressurePRcorrect;
        DIWA3_E310_AdaptionCounter objAdaptionCounter;
        DIWA3_E310_AdaptionPressureCurve objAdaptionPressureCurve;

        /// <summary>
        /// PAcorrect Container
        /// </summary>
        public DIWA3_E310_AdaptionShiftPressureCorrection PressurePAcorrect
        {
            get { return objPressurePAcorrect; }
            set { objPressurePAcorrect = value; }
        }

        /// <summary>
        /// PRcorrect Container
        /// </summary>
        public DIWA3_E310_AdaptionShiftPressureCorrection PressurePRcorrect
        {
            get { return objPressurePRcorrect; }
            set { objPressurePRcorrect = value; }
        }

        /// <summary>
        /// Adaption Counter container
        /// </summary>
        public DIWA3_E310_AdaptionCounter AdaptionCounter
        {
            get { return objAdaptionCounter; }
            set { objAdaptionCounter = value; }
        }

        /// <summary>
        /// PressureCurve Container
        /// </summary>
        public DIWA3_E310_AdaptionPressureCurve PressureCurve
        {
            get { return objAdaptionPressureCurve; }
            set { objAdaptionPressureCurve = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass()
        {
            objPressurePAcorrect = new DIWA3_E310_AdaptionShiftPressureCorrection();
            objPressurePRcorrect = new DIWA3_E310_AdaptionShiftPressureCorrection();
            objAdaptionCounter = new DIWA3_E310_AdaptionCounter();
            objAdaptionPressureCurve = new DIWA3_E310_AdaptionPressureCurve();
        }
    }

    /// <summary>
    /// Weitere SubClasses speziel für Adaption 
    /// </summary>
    public class DIWA3_E310_AdaptionDataSpeedClass
    {
        double dPAcorrect;
        double dPRcorrect;
        int iCounter;

        /// <summary>
        /// Counter
        /// </summary>
        public int AdaptionCounter
        {
            get { return iCounter; }
            set { iCounter = value; }
        }

        /// <summary>
        /// pRcorrect
        /// </summary>
        public double PRcorrect
        {
            get { return dPRcorrect; }
            set { dPRcorrect = value; }
        }

        /// <summary>
        /// pAcorrect
        /// </summary>
        public double PAcorrect
        {
            get { return dPAcorrect; }
            set { dPAcorrect = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass()
        {
            dPAcorrect = 0;
            dPRcorrect = 0;
            iCounter = 0;
        }
    }
}
