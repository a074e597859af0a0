/*
 * Decodes three hex-text replies from an ECU into fourteen observable digital signals. Setting
 * MeasurementWindow, DataSet or Dig_In_Hi_Lo stores the trimmed text and reruns
 * SetDigitalInputSignals, which reads all three stored strings each time. Dig_In_Hi_Lo sets the
 * high-side flag of sixteen internal ports. DataSet gives each port an inversion flag and a
 * function code, and each signal is linked to the port whose code names it. A response starting
 * with F4 then sets every signal's state from an active bit and a control bit. The port table
 * persists for the object's life, while Reset replaces the fourteen FlexSignal objects and clears
 * DataIsValid; any exception during decoding is logged and ends in Reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Converter;
using System.Collections;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// Raises PropertyChanged for the three input strings, DataIsValid and each signal property,
    /// but the decoder changes Port and SignalState on the existing signal objects in place, and
    /// this class raises no notification for those inner changes.
    /// </summary>
    public class MeasurementWindow0Ch : INotifyPropertyChanged
    {
        /// <summary>
        /// Becomes true only in a pass where DataSet was a 17-token FE frame and the stored
        /// response started with F4; Reset is the only place that sets it back to false.
        /// </summary>
        private bool bDataIsValid;
        /// <summary>
        /// Backing store for MeasurementWindow, kept trimmed. The decoder calls Substring(0, 2) on
        /// it, so while it is empty or one character long, any pass that gets that far throws and
        /// ends in Reset.
        /// </summary>
        private string strECUResponse;
        /// <summary>
        /// Backing store for DataSet; a full decode needs the text FE followed by sixteen
        /// space-separated hex tokens, one per port, in the order of the switch in
        /// SetDigitalInputSignals.
        /// </summary>
        private string strDataSet;
        /// <summary>
        /// Backing store for Dig_In_Hi_Lo; it is only decoded when it starts with FE and splits
        /// into exactly three tokens, the last two forming the high-side mask.
        /// </summary>
        private string strDig_In_Hi_Lo;

        /// <summary>
        /// One FlexSignal per function code 0 to 13. Reset swaps in new objects, so a caller
        /// holding an old reference keeps the old object, while a binding through the property
        /// picks up the new one after the notification.
        /// </summary>
        private FlexSignal objFB_AUS;
        private FlexSignal objABS;
        private FlexSignal objASR;
        private FlexSignal objRS;
        private FlexSignal objBS;
        private FlexSignal objBS2;
        private FlexSignal objPU;
        private FlexSignal objOELS;
        private FlexSignal objHSB;
        private FlexSignal objSICCA;
        private FlexSignal objKD;
        private FlexSignal objFB3;
        private FlexSignal objSHSB;
        private FlexSignal objANS;
        /// <summary>
        /// Created once in the constructor and never replaced, unlike the signals. Its ports keep
        /// the flags and function codes from earlier passes until a later pass overwrites them, and
        /// Reset leaves it alone.
        /// </summary>
        private E200ELports internalPortMap;

        /// <summary>
        /// Raised with the public property name for each input string, DataIsValid and the signal
        /// properties, including once per signal on every Reset.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check matters because invoking an event that has no subscribers would throw a
        /// NullReferenceException; with no handler attached the call does nothing.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Single route for every notification in the class; it only forwards the property name, so
        /// the names passed in must match the public property names exactly for bindings to react.
        /// </summary>
        private void SendPropertyChanged(String value)
        {
            NotifyPropertyChanged(value);
        }

        /// <summary>
        /// The port table must exist before any decode, and the strings start empty rather than
        /// null so the setters' comparisons and the decoder's empty checks work on first use. Reset
        /// then creates the fourteen signals; its notifications go out before any handler can be
        /// attached.
        /// </summary>
        public MeasurementWindow0Ch()
        {
            internalPortMap = new E200ELports();
            strECUResponse = string.Empty;
            strDataSet = string.Empty;
            strDig_In_Hi_Lo = string.Empty;
            Reset();
        }

        /// <summary>
        /// True after a complete decode; consumers can use it to tell whether the signal states
        /// come from a real F4 response.
        /// </summary>
        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set 
            {
                // Notifies only on an actual change, so repeated Reset calls while already invalid
                // stay silent.
                if (bDataIsValid != value)
                {
                    bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// The raw response text; setting it reruns the whole decode, because the signal states
        /// come from this text combined with DataSet.
        /// </summary>
        public string MeasurementWindow
        {
            get { return strECUResponse; }
            set 
            {
                // Null is ignored and leaves the stored text unchanged. The check compares against
                // the stored text, which is already trimmed.
                if ((value != null) && (strECUResponse != value))
                {
                    // Trimming keeps a trailing space from turning into an empty last token on
                    // Split; for example, 'F4 01 02 03 04 ' would otherwise split into six tokens
                    // and fail the five-token check.
                    strECUResponse = value.Trim();
                    // The decode runs before the notification, so handlers of MeasurementWindow
                    // already see the updated signal states.
                    SetDigitalInputSignals();
                    SendPropertyChanged("MeasurementWindow");
                }
            }
        }

        /// <summary>
        /// The per-port configuration frame. A stored value that does not start with FE, including
        /// the empty string, makes every later decode call Reset.
        /// </summary>
        public string DataSet
        {
            get { return strDataSet; }
            set
            {
                if ((value != null) && (strDataSet != value))
                {
           
                    // Trimmed for the same reason as the response: a trailing space would add an
                    // empty token and break the 17-token check.
                    strDataSet = value.Trim();
                    SetDigitalInputSignals();
                    SendPropertyChanged("DataSet");
                }
            }
        }

        /// <summary>
        /// The high-side mask frame. A value that is not FE plus two tokens sets the ports'
        /// high-side flags back to their defaults; this stage does not reset the signals.
        /// </summary>
        public string Dig_In_Hi_Lo
        {
            get { return strDig_In_Hi_Lo; }
            set
            {
                if ((value != null) && (strDig_In_Hi_Lo != value))
                {
                    // Stored trimmed and decoded right away, like the other two inputs.
                    strDig_In_Hi_Lo = value.Trim();
                    SetDigitalInputSignals();
                    SendPropertyChanged("Dig_In_Hi_Lo");
                }
            }
        }

        /// <summary>
        /// Signal for bit 0 of both F4 masks and for function code FBAUS (0) in the DataSet tokens.
        /// Note that the enum member and the property are spelled differently.
        /// </summary>
        public FlexSignal FB_AUS
        {
            // The decoder reads through this getter and sets Port and SignalState on the returned
            // object.
            get { return objFB_AUS; }
            set 
            {
                if (objFB_AUS != value)
                {
                    // Assigning a new object drops the Port and state the decoder put on the old
                    // one until the next pass.
                    objFB_AUS = value;
                    SendPropertyChanged("FB_AUS");
                }
            }
        }

        /// <summary>
        /// Bit 1 of the F4 masks and code ABS (1). If several ports carry this code, the last one
        /// checked in the assignment block decides its Port.
        /// </summary>
        public FlexSignal ABS
        {
            get { return objABS; }
            set
            {
                if (objABS != value)
                {
                    objABS = value;
                    SendPropertyChanged("ABS");
                }
            }
        }

        /// <summary>
        /// Bit 2 of the F4 masks and code ASR (2).
        /// </summary>
        public FlexSignal ASR
        {
            get { return objASR; }
            set
            {
                if (objASR != value)
                {
                    objASR = value;
                    SendPropertyChanged("ASR");
                }
            }
        }

        /// <summary>
        /// Bit 3 of the F4 masks and code RS (3).
        /// </summary>
        public FlexSignal RS
        {
            get { return objRS; }
            set
            {
                if (objRS != value)
                {
                    objRS = value;
                    SendPropertyChanged("RS");
                }
            }
        }

        /// <summary>
        /// Bit 4 of the F4 masks and code BS (4).
        /// </summary>
        public FlexSignal BS
        {
            get { return objBS; }
            set
            {
                if (objBS != value)
                {
                    objBS = value;
                    SendPropertyChanged("BS");
                }
            }
        }

        /// <summary>
        /// Bit 5 of the F4 masks and code BS2 (5); a DataSet token whose bits 0 and 2 are set,
        /// together with bit 7, selects it.
        /// </summary>
        public FlexSignal BS2
        {
            get { return objBS2; }
            set
            {
                if (objBS2 != value)
                {
                    objBS2 = value;
                    SendPropertyChanged("BS2");
                }
            }
        }

        /// <summary>
        /// Bit 6 of the F4 masks and code PU (6). This bit 6 is a mask position and is unrelated to
        /// bit 6 of a DataSet token, which is the port's Inverted flag.
        /// </summary>
        public FlexSignal PU
        {
            get { return objPU; }
            set
            {
                if (objPU != value)
                {
                    objPU = value;
                    SendPropertyChanged("PU");
                }
            }
        }
        /// <summary>
        /// Bit 7 of the F4 masks and code OELS (7).
        /// </summary>
        public FlexSignal OELS
        {
            get { return objOELS; }
            set
            {
                if (objOELS != value)
                {
                    objOELS = value;
                    SendPropertyChanged("OELS");
                }
            }
        }

        /// <summary>
        /// Bit 8 of the F4 masks and code HSB (8).
        /// </summary>
        public FlexSignal HSB
        {
            get { return objHSB; }
            set
            {
                if (objHSB != value)
                {
                    objHSB = value;
                    SendPropertyChanged("HSB");
                }
            }
        }

        /// <summary>
        /// Bit 9 of the F4 masks and code SICCA (9).
        /// </summary>
        public FlexSignal SICCA
        {
            get { return objSICCA; }
            set
            {
                if (objSICCA != value)
                {
                    objSICCA = value;
                    SendPropertyChanged("SICCA");
                }
            }
        }

        /// <summary>
        /// Bit 10 of the F4 masks and code KD (10).
        /// </summary>
        public FlexSignal KD
        {
            get { return objKD; }
            set
            {
                if (objKD != value)
                {
                    objKD = value;
                    SendPropertyChanged("KD");
                }
            }
        }

        /// <summary>
        /// Bit 11 of the F4 masks and code FB3 (11).
        /// </summary>
        public FlexSignal FB3
        {
            get { return objFB3; }
            set
            {
                if (objFB3 != value)
                {
                    objFB3 = value;
                    SendPropertyChanged("FB3");
                }
            }
        }

        /// <summary>
        /// Bit 12 of the F4 masks and code SHSB (12).
        /// </summary>
        public FlexSignal SHSB
        {
            get { return objSHSB; }
            set
            {
                if (objSHSB != value)
                {
                    objSHSB = value;
                    SendPropertyChanged("SHSB");
                }
            }
        }

        /// <summary>
        /// Bit 13 of the F4 masks and code ANS (13), the highest code GetE200Function accepts;
        /// codes 14 to 63 link no signal.
        /// </summary>
        public FlexSignal ANS
        {
            get { return objANS; }
            set
            {
                if (objANS != value)
                {
                    objANS = value;
                    SendPropertyChanged("ANS");
                }
            }
        }

        /// <summary>
        /// Replaces the signal objects rather than clearing their contents. It writes the fields
        /// directly, so the setters' notifications are skipped and the explicit calls below are
        /// needed. The stored input strings and the port table are untouched, so the next setter
        /// call decodes again from the same text.
        /// </summary>
        private void Reset()
        {
            objFB_AUS = new FlexSignal();
            objABS = new FlexSignal();
            objASR = new FlexSignal();
            objRS = new FlexSignal();
            objBS = new FlexSignal();
            objBS2 = new FlexSignal();
            objPU = new FlexSignal();
            objOELS = new FlexSignal();
            objHSB = new FlexSignal();
            objSICCA = new FlexSignal();
            objKD = new FlexSignal();
            objFB3 = new FlexSignal();
            objSHSB = new FlexSignal();
            objANS = new FlexSignal();

            // One notification per signal, using names that match the public properties; a name
            // that does not match would leave a binding showing the discarded object.
            SendPropertyChanged("FB_AUS");
            SendPropertyChanged("ABS");
            SendPropertyChanged("ASR");
            SendPropertyChanged("RS");
            SendPropertyChanged("BS");
            SendPropertyChanged("BS2");
            SendPropertyChanged("PU");
            SendPropertyChanged("OELS");
            SendPropertyChanged("HSB");
            SendPropertyChanged("SICCA");
            SendPropertyChanged("KD");
            SendPropertyChanged("FB3");
            SendPropertyChanged("SHSB");
            SendPropertyChanged("ANS");
            // Goes through the property so that a true-to-false change is announced.
            DataIsValid = false;


        }

        /// <summary>
        /// Runs in three stages that depend on each other in this order. First it sets the
        /// high-side flags from Dig_In_Hi_Lo, then the port codes and signal-to-port links from
        /// DataSet, then the signal states from the F4 response. The last two stages run only for a
        /// 17-token FE DataSet. A DataSet not starting with FE calls Reset, while a wrong token
        /// count skips the rest with no reset. An exception, for example Substring on a
        /// one-character input, is logged and followed by Reset.
        /// </summary>
        private void SetDigitalInputSignals()
        {
            try
            {
                // Creating the PortMap.
                // Fill different digital signals
                if ((Dig_In_Hi_Lo != null) && (Dig_In_Hi_Lo != string.Empty) && (Dig_In_Hi_Lo.Substring(0, 2) == "FE"))
                {
                    // Splits on single spaces only, so a double space yields an empty token and
                    // changes the count the next check depends on.
                    string[] strMap = Dig_In_Hi_Lo.Split(' ');
                    // Exactly three tokens are needed: the FE marker and two mask bytes. Split
                    // never returns null, so in practice only the length matters.
                    if ((strMap != null) && (strMap.Length == 3))
                    {
                        // The two tokens are joined in reverse order, so 'FE 01 80' passes '8001'
                        // to the converter. If the resulting BitArray has fewer than sixteen bits,
                        // the indexing below throws and the catch resets.
                        BitArray tempMap = Converter.IntToBitArray(Converter.strHex2Int32(strMap[2] + strMap[1], Endian.big));
                        // Now fill the Port  with the Hi/lo pin active Flag
                        internalPortMap.EL01.FlexSignal.Port.HiSideActive = tempMap[0];
                        // Bit n goes to the port of DataSet token n+1, so this stage and the
                        // switch below both use the same port order.
                        internalPortMap.EL02.FlexSignal.Port.HiSideActive = tempMap[1];
                        internalPortMap.EL03.FlexSignal.Port.HiSideActive = tempMap[2];
                        internalPortMap.EL04.FlexSignal.Port.HiSideActive = tempMap[3];
                        internalPortMap.EL05.FlexSignal.Port.HiSideActive = tempMap[4];
                        internalPortMap.EL06.FlexSignal.Port.HiSideActive = tempMap[5];
                        internalPortMap.EL07.FlexSignal.Port.HiSideActive = tempMap[6];
                        // Bits 7 to 11 go to the EH ports, which are tokens 8 to 12 in DataSet.
                        internalPortMap.EH01.FlexSignal.Port.HiSideActive = tempMap[7];
                        internalPortMap.EH02.FlexSignal.Port.HiSideActive = tempMap[8];
                        internalPortMap.EH03.FlexSignal.Port.HiSideActive = tempMap[9];
                        internalPortMap.EH04.FlexSignal.Port.HiSideActive = tempMap[10];
                        internalPortMap.EH05.FlexSignal.Port.HiSideActive = tempMap[11];
                        // EL08 and EL09 come after the EH ports at bits 12 and 13, matching their
                        // later place in the DataSet tokens.
                        internalPortMap.EL08.FlexSignal.Port.HiSideActive = tempMap[12];
                        internalPortMap.EL09.FlexSignal.Port.HiSideActive = tempMap[13];
                        // The last two bits go to LGI01 and VSBG3, tokens 15 and 16 in DataSet.
                        internalPortMap.LGI01.FlexSignal.Port.HiSideActive = tempMap[14];
                        internalPortMap.VSBG3.FlexSignal.Port.HiSideActive = tempMap[15];
                    }
                    else
                    {
                        // Clear flags
                        // EH Pins are always "true"
                        internalPortMap.EH01.FlexSignal.Port.HiSideActive = true;
                        // Fallback for an FE frame with the wrong token count; it sets the same
                        // defaults as the branch below.
                        internalPortMap.EH02.FlexSignal.Port.HiSideActive = true;
                        internalPortMap.EH03.FlexSignal.Port.HiSideActive = true;
                        internalPortMap.EH04.FlexSignal.Port.HiSideActive = true;
                        internalPortMap.EH05.FlexSignal.Port.HiSideActive = true;
                        internalPortMap.VSBG3.FlexSignal.Port.HiSideActive = true;
                        internalPortMap.LGI01.FlexSignal.Port.HiSideActive = true;

                        // Rest is false
                        internalPortMap.EL01.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL02.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL03.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL04.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL05.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL06.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL07.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL08.FlexSignal.Port.HiSideActive = false;
                        internalPortMap.EL09.FlexSignal.Port.HiSideActive = false;
                    }
                }
                else
                {
                    // Clear flags
                    // EH Pins are always "true"
                    internalPortMap.EH01.FlexSignal.Port.HiSideActive = true;
                    // Also reached for an empty Dig_In_Hi_Lo, which the empty check stops before
                    // Substring, and for text not starting with FE. Text shorter than two
                    // characters throws instead.
                    internalPortMap.EH02.FlexSignal.Port.HiSideActive = true;
                    internalPortMap.EH03.FlexSignal.Port.HiSideActive = true;
                    internalPortMap.EH04.FlexSignal.Port.HiSideActive = true;
                    internalPortMap.EH05.FlexSignal.Port.HiSideActive = true;
                    internalPortMap.VSBG3.FlexSignal.Port.HiSideActive = true;
                    internalPortMap.LGI01.FlexSignal.Port.HiSideActive = true;

                    // Rest is false
                    internalPortMap.EL01.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL02.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL03.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL04.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL05.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL06.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL07.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL08.FlexSignal.Port.HiSideActive = false;
                    internalPortMap.EL09.FlexSignal.Port.HiSideActive = false;
                }

                // Creating the E200 Port Map
                if ((DataSet != null) && (DataSet != string.Empty) && (DataSet.Substring(0, 2) == "FE"))
                {
                    // The configuration frame is split the same way; it must have FE plus one
                    // token per port.
                    string[] strMap = DataSet.Split(' ');
                    // With any other count, stages two and three are skipped without Reset, so the
                    // signals keep their current ports and states and DataIsValid is unchanged.
                    if ((strMap != null) && (strMap.Length == (16+1)))
                    {
                        // Starts at 1 to skip the FE marker; index i selects the port in the
                        // switch below.
                        for (int i = 1; i <= 16; i++)
                        {
                            string port = strMap[i];
                            // Each token is converted on its own. Bit 6 becomes the port's
                            // Inverted flag, and bits 0 to 5 and bit 7 are read by
                            // GetE200Function.
                            BitArray tempMap = Converter.IntToBitArray(Converter.strHex2Int32(port, Endian.big));

                            // Entscheide WELCHER Port es ist, da die Funktionstabelle linear ist, haben wir einen sauberen Durchlauf
                            switch(i)
                            {
                                case 1:
                                    // Writes into the persistent port table, so the flag and the
                                    // code outlive a later Reset of the signals.
                                    internalPortMap.EL01.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL01.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 2:
                                    internalPortMap.EL02.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL02.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 3:
                                    internalPortMap.EL03.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL03.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 4:
                                    internalPortMap.EL04.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL04.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 5:
                                    internalPortMap.EL05.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL05.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 6:
                                    internalPortMap.EL06.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL06.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 7:
                                    internalPortMap.EL07.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL07.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 8:
                                    // Tokens 8 to 12 configure the EH ports.
                                    internalPortMap.EH01.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EH01.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 9:
                                    internalPortMap.EH02.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EH02.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 10:
                                    internalPortMap.EH03.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EH03.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 11:
                                    internalPortMap.EH04.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EH04.AccordingFunction = GetE200Function(tempMap);
                                    break;

                                case 12:
                                    internalPortMap.EH05.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EH05.AccordingFunction = GetE200Function(tempMap);
                                    break;
                                case 13:
                                    // EL08 and EL09 follow the EH ports in the token order, at
                                    // tokens 13 and 14.
                                    internalPortMap.EL08.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL08.AccordingFunction = GetE200Function(tempMap);
                                    break;
                                case 14:
                                    internalPortMap.EL09.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.EL09.AccordingFunction = GetE200Function(tempMap);
                                    break;
                                case 15:
                                    internalPortMap.LGI01.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.LGI01.AccordingFunction = GetE200Function(tempMap);
                                    break;
                                case 16:
                                    // VSBG3 is the port held in the field objFSBG3.
                                    internalPortMap.VSBG3.FlexSignal.Port.Inverted = tempMap[6];
                                    internalPortMap.VSBG3.AccordingFunction = GetE200Function(tempMap);
                                    break;
                            }

                        }

                        #region Assign the respective port

                        // For each port, its code is compared with all fourteen functions, and the
                        // matching signal gets that port's Port value; a port with code unknown
                        // links nothing. Plain ifs are applied in block order, so for a shared
                        // code the later port wins. If EL07 and EH02 both carry ABS, ABS ends with
                        // the EH02 port. A signal that no port names keeps the Port it already
                        // had.
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if (internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL01.FlexSignal.Port; 
                        if(internalPortMap.EL01.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL01.FlexSignal.Port; 

                        // EL02 is checked second; a match here overrides an EL01 match with the
                        // same code.
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if (internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if(internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL02.FlexSignal.Port; 
                        if (internalPortMap.EL02.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL02.FlexSignal.Port; 

                        // EL03; within a port block at most one test can match, because a port has
                        // one code.
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if (internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if(internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL03.FlexSignal.Port; 
                        if (internalPortMap.EL03.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL03.FlexSignal.Port; 

                        // EL04 block, same pattern.
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if (internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if(internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL04.FlexSignal.Port; 
                        if (internalPortMap.EL04.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL04.FlexSignal.Port; 

                        // EL05 block, same pattern.
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if (internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if(internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL05.FlexSignal.Port; 
                        if (internalPortMap.EL05.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL05.FlexSignal.Port; 

                        // EL06 block, same pattern.
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if (internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if(internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL06.FlexSignal.Port; 
                        if (internalPortMap.EL06.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL06.FlexSignal.Port; 

                        // EL07 block, the last of the first seven EL ports.
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if (internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if(internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL07.FlexSignal.Port; 
                        if (internalPortMap.EL07.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL07.FlexSignal.Port; 

                        // EL08 and EL09 are checked before the EH ports here, unlike the token
                        // order, so an EH, LGI01 or VSBG3 port overrides an EL08 or EL09 port with
                        // the same code.
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if (internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if(internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL08.FlexSignal.Port; 
                        if (internalPortMap.EL08.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL08.FlexSignal.Port; 

                        // EL09 block, same pattern.
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if (internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if(internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EL09.FlexSignal.Port; 
                        if (internalPortMap.EL09.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EL09.FlexSignal.Port; 

                        // The EH blocks follow the EL blocks, so an EH port overrides any EL port
                        // with a shared code.
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if (internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if(internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EH01.FlexSignal.Port; 
                        if (internalPortMap.EH01.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EH01.FlexSignal.Port; 

                        // EH02 block, same pattern.
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if (internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if(internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EH02.FlexSignal.Port; 
                        if (internalPortMap.EH02.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EH02.FlexSignal.Port; 

                        // EH03 block, same pattern.
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if (internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if(internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EH03.FlexSignal.Port; 
                        if (internalPortMap.EH03.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EH03.FlexSignal.Port; 

                        // EH04 block, same pattern.
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if (internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if(internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EH04.FlexSignal.Port; 
                        if (internalPortMap.EH04.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EH04.FlexSignal.Port; 

                        // EH05 block, same pattern.
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if (internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if(internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.EH05.FlexSignal.Port; 
                        if (internalPortMap.EH05.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.EH05.FlexSignal.Port; 

                        // LGI01 is the second-to-last block checked.
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if (internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if(internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.LGI01.FlexSignal.Port; 
                        if (internalPortMap.LGI01.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.LGI01.FlexSignal.Port; 

                        // VSBG3 is checked last, so it wins any code it shares with another port.
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.ABS) ABS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.ANS) ANS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.ASR) ASR.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.BS) BS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.BS2) BS2.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if (internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.FB3) FB3.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.FBAUS) FB_AUS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.HSB) HSB.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.KD) KD.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.OELS) OELS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.PU) PU.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.RS) RS.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if(internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.SHSB) SHSB.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        if (internalPortMap.VSBG3.AccordingFunction == E200DigitalFunctions.SICCA) SICCA.Port = internalPortMap.VSBG3.FlexSignal.Port; 
                        #endregion
                        // Substring throws on an empty or one-character response, and the catch
                        // turns that into Reset. Because every setter reruns this method,
                        // whichever call stores the last missing input completes the decode. A
                        // response not starting with F4 leaves the states and DataIsValid
                        // untouched.
                        if (strECUResponse.Substring(0, 2) == "F4")
                        {
                            // Five tokens are expected: F4, two bytes of active mask and two bytes
                            // of control mask.
                            string[] strMapECU = strECUResponse.Trim().Split(' ');
                            // With another count, no state is written, but DataIsValid below is
                            // still set.
                            if ((strMapECU != null) && (strMapECU.Length == (4 +1)))
                            {
                                // These tokens are joined in their given order, unlike the
                                // reversed join of the high-side mask. For 'F4 12 34 56 78',
                                // '1234' goes in for the active mask and '5678' for the control
                                // mask.
                                BitArray activeMap = Converter.IntToBitArray(Converter.strHex2Int32(strMapECU[1] + strMapECU[2], Endian.big));
                                BitArray controlMap = Converter.IntToBitArray(Converter.strHex2Int32(strMapECU[3] + strMapECU[4], Endian.big));


                                // Creating the SignalStates
                                FB_AUS.SignalState = GetSignalState(activeMap, controlMap, 0); // FB_AUS;
                                ABS.SignalState    = GetSignalState(activeMap, controlMap, 1); ; // ABS;
                                ASR.SignalState    = GetSignalState(activeMap, controlMap, 2); ; // ASR;
                                RS.SignalState     = GetSignalState(activeMap, controlMap, 3); ; // RS;
                                BS.SignalState     = GetSignalState(activeMap, controlMap, 4); ; // BS;
                                BS2.SignalState    = GetSignalState(activeMap, controlMap, 5); ; // BS2;
                                PU.SignalState     = GetSignalState(activeMap, controlMap, 6); ; // PU;
                                OELS.SignalState   = GetSignalState(activeMap, controlMap, 7); ; // OELS;
                                HSB.SignalState    = GetSignalState(activeMap, controlMap, 8); ; // HSB
                                SICCA.SignalState  = GetSignalState(activeMap, controlMap, 9); ; // SICCA;
                                KD.SignalState     = GetSignalState(activeMap, controlMap, 10); ; // KD;
                                FB3.SignalState    = GetSignalState(activeMap, controlMap, 11); ; // FB3;
                                SHSB.SignalState   = GetSignalState(activeMap, controlMap, 12); ; // SHSB;
                                ANS.SignalState    = GetSignalState(activeMap, controlMap, 13); ; // ANS
                            }

                            // Set whenever the response starts with F4 in a pass with a valid
                            // DataSet, including when the response did not have five tokens.
                            DataIsValid = true;
                        }
                    }
                }
                else
                {
                    // A DataSet not starting with FE, including an empty one, discards all signals
                    // and marks the data invalid.
                    Reset();
                }
            }
            catch (Exception ex)
            {
                // A new Logger is created for each failure. After logging, Reset also discards
                // ports already linked earlier in the same pass, because the signal objects are
                // replaced.
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                Reset();
            }
        }

        /// <summary>
        /// Control comes first: a false control bit gives NotAvailable whatever the active bit
        /// says. Otherwise a false active bit gives NotActive and a true one gives Active. At
        /// position 1, active true with control true makes ABS Active, and active true with control
        /// false makes it NotAvailable.
        /// </summary>
        private SignalStates GetSignalState(BitArray theArrayInput, BitArray theArrayInputControl, int Position)
        {
            try
            {
                bool port = theArrayInput[Position];
                bool control = theArrayInputControl[Position];
                if (!control) return SignalStates.NotAvailable;
                if (!port) return SignalStates.NotActive;
                return SignalStates.Active;
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                return SignalStates.NotAvailable;
            }
        }

        /// <summary>
        /// Bit 7 marks a port as configured. Bits 0 to 5 form its code, and bit 6, the caller's
        /// Inverted flag, is not part of it. Without bit 7 the result is unknown, so such a port
        /// links no signal.
        /// </summary>
        private E200DigitalFunctions GetE200Function(BitArray theArray)
        {
            try
            {
                if (theArray[7])
                {
                    // Only six bits are copied, so the code can range from 0 to 63.
                    BitArray tempArray = new BitArray(6);
                    tempArray[0] = theArray[0];
                    tempArray[1] = theArray[1];
                    tempArray[2] = theArray[2];
                    tempArray[3] = theArray[3];
                    tempArray[4] = theArray[4];
                    tempArray[5] = theArray[5];


                    int[] array = new int[1];
                    // BitArray.CopyTo into an int array packs index 0 as the least significant
                    // bit, so bits 0 and 2 set give 1 + 4 = 5, which is BS2.
                    tempArray.CopyTo(array,0);
                    int theID = array[0];

                    // Codes 14 to 63 name no function and map to unknown (255), which lies outside
                    // the six-bit range.
                    if ((theID >= 0) && (theID <= 13))
                    {
                        return (E200DigitalFunctions)theID;
                    }
                    return E200DigitalFunctions.unknown;
                }
                return E200DigitalFunctions.unknown;
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                return E200DigitalFunctions.unknown;
            }
        }

        /// <summary>
        /// Holds the sixteen ports as one table, each created with a display name and a plug
        /// description. The constructor is the only place these labels are set; the setters below
        /// swap objects without any notification.
        /// </summary>
        internal class E200ELports
        {
            private E200DigitalPort objEL01;
            private E200DigitalPort objEL02;
            private E200DigitalPort objEL03;
            private E200DigitalPort objEL04;
            private E200DigitalPort objEL05;
            private E200DigitalPort objEL06;
            private E200DigitalPort objEL07;

            private E200DigitalPort objEH01;
            private E200DigitalPort objEH02;
            private E200DigitalPort objEH03;
            private E200DigitalPort objEH04;
            private E200DigitalPort objEH05;

            private E200DigitalPort objEL08;
            private E200DigitalPort objEL09;
            private E200DigitalPort objLGI01;
            private E200DigitalPort objFSBG3;


            /// <summary>
            /// Builds every port up front, so the decoder can write flags and codes without null
            /// checks.
            /// </summary>
            public E200ELports()
            {
                #region Definition of the EL Ports

                // Each E200DigitalPort creates its own FlexSignal, so its Port can be labelled
                // right after construction.
                objEL01 = new E200DigitalPort();
                objEL01.FlexSignal.Port.PortName = "EL01"; 
                objEL01.FlexSignal.Port.PlugDescription = "Vehcile side pin 12";

                objEL02 = new E200DigitalPort();
                objEL02.FlexSignal.Port.PortName = "EL02";
                objEL02.FlexSignal.Port.PlugDescription = "Vehcile side pin 31";

                objEL03 = new E200DigitalPort();
                objEL03.FlexSignal.Port.PortName = "EL03"; 
                objEL03.FlexSignal.Port.PlugDescription = "Vehcile side pin 34";

                objEL04 = new E200DigitalPort();
                objEL04.FlexSignal.Port.PortName = "EL04"; 
                objEL04.FlexSignal.Port.PlugDescription = "Vehcile side pin 35";

                objEL05 = new E200DigitalPort();
                objEL05.FlexSignal.Port.PortName = "EL05"; 
                objEL05.FlexSignal.Port.PlugDescription = "Vehcile side pin 48";

                objEL06 = new E200DigitalPort();
                objEL06.FlexSignal.Port.PortName = "EL06"; 
                objEL06.FlexSignal.Port.PlugDescription = "Vehcile side pin 42";

                objEL07 = new E200DigitalPort();
                objEL07.FlexSignal.Port.PortName = "EL07"; 
                objEL07.FlexSignal.Port.PlugDescription = "Vehcile side pin 3";

                // EL08 and EL09 are the only ports labelled on the transmission side.
                objEL08 = new E200DigitalPort();
                objEL08.FlexSignal.Port.PortName = "EL08"; 
                objEL08.FlexSignal.Port.PlugDescription = "Transmission side pin 4";

                objEL09 = new E200DigitalPort();
                objEL09.FlexSignal.Port.PortName = "EL09"; 
                objEL09.FlexSignal.Port.PlugDescription = "Transmission side pin 40";

                #endregion

                #region Definition of the EH Ports

                objEH01 = new E200DigitalPort();
                objEH01.FlexSignal.Port.PortName = "EH01"; 
                objEH01.FlexSignal.Port.PlugDescription = "Vehcile side pin 53";

                objEH02 = new E200DigitalPort();
                objEH02.FlexSignal.Port.PortName = "EH02"; 
                objEH02.FlexSignal.Port.PlugDescription = "Vehcile side pin 23";

                objEH03 = new E200DigitalPort();
                objEH03.FlexSignal.Port.PortName = "EH03"; 
                objEH03.FlexSignal.Port.PlugDescription = "Vehcile side pin 30";

                objEH04 = new E200DigitalPort();
                objEH04.FlexSignal.Port.PortName = "EH04"; 
                objEH04.FlexSignal.Port.PlugDescription = "Vehcile side pin 1";

                objEH05 = new E200DigitalPort();
                objEH05.FlexSignal.Port.PortName = "EH05"; 
                objEH05.FlexSignal.Port.PlugDescription = "Vehcile side pin 6";
                #endregion

                #region Definition of the analog signals
                // LGI01 is created as an E200DigitalPort like the others and is decoded through
                // the same flag and code path.
                objLGI01 = new E200DigitalPort();
                objLGI01.FlexSignal.Port.PortName = "LGI01";
                objLGI01.FlexSignal.Port.PlugDescription = "Vehcile side pin 4";

                // Stored in objFSBG3 but named VSBG3, the name the VSBG3 property and the decoder
                // use.
                objFSBG3 = new E200DigitalPort();
                objFSBG3.FlexSignal.Port.PortName = "VSBG3";
                objFSBG3.FlexSignal.Port.PlugDescription = "Vehcile side pin 49";
                #endregion
            }


            /// <summary>
            /// Replaceable slot; a new port object starts with code unknown and loses the flags the
            /// decoder wrote into the old one.
            /// </summary>
            public E200DigitalPort EL01
            {
                get { return objEL01; }
                set
                {
                    if (objEL01 != value)
                    {
                        objEL01 = value;
                    }
                }
            }
            public E200DigitalPort EL02
            {
                get { return objEL02; }
                set
                {
                    if (objEL02 != value)
                    {
                        objEL02 = value;
                    }
                }
            }
            public E200DigitalPort EL03
            {
                get { return objEL03; }
                set
                {
                    if (objEL03 != value)
                    {
                        objEL03 = value;
                    }
                }
            }
            public E200DigitalPort EL04
            {
                get { return objEL04; }
                set
                {
                    if (objEL04 != value)
                    {
                        objEL04 = value;
                    }
                }
            }
            public E200DigitalPort EL05
            {
                get { return objEL05; }
                set
                {
                    if (objEL05 != value)
                    {
                        objEL05 = value;
                    }
                }
            }
            public E200DigitalPort EL06
            {
                get { return objEL06; }
                set
                {
                    if (objEL06 != value)
                    {
                        objEL06 = value;
                    }
                }
            }
            public E200DigitalPort EL07
            {
                get { return objEL07; }
                set
                {
                    if (objEL07 != value)
                    {
                        objEL07 = value;
                    }

                }
            }
            /// <summary>
            /// EH01, the port for token 8 and bit 7 of the high-side mask.
            /// </summary>
            public E200DigitalPort EH01
            {
                get { return objEH01; }
                set
                {
                    if (objEH01 != value)
                    {
                        objEH01 = value;
                    }
                }
            }
            public E200DigitalPort EH02
            {
                get { return objEH02; }
                set
                {
                    if (objEH02 != value)
                    {
                        objEH02 = value;
                    }
                }
            }
            public E200DigitalPort EH03
            {
                get { return objEH03; }
                set
                {
                    if (objEH03 != value)
                    {
                        objEH03 = value;
                    }
                }
            }
            public E200DigitalPort EH04
            {
                get { return objEH04; }
                set
                {
                    if (objEH04 != value)
                    {
                        objEH04 = value;
                    }
                }
            }
            public E200DigitalPort EH05
            {
                get { return objEH05; }
                set
                {
                    if (objEH05 != value)
                    {
                        objEH05 = value;
                    }
                }
            }

            /// <summary>
            /// EL08, the port for token 13 and bit 12.
            /// </summary>
            public E200DigitalPort EL08
            {
                get { return objEL08; }
                set
                {
                    if (objEL08 != value)
                    {
                        objEL08 = value;
                    }
                }
            }

            /// <summary>
            /// EL09, the port for token 14 and bit 13.
            /// </summary>
            public E200DigitalPort EL09
            {
                get { return objEL09; }
                set
                {
                    if (objEL09 != value)
                    {
                        objEL09 = value;
                    }
                }
            }

            /// <summary>
            /// LGI01, the port for token 15 and bit 14.
            /// </summary>
            public E200DigitalPort LGI01
            {
                get { return objLGI01; }
                set
                {
                    if (objLGI01 != value)
                    {
                        objLGI01 = value;
                    }
                }
            }

            /// <summary>
            /// Exposes objFSBG3, the port for token 16 and bit 15.
            /// </summary>
            public E200DigitalPort VSBG3
            {
                get { return objFSBG3; }
                set
                {
                    if (objFSBG3 != value)
                    {
                        objFSBG3 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a FlexSignal, whose Port carries the name, plug text and the decoded flags, with
        /// the function code decoded from DataSet. The code starts as unknown, so a port that has
        /// not been decoded links no signal.
        /// </summary>
        internal class E200DigitalPort
        {
            private FlexSignal theFlexSignal;
            private E200DigitalFunctions objAccordingFunction;

            public E200DigitalPort()
            {
                theFlexSignal = new FlexSignal();
                objAccordingFunction = E200DigitalFunctions.unknown;
            }

            /// <summary>
            /// The decoder reads and writes Port through this object rather than replacing it.
            /// </summary>
            public FlexSignal FlexSignal
            {
                get { return theFlexSignal; }
                set
                {
                    if (theFlexSignal != value)
                    {
                        theFlexSignal = value;
                    }
                }
            }



            /// <summary>
            /// Written once per valid DataSet pass and compared against every function in the
            /// assignment block.
            /// </summary>
            public E200DigitalFunctions AccordingFunction
            {
                get { return objAccordingFunction; }
                set
                {
                    if (objAccordingFunction != value)
                    {
                        objAccordingFunction = value;
                    }
                }
            }
        }


        /// <summary>
        /// Codes 0 to 13 are both the six-bit function IDs in the DataSet tokens and the bit
        /// positions in the F4 masks. unknown = 255 lies outside both ranges.
        /// </summary>
        internal enum E200DigitalFunctions
        {

            FBAUS = 0,
            ABS = 1,
            ASR= 2,
            RS = 3,
            BS = 4,
            BS2 = 5,
            PU = 6,
            OELS = 7,
            HSB =8,
            SICCA = 9,
            KD = 10,
            FB3 = 11,
            SHSB=12,
            ANS=13,
            unknown=255,
        }


    }
}
