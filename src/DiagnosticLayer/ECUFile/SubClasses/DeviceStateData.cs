/*
 * Enumerations of device and subsystem states, grouped into APPC, MC and SC regions. Every type
 * ends in NotDefined = 256, which is above all other members and above what a byte can hold, so a
 * byte cast into one of these types never yields NotDefined. The remaining members fit either in
 * two bits, with NOT_AVAILABLE = 3, or in four bits, with NOT_AVAILABLE = 15. Each type's default
 * is its 0 member, so an unset field reads as that member rather than as NotDefined.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    #region APPC States

    /// <summary>
    /// The named values are 0 to 4 and 15. Codes 5 to 14 cast to unnamed values, which
    /// Enum.IsDefined rejects.
    /// </summary>
    public enum appc_StateDevice_APPC_Type
    {
        INITIALISATION = 0,
        WAIT_FOR_RELEASE = 1,
        OPERATION = 2,
        FAIL_SAFE = 3,
        SAFETY_TEST = 4,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// The named values are 0 to 8 and 15; 9 to 14 are unnamed.
    /// </summary>
    public enum appc_StateSystem_Type
    {
        NOT_INITIALIZED = 0,
        IDLE = 1,
        STARTUP = 2,
        MALFUNCTION = 3,
        OPERATE = 4,
        OFF = 5,
        MAINTENANCE = 6,
        SW_UPGRADE = 7,
        NOT_READY = 8,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// Same names and values as mc_magnetizationASM_Type, so a cast through int maps each member to
    /// the member of the same name; for example, 2 is FULL_MAGNETIZED in both.
    /// </summary>
    public enum appc_currentMagnetizationState_Type
    {
        DEMAGNETIZED = 0,
        PARTIAL_MAGNETIZED = 1,
        FULL_MAGNETIZED = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// This type and the following on/off types up to appc_isRechargelogicActiveEMS_Type name only
    /// 0, 1 and 3, so a raw 2 casts to an unnamed value.
    /// </summary>
    public enum appc_currentState_PEN_ASM_Type
    {
        DISABLE = 0,
        ENABLE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_currentState_PEN_ES_Type
    {
        DISABLE = 0,
        ENABLE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_functionFailure_Type
    {
        NO_FAILURE = 0,
        FAILURE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_insulationFailure_Type
    {
        NO_FAILURE = 0,
        FAILURE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_isManualRechargeLogicActive_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_isRechargelogicActiveEMS_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// Unlike the two-bit on/off types around it, this type names 2 as ERROR, so all four two-bit
    /// codes map to a member.
    /// </summary>
    public enum appc_isSafetyLoopClosed_Type
    {
        OPEN = 0,
        CLOSE = 1,
        ERROR = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_isSuperCappowerReductionActive_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_isSymmLogicActive_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_isVoltageObsRechargeLogicActive_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// Relay states use OPEN for 0 and ACTIVE for 1, not a CLOSE member as
    /// appc_isSafetyLoopClosed_Type does.
    /// </summary>
    public enum appc_relayStateNegative_Type
    {
        OPEN = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_relayStatePositive_Type
    {
        OPEN = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// The three release-state types share names and values, so casting one to another through int
    /// keeps the member name.
    /// </summary>
    public enum appc_releaseStateIsoMonitor_Type
    {
        NO_RELEASE = 0,
        RELEASE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_releaseStateMagnetizeManager_Type
    {
        NO_RELEASE = 0,
        RELEASE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_releaseStateSuperCapManager_Type
    {
        NO_RELEASE = 0,
        RELEASE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// Same names and values as sc_safetyClearanceESRelays_Type. appc_safetyClearance_IGBT_Type
    /// below likewise matches sc_safetyClearanceIGBT_Type.
    /// </summary>
    public enum appc_safetyClearance_ESrelays_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum appc_safetyClearance_IGBT_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    /// <summary>
    /// This type holds DEVICE_ERROR = 14, which mc_stateDevice_ASM_Type lacks, so casting
    /// DEVICE_ERROR through int to that type gives the unnamed value 14.
    /// </summary>
    public enum appc_stateDevice_ASM_Type
    {
        IDLE = 0,
        READY = 1,
        OPERATION = 2,
        DEVICE_ERROR = 14,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// As in the ASM type above, 14 is DEVICE_ERROR here but is unnamed in mc_stateDevice_ES_Type.
    /// </summary>
    public enum appc_stateDevice_ES_Type
    {
        IDLE = 0,
        READY = 1,
        OPERATION = 2,
        DEVICE_ERROR = 14,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// Same names and values as mc_stateDevice_Type, from INITIALISATION (0) to SHUTDOWN (5).
    /// </summary>
    public enum appc_stateDevice_MC_Type
    {
        INITIALISATION = 0,
        IDLE = 1,
        SAFETY_TEST_IDLE = 2,
        SAFETY_TEST_OPERATION = 3,
        OPERATION = 4,
        SHUTDOWN = 5,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// Same names and values as sc_stateDevice_Type. SC numbering differs from MC numbering: IDLE
    /// is 2 here but 1 in appc_stateDevice_MC_Type.
    /// </summary>
    public enum appc_stateDevice_SC_Type
    {
        INITIALISATION = 0,
        SAFETY_TEST = 1,
        IDLE = 2,
        OPERATION = 3,
        FAIL_SAFE = 4,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    #endregion

    #region MC States

    /// <summary>
    /// A four-bit type with 0 to 2 and 15 named; mc_DCLC_ES_Type has the same members.
    /// </summary>
    public enum mc_DCLC_ASM_Type
    {
        PASSIVE = 0,
        REDUCTION = 1,
        INCREASE = 2,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    public enum mc_DCLC_ES_Type
    {
        PASSIVE = 0,
        REDUCTION = 1,
        INCREASE = 2,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    /// <summary>
    /// The three limit-status types share names and two-bit values, with NOT_AVAILABLE = 3.
    /// </summary>
    public enum mc_limitStatusFTC_Type
    {
        NO_LIMITATION = 0,
        LIMITATION_TO_LOWER_VALUE = 1,
        LIMITATION_TO_HIGHER_VALUE = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum mc_limitStatusPWL_Type
    {
        NO_LIMITATION = 0,
        LIMITATION_TO_LOWER_VALUE = 1,
        LIMITATION_TO_HIGHER_VALUE = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum mc_limitStatusVTL_Type
    {
        NO_LIMITATION = 0,
        LIMITATION_TO_LOWER_VALUE = 1,
        LIMITATION_TO_HIGHER_VALUE = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum mc_magnetizationASM_Type
    {
        DEMAGNETIZED = 0,
        PARTIAL_MAGNETIZED = 1,
        FULL_MAGNETIZED = 2,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum mc_stateDevice_ASM_Type
    {
        IDLE = 0,
        READY = 1,
        OPERATION = 2,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    public enum mc_stateDevice_ES_Type
    {
        IDLE = 0,
        READY = 1,
        OPERATION = 2,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    public enum mc_stateDevice_Type
    {
        INITIALISATION = 0,
        IDLE = 1,
        SAFETY_TEST_IDLE = 2,
        SAFETY_TEST_OPERATION = 3,
        OPERATION = 4,
        SHUTDOWN = 5,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    #endregion

    #region SC States

    public enum sc_safetyClearanceESRelays_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum sc_safetyClearanceExternal_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum sc_safetyClearanceIGBT_Type
    {
        INACTIVE = 0,
        ACTIVE = 1,
        NOT_AVAILABLE = 3,
        NotDefined = 256
    }

    public enum sc_stateDevice_Type
    {
        INITIALISATION = 0,
        SAFETY_TEST = 1,
        IDLE = 2,
        OPERATION = 3,
        FAIL_SAFE = 4,
        NOT_AVAILABLE = 15,
        NotDefined = 256
    }

    #endregion
}
