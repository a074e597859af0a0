/*
 * Decodes a UDS ReadDataByIdentifier positive response, supplied as space-separated hex byte text,
 * into bindable transmission measurements, signal states, reason bit sets and diagnostic codes.
 * Assigning SID stores the text and runs AnalysData. AnalysData checks the "62" prefix, splits the
 * text into tokens and reads each field from a fixed token position, marking a field NotAvailable
 * when the response is too short to contain it. Parsing replaces the input and output signal
 * objects, so SetEOLConfiguration runs afterwards to reapply FLEXI and FLEXO port assignments,
 * built by GetFLEXIport and GetFLEXOport, from the current EOL configuration. Any parsing
 * exception is logged and every value is reset through FillEmptyData, and the property setters
 * raise INotifyPropertyChanged for bindings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.EOL.Observable;
namespace VALLAREX.DiagnosticLayer.Measurement.UDS
{
  /// <summary>
  /// Holds the decoded state between SID assignments. All decoding is private and is driven by the
  /// SID and EOLconfiguration setters, so consumers read the properties and listen for
  /// PropertyChanged.
  /// </summary>
  public class StandardMeasurementValueWindowDIWA : INotifyPropertyChanged
  {
    /// <summary>
    /// Raw response text as last assigned through SID. AnalysData trims it in place, so after a
    /// parse the getter returns the trimmed text.
    /// </summary>
    private string strSID;
    /// <summary>
    /// Tokens of the last response with the "62" prefix. Index 0 holds "62", indexes 1 and 2 are
    /// not read, and fields start at index 3. FillEmptyData sets this to null.
    /// </summary>
    private string[] DataArray;
    /// <summary>
    /// Token count of DataArray. A field is decoded only when this count is at least one past the
    /// field's last index; EngineSpeed reads indexes 3 and 4, so it needs at least 5 tokens.
    /// </summary>
    private int DataArrayLength;
    /// <summary>
    /// Unit strings are assigned once in the constructor to the matching MeasurementValue objects
    /// and are not read anywhere else.
    /// </summary>
    private string strUnitrpm = "rpm";
    private string strUnitspeed = "km/h";
    private string strUnitTemperature = "°C";
    private string strUnitRatio = "%";
    private string strUnitTorque = "Nm";
    private string strUnitFrequence = "Hz";
    /// <summary>
    /// Source of the FLEXI and FLEXO port assignments. It starts as a new EOLConfiguration and can
    /// be replaced through the EOLconfiguration property. SetEOLConfiguration reads it only when it
    /// is non-null and DataIsOk is true.
    /// </summary>
    private EOLConfiguration objEOLconfiguration;
    /// <summary>
    /// Measurement holders are created once in the constructor. Parsing changes their Value and
    /// State in place and never replaces the objects.
    /// </summary>
    private MeasurementValue objEngineSpeed;
    private MeasurementValue objOutputSpeed;
    private MeasurementValue objTurbineSpeed;
    private MeasurementValue objVehicleSpeed;
    private MeasurementValue objTransmissionOilTemperature;
    private MeasurementValue objRetarderOilTemperature;
    private MeasurementValue objAcceleratorPedalPosition;
    private MeasurementValue objBrakePedalPosition;
    private MeasurementValue objRetarderLeverPosition;
    private MeasurementValue objEngineTorque;
    private MeasurementValue objBrakingNominalTorque;
    private MeasurementValue objBrakingActualTorque;
    private MeasurementValue objSpeedSensorF1;
    private MeasurementValue objSpeedSensorF2;
    private MeasurementValue objSpeedSensorF3;
    private MeasurementValue objSpeedSensorF4;
    /// <summary>
    /// Reason bit sets filled from 32-bit response words, one position per bit from 0 to 31. They
    /// are reset when the response is too short or is cleared.
    /// </summary>
    private PreventativeReason objReasonsRetarderBraking;
    private PreventativeReason objReasonsGearAcceptance;
    private PreventativeReason objReasonsANS;
    /// <summary>
    /// Enum states cast directly from two-token response fields. Each is Unknown when the field is
    /// absent or its conversion throws.
    /// </summary>
    private SMANstates objSMAN;
    private BMANstates objBMAN;
    private OperationalStates objOperation;
    /// <summary>
    /// Error fields copied raw from the response, with no FE/FF handling. Each holds
    /// Constants.i32NotAvailable when its token is missing.
    /// </summary>
    private int iLastCurrentErrorLocation;
    private int iLastCurrentErrorType;
    private int iLastCurrentStatusDTC;
    /// <summary>
    /// Every parse and every clear assigns a new state object to each of these four fields.
    /// InputStates and OutputStates therefore lose their Port data each time and must have it
    /// reapplied.
    /// </summary>
    private SolenoidValves objSolenoidStates;
    private InputSignales objInputStates;
    private OutputSignales objOutputStates;
    private PushButtonStates objGearRangeSelector;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises PropertyChanged only when a handler is attached. No handler can be attached during
    /// construction, so setter calls from the constructor raise nothing.
    /// </summary>
    private void NotifyPropertyChanged(string info)
    {
      if (this.PropertyChanged != null)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(info));
      }
    }
    
    /// <summary>
    /// Single path used by every setter to raise the event, forwarding the property name unchanged.
    /// </summary>
    private void SendPropertyChanged(string value)
    {
      this.NotifyPropertyChanged(value);
    }
    
    /// <summary>
    /// Creates every holder so that no property is null before the first SID. It then sets units,
    /// limits and display scaling, and starts all states at Unknown or NotAvailable. No decoding
    /// happens until SID is assigned.
    /// </summary>
    public StandardMeasurementValueWindowDIWA()
    {
      this.strSID = "";
      this.DataArray = null;
      this.DataArrayLength = 0;
      this.objEOLconfiguration = new EOLConfiguration();
      this.objEngineSpeed = new MeasurementValue();
      this.objOutputSpeed = new MeasurementValue();
      this.objTurbineSpeed = new MeasurementValue();
      this.objVehicleSpeed = new MeasurementValue();
      this.objTransmissionOilTemperature = new MeasurementValue();
      this.objRetarderOilTemperature = new MeasurementValue();
      this.objAcceleratorPedalPosition = new MeasurementValue();
      this.objBrakePedalPosition = new MeasurementValue();
      this.objRetarderLeverPosition = new MeasurementValue();
      this.objEngineTorque = new MeasurementValue();
      this.objBrakingNominalTorque = new MeasurementValue();
      this.objBrakingActualTorque = new MeasurementValue();
      this.objSpeedSensorF1 = new MeasurementValue();
      this.objSpeedSensorF2 = new MeasurementValue();
      this.objSpeedSensorF3 = new MeasurementValue();
      this.objSpeedSensorF4 = new MeasurementValue();
      // The three rpm values share the range 0 to 64000. DisplayScaling is set only for the rpm
      // and Hz values; the others keep whatever MeasurementValue starts with.
      this.EngineSpeed.Unit = this.strUnitrpm;
      this.EngineSpeed.LowerLimit = 0;
      this.EngineSpeed.UpperLimit = 64000;
      this.EngineSpeed.DisplayScaling = 500.0;
      this.OutputSpeed.Unit = this.strUnitrpm;
      this.OutputSpeed.LowerLimit = 0;
      this.OutputSpeed.UpperLimit = 64000;
      this.OutputSpeed.DisplayScaling = 500.0;
      this.TurbineSpeed.Unit = this.strUnitrpm;
      this.TurbineSpeed.LowerLimit = 0;
      this.TurbineSpeed.UpperLimit = 64000;
      // TurbineSpeed gets a DisplayScaling of 1500, while engine and output speed get 500,
      // although all three share the same limits.
      this.TurbineSpeed.DisplayScaling = 1500.0;
      // VehicleSpeed is decoded from a single byte, which keeps the parsed value within 0 to 255,
      // just above this 250 limit.
      this.VehicleSpeed.Unit = this.strUnitspeed;
      this.VehicleSpeed.LowerLimit = 0;
      this.VehicleSpeed.UpperLimit = 250;
      // The −40 to 210 limits line up with the −40 offset AnalysData applies to one-byte
      // temperatures: a raw byte of 0 gives −40 °C and a raw byte of 250 gives 210 °C.
      this.TransmissionOilTemperature.Unit = this.strUnitTemperature;
      this.TransmissionOilTemperature.LowerLimit = -40;
      this.TransmissionOilTemperature.UpperLimit = 210;
      this.RetarderOilTemperature.Unit = this.strUnitTemperature;
      this.RetarderOilTemperature.LowerLimit = -40;
      this.RetarderOilTemperature.UpperLimit = 210;
      // Pedal and lever positions are percentages from 0 to 100, each decoded from one raw byte
      // with no scaling applied here.
      this.AcceleratorPedalPosition.Unit = this.strUnitRatio;
      this.AcceleratorPedalPosition.LowerLimit = 0;
      this.AcceleratorPedalPosition.UpperLimit = 100;
      this.BrakePedalPosition.Unit = this.strUnitRatio;
      this.BrakePedalPosition.LowerLimit = 0;
      this.BrakePedalPosition.UpperLimit = 100;
      this.RetarderLeverPosition.Unit = this.strUnitRatio;
      this.RetarderLeverPosition.LowerLimit = 0;
      this.RetarderLeverPosition.UpperLimit = 100;
      // All three torques use 0 to 5000 Nm and are decoded from two-byte fields.
      this.EngineTorque.Unit = this.strUnitTorque;
      this.EngineTorque.LowerLimit = 0;
      this.EngineTorque.UpperLimit = 5000;
      this.BrakingNominalTorque.Unit = this.strUnitTorque;
      this.BrakingNominalTorque.LowerLimit = 0;
      this.BrakingNominalTorque.UpperLimit = 5000;
      this.BrakingActualTorque.Unit = this.strUnitTorque;
      this.BrakingActualTorque.LowerLimit = 0;
      this.BrakingActualTorque.UpperLimit = 5000;
      // The four speed sensor frequencies share the range 0 to 64000 Hz and a DisplayScaling of
      // 8000.
      this.SpeedSensorF1.Unit = this.strUnitFrequence;
      this.SpeedSensorF1.LowerLimit = 0;
      this.SpeedSensorF1.UpperLimit = 64000;
      this.SpeedSensorF1.DisplayScaling = 8000.0;
      this.SpeedSensorF2.Unit = this.strUnitFrequence;
      this.SpeedSensorF2.LowerLimit = 0;
      this.SpeedSensorF2.UpperLimit = 64000;
      this.SpeedSensorF2.DisplayScaling = 8000.0;
      this.SpeedSensorF3.Unit = this.strUnitFrequence;
      this.SpeedSensorF3.LowerLimit = 0;
      this.SpeedSensorF3.UpperLimit = 64000;
      this.SpeedSensorF3.DisplayScaling = 8000.0;
      this.SpeedSensorF4.Unit = this.strUnitFrequence;
      this.SpeedSensorF4.LowerLimit = 0;
      this.SpeedSensorF4.UpperLimit = 64000;
      this.SpeedSensorF4.DisplayScaling = 8000.0;
      // The three enum states start at Unknown, the same value AnalysData uses when their fields
      // are missing.
      this.objSMAN = SMANstates.Unknown;
      this.objBMAN = BMANstates.Unknown;
      this.objOperation = OperationalStates.Unknown;
      // These values are set through the properties, which compare and notify. No handler exists
      // yet, so no event is raised.
      this.LastCurrentErrorLocation = Constants.i32NotAvailable;
      this.LastCurrentErrorType = Constants.i32NotAvailable;
      this.LastCurrentStatusDTC = Constants.i32NotAvailable;
      // Fresh state objects start with their own defaults, including ports, until an EOL
      // configuration is applied.
      this.objSolenoidStates = new SolenoidValves();
      this.objInputStates = new InputSignales();
      this.objOutputStates = new OutputSignales();
      this.objGearRangeSelector = new PushButtonStates();
      this.objReasonsANS = new PreventativeReason();
      this.objReasonsGearAcceptance = new PreventativeReason();
      this.objReasonsRetarderBraking = new PreventativeReason();
    }
    
    /// <summary>
    /// Copies port assignments from the EOL configuration onto the current InputStates and
    /// OutputStates objects. Group "4D" is decoded through GetFLEXIport and group "4E" through
    /// GetFLEXOport. Parameters are matched by exact name, and only those with ParameterIsOK are
    /// used. A null configuration, a false DataIsOk or a missing group leaves the ports untouched.
    /// Ports are written into the objects' Port members directly, so no PropertyChanged is raised,
    /// and this method must run after any step that replaces InputStates or OutputStates.
    /// </summary>
    private void SetEOLConfiguration()
    {
      if ((this.objEOLconfiguration != null) && (this.objEOLconfiguration.DataIsOk))
      {
        // Each group is handled independently, so a configuration with only the output group still
        // sets output ports.
        if (this.objEOLconfiguration.EOLData.ContainsKey("4D"))
        {
          EOLgroup eolGroup = this.objEOLconfiguration.EOLData["4D"];
          // Each parameter is tested against every name in turn. If the group holds the same name
          // twice, the port from the last one in iteration order remains.
          foreach (EOLParameter parameter in eolGroup.EOLParameters)
          {
            if (parameter.ParameterIsOK)
            {
              // Names that match none of these strings are ignored without logging.
              if (parameter.Name == "EOL_FLEXI_ABS_SETTING_")
              {
                this.InputStates.ABS.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_ANS_SETTING_")
              {
                this.InputStates.ANS.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_AUX_CON_SETTING_")
              {
                this.InputStates.AUC_CON.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_BSB_ACK_SETTING_")
              {
                this.InputStates.BSB_ACK.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_BSB_IN_SETTING_")
              {
                this.InputStates.BSB_IN.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_FB1_SETTING_")
              {
                this.InputStates.FB1.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_FB2_SETTING_")
              {
                this.InputStates.FB2.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_FB3_SETTING_")
              {
                this.InputStates.FB3.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_FRCD_NEUT_SETTING_")
              {
                this.InputStates.FRCD_NEUT.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_GEAR_ENBL_SETTING_")
              {
                this.InputStates.GEAR_ENBL.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_HB1_SETTING_")
              {
                this.InputStates.HB1.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_HB2_SETTING_")
              {
                this.InputStates.HB2.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_HB3_SETTING_")
              {
                this.InputStates.HB3.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_KD_SETTING_")
              {
                this.InputStates.KD.Port = this.GetFLEXIport(parameter.Value);
              }
              // One limp-home setting drives two signals. Each gets its own FLEXport from a
              // separate GetFLEXIport call, and then R's HiSideActive is set to the opposite of
              // V's. For example, a setting with bit 1 set makes V high-side active and R not.
              if (parameter.Name == "EOL_FLEXI_LIMP_HOME_SETTING_")
              {
                this.InputStates.LIMP_HOME_V.Port = this.GetFLEXIport(parameter.Value);
                this.InputStates.LIMP_HOME_R.Port = this.GetFLEXIport(parameter.Value);
                // The flip only works after both assignments because the two calls returned
                // distinct objects, so changing R leaves V unchanged.
                this.InputStates.LIMP_HOME_R.Port.HiSideActive = !this.InputStates.LIMP_HOME_V.Port.HiSideActive;
              }
              if (parameter.Name == "EOL_FLEXI_RET_OFF_SETTING_")
              {
                this.InputStates.RETFB_OFF.Port = this.GetFLEXIport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXI_RG_ENBL_SETTING_")
              {
                this.InputStates.RG_ENBL.Port = this.GetFLEXIport(parameter.Value);
              }
              // The speed-select setting follows the same pattern: SP_SEL_2 receives the opposite
              // high-side flag of SP_SEL_1.
              if (parameter.Name == "EOL_FLEXI_SP_SEL_SETTING_")
              {
                this.InputStates.SP_SEL_1.Port = this.GetFLEXIport(parameter.Value);
                this.InputStates.SP_SEL_2.Port = this.GetFLEXIport(parameter.Value);
                this.InputStates.SP_SEL_2.Port.HiSideActive = !this.InputStates.SP_SEL_1.Port.HiSideActive;
              }
            }
          }
        }
        // Output assignments come from their own group and use the FLEXO name table.
        if (this.objEOLconfiguration.EOLData.ContainsKey("4E"))
        {
          EOLgroup flexo = this.objEOLconfiguration.EOLData["4E"];
          foreach (EOLParameter parameter in flexo.EOLParameters)
          {
            if (parameter.ParameterIsOK)
            {
              if (parameter.Name == "EOL_FLEXO_BRK_SIG_SETTING_")
              {
                this.OutputStates.BRK_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_BSB_OUT_SETTING_")
              {
                this.OutputStates.BSB_OUT.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_OIL_LVL_SIG_SETTING_")
              {
                this.OutputStates.OIL_LVL_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_RG_SIG_SETTING_")
              {
                this.OutputStates.RG_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_SPD_SIG_SETTING_")
              {
                this.OutputStates.SPD_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_STRT_ENBL_SETTING_")
              {
                this.OutputStates.STRT_ENBL.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_TACHO_SIG_SETTING_")
              {
                this.OutputStates.TACHO_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
              if (parameter.Name == "EOL_FLEXO_TEMP_SIG_SETTING_")
              {
                this.OutputStates.TEMP_SIG.Port = this.GetFLEXOport(parameter.Value);
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Decodes strSID into every property in fixed token order. A response not starting with "62"
    /// clears all data through FillEmptyData. A response shorter than the full layout decodes what
    /// it has and sets the rest to NotAvailable, Unknown, a reset bit set or a fresh state object.
    /// Any exception is logged and also ends in FillEmptyData; examples are a null SID, where Trim
    /// throws, or a SID shorter than two characters, where Substring throws.
    /// </summary>
    private void AnalysData()
    {
      try
      {
        this.strSID = this.strSID.Trim();
        // "62" is the UDS positive response identifier for ReadDataByIdentifier. The two tokens
        // after it are not checked or read.
        if (this.strSID.Substring(0, 2) == "62")
        {
          // Splitting on single spaces means two adjacent spaces produce an empty token that
          // shifts every later position, so tokens must be separated by exactly one space.
          this.DataArray = this.strSID.Split(' ');
          this.DataArrayLength = this.DataArray.GetLength(0);
          // Each scalar follows the same rule. A first byte of "FE" marks the value Faulty, "FF"
          // marks it NotAvailable, and anything else is joined with the next byte and parsed
          // big-endian. For example, "0C 80" becomes "0C80", or 3200. Only the first byte is
          // tested.
          if (this.DataArrayLength >= 5)
          {
            if ((this.DataArray[3] != "FE") && (this.DataArray[3] != "FF"))
            {
              this.EngineSpeed.Value = Converter.strHex2Int32(this.DataArray[3] + this.DataArray[4], Endian.big);
              this.EngineSpeed.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[3] == "FE")
            {
              this.EngineSpeed.Value = Constants.i32NotAvailable;
              this.EngineSpeed.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[3] == "FF")
            {
              this.EngineSpeed.Value = Constants.i32NotAvailable;
              this.EngineSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.EngineSpeed.Value = Constants.i32NotAvailable;
            this.EngineSpeed.State = MeasurementValueState.NotAvailable;
          }
          // Each threshold equals the field's last index plus one; output speed reads indexes 5
          // and 6, so it needs 7 tokens.
          if (this.DataArrayLength >= 7)
          {
            if ((this.DataArray[5] != "FE") && (this.DataArray[5] != "FF"))
            {
              this.OutputSpeed.Value = Converter.strHex2Int32(this.DataArray[5] + this.DataArray[6], Endian.big);
              this.OutputSpeed.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[5] == "FE")
            {
              this.OutputSpeed.Value = Constants.i32NotAvailable;
              this.OutputSpeed.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[5] == "FF")
            {
              this.OutputSpeed.Value = Constants.i32NotAvailable;
              this.OutputSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.OutputSpeed.Value = Constants.i32NotAvailable;
            this.OutputSpeed.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 9)
          {
            if ((this.DataArray[7] != "FE") && (this.DataArray[7] != "FF"))
            {
              this.TurbineSpeed.Value = Converter.strHex2Int32(this.DataArray[7] + this.DataArray[8], Endian.big);
              this.TurbineSpeed.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[7] == "FE")
            {
              this.TurbineSpeed.Value = Constants.i32NotAvailable;
              this.TurbineSpeed.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[7] == "FF")
            {
              this.TurbineSpeed.Value = Constants.i32NotAvailable;
              this.TurbineSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.TurbineSpeed.Value = Constants.i32NotAvailable;
            this.TurbineSpeed.State = MeasurementValueState.NotAvailable;
          }
          // VehicleSpeed is a single byte at index 9, so it needs only 10 tokens and is parsed
          // without a second byte.
          if (this.DataArrayLength >= 10)
          {
            if ((this.DataArray[9] != "FE") && (this.DataArray[9] != "FF"))
            {
              this.VehicleSpeed.Value = Converter.strHex2Int32(this.DataArray[9], Endian.big);
              this.VehicleSpeed.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[9] == "FE")
            {
              this.VehicleSpeed.Value = Constants.i32NotAvailable;
              this.VehicleSpeed.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[9] == "FF")
            {
              this.VehicleSpeed.Value = Constants.i32NotAvailable;
              this.VehicleSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.VehicleSpeed.Value = Constants.i32NotAvailable;
            this.VehicleSpeed.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 11)
          {
            // Temperature bytes carry a −40 offset: raw "82" parses to 130 and is stored as 90 °C.
            // If the conversion yields Constants.i32NotAvailable or Constants.i32Error, the value
            // is marked Faulty and no offset is applied.
            if ((this.DataArray[10] != "FE") && (this.DataArray[10] != "FF"))
            {
              this.TransmissionOilTemperature.Value = Converter.strHex2Int32(this.DataArray[10], Endian.big);
              if ((this.TransmissionOilTemperature.Value != Constants.i32NotAvailable) && (this.TransmissionOilTemperature.Value != Constants.i32Error))
              {
                this.TransmissionOilTemperature.Value = this.TransmissionOilTemperature.Value - 40;
                this.TransmissionOilTemperature.State = MeasurementValueState.Value;
              }
              else
              {
                this.TransmissionOilTemperature.Value = Constants.i32NotAvailable;
                this.TransmissionOilTemperature.State = MeasurementValueState.Faulty;
              }
            }
            else if (this.DataArray[10] == "FE")
            {
              this.TransmissionOilTemperature.Value = Constants.i32NotAvailable;
              this.TransmissionOilTemperature.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[10] == "FF")
            {
              this.TransmissionOilTemperature.Value = Constants.i32NotAvailable;
              this.TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.TransmissionOilTemperature.Value = Constants.i32NotAvailable;
            this.TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
          }
          // Retarder oil temperature follows the same one-byte, −40 offset rule at index 11.
          if (this.DataArrayLength >= 12)
          {
            if ((this.DataArray[11] != "FE") && (this.DataArray[11] != "FF"))
            {
              this.RetarderOilTemperature.Value = Converter.strHex2Int32(this.DataArray[11], Endian.big);
              if ((this.RetarderOilTemperature.Value != Constants.i32NotAvailable) && (this.RetarderOilTemperature.Value != Constants.i32Error))
              {
                this.RetarderOilTemperature.Value = this.RetarderOilTemperature.Value - 40;
                this.RetarderOilTemperature.State = MeasurementValueState.Value;
              }
              else
              {
                this.RetarderOilTemperature.Value = Constants.i32NotAvailable;
                this.RetarderOilTemperature.State = MeasurementValueState.Faulty;
              }
            }
            else if (this.DataArray[11] == "FE")
            {
              this.RetarderOilTemperature.Value = Constants.i32NotAvailable;
              this.RetarderOilTemperature.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[11] == "FF")
            {
              this.RetarderOilTemperature.Value = Constants.i32NotAvailable;
              this.RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.RetarderOilTemperature.Value = Constants.i32NotAvailable;
            this.RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
          }
          // The accelerator pedal byte is stored as parsed, with no offset.
          if (this.DataArrayLength >= 13)
          {
            if ((this.DataArray[12] != "FE") && (this.DataArray[12] != "FF"))
            {
              this.AcceleratorPedalPosition.Value = Converter.strHex2Int32(this.DataArray[12], Endian.big);
              this.AcceleratorPedalPosition.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[12] == "FE")
            {
              this.AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
              this.AcceleratorPedalPosition.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[12] == "FF")
            {
              this.AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
              this.AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
            this.AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
          }
          // EngineTorque spans indexes 13 and 14, so the required count jumps from 13 to 15.
          if (this.DataArrayLength >= 15)
          {
            if ((this.DataArray[13] != "FE") && (this.DataArray[13] != "FF"))
            {
              this.EngineTorque.Value = Converter.strHex2Int32(this.DataArray[13] + this.DataArray[14], Endian.big);
              this.EngineTorque.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[13] == "FE")
            {
              this.EngineTorque.Value = Constants.i32NotAvailable;
              this.EngineTorque.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[13] == "FF")
            {
              this.EngineTorque.Value = Constants.i32NotAvailable;
              this.EngineTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.EngineTorque.Value = Constants.i32NotAvailable;
            this.EngineTorque.State = MeasurementValueState.NotAvailable;
          }
          // The brake pedal byte at index 15 comes after the torque pair, not after the
          // accelerator pedal.
          if (this.DataArrayLength >= 16)
          {
            if ((this.DataArray[15] != "FE") && (this.DataArray[15] != "FF"))
            {
              this.BrakePedalPosition.Value = Converter.strHex2Int32(this.DataArray[15], Endian.big);
              this.BrakePedalPosition.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[15] == "FE")
            {
              this.BrakePedalPosition.Value = Constants.i32NotAvailable;
              this.BrakePedalPosition.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[15] == "FF")
            {
              this.BrakePedalPosition.Value = Constants.i32NotAvailable;
              this.BrakePedalPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.BrakePedalPosition.Value = Constants.i32NotAvailable;
            this.BrakePedalPosition.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 17)
          {
            if ((this.DataArray[16] != "FE") && (this.DataArray[16] != "FF"))
            {
              this.RetarderLeverPosition.Value = Converter.strHex2Int32(this.DataArray[16], Endian.big);
              this.RetarderLeverPosition.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[16] == "FE")
            {
              this.RetarderLeverPosition.Value = Constants.i32NotAvailable;
              this.RetarderLeverPosition.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[16] == "FF")
            {
              this.RetarderLeverPosition.Value = Constants.i32NotAvailable;
              this.RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.RetarderLeverPosition.Value = Constants.i32NotAvailable;
            this.RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
          }
          // Nominal and actual braking torque are consecutive two-byte fields at 17–18 and 19–20.
          if (this.DataArrayLength >= 19)
          {
            if ((this.DataArray[17] != "FE") && (this.DataArray[17] != "FF"))
            {
              this.BrakingNominalTorque.Value = Converter.strHex2Int32(this.DataArray[17] + this.DataArray[18], Endian.big);
              this.BrakingNominalTorque.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[17] == "FE")
            {
              this.BrakingNominalTorque.Value = Constants.i32NotAvailable;
              this.BrakingNominalTorque.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[17] == "FF")
            {
              this.BrakingNominalTorque.Value = Constants.i32NotAvailable;
              this.BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.BrakingNominalTorque.Value = Constants.i32NotAvailable;
            this.BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 21)
          {
            if ((this.DataArray[19] != "FE") && (this.DataArray[19] != "FF"))
            {
              this.BrakingActualTorque.Value = Converter.strHex2Int32(this.DataArray[19] + this.DataArray[20], Endian.big);
              this.BrakingActualTorque.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[19] == "FE")
            {
              this.BrakingActualTorque.Value = Constants.i32NotAvailable;
              this.BrakingActualTorque.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[19] == "FF")
            {
              this.BrakingActualTorque.Value = Constants.i32NotAvailable;
              this.BrakingActualTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.BrakingActualTorque.Value = Constants.i32NotAvailable;
            this.BrakingActualTorque.State = MeasurementValueState.NotAvailable;
          }
          // Four tokens join into one 32-bit value, and each of its 32 bits is set or cleared
          // individually in the reason set, so bits from an earlier response never linger. A
          // response shorter than 25 tokens resets the whole set. The loop expects at least 32
          // entries from IntToBitArray; fewer would throw and reach the outer catch.
          if (this.DataArrayLength >= 25)
          {
            BitArray b = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[21] + this.DataArray[22] + this.DataArray[23] + 
              this.DataArray[24], Endian.big));
            for (int i = 0; i < 32; i++)
            {
              if (b[i])
              {
                this.ReasonsRetarderBraking.SetValue(i);
              }
              else
              {
                this.ReasonsRetarderBraking.ResetValue(i);
              }
            }
          }
          else
          {
            this.ReasonsRetarderBraking.Reset();
          }
          // Gear acceptance reasons come from indexes 25–28 and are decoded the same way.
          if (this.DataArrayLength >= 29)
          {
            BitArray s = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[25] + this.DataArray[26] + this.DataArray[27] + 
              this.DataArray[28], Endian.big));
            for (int i = 0; i < 32; i++)
            {
              if (s[i])
              {
                this.ReasonsGearAcceptance.SetValue(i);
              }
              else
              {
                this.ReasonsGearAcceptance.ResetValue(i);
              }
            }
          }
          else
          {
            this.ReasonsGearAcceptance.Reset();
          }
          // ANS reasons come from indexes 29–32, the last of the three reason words.
          if (this.DataArrayLength >= 33)
          {
            BitArray t = Converter.IntToBitArray(Converter.strHex2Int32(
              this.DataArray[29] + this.DataArray[30] + this.DataArray[31] + this.DataArray[32], Endian.big));
            for (int i = 0; i < 32; i++)
            {
              if (t[i])
              {
                this.ReasonsANS.SetValue(i);
              }
              else
              {
                this.ReasonsANS.ResetValue(i);
              }
            }
          }
          else
          {
            this.ReasonsANS.Reset();
          }
          // Casting an int to an enum never throws in C#, so this catch covers failures in the hex
          // conversion only. A number with no named member is stored as that raw value.
          if (this.DataArrayLength >= 35)
          {
            try
            {
              this.SMAN = (SMANstates) Converter.strHex2Int32(this.DataArray[33] + this.DataArray[34], Endian.big);
            }
            catch (Exception X)
            {
              Logger L = new Logger();
              L.Log(X);
              this.SMAN = SMANstates.Unknown;
            }
          }
          else
          {
            this.SMAN = SMANstates.Unknown;
          }
          // BMAN and the operational state follow the same two-token pattern at 35–36 and 37–38.
          if (this.DataArrayLength >= 37)
          {
            try
            {
              this.BMAN = (BMANstates) Converter.strHex2Int32(this.DataArray[35] + this.DataArray[36], Endian.big);
            }
            catch (Exception X)
            {
              Logger L = new Logger();
              L.Log(X);
              this.BMAN = BMANstates.Unknown;
            }
          }
          else
          {
            this.BMAN = BMANstates.Unknown;
          }
          if (this.DataArrayLength >= 39)
          {
            try
            {
              this.OperationState = (OperationalStates) Converter.strHex2Int32(this.DataArray[37] + this.DataArray[38], Endian.big);
            }
            catch (Exception X)
            {
              Logger L = new Logger();
              L.Log(X);
              this.OperationState = OperationalStates.Unknown;
            }
          }
          else
          {
            this.OperationState = OperationalStates.Unknown;
          }
          // Error location is two bytes; error type and DTC status that follow are one byte each.
          // All three are stored raw.
          if (this.DataArrayLength >= 41)
          {
            this.LastCurrentErrorLocation = Converter.strHex2Int32(this.DataArray[39] + this.DataArray[40], Endian.big);
          }
          else
          {
            this.LastCurrentErrorLocation = Constants.i32NotAvailable;
          }
          if (this.DataArrayLength >= 42)
          {
            this.LastCurrentErrorType = Converter.strHex2Int32(this.DataArray[41], Endian.big);
          }
          else
          {
            this.LastCurrentErrorType = Constants.i32NotAvailable;
          }
          if (this.DataArrayLength >= 43)
          {
            this.LastCurrentStatusDTC = Converter.strHex2Int32(this.DataArray[42], Endian.big);
          }
          else
          {
            this.LastCurrentStatusDTC = Constants.i32NotAvailable;
          }
          // Each solenoid valve takes two adjacent bits decoded by GetSignalState, at pairs
          // starting from bit 0 up to bit 18; bits 20–31 are not read. Building a new
          // SolenoidValves each time makes the setter see a different object.
          if (this.DataArrayLength >= 47)
          {
            BitArray tempBitArray = Converter.IntToBitArray(Converter.strHex2Int32(
              this.DataArray[43] + this.DataArray[44] + this.DataArray[45] + this.DataArray[46], Endian.big));
            this.SolenoidStates = new SolenoidValves();
            this.SolenoidStates.EK = this.GetSignalState(tempBitArray, 0);
            this.SolenoidStates.DK = this.GetSignalState(tempBitArray, 2);
            this.SolenoidStates.SK = this.GetSignalState(tempBitArray, 4);
            this.SolenoidStates.PB = this.GetSignalState(tempBitArray, 6);
            this.SolenoidStates.RBK = this.GetSignalState(tempBitArray, 8);
            this.SolenoidStates.TB = this.GetSignalState(tempBitArray, 10);
            this.SolenoidStates.WP = this.GetSignalState(tempBitArray, 12);
            this.SolenoidStates.WR = this.GetSignalState(tempBitArray, 14);
            this.SolenoidStates.RBG = this.GetSignalState(tempBitArray, 16);
            this.SolenoidStates.EO = this.GetSignalState(tempBitArray, 18);
          }
          else
          {
            // A short response still replaces the object, so the valves fall back to
            // SolenoidValves' own defaults.
            this.SolenoidStates = new SolenoidValves();
          }
          // Inputs span two 32-bit words. The first holds 14 signals at pairs starting from bit 0
          // up to bit 26, and the second holds 6 at pairs starting from bit 0 up to bit 10. The
          // new InputSignales drops Port data set earlier, which SetEOLConfiguration restores
          // below.
          if (this.DataArrayLength >= 55)
          {
            BitArray tmp1 = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[47] + this.DataArray[48] + this.DataArray[49] + 
              this.DataArray[50], Endian.big));
            BitArray tmp2 = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[51] + this.DataArray[52] + this.DataArray[53] + 
              this.DataArray[54], Endian.big));
            
            this.InputStates = new InputSignales();
            this.InputStates.ABS.SignalState = this.GetSignalState(tmp1, 0);
            this.InputStates.ANS.SignalState = this.GetSignalState(tmp1, 2);
            this.InputStates.AUC_CON.SignalState = this.GetSignalState(tmp1, 4);
            this.InputStates.BSB_IN.SignalState = this.GetSignalState(tmp1, 6);
            this.InputStates.RETFB_OFF.SignalState = this.GetSignalState(tmp1, 8);
            this.InputStates.FRCD_NEUT.SignalState = this.GetSignalState(tmp1, 10);
            this.InputStates.GEAR_ENBL.SignalState = this.GetSignalState(tmp1, 12);
            this.InputStates.KD.SignalState = this.GetSignalState(tmp1, 14);
            this.InputStates.RG_ENBL.SignalState = this.GetSignalState(tmp1, 16);
            this.InputStates.LIMP_HOME_V.SignalState = this.GetSignalState(tmp1, 18);
            this.InputStates.LIMP_HOME_R.SignalState = this.GetSignalState(tmp1, 20);
            this.InputStates.SP_SEL_1.SignalState = this.GetSignalState(tmp1, 22);
            this.InputStates.SP_SEL_2.SignalState = this.GetSignalState(tmp1, 24);
            this.InputStates.BSB_ACK.SignalState = this.GetSignalState(tmp1, 26);
            this.InputStates.FB1.SignalState = this.GetSignalState(tmp2, 0);
            this.InputStates.FB2.SignalState = this.GetSignalState(tmp2, 2);
            this.InputStates.FB3.SignalState = this.GetSignalState(tmp2, 4);
            this.InputStates.HB1.SignalState = this.GetSignalState(tmp2, 6);
            this.InputStates.HB2.SignalState = this.GetSignalState(tmp2, 8);
            this.InputStates.HB3.SignalState = this.GetSignalState(tmp2, 10);
          }
          else
          {
            this.InputStates = new InputSignales();
          }
          // Outputs hold 8 signals at pairs starting from bit 0 up to bit 14 of one word. This is
          // again a fresh object whose ports are refilled below.
          if (this.DataArrayLength >= 59)
          {
            BitArray tmp = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[55] + this.DataArray[56] + this.DataArray[57] + 
              this.DataArray[58], Endian.big));
            this.OutputStates = new OutputSignales();
            this.OutputStates.BRK_SIG.SignalState = this.GetSignalState(tmp, 0);
            this.OutputStates.BSB_OUT.SignalState = this.GetSignalState(tmp, 2);
            this.OutputStates.RG_SIG.SignalState = this.GetSignalState(tmp, 4);
            this.OutputStates.SPD_SIG.SignalState = this.GetSignalState(tmp, 6);
            this.OutputStates.STRT_ENBL.SignalState = this.GetSignalState(tmp, 8);
            this.OutputStates.TEMP_SIG.SignalState = this.GetSignalState(tmp, 10);
            this.OutputStates.OIL_LVL_SIG.SignalState = this.GetSignalState(tmp, 12);
            this.OutputStates.TACHO_SIG.SignalState = this.GetSignalState(tmp, 14);
          }
          else
          {
            this.OutputStates = new OutputSignales();
          }
          // Must follow the replacement of InputStates and OutputStates above. Running it earlier
          // would write ports into objects that are then discarded.
          this.SetEOLConfiguration();
          // The gear range selector is a two-token, 16-bit field holding six two-bit buttons: R, N
          // and D first, then Key3, Key2 and Key1.
          if (this.DataArrayLength >= 61)
          {
            BitArray tmp = Converter.IntToBitArray(Converter.strHex2Int32(this.DataArray[59] + this.DataArray[60], Endian.big));
            this.GearRangeSelector = new PushButtonStates();
            this.GearRangeSelector.R = this.GetSignalState(tmp, 0);
            this.GearRangeSelector.N = this.GetSignalState(tmp, 2);
            this.GearRangeSelector.D = this.GetSignalState(tmp, 4);
            this.GearRangeSelector.Key3 = this.GetSignalState(tmp, 6);
            this.GearRangeSelector.Key2 = this.GetSignalState(tmp, 8);
            this.GearRangeSelector.Key1 = this.GetSignalState(tmp, 10);
          }
          else
          {
            this.GearRangeSelector = new PushButtonStates();
          }
          // Four speed sensor frequencies of two bytes each occupy indexes 61–68 under the same
          // FE/FF rule, so a complete response has 69 tokens.
          if (this.DataArrayLength >= 63)
          {
            if ((this.DataArray[61] != "FE") && (this.DataArray[61] != "FF"))
            {
              this.SpeedSensorF1.Value = Converter.strHex2Int32(this.DataArray[61] + this.DataArray[62], Endian.big);
              this.SpeedSensorF1.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[61] == "FE")
            {
              this.SpeedSensorF1.Value = Constants.i32NotAvailable;
              this.SpeedSensorF1.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[61] == "FF")
            {
              this.SpeedSensorF1.Value = Constants.i32NotAvailable;
              this.SpeedSensorF1.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.SpeedSensorF1.Value = Constants.i32NotAvailable;
            this.SpeedSensorF1.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 65)
          {
            if ((this.DataArray[63] != "FE") && (this.DataArray[63] != "FF"))
            {
              this.SpeedSensorF2.Value = Converter.strHex2Int32(this.DataArray[63] + this.DataArray[64], Endian.big);
              this.SpeedSensorF2.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[63] == "FE")
            {
              this.SpeedSensorF2.Value = Constants.i32NotAvailable;
              this.SpeedSensorF2.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[63] == "FF")
            {
              this.SpeedSensorF2.Value = Constants.i32NotAvailable;
              this.SpeedSensorF2.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.SpeedSensorF2.Value = Constants.i32NotAvailable;
            this.SpeedSensorF2.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 67)
          {
            if ((this.DataArray[65] != "FE") && (this.DataArray[65] != "FF"))
            {
              this.SpeedSensorF3.Value = Converter.strHex2Int32(this.DataArray[65] + this.DataArray[66], Endian.big);
              this.SpeedSensorF3.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[65] == "FE")
            {
              this.SpeedSensorF3.Value = Constants.i32NotAvailable;
              this.SpeedSensorF3.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[65] == "FF")
            {
              this.SpeedSensorF3.Value = Constants.i32NotAvailable;
              this.SpeedSensorF3.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.SpeedSensorF3.Value = Constants.i32NotAvailable;
            this.SpeedSensorF3.State = MeasurementValueState.NotAvailable;
          }
          if (this.DataArrayLength >= 69)
          {
            if ((this.DataArray[67] != "FE") && (this.DataArray[67] != "FF"))
            {
              this.SpeedSensorF4.Value = Converter.strHex2Int32(this.DataArray[67] + this.DataArray[68], Endian.big);
              this.SpeedSensorF4.State = MeasurementValueState.Value;
            }
            else if (this.DataArray[67] == "FE")
            {
              this.SpeedSensorF4.Value = Constants.i32NotAvailable;
              this.SpeedSensorF4.State = MeasurementValueState.Faulty;
            }
            else if (this.DataArray[67] == "FF")
            {
              this.SpeedSensorF4.Value = Constants.i32NotAvailable;
              this.SpeedSensorF4.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            this.SpeedSensorF4.Value = Constants.i32NotAvailable;
            this.SpeedSensorF4.State = MeasurementValueState.NotAvailable;
          }
        }
        else
        {
          // A different response identifier clears everything rather than decoding unrelated
          // bytes.
          this.FillEmptyData();
        }
      }
      catch (Exception X)
      {
        // Fields already decoded before the failure are overwritten by FillEmptyData, so a partial
        // result is never kept.
        Logger L = new Logger();
        L.Log(X);
        this.FillEmptyData();
      }
    }
    
    /// <summary>
    /// Decodes a two-bit state starting at Position. Both bits clear gives NotActive, only Position
    /// set gives Active, only Position+1 set gives Faulty, and both set gives NotAvailable. For
    /// example, Position true and Position+1 false returns Active. An index past the array end is
    /// logged and returns NotAvailable.
    /// </summary>
    private SignalStates GetSignalState(BitArray theArray, int Position)
    {
      try
      {
        if ((!theArray[Position]) && (!theArray[Position + 1]))
          return SignalStates.NotActive;
        if ((!theArray[Position + 1]) && (theArray[Position]))
          return SignalStates.Active;
        if ((theArray[Position + 1]) && (!theArray[Position]))
          return SignalStates.Faulty;
        return SignalStates.NotAvailable;
      }
      catch (Exception e)
      {
        Logger L = new Logger();
        L.Log(e);
        return SignalStates.NotAvailable;
      }
    }
    
    /// <summary>
    /// Builds a FLEXport from a packed EOL setting. A setting of zero, Constants.i32Error or
    /// Constants.i32NotAvailable returns PortName "CAN". Otherwise bit 0 becomes Inverted, bit 1
    /// becomes HiSideActive, bits 4–11 form the port number and bits 12–15 the plug number; bits
    /// 2–3 and 16–31 are ignored. Plug 1 names ports 1–11 on the ECU plug, plug 2 names ports 1–6
    /// on the GRS, and any other pair keeps the flags but leaves both names empty.
    /// </summary>
    private FLEXport GetFLEXIport(int val)
    {
      try
      {
        FLEXport tmp = new FLEXport();
        if (((val != 0) && (val != Constants.i32Error)) && (val != Constants.i32NotAvailable))
        {
          BitArray b = Converter.IntToBitArray(val);
          // Only a 32-entry array is decoded; any other result from IntToBitArray falls to the
          // branch that leaves the names empty.
          if ((b != null) && (b.Length == 32))
          {
            bool Inverted = b.Get(0);
            bool HiSide = b.Get(1);
            // Bits are copied in order, so PortArr index 0 comes from b index 4. If BitArrayToInt
            // treats index 0 as the lowest bit, setting b bits 4 and 5 gives port 3.
            BitArray PortArr = new BitArray(8);
            PortArr.Set(0, b.Get(4));
            PortArr.Set(1, b.Get(5));
            PortArr.Set(2, b.Get(6));
            PortArr.Set(3, b.Get(7));
            PortArr.Set(4, b.Get(8));
            PortArr.Set(5, b.Get(9));
            PortArr.Set(6, b.Get(10));
            PortArr.Set(7, b.Get(11));
            int Port = Converter.BitArrayToInt(PortArr);
            BitArray PlugArr = new BitArray(4);
            PlugArr.Set(0, b.Get(12));
            PlugArr.Set(1, b.Get(13));
            PlugArr.Set(2, b.Get(14));
            PlugArr.Set(3, b.Get(15));
            int Plug = Converter.BitArrayToInt(PlugArr);
            tmp.Inverted = Inverted;
            tmp.HiSideActive = HiSide;
            // Names start empty so that a plug/port pair outside the tables below yields empty
            // strings rather than a stale name.
            tmp.PortName = "";
            tmp.PlugDescription = "";
            // Plain if statements are used rather than else-if, but Port has a single value, so at
            // most one branch per plug sets the names.
            if (Plug == 1)
            {
              if (Port == 1)
              {
                tmp.PortName = "FLEXI-1";
                tmp.PlugDescription = "ECU plug: C pin: 1";
              }
              if (Port == 2)
              {
                tmp.PortName = "FLEXI-2";
                tmp.PlugDescription = "ECU plug: C pin: 2";
              }
              if (Port == 3)
              {
                tmp.PortName = "FLEXI-3";
                tmp.PlugDescription = "ECU plug: C pin: 3";
              }
              if (Port == 4)
              {
                tmp.PortName = "FLEXI-4";
                tmp.PlugDescription = "ECU plug: C pin: 4";
              }
              if (Port == 5)
              {
                tmp.PortName = "FLEXI-5";
                tmp.PlugDescription = "ECU plug: C pin: 5";
              }
              if (Port == 6)
              {
                tmp.PortName = "FLEXI-6";
                tmp.PlugDescription = "ECU plug: C pin: 6";
              }
              if (Port == 7)
              {
                tmp.PortName = "FLEXI-7";
                tmp.PlugDescription = "ECU plug: C pin: 7";
              }
              if (Port == 8)
              {
                tmp.PortName = "FLEXI-8";
                tmp.PlugDescription = "ECU plug: C pin: 8";
              }
              if (Port == 9)
              {
                tmp.PortName = "FLEXI-9";
                tmp.PlugDescription = "ECU plug: C pin: 9";
              }
              if (Port == 10)
              {
                tmp.PortName = "FLEXI-10";
                tmp.PlugDescription = "ECU plug: C pin: 10";
              }
              // Port 11 on plug 1 is reported on plug D, while ports 1–10 are reported on plug C.
              if (Port == 11)
              {
                tmp.PortName = "FLEXI-11";
                tmp.PlugDescription = "ECU plug: D pin: 3";
              }
            }
            if (Plug == 2)
            {
              if (Port == 1)
              {
                tmp.PortName = "FLEXI-1";
                tmp.PlugDescription = "GRS Pin: 8";
              }
              if (Port == 2)
              {
                tmp.PortName = "FLEXI-2";
                tmp.PlugDescription = "GRS pin: 9";
              }
              if (Port == 3)
              {
                tmp.PortName = "FLEXI-3";
                tmp.PlugDescription = "GRS pin: 10";
              }
              if (Port == 4)
              {
                tmp.PortName = "FLEXI-4";
                tmp.PlugDescription = "GRS pin: 11";
              }
              if (Port == 5)
              {
                tmp.PortName = "FLEXI-5";
                tmp.PlugDescription = "GRS pin: 12";
              }
              if (Port == 6)
              {
                tmp.PortName = "FLEXI-6";
                tmp.PlugDescription = "GRS pin: 13";
              }
            }
          }
          else
          {
            // HiSideActive is not assigned in this branch and keeps the value a new FLEXport
            // starts with.
            tmp.Inverted = false;
            tmp.PortName = "";
            tmp.PlugDescription = "";
          }
        }
        else
        {
          // A setting of zero or a sentinel value is labelled "CAN" instead of naming a wired pin.
          tmp.Inverted = false;
          tmp.PortName = "CAN";
          tmp.PlugDescription = "";
        }
        return tmp;
      }
      catch (Exception e)
      {
        // Any exception returns a new FLEXport, so callers always receive an object to assign.
        Logger L = new Logger();
        L.Log(e);
        return new FLEXport();
      }
    }
    
    /// <summary>
    /// Uses the same bit layout and "CAN" rule as GetFLEXIport, with the output name table instead.
    /// Plug 1 names ports 1–5 on plugs C and D, and plug 2 names only port 1, on E330. The L and H
    /// suffixes in the names are fixed per port and do not depend on the HiSideActive bit read from
    /// the value.
    /// </summary>
    private FLEXport GetFLEXOport(int val)
    {
      try
      {
        FLEXport tmp = new FLEXport();
        if (((val != 0) && (val != Constants.i32Error)) && (val != Constants.i32NotAvailable))
        {
          BitArray b = Converter.IntToBitArray(val);
          if ((b != null) && (b.Length == 32))
          {
            bool Inverted = b.Get(0);
            bool HiSide = b.Get(1);
            BitArray PortArr = new BitArray(8);
            PortArr.Set(0, b.Get(4));
            PortArr.Set(1, b.Get(5));
            PortArr.Set(2, b.Get(6));
            PortArr.Set(3, b.Get(7));
            PortArr.Set(4, b.Get(8));
            PortArr.Set(5, b.Get(9));
            PortArr.Set(6, b.Get(10));
            PortArr.Set(7, b.Get(11));
            int Port = Converter.BitArrayToInt(PortArr);
            BitArray PlugArr = new BitArray(4);
            PlugArr.Set(0, b.Get(12));
            PlugArr.Set(1, b.Get(13));
            PlugArr.Set(2, b.Get(14));
            PlugArr.Set(3, b.Get(15));
            int Plug = Converter.BitArrayToInt(PlugArr);
            tmp.Inverted = Inverted;
            tmp.HiSideActive = HiSide;
            tmp.PortName = "";
            tmp.PlugDescription = "";
            if (Plug == 1)
            {
              if (Port == 1)
              {
                tmp.PortName = "FLEXO-1L";
                tmp.PlugDescription = "Plug: D Pin: 16";
              }
              if (Port == 2)
              {
                tmp.PortName = "FLEXO-2H";
                tmp.PlugDescription = "Plug: C Pin: 11";
              }
              if (Port == 3)
              {
                tmp.PortName = "FLEXO-3H";
                tmp.PlugDescription = "Plug: C Pin: 13";
              }
              if (Port == 4)
              {
                tmp.PortName = "FLEXO-4H";
                tmp.PlugDescription = "Plug: C Pin: 12";
              }
              if (Port == 5)
              {
                tmp.PortName = "FLEXO-5L";
                tmp.PlugDescription = "Plug: C Pin: 14";
              }
            }
            // Only port 1 is named for plug 2; other ports on that plug keep empty names with
            // their flags set.
            if (Plug == 2)
            {
              if (Port == 1)
              {
                tmp.PortName = "FLEXO-1H";
                tmp.PlugDescription = "E330 Pin: 14";
              }
            }
          }
          else
          {
            tmp.Inverted = false;
            tmp.PortName = "";
            tmp.PlugDescription = "";
          }
        }
        else
        {
          tmp.Inverted = false;
          tmp.PortName = "CAN";
          tmp.PlugDescription = "";
        }
        return tmp;
      }
      catch (Exception e)
      {
        Logger L = new Logger();
        L.Log(e);
        return new FLEXport();
      }
    }
    
    /// <summary>
    /// Resets every decoded property to NotAvailable, Unknown or a fresh object, clears DataArray,
    /// and then reapplies EOL ports to the new signal objects. Value and State change on the
    /// existing MeasurementValue objects, and the enum and int properties notify only when their
    /// values actually change. Exceptions are logged and swallowed, so this method does not throw;
    /// strSID is left as it was.
    /// </summary>
    private void FillEmptyData()
    {
      try
      {
        this.DataArray = null;
        this.DataArrayLength = 0;
        this.EngineSpeed.Value = Constants.i32NotAvailable;
        this.EngineSpeed.State = MeasurementValueState.NotAvailable;
        this.OutputSpeed.Value = Constants.i32NotAvailable;
        this.TurbineSpeed.Value = Constants.i32NotAvailable;
        this.VehicleSpeed.Value = Constants.i32NotAvailable;
        this.OutputSpeed.State = MeasurementValueState.NotAvailable;
        this.TurbineSpeed.State = MeasurementValueState.NotAvailable;
        this.VehicleSpeed.State = MeasurementValueState.NotAvailable;
        this.TransmissionOilTemperature.Value = Constants.i32NotAvailable;
        this.RetarderOilTemperature.Value = Constants.i32NotAvailable;
        this.TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
        this.RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
        this.AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
        this.BrakePedalPosition.Value = Constants.i32NotAvailable;
        this.RetarderLeverPosition.Value = Constants.i32NotAvailable;
        this.AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
        this.BrakePedalPosition.State = MeasurementValueState.NotAvailable;
        this.RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
        this.EngineTorque.Value = Constants.i32NotAvailable;
        this.BrakingNominalTorque.Value = Constants.i32NotAvailable;
        this.BrakingActualTorque.Value = Constants.i32NotAvailable;
        this.EngineTorque.State = MeasurementValueState.NotAvailable;
        this.BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
        this.BrakingActualTorque.State = MeasurementValueState.NotAvailable;
        // Reason sets are cleared on the existing objects, so no ReasonsRetarderBraking,
        // ReasonsGearAcceptance or ReasonsANS event comes from this class.
        this.ReasonsRetarderBraking.Reset();
        this.ReasonsGearAcceptance.Reset();
        this.ReasonsANS.Reset();
        this.SMAN = SMANstates.Unknown;
        this.BMAN = BMANstates.Unknown;
        this.OperationState = OperationalStates.Unknown;
        this.LastCurrentErrorLocation = Constants.i32NotAvailable;
        this.LastCurrentErrorType = Constants.i32NotAvailable;
        this.LastCurrentStatusDTC = Constants.i32NotAvailable;
        this.SolenoidStates = new SolenoidValves();
        this.SpeedSensorF1.Value = Constants.i32NotAvailable;
        this.SpeedSensorF1.State = MeasurementValueState.NotAvailable;
        this.SpeedSensorF2.Value = Constants.i32NotAvailable;
        this.SpeedSensorF2.State = MeasurementValueState.NotAvailable;
        this.SpeedSensorF3.Value = Constants.i32NotAvailable;
        this.SpeedSensorF3.State = MeasurementValueState.NotAvailable;
        this.SpeedSensorF4.Value = Constants.i32NotAvailable;
        this.SpeedSensorF4.State = MeasurementValueState.NotAvailable;
        this.InputStates = new InputSignales();
        this.OutputStates = new OutputSignales();
        this.GearRangeSelector = new PushButtonStates();
        // Needed because InputStates and OutputStates were just replaced. Without it, port
        // descriptions would stay at defaults until the next EOLconfiguration assignment.
        this.SetEOLConfiguration();
      }
      catch (Exception e)
      {
        Logger L = new Logger();
        L.Log(e);
      }
    }
    
    /// <summary>
    /// Setting a different string stores it and parses it immediately, before "SID" is raised;
    /// assigning identical text does nothing. Because AnalysData trims the stored text, assigning
    /// the untrimmed text again counts as a change and parses again.
    /// </summary>
    public string SID
    {
      get
      {
        return this.strSID;
      }
      set
      {
        if (this.strSID != value)
        {
          this.strSID = value;
          this.AnalysData();
          this.SendPropertyChanged("SID");
        }
      }
    }
    
    /// <summary>
    /// No equality check: every assignment, even of the same object, reapplies the ports and raises
    /// the event. A null value is accepted; SetEOLConfiguration then skips, and the existing ports
    /// stay.
    /// </summary>
    public EOLConfiguration EOLconfiguration
    {
      get
      {
        return this.objEOLconfiguration;
      }
      set
      {
        this.objEOLconfiguration = value;
        this.SetEOLConfiguration();
        this.SendPropertyChanged("EOLconfiguration");
      }
    }
    
    /// <summary>
    /// Parsing changes Value and State on the held object without calling this setter, so
    /// "EngineSpeed" is raised only when a caller assigns a different object. The other
    /// MeasurementValue properties below behave the same way.
    /// </summary>
    public MeasurementValue EngineSpeed
    {
      get
      {
        return this.objEngineSpeed;
      }
      set
      {
        if (this.objEngineSpeed != value)
        {
          this.objEngineSpeed = value;
          this.SendPropertyChanged("EngineSpeed");
        }
      }
    }
    
    public MeasurementValue OutputSpeed
    {
      get
      {
        return this.objOutputSpeed;
      }
      set
      {
        if (this.objOutputSpeed != value)
        {
          this.objOutputSpeed = value;
          this.SendPropertyChanged("OutputSpeed");
        }
      }
    }
    
    public MeasurementValue TurbineSpeed
    {
      get
      {
        return this.objTurbineSpeed;
      }
      set
      {
        if (this.objTurbineSpeed != value)
        {
          this.objTurbineSpeed = value;
          this.SendPropertyChanged("TurbineSpeed");
        }
      }
    }
    
    public MeasurementValue VehicleSpeed
    {
      get
      {
        return this.objVehicleSpeed;
      }
      set
      {
        if (this.objVehicleSpeed != value)
        {
          this.objVehicleSpeed = value;
          this.SendPropertyChanged("VehicleSpeed");
        }
      }
    }
    
    public MeasurementValue RetarderOilTemperature
    {
      get
      {
        return this.objRetarderOilTemperature;
      }
      set
      {
        if (this.objRetarderOilTemperature != value)
        {
          this.objRetarderOilTemperature = value;
          this.SendPropertyChanged("RetarderOilTemperature");
        }
      }
    }
    
    public MeasurementValue TransmissionOilTemperature
    {
      get
      {
        return this.objTransmissionOilTemperature;
      }
      set
      {
        if (this.objTransmissionOilTemperature != value)
        {
          this.objTransmissionOilTemperature = value;
          this.SendPropertyChanged("TransmissionOilTemperature");
        }
      }
    }
    
    public MeasurementValue AcceleratorPedalPosition
    {
      get
      {
        return this.objAcceleratorPedalPosition;
      }
      set
      {
        if (this.objAcceleratorPedalPosition != value)
        {
          this.objAcceleratorPedalPosition = value;
          this.SendPropertyChanged("AcceleratorPedalPosition");
        }
      }
    }
    
    public MeasurementValue BrakePedalPosition
    {
      get
      {
        return this.objBrakePedalPosition;
      }
      set
      {
        if (this.objBrakePedalPosition != value)
        {
          this.objBrakePedalPosition = value;
          this.SendPropertyChanged("BrakePedalPosition");
        }
      }
    }
    
    public MeasurementValue RetarderLeverPosition
    {
      get
      {
        return this.objRetarderLeverPosition;
      }
      set
      {
        if (this.objRetarderLeverPosition != value)
        {
          this.objRetarderLeverPosition = value;
          this.SendPropertyChanged("RetarderLeverPosition");
        }
      }
    }
    
    public MeasurementValue EngineTorque
    {
      get
      {
        return this.objEngineTorque;
      }
      set
      {
        if (this.objEngineTorque != value)
        {
          this.objEngineTorque = value;
          this.SendPropertyChanged("EngineTorque");
        }
      }
    }
    
    public MeasurementValue BrakingNominalTorque
    {
      get
      {
        return this.objBrakingNominalTorque;
      }
      set
      {
        if (this.objBrakingNominalTorque != value)
        {
          this.objBrakingNominalTorque = value;
          this.SendPropertyChanged("BrakingNominalTorque");
        }
      }
    }
    
    public MeasurementValue BrakingActualTorque
    {
      get
      {
        return this.objBrakingActualTorque;
      }
      set
      {
        if (this.objBrakingActualTorque != value)
        {
          this.objBrakingActualTorque = value;
          this.SendPropertyChanged("BrakingActualTorque");
        }
      }
    }
    
    public MeasurementValue SpeedSensorF1
    {
      get
      {
        return this.objSpeedSensorF1;
      }
      set
      {
        if (this.objSpeedSensorF1 != value)
        {
          this.objSpeedSensorF1 = value;
          this.SendPropertyChanged("SpeedSensorF1");
        }
      }
    }
    
    public MeasurementValue SpeedSensorF2
    {
      get
      {
        return this.objSpeedSensorF2;
      }
      set
      {
        if (this.objSpeedSensorF2 != value)
        {
          this.objSpeedSensorF2 = value;
          this.SendPropertyChanged("SpeedSensorF2");
        }
      }
    }
    
    public MeasurementValue SpeedSensorF3
    {
      get
      {
        return this.objSpeedSensorF3;
      }
      set
      {
        if (this.objSpeedSensorF3 != value)
        {
          this.objSpeedSensorF3 = value;
          this.SendPropertyChanged("SpeedSensorF3");
        }
      }
    }
    
    public MeasurementValue SpeedSensorF4
    {
      get
      {
        return this.objSpeedSensorF4;
      }
      set
      {
        if (this.objSpeedSensorF4 != value)
        {
          this.objSpeedSensorF4 = value;
          this.SendPropertyChanged("SpeedSensorF4");
        }
      }
    }
    
    /// <summary>
    /// Parsing sets or clears bits on the held object, so this event fires only when a caller
    /// replaces the object; the same holds for the other two reason sets.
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
    
    public PreventativeReason ReasonsGearAcceptance
    {
      get
      {
        return this.objReasonsGearAcceptance;
      }
      set
      {
        if (this.objReasonsGearAcceptance != value)
        {
          this.objReasonsGearAcceptance = value;
          this.SendPropertyChanged("ReasonsGearAcceptance");
        }
      }
    }
    
    public PreventativeReason ReasonsANS
    {
      get
      {
        return this.objReasonsANS;
      }
      set
      {
        if (this.objReasonsANS != value)
        {
          this.objReasonsANS = value;
          this.SendPropertyChanged("ReasonsANS");
        }
      }
    }
    
    /// <summary>
    /// The event is raised only when the decoded state differs from the stored one, so repeated
    /// identical responses produce no notification.
    /// </summary>
    public SMANstates SMAN
    {
      get
      {
        return this.objSMAN;
      }
      set
      {
        if (this.objSMAN != value)
        {
          this.objSMAN = value;
          this.SendPropertyChanged("SMAN");
        }
      }
    }
    
    public BMANstates BMAN
    {
      get
      {
        return this.objBMAN;
      }
      set
      {
        if (this.objBMAN != value)
        {
          this.objBMAN = value;
          this.SendPropertyChanged("BMAN");
        }
      }
    }
    
    public OperationalStates OperationState
    {
      get
      {
        return this.objOperation;
      }
      set
      {
        if (this.objOperation != value)
        {
          this.objOperation = value;
          this.SendPropertyChanged("OperationState");
        }
      }
    }
    
    /// <summary>
    /// The int properties notify only on real changes, so an unchanged error code across parses
    /// raises nothing.
    /// </summary>
    public int LastCurrentErrorLocation
    {
      get
      {
        return this.iLastCurrentErrorLocation;
      }
      set
      {
        if (this.iLastCurrentErrorLocation != value)
        {
          this.iLastCurrentErrorLocation = value;
          this.SendPropertyChanged("LastCurrentErrorLocation");
        }
      }
    }
    
    public int LastCurrentErrorType
    {
      get
      {
        return this.iLastCurrentErrorType;
      }
      set
      {
        if (this.iLastCurrentErrorType != value)
        {
          this.iLastCurrentErrorType = value;
          this.SendPropertyChanged("LastCurrentErrorType");
        }
      }
    }
    
    public int LastCurrentStatusDTC
    {
      get
      {
        return this.iLastCurrentStatusDTC;
      }
      set
      {
        if (this.iLastCurrentStatusDTC != value)
        {
          this.iLastCurrentStatusDTC = value;
          this.SendPropertyChanged("LastCurrentStatusDTC");
        }
      }
    }
    
    /// <summary>
    /// Parsing and clearing assign a new object each time, so this setter runs on every decode and
    /// raises the event when != finds the new object different.
    /// </summary>
    public SolenoidValves SolenoidStates
    {
      get
      {
        return this.objSolenoidStates;
      }
      set
      {
        if (this.objSolenoidStates != value)
        {
          this.objSolenoidStates = value;
          this.SendPropertyChanged("SolenoidStates");
        }
      }
    }
    
    /// <summary>
    /// Replacing this object discards the previous Port assignments. SetEOLConfiguration must run
    /// afterwards to refill them, as AnalysData and FillEmptyData do.
    /// </summary>
    public InputSignales InputStates
    {
      get
      {
        return this.objInputStates;
      }
      set
      {
        if (this.objInputStates != value)
        {
          this.objInputStates = value;
          this.SendPropertyChanged("InputStates");
        }
      }
    }
    
    /// <summary>
    /// Same replacement rule as InputStates: output ports survive only because SetEOLConfiguration
    /// runs after each new object is assigned.
    /// </summary>
    public OutputSignales OutputStates
    {
      get
      {
        return this.objOutputStates;
      }
      set
      {
        if (this.objOutputStates != value)
        {
          this.objOutputStates = value;
          this.SendPropertyChanged("OutputStates");
        }
      }
    }
    
    /// <summary>
    /// The gear range selector has no port data, so replacing it on each parse needs no follow-up
    /// step.
    /// </summary>
    public PushButtonStates GearRangeSelector
    {
      get
      {
        return this.objGearRangeSelector;
      }
      set
      {
        if (this.objGearRangeSelector != value)
        {
          this.objGearRangeSelector = value;
          this.SendPropertyChanged("GearRangeSelector");
        }
      }
    }
  }
}
