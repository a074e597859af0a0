/*
 * Holds one ECU's adaption values as a plain object tree. The top-level field owns one shift
 * record and one brake record, and its constructor creates both. The shift record keeps eight
 * engine torque class objects. The brake record keeps eight speed class objects and five
 * transmission slip numbers. No method here computes or checks anything: every property reads or
 * replaces one field, so outside code fills and reads the whole tree.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Keeps torque classes 0 to 7 as eight separate fields rather than an array. Code that walks
    /// all classes must name each property in turn. Adding a ninth class needs a new field,
    /// property and constructor line.
    /// </summary>
    public class DIWA3_E310_AdaptionShift
    {
        /// <summary>
        /// Creates every torque class object up front, so a new record never returns null from its
        /// getters; only an explicit null set can make one null.
        /// </summary>
        public DIWA3_E310_AdaptionShift()
        {
            // Each class gets its own instance. If slots shared one object, a write to one class
            // would show up in all of them.
            objEngineTorqueClass0 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass1 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass2 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass3 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass4 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass5 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass6 = new DIWA3_E310_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass7 = new DIWA3_E310_AdaptionDataEngineTorqueClass();

        }


        #region Variablendeklaration

        /// <summary>
        /// Backing fields for classes 0 to 7, each reached only through the matching
        /// EngineTorqueClassN property.
        /// </summary>
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass0;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass1;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass2;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass3;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass4;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass5;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass6;
        private DIWA3_E310_AdaptionDataEngineTorqueClass objEngineTorqueClass7;

        #endregion

        #region getter/setter
        /// <summary>
        /// Klasse 0 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass0
        {
            // Returns the stored reference, so changes made through it alter this record directly;
            // the other seven getters behave the same way.
            get { return objEngineTorqueClass0; }
            // Replaces the whole class object and accepts null; the previous instance is no longer
            // held here.
            set { objEngineTorqueClass0 = value; }
        }

        /// <summary>
        /// Klasse 1 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass1
        {
            get { return objEngineTorqueClass1; }
            set { objEngineTorqueClass1 = value; }
        }

        /// <summary>
        /// Klasse 2 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass2
        {
            get { return objEngineTorqueClass2; }
            set { objEngineTorqueClass2 = value; }
        }

        /// <summary>
        /// Klasse 3 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass3
        {
            get { return objEngineTorqueClass3; }
            set { objEngineTorqueClass3 = value; }
        }

        /// <summary>
        /// Klasse 4 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass4
        {
            get { return objEngineTorqueClass4; }
            set { objEngineTorqueClass4 = value; }
        }

        /// <summary>
        /// Klasse 5 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass5
        {
            get { return objEngineTorqueClass5; }
            set { objEngineTorqueClass5 = value; }
        }

        /// <summary>
        /// Klasse 6 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass6
        {
            get { return objEngineTorqueClass6; }
            set { objEngineTorqueClass6 = value; }
        }

        /// <summary>
        /// Klasse 7 für NM (Part Load)
        /// </summary>
        public DIWA3_E310_AdaptionDataEngineTorqueClass EngineTorqueClass7
        {
            get { return objEngineTorqueClass7; }
            // Class 7 is the highest slot; nothing maps a class number to a property, so callers
            // pick the property by hand.
            set { objEngineTorqueClass7 = value; }
        }

        #endregion
    }

    /// <summary>
    /// Brake adaption record: speed classes 0 to 7 plus five slip values, one for the retarder and
    /// one each for gears 1 to 4.
    /// </summary>
    public class DIWA3_E310_AdaptionBrake
    {
        /// <summary>
        /// Builds all eight speed class objects and sets every slip value, so a new record has no
        /// null class and each slip reads 0.0 until set.
        /// </summary>
        public DIWA3_E310_AdaptionBrake()
        {
            // Separate instances per slot keep writes to one speed class from affecting another.
            objSpeedClass0 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass1 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass2 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass3 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass4 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass5 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass6 = new DIWA3_E310_AdaptionDataSpeedClass();
            objSpeedClass7 = new DIWA3_E310_AdaptionDataSpeedClass();
            // Slip values start at 0.0 rather than a not-available marker, so an unset slip reads
            // the same as a stored zero.
            dTransmissionSlipRetarder = 0.0;
            dTransmissionSlip1Gear = 0.0;
            dTransmissionSlip2Gear = 0.0;
            dTransmissionSlip3Gear = 0.0;
            dTransmissionSlip4Gear = 0.0;
        }



        #region Variablendeklaration

        /// <summary>
        /// Backing fields for speed classes 0 to 7, reached through the SpeedClassN properties.
        /// </summary>
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass0;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass1;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass2;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass3;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass4;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass5;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass6;
        private DIWA3_E310_AdaptionDataSpeedClass objSpeedClass7;

        /// <summary>
        /// Retarder slip; the next four fields hold the slip for gears 1 to 4, and no unit or range
        /// is checked here.
        /// </summary>
        private double dTransmissionSlipRetarder;
        private double dTransmissionSlip1Gear;
        private double dTransmissionSlip2Gear;
        private double dTransmissionSlip3Gear;
        private double dTransmissionSlip4Gear;

        #endregion

        #region getter/setter

        /// <summary>
        /// Plain pass-through: any double, including negative values or NaN, is stored as given.
        /// </summary>
        public double TransmissionSlipRetarder
        {
            get { return dTransmissionSlipRetarder; }
            set { dTransmissionSlipRetarder = value; }
        }

        public double TransmissionSlip1Gear
        {
            get { return dTransmissionSlip1Gear; }
            set { dTransmissionSlip1Gear = value; }
        }

        public double TransmissionSlip2Gear
        {
            get { return dTransmissionSlip2Gear; }
            set { dTransmissionSlip2Gear = value; }
        }

        public double TransmissionSlip3Gear
        {
            get { return dTransmissionSlip3Gear; }
            set { dTransmissionSlip3Gear = value; }
        }

        public double TransmissionSlip4Gear
        {
            get { return dTransmissionSlip4Gear; }
            set { dTransmissionSlip4Gear = value; }
        }

        /// <summary>
        /// Klasse 0 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass0
        {
            // Returns the stored speed class reference, so edits through it change this record;
            // the other seven getters behave the same way.
            get { return objSpeedClass0; }
            // Accepts any instance or null and drops the previous one.
            set { objSpeedClass0 = value; }
        }

        /// <summary>
        /// Klasse 1 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass1
        {
            get { return objSpeedClass1; }
            set { objSpeedClass1 = value; }
        }

        /// <summary>
        /// Klasse 2 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass2
        {
            get { return objSpeedClass2; }
            set { objSpeedClass2 = value; }
        }

        /// <summary>
        /// Klasse 3 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass3
        {
            get { return objSpeedClass3; }
            set { objSpeedClass3 = value; }
        }

        /// <summary>
        /// Klasse 4 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass4
        {
            get { return objSpeedClass4; }
            set { objSpeedClass4 = value; }
        }

        /// <summary>
        /// Klasse 5 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass5
        {
            get { return objSpeedClass5; }
            set { objSpeedClass5 = value; }
        }

        /// <summary>
        /// Klasse 6 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass6
        {
            get { return objSpeedClass6; }
            set { objSpeedClass6 = value; }
        }

        /// <summary>
        /// Klasse 7 für Speed Klasse (for Brake)
        /// </summary>
        public DIWA3_E310_AdaptionDataSpeedClass SpeedClass7
        {
            get { return objSpeedClass7; }
            set { objSpeedClass7 = value; }
        }

        #endregion
    }


    /// <summary>
    /// Top-level adaption field, derived from ECUField, holding exactly one shift record and one
    /// brake record.
    /// </summary>
    public class KWP_DIWA3_E310_ECUAdaptionDataField : ECUField
    {
        #region Variablendeklaration

        /// <summary>
        /// Both sub-records are created in the constructor. Callers can read paths such as
        /// ShiftAdaption.EngineTorqueClass0 without a null check unless a setter has stored null.
        /// </summary>
        private DIWA3_E310_AdaptionShift objAdaptionShift;
        private DIWA3_E310_AdaptionBrake objAdaptionBrake;

        #endregion

        #region getter/setter

        /// <summary>
        /// Returns the shared shift record; assigning a new one swaps all eight torque classes at
        /// once.
        /// </summary>
        public DIWA3_E310_AdaptionShift ShiftAdaption
        {
            get { return objAdaptionShift; }
            set { objAdaptionShift = value; }
        }

        /// <summary>
        /// Returns the shared brake record; assigning a new one replaces all speed classes and slip
        /// values together.
        /// </summary>
        public DIWA3_E310_AdaptionBrake BrakeAdaption
        {
            get { return objAdaptionBrake; }
            set { objAdaptionBrake = value; }
        }

        #endregion

        #region Construktor
        /// <summary>
        /// constructor for adaption data
        /// </summary>
        public KWP_DIWA3_E310_ECUAdaptionDataField()
        {
            // Creating both sub-records here means the whole tree, down to each class object,
            // exists as soon as the field is constructed.
            objAdaptionShift = new DIWA3_E310_AdaptionShift();
            objAdaptionBrake = new DIWA3_E310_AdaptionBrake();
        }

        #endregion
    }
}
