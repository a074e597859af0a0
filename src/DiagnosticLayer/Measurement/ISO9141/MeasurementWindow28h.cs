/*
 * Turns a space-separated hex frame from an ECU into hand-brake, foot-brake and retarder
 * measurements and publishes them through change-notifying properties. Assigning
 * ECUMeasurementWindow is the entry point. Its setter trims and stores the text, then calls
 * SetProperties. SetProperties checks the frame and fills the MeasurementValue objects, the stage
 * signals and the reason flags, or it calls ResetProperties to put everything back to not
 * available. DataIsValid tells consumers whether the current values come from an accepted frame.
 * Any exception during parsing is logged and ends in the same reset.
 */
using System;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// Holds one decoded frame. SetProperties changes the brake values inside their existing
    /// MeasurementValue objects, so those objects stay the same instances from frame to frame until
    /// ResetProperties replaces them.
    /// </summary>
    public class MeasurementWindow28h:INotifyPropertyChanged
    {
        private string strECUMeasurementWindow;//measurement window / Messfenster

        /// <summary>
        /// Set to a 3-level sender type when the first character of token 1 is '1'; otherwise it is
        /// marked not available.
        /// </summary>
        private MeasurementValue objTypHandBremsgeber;//Typ_Handbremsgeber / type of hand brake signal - levels
        private MeasurementValue objTypFussBremsgeber;//Typ_Fussbremsgeber / type of foot brake signal - levels
        private MeasurementValue objLevelHandBrake;// Pegel_Handbrems
        private MeasurementValue objLevelFootBrake;//Pegel_Fussbremse

        /// <summary>
        /// HB1 to HB3 are cumulative stages: a higher hand brake level also turns on every lower
        /// stage, so level 2 sets HB1 and HB2 Active and HB3 NotActive.
        /// </summary>
        private SignalStates objHB1;//Signal_HB1
        private SignalStates objHB2;//Signal_HB2
        private SignalStates objHB3;//Signal_HB3

        private SignalStates objFB1;//Signal_FB1
        private SignalStates objFB2;//Signal_FB2
        private SignalStates objFB3;//Signal_FB3

        private MeasurementValue objRetarderBrakeLevel;//Pegel_Retarderbremse 
        private MeasurementValue objBrakingInFirstGear;//Pegel_bremsen_im 1. Gang
        /// <summary>
        /// Sixteen reason flags taken from tokens 8 and 9 of a 12-token frame. The instance is
        /// created once in the constructor and cleared in place by ResetProperties.
        /// </summary>
        private PreventativeReason objReasonsRetarderBraking;//Gruende fuer Retarderbremsen
        /// <summary>
        /// True only after a frame passed the token-count and F4 checks and was parsed without an
        /// exception.
        /// </summary>
        private bool bDataIsValid;

        public MeasurementWindow28h()
        {
            strECUMeasurementWindow = string.Empty;
            // Must exist before ResetProperties runs, because ResetProperties calls Reset on it
            // instead of replacing it; without this line the constructor would throw a
            // NullReferenceException.
            objReasonsRetarderBraking=new PreventativeReason();
            ResetProperties();
        }

        /// <summary>
        /// Puts every output into its not-available state. New MeasurementValue objects are
        /// assigned through the setters so listeners hear about the replacement, all six stage
        /// signals become NotAvailable, the reason flags are cleared and DataIsValid drops to
        /// false. Called from the constructor and from each rejection or failure path in
        /// SetProperties.
        /// </summary>
        void ResetProperties()
        {
            HandBrakeSignalTyp = new MeasurementValue();//Typ_Handbremsgeber
            FootBrakeSignalTyp = new MeasurementValue();//Typ_Fussbremsgeber
            HandBrakeLevel = new MeasurementValue();//Pegel_Handbrems
            FootBrakeLevel = new MeasurementValue();//Pegel_Fussbremse
            HB1 = SignalStates.NotAvailable;
            HB2 = SignalStates.NotAvailable;
            HB3 = SignalStates.NotAvailable;

            FB1 = SignalStates.NotAvailable;
            FB2 = SignalStates.NotAvailable;
            FB3 = SignalStates.NotAvailable;

            RetarderBrakeLevel = new MeasurementValue();//Pegel_Retarderbremse
            BrakingInFirstGear = new MeasurementValue();//Pegel_bremsen_im 1. Gang
            ReasonsRetarderBraking.Reset();
            DataIsValid=false;
        }

        /// <summary>
        /// Splits strECUMeasurementWindow on single spaces into byte tokens and accepts it only
        /// with 8 or 12 tokens and 'F4' first. An 8-token frame gives the brake types and levels; a
        /// 12-token frame also gives the retarder level, first-gear braking and the reason flags.
        /// Values are written into the existing MeasurementValue objects, so this class raises no
        /// PropertyChanged for those properties; only the stage signals and DataIsValid notify
        /// here.
        /// </summary>
        void SetProperties()
        {
            try
            {
                // An empty window is treated like an invalid frame and reaches the reset in the
                // final else.
                if (strECUMeasurementWindow != null && strECUMeasurementWindow != string.Empty)
                {
                    string[] strParts = strECUMeasurementWindow.Split(' ');
                    int iLength = strParts.Length;
                    // With any other token count, such as 10, or a different first token, the
                    // frame is rejected and everything is reset.
                    if ((iLength == 12 || iLength == 8)&& strParts[0] == "F4")
                    {
                        // Token 1 holds two type flags as its two characters: the first for the
                        // hand brake sender, the second for the foot brake sender. A one-character
                        // token makes index 1 throw, which the catch below logs and resets.
                        char c = strParts[1].ToCharArray()[0];
                        char c1 = strParts[1].ToCharArray()[1];
                        //extracting types of brake signals
                        if (c == '1')
                        {
                            //Hand
                            HandBrakeSignalTyp.Value = 3;
                            HandBrakeSignalTyp.Unit = "levels";
                            HandBrakeSignalTyp.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            // When the type flag is not '1', only Unit and State change; Value
                            // keeps whatever it held before.
                            HandBrakeSignalTyp.Unit = "";
                            HandBrakeSignalTyp.State = MeasurementValueState.NotAvailable;
                        }
                        if (c1 == '1')
                        {
                            //Foot
                            FootBrakeSignalTyp.Value = 3;
                            FootBrakeSignalTyp.Unit = "levels";
                            FootBrakeSignalTyp.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            FootBrakeSignalTyp.Unit = "";
                            FootBrakeSignalTyp.State = MeasurementValueState.NotAvailable;
                        }
                        // Level units are cleared here once because none of the level cases below
                        // set one.
                        HandBrakeLevel.Unit = "";
                        FootBrakeLevel.Unit = "";
                        //extracting levels 
                        c = strParts[2].ToCharArray()[0];
                        // Token 2 packs both levels: its first character is the foot brake level
                        // and its second the hand brake level. For example '42' gives foot level 2
                        // (FB1 and FB2 Active) and hand level 1 (HB1 Active).
                        c1 = strParts[2].ToCharArray()[1];
                        // '0' gives level 0; '1' to '3' give level 1; '4' and '5' give level 2;
                        // '6' gives level 3, and each level marks that many stages Active. Any
                        // other character, such as '7' or 'A', makes the level and all three
                        // stages NotAvailable without rejecting the frame.
                        switch (c1)
                        {
                            case '0':
                                HandBrakeLevel.Value = 0;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.NotActive;
                                HB2 = SignalStates.NotActive;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '1':
                                HandBrakeLevel.Value = 1;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.NotActive;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '2':
                                HandBrakeLevel.Value = 1;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.NotActive;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '3':
                                HandBrakeLevel.Value = 1;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.NotActive;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '4':
                                HandBrakeLevel.Value = 2;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.Active;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '5':
                                HandBrakeLevel.Value = 2;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.Active;
                                HB3 = SignalStates.NotActive;
                                break;
                            case '6':
                                HandBrakeLevel.Value = 3;
                                HandBrakeLevel.State = MeasurementValueState.Value;
                                HB1 = SignalStates.Active;
                                HB2 = SignalStates.Active;
                                HB3 = SignalStates.Active;
                                break;
                            default:
                                HandBrakeLevel.Value = 0;
                                HandBrakeLevel.State = MeasurementValueState.NotAvailable;
                                HB1 = SignalStates.NotAvailable;
                                HB2 = SignalStates.NotAvailable;
                                HB3 = SignalStates.NotAvailable;
                                break;
                        }
                        // The foot brake uses the same character-to-level mapping, applied to
                        // FootBrakeLevel and FB1 to FB3.
                        switch (c)
                        {
                            case '0':
                                FootBrakeLevel.Value = 0;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.NotActive;
                                FB2 = SignalStates.NotActive;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '1':
                                FootBrakeLevel.Value = 1;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.NotActive;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '2':
                                FootBrakeLevel.Value = 1;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.NotActive;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '3':
                                FootBrakeLevel.Value = 1;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.NotActive;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '4':
                                FootBrakeLevel.Value = 2;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.Active;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '5':
                                FootBrakeLevel.Value = 2;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.Active;
                                FB3 = SignalStates.NotActive;
                                break;
                            case '6':
                                FootBrakeLevel.Value = 3;
                                FootBrakeLevel.State = MeasurementValueState.Value;
                                FB1 = SignalStates.Active;
                                FB2 = SignalStates.Active;
                                FB3 = SignalStates.Active;
                                break;
                            default:
                                FootBrakeLevel.Value = 0;
                                FootBrakeLevel.State = MeasurementValueState.NotAvailable;
                                FB1 = SignalStates.NotAvailable;
                                FB2 = SignalStates.NotAvailable;
                                FB3 = SignalStates.NotAvailable;
                                break;
                        }
                        // Token 10 is read as a hexadecimal byte, so '1A' gives 26. An 8-token
                        // frame has no such token, so the value is marked NotAvailable.
                        if (strParts.Length == 12)
                        {
                            RetarderBrakeLevel.Value = Convert.ToInt32(strParts[10], 16);
                            RetarderBrakeLevel.Unit = "";
                            RetarderBrakeLevel.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            RetarderBrakeLevel.Value = 0;
                            RetarderBrakeLevel.Unit = "";
                            RetarderBrakeLevel.State = MeasurementValueState.NotAvailable;
                        }
                        // Token 11 is decoded the same way and also exists only in 12-token
                        // frames.
                        if (strParts.Length==12)
                        {
                            BrakingInFirstGear.Value = Convert.ToInt32(strParts[11],16);
                            BrakingInFirstGear.Unit = "";
                            BrakingInFirstGear.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            BrakingInFirstGear.Value = 0;
                            BrakingInFirstGear.Unit = "";
                            BrakingInFirstGear.State = MeasurementValueState.NotAvailable;
                        }
                        //extracting reasons of retarder brake
                        if (strParts.Length == 12)
                        {
                            // Tokens 8 and 9 are joined as text, so '01' and '80' become '0180'.
                            // The result is converted as one big-endian hex number and then split
                            // into a bit array.
                            System.Collections.BitArray reasonBits=Converter.IntToBitArray(Converter.strHex2Int32(strParts[8] + strParts[9], Endian.big));
                            // All 16 positions are written, either set or cleared, so no flag from
                            // the previous 12-token frame survives.
                            for (int i=0; i<16; i++)
                            {
                                if( reasonBits[i])
                                    ReasonsRetarderBraking.SetValue(i);
                                else
                                    ReasonsRetarderBraking.ResetValue(i);
                            }
                        }

                        // Reached only when the frame checks passed and no conversion threw.
                        DataIsValid = true;
                    }//final if is ended here
                    else
                    {
                        ResetProperties();
                    }
                }
                else 
                    ResetProperties();
            }
            catch (Exception ex)
            {
                // Parsing faults land here, such as a one-character token 1 or 2, or a non-hex
                // byte in tokens 8 to 11. They are logged and the object is reset, so values that
                // were only partly written are not left marked valid.
                Logger l = new Logger();
                l.Log(ex);
                ResetProperties();
            }
        }
        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }
            set
            {
                // Notifies only on an actual change, so a second reset or a second valid frame in
                // a row does not fire DataIsValid again.
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    this.SendPropertyChanged("DataIsValid");
                }
            }
        }
        /// <summary>
        /// A null value is ignored and an identical string does nothing. Otherwise the trimmed text
        /// is stored and parsed before the notification, so listeners of ECUMeasurementWindow
        /// already see the decoded values.
        /// </summary>
        public string ECUMeasurementWindow
        {
            get
            {
                return this.strECUMeasurementWindow;
            }
            set
            {
                if ((value!=null)&&(this.strECUMeasurementWindow != value))
                {
                    this.strECUMeasurementWindow = value.Trim();
                    SetProperties();
                   
                    this.SendPropertyChanged("ECUMeasurementWindow");
                }
            }
        }
        /// <summary>
        /// Notifies only when a different object is assigned, which happens in ResetProperties;
        /// changes made in place by SetProperties do not pass through here.
        /// </summary>
        public MeasurementValue HandBrakeSignalTyp
        {
            get
            {
                return this.objTypHandBremsgeber;
            }
            set
            {
                if ((this.objTypHandBremsgeber != value))
                {
                    this.objTypHandBremsgeber = value;
                    this.SendPropertyChanged("HandBrakeSignalTyp");
                }
            }
        }

        public MeasurementValue FootBrakeSignalTyp
        {
            get
            {
                return this.objTypFussBremsgeber;
            }
            set
            {
                if ((this.objTypFussBremsgeber != value))
                {
                    this.objTypFussBremsgeber = value;
                    this.SendPropertyChanged("FootBrakeSignalTyp");
                }
            }
        }
        public MeasurementValue HandBrakeLevel
        {
            get
            {
                return this.objLevelHandBrake;
            }
            set
            {
                if ((this.objLevelHandBrake != value))
                {
                    this.objLevelHandBrake = value;
                    this.SendPropertyChanged("HandBrakeLevel");
                }
            }
        }
        public MeasurementValue FootBrakeLevel
        {
            get
            {
                return this.objLevelFootBrake;
            }
            set
            {
                if ((this.objLevelFootBrake != value))
                {
                    this.objLevelFootBrake = value;
                    this.SendPropertyChanged("FootBrakeLevel");
                }
            }
        }

        /// <summary>
        /// Each stage notifies on its own, so a frame that moves the hand level from 1 to 2 raises
        /// only HB2.
        /// </summary>
        public SignalStates HB1
        {
            get
            {
                return this.objHB1;
            }
            set
            {
                if ((this.objHB1 != value))
                {
                    this.objHB1 = value;
                    this.SendPropertyChanged("HB1");
                }
            }
        }
        public SignalStates HB2
        {
            get
            {
                return this.objHB2;
            }
            set
            {
                if ((this.objHB2 != value))
                {
                    this.objHB2 = value;
                    this.SendPropertyChanged("HB2");
                }
            }
        }
        public SignalStates HB3
        {
            get
            {
                return this.objHB3;
            }
            set
            {
                if ((this.objHB3 != value))
                {
                    this.objHB3 = value;
                    this.SendPropertyChanged("HB3");
                }
            }
        }

        public SignalStates FB1
        {
            get
            {
                return this.objFB1;
            }
            set
            {
                if ((this.objFB1 != value))
                {
                    this.objFB1 = value;
                    this.SendPropertyChanged("FB1");
                }
            }
        }
        public SignalStates FB2
        {
            get
            {
                return this.objFB2;
            }
            set
            {
                if ((this.objFB2 != value))
                {
                    this.objFB2 = value;
                    this.SendPropertyChanged("FB2");
                }
            }
        }
        public SignalStates FB3
        {
            get
            {
                return this.objFB3;
            }
            set
            {
                if ((this.objFB3 != value))
                {
                    this.objFB3 = value;
                    this.SendPropertyChanged("FB3");
                }
            }
        }

        public MeasurementValue RetarderBrakeLevel
        {
            get
            {
                return this.objRetarderBrakeLevel;
            }
            set
            {
                if ((this.objRetarderBrakeLevel != value))
                {
                    this.objRetarderBrakeLevel = value;
                    this.SendPropertyChanged("RetarderBrakeLevel");
                }
            }
        }
        public MeasurementValue BrakingInFirstGear
        {
            get
            {
                return this.objBrakingInFirstGear;
            }
            set
            {
                if ((this.objBrakingInFirstGear != value))
                {
                    this.objBrakingInFirstGear = value;
                    this.SendPropertyChanged("BrakingInFirstGear");
                }
            }
        }
        /// <summary>
        /// Within this class the flags change only through Reset, SetValue and ResetValue on the
        /// instance created in the constructor.
        /// </summary>
        public PreventativeReason ReasonsRetarderBraking
        {
            get
            {
                return this.objReasonsRetarderBraking;
            }
            set
            {
                if (this.objReasonsRetarderBraking != value)
                {
                    this.objReasonsRetarderBraking = value;
                    this.SendPropertyChanged("ReasonsRetarderBraking");
                }
            }
        }


        /// <summary>
        /// Raises PropertyChanged with the given name; the null check skips the call when no
        /// handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// Every setter in the class notifies through this method.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            NotifyPropertyChanged(value);
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
