/*
 * Builds a switch-position configuration out of the SID value lists of the DIWA3, DIWA5 and DIWA6
 * data fields. The DIWA3 and DIWA5 overloads share one private parser. That parser prefers the
 * entry requested as "21 4B", decoding it through EOLManager and reading the "21 3E" entry for the
 * switch position. Otherwise it falls back to the "21 0B" entry, split into 23 space-separated
 * tokens. The DIWA6 overload hands the list to DIWASPUDSconfigDP instead. Both DIWA3/DIWA5 paths
 * fill a GND, an OPEN and a V24 block through three small int-to-state mappers, and any failed
 * check returns a new default-constructed object.
 */
using System;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{


    /// <summary>
    /// Declares no fields of its own: each call creates its own Logger, EOLManager and result
    /// object. Calls therefore share no state here and can be made in any order.
    /// </summary>
    public class DIWASPManager: BaseClass
    {


        /// <summary>
        /// Passes only the field's validity flag and its SID value list to the shared parser, so
        /// the result depends on nothing else in the DIWA5 field.
        /// </summary>
        public DIWASPConfiguration GetDIWASPConfiguration(KWP_DIWA5_ECUSIDDataField sidData)
        {
            return  GetDIWASPConfiguration(sidData.DataIsValid, sidData.SIDValues);
        }

        /// <summary>
        /// Handled exactly like the DIWA5 overload. The shared parser asks EOLManager for DIWA_5
        /// data in both cases, so DIWA3 and DIWA5 lists are decoded with the same parameter
        /// definitions.
        /// </summary>
        public DIWASPConfiguration GetDIWASPConfiguration(KWP_DIWA3_E310_ECUSIDDataField sidData)
        {
            return GetDIWASPConfiguration(sidData.DataIsValid, sidData.SIDValues);
        }

        /// <summary>
        /// DIWA6 data is not parsed by this class. It is routed to the three-argument overload,
        /// which lets DIWASPUDSconfigDP read the list itself.
        /// </summary>
        public DIWASPUDSconfigDP GetSPConfigurationUDS (KWP_DIWA6_ECUSIDDataField sidData)
        {
            return GetDIWASPConfiguration(sidData.DataIsValid, sidData.SIDValues, ProjectTyp.DIWA_6);
        }



        /// <summary>
        /// Returns a filled DIWASPConfiguration with DataIsValid set to true, or a new default
        /// object on any failure. With a true flag it looks up three entries by request text. A
        /// positive 4B entry selects EOL decoding and uses 3E for the switch position; otherwise a
        /// non-null 0B entry is decoded token by token. Each path returns early on the first
        /// required value that is missing or out of range. Apart from the switch position on the 4B
        /// path, a result is therefore either complete or discarded.
        /// </summary>
        private DIWASPConfiguration GetDIWASPConfiguration(bool dataIsValid, List<LID_SID_DataValue> sidValues)
        {
            try
            {
                if (dataIsValid)
                {
                    DIWASPConfiguration returnValue = new DIWASPConfiguration();

                    // Entries are matched by exact string equality on Request, so spacing and
                    // letter case must match these texts. A request written differently is not
                    // found and leaves its variable null.
                    string strLID0Brequest = "21 0B";
                    string strLID4Brequest = "21 4B";
                    string strLID3Erequest = "21 3E";

                    // Null means the entry was not found. A failing lookup instead leaves an empty
                    // LID_SID_DataValue, which passes the null checks below and is then judged
                    // only by its ResponseTyp.
                    LID_SID_DataValue Lid0B = null;
                    LID_SID_DataValue Lid4B = null;
                    LID_SID_DataValue Lid3E = null;
                    
                    // Used for the lookup and 3E parsing failures inside this method; the
                    // outermost catch logs through objLogger instead.
                    Logger logger = new Logger();

                    try
                    {
                        // List.Find returns the first matching entry or null. If sidValues itself
                        // is null, the call throws, the exception is logged, and an empty value
                        // object takes the entry's place. Each of the three lookups fails or
                        // succeeds independently of the others.
                        Lid0B = sidValues.Find(LidValue => LidValue.Request == strLID0Brequest);
                    }
                    catch (System.Exception ex1)
                    {
                        logger.Log(ex1);
                        // The replacement object is not null, so the 0B branch below is still
                        // entered and then decided by this object's ResponseTyp.
                        Lid0B = new LID_SID_DataValue();
                    }

                    try
                    {
                        // Same lookup for the 4B entry; its ResponseTyp alone decides whether the
                        // EOL path is taken.
                        Lid4B = sidValues.Find(LidValue => LidValue.Request == strLID4Brequest);
                    }
                    catch (System.Exception ex2)
                    {
                        logger.Log(ex2);
                        Lid4B = new LID_SID_DataValue();
                    }

                    try
                    {
                        // The 3E entry is only consulted on the 4B path, after all EOL checks have
                        // passed.
                        Lid3E = sidValues.Find(LidValue => LidValue.Request == strLID3Erequest);
                    }
                    catch (System.Exception ex3)
                    {
                        logger.Log(ex3);
                        Lid3E = new LID_SID_DataValue();
                    }

                    // The 4B branch wins whenever that entry answered positively. If it then fails
                    // any check, the method returns an empty configuration and does not fall back
                    // to the 0B entry, even if one is present.
                    if (Lid4B != null && Lid4B.ResponseTyp == ResponseTyp.PositiveResponse)
                    {
                        EOLManager eolManager = new EOLManager();
                        EOLConfiguration eolConfig;
                        // ProjectTyp.DIWA_5 is passed regardless of which public overload was
                        // called, so the parameter names matched below must exist in the DIWA_5
                        // definitions.
                        eolConfig = eolManager.GetEOLData(sidValues, ProjectTyp.DIWA_5);

                        // Both DataIsOk and the availability of the 4B block must hold. If either
                        // is false, the returns at the end of these two blocks give an empty
                        // configuration.
                        if (eolConfig.DataIsOk)
                        {
                            if (eolConfig.EOLData["4B"].IsAvailable)
                            {

                                // Every number starts at -1, which marks a parameter that was not
                                // found or whose ParameterIsOK was false; the checks further down
                                // treat -1 as missing. The mask starts as placeholder text, and
                                // that text reaches the converter unchanged when no valid mask
                                // parameter exists.
                                string eolConfigurationMask = "error_false";
                                int selectedSPnrHigh = -1;
                                int selectedSPnrOpen = -1;
                                int selectedSPnrLow = -1;
                                int slider_SP_sel_high = -1;
                                int slider_SP_sel_open = -1;
                                int slider_SP_sel_low = -1;
                                int slider_SP_sel_high_max = -1;
                                int slider_SP_sel_open_max = -1;
                                int slider_SP_sel_low_max = -1;
                                int type_SP_sel_HIGH = -1;
                                int type_SP_sel_open = -1;
                                int type_SP_sel_low = -1;
                                int deactivateKickdownHigh = -1;
                                int deactivateKickdownOpen = -1;
                                int deactivateKickdownLow = -1;
                                int consideringAlternativeMaxTorqueHigh = -1;
                                int consideringAlternativeMaxTorqueOpen = -1;
                                int consideringAlternativeMaxTorqueLow = -1;
                                int considerACCLimitHigh = -1;
                                int considerACCLimitOpen = -1;
                                int considerACCLimitLow = -1;
                                int deactivateACClimitAtKickdownHigh = -1;
                                int deactivateACClimitAtKickdownOpen = -1;
                                int deactivateACClimitAtKickdownLow = -1;
                                int deactivateDrivelineDisengageWhileBrakingInFirstGearHigh = -1;
                                int deactivateDrivelineDisengageWhileBrakingInFirstGearOpen = -1;
                                int deactivateDrivelineDisengageWhileBrakingInFirstGearLow = -1;
                                int considerACCLimitOptimizationHigh = -1;
                                int considerACCLimitOptimizationOpen = -1;
                                int considerACCLimitOptimizationLow = -1;

                                // Every if is tested for each parameter, so if the same name
                                // appears twice, the last valid occurrence wins. Names must match
                                // exactly, including the trailing underscore of the mask name, or
                                // the value stays -1.
                                foreach (EOLParameter param in eolConfig.EOLData["4B"].EOLParameters)
                                {
                                    // X2 formats the integer as at least two upper-case hex
                                    // digits: 5 becomes "05" and 63 becomes "3F". That text is
                                    // what strHex2Bin receives below.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_MASK_" && param.ParameterIsOK)
                                        eolConfigurationMask = param.Value.ToString("X2");
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SelectedSP_Number" && param.ParameterIsOK)
                                        selectedSPnrHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SelectedSP_Number" && param.ParameterIsOK)
                                        selectedSPnrOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SelectedSP_Number" && param.ParameterIsOK)
                                        selectedSPnrLow = param.Value;
                                    // The sliders are the only settings that also keep the
                                    // parameter's Max, which serves as the upper bound of the
                                    // range check further down.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SensoTopSlider" && param.ParameterIsOK)
                                    {
                                        slider_SP_sel_high        = param.Value;
                                        slider_SP_sel_high_max    = param.Max;
                                    }
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SensoTopSlider" && param.ParameterIsOK)
                                    {
                                        slider_SP_sel_open        = param.Value;
                                        slider_SP_sel_open_max    = param.Max;
                                    }
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SensoTopSlider" && param.ParameterIsOK)
                                    {
                                        slider_SP_sel_low         = param.Value;
                                        slider_SP_sel_low_max     = param.Max;
                                    }
                                    // Type values are mapped directly later: 0 Disactive, 1
                                    // Active, other values NotAvailable.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_Type" && param.ParameterIsOK)
                                        type_SP_sel_HIGH = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_Type" && param.ParameterIsOK)
                                        type_SP_sel_open = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_Type" && param.ParameterIsOK)
                                        type_SP_sel_low = param.Value;
                                    // These hold "deactivate kickdown" values and are inverted
                                    // when stored, unlike the other flags.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateKickdown" && param.ParameterIsOK)
                                        deactivateKickdownHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateKickdown" && param.ParameterIsOK)
                                        deactivateKickdownOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateKickdown" && param.ParameterIsOK)
                                        deactivateKickdownLow = param.Value;
                                    // Alternative torque limit, acceleration limit and driveline
                                    // values are all required later; a -1 left here aborts the
                                    // whole decoding.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_AlternativeTorqueLimit" && param.ParameterIsOK)
                                        consideringAlternativeMaxTorqueHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_AlternativeTorqueLimit" && param.ParameterIsOK)
                                        consideringAlternativeMaxTorqueOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_AlternativeTorqueLimit" && param.ParameterIsOK)
                                        consideringAlternativeMaxTorqueLow = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimit" && param.ParameterIsOK)
                                        considerACCLimitHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimit" && param.ParameterIsOK)
                                        considerACCLimitOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimit" && param.ParameterIsOK)
                                        considerACCLimitLow = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateAccelerationLimitAtKickdown" && param.ParameterIsOK)
                                        deactivateACClimitAtKickdownHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateAccelerationLimitAtKickdown" && param.ParameterIsOK)
                                        deactivateACClimitAtKickdownOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateAccelerationLimitAtKickdown" && param.ParameterIsOK)
                                        deactivateACClimitAtKickdownLow = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DrivelineDisengageWhileBrakingInFirstGear" && param.ParameterIsOK)
                                        deactivateDrivelineDisengageWhileBrakingInFirstGearHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DrivelineDisengageWhileBrakingInFirstGear" && param.ParameterIsOK)
                                        deactivateDrivelineDisengageWhileBrakingInFirstGearOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DrivelineDisengageWhileBrakingInFirstGear" && param.ParameterIsOK)
                                        deactivateDrivelineDisengageWhileBrakingInFirstGearLow = param.Value;
                                    // The optimisation values are the only per-position settings
                                    // that may stay -1 without aborting.
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimitOptimization" && param.ParameterIsOK)
                                        considerACCLimitOptimizationHigh = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimitOptimization" && param.ParameterIsOK)
                                        considerACCLimitOptimizationOpen = param.Value;
                                    if (param.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimitOptimization" && param.ParameterIsOK)
                                        considerACCLimitOptimizationLow = param.Value;
                                }


                                // After the conversion, maskBits[i] holds bit i of the mask byte,
                                // counting from the least significant bit.
                                bool[] maskBits = new bool[8]; /* the mask HEX translated to single bits*/

                                // The characters are read at positions 0 to 7 and stored in
                                // reverse order, so the first character counts as the most
                                // significant bit. For "3F", if the converter returns "00111111",
                                // maskBits[0] to maskBits[5] become true and maskBits[6] and
                                // maskBits[7] false.
                                string eolConfigurationMaskBin = Converter.strHex2Bin(eolConfigurationMask);
                                /* translation of the HEX values to single bits */
                                if (eolConfigurationMaskBin[0] == '1')
                                    maskBits[7] = true;
                                else
                                    maskBits[7] = false;

                                if (eolConfigurationMaskBin[1] == '1')
                                    maskBits[6] = true;
                                else
                                    maskBits[6] = false;

                                if (eolConfigurationMaskBin[2] == '1')
                                    maskBits[5] = true;
                                else
                                    maskBits[5] = false;

                                if (eolConfigurationMaskBin[3] == '1')
                                    maskBits[4] = true;
                                else
                                    maskBits[4] = false;

                                if (eolConfigurationMaskBin[4] == '1')
                                    maskBits[3] = true;
                                else
                                    maskBits[3] = false;

                                if (eolConfigurationMaskBin[5] == '1')
                                    maskBits[2] = true;
                                else
                                    maskBits[2] = false;

                                if (eolConfigurationMaskBin[6] == '1')
                                    maskBits[1] = true;
                                else
                                    maskBits[1] = false;

                                // The last character is the least significant bit, which decides
                                // SP1 through maskBits[0].
                                if (eolConfigurationMaskBin[7] == '1')
                                    maskBits[0] = true;
                                else
                                    maskBits[0] = false;


                                /* create a custom or default configuration ( because a EOL error ) of the DAB-DIWA Configuration */
                                returnValue.ConfigurationVariant = DIWASPConfigurationVariants.EOLconfigured;

                                // Mask bits 0 to 5 stand for SP1 to SP6. A cleared bit makes that
                                // SP NotAvailable in all three switch positions. A set bit makes
                                // it Disactive, ready to be raised to Active by the selected SP
                                // numbers below.
                                if (!maskBits[0])
                                {
                                    returnValue.ConfigurationGND.SP1 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP1 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP1 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP1 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP1 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP1 = DIWAECUSwitchStates.Disactive;
                                }

                                if (!maskBits[1])
                                {
                                    returnValue.ConfigurationGND.SP2 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP2 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP2 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP2 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP2 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP2 = DIWAECUSwitchStates.Disactive;
                                }


                                if (!maskBits[2])
                                {
                                    returnValue.ConfigurationGND.SP3 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP3 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP3 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP3 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP3 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP3 = DIWAECUSwitchStates.Disactive;
                                }

                                if (!maskBits[3])
                                {
                                    returnValue.ConfigurationGND.SP4 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP4 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP4 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP4 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP4 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP4 = DIWAECUSwitchStates.Disactive;
                                }

                                if (!maskBits[4])
                                {
                                    returnValue.ConfigurationGND.SP5 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP5 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP5 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP5 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP5 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP5 = DIWAECUSwitchStates.Disactive;
                                }

                                // SP6 is the last SP the mask controls; the same bit sets all
                                // three position blocks at once, so they cannot differ in
                                // availability.
                                if (!maskBits[5])
                                {
                                    returnValue.ConfigurationGND.SP6 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationOPEN.SP6 = DIWAECUSwitchStates.NotAvailable;
                                    returnValue.ConfigurationV24.SP6 = DIWAECUSwitchStates.NotAvailable;
                                }
                                else
                                {
                                    returnValue.ConfigurationGND.SP6 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP6 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP6 = DIWAECUSwitchStates.Disactive;
                                }


                                // HIGH values fill ConfigurationV24, OPEN values fill
                                // ConfigurationOPEN, and LOW values fill ConfigurationGND. A
                                // selected number outside 1 to 6, including -1 for a missing
                                // parameter, returns an empty configuration. The chosen SP becomes
                                // Active even where its mask bit was cleared, because this
                                // assignment overwrites the NotAvailable set above.
                                if (selectedSPnrHigh == 1)
                                    returnValue.ConfigurationV24.SP1 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrHigh == 2)
                                    returnValue.ConfigurationV24.SP2 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrHigh == 3)
                                    returnValue.ConfigurationV24.SP3 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrHigh == 4)
                                    returnValue.ConfigurationV24.SP4 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrHigh == 5)
                                    returnValue.ConfigurationV24.SP5 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrHigh == 6)
                                    returnValue.ConfigurationV24.SP6 = DIWAECUSwitchStates.Active;
                                else
                                    return new DIWASPConfiguration();

                                // Each position is chosen independently: with HIGH=2 and OPEN=2,
                                // ConfigurationV24.SP2 and ConfigurationOPEN.SP2 both become
                                // Active.
                                if (selectedSPnrOpen == 1)
                                    returnValue.ConfigurationOPEN.SP1 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrOpen == 2)
                                    returnValue.ConfigurationOPEN.SP2 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrOpen == 3)
                                    returnValue.ConfigurationOPEN.SP3 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrOpen == 4)
                                    returnValue.ConfigurationOPEN.SP4 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrOpen == 5)
                                    returnValue.ConfigurationOPEN.SP5 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrOpen == 6)
                                    returnValue.ConfigurationOPEN.SP6 = DIWAECUSwitchStates.Active;
                                else
                                    return new DIWASPConfiguration();

                                // LOW fills the GND block; at this point each of the three blocks
                                // has exactly one Active SP.
                                if (selectedSPnrLow == 1)
                                    returnValue.ConfigurationGND.SP1 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrLow == 2)
                                    returnValue.ConfigurationGND.SP2 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrLow == 3)
                                    returnValue.ConfigurationGND.SP3 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrLow == 4)
                                    returnValue.ConfigurationGND.SP4 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrLow == 5)
                                    returnValue.ConfigurationGND.SP5 = DIWAECUSwitchStates.Active;
                                else if (selectedSPnrLow == 6)
                                    returnValue.ConfigurationGND.SP6 = DIWAECUSwitchStates.Active;
                                else
                                    return new DIWASPConfiguration();


                           
                                // Maxima and values are copied only when found, before the range
                                // checks run. Any failed check discards returnValue entirely, so a
                                // partly filled object is never returned.
                                if (slider_SP_sel_high_max != -1)
                                    returnValue.ConfigurationV24.SensoTopSliderMax = slider_SP_sel_high_max;

                                if (slider_SP_sel_low_max != -1)
                                    returnValue.ConfigurationGND.SensoTopSliderMax = slider_SP_sel_low_max;

                                if (slider_SP_sel_open_max != -1)
                                    returnValue.ConfigurationOPEN.SensoTopSliderMax = slider_SP_sel_open_max;



                                // Note the order of the three assignments: V24, then GND, then
                                // OPEN.
                                if (slider_SP_sel_high != -1)
                                    returnValue.ConfigurationV24.SensoTopSlider = slider_SP_sel_high;

                                if (slider_SP_sel_low != -1)
                                    returnValue.ConfigurationGND.SensoTopSlider = slider_SP_sel_low;

                                if (slider_SP_sel_open != -1)
                                    returnValue.ConfigurationOPEN.SensoTopSlider = slider_SP_sel_open;



                                // A slider that was never found is still -1 and fails the
                                // below-zero test, so all three sliders are required. A value of 7
                                // with Max 10 passes. A value of 12 with Max 10, or 7 with no Max
                                // found (-1), returns an empty configuration.
                                if (slider_SP_sel_high > slider_SP_sel_high_max || slider_SP_sel_high < 0)
                                    return new DIWASPConfiguration();

                                if (slider_SP_sel_low > slider_SP_sel_low_max || slider_SP_sel_low < 0)
                                    return new DIWASPConfiguration();

                                if (slider_SP_sel_open > slider_SP_sel_open_max || slider_SP_sel_open < 0)
                                    return new DIWASPConfiguration();


                                // Each type flag is required: a -1 from a missing parameter
                                // aborts. A found value maps 0 to Disactive, 1 to Active and
                                // anything else, such as 2, to NotAvailable without aborting.
                                if (type_SP_sel_HIGH != -1)
                                    returnValue.ConfigurationV24.CharacterActivatAsFix = GetECUSwitchState(type_SP_sel_HIGH);
                                else
                                    return new DIWASPConfiguration();

                                if (type_SP_sel_open != -1)
                                    returnValue.ConfigurationOPEN.CharacterActivatAsFix = GetECUSwitchState(type_SP_sel_open);
                                else
                                    return new DIWASPConfiguration();

                                if (type_SP_sel_low != -1)
                                    returnValue.ConfigurationGND.CharacterActivatAsFix = GetECUSwitchState(type_SP_sel_low);
                                else
                                    return new DIWASPConfiguration();



                                // These parameters state whether kickdown is deactivated, while
                                // the field states whether it is active. The inverted mapper
                                // therefore turns 1 into Disactive and 0 into Active.
                                if (deactivateKickdownHigh!= -1)
                                    returnValue.ConfigurationV24.CharacterActivatKickdown = GetECUSwitchStateInverted(deactivateKickdownHigh);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateKickdownOpen != -1)
                                    returnValue.ConfigurationOPEN.CharacterActivatKickdown = GetECUSwitchStateInverted(deactivateKickdownOpen);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateKickdownLow != -1)
                                    returnValue.ConfigurationGND.CharacterActivatKickdown = GetECUSwitchStateInverted(deactivateKickdownLow);
                                else
                                    return new DIWASPConfiguration();



                                // The remaining groups follow one pattern: the value is required,
                                // then mapped directly with GetECUSwitchState.
                                if (consideringAlternativeMaxTorqueHigh != -1)
                                    returnValue.ConfigurationV24.CharacterActivatAltTorqueLimit = GetECUSwitchState(consideringAlternativeMaxTorqueHigh);
                                else
                                    return new DIWASPConfiguration();

                                if (consideringAlternativeMaxTorqueOpen != -1)
                                    returnValue.ConfigurationOPEN.CharacterActivatAltTorqueLimit = GetECUSwitchState(consideringAlternativeMaxTorqueOpen);
                                else
                                    return new DIWASPConfiguration();

                                if (consideringAlternativeMaxTorqueLow != -1)
                                    returnValue.ConfigurationGND.CharacterActivatAltTorqueLimit = GetECUSwitchState(consideringAlternativeMaxTorqueLow);
                                else
                                    return new DIWASPConfiguration();



                                if (considerACCLimitHigh != -1)
                                    returnValue.ConfigurationV24.CharacterConsiderACClimit = GetECUSwitchState(considerACCLimitHigh);
                                else
                                    return new DIWASPConfiguration();

                                if (considerACCLimitOpen != -1)
                                    returnValue.ConfigurationOPEN.CharacterConsiderACClimit = GetECUSwitchState(considerACCLimitOpen);
                                else
                                    return new DIWASPConfiguration();

                                if (considerACCLimitLow != -1)
                                    returnValue.ConfigurationGND.CharacterConsiderACClimit = GetECUSwitchState(considerACCLimitLow);
                                else
                                    return new DIWASPConfiguration();



                                // Here both the parameter and the field describe deactivation, so
                                // the mapping is direct rather than inverted.
                                if (deactivateACClimitAtKickdownHigh != -1)
                                    returnValue.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(deactivateACClimitAtKickdownHigh);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateACClimitAtKickdownOpen != -1)
                                    returnValue.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(deactivateACClimitAtKickdownOpen);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateACClimitAtKickdownLow != -1)
                                    returnValue.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(deactivateACClimitAtKickdownLow);
                                else
                                    return new DIWASPConfiguration();



                                // The driveline group is the last required check; passing it means
                                // every required parameter was found.
                                if (deactivateDrivelineDisengageWhileBrakingInFirstGearHigh != -1)
                                    returnValue.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(deactivateDrivelineDisengageWhileBrakingInFirstGearHigh);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateDrivelineDisengageWhileBrakingInFirstGearOpen != -1)
                                    returnValue.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(deactivateDrivelineDisengageWhileBrakingInFirstGearOpen);
                                else
                                    return new DIWASPConfiguration();

                                if (deactivateDrivelineDisengageWhileBrakingInFirstGearLow != -1)
                                    returnValue.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(deactivateDrivelineDisengageWhileBrakingInFirstGearLow);
                                else
                                    return new DIWASPConfiguration();

                                // These three are the only settings with no -1 check. A missing
                                // optimisation parameter maps -1 to NotAvailable instead of
                                // aborting, which makes the parameter optional.
                                returnValue.ConfigurationV24.CharacterAccLimitOptimization = GetECUSwitchState(considerACCLimitOptimizationHigh);
                                returnValue.ConfigurationOPEN.CharacterAccLimitOptimization = GetECUSwitchState(considerACCLimitOptimizationOpen);
                                returnValue.ConfigurationGND.CharacterAccLimitOptimization = GetECUSwitchState(considerACCLimitOptimizationLow);


                            
                                /*   getting the Position of the DAB-DIWA-Switch */
                                if (Lid3E != null && Lid3E.ResponseTyp == ResponseTyp.PositiveResponse)
                                {
                                    // The trimmed text is written back onto the entry object
                                    // itself, the same object that sits in sidValues, so the
                                    // caller's list sees the trimmed response too. Trimming keeps
                                    // leading spaces from shifting the fixed offset used below.
                                    Lid3E.Response = Lid3E.Response.Trim();

                                    // This inner try lets a bad 3E response cost only the switch
                                    // position, not the rest of the configuration.
                                    try
                                    {                                       
                                        // Characters 6 and 7 are the third two-character token
                                        // when tokens are separated by single spaces; for "61 3E
                                        // 02" the slice is "02". Convert.ToInt32 parses decimal,
                                        // so a slice with a hex letter throws, as does a response
                                        // shorter than eight characters.
                                        string strEOL = Lid3E.Response.Substring(6, 2);
                                        int intValue = Convert.ToInt32(strEOL);


                                        // 1 means OPEN, 2 GND, 3 V24, and any other number UNKOWN;
                                        // "02" therefore gives GND.
                                        if (intValue == 1)
                                            returnValue.SPPosition = DIWASPPosition.OPEN;
                                        else if (intValue == 2)
                                            returnValue.SPPosition = DIWASPPosition.GND;
                                        else if (intValue == 3)
                                            returnValue.SPPosition = DIWASPPosition.V24;
                                        else
                                            returnValue.SPPosition = DIWASPPosition.UNKOWN;
                                    }
                                    catch (System.Exception ex4)
                                    {
                                        // The failure is only logged. SPPosition keeps the value
                                        // the object was constructed with, and the configuration
                                        // is still returned as valid below.
                                        logger.Log(ex4);
                                    }
                                }

                                // This is the only place on the 4B path where DataIsValid becomes
                                // true; a missing or negative 3E entry does not prevent it.
                                returnValue.DataIsValid = true;
                                return returnValue;
                            }
                            // Reached when the EOL data has no available 4B block.
                            return new DIWASPConfiguration();
                        }
                        // Reached when EOLManager reports its data as not OK.
                        return new DIWASPConfiguration();
                    }
                    else if (Lid0B != null)
                    {
                        if (Lid0B.ResponseTyp == ResponseTyp.PositiveResponse)
                        {
                            if (Lid0B.ResponseTyp == ResponseTyp.PositiveResponse)
                            {

                                // The response must split on single spaces into exactly 23 tokens;
                                // doubled or trailing spaces change the count and give an empty
                                // configuration. Tokens 5 to 10 describe OPEN, 11 to 16 GND and 17
                                // to 22 HIGH. Each block of six has the same layout: activated SP,
                                // type, kickdown, alternative torque limit, acceleration-limit
                                // pair, driveline.
                                if (Lid0B.Response.Split(' ').Length == 23)
                                {
                                    string[] strArrResponse = new string[23];
                                    strArrResponse = Lid0B.Response.Split(' ');

                                    // Set before validation, but any abort below discards the
                                    // whole object along with this marker.
                                    returnValue.ConfigurationVariant = DIWASPConfigurationVariants.LIDconfigured;

                                    // Token 2 holds the switch position, parsed as hex: 1 OPEN, 2
                                    // GND, 3 V24, anything else UNKOWN. An unknown position does
                                    // not abort on this path.
                                    switch (Converter.strHex2Int32(strArrResponse[2], Endian.little))
                                    {
                                        case 1:
                                            returnValue.SPPosition = DIWASPPosition.OPEN;
                                            break;
                                        case 2:
                                            returnValue.SPPosition = DIWASPPosition.GND;
                                            break;
                                        case 3:
                                            returnValue.SPPosition = DIWASPPosition.V24;
                                            break;
                                        default:
                                            returnValue.SPPosition = DIWASPPosition.UNKOWN;
                                            break;
                                    }


                                    // SP1 to SP5 start Disactive in every block and SP6
                                    // NotAvailable, so only SP1 to SP5 can be selected here,
                                    // unlike the six SPs of the 4B path.
                                    returnValue.ConfigurationGND.SP1 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationGND.SP2 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationGND.SP3 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationGND.SP4 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationGND.SP5 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationGND.SP6 = DIWAECUSwitchStates.NotAvailable; // SP6 is currently not available //

                                    returnValue.ConfigurationOPEN.SP1 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP2 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP3 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP4 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP5 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationOPEN.SP6 = DIWAECUSwitchStates.NotAvailable; // SP6 is currently not available //

                                    returnValue.ConfigurationV24.SP1 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP2 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP3 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP4 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP5 = DIWAECUSwitchStates.Disactive;
                                    returnValue.ConfigurationV24.SP6 = DIWAECUSwitchStates.NotAvailable; // SP6 is currently not available //

                                    // Activation numbers come from the first token of each
                                    // six-token block: index 5 for OPEN, 11 for GND, 17 for HIGH.
                                    // For example, token 17 as "03" parses to 3 and makes
                                    // ConfigurationV24.SP3 Active.
                                    Int32 intMessage_ActivationOPEN = Converter.strHex2Int32(strArrResponse[5], Endian.little);
                                    Int32 intMessage_ActivationGND = Converter.strHex2Int32(strArrResponse[11], Endian.little);
                                    Int32 intMessage_ActivationHIGH = Converter.strHex2Int32(strArrResponse[17], Endian.little);

                                    
                                    // Any activation outside 1 to 5 returns an empty
                                    // configuration. The blocks are checked in the order HIGH,
                                    // GND, OPEN, and the first failure ends the method.
                                    if (1 <= intMessage_ActivationHIGH & intMessage_ActivationHIGH <= 5)
                                    {
                                        if (intMessage_ActivationHIGH == 1)
                                            returnValue.ConfigurationV24.SP1 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationHIGH == 2)
                                            returnValue.ConfigurationV24.SP2 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationHIGH == 3)
                                            returnValue.ConfigurationV24.SP3 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationHIGH == 4)
                                            returnValue.ConfigurationV24.SP4 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationHIGH == 5)
                                            returnValue.ConfigurationV24.SP5 = DIWAECUSwitchStates.Active;
                                    }
                                    else
                                    {
                                        return new DIWASPConfiguration();
                                    }


                                    // The GND activation comes from token 11, with the same 1 to 5
                                    // range as HIGH.
                                    if (1 <= intMessage_ActivationGND & intMessage_ActivationGND <= 5)
                                    {
                                        if (intMessage_ActivationGND == 1)
                                            returnValue.ConfigurationGND.SP1 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationGND == 2)
                                            returnValue.ConfigurationGND.SP2 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationGND == 3)
                                            returnValue.ConfigurationGND.SP3 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationGND == 4)
                                            returnValue.ConfigurationGND.SP4 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationGND == 5)
                                            returnValue.ConfigurationGND.SP5 = DIWAECUSwitchStates.Active;
                                    }
                                    else
                                    {
                                        return new DIWASPConfiguration();
                                    }


                                    // The OPEN activation from token 5 is checked last of the
                                    // three.
                                    if (1 <= intMessage_ActivationOPEN & intMessage_ActivationOPEN <= 5)
                                    {
                                        if (intMessage_ActivationOPEN == 1)
                                            returnValue.ConfigurationOPEN.SP1 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationOPEN == 2)
                                            returnValue.ConfigurationOPEN.SP2 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationOPEN == 3)
                                            returnValue.ConfigurationOPEN.SP3 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationOPEN == 4)
                                            returnValue.ConfigurationOPEN.SP4 = DIWAECUSwitchStates.Active;
                                        if (intMessage_ActivationOPEN == 5)
                                            returnValue.ConfigurationOPEN.SP5 = DIWAECUSwitchStates.Active;
                                    }
                                    else
                                    {
                                        return new DIWASPConfiguration();
                                    }

                                    
                                    // Scratch variables reused for every token read below; each
                                    // read overwrites them.
                                    string[] charFill;
                                    string strIntVal;


                                    // For the type flag only the token's second character is used,
                                    // so "01" yields '1' and then Active. Split() with no
                                    // arguments leaves that single non-blank character as the only
                                    // element. A token shorter than two characters throws, and the
                                    // outer catch returns an empty configuration.
                                    charFill = strArrResponse[18].ToCharArray()[1].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationV24.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strIntVal));
                                    
                                    // OPEN type is token 6, the second token of the OPEN block.
                                    charFill = strArrResponse[6].ToCharArray()[1].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationOPEN.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strIntVal));
                                    
                                    // GND type is token 12, the second token of the GND block.
                                    charFill = strArrResponse[12].ToCharArray()[1].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationGND.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strIntVal));
                                    
                                    // Kickdown, alternative torque limit and driveline flags parse
                                    // the whole token as decimal: "00" gives Disactive, "01"
                                    // Active, "02" NotAvailable. Unlike the 4B path, kickdown is
                                    // not inverted here. A token with a hex letter, such as "0A",
                                    // makes Convert.ToInt32 throw, and the outer catch returns an
                                    // empty configuration.
                                    charFill = strArrResponse[19].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationV24.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(strIntVal));
                                    
                                    charFill = strArrResponse[7].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationOPEN.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(strIntVal));
                                    
                                    charFill = strArrResponse[13].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationGND.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(strIntVal));

                                    // Alternative torque limit sits at the fourth token of each
                                    // block: 20 for HIGH, 8 for OPEN, 14 for GND.
                                    charFill = strArrResponse[20].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationV24.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(strIntVal));

                                    charFill = strArrResponse[8].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationOPEN.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(strIntVal));

                                    charFill = strArrResponse[14].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationGND.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(strIntVal));


                                    // Driveline settings sit in the last token of each block: 22
                                    // for HIGH, 10 for OPEN, 16 for GND.
                                    charFill = strArrResponse[22].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(strIntVal));

                                    charFill = strArrResponse[10].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(strIntVal));

                                    charFill = strArrResponse[16].ToString().Split();
                                    strIntVal = charFill[0];
                                    returnValue.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(strIntVal));



                                    
                                    // The acceleration-limit token packs two digits. The first
                                    // character feeds the kickdown-specific mapper and the second
                                    // the ordinary one. For "31", '3' makes the
                                    // deactivate-at-kickdown field Active and '1' makes
                                    // ConsiderACClimit Active; "20" gives Disactive for both.
                                    char[] charArr = strArrResponse[21].ToCharArray();
                                    string strValTMP = charArr[0].ToString();
                                    string strValTMP2 = charArr[1].ToString();

                                    returnValue.ConfigurationV24.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strValTMP2));
                                    
                                    // Only 2 and 3 are meaningful for this first digit; 0 or 1
                                    // here yields NotAvailable rather than an abort.
                                    returnValue.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strValTMP));


                                    // The same two-digit split is applied to OPEN at token 9 and,
                                    // further down, to GND at token 15.
                                    charArr = strArrResponse[9].ToCharArray();
                                    strValTMP = charArr[0].ToString();
                                    strValTMP2 = charArr[1].ToString();

                                    returnValue.ConfigurationOPEN.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strValTMP2));
                                    
                                    returnValue.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strValTMP));




                                    charArr = strArrResponse[15].ToCharArray();
                                    strValTMP = charArr[0].ToString();
                                    strValTMP2 = charArr[1].ToString();

                                    returnValue.ConfigurationGND.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strValTMP2));

                                    returnValue.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strValTMP));

                                    // CharacterAccLimitOptimization is not set on this path, so it
                                    // keeps the value the object was constructed with.
                                    returnValue.DataIsValid = true;
                                    return returnValue;
                                }
                                // Reached when the 0B response does not split into exactly 23
                                // tokens.
                                return new DIWASPConfiguration();
                            }
                            return new DIWASPConfiguration();
                        }
                        // A 0B entry that exists but did not answer positively ends here with an
                        // empty configuration.
                        return new DIWASPConfiguration();
                    }
                    
                    // Neither a positive 4B entry nor any 0B entry was found.
                    return new DIWASPConfiguration();
                }
                // With a false flag, sidValues is not examined at all.
                return new DIWASPConfiguration();
            }
            catch (System.Exception ex1)
            {
                // Catches any exception the inner handlers do not, such as an index or format
                // error while slicing tokens. Parsing errors therefore reach the caller only as a
                // logged, empty configuration.
                objLogger.Log(ex1);
                return new DIWASPConfiguration();
            }
        }








        /// <summary>
        /// Checks only the validity flag and leaves all parsing to SetUDSLIDData, passing the list
        /// with true as its second argument.
        /// </summary>
        private DIWASPUDSconfigDP GetDIWASPConfiguration(bool dataIsValid, List<LID_SID_DataValue> sidValues, ProjectTyp proj)
        {
            try
            {
                if (dataIsValid)
                {                  
                    DIWASPUDSconfigDP returnValue = new DIWASPUDSconfigDP();

                    // Any exception thrown while the object reads the list is caught below and
                    // replaced by a new DIWASPUDSconfigDP.
                    returnValue.SetUDSLIDData(sidValues, true);
                                       
                    return returnValue;
                }
                else
                    return new DIWASPUDSconfigDP();
            }
            catch (System.Exception ex)
            {
                // The partly filled object is dropped; the caller receives a new default instance
                // instead.
                objLogger.Log(ex);
                return new DIWASPUDSconfigDP();
            }
        }







        /// <summary>
        /// The direct mapping used by most flags: 0 Disactive, 1 Active, and anything else,
        /// including the -1 missing marker, NotAvailable.
        /// </summary>
        private DIWAECUSwitchStates GetECUSwitchState(int value)
        {
            if (value == 0)
                return DIWAECUSwitchStates.Disactive;
            else if (value == 1)
                return DIWAECUSwitchStates.Active;
            else
                return DIWAECUSwitchStates.NotAvailable;

        }

        /// <summary>
        /// The inverted mapping for parameters that express deactivation: 1 Disactive, 0 Active,
        /// other values NotAvailable.
        /// </summary>
        private DIWAECUSwitchStates GetECUSwitchStateInverted(int value)
        {

            if (value == 1)
                return DIWAECUSwitchStates.Disactive;
            else if (value == 0)
                return DIWAECUSwitchStates.Active;
            else
                return DIWAECUSwitchStates.NotAvailable;

        }


        /// <summary>
        /// Maps the first digit of an acceleration-limit token on the 0B path: 2 Disactive, 3
        /// Active, and anything else, including 0 and 1, NotAvailable.
        /// </summary>
        private DIWAECUSwitchStates GetECUSwitchStateKickDownAccLimit(int value)
        {

            if (value == 2)
                return DIWAECUSwitchStates.Disactive;
            else if (value == 3)
                return DIWAECUSwitchStates.Active;
            else
                return DIWAECUSwitchStates.NotAvailable;

        }
    }

    
}
