/*
 * Holds one decoded event-memory entry: device, manager, failure, release, relay and safety-loop
 * states as enums, and measured or computed values as ready-made strings. The constructor gives
 * every field a start value: each enum is NotDefined and each string is "n.a.". DataIsValid is set
 * to false. Code outside the class then writes the values through the public properties. Each
 * property reads or writes exactly one backing field, with no checks, conversion or side effects,
 * so values come back exactly as they were stored. No code in this class sets DataIsValid to true.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
  /// <summary>
  /// The inherited DataIsValid flag is the only ECUField member this class uses. Fields and
  /// properties are grouped under matching numbered section comments, so a new value needs a field
  /// in its section, a start value in the constructor and a property in the same section.
  /// </summary>
  public class UDS_EventMem_Entrie_Desireds : ECUField
  {
    // 1. generalApplicationStates
    private appc_StateSystem_Type objAPP_DeviceStatusDIWAhybrid;
    /// <summary>
    /// This field is read and written through appc_StateDevice_APPC. The field name and the
    /// property name differ, so search by the property name when tracing where this state is filled
    /// or read.
    /// </summary>
    private appc_StateDevice_APPC_Type objAPP_OperationStateAPPC;

    // 2. managerStates
    private appc_stateDevice_SC_Type objAPP_stateDeviceManager_SC;
    /// <summary>
    /// Backs appc_stateDevice_SC, and the next field backs appc_stateDevice_MC. The manager field
    /// names do not match the property names.
    /// </summary>
    private appc_stateDevice_MC_Type objAPP_stateDeviceManager_MC;
    /// <summary>
    /// Backs appc_stateDevice_ASM, and the next field backs appc_stateDevice_ES. The pattern is the
    /// same: a DeviceStatus field sits behind a stateDevice property.
    /// </summary>
    private appc_stateDevice_ASM_Type objAPP_DeviceStatusASM;
    private appc_stateDevice_ES_Type objAPP_DeviceStatusES;

    // 3. appFailures
    private appc_functionFailure_Type objAPP_functionFailure;
    /// <summary>
    /// Each failure field has its own enum type, so failure values cannot be assigned across fields
    /// without an explicit cast.
    /// </summary>
    private appc_insulationFailure_Type objAPP_insulationFailure;

    // 4. appRelease
    private appc_releaseStateIsoMonitor_Type objAPP_releaseStateIsoMonitor;
    /// <summary>
    /// The three release-state fields start at NotDefined. A release that was never decoded
    /// therefore reads as NotDefined rather than as the enum's zero member.
    /// </summary>
    private appc_releaseStateSuperCapManager_Type objAPP_releaseStateSuperCapManager;
    private appc_releaseStateMagnetizeManager_Type objAPP_releaseStateMagnetizeManager;

    // 5. magnetizing
    private appc_currentMagnetizationState_Type objAPP_currentMagnetizationState;

    // 6. powerElectronicsState
    private appc_currentState_PEN_ASM_Type objAPP_ccurrentState_PEN_ASM;
    /// <summary>
    /// Like the ASM field before it, this field's name has "ccurrent" while its property
    /// appc_currentState_PEN_ES has "current". A text search for one spelling will not find the
    /// other.
    /// </summary>
    private appc_currentState_PEN_ES_Type objAPP_ccurrentState_PEN_ES;
    /// <summary>
    /// The two clearance fields belong to the application section. The separate sc_ fields further
    /// down have their own enum types, so the two sets are not interchangeable.
    /// </summary>
    private appc_safetyClearance_IGBT_Type objAPP_safetyClearance_IGBT;
    private appc_safetyClearance_ESrelays_Type objAPP_safetyClearance_ESrelays;

    // 7. safetyLoopState
    private appc_relayStatePositive_Type objAPP_relayStatePositive;
    /// <summary>
    /// The positive and negative relay states are separate fields with separate enum types, so each
    /// can be NotDefined on its own.
    /// </summary>
    private appc_relayStateNegative_Type objAPP_relayStateNegative;

    // 8. appValues
    private string iAPP_PowerMin;
    /// <summary>
    /// All application values from here to the recharge section are strings, not numbers. Whatever
    /// text was assigned, including units, decimal separator or sign, is returned unchanged.
    /// Formatting must therefore happen before the value is assigned, and any arithmetic needs a
    /// parse on the reader's side.
    /// </summary>
    private string iAPP_PowerMax;
    private string iAPP_PowerSetPoint;
    private string iAPP_PowerActual;
    /// <summary>
    /// The two percent alteration limits are stored as text too. Nothing here checks that the lower
    /// limit is below the upper, or that either is a number at all.
    /// </summary>
    private string iAPP_PowerPercentLowerLimitAlteration;
    private string iAPP_PowerPercentUpperLimitAlteration;
    private string iAPP_TorqueMin;
    private string iAPP_TorqueMax;
    /// <summary>
    /// The torque group mirrors the power group field for field, with minimum, maximum, set point,
    /// actual and two percent limits.
    /// </summary>
    private string iAPP_TorqueSetPoint;
    private string iAPP_TorqueActual;
    private string iAPP_TorquePercentLowerLimitAlteration;
    private string iAPP_TorquePercentUpperLimitAlteration;

    private string iAPP_rotationSpeedActual;
    /// <summary>
    /// This field and the next carry "Speed" in their names, but they are exposed as
    /// appc_voltageActualViaMC and appc_voltageActualViaPartVoltage.
    /// </summary>
    private string iAPP_voltageSpeedActualViaMC;
    private string iAPP_voltageSpeedActualViaPartVoltage;
    private string iAPP_MinPartVoltage;
    private string iAPP_MaxPartVoltage;
    /// <summary>
    /// Like every value string, this one keeps "n.a." until the entry is filled, so readers can
    /// tell a missing value from an empty string.
    /// </summary>
    private string iAPP_StateOfChargeUnlimited;
    private string iAPP_VoltageDCLinkActual;

    /// <summary>
    /// The temperature strings are independent. Nothing keeps the submodule maximum consistent with
    /// the individual module or choke readings.
    /// </summary>
    private string iAPP_temperatureSubmoduleMax;
    private string iAPP_temperatureASMWindingU;
    private string iAPP_temperatureASMWindingV;
    private string iAPP_temperatureASMRotor;
    private string iAPP_temperatureChoke1;
    private string iAPP_temperatureChoke2;
    private string iAPP_temperaturePowerModul1;
    private string iAPP_temperaturePowerModul2;

    /// <summary>
    /// This value is stored as text beside the enum appc_insulationFailure. The class does not tie
    /// the two together, so they can disagree if they are filled from different data.
    /// </summary>
    private string iAPP_insulationResistance;

    /// <summary>
    /// These five values end the appValues group. The torque strings here are separate from the
    /// TorqueSetPoint and TorqueActual strings above.
    /// </summary>
    private string iAPP_engineTorque;
    private string iAPP_engineSpeed;
    private string iAPP_vehicleSpeed;
    private string iAPP_energyEfficientBrakingTorque;
    private string iAPP_energyEfficientDrivingTorque;

    // 9. apprechargeLogics
    private appc_isRechargelogicActiveEMS_Type objAPP_isRechargelogicActiveEMS;
    /// <summary>
    /// The recharge-logic flags each use their own enum type rather than bool. This lets them hold
    /// NotDefined alongside whatever active and inactive members those enums declare.
    /// </summary>
    private appc_isVoltageObsRechargeLogicActive_Type objAPP_isVoltageObsRechargeLogicActive;
    private appc_isManualRechargeLogicActive_Type objAPP_isManualRechargeLogicActive;
    private appc_isSymmLogicActive_Type objAPP_isSymmLogicActive;
    private appc_isSuperCappowerReductionActive_Type objAPP_isSuperCappowerReductionActive;

    // 10. appSafetyLoop
    private appc_isSafetyLoopClosed_Type objAPP_isSafetyLoopClosede;

    // 11. mcElement
    private mc_stateDevice_Type objMC_stateDevice_Type;
    /// <summary>
    /// The motor-control section starts here: the device states for ES and ASM, then the two DCLC
    /// states, each with a dedicated enum.
    /// </summary>
    private mc_stateDevice_ES_Type objMC_stateDevice_ES;
    private mc_stateDevice_ASM_Type objMC_stateDevice_ASM;
    private mc_DCLC_ES_Type objMC_DCLC_ES;
    private mc_DCLC_ASM_Type objMC_DCLC_ASM;

    // 12. mcMagnetizationState
    private mc_magnetizationASM_Type objMC_magnetizationASM;

    // 13. mcLimitStatus
    private mc_limitStatusPWL_Type objMC_limitStatusPWL;
    /// <summary>
    /// The three limit-status fields are set independently. Any combination of their enum values
    /// can be stored.
    /// </summary>
    private mc_limitStatusVTL_Type objMC_limitStatusVTL;
    private mc_limitStatusFTC_Type objMC_limitStatusFTC;

    // 14. scElement
    private sc_stateDevice_Type objSC_stateDevice;

    // 15. scSafetyClearance
    private sc_safetyClearanceIGBT_Type objSC_safetyClearanceIGBT;
    /// <summary>
    /// The SC clearance fields mirror the application-side IGBT and ES-relay clearances but use sc_
    /// enum types. The external clearance exists only on the SC side.
    /// </summary>
    private sc_safetyClearanceESRelays_Type objSC_safetyClearanceESRelays;
    private sc_safetyClearanceExternal_Type objSC_safetyClearanceExternal;

    /// <summary>
    /// These two strings sit outside the numbered sections. They are exposed as
    /// sc_torqueSetpointASM and sc_torqueActualASM, and start at "n.a." like the application
    /// values.
    /// </summary>
    private string itorqueSetpointASM;
    private string itorqueActualASM;

    /// <summary>
    /// Without these assignments, each enum field would start at its default zero value and each
    /// string at null. The explicit start values make an entry that was only partly filled still
    /// report NotDefined or "n.a." for every value that was never written.
    /// </summary>
    public UDS_EventMem_Entrie_Desireds()
    {
      // The enum start values follow the field declaration order section by section. A field added
      // without a line here silently starts at the enum's zero member instead.
      objAPP_DeviceStatusDIWAhybrid = appc_StateSystem_Type.NotDefined;
      objAPP_OperationStateAPPC = appc_StateDevice_APPC_Type.NotDefined;
      objAPP_stateDeviceManager_SC = appc_stateDevice_SC_Type.NotDefined;
      objAPP_stateDeviceManager_MC = appc_stateDevice_MC_Type.NotDefined;
      objAPP_DeviceStatusASM = appc_stateDevice_ASM_Type.NotDefined;
      objAPP_DeviceStatusES = appc_stateDevice_ES_Type.NotDefined;
      objAPP_functionFailure = appc_functionFailure_Type.NotDefined;
      objAPP_insulationFailure = appc_insulationFailure_Type.NotDefined;
      objAPP_releaseStateIsoMonitor = appc_releaseStateIsoMonitor_Type.NotDefined;
      objAPP_releaseStateSuperCapManager = appc_releaseStateSuperCapManager_Type.NotDefined;
      objAPP_releaseStateMagnetizeManager = appc_releaseStateMagnetizeManager_Type.NotDefined;
      objAPP_currentMagnetizationState = appc_currentMagnetizationState_Type.NotDefined;
      objAPP_ccurrentState_PEN_ASM = appc_currentState_PEN_ASM_Type.NotDefined;
      objAPP_ccurrentState_PEN_ES = appc_currentState_PEN_ES_Type.NotDefined;
      objAPP_safetyClearance_IGBT = appc_safetyClearance_IGBT_Type.NotDefined;
      objAPP_safetyClearance_ESrelays = appc_safetyClearance_ESrelays_Type.NotDefined;
      objAPP_relayStatePositive = appc_relayStatePositive_Type.NotDefined;
      objAPP_relayStateNegative = appc_relayStateNegative_Type.NotDefined;
      // Every value string gets the same "n.a." text. Display code can then show the field
      // directly and compare against that one literal to detect a missing value.
      iAPP_PowerMin = "n.a.";
      iAPP_PowerMax = "n.a.";
      iAPP_PowerSetPoint = "n.a.";
      iAPP_PowerActual = "n.a.";
      iAPP_PowerPercentLowerLimitAlteration = "n.a.";
      iAPP_PowerPercentUpperLimitAlteration = "n.a.";
      iAPP_TorqueMin = "n.a.";
      iAPP_TorqueMax = "n.a.";
      iAPP_TorqueSetPoint = "n.a.";
      iAPP_TorqueActual = "n.a.";
      iAPP_TorquePercentLowerLimitAlteration = "n.a.";
      iAPP_TorquePercentUpperLimitAlteration = "n.a.";
      iAPP_rotationSpeedActual = "n.a.";
      iAPP_voltageSpeedActualViaMC = "n.a.";
      iAPP_voltageSpeedActualViaPartVoltage = "n.a.";
      iAPP_MinPartVoltage = "n.a.";
      iAPP_MaxPartVoltage = "n.a.";
      iAPP_StateOfChargeUnlimited = "n.a.";
      iAPP_VoltageDCLinkActual = "n.a.";
      iAPP_temperatureSubmoduleMax = "n.a.";
      iAPP_temperatureASMWindingU = "n.a.";
      iAPP_temperatureASMWindingV = "n.a.";
      iAPP_temperatureASMRotor = "n.a.";
      iAPP_temperatureChoke1 = "n.a.";
      iAPP_temperatureChoke2 = "n.a.";
      iAPP_temperaturePowerModul1 = "n.a.";
      iAPP_temperaturePowerModul2 = "n.a.";
      iAPP_insulationResistance = "n.a.";
      iAPP_engineTorque = "n.a.";
      iAPP_engineSpeed = "n.a.";
      iAPP_vehicleSpeed = "n.a.";
      iAPP_energyEfficientBrakingTorque = "n.a.";
      iAPP_energyEfficientDrivingTorque = "n.a.";
      // The recharge and safety-loop flags are reset to NotDefined after the value strings,
      // following the section order.
      objAPP_isRechargelogicActiveEMS = appc_isRechargelogicActiveEMS_Type.NotDefined;
      objAPP_isVoltageObsRechargeLogicActive = appc_isVoltageObsRechargeLogicActive_Type.NotDefined;
      objAPP_isManualRechargeLogicActive = appc_isManualRechargeLogicActive_Type.NotDefined;
      objAPP_isSymmLogicActive = appc_isSymmLogicActive_Type.NotDefined;
      objAPP_isSuperCappowerReductionActive = appc_isSuperCappowerReductionActive_Type.NotDefined;
      objAPP_isSafetyLoopClosede = appc_isSafetyLoopClosed_Type.NotDefined;
      // The motor-control enums start as NotDefined, like the application states, so an entry with
      // no motor-control data reads uniformly.
      objMC_stateDevice_Type = mc_stateDevice_Type.NotDefined;
      objMC_stateDevice_ES = mc_stateDevice_ES_Type.NotDefined;
      objMC_stateDevice_ASM = mc_stateDevice_ASM_Type.NotDefined;
      objMC_DCLC_ES = mc_DCLC_ES_Type.NotDefined;
      objMC_DCLC_ASM = mc_DCLC_ASM_Type.NotDefined;
      objMC_magnetizationASM = mc_magnetizationASM_Type.NotDefined;
      objMC_limitStatusPWL = mc_limitStatusPWL_Type.NotDefined;
      objMC_limitStatusVTL = mc_limitStatusVTL_Type.NotDefined;
      objMC_limitStatusFTC = mc_limitStatusFTC_Type.NotDefined;
      // The four SC enums are reset here. Together with the two strings below, this covers the
      // last declared fields.
      objSC_stateDevice = sc_stateDevice_Type.NotDefined;
      objSC_safetyClearanceIGBT = sc_safetyClearanceIGBT_Type.NotDefined;
      objSC_safetyClearanceESRelays = sc_safetyClearanceESRelays_Type.NotDefined;
      objSC_safetyClearanceExternal = sc_safetyClearanceExternal_Type.NotDefined;
      // The two SC torque strings use the same "n.a." text as the application values.
      itorqueSetpointASM = "n.a.";
      itorqueActualASM = "n.a.";

      // This is the only place in the class that touches DataIsValid. A new entry starts invalid,
      // and assigning properties later leaves the flag unchanged.
      this.DataIsValid = false;
    }

    // 1. generalApplicationStates
    public appc_StateSystem_Type appc_StateSystem
    {
      // The getter returns objAPP_DeviceStatusDIWAhybrid. That field name differs from the
      // property name.
      get
      {
        return objAPP_DeviceStatusDIWAhybrid;
      }
      // The setter stores whatever value arrives, including a cast integer that matches no named
      // member of the enum. Validation, if needed, belongs to the caller.
      set
      {
        objAPP_DeviceStatusDIWAhybrid = value;
      }
    }

    /// <summary>
    /// This property exposes objAPP_OperationStateAPPC. Set and get are plain field access, with no
    /// event or DataIsValid change.
    /// </summary>
    public appc_StateDevice_APPC_Type appc_StateDevice_APPC
    {
      get
      {
        return objAPP_OperationStateAPPC;
      }
      set
      {
        objAPP_OperationStateAPPC = value;
      }
    }

    // 2. managerStates
    public appc_stateDevice_SC_Type appc_stateDevice_SC
    {
      get
      {
        return objAPP_stateDeviceManager_SC;
      }
      // Assigning here replaces the SC manager state only. The sc_stateDevice property further
      // down is a different field with a different type.
      set
      {
        objAPP_stateDeviceManager_SC = value;
      }
    }

    public appc_stateDevice_MC_Type appc_stateDevice_MC
    {
      get
      {
        return objAPP_stateDeviceManager_MC;
      }
      // The MC manager state is independent of the mc_stateDevice property in the mcElement
      // section. The two are not synchronised.
      set
      {
        objAPP_stateDeviceManager_MC = value;
      }
    }

    public appc_stateDevice_ASM_Type appc_stateDevice_ASM
    {
      get
      {
        return objAPP_DeviceStatusASM;
      }
      set
      {
        objAPP_DeviceStatusASM = value;
      }
    }

    public appc_stateDevice_ES_Type appc_stateDevice_ES
    {
      get
      {
        return objAPP_DeviceStatusES;
      }
      // Stores into objAPP_DeviceStatusES. As with the ASM property, the field and property names
      // differ.
      set
      {
        objAPP_DeviceStatusES = value;
      }
    }

    // 3. appFailures
    public appc_functionFailure_Type appc_functionFailure
    {
      get
      {
        return objAPP_functionFailure;
      }
      set
      {
        objAPP_functionFailure = value;
      }
    }

    public appc_insulationFailure_Type appc_insulationFailure
    {
      get
      {
        return objAPP_insulationFailure;
      }
      // The setter stores the enum as given, without cross-checking appc_insulationResistance.
      set
      {
        objAPP_insulationFailure = value;
      }
    }

    // 4. appRelease
    public appc_releaseStateIsoMonitor_Type appc_releaseStateIsoMonitor
    {
      get
      {
        return objAPP_releaseStateIsoMonitor;
      }
      set
      {
        objAPP_releaseStateIsoMonitor = value;
      }
    }

    public appc_releaseStateSuperCapManager_Type appc_releaseStateSuperCapManager
    {
      get
      {
        return objAPP_releaseStateSuperCapManager;
      }
      set
      {
        objAPP_releaseStateSuperCapManager = value;
      }
    }

    public appc_releaseStateMagnetizeManager_Type appc_releaseStateMagnetizeManager
    {
      get
      {
        return objAPP_releaseStateMagnetizeManager;
      }
      set
      {
        objAPP_releaseStateMagnetizeManager = value;
      }
    }

    // 5. magnetizing
    public appc_currentMagnetizationState_Type appc_currentMagnetizationState
    {
      get
      {
        return objAPP_currentMagnetizationState;
      }
      set
      {
        objAPP_currentMagnetizationState = value;
      }
    }

    // 6. powerElectronicsState
    public appc_currentState_PEN_ASM_Type appc_currentState_PEN_ASM
    {
      get
      {
        // The getter reads objAPP_ccurrentState_PEN_ASM. Note the doubled "c" in the field name,
        // absent from the property name.
        return objAPP_ccurrentState_PEN_ASM;
      }
      set
      {
        objAPP_ccurrentState_PEN_ASM = value;
      }
    }

    public appc_currentState_PEN_ES_Type appc_currentState_PEN_ES
    {
      get
      {
        return objAPP_ccurrentState_PEN_ES;
      }
      set
      {
        objAPP_ccurrentState_PEN_ES = value;
      }
    }

    public appc_safetyClearance_IGBT_Type appc_safetyClearance_IGBT
    {
      get
      {
        return objAPP_safetyClearance_IGBT;
      }
      set
      {
        objAPP_safetyClearance_IGBT = value;
      }
    }

    public appc_safetyClearance_ESrelays_Type appc_safetyClearance_ESrelays
    {
      get
      {
        // Reads the application-side ES-relay clearance, not sc_safetyClearanceESRelays.
        return objAPP_safetyClearance_ESrelays;
      }
      set
      {
        objAPP_safetyClearance_ESrelays = value;
      }
    }

    // 7. safetyLoopState
    public appc_relayStatePositive_Type appc_relayStatePositive
    {
      get
      {
        return objAPP_relayStatePositive;
      }
      set
      {
        objAPP_relayStatePositive = value;
      }
    }

    public appc_relayStateNegative_Type appc_relayStateNegative
    {
      get
      {
        return objAPP_relayStateNegative;
      }
      set
      {
        // Setting the negative relay state does not affect the positive relay state or
        // appc_isSafetyLoopClosed. All three are stored separately.
        objAPP_relayStateNegative = value;
      }
    }

    //8. appValues
    public string appc_PowerMin
    {
      get
      {
        return iAPP_PowerMin;
      }
      set
      {
        // String setters accept null. After a null assignment, the getter returns null instead of
        // "n.a.", so readers that expect text must handle that case or filling code must avoid it.
        iAPP_PowerMin = value;
      }
    }

    public string appc_PowerMax
    {
      get
      {
        return iAPP_PowerMax;
      }
      set
      {
        iAPP_PowerMax = value;
      }
    }

    public string appc_PowerSetPoint
    {
      get
      {
        return iAPP_PowerSetPoint;
      }
      set
      {
        iAPP_PowerSetPoint = value;
      }
    }

    public string appc_PowerActual
    {
      get
      {
        return iAPP_PowerActual;
      }
      set
      {
        // The actual power is kept exactly as assigned. Comparing it with the set point or the
        // limits requires parsing both strings.
        iAPP_PowerActual = value;
      }
    }

    public string appc_PowerPercentLowerLimitAlteration
    {
      get
      {
        return iAPP_PowerPercentLowerLimitAlteration;
      }
      set
      {
        iAPP_PowerPercentLowerLimitAlteration = value;
      }
    }

    public string appc_PowerPercentUpperLimitAlteration
    {
      get
      {
        return iAPP_PowerPercentUpperLimitAlteration;
      }
      set
      {
        iAPP_PowerPercentUpperLimitAlteration = value;
      }
    }

    public string appc_TorqueMin
    {
      get
      {
        return iAPP_TorqueMin;
      }
      set
      {
        iAPP_TorqueMin = value;
      }
    }

    public string appc_TorqueMax
    {
      get
      {
        return iAPP_TorqueMax;
      }
      set
      {
        iAPP_TorqueMax = value;
      }
    }

    public string appc_TorqueSetPoint
    {
      get
      {
        return iAPP_TorqueSetPoint;
      }
      set
      {
        // The torque set point here is a different field from sc_torqueSetpointASM. The two can
        // hold different text.
        iAPP_TorqueSetPoint = value;
      }
    }

    public string appc_TorqueActual
    {
      get
      {
        return iAPP_TorqueActual;
      }
      set
      {
        iAPP_TorqueActual = value;
      }
    }

    public string appc_TorquePercentLowerLimitAlteration
    {
      get
      {
        return iAPP_TorquePercentLowerLimitAlteration;
      }
      set
      {
        iAPP_TorquePercentLowerLimitAlteration = value;
      }
    }

    public string appc_TorquePercentUpperLimitAlteration
    {
      get
      {
        return iAPP_TorquePercentUpperLimitAlteration;
      }
      set
      {
        iAPP_TorquePercentUpperLimitAlteration = value;
      }
    }

    public string appc_rotationSpeedActual
    {
      get
      {
        return iAPP_rotationSpeedActual;
      }
      set
      {
        iAPP_rotationSpeedActual = value;
      }
    }

    /// <summary>
    /// This property is named voltageActualViaMC, but it reads and writes the field
    /// iAPP_voltageSpeedActualViaMC.
    /// </summary>
    public string appc_voltageActualViaMC
    {
      get
      {
        return iAPP_voltageSpeedActualViaMC;
      }
      set
      {
        iAPP_voltageSpeedActualViaMC = value;
      }
    }

    /// <summary>
    /// Backed by iAPP_voltageSpeedActualViaPartVoltage. The names differ in the same way as the MC
    /// variant above.
    /// </summary>
    public string appc_voltageActualViaPartVoltage
    {
      get
      {
        return iAPP_voltageSpeedActualViaPartVoltage;
      }
      set
      {
        iAPP_voltageSpeedActualViaPartVoltage = value;
      }
    }

    public string appc_MinPartVoltage
    {
      get
      {
        return iAPP_MinPartVoltage;
      }
      set
      {
        iAPP_MinPartVoltage = value;
      }
    }

    public string appc_MaxPartVoltage
    {
      get
      {
        return iAPP_MaxPartVoltage;
      }
      set
      {
        iAPP_MaxPartVoltage = value;
      }
    }

    public string appc_StateOfChargeUnlimited
    {
      get
      {
        return iAPP_StateOfChargeUnlimited;
      }
      set
      {
        // The state of charge is stored as text. Nothing clamps or formats it here.
        iAPP_StateOfChargeUnlimited = value;
      }
    }

    public string appc_VoltageDCLinkActual
    {
      get
      {
        return iAPP_VoltageDCLinkActual;
      }
      set
      {
        iAPP_VoltageDCLinkActual = value;
      }
    }

    public string appc_temperatureSubmoduleMax
    {
      get
      {
        return iAPP_temperatureSubmoduleMax;
      }
      set
      {
        iAPP_temperatureSubmoduleMax = value;
      }
    }

    public string appc_temperatureASMWindingU
    {
      get
      {
        return iAPP_temperatureASMWindingU;
      }
      set
      {
        iAPP_temperatureASMWindingU = value;
      }
    }

    public string appc_temperatureASMWindingV
    {
      get
      {
        return iAPP_temperatureASMWindingV;
      }
      set
      {
        iAPP_temperatureASMWindingV = value;
      }
    }

    public string appc_temperatureASMRotor
    {
      get
      {
        return iAPP_temperatureASMRotor;
      }
      set
      {
        iAPP_temperatureASMRotor = value;
      }
    }

    public string appc_temperatureChoke1
    {
      get
      {
        return iAPP_temperatureChoke1;
      }
      set
      {
        iAPP_temperatureChoke1 = value;
      }
    }

    public string appc_temperatureChoke2
    {
      get
      {
        return iAPP_temperatureChoke2;
      }
      set
      {
        iAPP_temperatureChoke2 = value;
      }
    }

    public string appc_temperaturePowerModul1
    {
      get
      {
        return iAPP_temperaturePowerModul1;
      }
      set
      {
        iAPP_temperaturePowerModul1 = value;
      }
    }

    public string appc_temperaturePowerModul2
    {
      get
      {
        return iAPP_temperaturePowerModul2;
      }
      set
      {
        iAPP_temperaturePowerModul2 = value;
      }
    }

    public string appc_insulationResistance
    {
      get
      {
        return iAPP_insulationResistance;
      }
      set
      {
        // Assigning an empty string is accepted and then replaces "n.a.".
        iAPP_insulationResistance = value;
      }
    }

    public string appc_engineTorque
    {
      get
      {
        return iAPP_engineTorque;
      }
      set
      {
        iAPP_engineTorque = value;
      }
    }

    public string appc_engineSpeed
    {
      get
      {
        return iAPP_engineSpeed;
      }
      set
      {
        iAPP_engineSpeed = value;
      }
    }

    public string appc_vehicleSpeed
    {
      get
      {
        return iAPP_vehicleSpeed;
      }
      set
      {
        iAPP_vehicleSpeed = value;
      }
    }
    public string appc_energyEfficientBrakingTorque
    {
      get
      {
        return iAPP_energyEfficientBrakingTorque;
      }
      set
      {
        iAPP_energyEfficientBrakingTorque = value;
      }
    }

    public string appc_energyEfficientDrivingTorque
    {
      get
      {
        return iAPP_energyEfficientDrivingTorque;
      }
      set
      {
        // The last string property of the appValues section, backed by
        // iAPP_energyEfficientDrivingTorque.
        iAPP_energyEfficientDrivingTorque = value;
      }
    }


    // 9. apprechargeLogics
    public appc_isRechargelogicActiveEMS_Type appc_isRechargelogicActiveEMS
    {
      get
      {
        return objAPP_isRechargelogicActiveEMS;
      }
      set
      {
        objAPP_isRechargelogicActiveEMS = value;
      }
    }

    public appc_isVoltageObsRechargeLogicActive_Type appc_isVoltageObsRechargeLogicActive
    {
      get
      {
        return objAPP_isVoltageObsRechargeLogicActive;
      }
      set
      {
        // Each recharge flag setter writes only its own field. Several recharge logics can be
        // marked active at once.
        objAPP_isVoltageObsRechargeLogicActive = value;
      }
    }

    public appc_isManualRechargeLogicActive_Type appc_isManualRechargeLogicActive
    {
      get
      {
        return objAPP_isManualRechargeLogicActive;
      }
      set
      {
        objAPP_isManualRechargeLogicActive = value;
      }
    }

    public appc_isSymmLogicActive_Type appc_isSymmLogicActive
    {
      get
      {
        return objAPP_isSymmLogicActive;
      }
      set
      {
        objAPP_isSymmLogicActive = value;
      }
    }

    public appc_isSuperCappowerReductionActive_Type appc_isSuperCappowerReductionActive
    {
      get
      {
        return objAPP_isSuperCappowerReductionActive;
      }
      set
      {
        objAPP_isSuperCappowerReductionActive = value;
      }
    }

    // 10. appSafetyLoop
    public appc_isSafetyLoopClosed_Type appc_isSafetyLoopClosed
    {
      get
      {
        // Reads objAPP_isSafetyLoopClosede, whose name differs from the property name by a
        // trailing "e".
        return objAPP_isSafetyLoopClosede;
      }
      set
      {
        objAPP_isSafetyLoopClosede = value;
      }
    }


    // 11. mcElement
    public mc_stateDevice_Type mc_stateDevice
    {
      get
      {
        // Returns the field objMC_stateDevice_Type. The field name ends in "_Type" although it
        // holds a value, not a type.
        return objMC_stateDevice_Type;
      }
      set
      {
        objMC_stateDevice_Type = value;
      }
    }

    public mc_stateDevice_ES_Type mc_stateDevice_ES
    {
      get
      {
        return objMC_stateDevice_ES;
      }
      set
      {
        objMC_stateDevice_ES = value;
      }
    }

    public mc_stateDevice_ASM_Type mc_stateDevice_ASM
    {
      get
      {
        return objMC_stateDevice_ASM;
      }
      set
      {
        objMC_stateDevice_ASM = value;
      }
    }

    public mc_DCLC_ES_Type mc_DCLC_ES
    {
      get
      {
        return objMC_DCLC_ES;
      }
      set
      {
        objMC_DCLC_ES = value;
      }
    }

    public mc_DCLC_ASM_Type mc_DCLC_ASM
    {
      get
      {
        return objMC_DCLC_ASM;
      }
      set
      {
        // The ASM DCLC state is stored separately from the ES one.
        objMC_DCLC_ASM = value;
      }
    }

    // 12. mcMagnetizationState
    public mc_magnetizationASM_Type mc_magnetizationASM
    {
      get
      {
        return objMC_magnetizationASM;
      }
      set
      {
        objMC_magnetizationASM = value;
      }
    }

    // 13. mcLimitStatus
    public mc_limitStatusPWL_Type mc_limitStatusPWL
    {
      get
      {
        return objMC_limitStatusPWL;
      }
      set
      {
        objMC_limitStatusPWL = value;
      }
    }

    public mc_limitStatusVTL_Type mc_limitStatusVTL
    {
      get
      {
        return objMC_limitStatusVTL;
      }
      set
      {
        objMC_limitStatusVTL = value;
      }
    }

    public mc_limitStatusFTC_Type mc_limitStatusFTC
    {
      get
      {
        return objMC_limitStatusFTC;
      }
      set
      {
        // Limit-status setters store the value as given, without checking it against the other two
        // limit states.
        objMC_limitStatusFTC = value;
      }
    }

    // 14. scElement
    public sc_stateDevice_Type sc_stateDevice
    {
      get
      {
        return objSC_stateDevice;
      }
      set
      {
        // The SC device state is separate from appc_stateDevice_SC. Filling one does not change
        // the other.
        objSC_stateDevice = value;
      }
    }

    // 15. scSafetyClearance
    public sc_safetyClearanceIGBT_Type sc_safetyClearanceIGBT
    {
      get
      {
        return objSC_safetyClearanceIGBT;
      }
      set
      {
        objSC_safetyClearanceIGBT = value;
      }
    }

    public sc_safetyClearanceESRelays_Type sc_safetyClearanceESRelays
    {
      get
      {
        return objSC_safetyClearanceESRelays;
      }
      set
      {
        objSC_safetyClearanceESRelays = value;
      }
    }

    public sc_safetyClearanceExternal_Type sc_safetyClearanceExternal
    {
      get
      {
        return objSC_safetyClearanceExternal;
      }
      set
      {
        objSC_safetyClearanceExternal = value;
      }
    }

    /// <summary>
    /// Although listed after the SC clearances, this property holds a free-text string rather than
    /// an enum. It starts at "n.a." and accepts null like the application strings.
    /// </summary>
    public string sc_torqueSetpointASM
    {
      get
      {
        return itorqueSetpointASM;
      }
      set
      {
        itorqueSetpointASM = value;
      }
    }

    /// <summary>
    /// The getter returns itorqueActualASM, with no link to appc_TorqueActual.
    /// </summary>
    public string sc_torqueActualASM
    {
      get
      {
        return itorqueActualASM;
      }
      set
      {
        itorqueActualASM = value;
      }
    }
  }
}
