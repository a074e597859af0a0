/*
 * Decodes a six-token hex response from ECU address 60h into the switch-point assignments for the
 * V24 (ON) and GND (OFF) positions, the kickdown flag, the PU switch state and per-SP fixed flags.
 * It can also rebuild a write request from the current assignments. Assigning MeasurementWindow
 * triggers SetMeasurementData, which either fills the state and sets DataIsValid, or calls
 * ResetData on a bad token count or any exception. GetSPConfigurationWriteRequest reverses the
 * decode: it reads the two configuration objects and the raw tokens kept from the last decode. All
 * public state raises PropertyChanged, so a bound view refreshes as each value is written.
 */
using System;
using System.Collections;
using System.ComponentModel;

using VALLAREX.DiagnosticLayer.Measurement;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{ 
    /// <summary>
    /// Measurement Window 60h
    /// </summary>
    public class MeasurementWindow60h : INotifyPropertyChanged
    {
        private bool bDataIsValid;
        private PUSwitchPositions objPUSwitchConfiguration;
        /// <summary>
        /// The decoder changes members of this object and of objConfigurationGND in place rather
        /// than replacing them; only ResetData and the public setters assign new instances.
        /// </summary>
        private DIWASPSPPositionConfiguration objConfigurationV24;
        private DIWASPSPPositionConfiguration objConfigurationGND;
        private string strECUResponse;
        /// <summary>
        /// True when this SP's code in the response was in the fixed range 1-5 rather than the 9-13
        /// range; cleared at the start of every decode.
        /// </summary>
        private bool bSP1isFIX;
        private bool bSP2isFIX;
        private bool bSP3isFIX;
        private bool bSP4isFIX;
        private bool bSP5isFIX;

      
        //--------------------------------------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            // With no subscribers the notification is a no-op, so setters called from the
            // constructor raise nothing observable.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private void SendPropertyChanged(string value)
        {
            NotifyPropertyChanged(value);
        }

        /// <summary>
        /// Raw hex tokens 2 to 5 of the last accepted response. GetSPConfigurationWriteRequest
        /// echoes them unchanged and re-derives code positions from them. They are empty after a
        /// reset.
        /// </summary>
        private string SP12_Type = "";
        private string SP34_Type = "";
        private string SP5_Type = "";
        private string PU_Type = "";

        public MeasurementWindow60h()
        {
            // Set before ResetData so the MeasurementWindow getter returns an empty string rather
            // than null until a response arrives.
            strECUResponse = string.Empty;
            ResetData();
        }

        public bool SP1isFIX
        {
            get
            {
                return bSP1isFIX;
            }
            set
            {
                bSP1isFIX = value;
                // Unlike PUSwitchState, these setters notify even when the value is unchanged, so
                // each decode raises an event for every flag.
                SendPropertyChanged("SP1isFIX");
            }
        }

        public bool SP2isFIX
        {
            get
            {
                return bSP2isFIX;
            }
            set
            {
                bSP2isFIX = value;
                SendPropertyChanged("SP2isFIX");
            }
        }

        public bool SP3isFIX
        {
            get
            {
                return bSP3isFIX;
            }
            set
            {
                bSP3isFIX = value;
                SendPropertyChanged("SP3isFIX");
            }
        }

        public bool SP4isFIX
        {
            get
            {
                return bSP4isFIX;
            }
            set
            {
                bSP4isFIX = value;
                SendPropertyChanged("SP4isFIX");
            }
        }

        public bool SP5isFIX
        {
            get
            {
                return bSP5isFIX;
            }
            set
            {
                bSP5isFIX = value;
                SendPropertyChanged("SP5isFIX");
            }
        }

        /// <summary>
        /// Fill the Measurement Window
        /// </summary>
        public string MeasurementWindow
        {
            set
            {
                // The comparison is against the trimmed stored text, so resending the identical
                // trimmed string skips decoding, while a null value is ignored and leaves the
                // previous state intact.
                if (value != null && strECUResponse != value)
                {
                    strECUResponse = value.Trim();
                    SetMeasurementData();
                }
            }
            get
            {
                return strECUResponse;
            }
        }

        public bool DataIsValid
        {
            get
            {
                return bDataIsValid;
            }
            set
            {
                bDataIsValid = value;
                SendPropertyChanged("DataIsValid");
            }
        }

        /// <summary>
        /// Get the State of the PU Switch
        /// </summary>
        public PUSwitchPositions PUSwitchState
        {
            get
            {
                return objPUSwitchConfiguration;
            }
            set
            {
                // Notifies only on an actual change, so repeated decodes with the same PU bits
                // raise no event here.
                if (objPUSwitchConfiguration != value)
                {
                    objPUSwitchConfiguration = value;
                    SendPropertyChanged("PUSwitchState");
                }
            }
        }

        /// <summary>
        /// Get current V24 Configuration State expected by the ECU
        /// </summary>
        public DIWASPSPPositionConfiguration ConfigurationON
        {
            get
            {
                return objConfigurationV24;
            }
            set
            {
                // Replacing the object raises the event; changes the decoder makes to members of
                // the existing object do not.
                objConfigurationV24 = value;
                SendPropertyChanged("ConfigurationON");

            }
        }

        /// <summary>
        /// Get current GND Configuration State expected by the ECU
        /// </summary>
        public DIWASPSPPositionConfiguration ConfigurationOFF
        {
            get
            {
                return objConfigurationGND;
            }
            set
            {
                objConfigurationGND = value;
                SendPropertyChanged("ConfigurationOFF");
            }
        }

        //-------------------------------------------------------------
        private void ResetData()
        {
            // Clears the raw tokens first. A later GetSPConfigurationWriteRequest then has only
            // empty strings to parse and falls into its exception path.
            SP12_Type = string.Empty;
            SP34_Type = string.Empty;
            SP5_Type = string.Empty;
            PU_Type = string.Empty;
            SP1isFIX = false;
            SP2isFIX = false;
            SP3isFIX = false;
            SP4isFIX = false;
            SP5isFIX = false;
            PUSwitchState = PUSwitchPositions.SwitchNotAvailable;
            // Fresh instances replace whatever a bound view held, discarding any ON/OFF
            // assignments made since the last decode.
            ConfigurationOFF = new DIWASPSPPositionConfiguration();
            ConfigurationON = new DIWASPSPPositionConfiguration();
            // Cleared last, so a listener on DataIsValid sees the other values already reset.
            DataIsValid = false;
         }

        /// <summary>
        /// Set Data accordingly to incoming data stream
        /// </summary>
        private void SetMeasurementData() 
        {
            try
            {
                // A plain Split(' ') counts empty entries, so a doubled inner space changes the
                // count and the response is rejected; only leading and trailing spaces are removed
                // by the earlier Trim.
                if (strECUResponse != null && strECUResponse.Split(' ').Length == 6)
                {
                    //--------------------
                    //Example
                    //16 02 60 41 71 71 00
                    //--------------------
                    char[] delimiters = { ' ' };
                    string[] strResponseSplitted = strECUResponse.Split(delimiters);
                    // Token 5 is the PU byte. Element 0 of the bit array says whether a PU switch
                    // exists, and element 4 gives its position.
                    BitArray bArray = Converter.IntToBitArray(Converter.strHex2Int32(strResponseSplitted[5], Endian.big));

                    if (bArray[0])
                    {
                        if (bArray[4])
                            PUSwitchState = PUSwitchPositions.SwitchON;
                        else
                            PUSwitchState = PUSwitchPositions.SwitchOFF;
                    }
                    else
                    {
                        PUSwitchState = PUSwitchPositions.SwitchNotAvailable;
                    }

                    // Kept raw so a later write request can resend these exact hex strings.
                    this.SP12_Type = strResponseSplitted[2];
                    this.SP34_Type = strResponseSplitted[3];
                    this.SP5_Type = strResponseSplitted[4];
                    this.PU_Type = strResponseSplitted[5];

                    // Convert.ToByte throws for values above 255. The catch below then logs the
                    // error and resets everything.
                    byte intSP12 = Convert.ToByte(Converter.strHex2Int32(strResponseSplitted[2],Endian.big));
                    byte intSP34 = Convert.ToByte(Converter.strHex2Int32(strResponseSplitted[3],Endian.big));
                    byte intSP5 = Convert.ToByte(Converter.strHex2Int32(strResponseSplitted[4],Endian.big));

                    //high nible=SP1
                    int intEffectiveSP12State_1 = (intSP12 & 0xF0) >> 4;
                    //low nible=SP2
                    int intEffectiveSP12State_2 = (intSP12 & 0x0F);
                    
                    //high nible=SP3
                    int intEffectiveSP34State_1 = (intSP34 & 0xF0) >> 4;
                    //low nible=SP4
                    int intEffectiveSP34State_2 = (intSP34 & 0x0F);

                    // Only the high nibble of token 4 is read; its low nibble never influences
                    // SP5.
                    int intEffectiveSP5State_1 = (intSP5 & 0xF0) >> 4;//00 xx 14 --> nur das erste 0 ueberprüfen!!

                    // Token 1 carries the selected positions: high nibble for V24/ON, low nibble
                    // for GND/OFF, each a position number 1-5 (see the loop below).
                    byte intToV24GND = Convert.ToByte(Converter.strHex2Int32(strResponseSplitted[1], Endian.big));

                    int intV24 = (intToV24GND & 0xF0) >> 4;
                    int intGND = (intToV24GND & 0x0F);

                    // Values 11-15 mean the same position with kickdown disabled, e.g. 0xC3 gives
                    // intV24 = 12 and so position 2 with kickdown Disactive. A value of exactly 10
                    // is left as 10, keeps kickdown Active and matches no position.
                    if (intV24 > 10)
                    {
                        intV24 -= 10;
                        this.ConfigurationON.CharacterActivatKickdown = DIWAECUSwitchStates.Disactive;
                    }
                    else
                        this.ConfigurationON.CharacterActivatKickdown = DIWAECUSwitchStates.Active;

                    if (intGND > 10)
                    {
                        intGND -= 10;
                        this.ConfigurationOFF.CharacterActivatKickdown = DIWAECUSwitchStates.Disactive;
                    }
                    else
                        this.ConfigurationOFF.CharacterActivatKickdown = DIWAECUSwitchStates.Active;

                    // Every SP starts as NotAvailable. An SP whose code appears in no nibble
                    // position, or only as an unknown code, stays NotAvailable.
                    ConfigurationOFF.SP1 = DIWAECUSwitchStates.NotAvailable;
                    ConfigurationON.SP1 = DIWAECUSwitchStates.NotAvailable;

                    ConfigurationOFF.SP2 = DIWAECUSwitchStates.NotAvailable;
                    ConfigurationON.SP2 = DIWAECUSwitchStates.NotAvailable;

                    ConfigurationOFF.SP3 = DIWAECUSwitchStates.NotAvailable;
                    ConfigurationON.SP3 = DIWAECUSwitchStates.NotAvailable;

                    ConfigurationOFF.SP4 = DIWAECUSwitchStates.NotAvailable;
                    ConfigurationON.SP4 = DIWAECUSwitchStates.NotAvailable;

                    ConfigurationOFF.SP5 = DIWAECUSwitchStates.NotAvailable;
                    ConfigurationON.SP5 = DIWAECUSwitchStates.NotAvailable;

                    this.SP1isFIX = false;
                    this.SP2isFIX = false;
                    this.SP3isFIX = false;
                    this.SP4isFIX = false;
                    this.SP5isFIX = false;

                    //----------------------------------------------
                    for (int i = 1; i <= 5; i++)
                    {
                        // The loop variable i is a nibble position (1 = token 2 high, 2 = token 2
                        // low, 3 = token 3 high, 4 = token 3 low, 5 = token 4 high). The code
                        // found there names which SP receives the state.
                        int currentSPState = 0;
                        DIWAECUSwitchStates objOFFState = DIWAECUSwitchStates.Disactive;
                        DIWAECUSwitchStates objONState = DIWAECUSwitchStates.Disactive;

                        if (i == 1)
                        {
                            currentSPState = intEffectiveSP12State_1;
                        }
                        else if (i == 2)
                        {
                            currentSPState = intEffectiveSP12State_2;
                        }
                        else if (i == 3)
                        {
                            currentSPState = intEffectiveSP34State_1;
                        }
                        else if (i == 4)
                        {
                            currentSPState = intEffectiveSP34State_2;
                        }
                        else if (i == 5)
                        {
                            currentSPState = intEffectiveSP5State_1;
                        }

                        // Only the SP whose code sits at the position selected by token 1 becomes
                        // Active. Every other SP that has a code becomes Disactive.
                        if (intV24 == i)
                            objONState = DIWAECUSwitchStates.Active;

                        if (intGND == i)
                            objOFFState = DIWAECUSwitchStates.Active;


                        #region Switch Case
                        // Codes 1-5 and 9-13 select SP1-SP5, the lower range also marking the SP
                        // fixed. Example: tokens "xx 13 1A 3C 50 11" give code 1 at position 1, so
                        // ConfigurationON.SP1 is Active and fixed. Code 10 at position 2 makes SP2
                        // Disactive and not fixed. Code 3 at position 3 gives ConfigurationOFF.SP3
                        // Active and fixed.
                        switch (currentSPState)
                        {
                            //1,9
                            case 1:
                                {
                                    ConfigurationOFF.SP1 = objOFFState;
                                    ConfigurationON.SP1 = objONState;
                                    // Each decode first clears the fixed flags, then sets them to
                                    // true for the fixed codes found in the response.
                                    this.SP1isFIX = true;
                                    break;
                                }
                            // Same SP as code 1, but SP1isFIX stays false.
                            case 9:
                                {
                                    ConfigurationOFF.SP1 = objOFFState;
                                    ConfigurationON.SP1 = objONState;
                                    break;
                                }
                            //2,10
                            case 2:
                                {
                                    ConfigurationOFF.SP2 = objOFFState;
                                    ConfigurationON.SP2 = objONState;
                                    this.SP2isFIX = true;
                                    break;
                                }
                            case 10:
                                {
                                    ConfigurationOFF.SP2 = objOFFState;
                                    ConfigurationON.SP2 = objONState;
                                    break;
                                }
                            //3,11
                            case 3:
                                {
                                    ConfigurationOFF.SP3 = objOFFState;
                                    ConfigurationON.SP3 = objONState;
                                    this.SP3isFIX = true;
                                    break;
                                }
                            case 11:
                                {
                                    ConfigurationOFF.SP3 = objOFFState;
                                    ConfigurationON.SP3 = objONState;
                                    break;
                                }
                            //4,12
                            case 4:
                                {
                                    ConfigurationOFF.SP4 = objOFFState;
                                    ConfigurationON.SP4 = objONState;
                                    this.SP4isFIX = true;
                                    break;
                                }
                            case 12:
                                {
                                    ConfigurationOFF.SP4 = objOFFState;
                                    ConfigurationON.SP4 = objONState;
                                    break;
                                }
                            //5,13
                            case 5:
                                {
                                    ConfigurationOFF.SP5 = objOFFState;
                                    ConfigurationON.SP5 = objONState;
                                    this.SP5isFIX = true;
                                    break;
                                }
                            case 13:
                                {
                                    ConfigurationOFF.SP5 = objOFFState;
                                    ConfigurationON.SP5 = objONState;
                                    break;
                                }
                            // Codes 0, 6-8, 14 and 15 assign nothing. If two positions carry codes
                            // for the same SP, the later position overwrites the earlier one.
                            default:
                                {
                                    break;
                                }
                        }
                        #endregion 
                    }
                    // Set only after every configuration value is written, so a listener on
                    // DataIsValid sees a complete decode.
                    DataIsValid = true;
                }
                else
                {
                    // A response with the wrong token count clears all earlier values instead of
                    // keeping the last good decode.
                    ResetData();
                }
            }
            catch (Exception e)
            {
                // Any parse failure, such as a non-hex token or a byte overflow, is logged and
                // leaves the object in its reset state.
                Logger log = new Logger();
                log.Log(e);
                ResetData();
            }
        }


        /// <summary>
        /// Rebuilds the frame "13 60 XY SP12 SP34 SP5 PU". The SP tokens are echoed from the last
        /// decode, and XY encodes the nibble positions whose codes name the currently Active ON and
        /// OFF SPs. Any exception yields Constants.strNotAvailable instead of a frame.
        /// </summary>
        public string GetSPConfigurationWriteRequest()
        {
            try
            {
                string FrameLength = "13";
                string ECUAdress = "60";

                //2 huge calculations for ON and OFF position in order to fully support all options!
                //-->CALCULATION DELTA SP1/SP2 S_ON, S_OFF, C_ON, C_OFF!!

                string SP12_hex = SP12_Type;
                string SP34_hex = SP34_Type;
                string SP5_hex = SP5_Type;
                string PU_hex = PU_Type;
                
                // NewSP1SP2_ON and NewSP1SP2_OFF end up as position numbers 1-5, the inverse of
                // the decoder's lookup. They stay 0 when no position matches.
                int NewSP1SP2_ON = 0;
                int NewSP1SP2_OFF = 0;
                int ONIndex = 0;
                // Later checks override earlier ones, so if several SPs are Active the
                // highest-numbered one wins; with none Active, ONIndex stays 0.
                if(ConfigurationON.SP1 == DIWAECUSwitchStates.Active)
                    ONIndex = 1;
                if (ConfigurationON.SP2 == DIWAECUSwitchStates.Active)
                    ONIndex = 2;
                if (ConfigurationON.SP3 == DIWAECUSwitchStates.Active)
                    ONIndex = 3;
                if (ConfigurationON.SP4 == DIWAECUSwitchStates.Active)
                    ONIndex = 4;
                if (ConfigurationON.SP5 == DIWAECUSwitchStates.Active)
                    ONIndex = 5;

                int OFFIndex = 0;
                if (ConfigurationOFF.SP1 == DIWAECUSwitchStates.Active)
                    OFFIndex = 1;
                if (ConfigurationOFF.SP2 == DIWAECUSwitchStates.Active)
                    OFFIndex = 2;
                if (ConfigurationOFF.SP3 == DIWAECUSwitchStates.Active)
                    OFFIndex = 3;
                if (ConfigurationOFF.SP4 == DIWAECUSwitchStates.Active)
                    OFFIndex = 4;
                if (ConfigurationOFF.SP5 == DIWAECUSwitchStates.Active)
                    OFFIndex = 5;

                // The codes are re-derived from the stored raw tokens, not from the configuration
                // objects. The positions are therefore those of the last decoded response.
                byte intSP12 = Convert.ToByte(Converter.strHex2Int32(SP12_Type, Endian.big));
                byte intSP34 = Convert.ToByte(Converter.strHex2Int32(SP34_Type, Endian.big));
                byte intSP5 = Convert.ToByte(Converter.strHex2Int32(SP5_Type, Endian.big));

                //high nible=SP1
                int intEffectiveSP12State_1 = (intSP12 & 0xF0) >> 4;
                //low nible=SP2
                int intEffectiveSP12State_2 = (intSP12 & 0x0F);
                
                //high nible=SP3
                int intEffectiveSP34State_1 = (intSP34 & 0xF0) >> 4;
                //low nible=SP4
                int intEffectiveSP34State_2 = (intSP34 & 0x0F);

                int intEffectiveSP5State_1 = (intSP5 & 0xF0) >> 4;//00 xx 14 --> nur das erste 0 ueberprüfen!!

                //tausche SP12 gegen ONIndex
                if (ONIndex==intEffectiveSP12State_1 || (ONIndex + 8) == intEffectiveSP12State_1)
                    NewSP1SP2_ON = 1;
                // Each check matches the fixed code (index) or the non-fixed code (index + 8), and
                // the last matching position wins. Example: ConfigurationON.SP1 Active gives
                // ONIndex 1, which matches code 1 at position 1, so NewSP1SP2_ON = 1. When ONIndex
                // is 0, positions holding code 0 or 8 match instead.
                if (ONIndex == intEffectiveSP12State_2 || (ONIndex + 8) == intEffectiveSP12State_2)
                    NewSP1SP2_ON = 2;
                if (ONIndex == intEffectiveSP34State_1 || (ONIndex + 8) == intEffectiveSP34State_1)
                    NewSP1SP2_ON = 3;
                if (ONIndex == intEffectiveSP34State_2 || (ONIndex + 8) == intEffectiveSP34State_2)
                    NewSP1SP2_ON = 4;
                if (ONIndex == intEffectiveSP5State_1 || (ONIndex + 8) == intEffectiveSP5State_1)
                    NewSP1SP2_ON = 5;

                if (OFFIndex == intEffectiveSP12State_1 || (OFFIndex + 8) == intEffectiveSP12State_1)
                    NewSP1SP2_OFF = 1;
                if (OFFIndex == intEffectiveSP12State_2 || (OFFIndex + 8) == intEffectiveSP12State_2)
                    NewSP1SP2_OFF = 2;
                if (OFFIndex == intEffectiveSP34State_1 || (OFFIndex + 8) == intEffectiveSP34State_1)
                    NewSP1SP2_OFF = 3;
                if (OFFIndex == intEffectiveSP34State_2 || (OFFIndex + 8) == intEffectiveSP34State_2)
                    NewSP1SP2_OFF = 4;
                if (OFFIndex == intEffectiveSP5State_1 || (OFFIndex + 8) == intEffectiveSP5State_1)
                    NewSP1SP2_OFF = 5;

                // Mirrors the decoder's subtraction of 10: a disabled kickdown turns position 2
                // into 12.
                if (ConfigurationON.CharacterActivatKickdown == DIWAECUSwitchStates.Disactive)
                    NewSP1SP2_ON += 10;

                if (ConfigurationOFF.CharacterActivatKickdown == DIWAECUSwitchStates.Disactive)
                    NewSP1SP2_OFF += 10;


                // ON text first, then OFF, matching the V24-then-GND order the decoder reads from
                // token 1.
                string DWA_SWInput = Converter.int2Hex(NewSP1SP2_ON, 1, Endian.big) + Converter.int2Hex(NewSP1SP2_OFF, 1, Endian.big);

                // FrameLength and ECUAdress are fixed texts. Only the second token is computed;
                // the rest repeat the last decoded response.
                return FrameLength + " " + ECUAdress + " "
                    + DWA_SWInput + " "
                    + SP12_hex + " "
                    + SP34_hex + " "
                    + SP5_hex + " "
                    + PU_hex;
            
                
            }
            catch (Exception e)
            {
                // Also reached after a reset, when the stored tokens are empty and the hex
                // conversions above cannot yield the SP bytes.
                Logger log = new Logger();
                log.Log(e);
                return Constants.strNotAvailable;
            }
        }
    }
}
