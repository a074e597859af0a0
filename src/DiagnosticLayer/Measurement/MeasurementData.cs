/*
 * Enumerations for measurement values: load transmitter types; SORT activation, status,
 * termination, cycle-request, trapeze, cycle and invalid-signal codes; brake and shift manager
 * states; operational, signal and value states; and transmission direction. Thirteen of the
 * sixteen types reserve 255 for an unknown member. The SORT types carry Description labels, which
 * must be read through reflection because ToString returns the member name. Where members have no
 * explicit value, C# numbers them from 0 in declaration order, so their order fixes their values.
 */
#region Using

using System;
using System.Linq;

#endregion

namespace VALLAREX.DiagnosticLayer.Measurement
{
    #region Enum

    /// <summary>
    /// Starts at 1, so default(LoadTransmitterTypes), which is 0, names no member. The values 8 to
    /// 254 are unnamed too, and Unknown is 255.
    /// </summary>
    public enum LoadTransmitterTypes
    {
        VDOstufenlos = 1,
        BOSCHEMS33 = 2,
        MB_EMR = 3,
        VDOEGAS = 4,
        BOSCH_EDC = 5,
        DDEC = 6,
        CAN = 7,
        Unknown = 255
    }


    #region SORT Enums

    /// <summary>
    /// There are three activation states, 0 to 2. The values 3 to 254 are unnamed, so a cast such
    /// as (SORT_ActivationStates)3 yields a value that Enum.IsDefined rejects.
    /// </summary>
    public enum SORT_ActivationStates
    {
        [System.ComponentModel.Description("SORT not activated")]
        SORT_NICHT_FREIGESCHALTET = 0,

        [System.ComponentModel.Description("SORT self driving activated")]
        SORT_SELBSTFAHRBETRIEB_FREIGESCHALTET = 1,

        [System.ComponentModel.Description("SORT driving automat activated")]
        SORT_FAHRAUTOMAT_FREIGESCHALTET = 2,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }

    /// <summary>
    /// Status codes run without gaps from 0 to 19. Enum.GetName on a cast 20 returns null rather
    /// than unknown, because only 255 is named unknown.
    /// </summary>
    public enum SORT_States
    {
        [System.ComponentModel.Description("New activation")]
        SORT_STATUS__NEU_AKTIVIERUNG = 0,

        [System.ComponentModel.Description("Change to self driving inactive")]
        SORT_STATUS__WECHSEL_IN_SELBSTFAHRBETRIEB = 1,

        [System.ComponentModel.Description("Driving automat inactive")]
        SORT_STATUS__FAHRAUTOMAT_INAKTIV = 2,

        [System.ComponentModel.Description("Wait for vehicle standstill")]
        SORT_STATUS__WARTEN_AUF_FZG_STILLSTAND = 3,

        [System.ComponentModel.Description("Vehicle standstill")]
        SORT_STATUS__FZG_STILLSTAND = 4,

        [System.ComponentModel.Description("Driving automat termination")]
        SORT_STATUS__ABBRUCH_FAHRAUTOMAT = 5,

        [System.ComponentModel.Description("Driving automat change to termination")]
        SORT_STATUS__FAHRAUTOMAT_WECHSEL_IN_ABBRUCH = 6,

        [System.ComponentModel.Description("New trapeze determined")]
        SORT_STATUS__FAHRAUTOMAT_NEUES_TRAPEZ_IST_ERMITTELT = 7,

        [System.ComponentModel.Description("Driving automat - wait for vehicle standstill")]
        SORT_STATUS__FAHRAUTOMAT_WARTEN_AUF_FZG_STILLSTAND = 8,

        [System.ComponentModel.Description("Driving automat - vehicle standstill")]
        SORT_STATUS__FAHRAUTOMAT_FZG_STILLSTAND = 9,

        [System.ComponentModel.Description("Driving automat - standstill manager activated")]
        SORT_STATUS__FAHRAUTOMAT_STILLSTANDSZEIT_MANAGER_AKTIV = 10,

        [System.ComponentModel.Description("Driving automat - acceleration")]
        SORT_STATUS__FAHRAUTOMAT_BESCHLEUNIGUNG = 11,

        [System.ComponentModel.Description("Driving automat - change acceleration to constant drive")]
        SORT_STATUS__FAHRAUTOMAT_WECHSEL_BESCHLEUNIGUNG_IN_KONSTANTFAHRT = 12,

        [System.ComponentModel.Description("Driving automat - constant drive")]
        SORT_STATUS__FAHRAUTOMAT_KONSTANTFAHRT = 13,

        [System.ComponentModel.Description("Driving automat - change constant drive to braking")]
        SORT_STATUS__FAHRAUTOMAT_WECHSEL_KONSTANTFAHRT_IN_BREMSEN = 14,

        [System.ComponentModel.Description("Driving automat - braking")]
        SORT_STATUS__FAHRAUTOMAT_BREMSEN = 15,

        [System.ComponentModel.Description("Driving automat - change braking to standstill")]
        SORT_STATUS__FAHRAUTOMAT_WECHSEL_BREMSEN_IN_STILLSTAND = 16,

        [System.ComponentModel.Description("Driving automat - axis calibration")]
        SORT_STATUS__KALIBRIERUNG_ACHSE = 17,

        [System.ComponentModel.Description("R key from DNR pressed in vehicle standstill")]
        SORT_STATUS__R_TASTE_VON_DNR_GEDRUECKT_IN_FZG_STILLSTAND = 18,

        [System.ComponentModel.Description("Cycle request from R key and BPP")]
        SORT_STATUS__ZYKLUSVORGABE_MIT_R_TASTE_UND_BPP = 19,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }

    /// <summary>
    /// no_termination is 0 and is the default, and causes 1 to 9 follow.
    /// SORT_InvalidSignalDrivingAutomat also uses 0 for no_termination, so 0 means no termination
    /// in both types, while the lower codes above 0 differ in meaning between them.
    /// </summary>
    public enum SORT_Termination_Causes
    {
        [System.ComponentModel.Description("No termination")]
        no_termination = 0,

        [System.ComponentModel.Description("No activation")]
        no_activation = 1,

        [System.ComponentModel.Description("D or N key pressed")]
        GearRangeSelector_D_N_pressed = 2,

        [System.ComponentModel.Description("N key pressed")]
        GearRangeSelector_N_pressed = 3,

        [System.ComponentModel.Description("Accelerator pedal released while standstill manager activated")]
        DriverPedalRelease_StandstillManagerActivated = 4,

        [System.ComponentModel.Description("Accelerator pedal released or brake pedal activated while acceleration")]
        DriverPedalRelease_BrakePedalActuation_Acceleration = 5,

        [System.ComponentModel.Description("Accelerator pedal while constant drive")]
        DriverPedalRelease_ConstantDrive = 6,

        [System.ComponentModel.Description("Brake pedal activated while constant drive")]
        BrakePedalActuation_ConstantDrive = 7,

        [System.ComponentModel.Description("Vehicle speed to low while constant drive")]
        VehicleSpeedToLow_ConstantDrive = 8,

        [System.ComponentModel.Description("Accelerator pedal activated while braking")]
        DriverPedalActuation_DuringBraking = 9,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }

    /// <summary>
    /// Cycle-request steps numbered 0 to 7 in declared order, ending in BBP_terminated; the default
    /// is BBP_INIT.
    /// </summary>
    public enum SORT_CycleRequestViaBPP
    {
        [System.ComponentModel.Description("Initialisation")]
        BBP_INIT = 0,

        [System.ComponentModel.Description("Wait for accelerator pedal activation")]
        BBP_WaitForAcceleratorPedalActivation = 1,

        [System.ComponentModel.Description("Wait for accelerator pedal release")]
        BBP_WaitForAcceleratorPedalRelease = 2,

        [System.ComponentModel.Description("Wait for first brake request")]
        BBP_WaitForFirstBrakeRequest = 3,

        [System.ComponentModel.Description("Wait for brake release")]
        BBP_WaitForBrakeRelease = 4,

        [System.ComponentModel.Description("Wait for brake request")]
        BBP_WaitForBrakeRequest = 5,

        [System.ComponentModel.Description("Wait for N key pressed")]
        BBP_WaitForNkey = 6,

        [System.ComponentModel.Description("Terminated")]
        BBP_terminated = 7,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }

    /// <summary>
    /// The values are indexes, not the numbers in the names: (int)SORT_TRAPEZ_40 is 2, and casting
    /// 40 gives an unnamed value rather than SORT_TRAPEZ_40.
    /// </summary>
    public enum SORT_Trapeze
    {
        [System.ComponentModel.Description("Trapeze 20")]
        SORT_TRAPEZ_20 = 0,

        [System.ComponentModel.Description("Trapeze 30")]
        SORT_TRAPEZ_30 = 1,

        [System.ComponentModel.Description("Trapeze 40")]
        SORT_TRAPEZ_40 = 2,

        [System.ComponentModel.Description("Trapeze 50")]
        SORT_TRAPEZ_50 = 3,

        [System.ComponentModel.Description("Trapeze 60")]
        SORT_TRAPEZ_60 = 4,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }

    /// <summary>
    /// Unlike SORT_Trapeze, the values equal the cycle numbers: (int)SORT_ZYKLUS_2 is 2. The value
    /// 0 names no member, so default(SORT_Cycles) is unnamed.
    /// </summary>
    public enum SORT_Cycles
    {
        [System.ComponentModel.Description("Cycle 1")]
        SORT_ZYKLUS_1 = 1,

        [System.ComponentModel.Description("Cycle 2")]
        SORT_ZYKLUS_2 = 2,

        [System.ComponentModel.Description("Cycle 3")]
        SORT_ZYKLUS_3 = 3,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255

    }

    /// <summary>
    /// Reasons 1 to 5 name the signal found invalid; 0 is no_termination and the default.
    /// </summary>
    public enum SORT_InvalidSignalDrivingAutomat
    {
        [System.ComponentModel.Description("No termination")]
        no_termination = 0,

        [System.ComponentModel.Description("Invalid output speed")]
        invalid_OutputSpeed = 1,

        [System.ComponentModel.Description("Invalid brake pedal position")]
        invalid_BrakePedal = 2,

        [System.ComponentModel.Description("Invalid acceleration pedal position")]
        invalid_AccelerationPedal = 3,

        [System.ComponentModel.Description("Invalid transmission input torque")]
        invalid_InputTorque = 4,

        [System.ComponentModel.Description("Invalid gear range selector key")]
        invalid_GearRangeSelector = 5,

        [System.ComponentModel.Description("Unknown")]
        unknown = 255
    }
    #endregion

    /// <summary>
    /// Members without values are numbered from 0: IDLE is 0, CONVERTERBRAKE_DELAY is 1, and so on
    /// up to Converter_Torque at 4. Inserting a member before Converter_Torque would shift its
    /// number to 5.
    /// </summary>
    public enum BMANstates
    {
        IDLE,
        CONVERTERBRAKE_DELAY,
        Mechanical_gear,
        Sliding_RBK_lamella,
        Converter_Torque,
        Unknown = 255
    }

    /// <summary>
    /// Level names match their values 0 to 3, so a level number casts directly; 4 to 254 are
    /// unnamed.
    /// </summary>
    public enum BrakeLevel
    {
        Level_0 = 0,
        Level_1 = 1,
        Level_2 = 2,
        Level_3 = 3,
        unknown = 255
    }

    /// <summary>
    /// Only Levels_3 (0, which is also the default) and unknown are named.
    /// </summary>
    public enum BrakeSignalTyp
    {
        Levels_3 = 0,
        unknown = 255
    }

    /// <summary>
    /// Implicitly numbered 0 to 2. default(MeasurementValueState) is Value, so an unset field reads
    /// as a valid value rather than NotAvailable.
    /// </summary>
    public enum MeasurementValueState
    {
        Value,
        NotAvailable,
        Faulty
    }

    /// <summary>
    /// Implicit numbering gives Initialisation 0 through Check_transmission 6. Unknown is fixed at
    /// 255 regardless of the order above.
    /// </summary>
    public enum OperationalStates
    { 
        Initialisation,
        Driving_Program,
        Check_Reentry,
        Waiting_For_Neutral,
        Forced_Neutral,
        Forced_Neutral_External,
        Check_transmission,
        Unknown=255
    }

    /// <summary>
    /// There is no unknown member; the values are 0 to 3 in declared order, and the default is
    /// NotActive.
    /// </summary>
    public enum SignalStates
    {
        NotActive,
        Active,
        Faulty,
        NotAvailable
    }

    /// <summary>
    /// Implicit numbering starts with SMAN_Neutral at 0: Gear_4 is 4, Shift_N_1 is 8, Reverse is 22
    /// and Shift_Reverse_Block_N is 30. The declared order therefore fixes each state's number,
    /// while Unknown stays at 255.
    /// </summary>
    public enum SMANstates
    {
        SMAN_Neutral,
        Gear_1,
        Gear_2,
        Gear_3,
        Gear_4,
        ANS,
        Emergency_Operation,
        Block,
        Shift_N_1,
        Shift_ANS_1,
        Shift_2_1,
        Shift_1_2,
        Shift_2_3,
        Shift_3_4,
        Shift_3_2,
        Shift_4_3,
        Shift_N_2,
        Shift_N_3,
        Shift_N_4,
        Shift_1_ANS,
        Shift_1_Emergency_Operation,
        Shift_1_Block,
        Reverse,
        Reverse_Emergency_Operation,
        Reverse_Block,
        Shift_N_Reverse,
        Shift_N_Reverse_Emergency_Operation,
        Shift_N_Reverse_Block,
        Shift_N,
        Shift_Block_N,
        Shift_Reverse_Block_N,
        Unknown = 255
    }

    /// <summary>
    /// Implicitly numbered 0 to 3, with no 255 member. The default is forward, and NotAvailable is
    /// 3.
    /// </summary>
    public enum TransmissionDirection
    {
        forward,
        reverse,
        none,
        NotAvailable
    }
    #endregion
}
