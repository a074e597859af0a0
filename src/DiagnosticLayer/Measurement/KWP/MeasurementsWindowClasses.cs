/*
 * Decodes hexadecimal text replies from a control unit into bindable properties for display. Each
 * class takes a reply through its ECUResponse setter. A reply starting with "61" goes to SetData,
 * which splits the text after its first six characters into space-separated hex bytes and reads
 * fixed byte positions into enum, flag and MeasurementValue properties. Any other reply, a reply
 * that is too short, or an exception goes to ResetData instead. Scalar setters raise
 * PropertyChanged only when the value really changes, so a bound view sees just the fields that
 * differ between replies. MeasurementValue objects are created once in the constructor and then
 * updated in place, so ResetData must run after they exist.
 */
using System;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
namespace VALLAREX.DiagnosticLayer.Measurement.KWP
{
    /// <summary>
    /// Bindable view of the long reply. It needs at least 85 data bytes, because the highest
    /// position read is index 84. It also remembers the last positive trapeze distance, so the
    /// display can keep showing it while the control unit reports zero.
    /// </summary>
    public class MeasurementWindowF0h : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// True only after SetData has decoded a full reply; every reset sets it to false.
        /// </summary>
        private Boolean bDataIsValid;
        /// <summary>
        /// Holds the trimmed reply. ResetData in this class clears it to an empty string, so after
        /// a rejected reply the getter returns empty and the same text sent again is decoded again.
        /// </summary>
        private string strECUResponse;
        private SORT_ActivationStates objSORT_ActivationState;
        private SORT_States objSORT_State;
        private SORT_Trapeze objSORT_Trapeze;
        private SORT_Cycles objSORT_Cycle;
        private Boolean bSingleTrapezActivatedInDataset;
        private Boolean bStandstillMnagerActivatedInDataset;
        private Boolean bNeutralRequested;
        private Boolean bSORTActivated;
        private Boolean bSelfDriverActivated;
        private Boolean bStandstillConditionOK;
        private Boolean bDriverPedalDepressionActivated;
        private Boolean bVehicleSpeedControllerActivated;
        private Boolean bSelfDriverActivationConditionViaRcondition;
        private MeasurementValue objGearDemand;
        private MeasurementValue objInputTorqueLimit;
        private MeasurementValue objVehicleStandstillTime;
        private MeasurementValue objTrapezeDistance;
        private MeasurementValue objVehicleSpeed;
        private MeasurementValue objVehicleDesiredSpeed;
        private MeasurementValue objVehicleActualSpeed;
        private SORT_Termination_Causes objTermiationCause;
        private SORT_InvalidSignalDrivingAutomat objInvalidSignalCauses;
        private SORT_CycleRequestViaBPP objSortCycleRequest;
        /// <summary>
        /// Last positive trapeze distance seen while holding is on; zero means nothing is
        /// remembered. It is cleared whenever the distance is unavailable, holding is off, or the
        /// data is reset.
        /// </summary>
        private int LastDistanzValue = 0;
        /// <summary>
        /// Chooses between holding the last positive distance and showing the raw reading.
        /// ResetData sets it back to true.
        /// </summary>
        private Boolean bKeepLastDistanzValue = true;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name, but only if a handler is
        /// subscribed; the null check avoids invoking an empty event.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Forwarder used by every setter. The string passed must match the property name exactly,
        /// or bindings on that property will not refresh.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// The MeasurementValue objects must exist before ResetData runs, because the reset writes
        /// into their members rather than replacing them.
        /// </summary>
        public MeasurementWindowF0h()
        {
            objGearDemand = new MeasurementValue();
            objInputTorqueLimit = new MeasurementValue();
            objVehicleStandstillTime = new MeasurementValue();
            objTrapezeDistance = new MeasurementValue();
            objVehicleSpeed = new MeasurementValue();
            objVehicleDesiredSpeed = new MeasurementValue();
            objVehicleActualSpeed = new MeasurementValue();
            ResetData();
        }

        public Boolean DataIsValid
        {
            get { return this.bDataIsValid; }
            set
            {
                // Pattern used by every setter in this file: compare first, then store and notify.
                // Assigning an equal value raises no event.
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    this.SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// Setting this to false takes effect on the next decoded reply; the distance currently
        /// shown is not recalculated.
        /// </summary>
        public Boolean KeepLastDistanzValue
        {
            get { return this.bKeepLastDistanzValue; }
            set
            {
                if (this.bKeepLastDistanzValue != value)
                {
                    this.bKeepLastDistanzValue = value;
                    this.SendPropertyChanged("KeepLastDistanzValue");
                }
            }
        }
        
        /// <summary>
        /// Entry point for new data. Only non-null text that differs from the stored reply is
        /// processed. The trimmed text is stored before decoding because SetData reads
        /// strECUResponse, not the argument.
        /// </summary>
        public string ECUResponse
        {
            get { return this.strECUResponse; }
            set
            {
                try
                {
                    if (value != null && strECUResponse != value)
                    {
                        this.strECUResponse = value.Trim();
                        // A reply shorter than two characters makes Substring throw; the catch
                        // below then logs the error and resets.
                        if (strECUResponse.Substring(0, 2) == "61")
                        {
                            this.SetData();
                        }
                        else
                        {
                            this.ResetData();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure while storing or decoding ends in the reset state, with the
                    // reply text emptied so the same reply can be tried again.
                    Logger logger = new Logger();
                    logger.Log(e);

                    this.strECUResponse = String.Empty;
                    this.ResetData();
                }
            }
        }

        public SORT_ActivationStates ActivationState
        {
            get { return this.objSORT_ActivationState; }
            set
            {
                if (this.objSORT_ActivationState != value)
                {
                    this.objSORT_ActivationState = value;
                    this.SendPropertyChanged("ActivationState");
                }
            }
        }

        public SORT_States State
        {
            get { return this.objSORT_State; }
            set
            {
                if (this.objSORT_State != value)
                {
                    this.objSORT_State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Null is ignored, and an event fires only when a different object is assigned. SetData
        /// and ResetData change members of the existing object, so this property raises no event
        /// from them.
        /// </summary>
        public MeasurementValue VehicleDesiredSpeed
        {
            get { return this.objVehicleDesiredSpeed; }
            set
            {
                if (value != null && this.objVehicleDesiredSpeed != value)
                {
                    this.objVehicleDesiredSpeed = value;
                    this.SendPropertyChanged("VehicleDesiredSpeed");
                }
            }
        }

        public MeasurementValue VehicleActualSpeed
        {
            get { return this.objVehicleActualSpeed; }
            set
            {
                if (value != null && this.objVehicleActualSpeed != value)
                {
                    this.objVehicleActualSpeed = value;
                    this.SendPropertyChanged("VehicleActualSpeed");
                }
            }
        }

        public SORT_Trapeze Trapeze
        {
            get { return this.objSORT_Trapeze; }
            set
            {
                if (this.objSORT_Trapeze != value)
                {
                    this.objSORT_Trapeze = value;
                    this.SendPropertyChanged("Trapeze");
                }
            }
        }

        public SORT_Cycles Cycle
        {
            get { return this.objSORT_Cycle; }
            set
            {
                if (this.objSORT_Cycle != value)
                {
                    this.objSORT_Cycle = value;
                    this.SendPropertyChanged("Cycle");
                }
            }
        }

        public MeasurementValue TrapezeDistance
        {
            get { return this.objTrapezeDistance; }
            set
            {
                if (value != null && this.objTrapezeDistance != value)
                {
                    this.objTrapezeDistance = value;
                    this.SendPropertyChanged("TrapezeDistance");
                }
            }
        }

        public MeasurementValue VehicleSpeed
        {
            get { return this.objVehicleSpeed; }
            set
            {
                if (value != null && this.objVehicleSpeed != value)
                {
                    this.objVehicleSpeed = value;
                    this.SendPropertyChanged("VehicleSpeed");
                }
            }
        }

        public Boolean SingleTrapezActivatedInDataset
        {
            get { return this.bSingleTrapezActivatedInDataset; }
            set
            {
                if (this.bSingleTrapezActivatedInDataset != value)
                {
                    this.bSingleTrapezActivatedInDataset = value;
                    this.SendPropertyChanged("SingleTrapezActivatedInDataset");
                }
            }
        }

        public Boolean StandstillManagerActivatedInDataset
        {
            get { return this.bStandstillMnagerActivatedInDataset; }
            set
            {
                if (this.bStandstillMnagerActivatedInDataset != value)
                {
                    this.bStandstillMnagerActivatedInDataset = value;
                    this.SendPropertyChanged("StandstillManagerActivatedInDataset");
                }
            }
        }

        public Boolean NeutralRequested
        {
            get { return this.bNeutralRequested; }
            set
            {
                if (this.bNeutralRequested != value)
                {
                    this.bNeutralRequested = value;
                    this.SendPropertyChanged("NeutralRequested");
                }
            }
        }

        public Boolean DrivingAutomatActivated
        {
            get { return this.bSORTActivated; }
            set
            {
                if (this.bSORTActivated != value)
                {
                    this.bSORTActivated = value;
                    this.SendPropertyChanged("DrivingAutomatActivated");
                }
            }
        }

        public Boolean SelfDriverActivated
        {
            get { return this.bSelfDriverActivated; }
            set
            {
                if (this.bSelfDriverActivated != value)
                {
                    this.bSelfDriverActivated = value;
                    this.SendPropertyChanged("SelfDriverActivated");
                }
            }
        }

        public Boolean StandstillConditionOK
        {
            get { return this.bStandstillConditionOK; }
            set
            {
                if (this.bStandstillConditionOK != value)
                {
                    this.bStandstillConditionOK = value;
                    this.SendPropertyChanged("StandstillConditionOK");
                }
            }
        }

        public Boolean DriverPedalDepressionActivated
        {
            get { return this.bDriverPedalDepressionActivated; }
            set
            {
                if (this.bDriverPedalDepressionActivated != value)
                {
                    this.bDriverPedalDepressionActivated = value;
                    this.SendPropertyChanged("DriverPedalDepressionActivated");
                }
            }
        }

        public Boolean VehicleSpeedControllerActivated
        {
            get { return this.bVehicleSpeedControllerActivated; }
            set
            {
                if (this.bVehicleSpeedControllerActivated != value)
                {
                    this.bVehicleSpeedControllerActivated = value;
                    this.SendPropertyChanged("VehicleSpeedControllerActivated");
                }
            }
        }

        public Boolean SelfDriverActivationConditionViaRcondition
        {
            get { return this.bSelfDriverActivationConditionViaRcondition; }
            set
            {
                if (this.bSelfDriverActivationConditionViaRcondition != value)
                {
                    this.bSelfDriverActivationConditionViaRcondition = value;
                    this.SendPropertyChanged("SelfDriverActivationConditionViaRcondition");
                }
            }
        }

        public MeasurementValue GearDemand
        {
            get { return this.objGearDemand; }
            set
            {
                if (value != null && this.objGearDemand != value)
                {
                    this.objGearDemand = value;
                    this.SendPropertyChanged("GearDemand");
                }
            }
        }

        public MeasurementValue InputTorqueLimit
        {
            get { return this.objInputTorqueLimit; }
            set
            {
                if (value != null && this.objInputTorqueLimit != value)
                {
                    this.objInputTorqueLimit = value;
                    this.SendPropertyChanged("InputTorqueLimit");
                }
            }
        }

        public MeasurementValue VehicleStandstillTime
        {
            get { return this.objVehicleStandstillTime; }
            set
            {
                if (value != null && this.objVehicleStandstillTime != value)
                {
                    this.objVehicleStandstillTime = value;
                    this.SendPropertyChanged("VehicleStandstillTime");
                }
            }
        }

        /// <summary>
        /// The event name uses the property's own spelling, so bindings must use TermiationCause as
        /// written.
        /// </summary>
        public SORT_Termination_Causes TermiationCause
        {
            get { return this.objTermiationCause; }
            set
            {
                if (this.objTermiationCause != value)
                {
                    this.objTermiationCause = value;
                    this.SendPropertyChanged("TermiationCause");
                }
            }
        }

        public SORT_InvalidSignalDrivingAutomat InvalidSignal
        {
            get { return this.objInvalidSignalCauses; }
            set
            {
                if (this.objInvalidSignalCauses != value)
                {
                    this.objInvalidSignalCauses = value;
                    this.SendPropertyChanged("InvalidSignal");
                }
            }
        }

        public SORT_CycleRequestViaBPP CycleRequestViaBPP
        {
            get { return this.objSortCycleRequest; }
            set
            {
                if (this.objSortCycleRequest != value)
                {
                    this.objSortCycleRequest = value;
                    this.SendPropertyChanged("CycleRequestViaBPP");
                }
            }
        }

        /// <summary>
        /// Returns every field to its no-data state: enums become unknown (the termination cause
        /// becomes no_termination), flags become false, and each MeasurementValue gets value 0,
        /// State NotAvailable and its unit, limits and scaling. Units and limits are set only here;
        /// SetData changes just Value and State.
        /// </summary>
        private void ResetData()
        {
            this.LastDistanzValue = 0;

            this.DataIsValid = false;

            // Any reset, including one caused by a short or failed reply, turns distance holding
            // back on, even if it was set to false earlier.
            this.KeepLastDistanzValue = true;

            // Assigned to the field directly, so no event is raised for the reply text.
            this.strECUResponse = String.Empty;

            this.ActivationState = SORT_ActivationStates.unknown;

            this.State = SORT_States.unknown;

            this.Trapeze = SORT_Trapeze.unknown;

            this.Cycle = SORT_Cycles.unknown;

            this.SingleTrapezActivatedInDataset = false;
            this.StandstillManagerActivatedInDataset = false;
            this.NeutralRequested = false;
            this.DrivingAutomatActivated = false;
            this.SelfDriverActivated = false;
            this.StandstillConditionOK = false;
            this.DriverPedalDepressionActivated = false;
            this.VehicleSpeedControllerActivated = false;
            this.SelfDriverActivationConditionViaRcondition = false;

            this.VehicleDesiredSpeed.Value = 0;
            this.VehicleDesiredSpeed.Unit = "km/h";
            this.VehicleDesiredSpeed.LowerLimit = 0;
            this.VehicleDesiredSpeed.UpperLimit = 65000;
            this.VehicleDesiredSpeed.DisplayScaling = 1000.0;
            this.VehicleDesiredSpeed.State = MeasurementValueState.NotAvailable;

            this.VehicleSpeed.Value = 0;
            this.VehicleSpeed.Unit = "km/h";
            this.VehicleSpeed.LowerLimit = 0;
            this.VehicleSpeed.UpperLimit = 65000;
            this.VehicleSpeed.DisplayScaling = 1000.0;
            this.VehicleSpeed.State = MeasurementValueState.NotAvailable;

            this.VehicleActualSpeed.Value = 0;
            this.VehicleActualSpeed.Unit = "km/h";
            this.VehicleActualSpeed.LowerLimit = 0;
            this.VehicleActualSpeed.UpperLimit = 65000;
            this.VehicleActualSpeed.DisplayScaling = 1000.0;
            this.VehicleActualSpeed.State = MeasurementValueState.NotAvailable;

            // No UpperLimit is set for this value, unlike the speeds and the gear demand.
            this.TrapezeDistance.Value = 0;
            this.TrapezeDistance.Unit = "m";
            this.TrapezeDistance.LowerLimit = 0;
            this.TrapezeDistance.DisplayScaling = 0.0;
            this.TrapezeDistance.State = MeasurementValueState.NotAvailable;

            this.GearDemand.Value = 0;
            this.GearDemand.Unit = "";
            this.GearDemand.LowerLimit = 0;
            this.GearDemand.UpperLimit = 4;
            this.GearDemand.DisplayScaling = 0.0;
            this.GearDemand.State = MeasurementValueState.NotAvailable;

            this.InputTorqueLimit.Value = 0;
            this.InputTorqueLimit.Unit = "Nm";
            this.InputTorqueLimit.LowerLimit = 0;
            this.InputTorqueLimit.DisplayScaling = 0.0;
            this.InputTorqueLimit.State = MeasurementValueState.NotAvailable;

            this.VehicleStandstillTime.Value = 0;
            this.VehicleStandstillTime.Unit = "s";
            this.VehicleStandstillTime.LowerLimit = 0;
            this.VehicleStandstillTime.DisplayScaling = 10.0;
            this.VehicleStandstillTime.State = MeasurementValueState.NotAvailable;

            this.TermiationCause = SORT_Termination_Causes.no_termination;

            this.InvalidSignal = SORT_InvalidSignalDrivingAutomat.unknown;

            this.CycleRequestViaBPP = SORT_CycleRequestViaBPP.unknown;
        }

        /// <summary>
        /// Decodes strECUResponse at fixed positions. Skipping six characters drops the first two
        /// space-separated bytes, so index 0 is the third byte of the reply. Each field is checked
        /// on its own: an out-of-range field turns only that field unknown or NotAvailable, while a
        /// short reply or an exception resets everything.
        /// </summary>
        private void SetData()
        {
            try
            {
                // Split uses a single space, so a double space creates an empty entry and shifts
                // every later index by one.
                string[] strECUResponseDataBytes = strECUResponse.Substring(6).Split(' ');
                int iLenght = strECUResponseDataBytes.GetLength(0);
                int iTempValue = 0;

                // Replies with fewer than 85 data bytes are treated as invalid and reset every
                // value.
                if (iLenght >= 85)
                {
                    // There is no range check here. Casting an int to an enum does not fail in C#,
                    // so any byte value is stored as the activation state.
                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[20], Endian.big);
                    
                    try
                    {
                        this.ActivationState = (SORT_ActivationStates)iTempValue;
                    }
                    catch (Exception e)
                    {
                        Logger logger = new Logger();
                        logger.Log(e);

                        this.ActivationState = SORT_ActivationStates.unknown;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[21], Endian.big);
                    // Values 0 through 20 map to SORT_States. For example, byte 15 hex is 21 and
                    // gives unknown.
                    if (iTempValue >= 0 && iTempValue <= 20)
                    {
                        this.State = (SORT_States)iTempValue;
                    }
                    else
                    {
                        this.State = SORT_States.unknown;
                    }

                    // desired speed in km/h
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[36] + strECUResponseDataBytes[37]), Endian.little);
                    // A reading is rejected if either byte is "FF", if it equals
                    // Constants.i32NotAvailable or Constants.i32Error, or if it is negative or
                    // 65000 or more. So 64999 is shown and 65000 is NotAvailable. On rejection
                    // only State changes, so Value keeps the last accepted reading.
                    if (strECUResponseDataBytes[36] != "FF" && strECUResponseDataBytes[37] != "FF")
                    {
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0 && iTempValue < 65000)
                        {
                            this.VehicleDesiredSpeed.Value = iTempValue;
                            this.VehicleDesiredSpeed.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            this.VehicleDesiredSpeed.State = MeasurementValueState.NotAvailable;
                        }
                    }
                    else
                    {
                        this.VehicleDesiredSpeed.State = MeasurementValueState.NotAvailable;
                    }


                    // actual vehicle speed in km/h
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[40] + strECUResponseDataBytes[41]), Endian.little);
                    // Same checks as the desired speed, applied to bytes 40 and 41.
                    if (strECUResponseDataBytes[40] != "FF" && strECUResponseDataBytes[41] != "FF")
                    {
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0 && iTempValue < 65000)
                        {
                            this.VehicleActualSpeed.Value = iTempValue;
                            this.VehicleActualSpeed.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            this.VehicleActualSpeed.State = MeasurementValueState.NotAvailable;
                        }
                    }
                    else
                    {
                        this.VehicleActualSpeed.State = MeasurementValueState.NotAvailable;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[44], Endian.big);
                    // Values 0 through 4 map to SORT_Trapeze; anything else becomes unknown.
                    if (iTempValue >= 0 && iTempValue <= 4)
                    {
                        this.Trapeze = (SORT_Trapeze)iTempValue;
                    }
                    else
                    {
                        this.Trapeze = SORT_Trapeze.unknown;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[45], Endian.big);
                    // Values 0 through 3 map to SORT_Cycles; anything else becomes unknown.
                    if (iTempValue >= 0 && iTempValue <= 3)
                    {
                        this.Cycle = (SORT_Cycles)iTempValue;
                    }
                    else
                    {
                        this.Cycle = SORT_Cycles.unknown;
                    }


                    // the value is given in meter
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[54] + strECUResponseDataBytes[55]), Endian.little);
                    if (strECUResponseDataBytes[54] != "FE" && strECUResponseDataBytes[55] != "FF")
                    {
                        // There is no range check beyond the two constants, so zero and negative
                        // readings reach the holding logic below.
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error)
                        {
                            // Holding example: readings 120, 0, 0 show 120 each time, because 0 is
                            // not positive and LastDistanzValue is shown instead. A later reading
                            // of 80 is shown and becomes the new held value. Negative readings are
                            // also treated as not positive.
                            if (KeepLastDistanzValue)
                            {
                                if (iTempValue > 0)
                                {
                                    this.TrapezeDistance.Value = iTempValue;
                                    this.TrapezeDistance.State = MeasurementValueState.Value;

                                    this.LastDistanzValue = iTempValue;
                                }
                                else
                                {
                                    this.TrapezeDistance.Value = this.LastDistanzValue;
                                    this.TrapezeDistance.State = MeasurementValueState.Value;
                                }
                            }
                            else
                            {
                                // With holding off, the raw reading is shown, zero included, and
                                // the memory is cleared. Turning holding back on therefore starts
                                // from nothing.
                                this.TrapezeDistance.Value = iTempValue;
                                this.TrapezeDistance.State = MeasurementValueState.Value;
                                this.LastDistanzValue = 0;
                            }
                        }
                        else
                        {
                            // An unavailable distance clears the held value, so a later zero shows
                            // 0 rather than an older distance.
                            this.TrapezeDistance.State = MeasurementValueState.NotAvailable;
                            this.LastDistanzValue = 0;
                        }
                    }
                    else
                    {
                        this.TrapezeDistance.State = MeasurementValueState.NotAvailable;
                        this.LastDistanzValue = 0;
                    }

                    // in km/h
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[56] + strECUResponseDataBytes[57]), Endian.little);
                    // Same checks as the other speeds, applied to bytes 56 and 57.
                    if (strECUResponseDataBytes[56] != "FF" && strECUResponseDataBytes[57] != "FF")
                    {
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0 && iTempValue < 65000)
                        {
                            this.VehicleSpeed.Value = iTempValue;
                            this.VehicleSpeed.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            this.VehicleSpeed.State = MeasurementValueState.NotAvailable;
                        }
                    }
                    else
                    {
                        this.VehicleSpeed.State = MeasurementValueState.NotAvailable;
                    }

                    // Bytes 64 and 65 are joined and converted big-endian, unlike the
                    // little-endian two-byte readings above. The nine flags are then taken from
                    // bits 0 through 8 of the resulting BitArray.
                    BitArray ba = Converter.IntToBitArray(Converter.strHex2Int32(strECUResponseDataBytes[64] + strECUResponseDataBytes[65], Endian.big));

                    #region Interpretation of Boolean Signal Decoding of 3.5 Releaese needs byte swap
                    // Each flag goes through its setter, so an event fires only for bits that
                    // changed since the previous reply.
                    if (ba[0])
                    {
                        this.SingleTrapezActivatedInDataset = true;
                    }
                    else
                    {
                        this.SingleTrapezActivatedInDataset = false;
                    }

                    if (ba[1])
                    {
                        this.StandstillManagerActivatedInDataset = true;
                    }
                    else
                    {
                        this.StandstillManagerActivatedInDataset = false;
                    }

                    if (ba[2])
                    {
                        this.NeutralRequested = true;
                    }
                    else
                    {
                        this.NeutralRequested = false;
                    }

                    if (ba[3])
                    {
                        this.DrivingAutomatActivated = true;
                    }
                    else
                    {
                        this.DrivingAutomatActivated = false;
                    }

                    if (ba[4])
                    {
                        this.SelfDriverActivated = true;
                    }
                    else
                    {
                        this.SelfDriverActivated = false;
                    }

                    if (ba[5])
                    {
                        this.StandstillConditionOK = true;
                    }
                    else
                    {
                        this.StandstillConditionOK = false;
                    }

                    if (ba[6])
                    {
                        this.DriverPedalDepressionActivated = true;
                    }
                    else
                    {
                        this.DriverPedalDepressionActivated = false;
                    }

                    if (ba[7])
                    {
                        this.VehicleSpeedControllerActivated = true;
                    }
                    else
                    {
                        this.VehicleSpeedControllerActivated = false;
                    }

                    if (ba[8])
                    {
                        this.SelfDriverActivationConditionViaRcondition = true;
                    }
                    else
                    {
                        this.SelfDriverActivationConditionViaRcondition = false;
                    }
                    #endregion

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[67], Endian.big);
                    // Gear demand is a single byte accepted from 0 through 4, which matches the
                    // UpperLimit set in ResetData.
                    if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0 && iTempValue <= 4)
                    {
                        this.GearDemand.Value = iTempValue;
                        this.GearDemand.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        this.GearDemand.State = MeasurementValueState.NotAvailable;
                    }

                    // value is given in Nm
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[70] + strECUResponseDataBytes[71]), Endian.little);
                    // Two-byte reading with the "FF" and constant checks but only a lower bound of
                    // zero; any non-negative value is accepted.
                    if (strECUResponseDataBytes[70] != "FF" && strECUResponseDataBytes[71] != "FF")
                    {
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0)
                        {
                            this.InputTorqueLimit.Value = iTempValue;
                            this.InputTorqueLimit.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            this.InputTorqueLimit.State = MeasurementValueState.NotAvailable;
                        }
                    }
                    else
                    {
                        this.InputTorqueLimit.State = MeasurementValueState.NotAvailable;
                    }

                    // value is given in s
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[74] + strECUResponseDataBytes[75]), Endian.little);
                    // Same checks as the torque limit, applied to bytes 74 and 75.
                    if (strECUResponseDataBytes[74] != "FF" && strECUResponseDataBytes[75] != "FF")
                    {
                        if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0)
                        {
                            this.VehicleStandstillTime.Value = iTempValue;
                            this.VehicleStandstillTime.State = MeasurementValueState.Value;
                        }
                        else
                        {
                            this.VehicleStandstillTime.State = MeasurementValueState.NotAvailable;
                        }
                    }
                    else
                    {
                        this.VehicleStandstillTime.State = MeasurementValueState.NotAvailable;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[78], Endian.big);
                    // Values 0 through 9 map to a termination cause. Anything else becomes
                    // unknown, whereas a reset uses no_termination.
                    if (iTempValue >= 0 && iTempValue <= 9)
                    {
                        this.TermiationCause = (SORT_Termination_Causes)iTempValue;
                    }
                    else
                    {
                        this.TermiationCause = SORT_Termination_Causes.unknown;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[79], Endian.big);
                    // Values 0 through 5 map to SORT_InvalidSignalDrivingAutomat; anything else
                    // becomes unknown.
                    if (iTempValue >= 0 && iTempValue <= 5)
                    {
                        this.InvalidSignal = (SORT_InvalidSignalDrivingAutomat)iTempValue;
                    }
                    else
                    {
                        this.InvalidSignal = SORT_InvalidSignalDrivingAutomat.unknown;
                    }

                    // Byte 84 is the highest position read, which is why at least 85 data bytes
                    // are required.
                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[84], Endian.big);
                    if (iTempValue >= 0 && iTempValue <= 5)
                    {
                        this.CycleRequestViaBPP = (SORT_CycleRequestViaBPP)iTempValue;
                    }
                    else
                    {
                        this.CycleRequestViaBPP = SORT_CycleRequestViaBPP.unknown;
                    }

                    // Set after every field of this reply is written. It stays true across
                    // consecutive good replies, so it raises its event only on the first one after
                    // a reset.
                    this.DataIsValid = true;
                }
                else
                {
                    this.ResetData();
                }
            }
            catch (Exception e)
            {
                // Any exception during decoding, such as an index past the end of the array, is
                // logged and resets all fields. Values already written from this reply are
                // discarded.
                Logger logger = new Logger();
                logger.Log(e);

                this.ResetData();
            }
        }
    }


    /// <summary>
    /// Bindable view of a shorter reply, decoded like MeasurementWindowF0h. It needs at least 11
    /// data bytes and fills only the termination cause, the invalid-signal cause and two measured
    /// values.
    /// </summary>
    public class MeasurementWindowF1h : System.ComponentModel.INotifyPropertyChanged
    {
        private Boolean bDataIsValid;
        /// <summary>
        /// The ResetData in this class leaves this field alone. After a reply not starting with
        /// "61", the getter still returns that reply, and the same text sent again is skipped by
        /// the setter.
        /// </summary>
        private string strECUResponse;
        private MeasurementValue objCalibratedAxle;
        private MeasurementValue objInplausibleDistance;
        /// <summary>
        /// ActivationState and State are set only by ResetData in this class, so they always stay
        /// unknown.
        /// </summary>
        private SORT_ActivationStates objSORT_ActivationState;
        private SORT_States objSORT_State;
        private SORT_Termination_Causes objTermiationCause;
        private SORT_InvalidSignalDrivingAutomat objInvalidSignalCauses;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(String value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// Both MeasurementValue objects are created before ResetData, which writes their units,
        /// limits and scaling.
        /// </summary>
        public MeasurementWindowF1h()
        {
            objCalibratedAxle = new MeasurementValue();
            objInplausibleDistance = new MeasurementValue();
            ResetData();
        }

        public Boolean DataIsValid
        {
            get { return this.bDataIsValid; }
            set
            {
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    this.SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// Same flow as the long reply: changed non-null text is trimmed, stored, and decoded only
        /// when it starts with "61". A reply shorter than two characters throws in Substring and
        /// ends in the catch.
        /// </summary>
        public string ECUResponse
        {
            get { return this.strECUResponse; }
            set
            {
                try
                {
                    if (value != null && strECUResponse != value)
                    {
                        this.strECUResponse = value.Trim();
                        if (strECUResponse.Substring(0, 2) == "61")
                        {
                            this.SetData();
                        }
                        else
                        {
                            this.ResetData();
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger logger = new Logger();
                    logger.Log(e);

                    this.strECUResponse = String.Empty;
                    // Clearing the text here means a reply that failed is decoded again if it is
                    // sent once more.
                    this.ResetData();
                }
            }
        }

        /// <summary>
        /// As with the other MeasurementValue properties, an event fires only on assignment of a
        /// different object. SetData and ResetData update this object in place.
        /// </summary>
        public MeasurementValue CalibratedAxle
        {
            get { return this.objCalibratedAxle; }
            set
            {
                if (value != null && this.objCalibratedAxle != value)
                {
                    this.objCalibratedAxle = value;
                    this.SendPropertyChanged("CalibratedAxle");
                }
            }
        }

        public MeasurementValue InplausibleDistance
        {
            get { return this.objInplausibleDistance; }
            set
            {
                if (value != null && this.objInplausibleDistance != value)
                {
                    this.objInplausibleDistance = value;
                    this.SendPropertyChanged("InplausibleDistance");
                }
            }
        }

        public SORT_ActivationStates ActivationState
        {
            get { return this.objSORT_ActivationState; }
            set
            {
                if (this.objSORT_ActivationState != value)
                {
                    this.objSORT_ActivationState = value;
                    this.SendPropertyChanged("ActivationState");
                }
            }
        }

        public SORT_States State
        {
            get { return this.objSORT_State; }
            set
            {
                if (this.objSORT_State != value)
                {
                    this.objSORT_State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        public SORT_Termination_Causes TermiationCause
        {
            get { return this.objTermiationCause; }
            set
            {
                if (this.objTermiationCause != value)
                {
                    this.objTermiationCause = value;
                    this.SendPropertyChanged("TermiationCause");
                }
            }
        }

        public SORT_InvalidSignalDrivingAutomat InvalidSignal
        {
            get { return this.objInvalidSignalCauses; }
            set
            {
                if (this.objInvalidSignalCauses != value)
                {
                    this.objInvalidSignalCauses = value;
                    this.SendPropertyChanged("InvalidSignal");
                }
            }
        }

        /// <summary>
        /// Restores the no-data state, clearing DataIsValid before any field changes. Neither
        /// MeasurementValue gets an UpperLimit here.
        /// </summary>
        private void ResetData()
        {
            this.DataIsValid = false;
            this.ActivationState = SORT_ActivationStates.unknown;
            this.State = SORT_States.unknown;
            this.TermiationCause = SORT_Termination_Causes.no_termination;
            this.InvalidSignal = SORT_InvalidSignalDrivingAutomat.unknown;
            this.CalibratedAxle.Value = 0;
            this.CalibratedAxle.Unit = "-";
            this.CalibratedAxle.LowerLimit = 0;
            this.CalibratedAxle.DisplayScaling = 0.0;
            this.CalibratedAxle.State = MeasurementValueState.NotAvailable;

            this.InplausibleDistance.Value = 0;
            this.InplausibleDistance.Unit = "m";
            this.InplausibleDistance.LowerLimit = 0;
            this.InplausibleDistance.DisplayScaling = 0.0;
            this.InplausibleDistance.State = MeasurementValueState.NotAvailable;
        }

        /// <summary>
        /// Uses the same six-character skip and single-space split as the long reply. The highest
        /// index read is 10, hence the minimum of 11 data bytes. Positions are read out of order:
        /// 8, 5, then 0 and 1, then 9 and 10.
        /// </summary>
        private void SetData()
        {
            try
            {
                string[] strECUResponseDataBytes = strECUResponse.Substring(6).Split(' ');
                int iLenght = strECUResponseDataBytes.GetLength(0);
                int iTempValue = 0;

                // Fewer than 11 data bytes is treated as invalid and resets every value.
                if (iLenght >= 11)
                {
                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[8], Endian.big);
                    // Values 0 through 9 map to a termination cause; anything else becomes
                    // unknown.
                    if (iTempValue >= 0 && iTempValue <= 9)
                    {
                        this.TermiationCause = (SORT_Termination_Causes)iTempValue;
                    }
                    else
                    {
                        this.TermiationCause = SORT_Termination_Causes.unknown;
                    }

                    iTempValue = Converter.strHex2Int32(strECUResponseDataBytes[5], Endian.big);
                    // Values 0 through 5 map to SORT_InvalidSignalDrivingAutomat; anything else
                    // becomes unknown.
                    if (iTempValue >= 0 && iTempValue <= 5)
                    {
                        this.InvalidSignal = (SORT_InvalidSignalDrivingAutomat)iTempValue;
                    }
                    else
                    {
                        this.InvalidSignal = SORT_InvalidSignalDrivingAutomat.unknown;
                    }

                    // Bytes 0 and 1 are joined and converted with Endian.little. Unlike the long
                    // reply's two-byte readings, there is no "FF" byte check, so only the two
                    // constants or a negative value give NotAvailable. On rejection Value keeps
                    // the last accepted reading.
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[0] + strECUResponseDataBytes[1]), Endian.little);
                    if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0)
                    {
                        this.CalibratedAxle.Value = iTempValue;
                        this.CalibratedAxle.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        this.CalibratedAxle.State = MeasurementValueState.NotAvailable;
                    }

                    // Same checks as the calibrated axle, applied to bytes 9 and 10.
                    iTempValue = Converter.strHex2Int32((strECUResponseDataBytes[9] + strECUResponseDataBytes[10]), Endian.little);
                    if (iTempValue != Constants.i32NotAvailable && iTempValue != Constants.i32Error && iTempValue >= 0)
                    {
                        this.InplausibleDistance.Value = iTempValue;
                        this.InplausibleDistance.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        this.InplausibleDistance.State = MeasurementValueState.NotAvailable;
                    }

                    // Set only after all four decoded fields are written, so it marks a complete
                    // reply.
                    this.DataIsValid = true;
                }
                else
                {
                    this.ResetData();
                }
            }
            catch (Exception e)
            {
                Logger logger = new Logger();
                // Any exception while decoding is logged and resets every field, including those
                // already written from this reply.
                logger.Log(e);

                this.ResetData();
            }
        }
    }
}
