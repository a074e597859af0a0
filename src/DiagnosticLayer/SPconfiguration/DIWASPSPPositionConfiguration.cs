/*
 * Holds the changeable switch states and a slider value for one configuration position, and raises
 * PropertyChanged on every property assignment so that bound views can refresh. Each setter stores
 * its value and calls SendPropertyChanged, which forwards to NotifyPropertyChanged, which raises
 * the event only when a handler is attached. The two acceleration-limit-at-kickdown properties
 * mirror each other: assigning one pushes the opposite state into the other. The constructor's
 * order matters, because SensoTopSlider is clamped against the maximum, so SensoTopSliderMax has
 * to be set first.
 */
using System;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    /// <summary>
    /// This class represent the configuration (changeable parameters) for constant downshifting technology and his position.
    /// </summary>
    public class DIWASPSPPositionConfiguration : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for SP1 to SP6; the constructor sets each one to Unknown.
        /// </summary>
        private DIWAECUSwitchStates objSP1;
        private DIWAECUSwitchStates objSP2;
        private DIWAECUSwitchStates objSP3;
        private DIWAECUSwitchStates objSP4;
        private DIWAECUSwitchStates objSP5;
        private DIWAECUSwitchStates objSP6;
        
        /// <summary>
        /// Kept within 0..iSensoTopSliderMax by the SensoTopSlider setter; the maximum starts at
        /// 100.
        /// </summary>
        private int iSensoTopSlider;
        private int iSensoTopSliderMax;

        private DIWAECUSwitchStates objCharacterActivatAsFix;
        private DIWAECUSwitchStates objCharacterActivatKickdown;
        private DIWAECUSwitchStates objCharacterActivatAltTorqueLimit;
        private DIWAECUSwitchStates objCharacterConsiderACClimit;
        /// <summary>
        /// These two fields are kept in opposite states by their setters: Active pairs with
        /// Disactive, and NotAvailable or Unknown is copied to both.
        /// </summary>
        private DIWAECUSwitchStates objCharacterDeactivateAccelerationLimitAtKickdown;
        private DIWAECUSwitchStates objCharacterActivateAccelerationLimitAtKickdown;
        private DIWAECUSwitchStates objCharacterDrivelineDisengageWhileBrakingInFirstGear;

        /// <summary>
        /// Backing field for CharacterAccLimitOptimization, which starts as NotAvailable rather
        /// than Unknown.
        /// </summary>
        private DIWAECUSwitchStates objAccLimitOptimization;

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;//Member fuer Interface INotifyPropertyChanged
        /// <summary>
        /// Raises PropertyChanged with the given property name; the null check skips raising when
        /// no handler is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }//Member fuer Interface INotifyPropertyChanged

        /// <summary>
        /// Status of SP1.
        /// </summary>
        public DIWAECUSwitchStates SP1
        {
            get
            {
                return objSP1;
            }
            set
            {
                objSP1 = value;
                SendPropertyChanged("SP1");
            }
        }
        
        /// <summary>
        /// Status of SP2.
        /// </summary>
        public DIWAECUSwitchStates SP2
        {
            get
            {
                return objSP2;
            }
            set
            {
                objSP2 = value;
                SendPropertyChanged("SP2");
            }
        }
        
        /// <summary>
        /// Satus of SP3.
        /// </summary>
        public DIWAECUSwitchStates SP3
        {
            get
            {
                return objSP3;
            }
            set
            {
                objSP3 = value;
                SendPropertyChanged("SP3");
            }
        }

        /// <summary>
        /// Status of SP4.
        /// </summary>
        public DIWAECUSwitchStates SP4
        {
            get
            {
                return objSP4;
            }
            set
            {
                objSP4 = value;
                SendPropertyChanged("SP4");
            }
        }

        /// <summary>
        /// Status of SP5.
        /// </summary>
        public DIWAECUSwitchStates SP5
        {
            get
            {
                return objSP5;
            }
            set
            {
                objSP5 = value;
                SendPropertyChanged("SP5");
            }
        }

        /// <summary>
        /// Status of SP6.
        /// </summary>
        public DIWAECUSwitchStates SP6
        {
            get
            {
                return objSP6;
            }
            set
            {
                objSP6 = value;
                SendPropertyChanged("SP6");
            }
        }

        /// <summary>
        /// Maximum value for senso top slider.
        /// </summary>
        public int SensoTopSliderMax
        {
            get
            {
                return iSensoTopSliderMax;
            }
            // Changing the maximum does not re-clamp the current slider value: lowering it from
            // 100 to 50 leaves a stored 80 in place until SensoTopSlider is assigned again.
            set
            {
                iSensoTopSliderMax = value;
                SendPropertyChanged("SensoTopSliderMax");
            }
        }

        /// <summary>
        /// Status of Senso-top slider.
        /// </summary>
        public int SensoTopSlider
        {
            get
            {
                return iSensoTopSlider;
            }

            set
            {
                // Clamps into 0..iSensoTopSliderMax: with a maximum of 100, assigning 150 stores
                // 100, assigning -5 stores 0 and assigning 40 stores 40.
                if (value < 0)
                    iSensoTopSlider = 0;
                else if (value > iSensoTopSliderMax)
                    iSensoTopSlider = iSensoTopSliderMax;
                else
                    iSensoTopSlider = value;

                // The notification fires on every assignment, even when the value is unchanged or
                // was clamped; listeners read back the clamped value.
                SendPropertyChanged("SensoTopSlider");
            }
        }

        /// <summary>
        /// Status of setting characteristic active as fix.
        /// </summary>
        public DIWAECUSwitchStates CharacterActivatAsFix
        {
            get
            {
                return objCharacterActivatAsFix;
            }
            set
            {
                objCharacterActivatAsFix = value;
                SendPropertyChanged("CharacterActivatAsFix");
            }
        }

        /// <summary>
        /// Configure behavior of prepareting kickdown, and execution kickdown
        /// </summary>
        public DIWAECUSwitchStates CharacterActivatKickdown
        {
            get
            {
                return objCharacterActivatKickdown;
            }
            set
            {
                objCharacterActivatKickdown = value;
                SendPropertyChanged("CharacterActivatKickdown");
            }
        }

        public DIWAECUSwitchStates CharacterActivatAltTorqueLimit
        {
            get
            {
                return objCharacterActivatAltTorqueLimit;
            }
            set
            {
                objCharacterActivatAltTorqueLimit = value;
                SendPropertyChanged("CharacterActivatAltTorqueLimit");
            }
        }

        public DIWAECUSwitchStates CharacterConsiderACClimit
        {
            get
            {
                return objCharacterConsiderACClimit;
            }
            set
            {
                objCharacterConsiderACClimit = value;
                SendPropertyChanged("CharacterConsiderACClimit");
            }
        }

        /// <summary>
        /// Deactivate acceleration limiting at kickdown.
        /// </summary>
        public DIWAECUSwitchStates CharacterDeactivateAccelerationLimitAtKickdown
        {
            get
            {
                return objCharacterDeactivateAccelerationLimitAtKickdown;
            }

            set
            {
                // The equality guard ends the mirroring recursion. Setting this to Active sets the
                // partner to Disactive; the partner's setter then assigns Active back here, and
                // because the field already holds Active, the guard stops the loop.
                if (value != objCharacterDeactivateAccelerationLimitAtKickdown)
                {
                    objCharacterDeactivateAccelerationLimitAtKickdown = value;
                    SendPropertyChanged("CharacterDeactivateAccelerationLimitAtKickdown");

                    // Active and Disactive swap between the pair, while NotAvailable and Unknown
                    // are copied unchanged; a value matching none of these four leaves the partner
                    // untouched.
                    if (value == DIWAECUSwitchStates.Active) CharacterActivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Disactive;
                    if (value == DIWAECUSwitchStates.Disactive) CharacterActivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Active;
                    if (value == DIWAECUSwitchStates.NotAvailable) CharacterActivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.NotAvailable;
                    if (value == DIWAECUSwitchStates.Unknown) CharacterActivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Unknown;
                }
            }
        }

        public DIWAECUSwitchStates CharacterActivateAccelerationLimitAtKickdown
        {
            get
            {
                return objCharacterActivateAccelerationLimitAtKickdown;
            }

            set
            {
                // Same guard as the Deactivate counterpart. Without it the two setters would call
                // each other until the stack overflowed.
                if (value != objCharacterActivateAccelerationLimitAtKickdown)
                {
                    objCharacterActivateAccelerationLimitAtKickdown = value;
                    SendPropertyChanged("CharacterActivateAccelerationLimitAtKickdown");

                    // Mirrors into the Deactivate property with the same mapping: opposite for
                    // Active and Disactive, a copy for NotAvailable and Unknown.
                    if (value == DIWAECUSwitchStates.Active) CharacterDeactivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Disactive;
                    if (value == DIWAECUSwitchStates.Disactive) CharacterDeactivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Active;
                    if (value == DIWAECUSwitchStates.NotAvailable) CharacterDeactivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.NotAvailable;
                    if (value == DIWAECUSwitchStates.Unknown) CharacterDeactivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Unknown;
                }
            }
        }

        /// <summary>
        /// Disengage Driveline while braking in first gear.
        /// </summary>
        public DIWAECUSwitchStates CharacterDrivelineDisengageWhileBrakingInFirstGear
        {
            get
            {
                return objCharacterDrivelineDisengageWhileBrakingInFirstGear;
            }
            set
            {
                objCharacterDrivelineDisengageWhileBrakingInFirstGear = value;
                SendPropertyChanged("CharacterDrivelineDisengageWhileBrakingInFirstGear");
            }
        }


        /// <summary>
        /// Optimizes accleration limits for Kickdown.
        /// </summary>
        public DIWAECUSwitchStates CharacterAccLimitOptimization
        {
            get
            {
                return objAccLimitOptimization;
            }
            set
            {
                objAccLimitOptimization = value;
                SendPropertyChanged("CharacterAccLimitOptimization");
            }
        }
                     
        /// <summary>
        /// Constructor
        /// </summary>
        public DIWASPSPPositionConfiguration()
        {
            // Assigning through the properties raises PropertyChanged, but no handler can be
            // attached yet during construction, so the events go nowhere.
            SP1 = DIWAECUSwitchStates.Unknown;
            SP2 = DIWAECUSwitchStates.Unknown;
            SP3 = DIWAECUSwitchStates.Unknown;
            SP4 = DIWAECUSwitchStates.Unknown;
            SP5 = DIWAECUSwitchStates.Unknown;
            SP6 = DIWAECUSwitchStates.Unknown;

            // Must come before the slider assignment so the clamp uses 100 and not the field's
            // default of 0.
            SensoTopSliderMax = 100;
            // Whatever value this constant holds, the setter clamps it into 0..100, so the slider
            // never stores it unchanged if it lies outside that range.
            SensoTopSlider = Constants.i32NotAvailable;

            CharacterActivatAsFix = DIWAECUSwitchStates.Unknown;
            CharacterActivatKickdown = DIWAECUSwitchStates.Unknown;
            CharacterActivatAltTorqueLimit = DIWAECUSwitchStates.Unknown;
            CharacterConsiderACClimit = DIWAECUSwitchStates.Unknown;
            // CharacterActivateAccelerationLimitAtKickdown is not assigned here. It picks up
            // Unknown through the mirroring setter, but only if Unknown differs from the field's
            // default enum value; otherwise the guard skips the mirror and the partner keeps its
            // default.
            CharacterDeactivateAccelerationLimitAtKickdown = DIWAECUSwitchStates.Unknown;
            CharacterDrivelineDisengageWhileBrakingInFirstGear = DIWAECUSwitchStates.Unknown;
            // Starts as NotAvailable while every other switch starts as Unknown.
            CharacterAccLimitOptimization = DIWAECUSwitchStates.NotAvailable;
        }

        /// <summary>
        /// Every setter goes through this single call to NotifyPropertyChanged, which raises the
        /// event.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            NotifyPropertyChanged(value);
        }
    }
}
