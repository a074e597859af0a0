/*
 * Holds a fixed tree of fleet adaption results together with static warning and error thresholds.
 * AdaFleetAnalysis owns a DataIsAvailable flag and one AdaFleetShiftSet. That set holds seven
 * AdaFleetRampSet nodes: six shift pairs and Retarder. Each ramp set holds a PA and a PR
 * AdaFleetMKSet, and each of those holds eight AdaFleetValueSet leaves with min, max, average and
 * value. Every constructor builds its children eagerly, so a new AdaFleetAnalysis can be walked to
 * any leaf without null checks. Every node can be swapped through its setter, including for null.
 */
using VALLAREX.BasicApplicationLayer.Defines; 

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public class AdaFleetAnalysis
    {
        /// <summary>
        /// Starts false and changes only through DataIsAvailable; filling Adaption does not set it,
        /// so callers must set it themselves.
        /// </summary>
        private bool bDataIsAvailable;
        private AdaFleetShiftSet objAda;

        public AdaFleetAnalysis()
        {
            bDataIsAvailable = false;
            // Built here so Adaption is non-null until a caller assigns something else.
            objAda = new AdaFleetShiftSet(); 
        }

        public bool DataIsAvailable
        {
            get { return bDataIsAvailable; }
            set { bDataIsAvailable = value; }
        }

        /// <summary>
        /// The getter hands out the same instance each time, so edits made through it change this
        /// analysis directly.
        /// </summary>
        public AdaFleetShiftSet Adaption
        {
            get { return objAda; }
            set { objAda = value; }
        }
    }

    public class AdaFleetShiftSet
    {
        /// <summary>
        /// These null initializers are overwritten by the constructor; the fields are non-null only
        /// because of it.
        /// </summary>
        private AdaFleetRampSet obj1_2 = null;
        private AdaFleetRampSet obj2_1 = null;
        private AdaFleetRampSet obj2_3 = null;
        private AdaFleetRampSet obj3_2 = null;
        private AdaFleetRampSet obj3_4 = null;
        private AdaFleetRampSet obj4_3 = null;
        private AdaFleetRampSet objRetarder = null;

        /// <summary>
        /// Builds seven ramp sets of 2 × 8 leaves each, giving 7 × 16 = 112 AdaFleetValueSet
        /// objects and 448 doubles per shift set.
        /// </summary>
        public AdaFleetShiftSet()
        {
            obj1_2 = new AdaFleetRampSet();
            obj2_1 = new AdaFleetRampSet();
            obj2_3 = new AdaFleetRampSet();
            obj3_2 = new AdaFleetRampSet();
            obj3_4 = new AdaFleetRampSet();
            obj4_3 = new AdaFleetRampSet();
            objRetarder = new AdaFleetRampSet();
        }

        public AdaFleetRampSet Shift_1_2
        {
            get { return obj1_2; }
            set { obj1_2 = value; }
        }

        public AdaFleetRampSet Shift_2_1
        {
            get { return obj2_1; }
            set { obj2_1 = value; }
        }

        public AdaFleetRampSet Shift_2_3
        {
            get { return obj2_3; }
            set { obj2_3 = value; }
        }

        public AdaFleetRampSet Shift_3_2
        {
            get { return obj3_2; }
            set { obj3_2 = value; }
        }

        public AdaFleetRampSet Shift_3_4
        {
            get { return obj3_4; }
            set { obj3_4 = value; }
        }

        public AdaFleetRampSet Shift_4_3
        {
            get { return obj4_3; }
            set { obj4_3 = value; }
        }

        public AdaFleetRampSet Retarder
        {
            get { return objRetarder; }
            set { objRetarder = value; }
        }
    }

    public class AdaFleetRampSet
    {
        private AdaFleetMKSet objPA = null;
        private AdaFleetMKSet objPR = null;

        /// <summary>
        /// Both MK sets are created here, so PA and PR start non-null and separate.
        /// </summary>
        public AdaFleetRampSet()
        {
            objPA = new AdaFleetMKSet();
            objPR = new AdaFleetMKSet();
        }

        public AdaFleetMKSet PA 
        {
            get { return objPA; }
            set { objPA = value; }
        }

        public AdaFleetMKSet PR
        {
            get { return objPR; }
            set { objPR = value; }
        }
    }

    public class AdaFleetMKSet
    {
        private AdaFleetValueSet objMK0 = null;
        private AdaFleetValueSet objMK1 = null;
        private AdaFleetValueSet objMK2 = null;
        private AdaFleetValueSet objMK3 = null;
        private AdaFleetValueSet objMK4 = null;
        private AdaFleetValueSet objMK5 = null;
        private AdaFleetValueSet objMK6 = null;
        private AdaFleetValueSet objMK7 = null;

        /// <summary>
        /// Creates eight independent leaves, so a write to one MK slot never shows up in another.
        /// </summary>
        public AdaFleetMKSet()
        {
            objMK0 = new AdaFleetValueSet();
            objMK1 = new AdaFleetValueSet();
            objMK2 = new AdaFleetValueSet();
            objMK3 = new AdaFleetValueSet();
            objMK4 = new AdaFleetValueSet();
            objMK5 = new AdaFleetValueSet();
            objMK6 = new AdaFleetValueSet();
            objMK7 = new AdaFleetValueSet();
        }

        public AdaFleetValueSet MK0
        {
            get { return objMK0; }
            set { objMK0 = value; }
        }

        public AdaFleetValueSet MK1
        {
            get { return objMK1; }
            set { objMK1 = value; }
        }

        public AdaFleetValueSet MK2
        {
            get { return objMK2; }
            set { objMK2 = value; }
        }

        public AdaFleetValueSet MK3
        {
            get { return objMK3; }
            set { objMK3 = value; }
        }

        public AdaFleetValueSet MK4
        {
            get { return objMK4; }
            set { objMK4 = value; }
        }

        public AdaFleetValueSet MK5
        {
            get { return objMK5; }
            set { objMK5 = value; }
        }

        public AdaFleetValueSet MK6
        {
            get { return objMK6; }
            set { objMK6 = value; }
        }

        public AdaFleetValueSet MK7
        {
            get { return objMK7; }
            set { objMK7 = value; }
        }
    }

    public class AdaFleetValueSet
    {
        /// <summary>
        /// The zero initializers are overwritten in the constructor, so all four values read
        /// Constants.dNotAvailable until assigned.
        /// </summary>
        private double dMinValue = 0;
        private double dMaxValue = 0;
        private double dAverageValue = 0;
        private double dValue = 0;

        public AdaFleetValueSet()
        {
            dMinValue = Constants.dNotAvailable;
            dMaxValue = Constants.dNotAvailable;
            dAverageValue = Constants.dNotAvailable;
            dValue = Constants.dNotAvailable;
        }

        /// <summary>
        /// Setters store any double as given; nothing checks that MinValue ≤ AverageValue ≤
        /// MaxValue.
        /// </summary>
        public double MinValue
        {
            get { return dMinValue; }
            set { dMinValue = value; }
        }

        public double MaxValue
        {
            get { return dMaxValue; }
            set { dMaxValue = value; }
        }

        public double AverageValue
        {
            get { return dAverageValue; }
            set { dAverageValue = value; }
        }

        public double Value
        {
            get { return dValue; }
            set { dValue = value; }
        }
    }

    /// <summary>
    /// The fields are public static and not readonly, so a change from anywhere affects every
    /// reader at runtime. In each pair the warning limit sits below the error limit: 1.5/1.9,
    /// 1/1.5, 1.5/2 and 1.5/2.
    /// </summary>
    public static class BasicLimits
    {
        public static double LimitDIWAShiftPAWarning = 1.5;
        public static double LimitDIWAShiftPAError = 1.9;
        public static double LimitDIWAShiftPRWarning = 1;
        public static double LimitDIWAShiftPRError = 1.5;

        public static double LimitDIWABrakePRWarning = 1.5;
        public static double LimitDIWABrakePRError = 2;
        public static double LimitDIWABrakePAWarning = 1.5;
        public static double LimitDIWABrakePAError = 2;

        public static double LimitDIWAOffset = 0;
    }
}
