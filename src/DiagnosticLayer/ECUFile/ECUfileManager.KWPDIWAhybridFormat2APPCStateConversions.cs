/*
 * Maps raw integers to typed enum values, with one private converter per enum, grouped under the
 * APPCa, MCa and SCa markers. Each converter takes the same three steps. Constants.i32Error and
 * Constants.i32NotAvailable both map to the enum's NOT_AVAILABLE member. Any other integer equal
 * to a declared member value is cast to that member. Everything else falls through to NotDefined.
 * The converters read no fields and share nothing but those two constants, so they can be called
 * in any order, and repeated calls with the same input give the same result.
 */
using System.Resources;
using System;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;



namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region ECUfileParserDIWAhybridFormat2 class
        internal partial class ECUfileParserDIWAhybridFormat2 : BaseClass
        {
            // APPCa
            private appc_StateDevice_APPC_Type Int2appc_StateDevice_APPC_Type(int value)
            {
                // Both sentinels are tested before the enum is searched. They therefore become
                // NOT_AVAILABLE even if a member of this enum shares one of their values. Once
                // converted, an error input and a not-available input can no longer be told apart.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_StateDevice_APPC_Type.NOT_AVAILABLE;
                else
                {
                    // A foreach with an int loop variable unboxes each boxed value from
                    // Enum.GetValues straight to int. That only works when the enum's underlying
                    // type is int; any other underlying type throws InvalidCastException on the
                    // first element.
                    foreach (int i in Enum.GetValues(typeof(appc_StateDevice_APPC_Type)))
                    {
                        // The loop returns at the first equal value. The result is just the input
                        // cast to the enum, so duplicate member values give the same outcome
                        // whichever one is met first.
                        if (value == i) return (appc_StateDevice_APPC_Type)i;
                    }
                    // Reached by any non-sentinel integer that no member holds. For example, 42
                    // lands here when the enum declares only 0, 1 and 2, which keeps an unknown
                    // code apart from a missing one.
                    return appc_StateDevice_APPC_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_stateDevice_SC_Type with the same sentinel, search and fallback
            /// sequence. Only the enum type differs between converters, so a change to the rule has
            /// to be made in each of them.
            /// </summary>
            private appc_stateDevice_SC_Type Int2appc_stateDevice_SC_Type(int value)
            {
                // The sentinel path returns before Enum.GetValues is called, so an error or
                // not-available input costs two comparisons and no allocation.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_stateDevice_SC_Type.NOT_AVAILABLE;
                else
                {
                    // Enum.GetValues builds a new array on every call, and the scan is linear in
                    // the member count. A defined value therefore costs one allocation plus up to
                    // one comparison per member.
                    foreach (int i in Enum.GetValues(typeof(appc_stateDevice_SC_Type)))
                    {
                        if (value == i) return (appc_stateDevice_SC_Type)i;
                    }
                    return appc_stateDevice_SC_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_stateDevice_MC_Type. It writes no state, so calling it more than
            /// once, or from several places, has no side effects.
            /// </summary>
            private appc_stateDevice_MC_Type Int2appc_stateDevice_MC_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_stateDevice_MC_Type.NOT_AVAILABLE;
                else
                {
                    // Enum.GetValues lists members sorted by the unsigned magnitude of their
                    // values, so negative members come after positive ones. Matching is by exact
                    // equality, so that order never changes which member is returned.
                    foreach (int i in Enum.GetValues(typeof(appc_stateDevice_MC_Type)))
                    {
                        if (value == i) return (appc_stateDevice_MC_Type)i;
                    }
                    // An input of 0 becomes a member only if the enum declares a member with value
                    // 0. Otherwise it lands here, not on the enum's default value.
                    return appc_stateDevice_MC_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_stateDevice_ASM_Type. The search plus cast acts like Enum.IsDefined
            /// followed by a cast: it returns the member whose numeric value equals the input.
            /// </summary>
            private appc_stateDevice_ASM_Type Int2appc_stateDevice_ASM_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_stateDevice_ASM_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_stateDevice_ASM_Type)))
                    {
                        // Negative inputs are not rejected. For example, -3 returns a member only
                        // if one is declared with value -3; otherwise it is treated as undefined.
                        if (value == i) return (appc_stateDevice_ASM_Type)i;
                    }
                    return appc_stateDevice_ASM_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_stateDevice_ES_Type. The typeof argument in the loop must name the
            /// same enum as the return type. If it did not, the search would test against another
            /// enum's values while still casting to this one.
            /// </summary>
            private appc_stateDevice_ES_Type Int2appc_stateDevice_ES_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_stateDevice_ES_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_stateDevice_ES_Type)))
                    {
                        if (value == i) return (appc_stateDevice_ES_Type)i;
                    }
                    // If an input equals NotDefined's own numeric value, the loop returns it. That
                    // input and an unmatched one then produce the same result.
                    return appc_stateDevice_ES_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_functionFailure_Type. A value that combines several members, such
            /// as 3 when members hold 1 and 2, comes back as a member only if some member holds
            /// exactly 3.
            /// </summary>
            private appc_functionFailure_Type Int2appc_functionFailure_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_functionFailure_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_functionFailure_Type)))
                    {
                        if (value == i) return (appc_functionFailure_Type)i;
                    }
                    // Undefined codes are neither reported nor thrown; they are folded into
                    // NotDefined and the original integer is lost. A caller that needs the raw
                    // number has to keep it separately.
                    return appc_functionFailure_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_insulationFailure_Type. It compiles only because the enum declares
            /// both NOT_AVAILABLE and NotDefined, and every target enum of these converters must
            /// declare both.
            /// </summary>
            private appc_insulationFailure_Type Int2appc_insulationFailure_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_insulationFailure_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_insulationFailure_Type)))
                    {
                        // The accepted values are read from the enum at run time. Adding a member
                        // to this enum therefore makes its value convertible here with no code
                        // change.
                        if (value == i) return (appc_insulationFailure_Type)i;
                    }
                    return appc_insulationFailure_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_releaseStateIsoMonitor_Type. Matching is by number alone, not by
            /// name, so renumbering a member changes what an already stored integer converts to.
            /// </summary>
            private appc_releaseStateIsoMonitor_Type Int2appc_releaseStateIsoMonitor_Type(int value)
            {
                // NOT_AVAILABLE is also reachable through the loop: if its own numeric value
                // differs from both sentinels, an input equal to that value gives the same result
                // as a sentinel.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_releaseStateIsoMonitor_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_releaseStateIsoMonitor_Type)))
                    {
                        if (value == i) return (appc_releaseStateIsoMonitor_Type)i;
                    }
                    return appc_releaseStateIsoMonitor_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_releaseStateSuperCapManager_Type, following the same three steps as
            /// every converter here.
            /// </summary>
            private appc_releaseStateSuperCapManager_Type Int2appc_releaseStateSuperCapManager_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_releaseStateSuperCapManager_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_releaseStateSuperCapManager_Type)))
                    {
                        // At this point i equals value, so the returned member carries exactly the
                        // input number.
                        if (value == i) return (appc_releaseStateSuperCapManager_Type)i;
                    }
                    return appc_releaseStateSuperCapManager_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_releaseStateMagnetizeManager_Type. The only exception it can raise
            /// comes from the unboxing in the loop. Otherwise every integer input, including
            /// int.MinValue and int.MaxValue, returns a member.
            /// </summary>
            private appc_releaseStateMagnetizeManager_Type Int2appc_releaseStateMagnetizeManager_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_releaseStateMagnetizeManager_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_releaseStateMagnetizeManager_Type)))
                    {
                        if (value == i) return (appc_releaseStateMagnetizeManager_Type)i;
                    }
                    return appc_releaseStateMagnetizeManager_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_currentMagnetizationState_Type. For example, if a member is
            /// declared at 2, an input of 2 returns that member; an input of 9 with no member at 9
            /// scans every value and returns NotDefined.
            /// </summary>
            private appc_currentMagnetizationState_Type Int2appc_currentMagnetizationState_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_currentMagnetizationState_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_currentMagnetizationState_Type)))
                    {
                        if (value == i) return (appc_currentMagnetizationState_Type)i;
                    }
                    return appc_currentMagnetizationState_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_currentState_PEN_ASM_Type. The result is a typed enum, so the raw
            /// integer can be switched on safely only after this conversion has sorted it into
            /// member, NOT_AVAILABLE or NotDefined.
            /// </summary>
            private appc_currentState_PEN_ASM_Type Int2appc_currentState_PEN_ASM_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_currentState_PEN_ASM_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_currentState_PEN_ASM_Type)))
                    {
                        if (value == i) return (appc_currentState_PEN_ASM_Type)i;
                    }
                    return appc_currentState_PEN_ASM_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_currentState_PEN_ES_Type. It is private, so only members of
            /// ECUfileParserDIWAhybridFormat2 can call it.
            /// </summary>
            private appc_currentState_PEN_ES_Type Int2appc_currentState_PEN_ES_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_currentState_PEN_ES_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_currentState_PEN_ES_Type)))
                    {
                        if (value == i) return (appc_currentState_PEN_ES_Type)i;
                    }
                    return appc_currentState_PEN_ES_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_safetyClearance_IGBT_Type. Input integers carry no type tag, so
            /// whether a number becomes a member of this enum or of sc_safetyClearanceIGBT_Type
            /// below depends only on which converter is called.
            /// </summary>
            private appc_safetyClearance_IGBT_Type Int2appc_safetyClearance_IGBT_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_safetyClearance_IGBT_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_safetyClearance_IGBT_Type)))
                    {
                        if (value == i) return (appc_safetyClearance_IGBT_Type)i;
                    }
                    return appc_safetyClearance_IGBT_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_safetyClearance_ESrelays_Type. It compares against the same
            /// Constants fields as the other converters, so changing either constant changes which
            /// inputs map to NOT_AVAILABLE in all of them at once.
            /// </summary>
            private appc_safetyClearance_ESrelays_Type Int2appc_safetyClearance_ESrelays_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_safetyClearance_ESrelays_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_safetyClearance_ESrelays_Type)))
                    {
                        if (value == i) return (appc_safetyClearance_ESrelays_Type)i;
                    }
                    return appc_safetyClearance_ESrelays_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_relayStatePositive_Type. Its result type differs from the
            /// negative-relay converter below, so the two cannot be swapped even for the same
            /// input.
            /// </summary>
            private appc_relayStatePositive_Type Int2appc_relayStatePositive_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_relayStatePositive_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_relayStatePositive_Type)))
                    {
                        if (value == i) return (appc_relayStatePositive_Type)i;
                    }
                    return appc_relayStatePositive_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_relayStateNegative_Type with the same rules as the positive-relay
            /// converter above.
            /// </summary>
            private appc_relayStateNegative_Type Int2appc_relayStateNegative_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_relayStateNegative_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_relayStateNegative_Type)))
                    {
                        if (value == i) return (appc_relayStateNegative_Type)i;
                    }
                    return appc_relayStateNegative_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isRechargelogicActiveEMS_Type. Although the name reads like a yes
            /// or no, the result is an enum with at least NOT_AVAILABLE and NotDefined besides any
            /// declared states, so a plain true or false test cannot replace it.
            /// </summary>
            private appc_isRechargelogicActiveEMS_Type Int2appc_isRechargelogicActiveEMS_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isRechargelogicActiveEMS_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isRechargelogicActiveEMS_Type)))
                    {
                        // The cast uses the matched value, not a member name, so members that
                        // share a number are indistinguishable in the result.
                        if (value == i) return (appc_isRechargelogicActiveEMS_Type)i;
                    }
                    return appc_isRechargelogicActiveEMS_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isVoltageObsRechargeLogicActive_Type with the same sentinel check,
            /// value search and NotDefined fallback.
            /// </summary>
            private appc_isVoltageObsRechargeLogicActive_Type Int2appc_isVoltageObsRechargeLogicActive_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isVoltageObsRechargeLogicActive_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isVoltageObsRechargeLogicActive_Type)))
                    {
                        if (value == i) return (appc_isVoltageObsRechargeLogicActive_Type)i;
                    }
                    return appc_isVoltageObsRechargeLogicActive_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isManualRechargeLogicActive_Type. As with the other converters, the
            /// input is not range-checked before the search.
            /// </summary>
            private appc_isManualRechargeLogicActive_Type Int2appc_isManualRechargeLogicActive_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isManualRechargeLogicActive_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isManualRechargeLogicActive_Type)))
                    {
                        if (value == i) return (appc_isManualRechargeLogicActive_Type)i;
                    }
                    return appc_isManualRechargeLogicActive_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isSymmLogicActive_Type. The search ends at the first equal value,
            /// so members after the match are never compared.
            /// </summary>
            private appc_isSymmLogicActive_Type Int2appc_isSymmLogicActive_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isSymmLogicActive_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isSymmLogicActive_Type)))
                    {
                        if (value == i) return (appc_isSymmLogicActive_Type)i;
                    }
                    return appc_isSymmLogicActive_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isSuperCappowerReductionActive_Type.
            /// </summary>
            private appc_isSuperCappowerReductionActive_Type Int2appc_isSuperCappowerReductionActive_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isSuperCappowerReductionActive_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isSuperCappowerReductionActive_Type)))
                    {
                        if (value == i) return (appc_isSuperCappowerReductionActive_Type)i;
                    }
                    return appc_isSuperCappowerReductionActive_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to appc_isSafetyLoopClosed_Type, the last converter in the APPCa group.
            /// </summary>
            private appc_isSafetyLoopClosed_Type Int2appc_isSafetyLoopClosed_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return appc_isSafetyLoopClosed_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(appc_isSafetyLoopClosed_Type)))
                    {
                        if (value == i) return (appc_isSafetyLoopClosed_Type)i;
                    }
                    return appc_isSafetyLoopClosed_Type.NotDefined;
                }
            }

            // MCa
            private mc_stateDevice_Type Int2mc_stateDevice_Type(int value)
            {
                // The MCa group changes only the enum types. Sentinel handling and the NotDefined
                // fallback stay the same as above.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_stateDevice_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_stateDevice_Type)))
                    {
                        if (value == i) return (mc_stateDevice_Type)i;
                    }
                    return mc_stateDevice_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_stateDevice_ES_Type. It is separate from appc_stateDevice_ES_Type
            /// above, so each type needs its own converter even if the numbers match.
            /// </summary>
            private mc_stateDevice_ES_Type Int2mc_stateDevice_ES_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_stateDevice_ES_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_stateDevice_ES_Type)))
                    {
                        if (value == i) return (mc_stateDevice_ES_Type)i;
                    }
                    return mc_stateDevice_ES_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_stateDevice_ASM_Type.
            /// </summary>
            private mc_stateDevice_ASM_Type Int2mc_stateDevice_ASM_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_stateDevice_ASM_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_stateDevice_ASM_Type)))
                    {
                        if (value == i) return (mc_stateDevice_ASM_Type)i;
                    }
                    return mc_stateDevice_ASM_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_DCLC_ES_Type. It needs int as the enum's underlying type for the loop
            /// to work.
            /// </summary>
            private mc_DCLC_ES_Type Int2mc_DCLC_ES_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_DCLC_ES_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_DCLC_ES_Type)))
                    {
                        if (value == i) return (mc_DCLC_ES_Type)i;
                    }
                    return mc_DCLC_ES_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_DCLC_ASM_Type.
            /// </summary>
            private mc_DCLC_ASM_Type Int2mc_DCLC_ASM_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_DCLC_ASM_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_DCLC_ASM_Type)))
                    {
                        if (value == i) return (mc_DCLC_ASM_Type)i;
                    }
                    return mc_DCLC_ASM_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_magnetizationASM_Type. It returns NotDefined for any value the enum
            /// does not declare.
            /// </summary>
            private mc_magnetizationASM_Type Int2mc_magnetizationASM_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_magnetizationASM_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_magnetizationASM_Type)))
                    {
                        if (value == i) return (mc_magnetizationASM_Type)i;
                    }
                    return mc_magnetizationASM_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_limitStatusPWL_Type. For example, with members at 0 and 1, an input
            /// of 1 returns its member while 4 returns NotDefined.
            /// </summary>
            private mc_limitStatusPWL_Type Int2mc_limitStatusPWL_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_limitStatusPWL_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_limitStatusPWL_Type)))
                    {
                        if (value == i) return (mc_limitStatusPWL_Type)i;
                    }
                    return mc_limitStatusPWL_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_limitStatusVTL_Type.
            /// </summary>
            private mc_limitStatusVTL_Type Int2mc_limitStatusVTL_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_limitStatusVTL_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_limitStatusVTL_Type)))
                    {
                        if (value == i) return (mc_limitStatusVTL_Type)i;
                    }
                    return mc_limitStatusVTL_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to mc_limitStatusFTC_Type, the last converter in the MCa group.
            /// </summary>
            private mc_limitStatusFTC_Type Int2mc_limitStatusFTC_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return mc_limitStatusFTC_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(mc_limitStatusFTC_Type)))
                    {
                        if (value == i) return (mc_limitStatusFTC_Type)i;
                    }
                    return mc_limitStatusFTC_Type.NotDefined;
                }
            }

            // SCa
            private sc_stateDevice_Type Int2sc_stateDevice_Type(int value)
            {
                // The SCa group keeps the same order: sentinels first, then the value search, then
                // NotDefined.
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return sc_stateDevice_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(sc_stateDevice_Type)))
                    {
                        if (value == i) return (sc_stateDevice_Type)i;
                    }
                    return sc_stateDevice_Type.NotDefined;
                }
            }
            /// <summary>
            /// Converts to sc_safetyClearanceIGBT_Type. It is independent of
            /// appc_safetyClearance_IGBT_Type above even if both enums list similar states.
            /// </summary>
            private sc_safetyClearanceIGBT_Type Int2sc_safetyClearanceIGBT_Type(int value)
            {
                if (value == Constants.i32Error || value == Constants.i32NotAvailable) return sc_safetyClearanceIGBT_Type.NOT_AVAILABLE;
                else
                {
                    foreach (int i in Enum.GetValues(typeof(sc_safetyClearanceIGBT_Type)))
                    {
                        if (value == i) return (sc_safetyClearanceIGBT_Type)i;
                    }
                    // Every converter in this class ends on a NotDefined return like this one, so
                    // no integer input leaves a converter without a member.
                    return sc_safetyClearanceIGBT_Type.NotDefined;
                }
            }
        }
        #endregion
    }
}
