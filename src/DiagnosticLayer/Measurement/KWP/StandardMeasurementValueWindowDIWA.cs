/*
 * Decodes a diagnostic response, held as space-separated hex text, into observable measurement
 * values, signal states and status fields. Assigning LID runs AnalysData. AnalysData accepts text
 * that starts with "61", splits it into tokens and fills each property from fixed token positions.
 * Any field the response is too short to hold gets its default. FillEmptyData resets every
 * property when the text is rejected or decoding throws. SetEOLConfiguration copies port
 * assignments from the EOL configuration into the current input and output signal objects, so it
 * runs again whenever those objects are rebuilt. Setters raise PropertyChanged for binding.
 */
using System;
using System.Linq;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.EOL.Observable;

namespace VALLAREX.DiagnosticLayer.Measurement.KWP
{
  /// <summary>
  /// Data goes in only through LID and the EOLconfiguration property. All decoded results are read
  /// back through the public properties.
  /// </summary>
  public class StandardMeasurementValueWindowDIWA: System.ComponentModel.INotifyPropertyChanged
  {

    #region INotifyPropertyChanged

    /// <summary>
    /// The property setters raise this event, and LID and EOLconfiguration raise it after their
    /// work is done. During decoding, MeasurementValue Value and State are changed in place, so
    /// those edits never raise this event from this class.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises PropertyChanged with the given property name only when a handler is attached. With no
    /// subscribers the call does nothing.
    /// </summary>
    private void NotifyPropertyChanged(String info)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
      }
    }
    /// <summary>
    /// Forwards to NotifyPropertyChanged. Every setter in this class notifies through this method.
    /// </summary>
    private void SendPropertyChanged(string value)
    {
      NotifyPropertyChanged(value);
    }

    #endregion

    #region private variables

    /// <summary>
    /// Raw response text last assigned through LID. AnalysData replaces it with its trimmed form,
    /// so after decoding the getter returns the text without surrounding whitespace.
    /// </summary>
    private string strLID = "";
    /// <summary>
    /// Tokens of the current response and their count. Each field decoder checks DataArrayLength
    /// before reading its indices, and FillEmptyData resets both to null and 0.
    /// </summary>
    private string[] DataArray = null;
    private int DataArrayLength = 0;
    /// <summary>
    /// Starts as a default EOLConfiguration. SetEOLConfiguration applies port assignments only when
    /// DataIsOk is true. Until a configured instance is assigned through EOLconfiguration, the
    /// signal objects keep the ports they were created with.
    /// </summary>
    private EOLConfiguration objEOLconfiguration = new EOLConfiguration();
    /// <summary>
    /// Unit strings that the constructor assigns to the measurement values.
    /// </summary>
    private const string strUnitrpm = "rpm";
    private const string strUnitspeed = "km/h";
    private const string strUnitTemperature = "°C";
    private const string strUnitRatio = "%";
    private const string strUnitTorque = "Nm";
    private const string strUnitFrequence = "Hz";
    /// <summary>
    /// One MeasurementValue per decoded quantity, kept for the object's lifetime. AnalysData and
    /// FillEmptyData change only their Value and State and never replace the instances.
    /// </summary>
    private MeasurementValue objEngineSpeed = new MeasurementValue();
    private MeasurementValue objOutputSpeed = new MeasurementValue();
    private MeasurementValue objTurbineSpeed = new MeasurementValue();
    private MeasurementValue objVehicleSpeed = new MeasurementValue();
    private MeasurementValue objTransmissionOilTemperature = new MeasurementValue();
    private MeasurementValue objRetarderOilTemperature = new MeasurementValue();
    private MeasurementValue objAcceleratorPedalPosition = new MeasurementValue();
    private MeasurementValue objBrakePedalPosition = new MeasurementValue();
    private MeasurementValue objRetarderLeverPosition = new MeasurementValue();
    private MeasurementValue objEngineTorque = new MeasurementValue();
    private MeasurementValue objBrakingNominalTorque = new MeasurementValue();
    private MeasurementValue objBrakingActualTorque = new MeasurementValue();
    private MeasurementValue objSpeedSensorF1 = new MeasurementValue();
    private MeasurementValue objSpeedSensorF2 = new MeasurementValue();
    private MeasurementValue objSpeedSensorF3 = new MeasurementValue();
    private MeasurementValue objSpeedSensorF4 = new MeasurementValue();
    /// <summary>
    /// Bit sets filled from 32-bit words of the response. Each of bits 0 to 31 is set or reset
    /// individually, and the whole set is reset when the response is too short to contain its word.
    /// </summary>
    private PreventativeReason objReasonsRetarderBraking = new PreventativeReason();
    private PreventativeReason objReasonsGearAcceptance = new PreventativeReason();
    private PreventativeReason objReasonsANS= new PreventativeReason();
    /// <summary>
    /// Enum states decoded from two-token fields. They are Unknown before the first response, when
    /// the response is too short, and when decoding that field throws.
    /// </summary>
    private SMANstates objSMAN= SMANstates.Unknown;
    private BMANstates objBMAN = BMANstates.Unknown;
    private OperationalStates objOperation = OperationalStates.Unknown;
    /// <summary>
    /// Raw numbers copied from the response without the FE/FF checks used for measurement values.
    /// i32NotAvailable marks a response that is missing them.
    /// </summary>
    private int iLastCurrentErrorLocation = Constants.i32NotAvailable;
    private int iLastCurrentErrorType = Constants.i32NotAvailable;
    private int iLastCurrentStatusDTC = Constants.i32NotAvailable;
    /// <summary>
    /// Decoded two-bit signal states. AnalysData and FillEmptyData replace these objects with new
    /// instances rather than editing them in place.
    /// </summary>
    private SolenoidValves objSolenoidStates = new SolenoidValves();
    private InputSignales objInputStates = new InputSignales();
    private OutputSignales objOutputStates = new OutputSignales();
    private PushButtonStates objGearRangeSelector = new PushButtonStates();

    #endregion

    #region constructor

    /// <summary>
    /// Sets the unit, range and, for some values, display scaling of each measurement value. The
    /// values themselves stay at whatever MeasurementValue starts with until the first LID is
    /// decoded.
    /// </summary>
    public StandardMeasurementValueWindowDIWA()
    {
      //engine speed
      EngineSpeed.Unit = strUnitrpm;
      EngineSpeed.LowerLimit = 0;
      EngineSpeed.UpperLimit = 64000;
      // DisplayScaling is set here only for the three rotational speeds and the four speed sensor
      // frequencies. The other values keep MeasurementValue's default.
      EngineSpeed.DisplayScaling = 500.0;

      //output speed
      OutputSpeed.Unit = strUnitrpm;
      OutputSpeed.LowerLimit = 0;
      OutputSpeed.UpperLimit = 64000;
      OutputSpeed.DisplayScaling = 500.0;

      //prim. speed
      TurbineSpeed.Unit = strUnitrpm;
      TurbineSpeed.LowerLimit = 0;
      TurbineSpeed.UpperLimit = 64000;
      TurbineSpeed.DisplayScaling = 1500.0;

      //vehicle speed
      VehicleSpeed.Unit = strUnitspeed;
      VehicleSpeed.LowerLimit = 0;
      VehicleSpeed.UpperLimit = 250;

      //trans oil temp
      TransmissionOilTemperature.Unit = strUnitTemperature;
      // The range starts at -40, which matches the 40 that AnalysData subtracts from the raw oil
      // temperature bytes.
      TransmissionOilTemperature.LowerLimit = -40;
      TransmissionOilTemperature.UpperLimit = 210;

      //ret. oil temp
      RetarderOilTemperature.Unit = strUnitTemperature;
      RetarderOilTemperature.LowerLimit = -40;
      RetarderOilTemperature.UpperLimit = 210;

      //accelerator ped.
      AcceleratorPedalPosition.Unit = strUnitRatio;
      AcceleratorPedalPosition.LowerLimit = 0;
      AcceleratorPedalPosition.UpperLimit = 100;

      //brake ped.
      BrakePedalPosition.Unit = strUnitRatio;
      BrakePedalPosition.LowerLimit = 0;
      BrakePedalPosition.UpperLimit = 100;

      //ret. lever position
      RetarderLeverPosition.Unit = strUnitRatio;
      RetarderLeverPosition.LowerLimit = 0;
      RetarderLeverPosition.UpperLimit = 100;

      //engine torque
      EngineTorque.Unit = strUnitTorque;
      EngineTorque.LowerLimit = 0;
      EngineTorque.UpperLimit = 5000;

      //brak. nom. torque
      BrakingNominalTorque.Unit = strUnitTorque;
      BrakingNominalTorque.LowerLimit = 0;
      BrakingNominalTorque.UpperLimit = 5000;

      //brak. act. torque
      BrakingActualTorque.Unit = strUnitTorque;
      BrakingActualTorque.LowerLimit = 0;
      BrakingActualTorque.UpperLimit = 5000;

      //freq. speed sensors
      SpeedSensorF1.Unit = strUnitFrequence;
      SpeedSensorF1.LowerLimit = 0;
      SpeedSensorF1.UpperLimit = 64000;
      SpeedSensorF1.DisplayScaling = 8000.0;

      SpeedSensorF2.Unit = strUnitFrequence;
      SpeedSensorF2.LowerLimit = 0;
      SpeedSensorF2.UpperLimit = 64000;
      SpeedSensorF2.DisplayScaling = 8000.0;

      SpeedSensorF3.Unit = strUnitFrequence;
      SpeedSensorF3.LowerLimit = 0;
      SpeedSensorF3.UpperLimit = 64000;
      SpeedSensorF3.DisplayScaling = 8000.0;

      SpeedSensorF4.Unit = strUnitFrequence;
      SpeedSensorF4.LowerLimit = 0;
      SpeedSensorF4.UpperLimit = 64000;
      SpeedSensorF4.DisplayScaling = 8000.0;

      // These assignments repeat the field initialisers. The LastCurrent properties already hold
      // i32NotAvailable, so their setters see no change and raise no event.
      objSMAN = SMANstates.Unknown;
      objBMAN = BMANstates.Unknown;
      objOperation = OperationalStates.Unknown;
      LastCurrentErrorLocation = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
      LastCurrentErrorType = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
      LastCurrentStatusDTC = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
      objSolenoidStates = new SolenoidValves();
      objInputStates = new InputSignales();
      objOutputStates = new OutputSignales();
      objGearRangeSelector = new PushButtonStates();
      objReasonsANS = new PreventativeReason();
      objReasonsGearAcceptance = new PreventativeReason();
      objReasonsRetarderBraking = new PreventativeReason();
    }

    #endregion

    /// <summary>
    /// Copies port assignments from the EOL configuration into the current InputStates (group "4D")
    /// and OutputStates (group "4E"). It writes into whatever objects those properties hold at call
    /// time. AnalysData and FillEmptyData therefore call it right after replacing the objects, or
    /// the new objects would lack their configured ports. Nothing changes when the configuration is
    /// null, not DataIsOk, or lacks a group.
    /// </summary>
    private void SetEOLConfiguration()
    {
      if (objEOLconfiguration != null)
      {
        if (objEOLconfiguration.DataIsOk)
        {
          // The two groups are handled independently. A missing "4D" group leaves all input ports
          // untouched while "4E" is still applied.
          if (objEOLconfiguration.EOLData.ContainsKey("4D"))
          { 
            EOLgroup inEOLgroup= objEOLconfiguration.EOLData["4D"];

            // Each parameter is compared against every name below. The ifs are not exclusive, but
            // a parameter has one name, so at most one branch applies to it.
            foreach (EOLParameter objEOLParameter in inEOLgroup.EOLParameters)
            {
              // Parameters whose ParameterIsOK is false are skipped, so their inputs keep the port
              // they already had. If a name appears twice in the group, the later parameter wins.
              if (objEOLParameter.ParameterIsOK)
              {
                if (objEOLParameter.Name == "EOL_FLEXI_ABS_SETTING_")
                  InputStates.ABS.Port= GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_ANS_SETTING_")
                  InputStates.ANS.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_AUX_CON_SETTING_")
                  InputStates.AUC_CON.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_BSB_ACK_SETTING_")
                  InputStates.BSB_ACK.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_BSB_IN_SETTING_")
                  InputStates.BSB_IN.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_FB1_SETTING_")
                  InputStates.FB1.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_FB2_SETTING_")
                  InputStates.FB2.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_FB3_SETTING_")
                  InputStates.FB3.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_FRCD_NEUT_SETTING_")
                  InputStates.FRCD_NEUT.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_GEAR_ENBL_SETTING_")
                  InputStates.GEAR_ENBL.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_HB1_SETTING_")
                  InputStates.HB1.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_HB2_SETTING_")
                  InputStates.HB2.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_HB3_SETTING_")
                  InputStates.HB3.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_KD_SETTING_")
                  InputStates.KD.Port = GetFLEXIport(objEOLParameter.Value);
                
                // One parameter sets both LIMP_HOME inputs. GetFLEXIport is called twice so each
                // input gets its own result, and LIMP_HOME_R then takes the opposite HiSideActive
                // of LIMP_HOME_V. For example, a value decoding HiSideActive as true gives V true
                // and R false.
                if (objEOLParameter.Name == "EOL_FLEXI_LIMP_HOME_SETTING_")
                {
                  InputStates.LIMP_HOME_V.Port = GetFLEXIport(objEOLParameter.Value);
                  InputStates.LIMP_HOME_R.Port = GetFLEXIport(objEOLParameter.Value);
                  InputStates.LIMP_HOME_R.Port.HiSideActive = !InputStates.LIMP_HOME_V.Port.HiSideActive;
                }

                if (objEOLParameter.Name == "EOL_FLEXI_RET_OFF_SETTING_")
                  InputStates.RETFB_OFF.Port = GetFLEXIport(objEOLParameter.Value);
                
                if (objEOLParameter.Name == "EOL_FLEXI_RG_ENBL_SETTING_")
                  InputStates.RG_ENBL.Port = GetFLEXIport(objEOLParameter.Value);
                
                // Same pairing as LIMP_HOME: both speed-selector inputs get the decoded port, and
                // SP_SEL_2 receives the inverted HiSideActive of SP_SEL_1.
                if (objEOLParameter.Name == "EOL_FLEXI_SP_SEL_SETTING_")
                {
                  InputStates.SP_SEL_1.Port = GetFLEXIport(objEOLParameter.Value);
                  InputStates.SP_SEL_2.Port = GetFLEXIport(objEOLParameter.Value);
                  InputStates.SP_SEL_2.Port.HiSideActive = !InputStates.SP_SEL_1.Port.HiSideActive;
                }
              }
            }
          }

          if (objEOLconfiguration.EOLData.ContainsKey("4E"))
          {
            EOLgroup inEOLgroup = objEOLconfiguration.EOLData["4E"];
            foreach (EOLParameter objEOLParameter in inEOLgroup.EOLParameters)
            {
              if (objEOLParameter.ParameterIsOK)
              {
                // Output parameters go through GetFLEXOport, whose port name and plug tables
                // differ from the input ones.
                if (objEOLParameter.Name == "EOL_FLEXO_BRK_SIG_SETTING_")
                  OutputStates.BRK_SIG.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_BSB_OUT_SETTING_")
                  OutputStates.BSB_OUT.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_OIL_LVL_SIG_SETTING_")
                  OutputStates.OIL_LVL_SIG.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_RG_SIG_SETTING_")
                  OutputStates.RG_SIG.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_SPD_SIG_SETTING_")
                  OutputStates.SPD_SIG.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_STRT_ENBL_SETTING_")
                  OutputStates.STRT_ENBL.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_TACHO_SIG_SETTING_")
                  OutputStates.TACHO_SIG.Port = GetFLEXOport(objEOLParameter.Value);

                if (objEOLParameter.Name == "EOL_FLEXO_TEMP_SIG_SETTING_")
                  OutputStates.TEMP_SIG.Port = GetFLEXOport(objEOLParameter.Value);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Decodes strLID into all properties. After trimming, the text must start with "61". It is
    /// then split into tokens, and each field is filled only when DataArrayLength is at least its
    /// highest token index plus one; otherwise the field gets its not-available default. Fields are
    /// independent, so a short response fills the leading fields and defaults the rest. An
    /// exception that escapes a field clears everything through FillEmptyData, including fields
    /// already decoded.
    /// </summary>
    private void AnalysData()
    {
      try
      {
        // A null LID makes Trim throw, which ends in the outer catch and FillEmptyData.
        strLID = strLID.Trim();
        // Substring(0, 2) throws on text shorter than two characters, which also ends in the outer
        // catch. Text that does not start with "61" takes the else branch to FillEmptyData.
        if (strLID.Substring(0, 2) == "61")
        {
          // Tokens are expected to be separated by exactly one space. A doubled space produces an
          // empty token and shifts every later field to a different index. Tokens 0 and 1 are not
          // decoded.
          DataArray = strLID.Split(' ');
          DataArrayLength = DataArray.GetLength(0);
          // The measurement values below share this pattern. The field is decoded only when the
          // response holds all its tokens. A first token of "FE" marks the value Faulty and "FF"
          // marks it NotAvailable, both with Value set to i32NotAvailable. Anything else is
          // converted and marked Value.
          if (DataArrayLength >= 4)
          {
            // Only the first token is tested, so an "FF" in the second token is still converted as
            // part of the number. For example, "00 FF" is read as the text "00FF".
            if (DataArray[2] != "FE" && DataArray[2] != "FF")
            {
              // The two tokens are concatenated before conversion. For example, "0B" and "B8"
              // become "0BB8", which read as a big-endian hex number is 3000.
              EngineSpeed.Value = Converter.strHex2Int32(DataArray[2] + DataArray[3], Endian.big);
              EngineSpeed.State = MeasurementValueState.Value;
            }
            else if (DataArray[2] == "FE")
            {
              EngineSpeed.Value = Constants.i32NotAvailable;
              EngineSpeed.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[2] == "FF")
            {
              EngineSpeed.Value = Constants.i32NotAvailable;
              EngineSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            // Fewer than four tokens means the engine speed bytes are absent, so the value is
            // NotAvailable rather than Faulty.
            EngineSpeed.Value = Constants.i32NotAvailable;
            EngineSpeed.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 6)
          {
            if (DataArray[4] != "FE" && DataArray[4] != "FF")
            {
              OutputSpeed.Value = Converter.strHex2Int32(DataArray[4] + DataArray[5], Endian.big);
              OutputSpeed.State = MeasurementValueState.Value;
            }
            else if (DataArray[4] == "FE")
            {
              OutputSpeed.Value = Constants.i32NotAvailable;
              OutputSpeed.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[4] == "FF")
            {
              OutputSpeed.Value = Constants.i32NotAvailable;
              OutputSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            OutputSpeed.Value = Constants.i32NotAvailable;
            OutputSpeed.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 8)
          {
            if (DataArray[6] != "FE" && DataArray[6] != "FF")
            {

              TurbineSpeed.Value = Converter.strHex2Int32(DataArray[6] + DataArray[7], Endian.big);
              TurbineSpeed.State = MeasurementValueState.Value;
            }
            else if (DataArray[6] == "FE")
            {
              TurbineSpeed.Value = Constants.i32NotAvailable;
              TurbineSpeed.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[6] == "FF")
            {
              TurbineSpeed.Value = Constants.i32NotAvailable;
              TurbineSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            TurbineSpeed.Value = Constants.i32NotAvailable;
            TurbineSpeed.State = MeasurementValueState.NotAvailable;
          }

          // Vehicle speed uses a single token, as do the temperatures and pedal positions below,
          // so the length needed is its index plus one: 9 for index 8.
          if (DataArrayLength >= 9)
          {
            if (DataArray[8] != "FE" && DataArray[8] != "FF")
            {
              VehicleSpeed.Value =Converter.strHex2Int32( DataArray[8], Endian.big);
              VehicleSpeed.State = MeasurementValueState.Value;
            }
            else if (DataArray[8] == "FE")
            {
              VehicleSpeed.Value = Constants.i32NotAvailable;
              VehicleSpeed.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[8] == "FF")
            {
              VehicleSpeed.Value = Constants.i32NotAvailable;
              VehicleSpeed.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            VehicleSpeed.Value = Constants.i32NotAvailable;
            VehicleSpeed.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 10)
          {
            if (DataArray[9] != "FE" && DataArray[9] != "FF")
            {

              // The raw byte is converted first. If the conversion returns either sentinel, the
              // value is marked Faulty and the offset is not applied.
              TransmissionOilTemperature.Value = Converter.strHex2Int32(DataArray[9], Endian.big);
              if (TransmissionOilTemperature.Value != Constants.i32NotAvailable &&
                TransmissionOilTemperature.Value != Constants.i32Error)
              {
                // The result is the raw byte minus 40. For example, token "5A" is 90 and becomes
                // 50, and "00" becomes -40, the lower limit set in the constructor.
                TransmissionOilTemperature.Value = TransmissionOilTemperature.Value- 40;
                TransmissionOilTemperature.State = MeasurementValueState.Value;
              }
              else
              {
                TransmissionOilTemperature.Value = Constants.i32NotAvailable;
                TransmissionOilTemperature.State = MeasurementValueState.Faulty;
              } 
            }
            else if (DataArray[9] == "FE")
            {
              TransmissionOilTemperature.Value = Constants.i32NotAvailable;
              TransmissionOilTemperature.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[9] == "FF")
            {
              TransmissionOilTemperature.Value = Constants.i32NotAvailable;
              TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            TransmissionOilTemperature.Value = Constants.i32NotAvailable;
            TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 11)
          {
            if (DataArray[10] != "FE" && DataArray[10] != "FF")
            {
              RetarderOilTemperature.Value = Converter.strHex2Int32(DataArray[10] , Endian.big);
              if (RetarderOilTemperature.Value != Constants.i32NotAvailable &&
                RetarderOilTemperature.Value != Constants.i32Error)
              {
                RetarderOilTemperature.Value = RetarderOilTemperature.Value - 40;
                RetarderOilTemperature.State = MeasurementValueState.Value;
              }
              else
              {
                RetarderOilTemperature.Value = Constants.i32NotAvailable;
                RetarderOilTemperature.State = MeasurementValueState.Faulty;
              } 
            }
            else if (DataArray[10] == "FE")
            {
              RetarderOilTemperature.Value = Constants.i32NotAvailable;
              RetarderOilTemperature.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[10] == "FF")
            {
              RetarderOilTemperature.Value = Constants.i32NotAvailable;
              RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            RetarderOilTemperature.Value = Constants.i32NotAvailable;
            RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 12)
          {
            if (DataArray[11] != "FE" && DataArray[11] != "FF")
            {
              AcceleratorPedalPosition.Value = Converter.strHex2Int32(DataArray[11], Endian.big);
              AcceleratorPedalPosition.State = MeasurementValueState.Value;
            }
            else if (DataArray[11] == "FE")
            {
              AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
              AcceleratorPedalPosition.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[11] == "FF")
            {
              AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
              AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
            AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
          }

          // Engine torque takes tokens 12 and 13, so it needs 14 tokens. Brake pedal position
          // follows at token 14 and retarder lever position at token 15.
          if (DataArrayLength >= 14)
          {
            if (DataArray[12] != "FE" && DataArray[12] != "FF")
            {
              EngineTorque.Value = Converter.strHex2Int32(DataArray[12] + DataArray[13], Endian.big);
              EngineTorque.State = MeasurementValueState.Value;
            }
            else if (DataArray[12] == "FE")
            {
              EngineTorque.Value = Constants.i32NotAvailable;
              EngineTorque.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[12] == "FF")
            {
              EngineTorque.Value = Constants.i32NotAvailable;
              EngineTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            EngineTorque.Value = Constants.i32NotAvailable;
            EngineTorque.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 15)
          {
            if (DataArray[14] != "FE" && DataArray[14] != "FF")
            {
              BrakePedalPosition.Value = Converter.strHex2Int32(DataArray[14], Endian.big);
              BrakePedalPosition.State = MeasurementValueState.Value;
            }
            else if (DataArray[14] == "FE")
            {
              BrakePedalPosition.Value = Constants.i32NotAvailable;
              BrakePedalPosition.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[14] == "FF")
            {
              BrakePedalPosition.Value = Constants.i32NotAvailable;
              BrakePedalPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            BrakePedalPosition.Value = Constants.i32NotAvailable;
            BrakePedalPosition.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 16)
          {
            if (DataArray[15] != "FE" && DataArray[15] != "FF")
            {
              RetarderLeverPosition.Value = Converter.strHex2Int32(DataArray[15] , Endian.big);
              RetarderLeverPosition.State = MeasurementValueState.Value;
            }
            else if (DataArray[15] == "FE")
            {
              RetarderLeverPosition.Value = Constants.i32NotAvailable;
              RetarderLeverPosition.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[15] == "FF")
            {
              RetarderLeverPosition.Value = Constants.i32NotAvailable;
              RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            RetarderLeverPosition.Value = Constants.i32NotAvailable;
            RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
          }

          // Braking nominal and actual torques take tokens 16-17 and 18-19. Each is checked for
          // FE/FF only on its first token.
          if (DataArrayLength >= 18)
          {
            if (DataArray[16] != "FE" && DataArray[16] != "FF")
            {
              BrakingNominalTorque.Value = Converter.strHex2Int32(DataArray[16] + DataArray[17], Endian.big);
              BrakingNominalTorque.State = MeasurementValueState.Value;
            }
            else if (DataArray[16] == "FE")
            {
              BrakingNominalTorque.Value = Constants.i32NotAvailable;
              BrakingNominalTorque.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[16] == "FF")
            {
              BrakingNominalTorque.Value = Constants.i32NotAvailable;
              BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            BrakingNominalTorque.Value = Constants.i32NotAvailable;
            BrakingNominalTorque.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 20)
          {
            if (DataArray[18] != "FE" && DataArray[18] != "FF")
            {
              BrakingActualTorque.Value = Converter.strHex2Int32(DataArray[18] + DataArray[19], Endian.big);
              BrakingActualTorque.State = MeasurementValueState.Value;
            }
            else if (DataArray[18] == "FE")
            {
              BrakingActualTorque.Value = Constants.i32NotAvailable;
              BrakingActualTorque.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[18] == "FF")
            {
              BrakingActualTorque.Value = Constants.i32NotAvailable;
              BrakingActualTorque.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            BrakingActualTorque.Value = Constants.i32NotAvailable;
            BrakingActualTorque.State = MeasurementValueState.NotAvailable;
          }

          // Four tokens are joined into one 32-bit word, so "00 00 00 05" becomes "00000005". Its
          // bits are then copied one by one, and bits clear in the response are explicitly reset
          // rather than left over from the previous response.
          if (DataArrayLength >= 24)
          {
            int iVal = Converter.strHex2Int32(DataArray[20] + DataArray[21] + DataArray[22] + DataArray[23], Endian.big);
            // The loop reads 32 bits, so it depends on IntToBitArray returning at least 32. A
            // shorter array makes the indexer throw, and the outer catch clears all values.
            BitArray Bits = Converter.IntToBitArray(iVal);
            for (int i = 0; i < 32; i++)
            {
              if (Bits[i] == true)
                ReasonsRetarderBraking.SetValue(i);
              else
                ReasonsRetarderBraking.ResetValue(i);
            }
          }
          else
          {
            // When the word is missing, the whole set is reset rather than keeping the previous
            // response's bits.
            ReasonsRetarderBraking.Reset();
          }

          // Same decoding for the second reason word, tokens 24 to 27.
          if (DataArrayLength >= 28)
          {
            int iVal = Converter.strHex2Int32(DataArray[24] + DataArray[25] + DataArray[26] + DataArray[27], Endian.big);
            BitArray Bits = Converter.IntToBitArray(iVal);
            for (int i = 0; i < 32; i++)
            {
              if (Bits[i] == true)
                ReasonsGearAcceptance.SetValue(i);
              else
                ReasonsGearAcceptance.ResetValue(i);
            }
          }
          else
          {
            ReasonsGearAcceptance.Reset();
          }
 
          // Third reason word, tokens 28 to 31.
          if (DataArrayLength >= 32)
          {
            int iVal = Converter.strHex2Int32(DataArray[28] + DataArray[29] + DataArray[30] + DataArray[31], Endian.big);
            BitArray Bits = Converter.IntToBitArray(iVal);
            for (int i = 0; i < 32; i++)
            {
              if (Bits[i] == true)
                ReasonsANS.SetValue(i);
              else
                ReasonsANS.ResetValue(i);
            }
          }
          else
          {
            ReasonsANS.Reset();
          }
          
          // SMAN, BMAN and OperationState each read two tokens and cast the number to their enum.
          // Each has its own try, so a failure is logged and only that state becomes Unknown while
          // the rest of the response is still decoded.
          if (DataArrayLength >= 34)
          {
            try
            {
              // There is no FE/FF check here, and a C# cast does not check enum membership. A
              // number with no named member is stored as it is.
              SMAN = (SMANstates)Converter.strHex2Int32(DataArray[32] + DataArray[33], Endian.big);
            }
            catch (Exception ex)
            {
              Logger objLogger = new Logger();
              objLogger.Log(ex);
              SMAN = SMANstates.Unknown;
            }
          }
          else
          {
            SMAN = SMANstates.Unknown;
          }

          if (DataArrayLength >= 36)
          {
            try
            {
              BMAN = (BMANstates)Converter.strHex2Int32(DataArray[34] + DataArray[35], Endian.big);
            }
            catch (Exception ex)
            {
              Logger objLogger = new Logger();
              objLogger.Log(ex);
              BMAN = BMANstates.Unknown;
            }
          }
          else
          {
            BMAN = BMANstates.Unknown;
          }

          if (DataArrayLength >= 38)
          {
            try
            {
              OperationState = (OperationalStates)Converter.strHex2Int32(DataArray[36] + DataArray[37], Endian.big);
            }
            catch (Exception ex)
            {
              Logger objLogger = new Logger();
              objLogger.Log(ex);
              OperationState = OperationalStates.Unknown;
            }
          }
          else
          {
            OperationState = OperationalStates.Unknown;
          }

          // The error location, type and DTC status are stored as raw numbers, with no FE/FF check
          // and no local catch. An exception from their conversion reaches the outer catch and
          // clears the whole response.
          if (DataArrayLength >= 40)
          {
            LastCurrentErrorLocation = Converter.strHex2Int32(DataArray[38] + DataArray[39], Endian.big);
          }
          else
          {
            LastCurrentErrorLocation = Constants.i32NotAvailable;
          }
 
          // These are single-token fields: error type needs 41 tokens and DTC status needs 42.
          if (DataArrayLength >= 41)
          {
            LastCurrentErrorType = Converter.strHex2Int32(DataArray[40], Endian.big);
          }
          else
          {
            LastCurrentErrorType = Constants.i32NotAvailable;
          }

          if (DataArrayLength >= 42)
          {
            LastCurrentStatusDTC = Converter.strHex2Int32(DataArray[41], Endian.big);
          }
          else
          {
            LastCurrentStatusDTC = Constants.i32NotAvailable;
          }

          // Tokens 42 to 45 form one 32-bit word with two bits per valve, read at even positions 0
          // to 18 for ten valves.
          if (DataArrayLength >= 46)
          {
            int iVal = Converter.strHex2Int32(DataArray[42] + DataArray[43] + DataArray[44] + DataArray[45], Endian.big);
            BitArray Bits = Converter.IntToBitArray(iVal);
            // A new SolenoidValves is built on every decode, and the assignment goes through the
            // SolenoidStates setter.
            SolenoidStates = new SolenoidValves();
            SolenoidStates.EK = GetSignalState(Bits, 0);
            SolenoidStates.DK = GetSignalState(Bits, 2);
            SolenoidStates.SK = GetSignalState(Bits, 4);
            SolenoidStates.PB = GetSignalState(Bits, 6);
            SolenoidStates.RBK = GetSignalState(Bits,8);
            SolenoidStates.TB = GetSignalState(Bits,10);
            SolenoidStates.WP = GetSignalState(Bits,12);
            SolenoidStates.WR = GetSignalState(Bits, 14);
            SolenoidStates.RBG = GetSignalState(Bits, 16);
            SolenoidStates.EO = GetSignalState(Bits, 18);
          }
          else
          {
            SolenoidStates = new SolenoidValves();
          }

          // Inputs use two 32-bit words, tokens 46 to 49 and 50 to 53. Unless both are present,
          // all inputs fall back to a fresh InputSignales that still carries the configured ports.
          if (DataArrayLength >= 54)
          {
            int iVal = Converter.strHex2Int32(DataArray[46] + DataArray[47] + DataArray[48] + DataArray[49], Endian.big);
            BitArray Bits1 = Converter.IntToBitArray(iVal);
            iVal = Converter.strHex2Int32(DataArray[50] + DataArray[51] + DataArray[52] + DataArray[53], Endian.big);
            BitArray Bits2 = Converter.IntToBitArray(iVal);
            // Order matters here. The new InputSignales must be assigned before
            // SetEOLConfiguration, which writes ports into whatever InputStates holds, and the
            // signal states are then set on that same object. Configuring first would put the
            // ports on the discarded object.
            InputStates = new InputSignales();
            // This call also rewrites the ports of the current OutputStates. That object is
            // replaced below in either branch, and each branch calls SetEOLConfiguration again.
            SetEOLConfiguration();
            // Each input reads the bit pair at Position and Position+1; for example, ANS at 2 uses
            // bits 2 and 3. The first word carries fourteen inputs at positions 0 to 26.
            InputStates.ABS.SignalState = GetSignalState(Bits1,0);
            InputStates.ANS.SignalState = GetSignalState(Bits1,2);
            InputStates.AUC_CON.SignalState = GetSignalState(Bits1,4);
            InputStates.BSB_IN.SignalState = GetSignalState(Bits1,6);
            InputStates.RETFB_OFF.SignalState = GetSignalState(Bits1,8);
            InputStates.FRCD_NEUT.SignalState = GetSignalState(Bits1,10);
            InputStates.GEAR_ENBL.SignalState = GetSignalState(Bits1,12);
            InputStates.KD.SignalState = GetSignalState(Bits1,14);
            InputStates.RG_ENBL.SignalState = GetSignalState(Bits1, 16);
            InputStates.LIMP_HOME_V.SignalState = GetSignalState(Bits1, 18);
            InputStates.LIMP_HOME_R.SignalState = GetSignalState(Bits1, 20);
            InputStates.SP_SEL_1.SignalState  = GetSignalState(Bits1,22);
            InputStates.SP_SEL_2.SignalState  = GetSignalState(Bits1,24);
            InputStates.BSB_ACK.SignalState = GetSignalState(Bits1,26);
            // The second word carries the remaining six inputs at positions 0 to 10.
            InputStates.FB1.SignalState = GetSignalState(Bits2, 0);
            InputStates.FB2.SignalState = GetSignalState(Bits2, 2);
            InputStates.FB3.SignalState = GetSignalState(Bits2, 4);
            InputStates.HB1.SignalState = GetSignalState(Bits2, 6);
            InputStates.HB2.SignalState = GetSignalState(Bits2, 8);
            InputStates.HB3.SignalState = GetSignalState(Bits2, 10);
          }
          else
          {
            // Without both words, every input keeps the fresh object's default signal state, but
            // its port still comes from the configuration.
            InputStates = new InputSignales();
            SetEOLConfiguration();
          }

          // Outputs use tokens 54 to 57, with eight signals at positions 0 to 14. The object is
          // replaced and configured in the same order as InputStates.
          if (DataArrayLength >= 58)
          {
            int iVal = Converter.strHex2Int32(DataArray[54] + DataArray[55] + DataArray[56] + DataArray[57], Endian.big);
            BitArray Bits = Converter.IntToBitArray(iVal);
            OutputStates = new OutputSignales();
            SetEOLConfiguration();
            OutputStates.BRK_SIG.SignalState = GetSignalState(Bits, 0);
            OutputStates.BSB_OUT.SignalState = GetSignalState(Bits, 2);
            OutputStates.RG_SIG.SignalState = GetSignalState(Bits, 4); 
            OutputStates.SPD_SIG.SignalState = GetSignalState(Bits, 6);
            OutputStates.STRT_ENBL.SignalState = GetSignalState(Bits,8);
            OutputStates.TEMP_SIG.SignalState = GetSignalState(Bits,10);
            OutputStates.OIL_LVL_SIG.SignalState = GetSignalState(Bits,12);
            OutputStates.TACHO_SIG.SignalState = GetSignalState(Bits,14);
          }
          else
          {
            OutputStates = new OutputSignales();
            SetEOLConfiguration();
          }

          // Only two tokens are joined here. Six buttons are read from bit pairs at positions 0,
          // 2, 4, 6, 8 and 10.
          if (DataArrayLength >= 60)
          {
            int iVal = Converter.strHex2Int32(DataArray[58] + DataArray[59], Endian.big);
            BitArray Bits = Converter.IntToBitArray(iVal);
            GearRangeSelector = new PushButtonStates();
            GearRangeSelector.R = GetSignalState(Bits,0);
            GearRangeSelector.N = GetSignalState(Bits,2);
            GearRangeSelector.D = GetSignalState(Bits,4);
            GearRangeSelector.Key3 = GetSignalState(Bits,6);
            GearRangeSelector.Key2 = GetSignalState(Bits,8);
            GearRangeSelector.Key1 = GetSignalState(Bits,10);
          }
          else
          {
            GearRangeSelector = new PushButtonStates();
          }
          
          #region Speed Sens.

          // The speed sensor frequencies follow the two-token pattern at tokens 60 to 67, so all
          // four need 68 tokens.
          if (DataArrayLength >= 62)
          {
            if (DataArray[60] != "FE" && DataArray[60] != "FF")
            {
              SpeedSensorF1.Value = Converter.strHex2Int32(DataArray[60] + DataArray[61], Endian.big);
              SpeedSensorF1.State = MeasurementValueState.Value;
            }
            else if (DataArray[60] == "FE")
            {
              SpeedSensorF1.Value = Constants.i32NotAvailable;
              SpeedSensorF1.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[60] == "FF")
            {
              SpeedSensorF1.Value = Constants.i32NotAvailable;
              SpeedSensorF1.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            SpeedSensorF1.Value = Constants.i32NotAvailable;
            SpeedSensorF1.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 64)
          {
            if (DataArray[62] != "FE" && DataArray[62] != "FF")
            {
              SpeedSensorF2.Value = Converter.strHex2Int32(DataArray[62] + DataArray[63], Endian.big);
              SpeedSensorF2.State = MeasurementValueState.Value;
            }
            else if (DataArray[62] == "FE")
            {
              SpeedSensorF2.Value = Constants.i32NotAvailable;
              SpeedSensorF2.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[62] == "FF")
            {
              SpeedSensorF2.Value = Constants.i32NotAvailable;
              SpeedSensorF2.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            SpeedSensorF2.Value = Constants.i32NotAvailable;
            SpeedSensorF2.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 66)
          {
            if (DataArray[64] != "FE" && DataArray[64] != "FF")
            {
              SpeedSensorF3.Value = Converter.strHex2Int32(DataArray[64] + DataArray[65] , Endian.big);
              SpeedSensorF3.State = MeasurementValueState.Value;
            }
            else if (DataArray[64] == "FE")
            {
              SpeedSensorF3.Value = Constants.i32NotAvailable;
              SpeedSensorF3.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[64] == "FF")
            {
              SpeedSensorF3.Value = Constants.i32NotAvailable;
              SpeedSensorF3.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            SpeedSensorF3.Value = Constants.i32NotAvailable;
            SpeedSensorF3.State = MeasurementValueState.NotAvailable;
          }

          if (DataArrayLength >= 68)
          {
            if (DataArray[66] != "FE" && DataArray[66] != "FF")
            {
              SpeedSensorF4.Value = Converter.strHex2Int32(DataArray[66] + DataArray[67], Endian.big);
              SpeedSensorF4.State = MeasurementValueState.Value;
            }
            else if (DataArray[66] == "FE")
            {
              SpeedSensorF4.Value = Constants.i32NotAvailable;
              SpeedSensorF4.State = MeasurementValueState.Faulty;
            }
            else if (DataArray[66] == "FF")
            {
              SpeedSensorF4.Value = Constants.i32NotAvailable;
              SpeedSensorF4.State = MeasurementValueState.NotAvailable;
            }
          }
          else
          {
            SpeedSensorF4.Value = Constants.i32NotAvailable;
            SpeedSensorF4.State = MeasurementValueState.NotAvailable;
          }

          #endregion
        }
        else
        {
          // A response that does not start with "61" is handled as a response with no data.
          FillEmptyData();
        }
      }
      catch (Exception ex)
      {
        // Catches any exception not handled by a field's own try. FillEmptyData then discards the
        // fields decoded before it as well.
        Logger objLogger = new Logger();
        objLogger.Log(ex);
        FillEmptyData();
      }
    }


    /// <summary>
    /// Resets every decoded property to its no-data state. Measurement values get i32NotAvailable
    /// with NotAvailable state, reason sets are reset, enums become Unknown, raw numbers become
    /// i32NotAvailable, and the signal objects are replaced. Its own catch logs a failure, so
    /// properties after the throwing step keep their previous contents.
    /// </summary>
    private void FillEmptyData()
    {
      try
      {
        DataArray = null;
        DataArrayLength = 0;
        EngineSpeed.Value = Constants.i32NotAvailable;
        EngineSpeed.State = MeasurementValueState.NotAvailable;
        OutputSpeed.Value = Constants.i32NotAvailable;
        TurbineSpeed.Value = Constants.i32NotAvailable;
        VehicleSpeed.Value = Constants.i32NotAvailable;
        OutputSpeed.State = MeasurementValueState.NotAvailable;
        TurbineSpeed.State = MeasurementValueState.NotAvailable;
        VehicleSpeed.State = MeasurementValueState.NotAvailable;
        TransmissionOilTemperature.Value = Constants.i32NotAvailable;
        RetarderOilTemperature.Value = Constants.i32NotAvailable;
        TransmissionOilTemperature.State = MeasurementValueState.NotAvailable;
        RetarderOilTemperature.State = MeasurementValueState.NotAvailable;
        AcceleratorPedalPosition.Value = Constants.i32NotAvailable;
        BrakePedalPosition.Value = Constants.i32NotAvailable;
        RetarderLeverPosition.Value = Constants.i32NotAvailable;
        AcceleratorPedalPosition.State = MeasurementValueState.NotAvailable;
        BrakePedalPosition.State = MeasurementValueState.NotAvailable;
        RetarderLeverPosition.State = MeasurementValueState.NotAvailable;
        EngineTorque.Value = Constants.i32NotAvailable;
        BrakingNominalTorque.Value = Constants.i32NotAvailable;
        BrakingActualTorque.Value = Constants.i32NotAvailable;
        EngineTorque.State = MeasurementValueState.NotAvailable;
        BrakingNominalTorque.State  = MeasurementValueState.NotAvailable;
        BrakingActualTorque.State = MeasurementValueState.NotAvailable;
        ReasonsRetarderBraking.Reset();
        ReasonsGearAcceptance.Reset();
        ReasonsANS.Reset();
        SMAN = SMANstates.Unknown;
        BMAN = BMANstates.Unknown;
        OperationState = OperationalStates.Unknown;
        LastCurrentErrorLocation = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
        LastCurrentErrorType = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
        LastCurrentStatusDTC = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
        SolenoidStates = new SolenoidValves();
        GearRangeSelector = new PushButtonStates();
        SpeedSensorF1.Value = Constants.i32NotAvailable;
        SpeedSensorF1.State = MeasurementValueState.NotAvailable;
        SpeedSensorF2.Value = Constants.i32NotAvailable;
        SpeedSensorF2.State = MeasurementValueState.NotAvailable;
        SpeedSensorF3.Value = Constants.i32NotAvailable;
        SpeedSensorF3.State = MeasurementValueState.NotAvailable;
        SpeedSensorF4.Value = Constants.i32NotAvailable;
        SpeedSensorF4.State = MeasurementValueState.NotAvailable;
        // The input and output objects are replaced last and then configured, so even a rejected
        // response leaves the configured ports visible.
        InputStates = new InputSignales();
        OutputStates = new OutputSignales();
        SetEOLConfiguration();
      }
      catch (Exception ex)
      {
        Logger objLogger = new Logger();
        objLogger.Log(ex);
      }
    }

    /// <summary>
    /// Method to get the signal state from two bits
    /// </summary>
    /// <param name="theArray">theArray esists of 32 bits</param>
    /// <param name="Position">0 to 32 bits</param>
    /// <returns>Enum value 'SignalStates'</returns>
    private SignalStates GetSignalState(BitArray theArray, int Position)
    {
      // If the BitArray indexer throws, for example because Position+1 lies outside the array, the
      // error is logged and NotAvailable is returned.
      try
      {
        // Position is the first bit of the pair. For Position 4, bit 4 set with bit 5 clear gives
        // Active, and bit 5 set alone gives Faulty.
        if (theArray[Position] == false && theArray[Position + 1] == false) //00
          return SignalStates.NotActive;
        else if (theArray[Position + 1] == false && theArray[Position] == true)//10
          return SignalStates.Active;
        else if (theArray[Position + 1] == true && theArray[Position] == false) //01
          return SignalStates.Faulty;
        else
          return SignalStates.NotAvailable; //11
      }
      catch (Exception ex)
      {
        Logger objLogger = new Logger();
        objLogger.Log(ex);
        return SignalStates.NotAvailable;
      }
    }

    /// <summary>
    /// Method to get the FLEXI input port assignment from an EOL parameter value
    /// </summary>
    /// <param name="val">EOL parameter value</param>
    /// <returns>The port assignment as 'FLEXport'</returns>
    private FLEXport GetFLEXIport(int val)
    {
      // Decodes an EOL parameter value into an input port description. Zero and the two error
      // sentinels mean no bit fields and give PortName "CAN". Otherwise bit 0 gives Inverted, bit
      // 1 HiSideActive, bits 4 to 11 a signal number and bits 12 to 15 a group number. The pair is
      // then looked up in fixed name and plug tables. Exceptions are logged and a new FLEXport is
      // returned.
      try
      {
        FLEXport flexIn = new FLEXport();
        if (val!=0 && val!=Constants.i32Error && val!=Constants.i32NotAvailable)
        {
          // Decoding needs all 32 bits. A null or differently sized array gives an un-inverted
          // port with empty name and plug.
          BitArray inBitarray = Converter.IntToBitArray(val);
          if (inBitarray != null && inBitarray.Length == 32)
          {
            bool IsInverted = inBitarray.Get(0);
            bool IsHiSideActive = inBitarray.Get(1);
            // Bits 4 to 11 are copied into positions 0 to 7 of a new 8-bit array, so BitArrayToInt
            // converts just that field.
            BitArray ByteArray = new BitArray(8);
            ByteArray.Set(0,inBitarray.Get(4));
            ByteArray.Set(1,inBitarray.Get(5));
            ByteArray.Set(2,inBitarray.Get(6));
            ByteArray.Set(3,inBitarray.Get(7));
            ByteArray.Set(4,inBitarray.Get(8));
            ByteArray.Set(5,inBitarray.Get(9));
            ByteArray.Set(6,inBitarray.Get(10));
            ByteArray.Set(7, inBitarray.Get(11));
            int intSignal_ID_value = Converter.BitArrayToInt(ByteArray);
            // The 4-bit group number is extracted the same way from bits 12 to 15.
            BitArray ByteArray2 = new BitArray(4);
            ByteArray2.Set(0,inBitarray.Get(12));
            ByteArray2.Set(1,inBitarray.Get(13));
            ByteArray2.Set(2,inBitarray.Get(14));
            ByteArray2.Set(3, inBitarray.Get(15));
            int Flexi_ID_value = Converter.BitArrayToInt(ByteArray2);
            // Name and plug start blank, so a signal and group pair with no table entry returns a
            // port with empty names but the decoded flags.
            flexIn.Inverted = IsInverted;
            flexIn.HiSideActive = IsHiSideActive;
            flexIn.PortName = "";
            flexIn.PlugDescription = "";
            #region FLEXI-2 port
            // Group 1 maps signal numbers 1 to 10 to the same-numbered pin on plug C, and number
            // 11 to plug D pin 3. The ifs are separate, but at most one can match.
            if (Flexi_ID_value == 1) // flexi 2
            {
              if (intSignal_ID_value == 1)
              {
                flexIn.PortName = "FLEXI-1";
                flexIn.PlugDescription = "ECU plug: C pin: 1";
              }
              if (intSignal_ID_value == 2)
              {
                flexIn.PortName = "FLEXI-2";
                flexIn.PlugDescription = "ECU plug: C pin: 2";
              }
              if (intSignal_ID_value == 3)
              {
                flexIn.PortName = "FLEXI-3";
                flexIn.PlugDescription = "ECU plug: C pin: 3";
              }
              if (intSignal_ID_value == 4)
              {
                flexIn.PortName = "FLEXI-4";
                flexIn.PlugDescription = "ECU plug: C pin: 4";
              }
              if (intSignal_ID_value == 5)
              {
                flexIn.PortName = "FLEXI-5";
                flexIn.PlugDescription = "ECU plug: C pin: 5";
              }
              if (intSignal_ID_value == 6)
              {
                flexIn.PortName = "FLEXI-6";
                flexIn.PlugDescription = "ECU plug: C pin: 6";
              }
              if (intSignal_ID_value == 7)
              {
                flexIn.PortName = "FLEXI-7";
                flexIn.PlugDescription = "ECU plug: C pin: 7";
              }
              if (intSignal_ID_value == 8)
              {
                flexIn.PortName = "FLEXI-8";
                flexIn.PlugDescription = "ECU plug: C pin: 8";
              }
              if (intSignal_ID_value == 9)
              {
                flexIn.PortName = "FLEXI-9";
                flexIn.PlugDescription = "ECU plug: C pin: 9";
              }
              if (intSignal_ID_value == 10)
              {
                flexIn.PortName = "FLEXI-10";
                flexIn.PlugDescription = "ECU plug: C pin: 10";
              }
              if (intSignal_ID_value == 11)
              {
                flexIn.PortName = "FLEXI-11";
                flexIn.PlugDescription = "ECU plug: D pin: 3";
              }
            }
            #endregion FLEXI-2 port
            #region FLEXI-1 port
            // Group 2 maps signal numbers 1 to 6 to pins 8 to 13 of the GRS plug, so pin = signal
            // number + 7; for example, 4 gives pin 11.
            if (Flexi_ID_value == 2) // flexi 1
            {
              if (intSignal_ID_value == 1)
              {
                flexIn.PortName = "FLEXI-1";
                flexIn.PlugDescription = "GRS Pin: 8";
              }
              if (intSignal_ID_value == 2)
              {
                flexIn.PortName = "FLEXI-2";
                flexIn.PlugDescription = "GRS pin: 9";
              }
              if (intSignal_ID_value == 3)
              {
                flexIn.PortName = "FLEXI-3";
                flexIn.PlugDescription = "GRS pin: 10";
              }
              if (intSignal_ID_value == 4)
              {
                flexIn.PortName = "FLEXI-4";
                flexIn.PlugDescription = "GRS pin: 11";
              }
              if (intSignal_ID_value == 5)
              {
                flexIn.PortName = "FLEXI-5";
                flexIn.PlugDescription = "GRS pin: 12";
              }
              if (intSignal_ID_value == 6)
              {
                flexIn.PortName = "FLEXI-6";
                flexIn.PlugDescription = "GRS pin: 13";
              }
            }
            #endregion FLEXI-1 port
          }
          else
          {
            flexIn.Inverted = false;
            flexIn.PortName = "";
            flexIn.PlugDescription = "";
          }
        }
        else
        {
          // A value of 0, i32Error or i32NotAvailable is labelled CAN. HiSideActive is not set
          // here and keeps whatever a new FLEXport holds.
          flexIn.Inverted = false;
          flexIn.PortName = "CAN";
          flexIn.PlugDescription = "";
        }
        return flexIn;
      }
      catch (Exception ex)
      {
        // On any exception the caller receives a new FLEXport with none of the decoded fields.
        Logger objLogger = new Logger();
        objLogger.Log(ex);
        return new FLEXport();
      }
    }

    /// <summary>
    /// Method to get the FLEXO output port assignment from an EOL parameter value
    /// </summary>
    /// <param name="val">EOL parameter value</param>
    /// <returns>The port assignment as 'FLEXport'</returns>
    private FLEXport GetFLEXOport(int val)
    {
      // Uses the same bit layout as GetFLEXIport (bits 0, 1, 4-11 and 12-15) but the output
      // tables. Group 1 lists five signal numbers and group 2 lists one.
      try
      {
        FLEXport flexOut = new FLEXport();
        if (val!=0 && val!=Constants.i32Error && val!=Constants.i32NotAvailable)
        {
          BitArray outBitarray = Converter.IntToBitArray(val);
          if (outBitarray != null && outBitarray.Length == 32)
          {
            bool IsInverted = outBitarray.Get(0);
            bool IsHiSideActive = outBitarray.Get(1);
            BitArray ByteArray = new BitArray(8);
            ByteArray.Set(0,outBitarray.Get(4));
            ByteArray.Set(1,outBitarray.Get(5));
            ByteArray.Set(2,outBitarray.Get(6));
            ByteArray.Set(3,outBitarray.Get(7));
            ByteArray.Set(4,outBitarray.Get(8));
            ByteArray.Set(5,outBitarray.Get(9));
            ByteArray.Set(6,outBitarray.Get(10));
            ByteArray.Set(7, outBitarray.Get(11));
            int intSignal_ID = Converter.BitArrayToInt(ByteArray);
            BitArray ByteArray2 = new BitArray(4);
            ByteArray2.Set(0,outBitarray.Get(12));
            ByteArray2.Set(1,outBitarray.Get(13));
            ByteArray2.Set(2,outBitarray.Get(14));
            ByteArray2.Set(3, outBitarray.Get(15));
            int Flexo_ID_value = Converter.BitArrayToInt(ByteArray2);
            flexOut.Inverted = IsInverted;
            flexOut.HiSideActive = IsHiSideActive;
            flexOut.PortName = "";
            flexOut.PlugDescription = "";
            #region FLEXO-2 port
            // Group 1 follows no formula, so each signal number is listed with its own port and
            // pin. For example, 3 gives FLEXO-3H on plug C pin 13, while 4 gives pin 12.
            if (Flexo_ID_value == 1) // flexo 2
            {
              if (intSignal_ID == 1)
              {
                flexOut.PortName = "FLEXO-1L";
                flexOut.PlugDescription = "Plug: D Pin: 16";
              }
              if (intSignal_ID == 2)
              {
                flexOut.PortName = "FLEXO-2H";
                flexOut.PlugDescription = "Plug: C Pin: 11";
              }
              if (intSignal_ID == 3)
              {
                flexOut.PortName = "FLEXO-3H";
                flexOut.PlugDescription = "Plug: C Pin: 13";
              }
              if (intSignal_ID == 4)
              {
                flexOut.PortName = "FLEXO-4H";
                flexOut.PlugDescription = "Plug: C Pin: 12";
              }
              if (intSignal_ID == 5)
              {
                flexOut.PortName = "FLEXO-5L";
                flexOut.PlugDescription = "Plug: C Pin: 14";
              }
            }
            #endregion FLEXO-2 port
            #region FLEXO-1 port
            // Group 2 knows only signal number 1; any other number returns blank names.
            if (Flexo_ID_value == 2) // flexo 1
            {
              if (intSignal_ID == 1)
              {
                flexOut.PortName = "FLEXO-1H";
                flexOut.PlugDescription = "E330 Pin: 14";
              }
            }
            #endregion FLEXO-1 port
          }
          else
          {
            flexOut.Inverted = false;
            flexOut.PortName = "";
            flexOut.PlugDescription = "";
          }
        }
        else
        {
          // As for inputs, no bit fields are decoded for these values, and the port is labelled
          // CAN.
          flexOut.Inverted = false;
          flexOut.PortName = "CAN";
          flexOut.PlugDescription = "";
        }
        return flexOut;
      }
      catch (Exception ex)
      {
        Logger objLogger = new Logger();
        objLogger.Log(ex);
        return new FLEXport();
      }
    }

    #region Properties

    /// <summary>
    /// The only entry point for response data. Assigning a different string stores it, decodes it
    /// synchronously with AnalysData and then raises PropertyChanged for LID. When that event
    /// fires, every decoded property is already updated.
    /// </summary>
    public string LID
    {
      get
      {
        return strLID;
      }
      set
      {
        // The comparison uses the stored text, which AnalysData has trimmed. Assigning the same
        // text with surrounding spaces therefore counts as a change and is decoded again, while an
        // identical trimmed string is ignored.
        if (strLID != value)
        {
          strLID = value;
          AnalysData();
          SendPropertyChanged("LID");
        }
      }
    }

    /// <summary>
    /// Assigning always reapplies ports to the current input and output objects, even for the same
    /// instance, and then notifies. A null value is stored and leaves the ports as they are; signal
    /// objects built afterwards keep their default ports.
    /// </summary>
    public EOLConfiguration EOLconfiguration
    {
      get
      {
        return objEOLconfiguration;
      }
      set
      {
        objEOLconfiguration = value;
        SetEOLConfiguration();
        SendPropertyChanged("EOLconfiguration");
      }
    }

    /// <summary>
    /// The measurement properties share one pattern: the getter returns the instance that decoding
    /// writes into, and the setter stores and notifies only when != reports a difference.
    /// AnalysData never calls these setters; it edits the instance the getter returns.
    /// </summary>
    public MeasurementValue EngineSpeed
    {
      get
      {
        return objEngineSpeed;
      }
      set
      {
        if (objEngineSpeed != value)
        {
          objEngineSpeed = value;
          SendPropertyChanged("EngineSpeed");
        }
      }
    }

    public MeasurementValue OutputSpeed
    {
      get
      {
        return objOutputSpeed;
      }
      set
      {
        if (objOutputSpeed != value)
        {
          objOutputSpeed = value;
          SendPropertyChanged("OutputSpeed");
        }
      }
    }

    public MeasurementValue TurbineSpeed
    {
      get
      {
        return objTurbineSpeed;
      }
      set
      {
        if (objTurbineSpeed != value)
        {
          objTurbineSpeed = value;
          SendPropertyChanged("TurbineSpeed");
        }
      }
    }

    public MeasurementValue VehicleSpeed
    {
      get
      {
        return objVehicleSpeed;
      }
      set
      {
        if (objVehicleSpeed != value)
        {
          objVehicleSpeed = value;
          SendPropertyChanged("VehicleSpeed");
        }
      }
    }

    public MeasurementValue RetarderOilTemperature
    {
      get
      {
        return objRetarderOilTemperature;
      }
      set
      {
        if (objRetarderOilTemperature != value)
        {
          objRetarderOilTemperature = value;
          SendPropertyChanged("RetarderOilTemperature");
        }
      }
    }

    public MeasurementValue TransmissionOilTemperature
    {
      get
      {
        return objTransmissionOilTemperature;
      }
      set
      {
        if (objTransmissionOilTemperature != value)
        {
          objTransmissionOilTemperature = value;
          SendPropertyChanged("TransmissionOilTemperature");
        }
      }
    }

    public MeasurementValue AcceleratorPedalPosition
    {
      get
      {
        return objAcceleratorPedalPosition;
      }
      set
      {
        if (objAcceleratorPedalPosition != value)
        {
          objAcceleratorPedalPosition = value;
          SendPropertyChanged("AcceleratorPedalPosition");
        }
      }
    }

    public MeasurementValue BrakePedalPosition
    {
      get
      {
        return objBrakePedalPosition;
      }
      set
      {
        if (objBrakePedalPosition != value)
        {
          objBrakePedalPosition = value;
          SendPropertyChanged("BrakePedalPosition");
        }
      }
    }

    public MeasurementValue RetarderLeverPosition
    {
      get
      {
        return objRetarderLeverPosition;
      }
      set
      {
        if (objRetarderLeverPosition != value)
        {
          objRetarderLeverPosition = value;
          SendPropertyChanged("RetarderLeverPosition");
        }
      }
    }

    public MeasurementValue EngineTorque
    {
      get
      {
        return objEngineTorque;
      }
      set
      {
        if (objEngineTorque != value)
        {
          objEngineTorque = value;
          SendPropertyChanged("EngineTorque");
        }
      }
    }

    public MeasurementValue BrakingNominalTorque
    {
      get
      {
        return objBrakingNominalTorque;
      }
      set
      {
        if (objBrakingNominalTorque != value)
        {
          objBrakingNominalTorque = value;
          SendPropertyChanged("BrakingNominalTorque");
        }
      }
    }

    public MeasurementValue BrakingActualTorque
    {
      get
      {
        return objBrakingActualTorque;
      }
      set
      {
        if (objBrakingActualTorque != value)
        {
          objBrakingActualTorque = value;
          SendPropertyChanged("BrakingActualTorque");
        }
      }
    }

    public MeasurementValue SpeedSensorF1
    {
      get
      {
        return objSpeedSensorF1;
      }
      set
      {
        if (objSpeedSensorF1 != value)
        {
          objSpeedSensorF1 = value;
          SendPropertyChanged("SpeedSensorF1");
        }
      }
    }

    public MeasurementValue SpeedSensorF2
    {
      get
      {
        return objSpeedSensorF2;
      }
      set
      {
        if (objSpeedSensorF2 != value)
        {
          objSpeedSensorF2 = value;
          SendPropertyChanged("SpeedSensorF2");
        }
      }
    }

    public MeasurementValue SpeedSensorF3
    {
      get
      {
        return objSpeedSensorF3;
      }
      set
      {
        if (objSpeedSensorF3 != value)
        {
          objSpeedSensorF3 = value;
          SendPropertyChanged("SpeedSensorF3");
        }
      }
    }

    public MeasurementValue SpeedSensorF4
    {
      get
      {
        return objSpeedSensorF4;
      }
      set
      {
        if (objSpeedSensorF4 != value)
        {
          objSpeedSensorF4 = value;
          SendPropertyChanged("SpeedSensorF4");
        }
      }
    }

    /// <summary>
    /// Replacing a reason set notifies. The SetValue, ResetValue and Reset calls in AnalysData work
    /// on the held instance without going through this setter.
    /// </summary>
    public PreventativeReason ReasonsRetarderBraking
    {
      get
      {
        return objReasonsRetarderBraking;
      }
      set
      {
        if (objReasonsRetarderBraking != value)
        {
          objReasonsRetarderBraking = value;
          SendPropertyChanged("ReasonsRetarderBraking");
        }
      }
    }

    public PreventativeReason ReasonsGearAcceptance
    {
      get
      {
        return objReasonsGearAcceptance;
      }
      set
      {
        if (objReasonsGearAcceptance != value)
        {
          objReasonsGearAcceptance = value;
          SendPropertyChanged("ReasonsGearAcceptance");
        }
      }
    }

    public PreventativeReason ReasonsANS
    {
      get
      {
        return objReasonsANS;
      }
      set
      {
        if (objReasonsANS != value)
        {
          objReasonsANS = value;
          SendPropertyChanged("ReasonsANS");
        }
      }
    }

    /// <summary>
    /// Enum setters compare by value, so decoding the same state again raises no event.
    /// </summary>
    public SMANstates SMAN
    {
      get
      {
        return objSMAN;
      }
      set
      {
        if (objSMAN != value)
        {
          objSMAN = value;
          SendPropertyChanged("SMAN");
        }
      }
    }

    public BMANstates BMAN
    {
      get
      {
        return objBMAN;
      }
      set
      {
        if (objBMAN != value)
        {
          objBMAN = value;
          SendPropertyChanged("BMAN");
        }
      }
    }

    public OperationalStates OperationState
    {
      get
      {
        return objOperation;
      }
      set
      {
        if (objOperation != value)
        {
          objOperation = value;
          SendPropertyChanged("OperationState");
        }
      }
    }

    /// <summary>
    /// Holds i32NotAvailable when the response lacks this field or was rejected. Like the other int
    /// properties, it notifies only when the number changes.
    /// </summary>
    public int LastCurrentErrorLocation
    {
      get
      {
        return iLastCurrentErrorLocation;
      }
      set
      {
        if (iLastCurrentErrorLocation != value)
        {
          iLastCurrentErrorLocation = value;
          SendPropertyChanged("LastCurrentErrorLocation");
        }
      }
    }

    public int LastCurrentErrorType
    {
      get
      {
        return iLastCurrentErrorType;
      }
      set
      {
        if (iLastCurrentErrorType != value)
        {
          iLastCurrentErrorType = value;
          SendPropertyChanged("LastCurrentErrorType");
        }
      }
    }

    public int LastCurrentStatusDTC
    {
      get
      {
        return iLastCurrentStatusDTC;
      }
      set
      {
        if (iLastCurrentStatusDTC != value)
        {
          iLastCurrentStatusDTC = value;
          SendPropertyChanged("LastCurrentStatusDTC");
        }
      }
    }
    
    /// <summary>
    /// AnalysData and FillEmptyData assign a newly created SolenoidValves on every call. Whether
    /// that notifies depends on how != compares the old and new object.
    /// </summary>
    public SolenoidValves SolenoidStates
    {
      get
      {
        return objSolenoidStates;
      }
      set
      {
        if (objSolenoidStates != value)
        {
          objSolenoidStates = value;
          SendPropertyChanged("SolenoidStates");
        }
      }
    }

    /// <summary>
    /// SetEOLConfiguration writes ports into the object held here, so a new InputSignales must be
    /// assigned before that call.
    /// </summary>
    public InputSignales InputStates
    {
      get
      {
        return objInputStates;
      }
      set
      {
        if (objInputStates != value)
        {
          objInputStates = value;
          SendPropertyChanged("InputStates");
        }
      }
    }

    public OutputSignales OutputStates
    {
      get
      {
        return objOutputStates;
      }
      set
      {
        if (objOutputStates != value)
        {
          objOutputStates = value;
          SendPropertyChanged("OutputStates");
        }
      }
    }

    /// <summary>
    /// Like SolenoidStates, this property receives a newly created PushButtonStates on every decode
    /// and on every reset.
    /// </summary>
    public PushButtonStates GearRangeSelector
    {
      get
      {
        return objGearRangeSelector;
      }
      set
      {
        if (objGearRangeSelector != value)
        {
          objGearRangeSelector = value;
          SendPropertyChanged("GearRangeSelector");
        }
      }
    }

    #endregion

  }
}
