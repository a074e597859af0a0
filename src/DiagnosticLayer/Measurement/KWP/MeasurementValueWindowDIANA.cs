/*
 * Decodes a space-separated hex reply string into a large set of observable measurement values,
 * flags, reasons sets and signal objects, addressing every field by a fixed token position.
 * Assigning a different string to LID stores it and runs AnalyseData. AnalyseData accepts only
 * replies whose trimmed text starts with "61", splits them into tokens and fills each field from
 * its own indices. FillEmptyData puts the decoded fields back into a no-data state in the
 * constructor, for rejected replies and after any exception. A short reply is still decoded:
 * fields whose tokens are missing are marked unavailable one by one, while the rest carry values.
 */
using System;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.Measurement.KWP
{
    /// <summary>
    /// Holds one object per decoded field. Most fields are MeasurementValue, FlexSignal, CANSignal
    /// or PreventativeReason instances created once in the constructor and then changed in place by
    /// AnalyseData, so a binding to, say, EngineSpeed keeps the same object while its Value and
    /// State change. Only whole-object replacements and changes to the plain bool, int and enum
    /// fields pass through this class's property setters and raise its PropertyChanged event.
    /// </summary>
    public class MeasurementValueWindowDIANA : INotifyPropertyChanged
    {
        /// <summary>
        /// Used by the catch blocks of AnalyseData and the three bit-decoding helpers. Each of
        /// these logs the exception and then falls back to an unavailable or reset state instead of
        /// rethrowing, so a malformed reply never propagates out of the LID setter.
        /// </summary>
        protected Logger objLogger;

        /// <summary>
        /// Unit labels handed to the MeasurementValue objects in the constructor, which is the only
        /// place they are read. Several signals share one label, for example strUnitNm goes to
        /// every torque value and strUnitTemp to every temperature, so editing a string here
        /// relabels all of them at once.
        /// </summary>
        string strUnitrpm = "rpm";
        string strUnitSpeed = "km/h";
        string strUnitrpmAcc = "rpm/s";
        string strUnitBar = "mbar";
        string strUnitmV = "mV";
        string strUnitNm = "Nm";
        string strUnitPromille = "%°";
        string strUnitPercent = "%";
        string strUnitTemp = "°C";
        string strUnitMM = "mm";
        string strUnitL = "l";

        /// <summary>
        /// Last reply string written through LID. AnalyseData trims this field in place, so after a
        /// pass it holds the trimmed text. The LID setter's inequality check therefore compares the
        /// next raw input against that trimmed copy.
        /// </summary>
        string strLID;

        /// <summary>
        /// Tokens of the current reply, produced by splitting on single space characters. Every
        /// field below reads fixed indices here, and each read is preceded by a comparison of
        /// DataArrayLength with the highest index needed plus one. For example, EngineSpeed reads
        /// indices 4 and 5 only when at least six tokens exist.
        /// </summary>
        string[] DataArray;
        int DataArrayLength;

        /// <summary>
        /// Fixed request text exposed through KWPRequest. This class does not send it; it only
        /// decodes whatever reply text is later written to LID.
        /// </summary>
        string strKWPRequest = "21 10";

        /// <summary>
        /// Flags decoded from the status byte at token index 2. Each is assigned on every accepted
        /// reply, true or false, so a flag stays true only as long as its bit stays set in
        /// successive replies.
        /// </summary>
        bool bNewShiftProtocol;
        bool bNewBrakeProtocol;
        bool bNotifyNewError;
        bool bASRisActive;
        bool bKickdownIsActive;
        bool bABSisActive;

        SMANstates objSMANstate;

        /// <summary>
        /// Two-byte speed values and signed two-byte accelerations from token indices 4 to 15. The
        /// speeds check their second token for the FE and FF markers; the accelerations take every
        /// bit pattern as a value.
        /// </summary>
        MeasurementValue objEngineSpeed;
        MeasurementValue objEngineAccelerating;
        MeasurementValue objOutputSpeed;
        MeasurementValue objOutputAccelerating;
        MeasurementValue objTurbineSpeed;
        MeasurementValue objTurbineAccelerating;

        SolenoidValves objSolenoidStates;

        /// <summary>
        /// Single-byte pressure and voltage values at token indices 18 to 21. Each byte is checked
        /// on its own for FE (Faulty) and FF (NotAvailable).
        /// </summary>
        MeasurementValue objPressureIntegrate1;
        MeasurementValue objVoltageIntegrate1;
        MeasurementValue objPressureIntegrate2;
        MeasurementValue objVoltageIntegrate2;
        /// <summary>
        /// Reasons set filled from the two-byte mask at tokens 22 and 23. AnalyseData sets or
        /// resets each position individually, so after a pass it mirrors the mask exactly.
        /// </summary>
        PreventativeReason objReasonsGearAcceptance;

        //LID68_MEASUR_DATABLK
        FlexSignal objFLEXO_BrakingLight;
        /// <summary>
        /// Output signals, each decoded from a single bit of the two-byte mask at tokens 24 and 25,
        /// bits 0 to 12 in declaration order. A reply too short for that mask marks all of them
        /// NotAvailable.
        /// </summary>
        FlexSignal objFLEXO_HSBout;
        FlexSignal objFLEXO_ReverseLight;
        FlexSignal objFLEXO_SpeedSig;
        FlexSignal objFLEXO_StartEnable;
        FlexSignal objFLEXO_TempSig;
        FlexSignal objFLEXO_OilSig;
        FlexSignal objFLEXO_TachoSig;
        FlexSignal objFLEXO_WarnSig;
        FlexSignal objFLEXO_RWGKeyActive;
        FlexSignal objFLEXO_NeutKeyActive;
        FlexSignal objFLEXO_MMRActive;
        FlexSignal objFLEXO_ANSActive;

        /// <summary>
        /// Measurement block covering tokens 26 to 40. Torques and the two oil temperatures use two
        /// tokens each; pedal positions, torque level, duty cycle and vehicle speed use one token
        /// each.
        /// </summary>
        MeasurementValue objInputTorque;
        MeasurementValue objAcceleratorPedalPosition;
        MeasurementValue objInputTorqueLevel;
        MeasurementValue objBrakingNominalTorque;
        MeasurementValue objRetarderActualTorque;
        MeasurementValue objTransmissionOilTemperature;
        MeasurementValue objBrakePedalPosition;
        MeasurementValue objWRdutyCycle;
        MeasurementValue objRetarderOilTemperature;
        MeasurementValue objVehicleSpeed;

        /// <summary>
        /// Two reasons sets, the first filled from four tokens (42 to 45) and the second from two
        /// tokens (46 and 47). Both are walked over 32 bit positions by AnalyseData.
        /// </summary>
        PreventativeReason objReasonsRetarderBraking;
        PreventativeReason objReasonsANS;
        /// <summary>
        /// Input signals packed eight per byte in tokens 48, 49 and 50, plus two bits of token 51.
        /// Each byte is converted separately, so bit 0 of every token starts a new group.
        /// </summary>
        FlexSignal objFLEXI_ABSinput;
        FlexSignal objFLEXI_ANSinput;
        FlexSignal objFLEXI_AUXinput;
        FlexSignal objFLEXI_HSBinput;
        FlexSignal objFLEXI_RetarderReleaseInput;
        FlexSignal objFLEXI_FORCEDNeutral;
        FlexSignal objFLEXI_GearRelease;
        FlexSignal objFLEXI_KickDown;
        FlexSignal objFLEXI_RWGReleaseInput;
        FlexSignal objFLEXI_FBstep1;
        FlexSignal objFLEXI_FBstep2;
        FlexSignal objFLEXI_FBstep3;
        FlexSignal objFLEXI_HBstep1;
        FlexSignal objFLEXI_HBstep2;
        FlexSignal objFLEXI_HBstep3;
        FlexSignal objFLEXI_LimpHome_VWG;
        FlexSignal objFLEXI_LimpHome_RWG;
        FlexSignal objFLEXI_SP1;
        FlexSignal objFLEXI_SP2;
        FlexSignal objFLEXI_HSBReadBack;
        FlexSignal objFLEXI_ANSLock;
        FlexSignal objFLEXI_ANSUnLock;
        FlexSignal objFLEXI_TSdimmer1;
        FlexSignal objFLEXI_TSdimmer2;
        FlexSignal objFLEXI_VWGrelease;
        FlexSignal objFLEXI_TrailerIN;

        //LID69_SYSTEM_DATABLK
        int iLastCurrentErrorLocation;
        /// <summary>
        /// With the location field above, holds the error data from tokens 52 to 54. These are
        /// plain ints that take Constants.i32NotAvailable when the reply is too short; unlike
        /// MeasurementValue fields they have no separate state, so the sentinel value itself is the
        /// only marker.
        /// </summary>
        int iLastCurrentErrorType;

        /// <summary>
        /// System-block measurements from token 55 onward. Some are taken without any marker check,
        /// so any byte yields state Value: target gear, operating voltage, altitude and oil level.
        /// </summary>
        MeasurementValue objTargetGear;
        /// <summary>
        /// Replaced by a newly constructed PushButtonStates on every pass, both when decoding and
        /// when resetting, unlike the MeasurementValue fields, which are reused.
        /// </summary>
        PushButtonStates objGearRangeSelector;
        MeasurementValue objOperatingVoltage;
        MeasurementValue objEngineSecondaryConsumersTorque;
        MeasurementValue objEngineFrictionalTorque;
        MeasurementValue objEngineMaxLossTorque;
        MeasurementValue objAltitude;
        MeasurementValue objDeclination;
        MeasurementValue objoilLevel;

        /// <summary>
        /// CAN flags, one bit each, taken from tokens 70, 71, 74 and 75. The two tokens in between,
        /// 72 and 73, hold the environment temperature, which is why its declaration sits inside
        /// this group.
        /// </summary>
        CANSignal objCAN_ABS;
        CANSignal objCAN_BrakeSwitch;
        CANSignal objCAN_ParkingBrake;
        CANSignal objCAN_KickDown;
        CANSignal objCAN_IdleSwitch;
        CANSignal objCAN_CruiseControlOperation;
        CANSignal objCAN_ABSsystemOK;
        CANSignal objCAN_DisengageDrivelineRequest;
        CANSignal objCAN_StopBrake;
        CANSignal objCAN_Kneeling;
        CANSignal objCAN_RetSwicth;
        CANSignal objCAN_ReverseRollLock;
        CANSignal objCAN_CruiseControl;
        CANSignal objCAN_CruiseControlAvailable;
        CANSignal objCAN_TrailorABSdetected;
        CANSignal objCAN_TrailorLightningDetected;
        /// <summary>
        /// Environment temperature from tokens 72 and 73. It is decoded unsigned and without a
        /// marker check, unlike the coolant temperature, which checks FE and FF.
        /// </summary>
        MeasurementValue obEnvironmentTemp;
        CANSignal objCAN_ASR;
        CANSignal objCAN_ReverseRollLockFullON;
        CANSignal objCAN_FGenbl;
        CANSignal objCAN_RGenbl;
        CANSignal objCAN_CruiseControlSetOperation;
        CANSignal objCAN_EngineBrakeActive;
        CANSignal objCAN_Klemme15_ON;
        CANSignal objCAN_EngineStopStart;
        CANSignal objCAN_ThermoManagementRequest;
        CANSignal objCAN_DriveLineEngaged;
        CANSignal objCAN_TransmissionReayForBrakeRelease;
        CANSignal objCAN_DiagnosticRelease;

        MeasurementValue objFuelConsumption;
        MeasurementValue objEngineLimitationTorque;
        MeasurementValue objMaxAchselbrakePressure;
        MeasurementValue objInductedEngineTorque;
        MeasurementValue objActualWorkingPressure;

        /// <summary>
        /// Set from token 86: 0 gives forward, 1 reverse and 2 none; any other value, or a reply
        /// shorter than 87 tokens, gives NotAvailable.
        /// </summary>
        TransmissionDirection objOutputRotationDirection;
        /// <summary>
        /// True only when token 87 decodes to exactly 1; any other value or a missing token leaves
        /// it false.
        /// </summary>
        bool bRotationDirectionDetectionRelease;

        MeasurementValue objCoolantTempViaCAN;
        MeasurementValue objDriveDynamicDeclination;
        MeasurementValue objEngineTorqueForDeclinationCalculation;
        MeasurementValue objMaxPermittedVehicleAcceleration;
        MeasurementValue objActualVehicleAcceleration;
        MeasurementValue objEngineIdleSpeed;
        MeasurementValue objActualEngineTorque;

        /// <summary>
        /// State decoded from token 3 by a direct cast of the parsed integer to SMANstates. The
        /// constructor first assigns SMAN_Neutral, but FillEmptyData at the end of the constructor
        /// replaces it with Unknown before anyone can read it.
        /// </summary>
        SMANstates objSMAN;

        /// <summary>
        /// True only after AnalyseData has gone through every field of a reply starting with "61"
        /// without an exception. It is true even when a short reply left many fields unavailable;
        /// FillEmptyData sets it false.
        /// </summary>
        bool bDataIsValid;

        /// <summary>
        /// Raised with the property name for every top-level property change made through the
        /// setters below. It is not raised for Value or State changes inside the held objects.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged with the given name when at least one handler is attached. With
        /// no subscribers, as during the constructor, the call does nothing, so none of the
        /// constructor's property assignments notify anyone.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// Forwarder used by every setter in this class. All notifications pass through
        /// NotifyPropertyChanged, so a change to how events are raised only needs to be made there.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// Creates every held object, then sets unit, limits and display scaling on the measurement
        /// values, and finally calls FillEmptyData. A new instance therefore starts with numeric
        /// values at Constants.i32NotAvailable and state NotAvailable, SMAN Unknown and DataIsValid
        /// false. No reply is parsed until LID is assigned.
        /// </summary>
        public MeasurementValueWindowDIANA()
        {
            objLogger = new Logger();
            // Starting from an empty string means the first assignment of a non-empty reply
            // differs and triggers parsing. Assigning an empty string first does nothing, because
            // it equals this value and the setter returns early.
            strLID = "";

            DataArray = null;
            DataArrayLength = 0;
            bNewShiftProtocol = false;
            bNewBrakeProtocol = false;
            bNotifyNewError = false;
            bASRisActive = false;
            bKickdownIsActive = false;
            bABSisActive = false;

            objSMANstate = SMANstates.Unknown;

            objEngineSpeed = new MeasurementValue();
            objEngineAccelerating = new MeasurementValue();
            objOutputSpeed = new MeasurementValue();
            objOutputAccelerating = new MeasurementValue();
            objTurbineSpeed = new MeasurementValue();
            objTurbineAccelerating = new MeasurementValue();

            objSolenoidStates = new SolenoidValves();

            objPressureIntegrate1 = new MeasurementValue();
            objVoltageIntegrate1 = new MeasurementValue();
            objPressureIntegrate2 = new MeasurementValue();
            objVoltageIntegrate2 = new MeasurementValue();

            //LID68_MEASUR_DATABLK
            objFLEXO_BrakingLight = new FlexSignal();
            objFLEXO_HSBout = new FlexSignal();
            objFLEXO_ReverseLight = new FlexSignal();
            objFLEXO_SpeedSig = new FlexSignal();
            objFLEXO_StartEnable = new FlexSignal();
            objFLEXO_TempSig = new FlexSignal();
            objFLEXO_OilSig = new FlexSignal();
            objFLEXO_TachoSig = new FlexSignal();
            objFLEXO_WarnSig = new FlexSignal();
            objFLEXO_RWGKeyActive = new FlexSignal();
            objFLEXO_NeutKeyActive = new FlexSignal();
            objFLEXO_MMRActive = new FlexSignal();
            objFLEXO_ANSActive = new FlexSignal();

            objFLEXI_ANSUnLock = new FlexSignal();

            objInputTorque = new MeasurementValue();
            objAcceleratorPedalPosition = new MeasurementValue();
            objInputTorqueLevel = new MeasurementValue();
            objBrakingNominalTorque = new MeasurementValue();
            objRetarderActualTorque = new MeasurementValue();
            objTransmissionOilTemperature = new MeasurementValue();
            objBrakePedalPosition = new MeasurementValue();
            objWRdutyCycle = new MeasurementValue();
            objRetarderOilTemperature = new MeasurementValue();
            objVehicleSpeed = new MeasurementValue();

            objReasonsRetarderBraking = new PreventativeReason();
            objReasonsGearAcceptance = new PreventativeReason();
            objReasonsANS = new PreventativeReason();

            objFLEXI_ABSinput = new FlexSignal();
            objFLEXI_ANSinput = new FlexSignal();
            objFLEXI_AUXinput = new FlexSignal();
            objFLEXI_HSBinput = new FlexSignal();
            objFLEXI_RetarderReleaseInput = new FlexSignal();
            objFLEXI_FORCEDNeutral = new FlexSignal();
            objFLEXI_GearRelease = new FlexSignal();
            objFLEXI_KickDown = new FlexSignal();
            objFLEXI_RWGReleaseInput = new FlexSignal();
            objFLEXI_FBstep1 = new FlexSignal();
            objFLEXI_FBstep2 = new FlexSignal();
            objFLEXI_FBstep3 = new FlexSignal();
            objFLEXI_HBstep1 = new FlexSignal();
            objFLEXI_HBstep2 = new FlexSignal();
            objFLEXI_HBstep3 = new FlexSignal();
            objFLEXI_LimpHome_VWG = new FlexSignal();
            objFLEXI_LimpHome_RWG = new FlexSignal();
            objFLEXI_SP1 = new FlexSignal();
            objFLEXI_SP2 = new FlexSignal();
            objFLEXI_HSBReadBack = new FlexSignal();
            objFLEXI_ANSLock = new FlexSignal();
            objFLEXI_ANSUnLock = new FlexSignal();
            objFLEXI_TSdimmer1 = new FlexSignal();
            objFLEXI_TSdimmer2 = new FlexSignal();
            objFLEXI_VWGrelease = new FlexSignal();
            objFLEXI_TrailerIN = new FlexSignal();

            //LID69_SYSTEM_DATABLK
            iLastCurrentErrorLocation = Constants.i32NotAvailable;
            iLastCurrentErrorType = Constants.i32NotAvailable;

            objTargetGear = new MeasurementValue();
            objGearRangeSelector = new PushButtonStates();
            objOperatingVoltage = new MeasurementValue();
            objEngineSecondaryConsumersTorque = new MeasurementValue();
            objEngineFrictionalTorque = new MeasurementValue();
            objEngineMaxLossTorque = new MeasurementValue();
            objAltitude = new MeasurementValue();
            objDeclination = new MeasurementValue();
            objoilLevel = new MeasurementValue();

            objCAN_ABS = new CANSignal();
            objCAN_BrakeSwitch = new CANSignal();
            objCAN_ParkingBrake = new CANSignal();
            objCAN_KickDown = new CANSignal();
            objCAN_IdleSwitch = new CANSignal();
            objCAN_CruiseControlOperation = new CANSignal();
            objCAN_ABSsystemOK = new CANSignal();
            objCAN_DisengageDrivelineRequest = new CANSignal();
            objCAN_StopBrake = new CANSignal();
            objCAN_Kneeling = new CANSignal();
            objCAN_RetSwicth = new CANSignal();
            objCAN_ReverseRollLock = new CANSignal();
            objCAN_CruiseControl = new CANSignal();
            objCAN_CruiseControlAvailable = new CANSignal();
            objCAN_TrailorABSdetected = new CANSignal();
            objCAN_TrailorLightningDetected = new CANSignal();
            obEnvironmentTemp = new MeasurementValue();
            objCAN_ASR = new CANSignal();
            objCAN_ReverseRollLockFullON = new CANSignal();
            objCAN_FGenbl = new CANSignal();
            objCAN_RGenbl = new CANSignal();
            objCAN_CruiseControlSetOperation = new CANSignal();
            objCAN_EngineBrakeActive = new CANSignal();
            objCAN_Klemme15_ON = new CANSignal();
            objCAN_EngineStopStart = new CANSignal();
            objCAN_ThermoManagementRequest = new CANSignal();
            objCAN_DriveLineEngaged = new CANSignal();
            objCAN_TransmissionReayForBrakeRelease = new CANSignal();
            objCAN_DiagnosticRelease = new CANSignal();

            objFuelConsumption = new MeasurementValue();
            objEngineLimitationTorque = new MeasurementValue();
            objMaxAchselbrakePressure = new MeasurementValue();
            objInductedEngineTorque = new MeasurementValue();
            objActualWorkingPressure = new MeasurementValue();

            objOutputRotationDirection = TransmissionDirection.NotAvailable;
            bRotationDirectionDetectionRelease = false;

            objCoolantTempViaCAN = new MeasurementValue();
            objDriveDynamicDeclination = new MeasurementValue();
            objEngineTorqueForDeclinationCalculation = new MeasurementValue();
            objMaxPermittedVehicleAcceleration = new MeasurementValue();
            objActualVehicleAcceleration = new MeasurementValue();
            objEngineIdleSpeed = new MeasurementValue();
            objActualEngineTorque = new MeasurementValue();

            // Overwritten by FillEmptyData at the end of this constructor, which sets SMAN to
            // Unknown. The first observable SMAN value is therefore Unknown until a reply with at
            // least four tokens is decoded.
            objSMAN = SMANstates.SMAN_Neutral;
            bDataIsValid = false;

            // setting Measurementvalewindow internal data
            EngineSpeed.Unit = strUnitrpm;
            // Each configured MeasurementValue gets LowerLimit 0 and UpperLimit 64000; only Unit
            // and DisplayScaling vary from signal to signal. The configuration goes through the
            // getters, which return the objects created above. The limits and scaling are set here
            // once and are not touched by FillEmptyData or AnalyseData.
            EngineSpeed.LowerLimit = 0;
            EngineSpeed.UpperLimit = 64000;
            EngineSpeed.DisplayScaling = 1.0;

            EngineAccelerating.Unit = strUnitrpmAcc;
            EngineAccelerating.LowerLimit = 0;
            EngineAccelerating.UpperLimit = 64000;
            EngineAccelerating.DisplayScaling = 1.0;

            OutputSpeed.Unit = strUnitrpm;
            OutputSpeed.LowerLimit = 0;
            OutputSpeed.UpperLimit = 64000;
            OutputSpeed.DisplayScaling = 1.0;

            OutputAccelerating.Unit = strUnitrpmAcc;
            OutputAccelerating.LowerLimit = 0;
            OutputAccelerating.UpperLimit = 64000;
            OutputAccelerating.DisplayScaling = 1.0;

            TurbineSpeed.Unit = strUnitrpm;
            TurbineSpeed.LowerLimit = 0;
            TurbineSpeed.UpperLimit = 64000;
            TurbineSpeed.DisplayScaling = 1.0;

            TurbineAccelerating.Unit = strUnitrpmAcc;
            TurbineAccelerating.LowerLimit = 0;
            TurbineAccelerating.UpperLimit = 64000;
            TurbineAccelerating.DisplayScaling = 1.0;

            PressureIntegrate1.Unit = strUnitBar;
            PressureIntegrate1.LowerLimit = 0;
            PressureIntegrate1.UpperLimit = 64000;
            // This single-byte pressure carries raw values 0 to 253, since FE and FF are markers,
            // and gets a DisplayScaling of 50. The matching voltages get 20. MeasurementValue
            // applies these factors when displaying; the raw Value written by AnalyseData is never
            // scaled here.
            PressureIntegrate1.DisplayScaling = 50.0;

            VoltageIntegrate1.Unit = strUnitmV;
            VoltageIntegrate1.LowerLimit = 0;
            VoltageIntegrate1.UpperLimit = 64000;
            VoltageIntegrate1.DisplayScaling = 20.0;

            PressureIntegrate2.Unit = strUnitBar;
            PressureIntegrate2.LowerLimit = 0;
            PressureIntegrate2.UpperLimit = 64000;
            PressureIntegrate2.DisplayScaling = 50.0;

            VoltageIntegrate2.Unit = strUnitmV;
            VoltageIntegrate2.LowerLimit = 0;
            VoltageIntegrate2.UpperLimit = 64000;
            VoltageIntegrate2.DisplayScaling = 20.0;

            InputTorque.Unit = strUnitNm;
            InputTorque.LowerLimit = 0;
            InputTorque.UpperLimit = 64000;
            InputTorque.DisplayScaling = 1.0;

            AcceleratorPedalPosition.Unit = strUnitPromille;
            AcceleratorPedalPosition.LowerLimit = 0;
            AcceleratorPedalPosition.UpperLimit = 64000;
            // The pedal positions, the duty cycle and fuel consumption use a factor of 10, while
            // the torques, speeds and temperatures use 1. A raw byte of 125 is therefore stored as
            // 125 in Value, and the factor is applied by MeasurementValue for display.
            AcceleratorPedalPosition.DisplayScaling = 10.0;

            InputTorqueLevel.Unit = strUnitPromille;
            InputTorqueLevel.LowerLimit = 0;
            InputTorqueLevel.UpperLimit = 64000;
            InputTorqueLevel.DisplayScaling = 1.0;

            BrakingNominalTorque.Unit = strUnitNm;
            BrakingNominalTorque.LowerLimit = 0;
            BrakingNominalTorque.UpperLimit = 64000;
            BrakingNominalTorque.DisplayScaling = 1.0;

            RetarderActualTorque.Unit = strUnitNm;
            RetarderActualTorque.LowerLimit = 0;
            RetarderActualTorque.UpperLimit = 64000;
            RetarderActualTorque.DisplayScaling = 1.0;

            TransmissionOilTemperature.Unit = strUnitTemp;
            TransmissionOilTemperature.LowerLimit = 0;
            TransmissionOilTemperature.UpperLimit = 64000;
            TransmissionOilTemperature.DisplayScaling = 1.0;

            BrakePedalPosition.Unit = strUnitPromille;
            BrakePedalPosition.LowerLimit = 0;
            BrakePedalPosition.UpperLimit = 64000;
            BrakePedalPosition.DisplayScaling = 10.0;

            WRdutyCycle.Unit = strUnitPercent;
            WRdutyCycle.LowerLimit = 0;
            WRdutyCycle.UpperLimit = 64000;
            // Duty cycle is a single byte at token 37 with FE and FF as markers. It uses the
            // percent label and a factor of 10, like the pedal positions that share its block.
            WRdutyCycle.DisplayScaling = 10.0;

            RetarderOilTemperature.Unit = strUnitTemp;
            RetarderOilTemperature.LowerLimit = 0;
            RetarderOilTemperature.UpperLimit = 64000;
            RetarderOilTemperature.DisplayScaling = 1.0;

            VehicleSpeed.Unit = strUnitSpeed;
            VehicleSpeed.LowerLimit = 0;
            VehicleSpeed.UpperLimit = 64000;
            VehicleSpeed.DisplayScaling = 1.0;

            // The target gear number is stored without a unit label, so the empty string goes in
            // here. Its limits and scaling match the other measurement values.
            TargetGear.Unit = "";
            TargetGear.LowerLimit = 0;
            TargetGear.UpperLimit = 64000;
            TargetGear.DisplayScaling = 1.0;

            // Operating voltage is decoded as a signed two-byte value from tokens 58 and 59 and
            // labelled in millivolts with factor 1. A raw value of 24000 therefore stands for
            // 24000 mV before any display scaling.
            OperatingVoltage.Unit = strUnitmV;
            OperatingVoltage.LowerLimit = 0;
            OperatingVoltage.UpperLimit = 64000;
            OperatingVoltage.DisplayScaling = 1.0;

            EngineSecondaryConsumersTorque.Unit = strUnitNm;
            EngineSecondaryConsumersTorque.LowerLimit = 0;
            EngineSecondaryConsumersTorque.UpperLimit = 64000;
            EngineSecondaryConsumersTorque.DisplayScaling = 1.0;

            EngineFrictionalTorque.Unit = strUnitNm;
            EngineFrictionalTorque.LowerLimit = 0;
            EngineFrictionalTorque.UpperLimit = 64000;
            EngineFrictionalTorque.DisplayScaling = 1.0;

            EngineMaxLossTorque.Unit = strUnitNm;
            EngineMaxLossTorque.LowerLimit = 0;
            EngineMaxLossTorque.UpperLimit = 64000;
            EngineMaxLossTorque.DisplayScaling = 1.0;

            Declination.Unit = strUnitPercent;
            Declination.LowerLimit = 0;
            Declination.UpperLimit = 64000;
            Declination.DisplayScaling = 1.0;

            oilLevel.Unit = strUnitMM;
            oilLevel.LowerLimit = 0;
            oilLevel.UpperLimit = 64000;
            oilLevel.DisplayScaling = 1.0;

            EnvironmentTemp.Unit = strUnitTemp;
            EnvironmentTemp.LowerLimit = 0;
            EnvironmentTemp.UpperLimit = 64000;
            EnvironmentTemp.DisplayScaling = 1.0;

            FuelConsumption.Unit = strUnitL;
            FuelConsumption.LowerLimit = 0;
            FuelConsumption.UpperLimit = 64000;
            // Fuel consumption is a two-byte value from tokens 76 and 77, labelled in litres with
            // a factor of 10. The second token is checked for FE and FF, like the other two-byte
            // torques and speeds.
            FuelConsumption.DisplayScaling = 10.0;

            EngineLimitationTorque.Unit = strUnitNm;
            EngineLimitationTorque.LowerLimit = 0;
            EngineLimitationTorque.UpperLimit = 64000;
            EngineLimitationTorque.DisplayScaling = 1.0;

            MaxAxelBrakePessure.Unit = strUnitBar;
            MaxAxelBrakePessure.LowerLimit = 0;
            MaxAxelBrakePessure.UpperLimit = 64000;
            MaxAxelBrakePessure.DisplayScaling = 1.0;

            InductedEngineTorque.Unit = strUnitNm;
            InductedEngineTorque.LowerLimit = 0;
            InductedEngineTorque.UpperLimit = 64000;
            InductedEngineTorque.DisplayScaling = 1.0;

            ActualWorkingPressure.Unit = strUnitBar;
            ActualWorkingPressure.LowerLimit = 0;
            ActualWorkingPressure.UpperLimit = 64000;
            ActualWorkingPressure.DisplayScaling = 1.0;

            CoolantTempViaCAN.Unit = strUnitTemp;
            CoolantTempViaCAN.LowerLimit = 0;
            CoolantTempViaCAN.UpperLimit = 64000;
            CoolantTempViaCAN.DisplayScaling = 1.0;

            DriveDynamicDeclination.Unit = strUnitPromille;
            DriveDynamicDeclination.LowerLimit = 0;
            DriveDynamicDeclination.UpperLimit = 64000;
            DriveDynamicDeclination.DisplayScaling = 1.0;

            EngineTorqueForDeclinationCalculation.Unit = strUnitNm;
            EngineTorqueForDeclinationCalculation.LowerLimit = 0;
            EngineTorqueForDeclinationCalculation.UpperLimit = 64000;
            EngineTorqueForDeclinationCalculation.DisplayScaling = 1.0;

            // Both vehicle acceleration values reuse the rpm/s label and a factor of 0.01.
            // AnalyseData decodes them as signed two-byte values and treats 32767 or more as not
            // available.
            MaxPermittedVehicleAcceleration.Unit = strUnitrpmAcc;
            MaxPermittedVehicleAcceleration.LowerLimit = 0;
            MaxPermittedVehicleAcceleration.UpperLimit = 64000;
            MaxPermittedVehicleAcceleration.DisplayScaling = 0.01;

            ActualVehicleAcceleration.Unit = strUnitrpmAcc;
            ActualVehicleAcceleration.LowerLimit = 0;
            ActualVehicleAcceleration.UpperLimit = 64000;
            ActualVehicleAcceleration.DisplayScaling = 0.01;

            EngineIdleSpeed.Unit = strUnitrpm;
            EngineIdleSpeed.LowerLimit = 0;
            EngineIdleSpeed.UpperLimit = 64000;
            EngineIdleSpeed.DisplayScaling = 1.0;

            ActualEngineTorque.Unit = strUnitNm;
            ActualEngineTorque.LowerLimit = 0;
            ActualEngineTorque.UpperLimit = 64000;
            ActualEngineTorque.DisplayScaling = 1.0;

            // Must stay the last step: it writes the no-data Value and State onto the objects
            // configured above. Because it only touches Value and State, the units, limits and
            // scaling set here survive this reset and every later one.
            FillEmptyData();
        }
        /// <summary>
        /// Returns the fixed request text. Only decoding of the reply written to LID happens in
        /// this class.
        /// </summary>
        public string KWPRequest { get { return strKWPRequest; } }
        /// <summary>
        /// Entry point for new data. When the string differs from the stored one, it is stored and
        /// decoded by AnalyseData, and only then is LID announced, so a handler reacting to LID
        /// already sees the decoded values. Writing an identical reply again does nothing. A reply
        /// that differs only by surrounding blanks is decoded again, because the stored copy was
        /// trimmed.
        /// </summary>
        public string LID { get { return strLID; } set { if (strLID != value) { strLID = value; AnalyseData(); SendPropertyChanged("LID"); } } }

        /// <summary>
        /// Every property from here on follows one pattern: compare with the stored value, assign
        /// and raise PropertyChanged with the property name only on a change. For these bool flags
        /// AnalyseData can write the same value on each reply without producing repeated
        /// notifications.
        /// </summary>
        public bool NewShiftProtocol { get { return bNewShiftProtocol; } set { if (bNewShiftProtocol != value) { bNewShiftProtocol = value; SendPropertyChanged("NewShiftProtocol"); } } }
        public bool NewBrakeProtocol { get { return bNewBrakeProtocol; } set { if (bNewBrakeProtocol != value) { bNewBrakeProtocol = value; SendPropertyChanged("NewBrakeProtocol"); } } }
        public bool NotifyNewError { get { return bNotifyNewError; } set { if (bNotifyNewError != value) { bNotifyNewError = value; SendPropertyChanged("NotifyNewError"); } } }
        public bool ASRisActive { get { return bASRisActive; } set { if (bASRisActive != value) { bASRisActive = value; SendPropertyChanged("ASRisActive"); } } }
        public bool KickdownIsActive { get { return bKickdownIsActive; } set { if (bKickdownIsActive != value) { bKickdownIsActive = value; SendPropertyChanged("KickdownIsActive"); } } }
        public bool ABSisActive { get { return bABSisActive; } set { if (bABSisActive != value) { bABSisActive = value; SendPropertyChanged("ABSisActive"); } } }

        public SMANstates SMANstate { get { return objSMANstate; } set { if (objSMANstate != value) { objSMANstate = value; SendPropertyChanged("SMANstate"); } } }

        /// <summary>
        /// For reference-typed properties the inequality check compares references unless the type
        /// overloads it. AnalyseData changes Value and State inside the existing objects and never
        /// calls these setters for them, so such changes raise nothing from this class. Only
        /// assigning a different object here does.
        /// </summary>
        public MeasurementValue EngineSpeed { get { return objEngineSpeed; } set { if (objEngineSpeed != value) { objEngineSpeed = value; SendPropertyChanged("EngineSpeed"); } } }
        public MeasurementValue EngineAccelerating { get { return objEngineAccelerating; } set { if (objEngineAccelerating != value) { objEngineAccelerating = value; SendPropertyChanged("EngineAccelerating"); } } }
        public MeasurementValue OutputSpeed { get { return objOutputSpeed; } set { if (objOutputSpeed != value) { objOutputSpeed = value; SendPropertyChanged("OutputSpeed"); } } }
        public MeasurementValue OutputAccelerating { get { return objOutputAccelerating; } set { if (objOutputAccelerating != value) { objOutputAccelerating = value; SendPropertyChanged("OutputAccelerating"); } } }
        public MeasurementValue TurbineSpeed { get { return objTurbineSpeed; } set { if (objTurbineSpeed != value) { objTurbineSpeed = value; SendPropertyChanged("TurbineSpeed"); } } }
        public MeasurementValue TurbineAccelerating { get { return objTurbineAccelerating; } set { if (objTurbineAccelerating != value) { objTurbineAccelerating = value; SendPropertyChanged("TurbineAccelerating"); } } }
        /// <summary>
        /// AnalyseData assigns a new SolenoidValves through this setter when the reply has fewer
        /// than 18 tokens. The replacement is what raises SolenoidStates.
        /// </summary>
        public SolenoidValves SolenoidStates { get { return objSolenoidStates; } set { if (objSolenoidStates != value) { objSolenoidStates = value; SendPropertyChanged("SolenoidStates"); } } }

        public MeasurementValue PressureIntegrate1 { get { return objPressureIntegrate1; } set { if (objPressureIntegrate1 != value) { objPressureIntegrate1 = value; SendPropertyChanged("PressureIntegrate1"); } } }
        public MeasurementValue VoltageIntegrate1 { get { return objVoltageIntegrate1; } set { if (objVoltageIntegrate1 != value) { objVoltageIntegrate1 = value; SendPropertyChanged("VoltageIntegrate1"); } } }
        public MeasurementValue PressureIntegrate2 { get { return objPressureIntegrate2; } set { if (objPressureIntegrate2 != value) { objPressureIntegrate2 = value; SendPropertyChanged("PressureIntegrate2"); } } }
        public MeasurementValue VoltageIntegrate2 { get { return objVoltageIntegrate2; } set { if (objVoltageIntegrate2 != value) { objVoltageIntegrate2 = value; SendPropertyChanged("VoltageIntegrate2"); } } }
        /// <summary>
        /// AnalyseData does not replace this object; it calls SetValue, ResetValue or Reset on it.
        /// As a result, this setter is not part of the decoding path.
        /// </summary>
        public PreventativeReason ReasonsGearAcceptance { get { return objReasonsGearAcceptance; } set { if (objReasonsGearAcceptance != value) { objReasonsGearAcceptance = value; SendPropertyChanged("ReasonsGearAcceptance"); } } }

        /// <summary>
        /// Output-signal properties. AnalyseData writes SignalState on these objects in place, so
        /// subscribers to this class only hear about them when a whole FlexSignal is assigned
        /// through a setter.
        /// </summary>
        public FlexSignal FLEXO_BrakingLight { get { return objFLEXO_BrakingLight; } set { if (objFLEXO_BrakingLight != value) { objFLEXO_BrakingLight = value; SendPropertyChanged("FLEXO_BrakingLight"); } } }
        public FlexSignal FLEXO_HSBout { get { return objFLEXO_HSBout; } set { if (objFLEXO_HSBout != value) { objFLEXO_HSBout = value; SendPropertyChanged("FLEXO_HSBout"); } } }
        public FlexSignal FLEXO_ReverseLight { get { return objFLEXO_ReverseLight; } set { if (objFLEXO_ReverseLight != value) { objFLEXO_ReverseLight = value; SendPropertyChanged("FLEXO_ReverseLight"); } } }
        public FlexSignal FLEXO_SpeedSig { get { return objFLEXO_SpeedSig; } set { if (objFLEXO_SpeedSig != value) { objFLEXO_SpeedSig = value; SendPropertyChanged("FLEXO_SpeedSig"); } } }
        public FlexSignal FLEXO_StartEnable { get { return objFLEXO_StartEnable; } set { if (objFLEXO_StartEnable != value) { objFLEXO_StartEnable = value; SendPropertyChanged("FLEXO_StartEnable"); } } }
        public FlexSignal FLEXO_TempSig { get { return objFLEXO_TempSig; } set { if (objFLEXO_TempSig != value) { objFLEXO_TempSig = value; SendPropertyChanged("FLEXO_TempSig"); } } }
        public FlexSignal FLEXO_OilSig { get { return objFLEXO_OilSig; } set { if (objFLEXO_OilSig != value) { objFLEXO_OilSig = value; SendPropertyChanged("FLEXO_OilSig"); } } }
        public FlexSignal FLEXO_TachoSig { get { return objFLEXO_TachoSig; } set { if (objFLEXO_TachoSig != value) { objFLEXO_TachoSig = value; SendPropertyChanged("FLEXO_TachoSig"); } } }
        public FlexSignal FLEXO_WarnSig { get { return objFLEXO_WarnSig; } set { if (objFLEXO_WarnSig != value) { objFLEXO_WarnSig = value; SendPropertyChanged("FLEXO_WarnSig"); } } }
        public FlexSignal FLEXO_RWGKeyActive { get { return objFLEXO_RWGKeyActive; } set { if (objFLEXO_RWGKeyActive != value) { objFLEXO_RWGKeyActive = value; SendPropertyChanged("FLEXO_RWGKeyActive"); } } }
        public FlexSignal FLEXO_NeutKeyActive { get { return objFLEXO_NeutKeyActive; } set { if (objFLEXO_NeutKeyActive != value) { objFLEXO_NeutKeyActive = value; SendPropertyChanged("FLEXO_NeutKeyActive"); } } }
        public FlexSignal FLEXO_MMRActive { get { return objFLEXO_MMRActive; } set { if (objFLEXO_MMRActive != value) { objFLEXO_MMRActive = value; SendPropertyChanged("FLEXO_MMRActive"); } } }
        public FlexSignal FLEXO_ANSActive { get { return objFLEXO_ANSActive; } set { if (objFLEXO_ANSActive != value) { objFLEXO_ANSActive = value; SendPropertyChanged("FLEXO_ANSActive"); } } }

        public MeasurementValue InputTorque { get { return objInputTorque; } set { if (objInputTorque != value) { objInputTorque = value; SendPropertyChanged("InputTorque"); } } }
        public MeasurementValue AcceleratorPedalPosition { get { return objAcceleratorPedalPosition; } set { if (objAcceleratorPedalPosition != value) { objAcceleratorPedalPosition = value; SendPropertyChanged("AcceleratorPedalPosition"); } } }
        public MeasurementValue InputTorqueLevel { get { return objInputTorqueLevel; } set { if (objInputTorqueLevel != value) { objInputTorqueLevel = value; SendPropertyChanged("InputTorqueLevel"); } } }
        public MeasurementValue BrakingNominalTorque { get { return objBrakingNominalTorque; } set { if (objBrakingNominalTorque != value) { objBrakingNominalTorque = value; SendPropertyChanged("BrakingNominalTorque"); } } }
        public MeasurementValue RetarderActualTorque { get { return objRetarderActualTorque; } set { if (objRetarderActualTorque != value) { objRetarderActualTorque = value; SendPropertyChanged("RetarderActualTorque"); } } }
        public MeasurementValue TransmissionOilTemperature { get { return objTransmissionOilTemperature; } set { if (objTransmissionOilTemperature != value) { objTransmissionOilTemperature = value; SendPropertyChanged("TransmissionOilTemperature"); } } }
        public MeasurementValue BrakePedalPosition { get { return objBrakePedalPosition; } set { if (objBrakePedalPosition != value) { objBrakePedalPosition = value; SendPropertyChanged("BrakePedalPosition"); } } }
        public MeasurementValue WRdutyCycle { get { return objWRdutyCycle; } set { if (objWRdutyCycle != value) { objWRdutyCycle = value; SendPropertyChanged("WRdutyCycle"); } } }
        public MeasurementValue RetarderOilTemperature { get { return objRetarderOilTemperature; } set { if (objRetarderOilTemperature != value) { objRetarderOilTemperature = value; SendPropertyChanged("RetarderOilTemperature"); } } }
        public MeasurementValue VehicleSpeed { get { return objVehicleSpeed; } set { if (objVehicleSpeed != value) { objVehicleSpeed = value; SendPropertyChanged("VehicleSpeed"); } } }

        public PreventativeReason ReasonsRetarderBraking { get { return objReasonsRetarderBraking; } set { if (objReasonsRetarderBraking != value) { objReasonsRetarderBraking = value; SendPropertyChanged("ReasonsRetarderBraking"); } } }
        public PreventativeReason ReasonsANS { get { return objReasonsANS; } set { if (objReasonsANS != value) { objReasonsANS = value; SendPropertyChanged("ReasonsANS"); } } }
        /// <summary>
        /// Input-signal properties, decoded one bit each from tokens 48 to 51. When the reply is
        /// too short, AnalyseData and FillEmptyData set them to NotActive rather than NotAvailable.
        /// </summary>
        public FlexSignal FLEXI_ABSinput { get { return objFLEXI_ABSinput; } set { if (objFLEXI_ABSinput != value) { objFLEXI_ABSinput = value; SendPropertyChanged("FLEXI_ABSinput"); } } }
        public FlexSignal FLEXI_ANSinput { get { return objFLEXI_ANSinput; } set { if (objFLEXI_ANSinput != value) { objFLEXI_ANSinput = value; SendPropertyChanged("FLEXI_ANSinput"); } } }
        public FlexSignal FLEXI_AUXinput { get { return objFLEXI_AUXinput; } set { if (objFLEXI_AUXinput != value) { objFLEXI_AUXinput = value; SendPropertyChanged("FLEXI_AUXinput"); } } }
        public FlexSignal FLEXI_HSBinput { get { return objFLEXI_HSBinput; } set { if (objFLEXI_HSBinput != value) { objFLEXI_HSBinput = value; SendPropertyChanged("FLEXI_HSBinput"); } } }
        public FlexSignal FLEXI_RetarderReleaseInput { get { return objFLEXI_RetarderReleaseInput; } set { if (objFLEXI_RetarderReleaseInput != value) { objFLEXI_RetarderReleaseInput = value; SendPropertyChanged("FLEXI_RetarderReleaseInput"); } } }
        public FlexSignal FLEXI_FORCEDNeutral { get { return objFLEXI_FORCEDNeutral; } set { if (objFLEXI_FORCEDNeutral != value) { objFLEXI_FORCEDNeutral = value; SendPropertyChanged("FLEXI_FORCEDNeutral"); } } }
        public FlexSignal FLEXI_GearRelease { get { return objFLEXI_GearRelease; } set { if (objFLEXI_GearRelease != value) { objFLEXI_GearRelease = value; SendPropertyChanged("FLEXI_GearRelease"); } } }
        public FlexSignal FLEXI_KickDown { get { return objFLEXI_KickDown; } set { if (objFLEXI_KickDown != value) { objFLEXI_KickDown = value; SendPropertyChanged("FLEXI_KickDown"); } } }
        public FlexSignal FLEXI_RWGReleaseInput { get { return objFLEXI_RWGReleaseInput; } set { if (objFLEXI_RWGReleaseInput != value) { objFLEXI_RWGReleaseInput = value; SendPropertyChanged("FLEXI_RWGReleaseInput"); } } }
        public FlexSignal FLEXI_FBstep1 { get { return objFLEXI_FBstep1; } set { if (objFLEXI_FBstep1 != value) { objFLEXI_FBstep1 = value; SendPropertyChanged("FLEXI_FBstep1"); } } }
        public FlexSignal FLEXI_FBstep2 { get { return objFLEXI_FBstep2; } set { if (objFLEXI_FBstep2 != value) { objFLEXI_FBstep2 = value; SendPropertyChanged("FLEXI_FBstep2"); } } }
        public FlexSignal FLEXI_FBstep3 { get { return objFLEXI_FBstep3; } set { if (objFLEXI_FBstep3 != value) { objFLEXI_FBstep3 = value; SendPropertyChanged("FLEXI_FBstep3"); } } }
        public FlexSignal FLEXI_HBstep1 { get { return objFLEXI_HBstep1; } set { if (objFLEXI_HBstep1 != value) { objFLEXI_HBstep1 = value; SendPropertyChanged("FLEXI_HBstep1"); } } }
        public FlexSignal FLEXI_HBstep2 { get { return objFLEXI_HBstep2; } set { if (objFLEXI_HBstep2 != value) { objFLEXI_HBstep2 = value; SendPropertyChanged("FLEXI_HBstep2"); } } }
        public FlexSignal FLEXI_HBstep3 { get { return objFLEXI_HBstep3; } set { if (objFLEXI_HBstep3 != value) { objFLEXI_HBstep3 = value; SendPropertyChanged("FLEXI_HBstep3"); } } }
        public FlexSignal FLEXI_LimpHome_VWG { get { return objFLEXI_LimpHome_VWG; } set { if (objFLEXI_LimpHome_VWG != value) { objFLEXI_LimpHome_VWG = value; SendPropertyChanged("FLEXI_LimpHome_VWG"); } } }
        public FlexSignal FLEXI_LimpHome_RWG { get { return objFLEXI_LimpHome_RWG; } set { if (objFLEXI_LimpHome_RWG != value) { objFLEXI_LimpHome_RWG = value; SendPropertyChanged("FLEXI_LimpHome_RWG"); } } }
        public FlexSignal FLEXI_SP1 { get { return objFLEXI_SP1; } set { if (objFLEXI_SP1 != value) { objFLEXI_SP1 = value; SendPropertyChanged("FLEXI_SP1"); } } }
        public FlexSignal FLEXI_SP2 { get { return objFLEXI_SP2; } set { if (objFLEXI_SP2 != value) { objFLEXI_SP2 = value; SendPropertyChanged("FLEXI_SP2"); } } }
        public FlexSignal FLEXI_HSBReadBack { get { return objFLEXI_HSBReadBack; } set { if (objFLEXI_HSBReadBack != value) { objFLEXI_HSBReadBack = value; SendPropertyChanged("FLEXI_HSBReadBack"); } } }
        public FlexSignal FLEXI_ANSLock { get { return objFLEXI_ANSLock; } set { if (objFLEXI_ANSLock != value) { objFLEXI_ANSLock = value; SendPropertyChanged("FLEXI_ANSLock"); } } }
        public FlexSignal FLEXI_ANSUnLock { get { return objFLEXI_ANSUnLock; } set { if (objFLEXI_ANSUnLock != value) { objFLEXI_ANSUnLock = value; SendPropertyChanged("FLEXI_ANSUnLock"); } } }
        public FlexSignal FLEXI_TSdimmer1 { get { return objFLEXI_TSdimmer1; } set { if (objFLEXI_TSdimmer1 != value) { objFLEXI_TSdimmer1 = value; SendPropertyChanged("FLEXI_TSdimmer1"); } } }
        public FlexSignal FLEXI_TSdimmer2 { get { return objFLEXI_TSdimmer2; } set { if (objFLEXI_TSdimmer2 != value) { objFLEXI_TSdimmer2 = value; SendPropertyChanged("FLEXI_TSdimmer2"); } } }
        public FlexSignal FLEXI_VWGrelease { get { return objFLEXI_VWGrelease; } set { if (objFLEXI_VWGrelease != value) { objFLEXI_VWGrelease = value; SendPropertyChanged("FLEXI_VWGrelease"); } } }
        public FlexSignal FLEXI_TrailerIN { get { return objFLEXI_TrailerIN; } set { if (objFLEXI_TrailerIN != value) { objFLEXI_TrailerIN = value; SendPropertyChanged("FLEXI_TrailerIN"); } } }

        /// <summary>
        /// Plain int, so the inequality check compares numbers and a notification fires only when
        /// the decoded location actually changes between replies. Constants.i32NotAvailable marks a
        /// missing value.
        /// </summary>
        public int LastCurrentErrorLocation { get { return iLastCurrentErrorLocation; } set { if (iLastCurrentErrorLocation != value) { iLastCurrentErrorLocation = value; SendPropertyChanged("LastCurrentErrorLocation"); } } }
        public int LastCurrentErrorType { get { return iLastCurrentErrorType; } set { if (iLastCurrentErrorType != value) { iLastCurrentErrorType = value; SendPropertyChanged("LastCurrentErrorType"); } } }

        public MeasurementValue TargetGear { get { return objTargetGear; } set { if (objTargetGear != value) { objTargetGear = value; SendPropertyChanged("TargetGear"); } } }
        /// <summary>
        /// AnalyseData and FillEmptyData assign a new instance here on every pass. Whether that
        /// raises GearRangeSelector each time depends on how PushButtonStates implements
        /// inequality.
        /// </summary>
        public PushButtonStates GearRangeSelector { get { return objGearRangeSelector; } set { if (objGearRangeSelector != value) { objGearRangeSelector = value; SendPropertyChanged("GearRangeSelector"); } } }
        public MeasurementValue OperatingVoltage { get { return objOperatingVoltage; } set { if (objOperatingVoltage != value) { objOperatingVoltage = value; SendPropertyChanged("OperatingVoltage"); } } }
        public MeasurementValue EngineSecondaryConsumersTorque { get { return objEngineSecondaryConsumersTorque; } set { if (objEngineSecondaryConsumersTorque != value) { objEngineSecondaryConsumersTorque = value; SendPropertyChanged("EngineSecondaryConsumersTorque"); } } }
        public MeasurementValue EngineFrictionalTorque { get { return objEngineFrictionalTorque; } set { if (objEngineFrictionalTorque != value) { objEngineFrictionalTorque = value; SendPropertyChanged("EngineFrictionalTorque"); } } }
        public MeasurementValue EngineMaxLossTorque { get { return objEngineMaxLossTorque; } set { if (objEngineMaxLossTorque != value) { objEngineMaxLossTorque = value; SendPropertyChanged("EngineMaxLossTorque"); } } }
        public MeasurementValue Altitude { get { return objAltitude; } set { if (objAltitude != value) { objAltitude = value; SendPropertyChanged("Altitude"); } } }
        public MeasurementValue Declination { get { return objDeclination; } set { if (objDeclination != value) { objDeclination = value; SendPropertyChanged("Declination"); } } }
        public MeasurementValue oilLevel { get { return objoilLevel; } set { if (objoilLevel != value) { objoilLevel = value; SendPropertyChanged("oilLevel"); } } }

        /// <summary>
        /// CAN-signal properties. AnalyseData sets SignalState on the held objects directly, one
        /// bit per signal, without going through these setters.
        /// </summary>
        public CANSignal CAN_ABS { get { return objCAN_ABS; } set { if (objCAN_ABS != value) { objCAN_ABS = value; SendPropertyChanged("CAN_ABS"); } } }
        public CANSignal CAN_BrakeSwitch { get { return objCAN_BrakeSwitch; } set { if (objCAN_BrakeSwitch != value) { objCAN_BrakeSwitch = value; SendPropertyChanged("CAN_BrakeSwitch"); } } }
        public CANSignal CAN_ParkingBrake { get { return objCAN_ParkingBrake; } set { if (objCAN_ParkingBrake != value) { objCAN_ParkingBrake = value; SendPropertyChanged("CAN_ParkingBrake"); } } }
        public CANSignal CAN_KickDown { get { return objCAN_KickDown; } set { if (objCAN_KickDown != value) { objCAN_KickDown = value; SendPropertyChanged("CAN_KickDown"); } } }
        public CANSignal CAN_IdleSwitch { get { return objCAN_IdleSwitch; } set { if (objCAN_IdleSwitch != value) { objCAN_IdleSwitch = value; SendPropertyChanged("CAN_IdleSwitch"); } } }
        public CANSignal CAN_CruiseControlOperation { get { return objCAN_CruiseControlOperation; } set { if (objCAN_CruiseControlOperation != value) { objCAN_CruiseControlOperation = value; SendPropertyChanged("CAN_CruiseControlOperation"); } } }
        public CANSignal CAN_CruiseControl { get { return objCAN_CruiseControl; } set { if (objCAN_CruiseControl != value) { objCAN_CruiseControl = value; SendPropertyChanged("CAN_CruiseControl"); } } }
        public CANSignal CAN_CruiseControlAvailable { get { return objCAN_CruiseControlAvailable; } set { if (objCAN_CruiseControlAvailable != value) { objCAN_CruiseControlAvailable = value; SendPropertyChanged("CAN_CruiseControlAvailable"); } } }
        public CANSignal CAN_ABSsystemOK { get { return objCAN_ABSsystemOK; } set { if (objCAN_ABSsystemOK != value) { objCAN_ABSsystemOK = value; SendPropertyChanged("CAN_ABSsystemOK"); } } }
        public CANSignal CAN_DisengageDrivelineRequest { get { return objCAN_DisengageDrivelineRequest; } set { if (objCAN_DisengageDrivelineRequest != value) { objCAN_DisengageDrivelineRequest = value; SendPropertyChanged("CAN_DisengageDrivelineRequest"); } } }
        public CANSignal CAN_StopBrake { get { return objCAN_StopBrake; } set { if (objCAN_StopBrake != value) { objCAN_StopBrake = value; SendPropertyChanged("CAN_StopBrake"); } } }
        public CANSignal CAN_Kneeling { get { return objCAN_Kneeling; } set { if (objCAN_Kneeling != value) { objCAN_Kneeling = value; SendPropertyChanged("CAN_Kneeling"); } } }
        public CANSignal CAN_RetSwicth { get { return objCAN_RetSwicth; } set { if (objCAN_RetSwicth != value) { objCAN_RetSwicth = value; SendPropertyChanged("CAN_RetSwicth"); } } }
        public CANSignal CAN_ReverseRollLock { get { return objCAN_ReverseRollLock; } set { if (objCAN_ReverseRollLock != value) { objCAN_ReverseRollLock = value; SendPropertyChanged("CAN_ReverseRollLock"); } } }
        public CANSignal CAN_TrailorABSdetected { get { return objCAN_TrailorABSdetected; } set { if (objCAN_TrailorABSdetected != value) { objCAN_TrailorABSdetected = value; SendPropertyChanged("CAN_TrailorABSdetected"); } } }
        public CANSignal CAN_TrailorLightningDetected { get { return objCAN_TrailorLightningDetected; } set { if (objCAN_TrailorLightningDetected != value) { objCAN_TrailorLightningDetected = value; SendPropertyChanged("CAN_TrailorLightningDetected"); } } }
        /// <summary>
        /// Exposed as EnvironmentTemp, while the backing field is named obEnvironmentTemp. The
        /// notification name matches the property name.
        /// </summary>
        public MeasurementValue EnvironmentTemp { get { return obEnvironmentTemp; } set { if (obEnvironmentTemp != value) { obEnvironmentTemp = value; SendPropertyChanged("EnvironmentTemp"); } } }
        public CANSignal CAN_ASR { get { return objCAN_ASR; } set { if (objCAN_ASR != value) { objCAN_ASR = value; SendPropertyChanged("CAN_ASR"); } } }
        public CANSignal CAN_ReverseRollLockFullON { get { return objCAN_ReverseRollLockFullON; } set { if (objCAN_ReverseRollLockFullON != value) { objCAN_ReverseRollLockFullON = value; SendPropertyChanged("CAN_ReverseRollLockFullON"); } } }
        public CANSignal CAN_FGenbl { get { return objCAN_FGenbl; } set { if (objCAN_FGenbl != value) { objCAN_FGenbl = value; SendPropertyChanged("CAN_FGenbl"); } } }
        public CANSignal CAN_RGenbl { get { return objCAN_RGenbl; } set { if (objCAN_RGenbl != value) { objCAN_RGenbl = value; SendPropertyChanged("CAN_RGenbl"); } } }
        public CANSignal CAN_CruiseControlSetOperation { get { return objCAN_CruiseControlSetOperation; } set { if (objCAN_CruiseControlSetOperation != value) { objCAN_CruiseControlSetOperation = value; SendPropertyChanged("CAN_CruiseControlSetOperation"); } } }
        public CANSignal CAN_EngineBrakeActive { get { return objCAN_EngineBrakeActive; } set { if (objCAN_EngineBrakeActive != value) { objCAN_EngineBrakeActive = value; SendPropertyChanged("CAN_EngineBrakeActive"); } } }
        public CANSignal CAN_Klemme15_ON { get { return objCAN_Klemme15_ON; } set { if (objCAN_Klemme15_ON != value) { objCAN_Klemme15_ON = value; SendPropertyChanged("CAN_Klemme15_ON"); } } }
        public CANSignal CAN_EngineStopStart { get { return objCAN_EngineStopStart; } set { if (objCAN_EngineStopStart != value) { objCAN_EngineStopStart = value; SendPropertyChanged("CAN_EngineStopStart"); } } }
        public CANSignal CAN_ThermoManagementRequest { get { return objCAN_ThermoManagementRequest; } set { if (objCAN_ThermoManagementRequest != value) { objCAN_ThermoManagementRequest = value; SendPropertyChanged("CAN_ThermoManagementRequest"); } } }
        public CANSignal CAN_DriveLineEngaged { get { return objCAN_DriveLineEngaged; } set { if (objCAN_DriveLineEngaged != value) { objCAN_DriveLineEngaged = value; SendPropertyChanged("CAN_DriveLineEngaged"); } } }
        public CANSignal CAN_TransmissionReayForBrakeRelease { get { return objCAN_TransmissionReayForBrakeRelease; } set { if (objCAN_TransmissionReayForBrakeRelease != value) { objCAN_TransmissionReayForBrakeRelease = value; SendPropertyChanged("CAN_TransmissionReayForBrakeRelease"); } } }
        public CANSignal CAN_DiagnosticRelease { get { return objCAN_DiagnosticRelease; } set { if (objCAN_DiagnosticRelease != value) { objCAN_DiagnosticRelease = value; SendPropertyChanged("CAN_DiagnosticRelease"); } } }

        public MeasurementValue FuelConsumption { get { return objFuelConsumption; } set { if (objFuelConsumption != value) { objFuelConsumption = value; SendPropertyChanged("FuelConsumption"); } } }
        public MeasurementValue EngineLimitationTorque { get { return objEngineLimitationTorque; } set { if (objEngineLimitationTorque != value) { objEngineLimitationTorque = value; SendPropertyChanged("EngineLimitationTorque"); } } }
        /// <summary>
        /// The property is named MaxAxelBrakePessure and its backing field
        /// objMaxAchselbrakePressure. The notification string uses the property name, which is the
        /// name bindings must use.
        /// </summary>
        public MeasurementValue MaxAxelBrakePessure { get { return objMaxAchselbrakePressure; } set { if (objMaxAchselbrakePressure != value) { objMaxAchselbrakePressure = value; SendPropertyChanged("MaxAxelBrakePessure"); } } }
        public MeasurementValue InductedEngineTorque { get { return objInductedEngineTorque; } set { if (objInductedEngineTorque != value) { objInductedEngineTorque = value; SendPropertyChanged("InductedEngineTorque"); } } }
        public MeasurementValue ActualWorkingPressure { get { return objActualWorkingPressure; } set { if (objActualWorkingPressure != value) { objActualWorkingPressure = value; SendPropertyChanged("ActualWorkingPressure"); } } }

        /// <summary>
        /// Enum property, so the inequality check compares values. A notification fires only when
        /// the decoded direction moves, for example from forward to reverse.
        /// </summary>
        public TransmissionDirection OutputRotationDirection { get { return objOutputRotationDirection; } set { if (objOutputRotationDirection != value) { objOutputRotationDirection = value; SendPropertyChanged("OutputRotationDirection"); } } }
        public bool RotationDirectionDetectionRelease { get { return bRotationDirectionDetectionRelease; } set { if (bRotationDirectionDetectionRelease != value) { bRotationDirectionDetectionRelease = value; SendPropertyChanged("RotationDirectionDetectionRelease"); } } }

        public MeasurementValue CoolantTempViaCAN { get { return objCoolantTempViaCAN; } set { if (objCoolantTempViaCAN != value) { objCoolantTempViaCAN = value; SendPropertyChanged("CoolantTempViaCAN"); } } }
        public MeasurementValue DriveDynamicDeclination { get { return objDriveDynamicDeclination; } set { if (objDriveDynamicDeclination != value) { objDriveDynamicDeclination = value; SendPropertyChanged("DriveDynamicDeclination"); } } }
        public MeasurementValue EngineTorqueForDeclinationCalculation { get { return objEngineTorqueForDeclinationCalculation; } set { if (objEngineTorqueForDeclinationCalculation != value) { objEngineTorqueForDeclinationCalculation = value; SendPropertyChanged("EngineTorqueForDeclinationCalculation"); } } }
        public MeasurementValue MaxPermittedVehicleAcceleration { get { return objMaxPermittedVehicleAcceleration; } set { if (objMaxPermittedVehicleAcceleration != value) { objMaxPermittedVehicleAcceleration = value; SendPropertyChanged("MaxPermittedVehicleAcceleration"); } } }
        public MeasurementValue ActualVehicleAcceleration { get { return objActualVehicleAcceleration; } set { if (objActualVehicleAcceleration != value) { objActualVehicleAcceleration = value; SendPropertyChanged("ActualVehicleAcceleration"); } } }
        public MeasurementValue EngineIdleSpeed { get { return objEngineIdleSpeed; } set { if (objEngineIdleSpeed != value) { objEngineIdleSpeed = value; SendPropertyChanged("EngineIdleSpeed"); } } }
        public MeasurementValue ActualEngineTorque { get { return objActualEngineTorque; } set { if (objActualEngineTorque != value) { objActualEngineTorque = value; SendPropertyChanged("ActualEngineTorque"); } } }

        /// <summary>
        /// Written by AnalyseData from token 3, and set to Unknown by FillEmptyData or by a failed
        /// conversion of that token.
        /// </summary>
        public SMANstates SMAN { get { return objSMAN; } set { if (objSMAN != value) { objSMAN = value; SendPropertyChanged("SMAN"); } } }
        /// <summary>
        /// Written by AnalyseData and FillEmptyData as the last step of each pass. A handler on
        /// DataIsValid therefore sees the other fields already updated when it runs.
        /// </summary>
        public bool DataIsValid { get { return bDataIsValid; } set { if (bDataIsValid != value) { bDataIsValid = value; SendPropertyChanged("DataIsValid"); } } }

        #region AnalyseData
        /// <summary>
        /// Decodes strLID into the held objects. The trimmed text must start with "61"; it is then
        /// split on spaces and each field is read from fixed token indices behind a length check. A
        /// reply of n tokens fills every field whose highest index is below n and marks the rest
        /// unavailable. Any exception, such as Substring on fewer than two characters, is logged
        /// and followed by FillEmptyData, discarding what this pass had decoded.
        /// </summary>
        private void AnalyseData()
        {
            try
            {
                // Trimming first makes the prefix check and the split ignore leading or trailing
                // blanks, so " 61 10 ..." is accepted. It writes to the field rather than the
                // property, so no second LID notification and no second pass result.
                strLID = strLID.Trim();
                // Substring(0,2) throws for text shorter than two characters, and Trim throws when
                // LID was set to null. Both cases end in the outer catch. Text with a different
                // prefix, such as "7F 21 12", goes to FillEmptyData without any logging.
                if(strLID.Substring(0,2)=="61")
                {
                    // Split on the single space character, so the format needs exactly one space
                    // between tokens. Two adjacent spaces produce an empty token and shift every
                    // later index by one, which places all following fields on the wrong bytes.
                    DataArray = strLID.Split(' ');
                    // For a one-dimensional array GetLength(0) equals Length. A full reply
                    // reaching the last field, ActualEngineTorque, needs 102 tokens.
                    DataArrayLength = DataArray.GetLength(0);

                    //LID68_MEASUR_DATABLK
                    #region LID68_MEASUR_DATABLK
                    if (DataArrayLength >= 3)//Statusflags
                    {
                        // Token 2 is the status byte. Its bit array is read at positions 0, 1 and
                        // 3 to 6, each setting one flag explicitly to true or false.
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[2],Endian.big));
                        if (tmpBitArray[0]) NewShiftProtocol = true; else NewShiftProtocol = false;
                        if (tmpBitArray[1]) NewBrakeProtocol = true; else NewBrakeProtocol = false;
                        if (tmpBitArray[3]) NotifyNewError = true; else NotifyNewError = false;
                        if (tmpBitArray[4]) ASRisActive = true; else ASRisActive = false;
                        if (tmpBitArray[5]) KickdownIsActive = true; else KickdownIsActive = false;
                        if (tmpBitArray[6]) ABSisActive = true; else ABSisActive = false;
                    }
                    else
                    {
                        // With fewer than three tokens there is no status byte, so every flag is
                        // cleared rather than left at its previous value.
                        NewShiftProtocol = false;
                        NewBrakeProtocol = false;
                        NotifyNewError = false;
                        ASRisActive = false;
                        KickdownIsActive = false;
                        ABSisActive = false;
                    }
                    // Token 3 is cast directly to SMANstates. A C# enum cast does not validate, so
                    // an integer with no matching member is stored as that number. The inner try
                    // only protects this one conversion; decoding continues with the next field
                    // either way.
                    if (DataArrayLength >= 4)//SMANSTATE
                    {
                        try
                        {
                            SMAN = (SMANstates)Converter.strHex2Int32(DataArray[3], Endian.big);
                        }
                        catch (Exception ex)
                        {
                            // A failed conversion of token 3 is logged and SMAN set to Unknown,
                            // but unlike failures elsewhere it does not reset the rest of the
                            // reply, because this catch handles it before the outer one sees it.
                            Logger tmpLog = new Logger();
                            tmpLog.Log(ex);
                            SMAN = SMANstates.Unknown;
                        }
                    }
                    else
                    {
                        SMAN = SMANstates.Unknown;
                    }
                    // Two-byte fields share one scheme. The second token, here index 5, is
                    // compared with "FE" (Faulty) and "FF" (NotAvailable); otherwise both tokens
                    // are concatenated, e.g. "10" and "27" into "1027", and converted with
                    // Endian.little. The comparison is case-sensitive, so a lowercase "fe" is
                    // decoded as a number.
                    if (DataArrayLength >= 6)//EngieSpeed
                    {
                        if ((DataArray[5] != "FE") && (DataArray[5] != "FF"))
                        {
                            EngineSpeed.Value = Converter.strHex2Int32(DataArray[4] + DataArray[5], Endian.little);
                            EngineSpeed.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[5] == "FE")
                        { EngineSpeed.Value = Constants.i32NotAvailable; EngineSpeed.State = MeasurementValueState.Faulty; }
                        else if (DataArray[5] == "FF")
                        { EngineSpeed.Value = Constants.i32NotAvailable; EngineSpeed.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                         // Fewer than six tokens: the value becomes Constants.i32NotAvailable with
                         // state NotAvailable, the same pair FillEmptyData writes. Each field
                         // below repeats this fallback for its own length threshold.
                         EngineSpeed.Value = Constants.i32NotAvailable;
                         EngineSpeed.State = MeasurementValueState.NotAvailable;
                    }

                    // Accelerations are decoded signed with no marker check. Every bit pattern in
                    // tokens 6 and 7 is taken as a value with state Value, including patterns
                    // whose second token is FE or FF.
                    if (DataArrayLength >= 8)//EngieAccelerating
                    {
                        EngineAccelerating.Value = Converter.strSignedHex2Int32(DataArray[6] + DataArray[7], Endian.little);
                        EngineAccelerating.State = MeasurementValueState.Value;

                    }
                    else
                    {
                        EngineAccelerating.Value = Constants.i32NotAvailable;
                        EngineAccelerating.State = MeasurementValueState.NotAvailable;
                    }
                    // Output speed uses the same marker scheme as engine speed, on tokens 8 and 9
                    // with token 9 checked. It needs at least ten tokens.
                    if (DataArrayLength >= 10)//OutputSpeed
                    {
                        if ((DataArray[9] != "FE") && (DataArray[9] != "FF"))
                        {
                            OutputSpeed.Value = Converter.strHex2Int32(DataArray[8] + DataArray[9], Endian.little);
                            OutputSpeed.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[9] == "FE")
                        { OutputSpeed.Value = Constants.i32NotAvailable; OutputSpeed.State = MeasurementValueState.Faulty; }
                        else if (DataArray[9] == "FF")
                        { OutputSpeed.Value = Constants.i32NotAvailable; OutputSpeed.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                    OutputSpeed.Value = Constants.i32NotAvailable;
                    OutputSpeed.State = MeasurementValueState.NotAvailable;
                    }
                    // Signed acceleration from tokens 10 and 11 without marker check. Any reply of
                    // twelve or more tokens gives state Value here.
                    if (DataArrayLength >= 12)//OutputAccelerating
                    {
                        OutputAccelerating.Value = Converter.strSignedHex2Int32(DataArray[10] + DataArray[11], Endian.little);
                        OutputAccelerating.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        OutputAccelerating.Value = Constants.i32NotAvailable;
                        OutputAccelerating.State = MeasurementValueState.NotAvailable;
                    }
                    // Turbine speed from tokens 12 and 13, with token 13 checked for FE and FF. It
                    // needs at least fourteen tokens.
                    if (DataArrayLength >= 14)//TurbineSpeed
                    {
                        if ((DataArray[13] != "FE") && (DataArray[13] != "FF"))
                        {
                            TurbineSpeed.Value = Converter.strHex2Int32(DataArray[12] + DataArray[13], Endian.little);
                            TurbineSpeed.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[13] == "FE")
                        { TurbineSpeed.Value = Constants.i32NotAvailable; TurbineSpeed.State = MeasurementValueState.Faulty; }
                        else if (DataArray[13] == "FF")
                        { TurbineSpeed.Value = Constants.i32NotAvailable; TurbineSpeed.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        TurbineSpeed.Value = Constants.i32NotAvailable;
                        TurbineSpeed.State = MeasurementValueState.NotAvailable;
                    }
                    // Signed turbine acceleration from tokens 14 and 15, decoded like the other
                    // accelerations without a marker check.
                    if (DataArrayLength >= 16)//TurbineAccelerating
                    {
                        TurbineAccelerating.Value = Converter.strSignedHex2Int32(DataArray[14] + DataArray[15], Endian.little);
                        TurbineAccelerating.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        TurbineAccelerating.Value = Constants.i32NotAvailable;
                        TurbineAccelerating.State = MeasurementValueState.NotAvailable;
                    }
                    if (DataArrayLength >= 18)//SolenoidStates
                    {
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[16] + DataArray[17], Endian.big));
                        int i = 0;
                        foreach (bool bObject in tmpBitArray)
                        {
                            i++;
                        }
                    }
                    else
                    {
                        // When tokens 16 and 17 are missing, a fresh SolenoidValves object
                        // replaces the old one through the property setter, which notifies
                        // SolenoidStates listeners.
                        SolenoidStates = new SolenoidValves();
                    }
                    // Single-byte fields check their one token for FE and FF. This pressure sits
                    // at token 19 and its voltage at token 18, so the pressure needs 20 tokens and
                    // the voltage 19, although the pressure block comes first in the code.
                    if (DataArrayLength >= 20)//PressureIntegrate1
                    {
                        if ((DataArray[19] != "FE") && (DataArray[19] != "FF"))
                        {
                            PressureIntegrate1.Value = Converter.strHex2Int32(DataArray[19], Endian.little);
                            PressureIntegrate1.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[19] == "FE")
                        { PressureIntegrate1.Value = Constants.i32NotAvailable; PressureIntegrate1.State = MeasurementValueState.Faulty; }
                        else if (DataArray[19] == "FF")
                        { PressureIntegrate1.Value = Constants.i32NotAvailable; PressureIntegrate1.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        PressureIntegrate1.Value = Constants.i32NotAvailable;
                        PressureIntegrate1.State = MeasurementValueState.NotAvailable;
                    }
                    // A reply of exactly 19 tokens therefore gives this voltage a value while the
                    // pressure above stays NotAvailable. A single byte of "64" yields a raw value
                    // of 100.
                    if (DataArrayLength >= 19)//VoltageIntegrate1
                    {
                        if ((DataArray[18] != "FE") && (DataArray[18] != "FF"))
                        {
                            VoltageIntegrate1.Value = Converter.strHex2Int32(DataArray[18], Endian.little);
                            VoltageIntegrate1.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[18] == "FE")
                        { VoltageIntegrate1.Value = Constants.i32NotAvailable; VoltageIntegrate1.State = MeasurementValueState.Faulty; }
                        else if (DataArray[18] == "FF")
                        { VoltageIntegrate1.Value = Constants.i32NotAvailable; VoltageIntegrate1.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        VoltageIntegrate1.Value = Constants.i32NotAvailable;
                        VoltageIntegrate1.State = MeasurementValueState.NotAvailable;
                    }
                    // The second pressure and voltage pair reads tokens 20 and 21 in ascending
                    // order, the pressure first, each with its own FE and FF check.
                    if (DataArrayLength >= 21)//PressureIntegrate2
                    {
                        if ((DataArray[20] != "FE") && (DataArray[20] != "FF"))
                        {
                            PressureIntegrate2.Value = Converter.strHex2Int32(DataArray[20], Endian.little);
                            PressureIntegrate2.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[20] == "FE")
                        { PressureIntegrate2.Value = Constants.i32NotAvailable; PressureIntegrate2.State = MeasurementValueState.Faulty; }
                        else if (DataArray[20] == "FF")
                        { PressureIntegrate2.Value = Constants.i32NotAvailable; PressureIntegrate2.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        PressureIntegrate2.Value = Constants.i32NotAvailable;
                        PressureIntegrate2.State = MeasurementValueState.NotAvailable;
                    }
                    // Voltage 2 at token 21 needs 22 tokens; it uses the same DisplayScaling of 20
                    // as voltage 1.
                    if (DataArrayLength >= 22)//VoltageIntegrate2
                    {
                        if ((DataArray[21] != "FE") && (DataArray[21] != "FF"))
                        {
                            VoltageIntegrate2.Value = Converter.strHex2Int32(DataArray[21], Endian.little);
                            VoltageIntegrate2.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[21] == "FE")
                        { VoltageIntegrate2.Value = Constants.i32NotAvailable; VoltageIntegrate2.State = MeasurementValueState.Faulty; }
                        else if (DataArray[21] == "FF")
                        { VoltageIntegrate2.Value = Constants.i32NotAvailable; VoltageIntegrate2.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        VoltageIntegrate2.Value = Constants.i32NotAvailable;
                        VoltageIntegrate2.State = MeasurementValueState.NotAvailable;
                    }
                    // Tokens 22 and 23 form a two-byte mask, yet the loop visits 32 bit positions.
                    // This requires IntToBitArray to return at least 32 entries; if fewer were
                    // returned the indexer would throw and the outer catch would reset the whole
                    // reply. Every position is set or reset, so the reasons object mirrors the
                    // mask.
                    if (DataArrayLength >= 24)//ReasonsGearAcceptance
                    {
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[22] + DataArray[23], Endian.little));

                        for (int i = 0; i < 32; i++)
                        {
                            if (tmpBitArray[i])
                            {
                                ReasonsGearAcceptance.SetValue(i);
                            }
                            else
                            {
                                ReasonsGearAcceptance.ResetValue(i);
                            }
                        }
                    }
                    else
                    {
                        // Too short for the mask: Reset clears all reasons at once instead of bit
                        // by bit.
                        ReasonsGearAcceptance.Reset();
                    }

                    // Thirteen output flags come from bits 0 to 12 of the two-byte mask at tokens
                    // 24 and 25, one bit each via GetFlexState. A position beyond the array would
                    // be logged and reported NotAvailable without stopping the pass.
                    if (DataArrayLength >= 26)//FLEXO
                    {
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[24] + DataArray[25], Endian.little));
                        FLEXO_BrakingLight.SignalState = GetFlexState(tmpBitArray, 0);
                        FLEXO_HSBout.SignalState = GetFlexState(tmpBitArray, 1);
                        FLEXO_ReverseLight.SignalState = GetFlexState(tmpBitArray, 2);
                        FLEXO_SpeedSig.SignalState = GetFlexState(tmpBitArray, 3);
                        FLEXO_StartEnable.SignalState = GetFlexState(tmpBitArray, 4);
                        FLEXO_TempSig.SignalState = GetFlexState(tmpBitArray, 5);
                        FLEXO_OilSig.SignalState = GetFlexState(tmpBitArray, 6);
                        FLEXO_TachoSig.SignalState = GetFlexState(tmpBitArray, 7);
                        FLEXO_WarnSig.SignalState = GetFlexState(tmpBitArray, 8);
                        FLEXO_RWGKeyActive.SignalState = GetFlexState(tmpBitArray, 9);
                        FLEXO_NeutKeyActive.SignalState = GetFlexState(tmpBitArray, 10);
                        FLEXO_MMRActive.SignalState = GetFlexState(tmpBitArray, 11);
                        FLEXO_ANSActive.SignalState = GetFlexState(tmpBitArray, 12);
                    }
                    else
                    {
                        // A reply too short for the output mask reports the outputs as
                        // NotAvailable. By contrast, the short-reply branches for the input
                        // signals and CAN flags further down use NotActive.
                        FLEXO_BrakingLight.SignalState = SignalStates.NotAvailable;
                        FLEXO_HSBout.SignalState = SignalStates.NotAvailable;
                        FLEXO_ReverseLight.SignalState = SignalStates.NotAvailable;
                        FLEXO_SpeedSig.SignalState = SignalStates.NotAvailable;
                        FLEXO_StartEnable.SignalState = SignalStates.NotAvailable;
                        FLEXO_TempSig.SignalState = SignalStates.NotAvailable;
                        FLEXO_OilSig.SignalState = SignalStates.NotAvailable;
                        FLEXO_TachoSig.SignalState = SignalStates.NotAvailable;
                        FLEXO_WarnSig.SignalState = SignalStates.NotAvailable;
                        FLEXO_RWGKeyActive.SignalState = SignalStates.NotAvailable;
                        FLEXO_NeutKeyActive.SignalState = SignalStates.NotAvailable;
                        FLEXO_MMRActive.SignalState = SignalStates.NotAvailable;
                        FLEXO_ANSActive.SignalState = SignalStates.NotAvailable;
                    }

                    // Input torque from tokens 26 and 27, second token checked. A reply ending at
                    // token 27 fills it, while the single-byte fields after it stay NotAvailable.
                    if (DataArrayLength >= 28)//InputTorque
                    {
                        if ((DataArray[27] != "FE") && (DataArray[27] != "FF"))
                        {
                            InputTorque.Value = Converter.strHex2Int32(DataArray[26] + DataArray[27], Endian.little);
                            InputTorque.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[27] == "FE")
                        { InputTorque.Value = Constants.i32NotAvailable; InputTorque.State = MeasurementValueState.Faulty; }
                        else if (DataArray[27] == "FF")
                        { InputTorque.Value = Constants.i32NotAvailable; InputTorque.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        InputTorque.Value = Constants.i32NotAvailable;
                        InputTorque.State = MeasurementValueState.NotAvailable;
                    }

                    // Accelerator pedal position is a single byte at token 28. With the
                    // DisplayScaling of 10 set in the constructor, the raw byte is stored unscaled
                    // in Value.
                    if (DataArrayLength >= 29)//AcceleratorPedalPosition
                    {
                        if ((DataArray[28] != "FE") && (DataArray[28] != "FF"))
                        {
                            AcceleratorPedalPosition.Value = Converter.strHex2Int32(DataArray[28], Endian.little);
                            AcceleratorPedalPosition.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[28] == "FE")
                        { AcceleratorPedalPosition.Value = Constants.i32NotAvailable; AcceleratorPedalPosition.State = MeasurementValueState.Faulty; }
                        else if (DataArray[28] == "FF")
                        { AcceleratorPedalPosition.Value = Constants.i32NotAvailable; AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
                        AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
                    }
                    // Torque level is the single byte at token 29, with FE and FF checked. It
                    // needs at least 30 tokens.
                    if (DataArrayLength >= 30)//InputTorqueLevel
                    {
                        if ((DataArray[29] != "FE") && (DataArray[29] != "FF"))
                        {
                            InputTorqueLevel.Value = Converter.strHex2Int32(DataArray[29], Endian.little);
                            InputTorqueLevel.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[29] == "FE")
                        { InputTorqueLevel.Value = Constants.i32NotAvailable; InputTorqueLevel.State = MeasurementValueState.Faulty; }
                        else if (DataArray[29] == "FF")
                        { InputTorqueLevel.Value = Constants.i32NotAvailable; InputTorqueLevel.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        InputTorqueLevel.Value = Constants.i32NotAvailable;
                        InputTorqueLevel.State = MeasurementValueState.NotAvailable;
                    }
                    // Braking nominal torque from tokens 30 and 31, with token 31 checked for the
                    // markers.
                    if (DataArrayLength >= 32)//BrakingNominalTorque
                    {
                        if ((DataArray[31] != "FE") && (DataArray[31] != "FF"))
                        {
                            BrakingNominalTorque.Value = Converter.strHex2Int32(DataArray[30] + DataArray[31], Endian.little);
                            BrakingNominalTorque.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[31] == "FE")
                        { BrakingNominalTorque.Value = Constants.i32NotAvailable; BrakingNominalTorque.State = MeasurementValueState.Faulty; }
                        else if (DataArray[31] == "FF")
                        { BrakingNominalTorque.Value = Constants.i32NotAvailable; BrakingNominalTorque.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        BrakingNominalTorque.Value = Constants.i32NotAvailable;
                        BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
                    }
                    // Retarder torque from tokens 32 and 33, with token 33 checked for the
                    // markers. It needs at least 34 tokens.
                    if (DataArrayLength >= 34)//RetarderActualTorque
                    {
                        if ((DataArray[33] != "FE") && (DataArray[33] != "FF"))
                        {
                            RetarderActualTorque.Value = Converter.strHex2Int32(DataArray[32] + DataArray[33], Endian.little);
                            RetarderActualTorque.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[33] == "FE")
                        { RetarderActualTorque.Value = Constants.i32NotAvailable; RetarderActualTorque.State = MeasurementValueState.Faulty; }
                        else if (DataArray[33] == "FF")
                        { RetarderActualTorque.Value = Constants.i32NotAvailable; RetarderActualTorque.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        RetarderActualTorque.Value = Constants.i32NotAvailable;
                        RetarderActualTorque.State = MeasurementValueState.NotAvailable;
                    }
                    // Transmission oil temperature is decoded signed with no marker check, so
                    // below-zero readings from tokens 34 and 35 keep their sign and every pattern
                    // is accepted as a value.
                    if (DataArrayLength >= 36)//TransmissionOilTemperature
                    {
                            TransmissionOilTemperature.Value = Converter.strSignedHex2Int32(DataArray[34] + DataArray[35], Endian.little);
                            TransmissionOilTemperature.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        TransmissionOilTemperature.Value = Constants.i32NotAvailable;
                        TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
                    }
                    // Brake pedal position, single byte at token 36, checked for FE and FF, with
                    // the same factor of 10 as the accelerator pedal.
                    if (DataArrayLength >= 37)//BrakePedalPosition
                    {
                        if ((DataArray[36] != "FE") && (DataArray[36] != "FF"))
                        {
                            BrakePedalPosition.Value = Converter.strHex2Int32(DataArray[36], Endian.little);
                            BrakePedalPosition.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[36] == "FE")
                        { BrakePedalPosition.Value = Constants.i32NotAvailable; BrakePedalPosition.State = MeasurementValueState.Faulty; }
                        else if (DataArray[36] == "FF")
                        { BrakePedalPosition.Value = Constants.i32NotAvailable; BrakePedalPosition.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        BrakePedalPosition.Value = Constants.i32NotAvailable;
                        BrakePedalPosition.State = MeasurementValueState.NotAvailable;
                    }
                    // Duty cycle at token 37, single byte with marker check. It needs 38 tokens.
                    if (DataArrayLength >= 38)//WRdutyCycle
                    {
                        if ((DataArray[37] != "FE") && (DataArray[37] != "FF"))
                        {
                            WRdutyCycle.Value = Converter.strHex2Int32(DataArray[37], Endian.little);
                            WRdutyCycle.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[37] == "FE")
                        { WRdutyCycle.Value = Constants.i32NotAvailable; WRdutyCycle.State = MeasurementValueState.Faulty; }
                        else if (DataArray[37] == "FF")
                        { WRdutyCycle.Value = Constants.i32NotAvailable; WRdutyCycle.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        WRdutyCycle.Value = Constants.i32NotAvailable;
                        WRdutyCycle.State = MeasurementValueState.NotAvailable;
                    }
                    // Retarder oil temperature, signed from tokens 38 and 39 without a marker
                    // check, decoded the same way as the transmission oil temperature.
                    if (DataArrayLength >= 40)//RetarderOilTemperature
                    {
                            RetarderOilTemperature.Value = Converter.strSignedHex2Int32(DataArray[38] + DataArray[39], Endian.little);
                            RetarderOilTemperature.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        RetarderOilTemperature.Value = Constants.i32NotAvailable;
                        RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
                    }
                    // Vehicle speed is a single byte at token 40, so its raw range is 0 to 253
                    // once FE and FF are taken out. The next block starts reading at token 42.
                    if (DataArrayLength >= 41)//VehicleSpeed
                    {
                        if ((DataArray[40] != "FE") && (DataArray[40] != "FF"))
                        {
                            VehicleSpeed.Value = Converter.strHex2Int32(DataArray[40], Endian.little);
                            VehicleSpeed.State = MeasurementValueState.Value;
                        }
                        else if (DataArray[40] == "FE")
                        { VehicleSpeed.Value = Constants.i32NotAvailable; VehicleSpeed.State = MeasurementValueState.Faulty; }
                        else if (DataArray[40] == "FF")
                        { VehicleSpeed.Value = Constants.i32NotAvailable; VehicleSpeed.State = MeasurementValueState.NotAvailable; }
                    }
                    else
                    {
                        VehicleSpeed.Value = Constants.i32NotAvailable;
                        VehicleSpeed.State = MeasurementValueState.NotAvailable;
                    }
                    // Four tokens, 42 to 45, are concatenated into one eight-digit hex string,
                    // e.g. "01 00 00 00" into "01000000", and converted with Endian.little. The
                    // loop then mirrors all 32 bit positions into the reasons object. This needs
                    // 46 tokens.
                    if (DataArrayLength >= 46) //ReasonsRetarderBraking
                    {
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[42] + DataArray[43] + DataArray[44] + DataArray[45], Endian.little));

                        for (int i = 0; i < 32; i++)
                        {
                            if (tmpBitArray[i])
                            {
                                ReasonsRetarderBraking.SetValue(i);
                            }
                            else
                            {
                                ReasonsRetarderBraking.ResetValue(i);
                            }
                        }
                    }
                    else
                    {
                        ReasonsRetarderBraking.Reset();
                    }
                    // Two tokens, 46 and 47, are converted and walked over 32 positions like the
                    // gear acceptance mask. This relies on IntToBitArray returning at least 32
                    // entries.
                    if (DataArrayLength >= 48) //ReasonsANS
                    {
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[46] + DataArray[47], Endian.little));

                        for (int i = 0; i < 32; i++)
                        {
                            if (tmpBitArray[i])
                            {
                                ReasonsANS.SetValue(i);
                            }
                            else
                            {
                                ReasonsANS.ResetValue(i);
                            }
                        }
                    }
                    else
                    {
                        ReasonsANS.Reset();
                    }
                    // Four single bytes, tokens 48 to 51, are converted one by one, so bit 0
                    // restarts at each token. The first three tokens supply eight inputs each and
                    // the fourth supplies two, 26 in all. A reply needs 52 tokens for any of them
                    // to be decoded.
                    if (DataArrayLength >= 52) //FLEXI
                    {
                        System.Collections.BitArray tmpBitArrayFLEXI_1 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[48], Endian.little));
                        System.Collections.BitArray tmpBitArrayFLEXI_2 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[49], Endian.little));
                        System.Collections.BitArray tmpBitArrayFLEXI_3 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[50], Endian.little));
                        System.Collections.BitArray tmpBitArrayFLEXI_4 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[51], Endian.little));
                        
                        FLEXI_ABSinput.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 0);
                        FLEXI_ANSinput.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 1);
                        FLEXI_AUXinput.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 2);
                        FLEXI_HSBinput.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 3);
                        FLEXI_RetarderReleaseInput.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 4);
                        FLEXI_FORCEDNeutral.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 5);
                        FLEXI_GearRelease.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 6);
                        FLEXI_KickDown.SignalState = GetFlexState(tmpBitArrayFLEXI_1, 7);
                        FLEXI_RWGReleaseInput.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 0);
                        FLEXI_FBstep1.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 1);
                        FLEXI_FBstep2.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 2);
                        FLEXI_FBstep3.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 3);
                        FLEXI_HBstep1.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 4);
                        FLEXI_HBstep2.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 5);
                        FLEXI_HBstep3.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 6);
                        FLEXI_LimpHome_VWG.SignalState = GetFlexState(tmpBitArrayFLEXI_2, 7);
                        FLEXI_LimpHome_RWG.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 0);
                        FLEXI_SP1.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 1);
                        FLEXI_SP2.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 2);
                        FLEXI_HSBReadBack.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 3);
                        FLEXI_ANSLock.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 4);
                        FLEXI_ANSUnLock.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 5);
                        FLEXI_TSdimmer1.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 6);
                        FLEXI_TSdimmer2.SignalState = GetFlexState(tmpBitArrayFLEXI_3, 7);
                        FLEXI_VWGrelease.SignalState = GetFlexState(tmpBitArrayFLEXI_4, 0);
                        FLEXI_TrailerIN.SignalState = GetFlexState(tmpBitArrayFLEXI_4, 1);
                    }
                    else
                    {
                        // Missing input bytes are reported as NotActive, the same state a cleared
                        // bit produces, so a consumer cannot tell a short reply from inactive
                        // inputs here.
                        FLEXI_ABSinput.SignalState = SignalStates.NotActive;
                        FLEXI_ANSinput.SignalState = SignalStates.NotActive;
                        FLEXI_AUXinput.SignalState = SignalStates.NotActive;
                        FLEXI_HSBinput.SignalState = SignalStates.NotActive;
                        FLEXI_RetarderReleaseInput.SignalState = SignalStates.NotActive;
                        FLEXI_FORCEDNeutral.SignalState = SignalStates.NotActive;
                        FLEXI_GearRelease.SignalState = SignalStates.NotActive;
                        FLEXI_KickDown.SignalState = SignalStates.NotActive;
                        FLEXI_RWGReleaseInput.SignalState = SignalStates.NotActive;
                        FLEXI_FBstep1.SignalState = SignalStates.NotActive;
                        FLEXI_FBstep2.SignalState = SignalStates.NotActive;
                        FLEXI_FBstep3.SignalState = SignalStates.NotActive;
                        FLEXI_HBstep1.SignalState = SignalStates.NotActive;
                        FLEXI_HBstep2.SignalState = SignalStates.NotActive;
                        FLEXI_HBstep3.SignalState = SignalStates.NotActive;
                        FLEXI_LimpHome_VWG.SignalState = SignalStates.NotActive;
                        FLEXI_LimpHome_RWG.SignalState = SignalStates.NotActive;
                        FLEXI_SP1.SignalState = SignalStates.NotActive;
                        FLEXI_SP2.SignalState = SignalStates.NotActive;
                        FLEXI_HSBReadBack.SignalState = SignalStates.NotActive;
                        FLEXI_ANSLock.SignalState = SignalStates.NotActive;
                        FLEXI_ANSUnLock.SignalState = SignalStates.NotActive;
                        FLEXI_TSdimmer1.SignalState = SignalStates.NotActive;
                        FLEXI_TSdimmer2.SignalState = SignalStates.NotActive;
                        FLEXI_VWGrelease.SignalState = SignalStates.NotActive;
                        FLEXI_TrailerIN.SignalState = SignalStates.NotActive;
                    }
                    #endregion LID68_MEASUR_DATABLK

                    //LID69_SYSTEM_DATABLK
                    #region LID69_SYSTEM_DATABLK
                    if (DataArrayLength >= 54)//ErrLoc
                    {
                        // Error location uses tokens 52 and 53 with Endian.big, while most
                        // measurement fields use Endian.little. It has no FE or FF check and lands
                        // directly in the int property.
                        LastCurrentErrorLocation = Converter.strHex2Int32(DataArray[52] + DataArray[53], Endian.big);
                    }
                    else
                    {
                        LastCurrentErrorLocation = Constants.i32NotAvailable;
                    }
                    if (DataArrayLength >= 55)//ErrType
                    {
                        // Error type is the single byte at token 54. Any byte, including FF, is
                        // stored as a number, because only a missing token yields
                        // Constants.i32NotAvailable.
                        LastCurrentErrorType = Converter.strHex2Int32(DataArray[54], Endian.big);
                    }
                    else
                    {
                        LastCurrentErrorType = Constants.i32NotAvailable;
                    }
                    if (DataArrayLength >= 56)//TargetGear
                    {
                        // Target gear is the byte at token 55 without a marker check. Every byte
                        // therefore gives state Value, and only a missing token gives
                        // NotAvailable.
                        TargetGear.Value = Converter.strHex2Int32(DataArray[55], Endian.big);
                        TargetGear.State = MeasurementValueState.Value;
                    }
                    else
                    {
                        TargetGear.Value = Constants.i32NotAvailable;
                        TargetGear.State = MeasurementValueState.NotAvailable;
                    }
                     if (DataArrayLength >= 58)//GearRangeSelector
                     {
                        // The two-byte button mask at tokens 56 and 57 holds six two-bit fields at
                        // positions 0, 2, 4, 6, 8 and 10, each decoded by GetSignalState. A new
                        // PushButtonStates is assigned before its members are filled, so any
                        // notification from the setter fires while R to Key1 still hold their
                        // defaults.
                        System.Collections.BitArray tmpBitArray = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[56] + DataArray[57], Endian.little));
                        GearRangeSelector = new PushButtonStates();
                        GearRangeSelector.R = GetSignalState(tmpBitArray, 0);
                        GearRangeSelector.N = GetSignalState(tmpBitArray, 2);
                        GearRangeSelector.D = GetSignalState(tmpBitArray, 4);
                        GearRangeSelector.Key3 = GetSignalState(tmpBitArray, 6);
                        GearRangeSelector.Key2 = GetSignalState(tmpBitArray, 8);
                        GearRangeSelector.Key1 = GetSignalState(tmpBitArray, 10);

                     }
                     else
                     {
                         // Too short for the mask: a default PushButtonStates replaces the
                         // previous one, dropping the old button states.
                         GearRangeSelector = new PushButtonStates();
                     }
                     if (DataArrayLength >= 60)//OperatingVoltage
                     {
                         // Operating voltage is decoded signed from tokens 58 and 59 without a
                         // marker check. A reply of 60 tokens fills everything up to here and
                         // marks all later fields unavailable.
                         OperatingVoltage.Value = Converter.strSignedHex2Int32(DataArray[58] + DataArray[59], Endian.little);
                         OperatingVoltage.State = MeasurementValueState.Value;
                     }
                     else
                     {
                         OperatingVoltage.Value = Constants.i32NotAvailable;
                         OperatingVoltage.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 60 and 61, with token 61 checked for FE and FF. It needs 62 tokens.
                     if (DataArrayLength >= 62)//EngineSecondaryConsumersTorque
                     {
                         if ((DataArray[61] != "FE") && (DataArray[61] != "FF"))
                         {
                             EngineSecondaryConsumersTorque.Value = Converter.strHex2Int32(DataArray[60] + DataArray[61], Endian.little);
                             EngineSecondaryConsumersTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[61] == "FE")
                         { EngineSecondaryConsumersTorque.Value = Constants.i32NotAvailable; EngineSecondaryConsumersTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[61] == "FF")
                         { EngineSecondaryConsumersTorque.Value = Constants.i32NotAvailable; EngineSecondaryConsumersTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineSecondaryConsumersTorque.Value = Constants.i32NotAvailable;
                         EngineSecondaryConsumersTorque.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 62 and 63, with token 63 checked for the markers.
                     if (DataArrayLength >= 64)//EngineFrictionalTorque
                     {
                         if ((DataArray[63] != "FE") && (DataArray[63] != "FF"))
                         {
                             EngineFrictionalTorque.Value = Converter.strHex2Int32(DataArray[62] + DataArray[63], Endian.little);
                             EngineFrictionalTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[63] == "FE")
                         { EngineFrictionalTorque.Value = Constants.i32NotAvailable; EngineFrictionalTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[63] == "FF")
                         { EngineFrictionalTorque.Value = Constants.i32NotAvailable; EngineFrictionalTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineFrictionalTorque.Value = Constants.i32NotAvailable;
                         EngineFrictionalTorque.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 64 and 65, with token 65 checked for the markers. It needs 66
                     // tokens.
                     if (DataArrayLength >= 66)//EngineMaxLossTorque
                     {
                         if ((DataArray[65] != "FE") && (DataArray[65] != "FF"))
                         {
                             EngineMaxLossTorque.Value = Converter.strHex2Int32(DataArray[64] + DataArray[65], Endian.little);
                             EngineMaxLossTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[65] == "FE")
                         { EngineMaxLossTorque.Value = Constants.i32NotAvailable; EngineMaxLossTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[65] == "FF")
                         { EngineMaxLossTorque.Value = Constants.i32NotAvailable; EngineMaxLossTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineMaxLossTorque.Value = Constants.i32NotAvailable;
                         EngineMaxLossTorque.State = MeasurementValueState.NotAvailable;
                     }
                     // Altitude is decoded signed from tokens 66 and 67 with no marker check, so
                     // values below zero keep their sign.
                     if (DataArrayLength >= 68)//Altitude
                     {
                         Altitude.Value = Converter.strSignedHex2Int32(DataArray[66] + DataArray[67], Endian.little);
                         Altitude.State = MeasurementValueState.Value;
                     }
                     else
                     {
                         Altitude.Value = Constants.i32NotAvailable;
                         Altitude.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 69)//Declination
                     {
                         // Declination is a signed byte at token 68, accepted only from -30 to 30.
                         // A decoded 25 is stored with state Value, while 31 or -31 makes the
                         // field NotAvailable. The token is converted twice, once for the test and
                         // once for the stored value, and both calls give the same number.
                         Int32 tempDeclinattion = Converter.strSignedHex2Int32(DataArray[68], Endian.little);
                         if((tempDeclinattion>=-30)&&(tempDeclinattion<=30))
                         {
                            Declination.Value = Converter.strSignedHex2Int32(DataArray[68], Endian.little);
                            Declination.State = MeasurementValueState.Value;
                         }
                         else
                         {
                             Declination.Value = Constants.i32NotAvailable;
                             Declination.State = MeasurementValueState.NotAvailable;
                         }
                     }
                     else
                     {
                         Declination.Value = Constants.i32NotAvailable;
                         Declination.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 70)//oilLevel
                     {
                         // Oil level is the byte at token 69 with Endian.big and no marker check.
                         // It needs 70 tokens.
                         oilLevel.Value = Converter.strHex2Int32(DataArray[69], Endian.big);
                         oilLevel.State = MeasurementValueState.Value;
                     }
                     else
                     {
                         oilLevel.Value = Constants.i32NotAvailable;
                         oilLevel.State = MeasurementValueState.NotAvailable;
                     }

                     // Needs 76 tokens because it reads tokens 70, 71, 74 and 75. Each byte is
                     // converted on its own and one bit per signal is taken via GetCANState: eight
                     // signals from each of the first three bytes and bits 0 to 3 of token 75, 28
                     // flags in all.
                     if (DataArrayLength >= 76)//CAN
                     {
                         System.Collections.BitArray tmpBitArrayCAN_B70 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[70], Endian.little));
                         System.Collections.BitArray tmpBitArrayCAN_B71 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[71], Endian.little));
                         System.Collections.BitArray tmpBitArrayCAN_B74 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[74], Endian.little));
                         System.Collections.BitArray tmpBitArrayCAN_B75 = Converter.IntToBitArray(Converter.strHex2Int32(DataArray[75], Endian.little));

                         CAN_ABS.SignalState = GetCANState(tmpBitArrayCAN_B70, 0);
                         CAN_BrakeSwitch.SignalState = GetCANState(tmpBitArrayCAN_B70, 1);
                         CAN_ParkingBrake.SignalState = GetCANState(tmpBitArrayCAN_B70, 2);
                         CAN_KickDown.SignalState = GetCANState(tmpBitArrayCAN_B70, 3);
                         CAN_IdleSwitch.SignalState = GetCANState(tmpBitArrayCAN_B70, 4);
                         CAN_CruiseControlOperation.SignalState = GetCANState(tmpBitArrayCAN_B70, 5);
                         CAN_ABSsystemOK.SignalState = GetCANState(tmpBitArrayCAN_B70, 6);
                         CAN_DisengageDrivelineRequest.SignalState = GetCANState(tmpBitArrayCAN_B70, 7);
                         CAN_StopBrake.SignalState = GetCANState(tmpBitArrayCAN_B71, 0);
                         CAN_Kneeling.SignalState = GetCANState(tmpBitArrayCAN_B71, 1);
                         CAN_RetSwicth.SignalState = GetCANState(tmpBitArrayCAN_B71, 2);
                         CAN_ReverseRollLock.SignalState = GetCANState(tmpBitArrayCAN_B71, 3);
                         CAN_CruiseControl.SignalState = GetCANState(tmpBitArrayCAN_B71, 4);
                         CAN_CruiseControlAvailable.SignalState = GetCANState(tmpBitArrayCAN_B71, 5);
                         CAN_TrailorABSdetected.SignalState = GetCANState(tmpBitArrayCAN_B71, 6);
                         CAN_TrailorLightningDetected.SignalState = GetCANState(tmpBitArrayCAN_B71, 7);
                         CAN_ASR.SignalState = GetCANState(tmpBitArrayCAN_B74, 0);
                         CAN_ReverseRollLockFullON.SignalState = GetCANState(tmpBitArrayCAN_B74, 1);
                         CAN_FGenbl.SignalState = GetCANState(tmpBitArrayCAN_B74, 2);
                         CAN_RGenbl.SignalState = GetCANState(tmpBitArrayCAN_B74, 3);
                         CAN_CruiseControlSetOperation.SignalState = GetCANState(tmpBitArrayCAN_B74, 4);
                         CAN_EngineBrakeActive.SignalState = GetCANState(tmpBitArrayCAN_B74, 5);
                         CAN_Klemme15_ON.SignalState = GetCANState(tmpBitArrayCAN_B74, 6);
                         CAN_EngineStopStart.SignalState = GetCANState(tmpBitArrayCAN_B74, 7);
                         CAN_ThermoManagementRequest.SignalState = GetCANState(tmpBitArrayCAN_B75, 0);
                         CAN_DriveLineEngaged.SignalState = GetCANState(tmpBitArrayCAN_B75, 1);
                         CAN_TransmissionReayForBrakeRelease.SignalState = GetCANState(tmpBitArrayCAN_B75, 2);
                         CAN_DiagnosticRelease.SignalState = GetCANState(tmpBitArrayCAN_B75, 3);
                     }
                     else
                     {
                         // A reply too short for the CAN bytes leaves all 28 flags NotActive,
                         // matching what FillEmptyData writes.
                         CAN_ABS.SignalState = SignalStates.NotActive;
                         CAN_BrakeSwitch.SignalState = SignalStates.NotActive;
                         CAN_ParkingBrake.SignalState = SignalStates.NotActive;
                         CAN_KickDown.SignalState = SignalStates.NotActive;
                         CAN_IdleSwitch.SignalState = SignalStates.NotActive;
                         CAN_CruiseControlOperation.SignalState = SignalStates.NotActive;
                         CAN_ABSsystemOK.SignalState = SignalStates.NotActive;
                         CAN_DisengageDrivelineRequest.SignalState = SignalStates.NotActive;
                         CAN_StopBrake.SignalState = SignalStates.NotActive;
                         CAN_Kneeling.SignalState = SignalStates.NotActive;
                         CAN_RetSwicth.SignalState = SignalStates.NotActive;
                         CAN_ReverseRollLock.SignalState = SignalStates.NotActive;
                         CAN_CruiseControl.SignalState = SignalStates.NotActive;
                         CAN_CruiseControlAvailable.SignalState = SignalStates.NotActive;
                         CAN_TrailorABSdetected.SignalState = SignalStates.NotActive;
                         CAN_TrailorLightningDetected.SignalState = SignalStates.NotActive;
                         CAN_ASR.SignalState = SignalStates.NotActive;
                         CAN_ReverseRollLockFullON.SignalState = SignalStates.NotActive;
                         CAN_FGenbl.SignalState = SignalStates.NotActive;
                         CAN_RGenbl.SignalState = SignalStates.NotActive;
                         CAN_CruiseControlSetOperation.SignalState = SignalStates.NotActive;
                         CAN_EngineBrakeActive.SignalState = SignalStates.NotActive;
                         CAN_Klemme15_ON.SignalState = SignalStates.NotActive;
                         CAN_EngineStopStart.SignalState = SignalStates.NotActive;
                         CAN_ThermoManagementRequest.SignalState = SignalStates.NotActive;
                         CAN_DriveLineEngaged.SignalState = SignalStates.NotActive;
                         CAN_TransmissionReayForBrakeRelease.SignalState = SignalStates.NotActive;
                         CAN_DiagnosticRelease.SignalState = SignalStates.NotActive;
                     }
                     // Tokens 72 and 73 sit between the CAN bytes. A reply of 74 or 75 tokens
                     // therefore gives this temperature a value while every CAN flag above stays
                     // NotActive, because that block requires 76 tokens.
                     if (DataArrayLength >= 74)//EnvironmentTemp
                     {
                         EnvironmentTemp.Value = Converter.strHex2Int32(DataArray[72] + DataArray[73], Endian.little);
                         EnvironmentTemp.State = MeasurementValueState.Value;
                     }
                     else
                     {
                         EnvironmentTemp.Value = Constants.i32NotAvailable;
                         EnvironmentTemp.State = MeasurementValueState.NotAvailable;
                     }

                     // Tokens 76 and 77, with token 77 checked for FE and FF. It needs 78 tokens.
                     if (DataArrayLength >= 78)//FuelConsumption
                     {
                         if ((DataArray[77] != "FE") && (DataArray[77] != "FF"))
                         {
                             FuelConsumption.Value = Converter.strHex2Int32(DataArray[76] + DataArray[77], Endian.little);
                             FuelConsumption.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[77] == "FE")
                         { FuelConsumption.Value = Constants.i32NotAvailable; FuelConsumption.State = MeasurementValueState.Faulty; }
                         else if (DataArray[77] == "FF")
                         { FuelConsumption.Value = Constants.i32NotAvailable; FuelConsumption.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         FuelConsumption.Value = Constants.i32NotAvailable;
                         FuelConsumption.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 78 and 79, with token 79 checked for the markers.
                     if (DataArrayLength >= 80)//EngineLimitationTorque
                     {
                         if ((DataArray[79] != "FE") && (DataArray[79] != "FF"))
                         {
                             EngineLimitationTorque.Value = Converter.strHex2Int32(DataArray[78] + DataArray[79], Endian.little);
                             EngineLimitationTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[79] == "FE")
                         { EngineLimitationTorque.Value = Constants.i32NotAvailable; EngineLimitationTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[79] == "FF")
                         { EngineLimitationTorque.Value = Constants.i32NotAvailable; EngineLimitationTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineLimitationTorque.Value = Constants.i32NotAvailable;
                         EngineLimitationTorque.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 80 and 81, with token 81 checked for the markers. This decodes the
                     // value behind MaxAxelBrakePessure.
                     if (DataArrayLength >= 82)//MaxAxelBrakePessure
                     {
                         if ((DataArray[81] != "FE") && (DataArray[81] != "FF"))
                         {
                             MaxAxelBrakePessure.Value = Converter.strHex2Int32(DataArray[80] + DataArray[81], Endian.little);
                             MaxAxelBrakePessure.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[81] == "FE")
                         { MaxAxelBrakePessure.Value = Constants.i32NotAvailable; MaxAxelBrakePessure.State = MeasurementValueState.Faulty; }
                         else if (DataArray[81] == "FF")
                         { MaxAxelBrakePessure.Value = Constants.i32NotAvailable; MaxAxelBrakePessure.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         MaxAxelBrakePessure.Value = Constants.i32NotAvailable;
                         MaxAxelBrakePessure.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 82 and 83, with token 83 checked for the markers. It needs 84
                     // tokens.
                     if (DataArrayLength >= 84)//InductedEngineTorque
                     {
                         if ((DataArray[83] != "FE") && (DataArray[83] != "FF"))
                         {
                             InductedEngineTorque.Value = Converter.strHex2Int32(DataArray[82] + DataArray[83], Endian.little);
                             InductedEngineTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[83] == "FE")
                         { InductedEngineTorque.Value = Constants.i32NotAvailable; InductedEngineTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[83] == "FF")
                         { InductedEngineTorque.Value = Constants.i32NotAvailable; InductedEngineTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         InductedEngineTorque.Value = Constants.i32NotAvailable;
                         InductedEngineTorque.State = MeasurementValueState.NotAvailable;
                     }
                     // Tokens 84 and 85, with token 85 checked for the markers.
                     if (DataArrayLength >= 86)//ActualWorkingPressure
                     {
                         if ((DataArray[85] != "FE") && (DataArray[85] != "FF"))
                         {
                             ActualWorkingPressure.Value = Converter.strHex2Int32(DataArray[84] + DataArray[85], Endian.little);
                             ActualWorkingPressure.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[85] == "FE")
                         { ActualWorkingPressure.Value = Constants.i32NotAvailable; ActualWorkingPressure.State = MeasurementValueState.Faulty; }
                         else if (DataArray[85] == "FF")
                         { ActualWorkingPressure.Value = Constants.i32NotAvailable; ActualWorkingPressure.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         ActualWorkingPressure.Value = Constants.i32NotAvailable;
                         ActualWorkingPressure.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 87)//Rotationdirection
                     {
                         // Maps token 86 to a direction: "00" gives forward, "01" reverse, "02"
                         // none. Anything else, such as "03" or "FF", gives NotAvailable.
                         Int32 tempRotationDir = Converter.strHex2Int32(DataArray[86], Endian.little);
                         if(tempRotationDir == 0x00)
                            OutputRotationDirection = TransmissionDirection.forward;
                         else if (tempRotationDir == 0x01)
                            OutputRotationDirection = TransmissionDirection.reverse;
                         else if(tempRotationDir == 0x02)
                            OutputRotationDirection = TransmissionDirection.none;
                         else
                             OutputRotationDirection = TransmissionDirection.NotAvailable;
                     }
                     else
                         OutputRotationDirection = TransmissionDirection.NotAvailable;

                     if (DataArrayLength >= 88)//RotationDirectionDetectionRelease
                     {
                         // Only the exact value 1 counts as released. Values 0, 2 and FF all give
                         // false, the same as a missing token.
                         Int32 tempRotDirectionRelease = Converter.strHex2Int32(DataArray[87], Endian.little);
                         if (tempRotDirectionRelease == 1)
                             RotationDirectionDetectionRelease = true;
                         else
                             RotationDirectionDetectionRelease = false;
                     }
                     else
                         RotationDirectionDetectionRelease = false;

                     // Coolant temperature from tokens 88 and 89, checked for FE and FF on token
                     // 89, and decoded unsigned unlike the two oil temperatures.
                     if (DataArrayLength >= 90)//CoolantTempViaCAN
                     {
                         if ((DataArray[89] != "FE") && (DataArray[89] != "FF"))
                         {
                             CoolantTempViaCAN.Value = Converter.strHex2Int32(DataArray[88] + DataArray[89], Endian.little);
                             CoolantTempViaCAN.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[89] == "FE")
                         { CoolantTempViaCAN.Value = Constants.i32NotAvailable; CoolantTempViaCAN.State = MeasurementValueState.Faulty; }
                         else if (DataArray[89] == "FF")
                         { CoolantTempViaCAN.Value = Constants.i32NotAvailable; CoolantTempViaCAN.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         CoolantTempViaCAN.Value = Constants.i32NotAvailable;
                         CoolantTempViaCAN.State = MeasurementValueState.NotAvailable;
                     }

                     if (DataArrayLength >= 92)//DriveDynamicDeclination
                     {
                         // Signed value from tokens 90 and 91, kept only within -20000 to 20000.
                         // For example, 15000 is kept, while 25000 or -20001 become NotAvailable.
                         // State is set to Value first and overwritten when the range check fails.
                         DriveDynamicDeclination.Value = Converter.strSignedHex2Int32(DataArray[90] + DataArray[91], Endian.little);
                         DriveDynamicDeclination.State = MeasurementValueState.Value;
                         if ((DriveDynamicDeclination.Value > 20000) || (DriveDynamicDeclination.Value < -20000))
                         {
                             DriveDynamicDeclination.Value = Constants.i32NotAvailable;
                             DriveDynamicDeclination.State = MeasurementValueState.NotAvailable;
                         }
                     }
                     else
                     {
                         DriveDynamicDeclination.Value = Constants.i32NotAvailable;
                         DriveDynamicDeclination.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 94)//EngineTorqueForDeclinationCalculation
                     {
                         // Tokens 92 and 93, with token 93 checked for the markers. It needs 94
                         // tokens.
                         if ((DataArray[93] != "FE") && (DataArray[93] != "FF"))
                         {
                             EngineTorqueForDeclinationCalculation.Value = Converter.strHex2Int32(DataArray[92] + DataArray[93], Endian.little);
                             EngineTorqueForDeclinationCalculation.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[93] == "FE")
                         { EngineTorqueForDeclinationCalculation.Value = Constants.i32NotAvailable; EngineTorqueForDeclinationCalculation.State = MeasurementValueState.Faulty; }
                         else if (DataArray[93] == "FF")
                         { EngineTorqueForDeclinationCalculation.Value = Constants.i32NotAvailable; EngineTorqueForDeclinationCalculation.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineTorqueForDeclinationCalculation.Value = Constants.i32NotAvailable;
                         EngineTorqueForDeclinationCalculation.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 96)//MaxPermittedVehicleAcceleration
                     {
                         // Signed value from tokens 94 and 95. Results of 32767 or more are
                         // replaced by the not-available pair, while negative results pass
                         // unchanged, so a negative acceleration stays a value.
                         MaxPermittedVehicleAcceleration.Value = Converter.strSignedHex2Int32(DataArray[94] + DataArray[95], Endian.little);
                         MaxPermittedVehicleAcceleration.State = MeasurementValueState.Value;
                         if (MaxPermittedVehicleAcceleration.Value >= 32767)
                         {
                             MaxPermittedVehicleAcceleration.Value = Constants.i32NotAvailable;
                             MaxPermittedVehicleAcceleration.State = MeasurementValueState.NotAvailable;
                         }
                     }
                     else
                     {
                         MaxPermittedVehicleAcceleration.Value = Constants.i32NotAvailable;
                         MaxPermittedVehicleAcceleration.State = MeasurementValueState.NotAvailable;
                     }
                     if (DataArrayLength >= 98)//ActualVehicleAcceleration
                     {
                         // Same decoding and the same 32767 cut-off as the permitted acceleration,
                         // applied to tokens 96 and 97.
                         ActualVehicleAcceleration.Value = Converter.strSignedHex2Int32(DataArray[96] + DataArray[97], Endian.little);
                         ActualVehicleAcceleration.State = MeasurementValueState.Value;
                         if (ActualVehicleAcceleration.Value >= 32767)
                         {
                             ActualVehicleAcceleration.Value = Constants.i32NotAvailable;
                             ActualVehicleAcceleration.State = MeasurementValueState.NotAvailable;
                         }
                     }
                     else
                     {
                         ActualVehicleAcceleration.Value = Constants.i32NotAvailable;
                         ActualVehicleAcceleration.State = MeasurementValueState.NotAvailable;
                     }
                     // Idle speed from tokens 98 and 99, with token 99 checked for FE and FF.
                     if (DataArrayLength >= 100)//EngineIdleSpeed
                     {
                         if ((DataArray[99] != "FE") && (DataArray[99] != "FF"))
                         {
                             EngineIdleSpeed.Value = Converter.strHex2Int32(DataArray[98] + DataArray[99], Endian.little);
                             EngineIdleSpeed.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[99] == "FE")
                         { EngineIdleSpeed.Value = Constants.i32NotAvailable; EngineIdleSpeed.State = MeasurementValueState.Faulty; }
                         else if (DataArray[99] == "FF")
                         { EngineIdleSpeed.Value = Constants.i32NotAvailable; EngineIdleSpeed.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         EngineIdleSpeed.Value = Constants.i32NotAvailable;
                         EngineIdleSpeed.State = MeasurementValueState.NotAvailable;
                     }
                     // Last field of the reply. Tokens 100 and 101 are read, so a complete reply
                     // has 102 tokens, and any tokens beyond that are ignored.
                     if (DataArrayLength >= 102)//ActualEngineTorque
                     {
                         if ((DataArray[101] != "FE") && (DataArray[101] != "FF"))
                         {
                             ActualEngineTorque.Value = Converter.strHex2Int32(DataArray[100] + DataArray[101], Endian.little);
                             ActualEngineTorque.State = MeasurementValueState.Value;
                         }
                         else if (DataArray[101] == "FE")
                         { ActualEngineTorque.Value = Constants.i32NotAvailable; ActualEngineTorque.State = MeasurementValueState.Faulty; }
                         else if (DataArray[101] == "FF")
                         { ActualEngineTorque.Value = Constants.i32NotAvailable; ActualEngineTorque.State = MeasurementValueState.NotAvailable; }
                     }
                     else
                     {
                         ActualEngineTorque.Value = Constants.i32NotAvailable;
                         ActualEngineTorque.State = MeasurementValueState.NotAvailable;
                     }
                    #endregion LID69_SYSTEM_DATABLK

                    // Reached only when no exception escaped. It is set even if the reply was
                    // short and many fields were filled with the not-available pair, so
                    // DataIsValid means accepted and decoded, not complete. Being last, its
                    // notification arrives after all fields are written.
                    DataIsValid = true;
                }
                else
                    FillEmptyData();
            }
            catch(Exception ex)
            {
                // Any exception from the converters or bit-array indexing is logged and the
                // decoded fields are reset, so a failed pass does not leave a mix of new and old
                // values. Setters already run during the failed pass have still raised their
                // notifications.
                objLogger.Log(ex);
                FillEmptyData();
            }
            
        }

        /// <summary>
        /// Decodes a two-bit field starting at Position. If bit Position is set and Position+1 is
        /// clear, the result is Active; the reverse gives Faulty, both clear give NotActive and
        /// both set give NotAvailable. For example, at Position 4 with bit 4 set and bit 5 clear,
        /// the D button is Active. An out-of-range index is logged and reported as NotAvailable.
        /// </summary>
        private SignalStates GetSignalState(System.Collections.BitArray theArray, int Position)
        {
            try
            {
                if (theArray[Position] == false && theArray[Position + 1] == false)
                    return SignalStates.NotActive;
                else if (theArray[Position + 1] == false && theArray[Position] == true)
                    return SignalStates.Active;
                else if (theArray[Position + 1] == true && theArray[Position] == false)
                    return SignalStates.Faulty;
                else
                    return SignalStates.NotAvailable;
            }
            catch(Exception ex)
            {
                objLogger.Log(ex);
                return SignalStates.NotAvailable;
            }
        }
        /// <summary>
        /// Single-bit decode: a set bit gives Active and a clear bit gives NotActive. A position
        /// beyond the array logs the exception and returns NotAvailable rather than throwing into
        /// AnalyseData, so one bad position does not reset the whole reply.
        /// </summary>
        private SignalStates GetFlexState(System.Collections.BitArray theArray, int Position)
        {
            try
            {
                if (theArray[Position] == true)
                    return SignalStates.Active;
                else
                    return SignalStates.NotActive;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return SignalStates.NotAvailable;
            }
        }
        /// <summary>
        /// Same single-bit rule as GetFlexState, kept separate for the CAN flags. A set bit gives
        /// Active, a clear bit NotActive, and an index error logs and returns NotAvailable.
        /// </summary>
        private SignalStates GetCANState(System.Collections.BitArray theArray, int Position)
        {
            try
            {
                if (theArray[Position] == true)
                    return SignalStates.Active;
                else
                    return SignalStates.NotActive;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return SignalStates.NotAvailable;
            }
        }

        #endregion AnalyseData

        #region Fill Empty Data
        /// <summary>
        /// Resets the decoded fields to their no-data state. Numeric values get
        /// Constants.i32NotAvailable with state NotAvailable, flags become false and reasons are
        /// reset. Outputs become NotAvailable, inputs and CAN flags NotActive, GearRangeSelector a
        /// new default instance, and DataIsValid false. It runs in the constructor, for replies not
        /// starting with "61" and after exceptions; units, limits and scaling are left as
        /// configured.
        /// </summary>
        private void FillEmptyData()
		{
			NewShiftProtocol = false;
            NewBrakeProtocol = false;
            NotifyNewError = false;
            ASRisActive = false;
            KickdownIsActive = false;
            ABSisActive = false;

            SMAN = SMANstates.Unknown;

            EngineSpeed.Value = Constants.i32NotAvailable;
            EngineSpeed.State = MeasurementValueState.NotAvailable;

            EngineAccelerating.Value = Constants.i32NotAvailable;
            EngineAccelerating.State = MeasurementValueState.NotAvailable;

            OutputSpeed.Value = Constants.i32NotAvailable;
            OutputSpeed.State = MeasurementValueState.NotAvailable;

            OutputAccelerating.Value = Constants.i32NotAvailable;
            OutputAccelerating.State = MeasurementValueState.NotAvailable;

            TurbineSpeed.Value = Constants.i32NotAvailable;
            TurbineSpeed.State = MeasurementValueState.NotAvailable;

            TurbineAccelerating.Value = Constants.i32NotAvailable;
            TurbineAccelerating.State = MeasurementValueState.NotAvailable;

            PressureIntegrate1.Value = Constants.i32NotAvailable;
            PressureIntegrate1.State = MeasurementValueState.NotAvailable;

            VoltageIntegrate1.Value = Constants.i32NotAvailable;
            VoltageIntegrate1.State = MeasurementValueState.NotAvailable;

            PressureIntegrate2.Value = Constants.i32NotAvailable;
            PressureIntegrate2.State = MeasurementValueState.NotAvailable;

            VoltageIntegrate2.Value = Constants.i32NotAvailable;
            VoltageIntegrate2.State = MeasurementValueState.NotAvailable;

            ReasonsGearAcceptance.Reset();

            FLEXO_BrakingLight.SignalState = SignalStates.NotAvailable;
            FLEXO_HSBout.SignalState = SignalStates.NotAvailable;
            FLEXO_ReverseLight.SignalState = SignalStates.NotAvailable;
            FLEXO_SpeedSig.SignalState = SignalStates.NotAvailable;
            FLEXO_StartEnable.SignalState = SignalStates.NotAvailable;
            FLEXO_TempSig.SignalState = SignalStates.NotAvailable;
            FLEXO_OilSig.SignalState = SignalStates.NotAvailable;
            FLEXO_TachoSig.SignalState = SignalStates.NotAvailable;
            FLEXO_WarnSig.SignalState = SignalStates.NotAvailable;
            FLEXO_RWGKeyActive.SignalState = SignalStates.NotAvailable;
            FLEXO_NeutKeyActive.SignalState = SignalStates.NotAvailable;
            FLEXO_MMRActive.SignalState = SignalStates.NotAvailable;
            FLEXO_ANSActive.SignalState = SignalStates.NotAvailable;

            InputTorque.Value = Constants.i32NotAvailable;
            InputTorque.State = MeasurementValueState.NotAvailable;

            AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
            AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;

            InputTorqueLevel.Value = Constants.i32NotAvailable;
            InputTorqueLevel.State = MeasurementValueState.NotAvailable;

            BrakingNominalTorque.Value = Constants.i32NotAvailable;
            BrakingNominalTorque.State = MeasurementValueState.NotAvailable;

            RetarderActualTorque.Value = Constants.i32NotAvailable;
            RetarderActualTorque.State = MeasurementValueState.NotAvailable;

            TransmissionOilTemperature.Value = Constants.i32NotAvailable;
            TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;

            BrakePedalPosition.Value = Constants.i32NotAvailable;
            BrakePedalPosition.State = MeasurementValueState.NotAvailable;

            WRdutyCycle.Value = Constants.i32NotAvailable;
            WRdutyCycle.State = MeasurementValueState.NotAvailable;

            RetarderOilTemperature.Value = Constants.i32NotAvailable;
            RetarderOilTemperature.State = MeasurementValueState.NotAvailable;

            VehicleSpeed.Value = Constants.i32NotAvailable;
            VehicleSpeed.State = MeasurementValueState.NotAvailable;

            ReasonsRetarderBraking.Reset();
            ReasonsGearAcceptance.Reset();
            ReasonsANS.Reset();

            // Inputs are reset to NotActive, matching the short-reply branch in AnalyseData. To a
            // consumer, a rejected reply and a reply with all input bits clear therefore look the
            // same.
            FLEXI_ABSinput.SignalState = SignalStates.NotActive;
            FLEXI_ANSinput.SignalState = SignalStates.NotActive;
            FLEXI_AUXinput.SignalState = SignalStates.NotActive;
            FLEXI_HSBinput.SignalState = SignalStates.NotActive;
            FLEXI_RetarderReleaseInput.SignalState = SignalStates.NotActive;
            FLEXI_RWGReleaseInput.SignalState = SignalStates.NotActive;
            FLEXI_FORCEDNeutral.SignalState = SignalStates.NotActive;
            FLEXI_GearRelease.SignalState = SignalStates.NotActive;
            FLEXI_KickDown.SignalState = SignalStates.NotActive;
            FLEXI_FBstep1.SignalState = SignalStates.NotActive;
            FLEXI_FBstep2.SignalState = SignalStates.NotActive;
            FLEXI_FBstep3.SignalState = SignalStates.NotActive;
            FLEXI_HBstep1.SignalState = SignalStates.NotActive;
            FLEXI_HBstep2.SignalState = SignalStates.NotActive;
            FLEXI_HBstep3.SignalState = SignalStates.NotActive;
            FLEXI_LimpHome_VWG.SignalState = SignalStates.NotActive;
            FLEXI_LimpHome_RWG.SignalState = SignalStates.NotActive;
            FLEXI_SP1.SignalState = SignalStates.NotActive;
            FLEXI_SP2.SignalState = SignalStates.NotActive;
            FLEXI_HSBReadBack.SignalState = SignalStates.NotActive;
            FLEXI_ANSLock.SignalState = SignalStates.NotActive;
            FLEXI_ANSUnLock.SignalState = SignalStates.NotActive;
            FLEXI_TSdimmer1.SignalState = SignalStates.NotActive;
            FLEXI_TSdimmer2.SignalState = SignalStates.NotActive;
            FLEXI_VWGrelease.SignalState = SignalStates.NotActive;
            FLEXI_TrailerIN.SignalState = SignalStates.NotActive;

            //LID69_SYSTEM_DATABLK
            LastCurrentErrorLocation = Constants.i32NotAvailable;
            LastCurrentErrorType = Constants.i32NotAvailable;

            TargetGear.Value = Constants.i32NotAvailable;
            TargetGear.State = MeasurementValueState.NotAvailable;

            // A fresh PushButtonStates replaces the old object rather than resetting its members
            // one by one, the same as the short-reply branch of AnalyseData.
            GearRangeSelector = new PushButtonStates();

            OperatingVoltage.Value = Constants.i32NotAvailable;
            OperatingVoltage.State = MeasurementValueState.NotAvailable;

            EngineSecondaryConsumersTorque.Value = Constants.i32NotAvailable;
            EngineSecondaryConsumersTorque.State = MeasurementValueState.NotAvailable;

            EngineFrictionalTorque.Value = Constants.i32NotAvailable;
            EngineFrictionalTorque.State = MeasurementValueState.NotAvailable;

            EngineMaxLossTorque.Value = Constants.i32NotAvailable;
            EngineMaxLossTorque.State = MeasurementValueState.NotAvailable;

            Altitude.Value = Constants.i32NotAvailable;
            Altitude.State = MeasurementValueState.NotAvailable;

            Declination.Value = Constants.i32NotAvailable;
            Declination.State = MeasurementValueState.NotAvailable;

            oilLevel.Value = Constants.i32NotAvailable;
            oilLevel.State = MeasurementValueState.NotAvailable;

            // CAN flags are reset to NotActive, the same state a cleared bit or a too-short reply
            // produces during decoding.
            CAN_ABS.SignalState = SignalStates.NotActive;
            CAN_BrakeSwitch.SignalState = SignalStates.NotActive;
            CAN_ParkingBrake.SignalState = SignalStates.NotActive;
            CAN_KickDown.SignalState = SignalStates.NotActive;
            CAN_IdleSwitch.SignalState = SignalStates.NotActive;
            CAN_CruiseControlOperation.SignalState = SignalStates.NotActive;
            CAN_ABSsystemOK.SignalState = SignalStates.NotActive;
            CAN_DisengageDrivelineRequest.SignalState = SignalStates.NotActive;
            CAN_StopBrake.SignalState = SignalStates.NotActive;
            CAN_Kneeling.SignalState = SignalStates.NotActive;
            CAN_RetSwicth.SignalState = SignalStates.NotActive;
            CAN_ReverseRollLock.SignalState = SignalStates.NotActive;
            CAN_CruiseControl.SignalState = SignalStates.NotActive;
            CAN_CruiseControlAvailable.SignalState = SignalStates.NotActive;
            CAN_TrailorABSdetected.SignalState = SignalStates.NotActive;
            CAN_TrailorLightningDetected.SignalState = SignalStates.NotActive;

            EnvironmentTemp.Value = Constants.i32NotAvailable;
            EnvironmentTemp.State = MeasurementValueState.NotAvailable;

            CAN_ASR.SignalState = SignalStates.NotActive;
            CAN_ReverseRollLockFullON.SignalState = SignalStates.NotActive;
            CAN_FGenbl.SignalState = SignalStates.NotActive;
            CAN_RGenbl.SignalState = SignalStates.NotActive;
            CAN_CruiseControlSetOperation.SignalState = SignalStates.NotActive;
            CAN_EngineBrakeActive.SignalState = SignalStates.NotActive;
            CAN_Klemme15_ON.SignalState = SignalStates.NotActive;
            CAN_EngineStopStart.SignalState = SignalStates.NotActive;
            CAN_ThermoManagementRequest.SignalState = SignalStates.NotActive;
            CAN_DriveLineEngaged.SignalState = SignalStates.NotActive;
            CAN_TransmissionReayForBrakeRelease.SignalState = SignalStates.NotActive;
            CAN_DiagnosticRelease.SignalState = SignalStates.NotActive;

            FuelConsumption.Value = Constants.i32NotAvailable;
            FuelConsumption.State = MeasurementValueState.NotAvailable;

            EngineLimitationTorque.Value = Constants.i32NotAvailable;
            EngineLimitationTorque.State = MeasurementValueState.NotAvailable;

            MaxAxelBrakePessure.Value = Constants.i32NotAvailable;
            MaxAxelBrakePessure.State = MeasurementValueState.NotAvailable;

            InductedEngineTorque.Value = Constants.i32NotAvailable;
            InductedEngineTorque.State = MeasurementValueState.NotAvailable;

            ActualWorkingPressure.Value = Constants.i32NotAvailable;
            ActualWorkingPressure.State = MeasurementValueState.NotAvailable;

            // Direction and release flag go back to NotAvailable and false, the values the
            // short-reply branches in AnalyseData also use.
            OutputRotationDirection = TransmissionDirection.NotAvailable;
            RotationDirectionDetectionRelease = false;

            CoolantTempViaCAN.Value = Constants.i32NotAvailable;
            CoolantTempViaCAN.State = MeasurementValueState.NotAvailable;

            DriveDynamicDeclination.Value = Constants.i32NotAvailable;
            DriveDynamicDeclination.State = MeasurementValueState.NotAvailable;

            EngineTorqueForDeclinationCalculation.Value = Constants.i32NotAvailable;
            EngineTorqueForDeclinationCalculation.State = MeasurementValueState.NotAvailable;

            MaxPermittedVehicleAcceleration.Value = Constants.i32NotAvailable;
            MaxPermittedVehicleAcceleration.State = MeasurementValueState.NotAvailable;

            ActualVehicleAcceleration.Value = Constants.i32NotAvailable;
            ActualVehicleAcceleration.State = MeasurementValueState.NotAvailable;

            EngineIdleSpeed.Value = Constants.i32NotAvailable;
            EngineIdleSpeed.State = MeasurementValueState.NotAvailable;

            ActualEngineTorque.Value = Constants.i32NotAvailable;
            ActualEngineTorque.State = MeasurementValueState.NotAvailable;

            // Set last so that a handler on DataIsValid sees every other field already reset when
            // the notification arrives.
            DataIsValid = false;
        }
        #endregion Fill Empty Data
    }
}
