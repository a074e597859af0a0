/*
 * Exposes the hybrid analysis's brake and transmission-slip adaption results as read/write
 * properties over fields held elsewhere in this partial class. There are three groups: brake
 * pre-control slots M0 to M7 plus a single brake slot M7, all DIWAAdaptionValue objects; eight
 * integer brake counters M0 to M7; and five double slip values for the retarder and gears 1 to 4.
 * No accessor validates, converts or signals a change. Whatever is assigned is exactly what is
 * read back, in any order.
 */
#region Using
#endregion

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWA5HybridAdaptionAnalysis
    {
        #region Properties
        #region Brake
        /// <summary>
        /// The getter returns the stored instance itself, because DIWAAdaptionValue is a class.
        /// Changing its Status, Value, DataIsValid or offsets through this property changes what
        /// every later reader of Brake_PA_M7 sees.
        /// </summary>
        public DIWAAdaptionValue Brake_PA_M7
        {
            get
            {
                return objBrake_PA_M7;
            }
            set
            {
                // The setter has no null check and makes no copy. A null assigned here comes back
                // from the getter, so readers must handle it before touching Status or Value.
                objBrake_PA_M7 = value;
            }
        }
        #endregion

        #region Brake PreControl
        /// <summary>
        /// Each pre-control slot is an independent reference. If one DIWAAdaptionValue is assigned
        /// to two slots, for example M0 and M1, a status change made through either slot shows up
        /// in both.
        /// </summary>
        public DIWAAdaptionValue Brake_PR_M0
        {
            get
            {
                return objBrake_PR_M0;
            }
            set
            {
                objBrake_PR_M0 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M1
        {
            get
            {
                return objBrake_PR_M1;
            }
            set
            {
                objBrake_PR_M1 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M2
        {
            get
            {
                return objBrake_PR_M2;
            }
            set
            {
                objBrake_PR_M2 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M3
        {
            get
            {
                return objBrake_PR_M3;
            }
            set
            {
                objBrake_PR_M3 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M4
        {
            get
            {
                return objBrake_PR_M4;
            }
            set
            {
                objBrake_PR_M4 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M5
        {
            get
            {
                return objBrake_PR_M5;
            }
            set
            {
                objBrake_PR_M5 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M6
        {
            get
            {
                return objBrake_PR_M6;
            }
            set
            {
                objBrake_PR_M6 = value;
            }
        }
        public DIWAAdaptionValue Brake_PR_M7
        {
            get
            {
                return objBrake_PR_M7;
            }
            set
            {
                objBrake_PR_M7 = value;
            }
        }
        #endregion

        #region DBW
        /// <summary>
        /// The counters are plain ints with no range or overflow guard. A negative value, or one
        /// that has wrapped past int.MaxValue, is stored and returned unchanged.
        /// </summary>
        public int BrakeCounter_M0
        {
            get
            {
                return iBrakeCounter_M0;
            }
            set
            {
                iBrakeCounter_M0 = value;
            }
        }
        public int BrakeCounter_M1
        {
            get
            {
                return iBrakeCounter_M1;
            }
            set
            {
                iBrakeCounter_M1 = value;
            }
        }
        public int BrakeCounter_M2
        {
            get
            {
                return iBrakeCounter_M2;
            }
            set
            {
                iBrakeCounter_M2 = value;
            }
        }
        public int BrakeCounter_M3
        {
            get
            {
                return iBrakeCounter_M3;
            }
            set
            {
                iBrakeCounter_M3 = value;
            }
        }
        public int BrakeCounter_M4
        {
            get
            {
                return iBrakeCounter_M4;
            }
            set
            {
                iBrakeCounter_M4 = value;
            }
        }
        public int BrakeCounter_M5
        {
            get
            {
                return iBrakeCounter_M5;
            }
            set
            {
                iBrakeCounter_M5 = value;
            }
        }
        public int BrakeCounter_M6
        {
            get
            {
                return iBrakeCounter_M6;
            }
            set
            {
                iBrakeCounter_M6 = value;
            }
        }
        public int BrakeCounter_M7
        {
            get
            {
                return iBrakeCounter_M7;
            }
            set
            {
                iBrakeCounter_M7 = value;
            }
        }
        #endregion
        #region TCU
        /// <summary>
        /// This property reads and writes the field iTransmissionSlip_Retarder. Its name differs
        /// from the property's GearRetarder suffix, so a rename has to keep the two matched by
        /// hand.
        /// </summary>
        public double TransmissionSlip_GearRetarder
        {
            get
            {
                return iTransmissionSlip_Retarder;
            }
            set
            {
                iTransmissionSlip_Retarder = value;
            }
        }
        /// <summary>
        /// The gear slip values are doubles passed straight through. NaN, infinity or negative slip
        /// are accepted without any check, so any plausibility test has to happen wherever these
        /// values are produced or evaluated.
        /// </summary>
        public double TransmissionSlip_Gear1
        {
            get
            {
                return iTransmissionSlip_Gear1;
            }
            set
            {
                iTransmissionSlip_Gear1 = value;
            }
        }
        public double TransmissionSlip_Gear2
        {
            get
            {
                return iTransmissionSlip_Gear2;
            }
            set
            {
                iTransmissionSlip_Gear2 = value;
            }
        }
        public double TransmissionSlip_Gear3
        {
            get
            {
                return iTransmissionSlip_Gear3;
            }
            set
            {
                iTransmissionSlip_Gear3 = value;
            }
        }
        public double TransmissionSlip_Gear4
        {
            get
            {
                return iTransmissionSlip_Gear4;
            }
            set
            {
                iTransmissionSlip_Gear4 = value;
            }
        }
        #endregion
        #endregion
    }
}
