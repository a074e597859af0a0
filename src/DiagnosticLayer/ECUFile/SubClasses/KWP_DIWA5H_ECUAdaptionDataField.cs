/*
 * Holds adaption data as a fixed tree of objects with no logic of its own.
 * KWP_DIWA5H_ECUAdaptionDataField is the root, an ECUField that owns one DIWA5H_AdaptionShift and
 * one DIWA5H_AdaptionBrake. The shift part keeps fifteen engine torque class slots: seven positive
 * moment, seven negative moment and one kick-down. The brake part keeps eight speed class slots
 * and five transmission slip doubles. Every constructor fills each slot with a new default object,
 * so a freshly built field can be walked down to any leaf without a null check until a setter
 * stores null; callers fill the tree afterwards through the property setters.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Groups the torque class adaption records for shifting: slots 0 to 6 exist once for positive
    /// moment and once for negative moment, plus a single kick-down slot that has no negative
    /// counterpart.
    /// </summary>
    public class DIWA5H_AdaptionShift
    {
        #region private
        /// <summary>
        /// Positive-moment slots indexed 0 to 6 by field name; each is read and written through the
        /// EngineTorqueClassNPositiveMoment property of the same index.
        /// </summary>
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass0PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass1PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass2PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass3PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass4PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass5PM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass6PM;
        /// <summary>
        /// Kick-down has only this one slot; the negative-moment group below has no KD field.
        /// </summary>
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClassKD;

        /// <summary>
        /// Negative-moment slots 0 to 6, exposed through the EngineTorqueClassNNegativMoment
        /// properties, spelled Negativ as callers must write it.
        /// </summary>
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass0NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass1NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass2NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass3NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass4NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass5NM;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass6NM;
        #endregion
        #region property
        /// <summary>
        /// Each property in this class passes its field straight through: the setter stores
        /// whatever it is given, null included, replacing the instance the constructor made, and
        /// the getter returns that stored value unchanged.
        /// </summary>
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass0PositiveMoment
        {
            set { objEngineTorqueClass0PM = value; }
            get { return objEngineTorqueClass0PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass1PositiveMoment
        {
            set { objEngineTorqueClass1PM = value; }
            get { return objEngineTorqueClass1PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass2PositiveMoment
        {
            set { objEngineTorqueClass2PM = value; }
            get { return objEngineTorqueClass2PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass3PositiveMoment
        {
            set { objEngineTorqueClass3PM = value; }
            get { return objEngineTorqueClass3PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass4PositiveMoment
        {
            set { objEngineTorqueClass4PM = value; }
            get { return objEngineTorqueClass4PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass5PositiveMoment
        {
            set { objEngineTorqueClass5PM = value; }
            get { return objEngineTorqueClass5PM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass6PositiveMoment
        {
            set { objEngineTorqueClass6PM = value; }
            get { return objEngineTorqueClass6PM; }
        }

        /// <summary>
        /// KickDown sits between the positive and negative property groups but maps only to the
        /// single KD field.
        /// </summary>
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClassKickDown
        {
            set { objEngineTorqueClassKD = value; }
            get { return objEngineTorqueClassKD; }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass0NegativMoment
        {
            set { objEngineTorqueClass0NM = value; }
            get { return objEngineTorqueClass0NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass1NegativMoment
        {
            set { objEngineTorqueClass1NM = value; }
            get { return objEngineTorqueClass1NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass2NegativMoment
        {
            set { objEngineTorqueClass2NM = value; }
            get { return objEngineTorqueClass2NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass3NegativMoment
        {
            set { objEngineTorqueClass3NM = value; }
            get { return objEngineTorqueClass3NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass4NegativMoment
        {
            set { objEngineTorqueClass4NM = value; }
            get { return objEngineTorqueClass4NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass5NegativMoment
        {
            set { objEngineTorqueClass5NM = value; }
            get { return objEngineTorqueClass5NM; }
        }
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass6NegativMoment
        {
            set { objEngineTorqueClass6NM = value; }
            get { return objEngineTorqueClass6NM; }
        }
        #endregion
        /// <summary>
        /// Creates all fifteen slots up front, so on a new instance every getter returns a default
        /// object rather than null.
        /// </summary>
        public DIWA5H_AdaptionShift()
        {
            objEngineTorqueClass0PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass1PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass2PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass3PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass4PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass5PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass6PM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClassKD =  new DIWA5_AdaptionDataEngineTorqueClass();

            objEngineTorqueClass0NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass1NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass2NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass3NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass4NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass5NM = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass6NM = new DIWA5_AdaptionDataEngineTorqueClass();
        }
            
    }
    /// <summary>
    /// Groups the brake adaption data: eight speed class slots (0 to 6 and kick-down) and five slip
    /// values, one for the retarder and one for each of gears 1 to 4.
    /// </summary>
    public class DIWA5H_AdaptionBrake
    {
        #region private
        /// <summary>
        /// Fields carry a PM suffix, but the matching properties are named plain SpeedClass0 to
        /// SpeedClass6, with no positive or negative split in this class.
        /// </summary>
        private DIWA5_AdaptionDataSpeedClass objSpeedClass0PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass1PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass2PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass3PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass4PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass5PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass6PM;
        private DIWA5_AdaptionDataSpeedClass objSpeedClassKD;

        /// <summary>
        /// Slip values are plain doubles with no range check; setters store any value, including
        /// negative or NaN.
        /// </summary>
        private double  dTransmissionSlipRetarder;
        private double  dTransmissionSlip1Gear;
        private double  dTransmissionSlip2Gear;
        private double  dTransmissionSlip3Gear;
        private double  dTransmissionSlip4Gear;
        #endregion
        #region property
        public double TransmissionSlipRetarder
        {
            set { dTransmissionSlipRetarder = value; }
            get { return dTransmissionSlipRetarder; }
        }

        public double TransmissionSlip1Gear
        {
            set { dTransmissionSlip1Gear = value; }
            get { return dTransmissionSlip1Gear; }
        }
        public double TransmissionSlip2Gear
        {
            set { dTransmissionSlip2Gear = value; }
            get { return dTransmissionSlip2Gear; }
        }
        public double TransmissionSlip3Gear
        {
            set { dTransmissionSlip3Gear = value; }
            get { return dTransmissionSlip3Gear; }
        }
        public double TransmissionSlip4Gear
        {
            set { dTransmissionSlip4Gear = value; }
            get { return dTransmissionSlip4Gear; }
        }
        /// <summary>
        /// SpeedClassN reads and writes the objSpeedClassNPM field of the same index; as in the
        /// shift class, the setter accepts null and replaces the constructed default.
        /// </summary>
        public DIWA5_AdaptionDataSpeedClass SpeedClass0
        {
            set { objSpeedClass0PM = value; }
            get { return objSpeedClass0PM; }
        }
        public DIWA5_AdaptionDataSpeedClass SpeedClass1
        {
            set { objSpeedClass1PM = value; }
            get { return objSpeedClass1PM; }
        }
        public DIWA5_AdaptionDataSpeedClass SpeedClass2
        {
            set { objSpeedClass2PM = value; }
            get { return objSpeedClass2PM; }
        }
        public DIWA5_AdaptionDataSpeedClass SpeedClass3
        {
            set { objSpeedClass3PM = value; }
            get { return objSpeedClass3PM; }
        }
        public DIWA5_AdaptionDataSpeedClass SpeedClass4
        {
            set { objSpeedClass4PM = value; }
            get { return objSpeedClass4PM; }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass5
        {
            set { objSpeedClass5PM = value; }
            get { return objSpeedClass5PM; }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass6
        {
            set { objSpeedClass6PM = value; }
            get { return objSpeedClass6PM; }
        }
        /// <summary>
        /// Kick-down speed slot, backed by objSpeedClassKD.
        /// </summary>
        public DIWA5_AdaptionDataSpeedClass SpeedClassKickDown
        {
            set { objSpeedClassKD = value; }
            get { return objSpeedClassKD; }
        }


        #endregion
        /// <summary>
        /// After this runs, each of the eight speed slots holds a fresh
        /// DIWA5_AdaptionDataSpeedClass and each slip value is 0.
        /// </summary>
        public DIWA5H_AdaptionBrake()
        {
            objSpeedClass0PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass1PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass2PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass3PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass4PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass5PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass6PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClassKD = new DIWA5_AdaptionDataSpeedClass();

            objSpeedClass0PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass1PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass2PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass3PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass4PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass5PM = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass6PM = new DIWA5_AdaptionDataSpeedClass();

            // Slip values start at 0; unlike the int fields of the event memory entry there is no
            // separate not-available value, so 0 here also stands for a value never set.
            dTransmissionSlipRetarder = 0;
            dTransmissionSlip1Gear = 0;
            dTransmissionSlip2Gear = 0;
            dTransmissionSlip3Gear = 0;
            dTransmissionSlip4Gear = 0;
        }
    }
    /// <summary>
    /// Root ECUField for the adaption data; it owns one shift part and one brake part and adds no
    /// behavior beyond holding them.
    /// </summary>
    public class KWP_DIWA5H_ECUAdaptionDataField : ECUField
    {
        #region private
        private DIWA5H_AdaptionShift objAdaptionShift; 
        private DIWA5H_AdaptionBrake objAdaptionBrake; 
        #endregion
        #region property
        /// <summary>
        /// The getter returns the same DIWA5H_AdaptionShift instance each time, so changes made
        /// through the returned object show up in this field; the setter swaps out the whole part,
        /// null included.
        /// </summary>
        public DIWA5H_AdaptionShift ShiftAdaption
        {
            set { objAdaptionShift = value; }
            get { return objAdaptionShift; }
        }
        /// <summary>
        /// Same pass-through as ShiftAdaption: edits to the returned DIWA5H_AdaptionBrake land in
        /// this field's data.
        /// </summary>
        public DIWA5H_AdaptionBrake BrakeAdaption
        {
            set { objAdaptionBrake = value; }
            get { return objAdaptionBrake; }
        }
        #endregion
        /// <summary>
        /// Builds both parts, which in turn build all their slots, so the whole tree exists as soon
        /// as this field is created.
        /// </summary>
        public KWP_DIWA5H_ECUAdaptionDataField()
        {
            objAdaptionShift = new DIWA5H_AdaptionShift();
            objAdaptionBrake = new DIWA5H_AdaptionBrake();
        }
    }
}
