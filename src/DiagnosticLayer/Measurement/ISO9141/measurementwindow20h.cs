/*
 * Decodes one space-separated hex text frame into load-transmitter readings: type, position,
 * level, kick-down and engine torque. It also keeps a set of faulty sensor indices and raises
 * property-change events for listeners. Setting MeasurementWindow drives everything: a trimmed
 * text starting with F4 goes to SetData, while any other prefix, a wrong token count or a thrown
 * exception leads to ResetData. SetData writes into measurement objects that ResetData created, so
 * the constructor's ResetData call must run before any frame is parsed. DataIsValid ends true only
 * after a frame of exactly 13 tokens has been fully decoded.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    ///  Class for modeling the measurement window 20h e.g. for "Intarder"
    /// </summary>
    public class MeasurementWindow20h : INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// Last trimmed frame text; the MeasurementWindow setter compares each new value against it
        /// so that an unchanged frame is not parsed again.
        /// </summary>
        private string strECUMeasurementWindow;

        /// <summary>
        /// Backing objects for the published readings; SetData changes their contents in place, and
        /// ResetData replaces them all with fresh instances.
        /// </summary>
        private MeasurementString objTypLastgeber;
        private MeasurementValue objPositionLastgeber;
        private MeasurementValue objLevelLastgeber;
        private MeasurementString objKDLastgeber;
        private MeasurementValue objEngineTorque;

        /// <summary>
        /// Holds the indices, 0 to 7, of the sensor-state bits that were set in the last decoded
        /// frame.
        /// </summary>
        private LoadTransmitterState objTransmitterState;

        /// <summary>
        /// True only between a successful 13-token decode and the next reset.
        /// </summary>
        private bool bDataIsValid;
        #endregion

        #region Properties

        /// <summary>
        /// Constructor for the measurement window object
        /// </summary>
        public MeasurementWindow20h()
        {
            strECUMeasurementWindow = string.Empty;
            // Creates the measurement objects that SetData later writes into; SetData dereferences
            // them through the properties without null checks.
            ResetData();
        }

        /// <summary>
        /// Sets the internal measurement data based on strECUMeasurementWindow
        /// </summary>
        private void SetData()
        {
            // Tokens are split on single spaces, so token 0 is the F4 header, and a doubled space
            // produces an empty token that pushes the count off 13 and leads to a reset.
            string[] strMeasurementValueList = strECUMeasurementWindow.Split(' ');

            if ((strMeasurementValueList != null) && (strMeasurementValueList.Length == 13))
            {
                /*
                 * Types of load sensor
                 * 01 = Continuously variable VDO
                 * 02 = BOSCH EMS 3.3
                 * 03 = MB-EMR (max 100 %)
                 * 04 = VDO EGAS (max 100 %)
                 * 05 = BOSCH EDC (max 100 %)
                 * 06 = DDEC (max 100 %)
                 * 07 = Accelerator pedal value via CAN bus – SAE-J1939 (max 100 %)
                 */
                LoadTransmitterTypes objLoadTransmitterType = LoadTransmitterTypes.Unknown;

                // Token 1 is read as hex; values 1 to 7 select a transmitter type and its display
                // text, and anything else marks the type Faulty and leaves it Unknown for the
                // switches below.
                int intLoadTransmitterType = Convert.ToInt32(strMeasurementValueList[1], 16);
                switch (intLoadTransmitterType)
                {
                    case 1:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.VDOstufenlos;
                            this.LoadTransmitterTyp.FromatedValue = "VDO continuous";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 2:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.BOSCHEMS33;
                            this.LoadTransmitterTyp.FromatedValue = "BOSCH EMS 3.3";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 3:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.MB_EMR;
                            this.LoadTransmitterTyp.FromatedValue = "MB-EMR";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 4:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.VDOEGAS;
                            this.LoadTransmitterTyp.FromatedValue = "VDO EGAS";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 5:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.BOSCH_EDC;
                            this.LoadTransmitterTyp.FromatedValue = "BOSCH EDC";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 6:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.DDEC;
                            this.LoadTransmitterTyp.FromatedValue = "DDEC";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    case 7:
                        {
                            objLoadTransmitterType = LoadTransmitterTypes.CAN;
                            this.LoadTransmitterTyp.FromatedValue = "CAN";
                            this.LoadTransmitterTyp.State = MeasurementValueState.Value;
                            break;
                        }
                    default:
                        {
                            this.LoadTransmitterTyp.State = MeasurementValueState.Faulty;
                            objLoadTransmitterType = LoadTransmitterTypes.Unknown;
                            break;
                        }

                }

                int intPosLowerByte = Convert.ToInt32(strMeasurementValueList[2], 16);
                int intPosHigherByte = Convert.ToInt32(strMeasurementValueList[3], 16);
                // Tokens 2 and 3 are joined as decimal fields with the same two- or three-digit
                // rule as the pedal value below.
                int posValue = intPosLowerByte;
                int posScale = 100;

                // Example: tokens 05 and 32 give 5 and 50; since 50 is below 100 the result is
                // 5*100+50 = 550 with scale 100, while tokens 05 and 7B give 5 and 123, so
                // 5*1000+123 = 5123 with scale 1000.
                if (intPosHigherByte < 100)
                {
                    posValue *= 100;
                    posValue += intPosHigherByte;
                }
                else
                {
                    posValue *= 1000;
                    posValue += intPosHigherByte;
                    posScale = 1000;
                }

                // The pedal value is built by the same join; it is published only for the CAN
                // type, where it replaces the position from tokens 2 and 3.
                int intPedalLowerByte = Convert.ToInt32(strMeasurementValueList[8], 16);
                int intPedalHigherByte = Convert.ToInt32(strMeasurementValueList[9], 16);
                int pedalValue = intPedalLowerByte;
                int pedalScale = 100;

                if (intPedalHigherByte < 100)
                {
                    pedalValue *= 100;
                    pedalValue += intPedalHigherByte;
                }
                else
                {
                    pedalValue *= 1000;
                    pedalValue += intPedalHigherByte;
                    pedalScale = 1000;
                }

                // Types 1 and 2 report the position in V and ms, types 3 to 6 in %, and CAN takes
                // the pedal value instead; for Unknown the position is marked Faulty and its Value
                // is not written.
                switch (objLoadTransmitterType)
                {
                    case LoadTransmitterTypes.VDOstufenlos:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "V";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.BOSCHEMS33:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "ms";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.MB_EMR:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "%";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.VDOEGAS:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "%";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.BOSCH_EDC:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "%";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.DDEC:
                        {
                            this.LoadTransmitterPosition.Value = posValue;
                            this.LoadTransmitterPosition.DisplayScaling = posScale;
                            this.LoadTransmitterPosition.Unit = "%";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    case LoadTransmitterTypes.CAN:
                        {
                            this.LoadTransmitterPosition.Value = pedalValue;
                            this.LoadTransmitterPosition.DisplayScaling = pedalScale;
                            this.LoadTransmitterPosition.Unit = "%";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Value;
                            break;
                        }
                    default:
                        {
                            this.LoadTransmitterPosition.Unit = "";
                            this.LoadTransmitterPosition.State = MeasurementValueState.Faulty;
                            break;
                        }

                }

                // Token 4 carries two fields: bits 0 to 3 of the converted array form the level
                // and bit 7 is the kick-down flag.
                BitArray objLevelKD = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[4], Endian.big));

                BitArray lowerBits = new BitArray(4);
                lowerBits[0] = objLevelKD[0];
                lowerBits[1] = objLevelKD[1];
                lowerBits[2] = objLevelKD[2];
                lowerBits[3] = objLevelKD[3];
                // BitArray.CopyTo into an int array packs bit 0 as the least significant bit, so
                // the four copied bits give a level from 0 to 15; for example, bits 0 and 2 set
                // give 5.
                int[] iLevelValue = new int[1]; 
                lowerBits.CopyTo(iLevelValue, 0); 
                int level = iLevelValue[0];
                this.LoadTransmitterLevel.Value = level;
                this.LoadTransmitterLevel.Unit = "";
                this.LoadTransmitterLevel.State = MeasurementValueState.Value;

                bool bKD = objLevelKD[7];
                this.LoadTransmitterKickDown.State = MeasurementValueState.Value;
                // Kick-down is published as ON/OFF text; its State is set to Value here and may
                // still be downgraded by the sensor-fault check further down.
                if (bKD == true)
                    this.LoadTransmitterKickDown.FromatedValue = "ON";
                else
                    this.LoadTransmitterKickDown.FromatedValue = "OFF";

                // The torque uses the same decimal join as the position, and only the CAN type
                // publishes it; every other type marks the torque Faulty with an empty unit.
                int intEngineLowerByte = Convert.ToInt32(strMeasurementValueList[8], 16);
                int intEngineHigherByte = Convert.ToInt32(strMeasurementValueList[9], 16);
                int engineValue = intEngineLowerByte;
                int engineScale = 100;

                if (intEngineHigherByte < 100)
                {
                    engineValue *= 100;
                    engineValue += intEngineHigherByte;
                }
                else
                {
                    engineValue *= 1000;
                    engineValue += intEngineHigherByte;
                    engineScale = 1000;
                }

                switch (objLoadTransmitterType)
                {
                    case LoadTransmitterTypes.CAN:
                        {
                            this.LoadTransmitterEngineTorque.Value = engineValue;
                            this.LoadTransmitterEngineTorque.DisplayScaling = engineScale;
                            this.LoadTransmitterEngineTorque.Unit = "%";
                            this.LoadTransmitterEngineTorque.State = MeasurementValueState.Value;
                            break;
                        }
                    default:
                        {
                            this.LoadTransmitterEngineTorque.Unit = "";
                            this.LoadTransmitterEngineTorque.State = MeasurementValueState.Faulty;
                            break;
                        }

                }

                // Starts true and turns false as soon as any sensor-state bit in token 5 is set.
                bool bValid = true;

                // This local BitArray shadows the field objTransmitterState; the loop below writes
                // through the TransmitterState property, which returns the field.
                BitArray objTransmitterState = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[5], Endian.big));

                // Each of bits 0 to 7 adds or removes its own index, so the state list follows the
                // current frame; SetValue and ResetValue raise a StateList change only when
                // membership changes. Example: bits 1 and 4 set leave the list holding 1 and 4.
                for (int i = 0; i < 8; i++)
                {
                    if (objTransmitterState[i] == true)
                    {
                        this.TransmitterState.SetValue(i);
                        bValid = false;
                    }
                    else
                    {
                        this.TransmitterState.ResetValue(i);
                    }
                }

                // Any faulty sensor overrides the states set above: position, kick-down, level and
                // torque all become Faulty and the numeric units are cleared, while the type
                // display stays as decoded.
                if (bValid == false)
                {
                    this.LoadTransmitterPosition.State = MeasurementValueState.Faulty;
                    this.LoadTransmitterKickDown.State = MeasurementValueState.Faulty;
                    this.LoadTransmitterLevel.State = MeasurementValueState.Faulty;
                    this.LoadTransmitterEngineTorque.State = MeasurementValueState.Faulty;

                    this.LoadTransmitterPosition.Unit = "";
                    this.LoadTransmitterLevel.Unit = "";
                    this.LoadTransmitterEngineTorque.Unit = "";
                }




                // DataIsValid means the frame was decoded, not that the sensors are healthy; it is
                // set true even when the block above marked every reading Faulty.
                DataIsValid = true;
            }
            else
            {
                // A token count other than 13 discards all readings.
                ResetData();
            }
        }




        /// <summary>
        /// Resets the internal measurement data
        /// </summary>
        private void ResetData()
        {
            // Fields are assigned directly, so the only change event raised here is the one for
            // DataIsValid, and only when it was true before.
            objTypLastgeber = new MeasurementString();
            objPositionLastgeber = new MeasurementValue();
            objLevelLastgeber = new MeasurementValue();
            objKDLastgeber = new MeasurementString();
            objEngineTorque = new MeasurementValue();
            objTransmitterState = new LoadTransmitterState();
            this.DataIsValid = false;
        }

        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }

            set
            {
                // Events fire only on an actual change, so repeated valid frames do not announce
                // DataIsValid again.
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// Property to read/write the data from/to the object
        /// </summary>
        public string MeasurementWindow
        {
            get
            {
                return this.strECUMeasurementWindow;
            }
            set
            {
                try
                {
                    // The comparison is against the stored trimmed text, so identical input is
                    // skipped only when it carries no surrounding whitespace.
                    if (this.strECUMeasurementWindow != value)
                    {
                        // A null value throws here and a text shorter than two characters throws
                        // in Substring; both are caught below and end in ResetData.
                        this.strECUMeasurementWindow = value.Trim(); ;

                        // Only frames whose first two characters are F4 are parsed; any other
                        // prefix discards the previous readings.
                        if (this.strECUMeasurementWindow.Substring(0, 2) == "F4")
                        {
                            SetData();
                        }
                        else
                        {
                            ResetData();
                        }
                    }
                }
                catch (Exception pException)
                {
                    // Hex conversion errors from SetData also land here; after logging, ResetData
                    // leaves DataIsValid false and replaces every reading with a fresh object, so
                    // partly written values are dropped.
                    Logger objLogger = new Logger();
                    objLogger.Log(pException);
                    ResetData();
                }
            }
        }

        /// <summary>
        /// Loadtransmitter type
        /// </summary>
        public MeasurementString LoadTransmitterTyp
        {
            get { return objTypLastgeber; }
            set
            {
                // Each of these setters raises a change event only when a different object is
                // assigned; changes made to the contents of the current object raise nothing at
                // this level.
                if (objTypLastgeber != value)
                {
                    objTypLastgeber = value;
                    SendPropertyChanged("LoadTransmitterTyp");
                }
            }
        }

        /// <summary>
        /// Loadtransmitter position
        /// </summary>
        public MeasurementValue LoadTransmitterPosition
        {
            get { return objPositionLastgeber; }
            set
            {
                if (objPositionLastgeber != value)
                {
                    objPositionLastgeber = value;
                    SendPropertyChanged("LoadTransmitterPosition");
                }
            }
        }

        /// <summary>
        /// Loadtransmitter level
        /// </summary>
        public MeasurementValue LoadTransmitterLevel
        {
            get { return objLevelLastgeber; }
            set
            {
                if (objLevelLastgeber != value)
                {
                    objLevelLastgeber = value;
                    SendPropertyChanged("LoadTransmitterLevel");
                }
            }
        }

        /// <summary>
        /// Loadtransmitter kick down
        /// </summary>
        public MeasurementString LoadTransmitterKickDown
        {
            get { return objKDLastgeber; }
            set
            {
                if (objKDLastgeber != value)
                {
                    objKDLastgeber = value;
                    SendPropertyChanged("LoadTransmitterKickDown");
                }
            }
        }

        /// <summary>
        /// Loadtransmitter engine torque
        /// </summary>
        public MeasurementValue LoadTransmitterEngineTorque
        {
            get { return objEngineTorque; }
            set
            {
                if (objEngineTorque != value)
                {
                    objEngineTorque = value;
                    SendPropertyChanged("LoadTransmitterEngineTorque");
                }
            }
        }

     
        /// <summary>
        /// Sensor state
        /// </summary>
        public LoadTransmitterState TransmitterState
        {
            get 
            {
                return this.objTransmitterState;
            }
            set
            {
                // SetData never assigns this property, so membership changes reach listeners
                // through the StateList events of the same state object.
                if (this.objTransmitterState != value)
                {
                    this.objTransmitterState = value;
                    SendPropertyChanged("TransmitterState");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Propertychanged handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the thread that set MeasurementWindow; with no
                // subscribers nothing is raised.
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(String value)
        {
            this.NotifyPropertyChanged(value);
        }

        #endregion

    }
}
